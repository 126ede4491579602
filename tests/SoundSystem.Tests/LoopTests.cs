using System.Collections.Generic;
using System.Linq;
using SoundSystem.Interfaces;
using UnityEngine;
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

        [Fact]
        public void WhatIsQueuedAfterALoopWaitsUntilTheLoopIsStopped()
        {
            var frames = new Frames().Started();
            var loop = new RecordingAudioSource();
            var after = new RecordingAudioSource();

            IPlayItem item = frames.Playlist.QueueLoop(loop, Frames.Clip(0.1));
            frames.Playlist.QueueOneShot(after, Frames.Clip(0.1));
            frames.Run(0.3);
            Assert.True(loop.IsPlaying);
            Assert.Null(after.Start);

            frames.Playlist.StopItem(item);
            frames.RunUntil(() => after.Start != null);
            Assert.True(after.Start >= loop.StoppedAt);
        }

        [Fact]
        public void StopWithAFadeOutStopsTheSourceOnlyAfterTheFadeOut()
        {
            var frames = new Frames().Started();
            var loop = new RecordingAudioSource();

            IPlayItem item = frames.Playlist.QueueLoop(loop, Frames.Clip(1)).AddFadeOut(0.3f);
            double stoppedAt = AudioSettings.dspTime;
            frames.Playlist.StopItem(item);
            frames.Controller.Update();
            Assert.True(loop.IsPlaying);

            frames.RunUntil(() => !loop.IsPlaying);
            Assert.True(loop.StoppedAt >= stoppedAt + 0.3);
            Assert.Equal(0f, loop.Volume);
        }

        [Fact]
        public void FadeInRaisesTheVolumeAndPitchingMovesThePitch()
        {
            var frames = new Frames().Started();
            var loop = new RecordingAudioSource();
            var volumes = new List<float>();
            var pitches = new List<float>();

            frames.Playlist.QueueLoop(loop, Frames.Clip(1)).AddFadeIn(0.3f).AddPitching(0.5f, 1.5f, 0.3f);
            frames.Controller.Update();
            frames.RunUntil(() =>
            {
                volumes.Add(loop.Volume);
                pitches.Add(loop.Pitch);
                return loop.Volume == 1f && loop.Pitch == 1.5f;
            });

            Assert.Contains(volumes, volume => volume > 0f && volume < 0.5f);
            Assert.Contains(pitches, pitch => pitch > 0.5f && pitch < 1f);
            Assert.Equal(volumes, volumes.OrderBy(volume => volume));
            Assert.Equal(pitches, pitches.OrderBy(pitch => pitch));
        }
    }
}
