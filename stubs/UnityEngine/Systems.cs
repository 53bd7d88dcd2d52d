// Stand-in for Unity's Debug, Input, Screen, Application, Resources (read from the game's
// Resources folder), PlayerPrefs (kept in a file the player names), SceneManager, audio, the
// Animator, the 2D box collider, the UI (Text, Image, Button) and the EventSystem.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Engine.Out.WriteLine(message); }
        public static void LogWarning(object message) { Engine.Out.WriteLine("warning: " + message); }
        public static void LogError(object message) { Engine.Out.WriteLine("error: " + message); }
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        /// <summary>The player presses a key for the next frame.</summary>
        public static void Press(KeyCode key) { keysDown.Add(key); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed values, whereas Unity reports the real screen's width and density.
        /// </summary>
        public static int width = 720;
        public static float dpi = 320f;
    }

    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, LinuxEditor }

    public static class Application
    {
        /// <summary>
        /// Always LinuxPlayer here; Unity reports the platform that is actually running.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static void Quit() { Engine.QuitRequested = true; }
        /// <summary>
        /// Only logs the address, whereas Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("[open url] " + url); }
    }

    public static class Resources
    {
        /// <summary>The folder that holds the game's Resources; the player may move it.</summary>
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path) { return Load<Object>(path); }

        /// <summary>
        /// Only prefabs the engine knows, .json files as TextAsset and .png files as Sprite are
        /// found here; any other asset type, such as Load&lt;AudioClip&gt;, gives null, where Unity
        /// loads every imported asset type.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(Root, path);
            if ((typeof(T) == typeof(Object) || typeof(T) == typeof(GameObject)) && Engine.Prefab(path) != null)
                return Engine.Prefab(path) as T;
            if ((typeof(T) == typeof(Object) || typeof(T) == typeof(TextAsset)) && File.Exists(file + ".json"))
                return new TextAsset(File.ReadAllText(file + ".json")) { name = Path.GetFileName(path) } as T;
            if ((typeof(T) == typeof(Object) || typeof(T) == typeof(Sprite)) && File.Exists(file + ".png"))
                return new Sprite(path) as T;
            return null;
        }
    }

    public static class PlayerPrefs
    {
        public class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store values = new Store();
        static string file;

        /// <summary>The player names the file; its saved values are read at once.</summary>
        public static void UseFile(string path)
        {
            file = path;
            values = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
        }

        public static int GetInt(string key, int defaultValue = 0) { return values.ints.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { values.ints[key] = value; }
        public static string GetString(string key, string defaultValue = "") { return values.strings.TryGetValue(key, out string v) ? v : defaultValue; }
        public static void SetString(string key, string value) { values.strings[key] = value; }
        public static void DeleteAll() { values = new Store(); }

        public static void Save()
        {
            // Until UseFile names a file, Save writes nothing and values live only in memory,
            // unlike Unity, which keeps them in the platform's own storage.
            if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        /// <summary>What this source played, in order, for anyone who reads it.</summary>
        public readonly List<string> played = new List<string>();

        /// <summary>
        /// No sound is produced; Play and PlayOneShot only add a line to played.
        /// </summary>
        public void Play() { isPlaying = clip != null; Record("play " + clip?.name); }
        public void PlayOneShot(AudioClip oneShot) { Record("one shot " + oneShot?.name); }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void UnPause() { isPlaying = clip != null; }

        void Record(string what)
        {
            played.Add(what + " at volume " + volume);
        }
    }

    /// <summary>Plays its clip when enabled, then calls the clip's event method on the object.</summary>
    public class Animator : Behaviour
    {
        public float clipLength = 0.5f;
        public string clipEvent;
        float played;

        internal void Advance(float dt)
        {
            if (!isEnabled || played >= clipLength) return;
            played += dt;
            if (played >= clipLength && !string.IsNullOrEmpty(clipEvent)) owner.SendMessage(clipEvent);
        }
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size;
        public Vector2 offset;

        /// <summary>
        /// Boxes stay axis-aligned: rotation is ignored and offset is not scaled, whereas Unity
        /// turns the box with its transform and scales the offset.
        /// </summary>
        internal bool Overlaps(BoxCollider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            Vector3 sa = transform.lossyScale, sb = other.transform.lossyScale;
            float w = (size.x * Math.Abs(sa.x) + other.size.x * Math.Abs(sb.x)) / 2;
            float h = (size.y * Math.Abs(sa.y) + other.size.y * Math.Abs(sb.y)) / 2;
            return Math.Abs(a.x + offset.x - b.x - other.offset.x) < w && Math.Abs(a.y + offset.y - b.y - other.offset.y) < h;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        /// <summary>Loads at the end of the frame, as Unity does.</summary>
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
        public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public abstract class UnityEventBase
    {
        internal abstract UnityEventBase CloneFor(Dictionary<object, object> map);
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }
        public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }

        /// <summary>A copy whose listeners on objects of the copied prefab point at the copies.</summary>
        internal override UnityEventBase CloneFor(Dictionary<object, object> map)
        {
            UnityEvent copy = (UnityEvent)Activator.CreateInstance(GetType());
            foreach (UnityAction call in listeners)
                copy.listeners.Add(call.Target != null && map.TryGetValue(call.Target, out object target)
                    ? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), target, call.Method)
                    : call);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        float fill = 1f;
        public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent { }

        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        public static EventSystem current { get; set; }
        public int pixelDragThreshold = 10;
    }
}
