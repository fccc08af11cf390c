// Stand-in for Unity's engine components and services that the game's scripts call: Camera,
// Animator (records its triggers and bools; it has no clips), Rigidbody2D, colliders, sprites,
// audio, Canvas, the audio mixer's snapshots, PlayerPrefs (kept in a file the host names),
// Resources, Debug, Application and SceneManager. Nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float aspect;

        /// <summary>The loaded scene's active camera tagged "MainCamera".</summary>
        public static Camera main => Host.current?.All().Where(o => o.tag == "MainCamera" && o.activeInHierarchy)
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
    }

    public class Animator : Behaviour
    {
        private readonly List<string> triggers = new List<string>();
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        /// <summary>Every trigger set so far, oldest first.</summary>
        public IReadOnlyList<string> Triggers => triggers;

        public IReadOnlyDictionary<string, bool> Bools => bools;

        public void SetTrigger(string name) => triggers.Add(name);

        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public string sortingLayerName = "Default";
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    /// <summary>Art is not loaded here: a sprite is a named placeholder.</summary>
    public class Sprite : Object
    {
        public Sprite(string name) => this.name = name;
    }

    /// <summary>Sound is not loaded here: a clip is a named, empty placeholder.</summary>
    public class AudioClip : Object
    {
        public AudioClip(string name) => this.name = name;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Canvas : Behaviour { }

    public sealed class AsyncOperation
    {
        public bool isDone { get; internal set; }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        private static string file;

        /// <summary>Keeps the values in this file, as a device does, and reads back what it holds.</summary>
        public static void UseFile(string path)
        {
            file = path;
            values.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int at = line.LastIndexOf('=');
                if (at > 0 && int.TryParse(line.Substring(at + 1), out int value)) values[line.Substring(0, at)] = value;
            }
        }

        public static IReadOnlyDictionary<string, int> All => values;

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void Save()
        {
            if (file != null) File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

        /// <summary>Registers what Load returns under this name; the host's part.</summary>
        public static void Add(string name, Object asset) => registered[name] = asset;

        public static Object Load(string path) => registered.TryGetValue(path, out Object asset) ? asset : null;
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) => Application.Write(message?.ToString() ?? "Null", LogType.Log);
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void Write(string message, LogType type) => logMessageReceived?.Invoke(message, "", type);

        /// <summary>No browser here: the address is logged.</summary>
        public static void OpenURL(string url) => Write("OpenURL " + url, LogType.Log);
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerSnapshot : Object
    {
        public AudioMixerSnapshot(string name) => this.name = name;

        /// <summary>The snapshot that the mixer moved to last.</summary>
        public static AudioMixerSnapshot current { get; private set; }

        public void TransitionTo(float timeToReach) => current = this;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        internal static void OnLoaded(Scene scene) => sceneLoaded?.Invoke(scene, LoadSceneMode.Single);

        public static void LoadScene(string sceneName) => Host.RequestLoad(Host.IndexOf(sceneName));

        public static void LoadScene(int sceneBuildIndex) => Host.RequestLoad(sceneBuildIndex);

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var operation = new AsyncOperation();
            Host.RequestLoad(Host.IndexOf(sceneName), operation);
            return operation;
        }

        public static Scene GetActiveScene() => Host.current;
    }
}
