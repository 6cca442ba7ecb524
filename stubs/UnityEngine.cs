// A stand-in for the Unity engine, which can't run here: only what the scripts and the example call.
// There is no sound device, so AudioSource writes a line for each call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(component => component is T);
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip, float volumeScale = 1)
        {
            Console.WriteLine($"play {clip.name} at volume {volumeScale}");
        }

        public void Stop()
        {
            Console.WriteLine("stop");
        }
    }

    public class GUITexture
    {
    }

    public enum KeyCode
    {
        None
    }

    public static class Random
    {
        /// <summary>
        /// From min to max, max excluded; min when they are equal.
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
