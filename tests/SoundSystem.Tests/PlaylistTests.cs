using SoundSystem.Interfaces;
using UnityEngine;
using Xunit;

namespace SoundSystem.Tests
{
    public class PlaylistTests
    {
        private const int Precision = 5;

        [Fact]
        public void OneShotsStartAfterWithOrBeforeTheOthers()
        {
            var frames = new Frames().Started();
            var first = new RecordingAudioSource();
            var same = new RecordingAudioSource();
            var next = new RecordingAudioSource();
            var now = new RecordingAudioSource();

            frames.Playlist.QueueOneShot(first, Frames.Clip(0.3));
            frames.Playlist.QueueOneShotAtSameTime(same, Frames.Clip(0.3));
            frames.Playlist.QueueOneShot(next, Frames.Clip(0.3));
            ((Playlist)frames.Playlist).OneShotImmediately(now, Frames.Clip(0.3));

            Assert.True(first.WasScheduled && same.WasScheduled && next.WasScheduled);
            Assert.Equal(first.Start.Value, same.Start.Value, Precision);
            Assert.Equal(first.Start.Value + first.Clip.length, next.Start.Value, Precision);
            Assert.False(now.WasScheduled);
            Assert.True(now.IsPlaying);
        }

        [Fact]
        public void AddDelayShiftsTheStartOfAOneShotAndOfWhatFollows()
        {
            var frames = new Frames().Started();
            var first = new RecordingAudioSource();
            var delayed = new RecordingAudioSource();
            var next = new RecordingAudioSource();

            frames.Playlist.QueueOneShot(first, Frames.Clip(0.3));
            frames.Playlist.QueueOneShot(delayed, Frames.Clip(0.3)).AddDelay(0.5f);
            frames.Playlist.QueueOneShot(next, Frames.Clip(0.3));

            Assert.Equal(first.Start.Value + 0.3 + 0.5, delayed.Start.Value, Precision);
            Assert.Equal(delayed.Start.Value + 0.3, next.Start.Value, Precision);
        }

        [Fact]
        public void CallbackRunsOnlyAfterPlayWhenTheItemBeforeItAndItsDelayHaveEnded()
        {
            var frames = new Frames();
            var oneShot = new RecordingAudioSource();
            double? ranAt = null;

            IPlayItem item = frames.Playlist.QueueOneShot(oneShot, Frames.Clip(0.1));
            frames.Playlist.QueueCallback(() => ranAt = AudioSettings.dspTime);
            frames.Playlist.GetLast().AddDelay(0.1f);
            frames.Run(0.3);
            Assert.Null(ranAt);

            frames.Started().RunUntil(() => ranAt != null);
            Assert.True(ranAt >= item.EndDspTime + 0.1);
        }

        [Fact]
        public void CallbackMayQueueAnItemOrClearItsPlaylist()
        {
            var frames = new Frames().Started();
            bool queued = false, afterClear = false;

            frames.Playlist.QueueCallback(() => frames.Playlist.QueueCallback(() => queued = true));
            frames.RunUntil(() => queued);
            frames.Playlist.QueueCallback(() => frames.Playlist.Clear());
            frames.Playlist.QueueCallback(() => afterClear = true);
            frames.Run(0.1);

            Assert.False(frames.Playlist.HasItems);
            Assert.False(afterClear);
        }

        [Fact]
        public void StopStopsEveryItemAndWhatFollowsThemNeverStarts()
        {
            var frames = new Frames().Started();
            var oneShot = new RecordingAudioSource();
            var loop = new RecordingAudioSource();
            bool ran = false;

            frames.Playlist.QueueOneShotAtSameTime(oneShot, Frames.Clip(5));
            frames.Playlist.QueueLoopAtSameTime(loop, Frames.Clip(1));
            frames.Playlist.QueueCallback(() => ran = true);
            frames.Playlist.Stop();
            frames.RunUntil(() => !loop.IsPlaying);
            frames.Run(0.1);

            Assert.NotNull(oneShot.StoppedAt);
            Assert.False(ran);
        }

        [Fact]
        public void ClearDropsWhatWasQueuedAndAddItemQueuesAnItem()
        {
            var frames = new Frames().Started();
            var other = new Frames();
            bool cleared = false, added = false;

            frames.Playlist.QueueCallback(() => cleared = true);
            Assert.True(frames.Playlist.HasItems);
            frames.Playlist.Clear();
            Assert.False(frames.Playlist.HasItems);

            other.Playlist.QueueCallback(() => added = true);
            frames.Playlist.AddItem(other.Playlist.GetLast());
            frames.RunUntil(() => added);
            Assert.False(cleared);
        }

        [Fact]
        public void AfterOnRemoveUpdateNoLongerDrivesThePlaylist()
        {
            var frames = new Frames();
            bool ran = false;

            frames.Playlist.QueueCallback(() => ran = true);
            frames.Playlist.OnRemove();
            frames.Playlist.Play();
            frames.Run(0.2);

            Assert.False(ran);
        }
    }
}
