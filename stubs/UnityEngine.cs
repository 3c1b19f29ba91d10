// Stand-in for the Unity engine, which is not on these machines and which no registry serves: only
// the members that the scripts in src/ call, and the few that the start (example/) needs to play the
// engine's part. It draws nothing; scenes are built in code by the start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name, private or not, on each component that has one, as the
        /// engine does for Start and Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
            }
        }
    }

    public static class Application
    {
        /// <summary>
        /// The scene last asked for; the start builds it.
        /// </summary>
        public static string loadedLevelName = "";

        public static event Action quitting;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    /// <summary>
    /// Keeps its ints in PlayerPrefs.txt in the working folder, one key=value a line, so progress
    /// survives a restart.
    /// </summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(FileName))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadAllLines(FileName)
                .Select(line => line.Split('='))
                .ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
        }

        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            var all = Read();
            all[key] = value;
            File.WriteAllLines(FileName, all.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame; the start sets it for each frame.
        /// </summary>
        public static float deltaTime;
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public static class Input
    {
        /// <summary>
        /// The key released this frame; the start sets it for each frame.
        /// </summary>
        public static KeyCode releasedKey;

        public static bool GetKeyUp(KeyCode key)
        {
            return key == releasedKey;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
