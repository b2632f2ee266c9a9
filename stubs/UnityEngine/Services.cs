// Stand-in for Unity's static services: time, input, the application, PlayerPrefs, Debug and
// Random, as the game's scripts call them. Not Unity: time runs in frames of a fixed 1/60 s, keys
// are what the host holds, and PlayerPrefs live in PlayerPrefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime => Player.FrameLength;
    }

    public enum KeyCode
    {
        Escape,
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLowerInvariant());

        public static bool GetKey(string name) => Player.Keys.Contains(name);
    }

    public static class Application
    {
        public static int loadedLevel => Player.loaded;

        /// <summary>
        /// Loads the scene at the start of the next frame.
        /// </summary>
        public static void LoadLevel(int index) => Player.pending = index;

        public static void LoadLevel(string name) => LoadLevel(Player.Scenes.FindIndex(scene => scene.name == name));

        public static void Quit()
        {
            if (!Player.Quitting)
                Console.WriteLine("quit");
            Player.Quitting = true;
        }

        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public static class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.txt";

        private static Dictionary<string, int> Read() => File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            var all = Read();
            all[key] = value;
            File.WriteAllLines(FileName, all.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        /// <summary>
        /// From min up to, but never, max.
        /// </summary>
        public static int Range(int min, int max) => source.Next(min, max);
    }
}
