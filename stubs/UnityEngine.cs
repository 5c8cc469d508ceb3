// Plain stand-in for Unity and TextMesh Pro: the members the scripts call, and Engine, the frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class HeaderAttribute(string header) : Attribute;
    public class RangeAttribute(float min, float max) : Attribute;
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z) { public static Vector3 zero => new(); }
    public class MonoBehaviour : Component;
    public class AudioClip : Object;
    public class Rigidbody2D : Component;
    public static class Time { public static float deltaTime; }
    public static class Application { public static void Quit() => Console.WriteLine("Quit"); }

    public class Object
    {
        public string name;
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
        /// <summary>
        /// Destroy here only deactivates the object and leaves it in Engine.Objects, unlike Unity,
        /// which removes it.
        /// </summary>
        public static void Destroy(Object target) => ((GameObject)target).SetActive(false);
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf = true, kept;
        public List<Component> components = new();

        public GameObject(string name)
        {
            (this.name, transform) = (name, new Transform { gameObject = this });
            Engine.Objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            foreach (var component in components.FindAll(component => component.started)) Engine.Send(component, value ? "OnEnable" : "OnDisable", null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public bool started;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position, localPosition;
        public List<Transform> children = new();
        public Transform GetChild(int index) => children[index];
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public void Play() => PlayOneShot(clip);
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("Playing " + clip.name);
    }

    public static class Random
    {
        static readonly System.Random random = new();
        public static float value => (float)random.NextDouble();
        public static float Range(float min, float max) => min + value * (max - min);
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Engine
    {
        public static List<GameObject> Objects = new();

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (var gameObject in Objects)
                foreach (var component in gameObject.components)
                    if (gameObject.activeSelf)
                    {
                        // Awake, OnEnable and Start all run on the first frame the object is
                        // active, unlike Unity, which calls Awake and OnEnable when the component
                        // is added to an active object.
                        if (!component.started) foreach (var method in new[] { "Awake", "OnEnable", "Start" }) Send(component, method, null);
                        component.started = true;
                        Send(component, "Update", null);
                    }
        }

        public static void Send(Component component, string method, object argument)
        {
            var info = component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            info?.Invoke(component, info.GetParameters().Length == 0 ? null : new[] { argument });
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            // Loading here only deactivates objects not marked kept and loads nothing, unlike
            // Unity, which destroys them and loads the scene.
            Engine.Objects.FindAll(gameObject => !gameObject.kept).ForEach(gameObject => gameObject.SetActive(false));
            Console.WriteLine("LoadScene " + sceneName);
        }

        public static void LoadScene(int sceneBuildIndex) => LoadScene("" + sceneBuildIndex);
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component { public string text; }
}
