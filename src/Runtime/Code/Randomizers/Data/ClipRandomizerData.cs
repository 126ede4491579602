using System;
using UnityEngine;

namespace SoundSystem.Randomizers.Data
{
    [Serializable]
    public sealed class ClipRandomizerData
    {
        public AudioClip[] Clips = Array.Empty<AudioClip>();
        public int UniqueClipsInRow;
    }
}
