// Stand-in for the Unity engine (a host, not rebuilt): screen, time, input, application, settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; internal set; }
        public static int height { get; internal set; }
        public static bool lockCursor;
    }

    public static class Cursor
    {
        public static bool visible;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>();
        internal static KeyCode? down;

        public static bool GetButton(string buttonName) => held.Contains(buttonName);

        public static bool GetKeyDown(KeyCode key) => down == key;
    }

    public static class Application
    {
        public static void LoadLevel(string name)
        {
            PlayerLoop.level = name;
            Console.WriteLine("load level " + name);
        }

        public static void Quit()
        {
            PlayerLoop.QuitCalled = true;
            Console.WriteLine("quit");
        }

        public static void OpenURL(string url)
        {
            PlayerLoop.UrlOpened = url;
            Console.WriteLine("open url " + url);
        }
    }

    /// <summary>
    /// Values live in memory; once the host names a file, they are read from it and written back
    /// to it on every Set, as key=value lines.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private static string file;

        /// <summary>Drops the values in memory and reads those of the file, if it exists; null keeps them in memory only.</summary>
        public static void UseFile(string path)
        {
            values.Clear();
            file = path;
            if (path == null || !File.Exists(path))
                return;
            foreach (var pair in File.ReadAllLines(path).Select(l => l.Split('=', 2)).Where(p => p.Length == 2))
                values[pair[0]] = pair[1];
        }

        public static int GetInt(string key) =>
            values.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : 0;

        public static float GetFloat(string key) =>
            values.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0;

        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void SetFloat(string key, float value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        private static void Set(string key, string value)
        {
            values[key] = value;
            if (file != null)
                File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class RenderSettings
    {
        public static Color ambientLight;
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>Leaves out max, as the engine does for whole numbers.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }
}
