using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds each test's scene in code, as a scene file would, and runs it through the stand-in.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset("Menu", "L1 Fnl", "L2");
    }

    /// <summary>Adds T to a new object and gives each unset public object field an object of its own.</summary>
    protected static T Make<T>(string name = null) where T : MonoBehaviour, new()
    {
        T script = new GameObject(name ?? typeof(T).Name).AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) != null)
                continue;
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Transform))
                field.SetValue(script, new GameObject(field.Name).transform);
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType).Invoke(new GameObject(field.Name), null));
        }
        return script;
    }

    /// <summary>A new object with that tag and a box collider at x.</summary>
    protected static GameObject Body(string tag, float x, bool trigger = false)
    {
        GameObject body = new GameObject(tag) { tag = tag };
        body.AddComponent<BoxCollider2D>().isTrigger = trigger;
        body.transform.position = new Vector3(x, 0, 0);
        return body;
    }

    /// <summary>Makes the script's own object a trigger zone at the origin.</summary>
    protected static T Zone<T>(T script) where T : Component
    {
        script.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
        return script;
    }

    /// <summary>Runs frames of a sixtieth of a second for that long.</summary>
    protected static void Run(float seconds)
    {
        for (int i = 0; i < System.Math.Round(seconds * 60); i++)
            Engine.RunFrame(1f / 60);
    }
}
