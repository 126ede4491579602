using System;
using SoundSystem.DI.Interfaces;
using SoundSystem.Interfaces;

namespace SoundSystem.Example
{
    /// <summary>
    /// The game's player factory: creates the player type that the data names and initializes it.
    /// </summary>
    internal sealed class ActivatorSoundPlayerFactory : ISoundPlayerFactory
    {
        ISoundPlayer ISoundPlayerFactory.Create(ISoundPlayerData data)
        {
            var player = (ISoundPlayer)Activator.CreateInstance(data.PlayerType);
            (player as IInitializible)?.Initialize();
            Console.WriteLine($"Factory created {data.PlayerType.Name}");
            return player;
        }
    }
}
