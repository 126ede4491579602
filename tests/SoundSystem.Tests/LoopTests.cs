using SoundSystem.Interfaces;
using Xunit;

namespace SoundSystem.Tests
{
    public class LoopTests
    {
        [Fact]
        public void OneShotAfterLoopWithDurationPlaysOnceTheDurationHasPassed()
        {
            var frames = new Frames().Started();
            var loop = new RecordingAudioSource();
            var after = new RecordingAudioSource();

            IPlayItem item = frames.Playlist.QueueLoop(loop, Frames.Clip(1)).AddDuration(0.2f);
            frames.Playlist.QueueOneShot(after, Frames.Clip(0.1));
            frames.RunUntil(() => after.Start != null);

            Assert.True(loop.StoppedAt >= item.EndDspTime);
            Assert.True(after.Start >= loop.StoppedAt);
        }
    }
}
