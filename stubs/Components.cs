// Stand-in for the Unity engine's components and services (not Unity's code): physics bodies,
// rendering, sound, GUI, time, input, scenes, saved values and the log. Each keeps what is set on
// it so that the host can read it back; nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
    }

    public class Shader : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();
        public Material(Shader shader) { }
        public Color color { get; set; } = Color.white;
        public void SetFloat(string name, float value) { m_properties[name] = value; }
        public float GetFloat(string name) { return m_properties.TryGetValue(name, out object v) ? (float)v : 0; }
        public void SetTexture(string name, Texture value) { m_properties[name] = value; }
        public Texture GetTexture(string name) { return m_properties.TryGetValue(name, out object v) ? (Texture)v : null; }
        public void SetTextureOffset(string name, Vector2 value) { m_properties[name + "_ST"] = value; }
        public Vector2 GetTextureOffset(string name) { return m_properties.TryGetValue(name + "_ST", out object v) ? (Vector2)v : new Vector2(0, 0); }
    }

    public class Renderer : Component
    {
        private Material m_material;
        public Material material { get { return m_material ?? (m_material = new Material(null)); } }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first camera of the scene's active objects.</summary>
        public static Camera main { get { return Engine.Live<Camera>().FirstOrDefault(); } }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1;
        /// <summary>The clip last started, or null once stopped.</summary>
        public AudioClip playing { get; private set; }
        public void Play() { playing = clip; }
        public void Stop() { playing = null; }
        public void PlayOneShot(AudioClip clip) { playing = clip; }
    }

    public class AnimationClip : Object { }

    public class Animation : Behaviour
    {
        /// <summary>The name of the clip last played.</summary>
        public string playing { get; private set; }
        public bool Play(string animation) { playing = animation; return true; }
    }

    public class GUIText : Behaviour
    {
        private readonly Material m_material = new Material(null);
        public string text = "";
        public Material material { get { return m_material; } }
    }

    public class GUISkin : Object { }

    public class GUI
    {
        /// <summary>What was drawn in the last frame: a label's text or a texture's name, and where.</summary>
        public static readonly List<(Rect position, string content)> drawn = new List<(Rect, string)>();
        public static GUISkin skin { get; set; }
        public static void Label(Rect position, string text) { drawn.Add((position, text)); }
        public static void DrawTexture(Rect position, Texture image) { drawn.Add((position, image?.name)); }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawCube(Vector3 center, Vector3 size) { }
    }

    public class Time
    {
        /// <summary>The last frame's length, scaled by timeScale.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public enum KeyCode { Escape, X, Z }

    public class Input
    {
        /// <summary>True in the one frame after the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key) { return Engine.down.Contains(key); }
        public static float GetAxis(string axisName) { return axisName == "Horizontal" ? Engine.horizontal : 0; }
    }

    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public class Application
    {
        /// <summary>Set by the host: a phone platform or a desktop.</summary>
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static int loadedLevel { get { return Engine.loadedLevel; } }
        public static string loadedLevelName { get { return Engine.sceneName(Engine.loadedLevel); } }
        public static int levelCount { get { return Engine.sceneCount; } }

        /// <summary>Rebuilds scene <paramref name="index"/> at the end of the current frame.</summary>
        public static void LoadLevel(int index) { Engine.pendingLevel = index; }
    }

    /// <summary>Saved values, kept in memory for the program's run.</summary>
    public class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static void SetInt(string key, int value) { values[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void DeleteAll() { values.Clear(); }
    }

    public class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.WriteLine("ERROR " + message); }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }
}
