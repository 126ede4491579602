using UnityEngine;

namespace SoundSystem.Interfaces
{
    public interface IAudioSource
    {
        AudioClip Clip { get; set; }
        float Volume { get; set; }
        bool IsLoop { get; set; }
        float Pitch { get; set; }
        bool IsPlaying { get; }

        void Play();
        void PlayScheduled(double time);
        void Stop();
    }
}
