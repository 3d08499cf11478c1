// Stand-in for Unity's Input, KeyCode, Time, Random, Screen, PlayerPrefs and Application. The
// host sets the input of each frame; PlayerPrefs are kept in memory and, where the start names
// a file, read from and written to it; LoadLevel and Quit are carried out at the end of the
// frame through the start's scene builder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode { E, Escape, Mouse0 }

    public static class Input
    {
        public static Vector3 mousePosition;
        // Keys by their Unity names ("e", "escape", "mouse 0", "p"): pressed, held, released.
        public static HashSet<string> down = new HashSet<string>(), held = new HashSet<string>(), up = new HashSet<string>();

        static string Name(KeyCode key) { return key == KeyCode.Mouse0 ? "mouse 0" : key.ToString().ToLower(); }

        public static bool GetKeyDown(string name) { return down.Contains(name); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(Name(key)); }
        public static bool GetKey(KeyCode key) { return held.Contains(Name(key)); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(Name(key)); }

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float time;

        public static float deltaTime { get { return Engine.frameTime * timeScale; } }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max) { return random.Next(min, max); }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        // The host's part: starts from the file's keys, or from none where path is null.
        public static void Open(string path)
        {
            values.Clear();
            file = path;
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('=');
                if (parts.Length == 2) values[parts[0]] = int.Parse(parts[1]);
            }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            if (file == null) return;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in values) lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(file, lines);
        }
    }

    public static class Application
    {
        // The host's part: the scenes by build index and the start's builder for them.
        public static string[] levels = new string[0];
        public static Action<string> builder;
        public static bool quit;
        internal static string pending;

        public static string loadedLevelName { get; private set; }
        public static int loadedLevel { get { return Array.IndexOf(levels, loadedLevelName); } }

        public static void LoadLevel(string name) { pending = name; }
        public static void LoadLevel(int index) { pending = levels[index]; }
        public static void Quit() { quit = true; }

        // Carries out a load at once; the frame loop does so for a pending one.
        public static void Load(string name)
        {
            pending = null;
            if (Array.IndexOf(levels, name) < 0)
            {
                Engine.Log("Scene '" + name + "' is not in the build.");
                return;
            }
            Engine.DropScene();
            loadedLevelName = name;
            builder(name);
        }
    }
}
