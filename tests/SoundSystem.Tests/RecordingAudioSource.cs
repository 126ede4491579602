using SoundSystem.Interfaces;
using UnityEngine;

namespace SoundSystem.Tests
{
    /// <summary>
    /// Records what the play items do with it. Playing from Play or PlayScheduled until Stop,
    /// or, for a one-shot, until its clip has played through.
    /// </summary>
    internal sealed class RecordingAudioSource : IAudioSource
    {
        public AudioClip Clip { get; set; }
        public float Volume { get; set; }
        public bool IsLoop { get; set; }
        public float Pitch { get; set; } = 1f;

        public double? Start { get; private set; }
        public bool WasScheduled { get; private set; }
        public double? StoppedAt { get; private set; }

        public bool IsPlaying => Start != null && StoppedAt == null
            && (IsLoop || AudioSettings.dspTime < Start + Clip.length);

        public void Play()
        {
            Start = AudioSettings.dspTime;
            StoppedAt = null;
        }

        public void PlayScheduled(double time)
        {
            Start = time;
            WasScheduled = true;
            StoppedAt = null;
        }

        public void Stop()
        {
            StoppedAt = AudioSettings.dspTime;
        }
    }
}
