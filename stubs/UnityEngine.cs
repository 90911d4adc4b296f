// Stands in for the Unity engine, which does not run here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Removes the object at once, whereas Unity delays destruction until after the current
        /// Update loop.
        /// </summary>
        public static void Destroy(GameObject o) => SceneManager.objects.Remove(o);
    }

    public class GameObject : Object
    {
        public string tag;
        public Transform transform = new();
        public List<Component> components = [];
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string method, float delay) => SceneManager.invokes.Add((Time.time + delay, this, method));
    }

    public class Transform
    {
        public Vector3 position;
        float angle;
        /// <summary>
        /// Only the y angle is kept, unlike Unity, which rotates about all three axes.
        /// </summary>
        public void Rotate(Vector3 euler) => angle += euler.y;
        public Vector3 TransformDirection(Vector3 d)
        {
            float a = angle * MathF.PI / 180, c = MathF.Cos(a), s = MathF.Sin(a);
            return new Vector3(d.x * c + d.z * s, d.y, d.z * c - d.x * s);
        }
    }

    public class Rigidbody : Component
    {
        public void MovePosition(Vector3 p) => transform.position = p;
    }

    public class Canvas : Component
    {
        /// <summary>
        /// Starts false here, while a component in Unity starts enabled.
        /// </summary>
        public bool enabled;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    }

    public enum KeyCode { A, D, Escape }

    public static class Time
    {
        public static float timeScale = 1, time;
        /// <summary>
        /// Fixed at 0.02 seconds scaled by timeScale, unlike Unity, where it follows the real frame
        /// time.
        /// </summary>
        public static float deltaTime => 0.02f * timeScale;
    }

    public static class Input
    {
        public static string[] held = [], heldBefore = [];
        public static bool GetKey(KeyCode key) => held.Contains(key + "");
        public static bool GetKeyDown(KeyCode key) => GetKey(key) && !heldBefore.Contains(key + "");
        public static bool GetMouseButton(int button) => held.Contains("Mouse" + button);
        public static float GetAxis(string axis) => axis == "Vertical" ? Held("W") - Held("S") : Held("D") - Held("A");
        static int Held(string key) => held.Contains(key) ? 1 : 0;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool isPlaying = true;
        public static void Quit() => isPlaying = false;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        public static List<(string name, Action build)> buildList = [];
        public static List<GameObject> objects = [];
        public static List<(float time, Component target, string method)> invokes = [];
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name) => LoadScene(buildList.FindIndex(s => s.name == name));
        public static void LoadScene(int index)
        {
            objects.Clear();
            invokes.Clear();
            active.name = buildList[index].name;
            buildList[index].build();
            Send("Start");
        }
        public static void Frame(string[] keys)
        {
            Input.heldBefore = Input.held;
            Input.held = keys;
            if (Time.timeScale > 0)
            {
                // FixedUpdate runs once per frame here, whereas Unity may run it zero or several
                // times per frame.
                Send("FixedUpdate");
            }
            Send("Update");
            Time.time += Time.deltaTime;
            var due = invokes.FindAll(i => i.time <= Time.time);
            invokes.RemoveAll(due.Contains);
            due.ForEach(i => Call(i.target, i.method));
        }
        public static void Send(string method) => objects.SelectMany(o => o.components).ToList().ForEach(c => Call(c, method));
        public static void Call(Component c, string method, params object[] args)
        {
            if (objects.Contains(c.gameObject))
            {
                c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.GetTypeArray(args))?.Invoke(c, args);
            }
        }
    }
}
