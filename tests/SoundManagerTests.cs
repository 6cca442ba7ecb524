/*
 * Tests the sound manager's audible behaviour by reading what the stub audio source prints. Each
 * test builds a fresh player with one clip per list, calls Start, drives the manager, then
 * compares the captured lines with the expected plays.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class SoundManagerTests
{
    readonly StringWriter output = new StringWriter();
    readonly SoundManager sounds;

    public SoundManagerTests()
    {
        // The stub AudioSource writes each call to the console, so redirecting it here lets Played
        // read every play and stop.
        Console.SetOut(output);
        var player = new GameObject();
        player.AddComponent<AudioSource>();
        sounds = player.AddComponent<SoundManager>();
        sounds.steps = new[] { new AudioClip { name = "step" } };
        sounds.knifeSounds = new[] { new AudioClip { name = "knife" } };
        sounds.playerHurtSounds = new[] { new AudioClip { name = "hurt" } };
        sounds.playerDeathSounds = new[] { new AudioClip { name = "death" } };
        sounds.Start();
    }

    string[] Played()
    {
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StepPlaysAfterTheDelayAtTheScaledVolume()
    {
        sounds.autoplaySteps = true;
        sounds.stepDelay = 0.2f;
        sounds.stepVolume = 0.5f;
        sounds.volumeChange = 0.5f;
        sounds.stepVolumeBoost = 3;
        sounds.Update();
        Assert.Empty(Played());
        // Sleeps past the 0.2 second step delay set above.
        Thread.Sleep(300);
        sounds.Update();
        // A second Update straight after must not add another step: one line is expected.
        sounds.Update();
        Assert.Equal(new[] { "play step at volume 0.75" }, Played());
    }

    [Fact]
    public void KnifeAndDeathPlayTheirClips()
    {
        sounds.PlayRandomKnifeSound();
        sounds.PlayerDeathSound();
        Assert.Equal(new[] { "play knife at volume 1", "stop", "play death at volume 1" }, Played());
    }

    [Fact]
    public void HurtPlaysAtMostOnceASecond()
    {
        sounds.PlayerHitSound();
        // Over a second passes, yet three calls must still print one hurt line.
        Thread.Sleep(1100);
        sounds.PlayerHitSound();
        sounds.PlayerHitSound();
        Assert.Equal(new[] { "play hurt at volume 1" }, Played());
    }

    [Fact]
    public void NoHurtOrDeathClipsPlayNothing()
    {
        sounds.playerHurtSounds = new AudioClip[0];
        sounds.playerDeathSounds = new AudioClip[0];
        // Waits out the hurt interval, so silence comes only from the empty clip lists.
        Thread.Sleep(1100);
        sounds.PlayerHitSound();
        sounds.PlayerDeathSound();
        Assert.Empty(Played());
    }
}
