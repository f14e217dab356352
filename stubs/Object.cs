// Stand-in for the engine's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Debug): only the members the game's scripts call. See the README.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public string name
        {
            get { return this is Component component ? component.gameObject.name : objectName; }
            set { if (this is Component component) component.gameObject.name = value; else objectName = value; }
        }

        /// <summary>
        /// Equality here is by reference alone, whereas Unity's == also reports a destroyed object
        /// as equal to null.
        /// </summary>
        public static bool operator ==(Object a, Object b) { return ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !ReferenceEquals(a, b); }
        /// <summary>
        /// In this stub an object is true whenever its reference is not null; in Unity a destroyed
        /// object also converts to false.
        /// </summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component
        {
            T component = (T) System.Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour) Engine.behaviours.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found) return found;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Light light { get { return GetComponent<Light>(); } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log(message == null ? "Null" : message.ToString()); }
    }
}
