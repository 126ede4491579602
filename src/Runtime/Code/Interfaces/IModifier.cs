namespace SoundSystem.Interfaces
{
    internal interface IModifier
    {
        bool IsFinishedWork { get; }

        void Process();
    }
}
