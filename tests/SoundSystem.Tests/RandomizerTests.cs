using System;
using System.IO;
using System.Linq;
using SoundSystem.Randomizers;
using SoundSystem.Randomizers.Data;
using UnityEngine;
using Xunit;

namespace SoundSystem.Tests
{
    public class RandomizerTests
    {
        private static readonly AudioClip[] Clips = { Frames.Clip(1), Frames.Clip(1), Frames.Clip(1) };

        [Fact]
        public void ClipRandomizerGivesNoClipOneClipOrAClipNotAmongTheLast()
        {
            IClipRandomizer none = new ClipRandomizer(new ClipRandomizerData());
            IClipRandomizer one = new ClipRandomizer(new ClipRandomizerData { Clips = Clips.Take(1).ToArray() });
            IClipRandomizer three = new ClipRandomizer(new ClipRandomizerData { Clips = Clips, UniqueClipsInRow = 1 });

            Assert.False(none.HasClips);
            Assert.Null(none.Next());
            Assert.Same(Clips[0], one.Next());
            Assert.Same(Clips[0], one.Next());

            AudioClip[] drawn = Enumerable.Range(0, 200).Select(_ => three.Next()).ToArray();
            Assert.All(drawn.Skip(1).Zip(drawn), pair => Assert.NotSame(pair.First, pair.Second));
            Assert.Equal(3, drawn.Distinct().Count());
        }

        [Fact]
        public void PitchRandomizerGivesTheFixedValueOrOneInRangeFarFromTheLast()
        {
            IPitchRandomizer fixedPitch = new PitchRandomizer(new PitchRandomizerData { MinValue = 1.2f, MaxValue = 1.2f });
            IPitchRandomizer ranged = new PitchRandomizer(new PitchRandomizerData { MinValue = 1f, MaxValue = 2f, UniqueDelta = 0.3f });

            Assert.Equal(1.2f, fixedPitch.Next());

            float[] drawn = Enumerable.Range(0, 200).Select(_ => ranged.Next()).ToArray();
            Assert.All(drawn, pitch => Assert.InRange(pitch, 1f, 2f));
            Assert.All(drawn.Skip(1).Zip(drawn), pair => Assert.True(Math.Abs(pair.First - pair.Second) > 0.3f));
        }

        [Fact]
        public void ImpossibleRequestsLogAnErrorAndStillGiveAValue()
        {
            IClipRandomizer clips = new ClipRandomizer(new ClipRandomizerData { Clips = Clips, UniqueClipsInRow = 3 });
            IPitchRandomizer pitch = new PitchRandomizer(new PitchRandomizerData { MinValue = 1f, MaxValue = 2f, UniqueDelta = 1f });
            TextWriter standardError = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try
            {
                Assert.Contains(clips.Next(), Clips);
                Assert.Contains("unique clips", errors.ToString());
                Assert.InRange(pitch.Next(), 1f, 2f);
                Assert.Contains("Invalid delta pitch", errors.ToString());
            }
            finally
            {
                Console.SetError(standardError);
            }
        }
    }
}
