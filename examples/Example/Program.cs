using System.Threading;
using SoundSystem;
using SoundSystem.DI.Interfaces;
using SoundSystem.Example;
using SoundSystem.Interfaces;
using SoundSystem.Randomizers;
using SoundSystem.Randomizers.Data;
using UnityEngine;

static AudioClip Clip(string name, double seconds) =>
    AudioClip.Create(name, (int)(seconds * 48000), 1, 48000, false);

var controller = new SoundController(new ActivatorSoundPlayerFactory());
object context = new object();
controller.Play(context, null);
controller.Stop(context, null);

var playlist = new Playlist(controller);
((IInitializible)playlist).Initialize();
IPlaylist queue = playlist;

IClipRandomizer steps = new ClipRandomizer(new ClipRandomizerData
{
    Clips = new[] { Clip("step-1", 0.2), Clip("step-2", 0.2), Clip("step-3", 0.2) },
    UniqueClipsInRow = 1,
});
IPitchRandomizer pitch = new PitchRandomizer(new PitchRandomizerData { MinValue = 0.9f, MaxValue = 1.1f, UniqueDelta = 0.05f });

bool done = false;
queue.QueueOneShot(new ConsoleAudioSource(), steps.Next()).SetPitch(pitch.Next());
queue.QueueLoop(new ConsoleAudioSource(), Clip("engine-loop", 1)).AddDuration(0.5f).AddFadeIn(0.2f);
queue.QueueOneShot(new ConsoleAudioSource(), Clip("door", 0.3));
queue.QueueCallback(() =>
{
    System.Console.WriteLine($"{AudioSettings.dspTime:F3} Callback: the playlist is done");
    done = true;
});

queue.Play();
while (!done)
{
    controller.Update();
    Thread.Sleep(16);
}
