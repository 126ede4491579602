namespace SoundSystem.Interfaces
{
    public interface ISoundPlayerFactory
    {
        ISoundPlayer Create(ISoundPlayerData data);
    }
}
