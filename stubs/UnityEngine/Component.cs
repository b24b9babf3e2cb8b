// Stand-in for the Unity engine (not Unity's code): Component, Transform, Behaviour and the
// coroutines of MonoBehaviour.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public override string name
        {
            get { return gameObject.name; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>Positions follow the parent; there is no rotation, and scale does not reach children.</summary>
    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform()
        {
        }

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        /// <summary>Setting the parent keeps the world position, as Unity does.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                if ((object)parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if ((object)value != null)
                    value.children.Add(this);
                position = world;
            }
        }

        /// <summary>A direct child by name, active or not.</summary>
        public Transform Find(string name)
        {
            // A name with slashes is compared whole here, while Unity's Transform.Find reads it as
            // a path down through nested children.
            foreach (Transform child in children)
                if (child.name == name)
                    return child;
            return null;
        }

        public void Translate(float x, float y, float z)
        {
            localPosition = localPosition + new Vector3(x, y, z);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal bool stopped;
        internal double waitUntil;
        internal int readyFrame;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine, null);
        }

        /// <summary>Starts the method of that name, whatever its access.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            if (!gameObject.activeInHierarchy)
                return Engine.StartCoroutine(this, null, methodName);
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                System.Console.Error.WriteLine("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return Engine.StartCoroutine(this, (IEnumerator)method.Invoke(this, null), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in coroutines)
                if (c.methodName == methodName)
                    c.stopped = true;
        }
    }
}
