// A stand-in for the Unity engine, not Unity: only the members that the game's scripts in src/ call,
// and the player's scene list and frame loop (Player) that the start in example/ drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Takes a GameObject, with its children, out of the scene.</summary>
        public static void Destroy(Object obj)
        {
            (obj as GameObject)?.Remove();
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();
        readonly GameObject parent;
        bool destroyed;

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        /// <summary>Adds the object to the shown scene, or under parent. Every object here is a UI object,
        /// so its transform is a RectTransform.</summary>
        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            (parent != null ? parent.children : Player.roots).Add(this);
            transform = AddComponent<RectTransform>();
        }

        public bool activeInHierarchy => !destroyed && activeSelf && (parent == null || parent.activeInHierarchy);

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() where T : class => components.OfType<T>().ToArray();

        internal void Remove()
        {
            destroyed = true;
            (parent != null ? parent.children : Player.roots).Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        /// <summary>Its own object first, then its children, depth first.</summary>
        public T GetComponentInChildren<T>() where T : class => InChildren<T>(gameObject);

        static T InChildren<T>(GameObject go) where T : class =>
            go.GetComponent<T>() ?? go.children.Select(InChildren<T>).FirstOrDefault(c => c != null);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Player.StartCoroutine(routine);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Transform : Component
    {
        internal Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position = new Vector3(position.x + x, position.y + y, position.z + z);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get => new Vector2(position.x, position.y);
            set => position = new Vector3(value.x, value.y, position.z);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public class Sprite : Object
    {
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class Input
    {
        internal static bool mouseDown;

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>There is no browser here: the address is printed.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        [Obsolete("Use SceneManager.LoadScene")]
        public static void LoadLevel(string name)
        {
            Player.Load(Player.scenes.FindIndex(s => s.name == name));
        }
    }

    /// <summary>Kept in a text file of key=value lines, so that they last from one run to the next.</summary>
    public static class PlayerPrefs
    {
        static string path = "playerprefs.txt";
        static Dictionary<string, string> prefs;

        public static string FilePath
        {
            get => path;
            set
            {
                path = value;
                prefs = null;
            }
        }

        static Dictionary<string, string> Prefs => prefs ??= File.Exists(path)
            ? File.ReadLines(path).Where(l => l.Contains('=')).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue = "") =>
            Prefs.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
            File.WriteAllLines(path, Prefs.Select(p => p.Key + "=" + p.Value));
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }
    }

    public class AsyncOperation
    {
        internal int sceneIndex, frames;

        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    /// <summary>The player's part: the scenes in build order, the shown scene's objects and the frame loop.</summary>
    public static class Player
    {
        public static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        static int pending = -1;
        internal static AsyncOperation loading;

        public static event Action<string> sceneLoaded;

        /// <summary>The shown scene's objects, each followed by its children.</summary>
        public static IEnumerable<GameObject> objects => roots.SelectMany(Tree);

        static IEnumerable<GameObject> Tree(GameObject go) => go.children.SelectMany(Tree).Prepend(go);

        /// <summary>Takes effect at the start of the next frame.</summary>
        internal static void Load(int index)
        {
            if (index >= 0 && index < scenes.Count) pending = index;
            else Debug.Log("Scene " + index + " couldn't be loaded");
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) coroutines.Add(routine);
        }

        /// <summary>Plays one frame: a pending load, Start once then Update on each behaviour of an active
        /// object, then the coroutines.</summary>
        public static void Frame(bool mouseButtonDown = false)
        {
            if (loading != null && loading.progress == 0.9f && loading.allowSceneActivation)
            {
                loading.isDone = true;
                loading.progress = 1f;
                Load(loading.sceneIndex);
                loading = null;
            }
            else if (loading != null) loading.progress = Math.Min(++loading.frames * 0.3f, 0.9f);
            if (pending >= 0) Switch();

            Input.mouseDown = mouseButtonDown;
            var behaviours = objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (var b in behaviours.Where(b => b.gameObject.activeInHierarchy)) Call(b, "Update");
            foreach (var routine in coroutines.ToList())
            {
                if (!routine.MoveNext()) coroutines.Remove(routine);
            }
            Input.mouseDown = false;
        }

        static void Switch()
        {
            var scene = scenes[pending];
            pending = -1;
            roots.Clear();
            coroutines.Clear();
            scene.build();
            sceneLoaded?.Invoke(scene.name);
        }

        /// <summary>As Unity does, a failing Start or Update is logged and the frame goes on.</summary>
        static void Call(MonoBehaviour b, string method)
        {
            try
            {
                b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }
}
