// Stand-in for the Unity engine (not Unity's code): objects, components, scenes, the frame loop,
// coroutines and host-delivered contacts, just enough for the game's scripts to run on .NET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name { get; set; }

        public static implicit operator bool(Object o) { return (object)o != null && !o.destroyed; }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Clone((GameObject)original, position, rotation);
        }

        public static void Destroy(Object obj, float t = 0) { Engine.destroys.Add((obj, Engine.time + t)); }

        public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }

        /// <summary>
        /// A search for GameObject finds nothing here, since only components are searched; Unity
        /// returns the active GameObjects.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            Component[] found = Engine.Live<Component>().Where(type.IsInstanceOfType).ToArray();
            Array typed = Array.CreateInstance(type, found.Length);
            Array.Copy(found, typed, found.Length);
            return (Object[])typed;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool template;
        internal bool m_active = true;
        public int layer { get; set; }
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public bool activeSelf { get { return m_active; } }
        public bool activeInHierarchy { get { return m_active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            m_active = value;
            // Turning an object on only wakes scripts that never had Awake. This stub never sends
            // OnEnable or OnDisable, which Unity calls whenever a script's object is enabled or
            // disabled.
            if (value && !Engine.loading && !template) Engine.Awaken(this);
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        internal Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (!Engine.loading && !template && activeInHierarchy) Engine.Awaken(this);
            return c;
        }

        public static GameObject Find(string name)
        {
            // Matches the whole name only; Unity's Find also accepts a slash-separated path
            // through the hierarchy.
            return Engine.objects.FirstOrDefault(o => o && o.activeInHierarchy && o.name == name);
        }
    }

    public class Component : Object
    {
        internal bool awoken, started;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction { }

    /// <summary>The host's side of the engine: scenes, frames, keys, the axis and contacts.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        private static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();
        private static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>();
        private static readonly RenderTexture source = new RenderTexture(Screen.width, Screen.height, 24), destination = new RenderTexture(Screen.width, Screen.height, 24);
        internal static bool loading;
        internal static int? pendingLevel;
        internal static int loadedLevel;
        internal static double time;
        private static int frameCount;

        /// <summary>The Horizontal axis as the host holds it.</summary>
        public static float horizontal;

        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double until;
            public int frame;
        }

        /// <summary>Registers the builder of the next scene index.</summary>
        public static void Register(string name, Action build) { scenes.Add((name, build)); }

        internal static int sceneCount { get { return scenes.Count; } }
        internal static string sceneName(int index) { return scenes[index].name; }

        /// <summary>A prefab: an object that takes no part in the scene and is only cloned.</summary>
        public static GameObject Template(string name)
        {
            var go = new GameObject(name) { template = true };
            objects.Remove(go);
            return go;
        }

        /// <summary>The objects of the loaded scene, not yet destroyed.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o).ToList(); } }

        /// <summary>Loads scene <paramref name="level"/> at once.</summary>
        public static void Load(int level)
        {
            Application.LoadLevel(level);
            EndFrame();
        }

        public static void Press(KeyCode key) { pressed.Add(key); }

        /// <summary>One frame of <paramref name="dt"/> unscaled seconds.</summary>
        public static void Frame(float dt = 1f / 60)
        {
            down = pressed;
            pressed = new HashSet<KeyCode>();
            frameCount++;
            Time.deltaTime = dt * Time.timeScale;
            time += Time.deltaTime;
            foreach (Rigidbody body in Live<Rigidbody>())
            {
                // Bodies only move by their velocity, with no gravity, drag or collision, unlike
                // Unity. Contacts come only from Contact.
                if (!body.isKinematic) body.transform.position += body.velocity * Time.deltaTime;
            }
            StartScripts();
            Broadcast("Update");
            foreach (Routine routine in routines.ToList())
            {
                // Any yielded value other than WaitForSeconds, a Coroutine included, resumes the
                // next frame, whereas Unity waits for a yielded coroutine to finish. Routines also
                // keep running after their object is deactivated, which stops them in Unity.
                if (routine.frame < frameCount && time >= routine.until && !Advance(routine)) routines.Remove(routine);
            }
            Broadcast("LateUpdate");
            Camera camera = Camera.main;
            if (camera)
            {
                foreach (MonoBehaviour effect in camera.gameObject.components.OfType<MonoBehaviour>().ToList())
                {
                    if (effect.enabled) Send(effect, "OnRenderImage", source, destination);
                }
            }
            GUI.drawn.Clear();
            // OnGUI runs once a frame here; Unity calls it once per GUI event, often several times
            // a frame.
            Broadcast("OnGUI");
            EndFrame();
        }

        /// <summary>Calls Start on each running script that has not had it: no update, input or contact reaches a script before.</summary>
        public static void StartScripts()
        {
            foreach (MonoBehaviour script in Live<MonoBehaviour>())
            {
                if (!script.started && Runs(script))
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
        }

        /// <summary>A physics contact of two objects, as the engine would report it to both.</summary>
        public static void Contact(GameObject a, GameObject b)
        {
            StartScripts();
            Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
            // Any two colliders touch here, with no rigidbody needed, unlike Unity. A trigger
            // contact gets its enter and exit at once and a solid one only OnCollisionEnter; no
            // Stay or Exit messages follow.
            if (ca.isTrigger || cb.isTrigger)
            {
                foreach (string message in new[] { "OnTriggerEnter", "OnTriggerExit" })
                {
                    SendAll(a, message, cb);
                    SendAll(b, message, ca);
                }
            }
            else
            {
                SendAll(a, "OnCollisionEnter", new Collision(b));
                SendAll(b, "OnCollisionEnter", new Collision(a));
            }
        }

        internal static IEnumerable<T> Live<T>()
        {
            return objects.Where(o => o && o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToList();
        }

        private static bool Runs(MonoBehaviour script)
        {
            return script && script.enabled && script.gameObject && script.gameObject.activeInHierarchy;
        }

        private static void Broadcast(string message)
        {
            foreach (MonoBehaviour script in Live<MonoBehaviour>())
            {
                if (Runs(script)) Send(script, message);
            }
        }

        private static void SendAll(GameObject go, string message, object arg)
        {
            foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (go && go.activeInHierarchy) Send(script, message, arg);
            }
        }

        internal static void Send(Component target, string message, params object[] args)
        {
            var key = (target.GetType(), message, args.Length);
            if (!messages.TryGetValue(key, out MethodInfo method))
            {
                for (Type t = target.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                }
                messages[key] = method;
            }
            try
            {
                method?.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        internal static void Awaken(GameObject go)
        {
            foreach (Component c in go.components.ToList())
            {
                if (!c.awoken && c is MonoBehaviour)
                {
                    c.awoken = true;
                    Send(c, "Awake");
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            if (Advance(routine)) routines.Add(routine);
            return new Coroutine();
        }

        private static bool Advance(Routine routine)
        {
            if (!routine.body.MoveNext()) return false;
            routine.until = time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
            routine.frame = frameCount;
            return true;
        }

        internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
        {
            var go = new GameObject(original.name + "(Clone)") { layer = original.layer };
            go.m_active = original.activeSelf;
            go.transform.localScale = original.transform.localScale;
            go.transform.position = position;
            go.transform.rotation = rotation;
            var map = new Dictionary<object, object> { [original] = go, [original.transform] = go.transform };
            var copies = new List<(Component from, Component to)>();
            // Only the object's own components are copied, and only their public fields; Unity's
            // Instantiate also clones children and serialized private fields.
            foreach (Component c in original.components.Skip(1))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                go.components.Add(copy);
                map[c] = copy;
                copies.Add((c, copy));
            }
            foreach ((Component from, Component to) in copies)
            {
                if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
                foreach (FieldInfo field in from.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object value = field.GetValue(from);
                    field.SetValue(to, value is Object && map.TryGetValue(value, out object mapped) ? mapped : value);
                }
            }
            if (go.activeInHierarchy) Awaken(go);
            return go;
        }

        private static void EndFrame()
        {
            foreach ((Object obj, double at) in destroys.ToList())
            {
                if (at > time) continue;
                destroys.Remove((obj, at));
                Kill(obj);
            }
            if (pendingLevel is int level)
            {
                pendingLevel = null;
                foreach (GameObject go in objects.ToList()) Kill(go);
                destroys.Clear();
                routines.Clear();
                loadedLevel = level;
                loading = true;
                try
                {
                    scenes[level].build();
                }
                finally
                {
                    loading = false;
                }
                foreach (GameObject go in objects.ToList())
                {
                    if (go.activeInHierarchy) Awaken(go);
                }
            }
        }

        private static void Kill(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                objects.Remove(go);
                foreach (Component c in go.components) c.destroyed = true;
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
            }
            routines.RemoveAll(r => !r.owner);
        }
    }
}
