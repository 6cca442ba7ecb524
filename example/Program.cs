// Does the engine's part for the player's object: makes it, starts it, runs its frames; then the game's sound calls.
using System.Threading;
using UnityEngine;

var player = new GameObject();
player.AddComponent<AudioSource>();
var sounds = player.AddComponent<SoundManager>();
sounds.steps = new[] { new AudioClip { name = "step1" }, new AudioClip { name = "step2" } };
sounds.knifeSounds = new[] { new AudioClip { name = "knife" } };
sounds.playerHurtSounds = new[] { new AudioClip { name = "hurt" } };
sounds.playerDeathSounds = new[] { new AudioClip { name = "death" } };
sounds.Start();
sounds.autoplaySteps = true;
for (var frame = 0; frame < 200; frame++)
{
    sounds.Update();
    Thread.Sleep(20);
}
sounds.PlayRandomKnifeSound();
sounds.PlayerHitSound();
sounds.PlayerHitSound();
sounds.PlayerDeathSound();
