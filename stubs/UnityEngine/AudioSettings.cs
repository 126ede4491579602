// Stand-in for Unity's AudioSettings: the audio clock, moving in whole DSP buffers as Unity's does.
using System.Diagnostics;

namespace UnityEngine
{
    public static class AudioSettings
    {
        private const double BUFFER_SECONDS = 1024.0 / 48000.0;

        public static double dspTime
        {
            get
            {
                double seconds = (double)Stopwatch.GetTimestamp() / Stopwatch.Frequency;
                return System.Math.Floor(seconds / BUFFER_SECONDS) * BUFFER_SECONDS;
            }
        }
    }
}
