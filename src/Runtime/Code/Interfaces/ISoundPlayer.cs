using UnityEngine;

namespace SoundSystem.Interfaces
{
    public interface ISoundPlayer
    {
        void Play();
        void Stop();
        void OnRemove();
        void SetPosition(Vector3 position);
        void SetParent(Transform parent);
        void SetCustomValue(object value);
    }
}
