using UnityEngine;

namespace SoundSystem.Randomizers
{
    public interface IClipRandomizer
    {
        bool HasClips { get; }

        AudioClip Next();
    }
}
