using System;
using SoundSystem.Interfaces;
using UnityEngine;

namespace SoundSystem.Example
{
    /// <summary>
    /// The game's audio source: here it only prints what it is asked to do, on the audio clock.
    /// </summary>
    internal sealed class ConsoleAudioSource : IAudioSource
    {
        public AudioClip Clip { get; set; }
        public float Volume { get; set; }
        public bool IsLoop { get; set; }
        public float Pitch { get; set; } = 1f;
        public bool IsPlaying { get; private set; }

        public void Play()
        {
            IsPlaying = true;
            Print("Play");
        }

        public void PlayScheduled(double time)
        {
            IsPlaying = true;
            Print($"PlayScheduled at {time:F3}");
        }

        public void Stop()
        {
            IsPlaying = false;
            Print("Stop");
        }

        private void Print(string what)
        {
            Console.WriteLine($"{AudioSettings.dspTime:F3} {what}: {Clip.name} (loop: {IsLoop})");
        }
    }
}
