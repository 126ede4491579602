// Stand-in for Unity's Time: seconds since start.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch _sinceStart = Stopwatch.StartNew();

        public static float time => (float)_sinceStart.Elapsed.TotalSeconds;
    }
}
