// Stand-in for the Unity engine, which is not to be had here: what the scripts in src/ call, plus the
// engine's own part (objects and components, the frame loop, scenes, input) so that they run as in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal bool started;

        public static void print(object message) => Console.WriteLine(message);

        // Calls methodName once time seconds have passed on the engine's clock
        public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Time.time + time));
    }

    public class GameObject
    {
        public readonly string name;
        public readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf { get; private set; } = true;

        // A new object goes into the current scene
        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime => 0.02f; // The fixed frame time
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        internal static KeyCode? keyDown;

        // The host presses a key: it is down during the next frame only
        public static void Press(KeyCode key) => keyDown = key;

        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Application
    {
        // Writing the URL stands for handing it to the system
        public static void OpenURL(string url) => Console.WriteLine(url);
    }

    // The frame loop, which Unity runs around the scripts
    public static class Engine
    {
        internal static readonly List<(MonoBehaviour target, string methodName, float time)> invokes = new List<(MonoBehaviour, string, float)>();

        public static void Run(float seconds)
        {
            for (int frames = (int)Math.Round(seconds / Time.deltaTime); frames > 0; frames--)
                Frame();
        }

        // Start once before the first Update, then Update, for the components on active objects
        public static void Frame()
        {
            SceneManager.LoadPendingScene();
            Time.time += Time.deltaTime;
            var behaviours = SceneManager.objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours)
                Call(behaviour, "Update");
            foreach (var invoke in invokes.Where(i => i.time <= Time.time).ToList())
            {
                invokes.Remove(invoke);
                Call(invoke.target, invoke.methodName);
            }
            Input.keyDown = null;
        }

        static void Call(MonoBehaviour behaviour, string methodName) =>
            behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
    }

    // These appear only in signatures
    public class Transform { }
    public class RectTransform : Transform { }
    public class Texture { }
    public struct Vector3 { }
    public struct Ray { }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public class PointerEventData { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build settings: each scene's name and the code that builds it
        public static readonly Dictionary<string, Action> buildSettings = new Dictionary<string, Action>();
        public static string activeScene { get; private set; }
        public static List<GameObject> objects { get; private set; } = new List<GameObject>();
        static string pendingScene;

        // As in Unity, the scene loads at the start of the next frame
        public static void LoadScene(string sceneName)
        {
            if (buildSettings.ContainsKey(sceneName))
                pendingScene = sceneName;
            else
                Console.Error.WriteLine($"Scene '{sceneName}' couldn't be loaded because it is not in the build settings");
        }

        // Ends the current scene's objects, which get no more calls, and builds the pending scene
        internal static void LoadPendingScene()
        {
            if (pendingScene == null)
                return;
            objects = new List<GameObject>();
            Engine.invokes.Clear();
            activeScene = pendingScene;
            pendingScene = null;
            buildSettings[activeScene]();
        }
    }
}
