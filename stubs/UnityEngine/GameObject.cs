// Stand-in for the Unity engine (not Unity's code): GameObject, its components, activation and
// lookups by name and tag.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return active; } }

        /// <summary>False while this object or any of its parents is inactive.</summary>
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            // Awake and Start wait for the next RunFrame here, while Unity calls Awake inside
            // AddComponent when the object is active.
            components.Add(component);
            return component;
        }

        /// <summary>Like Unity, refuses a type that is neither a Component nor an interface.</summary>
        public T GetComponent<T>()
        {
            if (!typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsInterface)
                throw new System.ArgumentException("GetComponent requires that the requested component '" + typeof(T).Name + "' derives from MonoBehaviour or Component or is an interface.");
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (!value && activeInHierarchy)
                Engine.StopCoroutines(this);
            // No OnEnable or OnDisable message is sent on a change here, unlike Unity.
            active = value;
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
                if (go.activeInHierarchy && go.name == name)
                    return go;
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in Engine.objects)
                if (go.activeInHierarchy && go.tag == tag)
                    return go;
            return null;
        }
    }
}
