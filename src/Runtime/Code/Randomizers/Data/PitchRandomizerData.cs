using System;

namespace SoundSystem.Randomizers.Data
{
    [Serializable]
    public sealed class PitchRandomizerData
    {
        public float MinValue;
        public float MaxValue;
        public float UniqueDelta;
    }
}
