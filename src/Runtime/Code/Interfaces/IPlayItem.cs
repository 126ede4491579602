namespace SoundSystem.Interfaces
{
    public interface IPlayItem
    {
        bool PlayWithPrevious { get; set; }
        bool IsStartedPlaying { get; set; }
        bool IsAwaitingLoop { get; }
        bool IsLoop { get; }
        bool IsPlaying { get; }
        double StartDspTime { get; set; }
        double EndDspTime { get; }
        IPlayItem Previous { get; set; }

        void Play();
        void PlayScheduled();
        void Stop();
        void Update();
        void SetVolume(float value);
        void SetPitch(float value);

        IPlayItem AddDuration(float duration);
        IPlayItem AddDelay(float duration);
        IPlayItem AddFadeIn(float duration);
        IPlayItem AddFadeOut(float duration);
        IPlayItem AddPitching(float minPitch, float maxPitch, float duration);
    }
}
