// Stand-in for the Unity engine: only the UnityEngine members that src/ calls, and what the example player needs.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class Component { public GameObject gameObject; }
    public class MonoBehaviour : Component { }
    public class SpriteRenderer : Component { public Sprite sprite; }
    public class Sprite { public string name; }
    public class GUISkin { }
    public record struct Rect(float x, float y, float width, float height);
    /// <summary>
    /// Fixed sizes in this stub, where Unity reports the real screen size.
    /// </summary>
    public static class Screen { public static int width = 800, height = 600; }
    public static class Time { public static float time; }
    public record WaitForSeconds(float seconds);

    public class GameObject {
        public static List<GameObject> scene = new();
        public string name;
        public List<Component> components = new();

        public GameObject(string name) {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.Find(g => g.name == name);
        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        public T GetComponent<T>() where T : Component => (T) GetComponent(typeof(T));

        public T AddComponent<T>() where T : Component, new() {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
    }

    public static class GUI {
        public static GUISkin skin;
        /// <summary>
        /// Prints the text to the console and ignores the position, unlike Unity, which draws the
        /// label on screen.
        /// </summary>
        public static void Label(Rect position, string text) => Console.WriteLine(text);
    }

    public static class Application {
        // Set by the player, which loads the named scene at the end of the frame.
        public static Action<string> loader;
        public static void LoadLevel(string name) => loader(name);
    }
}
