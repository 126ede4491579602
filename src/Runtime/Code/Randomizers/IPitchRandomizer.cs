namespace SoundSystem.Randomizers
{
    public interface IPitchRandomizer
    {
        float Next();
    }
}
