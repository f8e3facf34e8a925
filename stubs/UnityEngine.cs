// Stand-in for the Unity engine: only what src/ and example/ call.
global using Vector2 = UnityEngine.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

    public record struct Vector3(float x, float y)
    {
        public static Vector3 right => new(1, 0);
        public static Vector3 left => new(-1, 0);
        public static Vector3 up => new(0, 1);
        public static Vector3 down => new(0, -1);

        public static Vector3 operator *(Vector3 vector, float factor) => new(vector.x * factor, vector.y * factor);
    }

    public struct Quaternion { public static Quaternion identity; }

    public class Object
    {
        public string name;

        /// <summary>
        /// Copies only the name and position and no components, whereas Unity clones the whole
        /// object with its components.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
            new GameObject(original.name + "(Clone)") { transform = { position = position } };
    }

    public class GameObject : Object
    {
        public Transform transform = new();
        private readonly List<MonoBehaviour> components = new();

        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(Vector3 translation) => position = new(position.x + translation.x, position.y + translation.y);
    }

    public class Collider2D
    {
        public GameObject gameObject;
    }

    public static class Time
    {
        public static float time, deltaTime;
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action[] buildList;
        public static readonly List<GameObject> objects = new();

        /// <summary>
        /// Clears and rebuilds at once, during the caller's own frame, unlike Unity, which loads
        /// the scene on the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            objects.Clear();
            buildList[sceneBuildIndex]();
        }
    }
}
