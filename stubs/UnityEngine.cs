// A plain stand-in for the Unity engine, not the engine: only the members that the game's scripts
// call, and the few that a host needs to drive them. It draws nothing and has no physics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 down => new Vector3(0, -1, 0);
    }

    public struct Quaternion { }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class GUIStyle { }

    public enum KeyCode { Escape, Space, P, DownArrow }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class Transform
    {
        public Vector3 position;

        // Moves along the world axes: the stand-in keeps no rotation.
        public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);
    }

    public class GameObject
    {
        static readonly List<GameObject> found = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public Transform transform = new Transform();

        public GameObject(string name) { this.name = name; found.Add(this); }

        public static GameObject Find(string name) => found.Find(o => o.name == name);

        public static void Destroy(GameObject obj) => found.Remove(obj);

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

        // Calls the message, private or not, on every component that has it, as Unity does.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public static class Screen
    {
        public static int width = 1920, height = 1080;
    }

    public static class Input
    {
        static KeyCode[] held = { }, before = { };
        static bool mouseHeld, mouseBefore;
        public static Vector3 mousePosition;

        // The host sets what is held for the frame; a key or button held the frame before is no longer down.
        public static void SetFrame(bool mouse, Vector3 position, params KeyCode[] keys)
        {
            before = held;
            mouseBefore = mouseHeld;
            held = keys;
            mouseHeld = mouse;
            mousePosition = position;
        }

        public static bool GetKeyDown(KeyCode key) => GetKey(key) && Array.IndexOf(before, key) < 0;
        public static bool GetKey(KeyCode key) => Array.IndexOf(held, key) >= 0;
        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
        public static bool GetMouseButtonDown(int button) => GetMouseButton(button) && !mouseBefore;
    }

    public static class Time
    {
        // Set by the host each frame, already scaled by timeScale.
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public static float GetFloat(string key) => floats.TryGetValue(key, out var value) ? value : 0;
        public static void SetFloat(string key, float value) => floats[key] = value;
        public static void DeleteAll() => floats.Clear();
    }

    public static class Application
    {
        // The level last asked for, for the host to load; it clears it once loaded.
        public static string levelToLoad;
        public static void LoadLevel(string name) => levelToLoad = name;
    }

    public static class GUI
    {
        // What was drawn, for the host to read and clear each frame.
        public static readonly List<string> labels = new List<string>();
        public static void Label(Rect position, string text, GUIStyle style) => labels.Add(text);
    }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => false;
    }
}
