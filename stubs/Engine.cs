// Stand-in for Unity's player loop and its static services (UnityEngine): Application, Time, Input,
// PlayerPrefs and Debug, kept plain. Engine is not Unity's API: it is the hook through which a host
// builds scenes, runs frames and sends physics contacts. Unity itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Builds the objects of the scene with this build index; set by the host.</summary>
        public static Action<int> BuildScene;
        /// <summary>The build list: the scenes' names by build index.</summary>
        public static string[] SceneNames = new string[0];
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int pendingLevel = -1;

        public static IEnumerable<GameObject> Objects => objects;

        /// <summary>
        /// One frame: Awake once, Start once before the first Update, Update on the enabled behaviours of
        /// active objects, then the coroutines whose wait has passed. The input set for the frame is
        /// cleared, and a scene asked for by LoadLevel replaces this one. True when a scene was loaded.
        /// </summary>
        public static bool Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            var live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var b in live.Where(b => !b.awake)) { b.awake = true; b.Call("Awake"); }
            foreach (var b in live.Where(b => b.enabled && !b.started)) { b.started = true; b.Call("Start"); }
            foreach (var b in live.Where(b => b.enabled && b.gameObject.activeInHierarchy)) b.Call("Update");
            foreach (var c in coroutines.ToList()) if (!c.Step()) coroutines.Remove(c);
            Input.mouseDown = false;
            Input.keyUp = KeyCode.None;
            if (pendingLevel < 0) return false;
            objects.Clear();
            coroutines.Clear();
            Application.loadedLevel = pendingLevel;
            pendingLevel = -1;
            Console.WriteLine("scene: loaded " + Application.loadedLevel + " (" + SceneNames[Application.loadedLevel] + ")");
            BuildScene(Application.loadedLevel);
            return true;
        }

        /// <summary>Physics: a's collider enters trigger b; both get OnTriggerEnter with the other's collider.</summary>
        public static void TriggerEnter(GameObject a, GameObject b)
        {
            Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
            if (!a.activeInHierarchy || !b.activeInHierarchy || ca == null || cb == null || !ca.enabled || !cb.enabled) return;
            a.Receive("OnTriggerEnter", cb);
            b.Receive("OnTriggerEnter", ca);
        }
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static int loadedLevel;
        /// <summary>Set by the host: LinuxPlayer, or Android to run as on a device.</summary>
        public static RuntimePlatform platform;

        /// <summary>The scene goes at the end of this frame, and the host builds the new one.</summary>
        public static void LoadLevel(int index)
        {
            if (index < 0 || index >= Engine.SceneNames.Length) Debug.Log("Level " + index + " couldn't be loaded: it is not in the build list");
            else Engine.pendingLevel = index;
        }

        public static void LoadLevel(string name)
        {
            LoadLevel(Array.IndexOf(Engine.SceneNames, name));
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        /// <summary>The frame's time times timeScale.</summary>
        public static float deltaTime;
    }

    public enum KeyCode { None, Escape }

    /// <summary>The host sets the pointer, a mouse button down or a key up for one frame.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseDown;
        public static KeyCode keyUp;

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKeyUp(KeyCode key) => key == keyUp;
    }

    /// <summary>Saved values, kept in memory and in one key=value text file in the working folder.</summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(file))
                        foreach (var line in File.ReadAllLines(file).Where(l => l.Contains('=')))
                            values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                }
                return values;
            }
        }

        public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;
        public static void SetInt(string key, int value) => SetString(key, value.ToString());
        public static string GetString(string key) => Values.TryGetValue(key, out var value) ? value : "";

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
