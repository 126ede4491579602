// Stand-in for Unity's AudioClip: a named clip with a length in seconds, no samples.
namespace UnityEngine
{
    public sealed class AudioClip
    {
        private AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }

        public string name { get; set; }

        public float length { get; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip(name, (float)lengthSamples / frequency);
        }
    }
}
