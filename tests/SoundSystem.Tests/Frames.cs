using System;
using System.Diagnostics;
using System.Threading;
using SoundSystem.DI.Interfaces;
using SoundSystem.Interfaces;
using UnityEngine;
using Xunit;

namespace SoundSystem.Tests
{
    /// <summary>
    /// A game's part: a controller with a playlist on it, driven frame by frame.
    /// </summary>
    internal sealed class Frames
    {
        public Frames()
        {
            Controller = new SoundController(Factory);
            var playlist = new Playlist(Controller);
            ((IInitializible)playlist).Initialize();
            Playlist = playlist;
        }

        public RecordingPlayerFactory Factory { get; } = new RecordingPlayerFactory();
        public SoundController Controller { get; }
        public IPlaylist Playlist { get; }

        public static AudioClip Clip(double seconds) =>
            AudioClip.Create("clip", (int)(seconds * 48000), 1, 48000, false);

        /// <summary>Plays the playlist and waits until its head item has started, so that what is queued next has a fixed start.</summary>
        public Frames Started()
        {
            Playlist.Play();
            RunUntil(() => Playlist.GetLast().IsStartedPlaying);
            return this;
        }

        public void RunUntil(Func<bool> done)
        {
            var deadline = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(deadline.Elapsed.TotalSeconds < 5, "timed out");
                Run(0.005);
            }
        }

        public void Run(double seconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Controller.Update();
                Thread.Sleep(2);
            } while (watch.Elapsed.TotalSeconds < seconds);
        }
    }
}
