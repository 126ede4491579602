using System;
using UnityEngine;

namespace SoundSystem.Interfaces
{
    public interface IPlaylist
    {
        bool HasItems { get; }

        void OnRemove();
        void Play();
        void Stop();
        void Clear();
        void StopItem(IPlayItem item);
        void QueueCallback(Action action);
        IPlayItem GetLast();
        IPlayItem AddItem(IPlayItem item);
        IPlayItem QueueOneShot(IAudioSource audioSource, AudioClip clip);
        IPlayItem QueueOneShotAtSameTime(IAudioSource audioSource, AudioClip clip);
        IPlayItem QueueLoop(IAudioSource audioSource, AudioClip clip);
        IPlayItem QueueLoopAtSameTime(IAudioSource audioSource, AudioClip clip);
    }
}
