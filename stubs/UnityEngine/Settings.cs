// Stand-in for the Unity engine (not Unity's code): time, saved settings kept in memory, quality,
// level loading and the log.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1;

        /// <summary>The frame's seconds times timeScale, set by Engine.RunFrame.</summary>
        public static float deltaTime { get; internal set; }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object value;
            return values.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static int GetQualityLevel()
        {
            return level;
        }
    }

    public static class Application
    {
        /// <summary>The active scene's index in Engine.BuildScenes.</summary>
        public static int loadedLevel { get { return Engine.BuildScenes.IndexOf(Engine.activeScene); } }

        public static void LoadLevel(string name)
        {
            Engine.pendingScene = name;
        }

        public static void LoadLevel(int index)
        {
            Engine.pendingScene = Engine.BuildScenes[index];
        }

        /// <summary>Recorded in Engine.QuitRequested.</summary>
        public static void Quit()
        {
            Engine.QuitRequested = true;
        }

        /// <summary>There is no browser: the address is printed and kept in Engine.OpenedUrl.</summary>
        public static void OpenURL(string url)
        {
            Engine.OpenedUrl = url;
            System.Console.WriteLine("OpenURL: " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
