using System;

namespace SoundSystem.Interfaces
{
    public interface ISoundPlayerData
    {
        Type PlayerType { get; }
    }
}
