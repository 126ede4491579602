using System.Collections.Generic;
using SoundSystem.Interfaces;

namespace SoundSystem.Tests
{
    internal sealed class RecordingPlayerFactory : ISoundPlayerFactory
    {
        public List<RecordingPlayer> Created { get; } = new List<RecordingPlayer>();

        public ISoundPlayer Create(ISoundPlayerData data)
        {
            var player = new RecordingPlayer(data);
            Created.Add(player);
            return player;
        }
    }
}
