namespace SoundSystem.DI.Interfaces
{
    public interface IInitializible
    {
        void Initialize();
    }
}
