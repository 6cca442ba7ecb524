/*
 * Plays random footstep, knife, hurt and death clips through the AudioSource on the same
 * GameObject. When autoplaySteps is set, Update drives footsteps on a timer, one step each time
 * stepTimer passes stepDelay. Hurt sounds are throttled by a second timer so that hits in quick
 * succession do not stack.
 */
using UnityEngine;
using System;

[Serializable]
public class SoundManager : MonoBehaviour
{
    public AudioSource audioSrc;
    public AudioClip[] steps;
    public AudioClip[] knifeSounds;

    public AudioClip[] playerHurtSounds;
    public AudioClip[] playerDeathSounds;

    [NonSerialized]
    public bool autoplaySteps;
    [NonSerialized]
    public Timer stepTimer;
    [NonSerialized]
    public float stepDelay = 1.0f;

    [NonSerialized]
    public Timer lastHitSound;

    public float stepVolume = 0.2f;
    public float volumeChange = 1;
    public float stepVolumeBoost = 1;

    // Use this for initialization
    public void Start()
    {
        // Replaces any AudioSource assigned in the inspector with the one on this GameObject.
        audioSrc = gameObject.GetComponent<AudioSource>();
        stepTimer = new Timer();
        lastHitSound = new Timer();
    }

    // Update is called once per frame
    public void Update()
    {
        if (autoplaySteps)
            AutoplaySteps();
    }

    public void AutoplaySteps()
    {
        // A missing timer is created here, so the first step waits until the next interval.
        if (stepTimer == null)
            stepTimer = new Timer();
        else if (stepTimer.Seconds() > stepDelay)
        {
            stepTimer.Reset();
            PlayRandomStep();
        }
    }

    public void PlayRandomStep()
    {
        // The integer Range excludes its upper bound, so the index runs from 0 to Length-1. With
        // the defaults, the volume is 0.2 * 1 * 1 = 0.2.
        audioSrc.PlayOneShot(steps[UnityEngine.Random.Range(0, steps.Length)], stepVolume * volumeChange * stepVolumeBoost);
    }

    public void PlayRandomKnifeSound()
    {
        audioSrc.PlayOneShot(knifeSounds[UnityEngine.Random.Range(0, knifeSounds.Length)]);
    }

    public void PlayerHitSound()
    {
        var hurtIndex = UnityEngine.Random.Range(0, playerHurtSounds.Length);

        // Plays at most one hurt clip per second. The index is drawn before the empty check but is
        // used only when clips exist.
        if (playerHurtSounds.Length > 0 && lastHitSound.Seconds() > 1)
        {
            audioSrc.PlayOneShot(playerHurtSounds[hurtIndex]);
            lastHitSound.Reset();
        }
    }

    public void PlayerDeathSound()
    {
        var deathIndex = UnityEngine.Random.Range(0, playerDeathSounds.Length);

        if (playerDeathSounds.Length > 0)
        {
            // Halts whatever the source is playing so that the death clip is heard on its own.
            audioSrc.Stop();
            audioSrc.PlayOneShot(playerDeathSounds[deathIndex]);
        }
    }
}
