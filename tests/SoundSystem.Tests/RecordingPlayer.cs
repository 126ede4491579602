using System.Collections.Generic;
using SoundSystem.Interfaces;
using UnityEngine;

namespace SoundSystem.Tests
{
    internal sealed class RecordingPlayer : ISoundPlayer
    {
        public RecordingPlayer(ISoundPlayerData data)
        {
            Data = data;
        }

        public ISoundPlayerData Data { get; }
        public List<string> Calls { get; } = new List<string>();

        public void Play() => Calls.Add("Play");
        public void Stop() => Calls.Add("Stop");
        public void OnRemove() => Calls.Add("OnRemove");
        public void SetPosition(Vector3 position) => Calls.Add($"Position {position.x}");
        public void SetParent(Transform parent) => Calls.Add("Parent");
        public void SetCustomValue(object value) => Calls.Add($"Custom {value}");
    }
}
