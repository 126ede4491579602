// Stand-in for Unity's Random: a float in a range.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random _random = new System.Random();

        public static float Range(float min, float max)
        {
            lock (_random)
                return min + (float)_random.NextDouble() * (max - min);
        }
    }
}
