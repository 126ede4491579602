using System;

namespace SoundSystem.Tests
{
    internal sealed class TestPlayerData : SoundPlayerData
    {
        public override Type PlayerType => typeof(RecordingPlayer);
    }
}
