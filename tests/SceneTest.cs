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

    /// <summary>Adds T to a new object, wired.</summary>
    protected static T Make<T>(string name = null) where T : MonoBehaviour, new()
    {
        return Wire(new GameObject(name ?? typeof(T).Name).AddComponent<T>());
    }

    protected static MonoBehaviour Make(System.Type type)
    {
        return Wire((MonoBehaviour)Add(new GameObject(type.Name), type));
    }

    static Component Add(GameObject obj, System.Type type)
    {
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(obj, null);
    }

    /// <summary>
    /// Gives each unset public object field of script an active object of its own, and each string
    /// field a value, both named after the field.
    /// </summary>
    protected static T Wire<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) != null)
                continue;
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Transform))
                field.SetValue(script, new GameObject(field.Name).transform);
            else if (field.FieldType == typeof(string))
                field.SetValue(script, field.Name);
            else if (field.FieldType == typeof(AudioClip))
                field.SetValue(script, new AudioClip { name = field.Name });
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, Add(new GameObject(field.Name), field.FieldType));
        }
        return script;
    }

    /// <summary>The value of a public field by name.</summary>
    protected static T Get<T>(object script, string field)
    {
        return (T)script.GetType().GetField(field).GetValue(script);
    }

    /// <summary>Whether the script's own object, slot 0 and each of its object fields are on.</summary>
    protected static string States(MonoBehaviour script, GetKey inventory)
    {
        string states = script.gameObject.activeSelf + " " + inventory.key[0].activeSelf;
        foreach (FieldInfo field in script.GetType().GetFields())
            if (field.FieldType == typeof(GameObject))
                states += " " + field.Name + "=" + ((GameObject)field.GetValue(script)).activeSelf;
        return states;
    }

    /// <summary>
    /// Checks a rule that switches target by the state of other objects: with the fields named in
    /// off switched off and target set to before, one frame leaves target at after.
    /// </summary>
    protected static void CheckRule(System.Type type, string off, string target, bool before, bool after)
    {
        MonoBehaviour rule = Make(type);
        foreach (string field in off.Split(',', System.StringSplitOptions.RemoveEmptyEntries))
            Get<GameObject>(rule, field).SetActive(false);
        Get<GameObject>(rule, target).SetActive(before);
        Run(1f / 60);
        Assert.Equal(after, Get<GameObject>(rule, target).activeSelf);
    }

    /// <summary>An inventory whose slots and their highlights start off.</summary>
    protected static GetKey Inventory(int slots = 2)
    {
        GetKey inventory = new GameObject("Inventory").AddComponent<GetKey>();
        inventory.key = new GameObject[slots];
        inventory.ImgEnabled = new GameObject[slots];
        inventory.KeyEnabled = new bool[slots];
        for (int i = 0; i < slots; i++)
        {
            inventory.key[i] = new GameObject("Slot" + i);
            inventory.key[i].SetActive(false);
            inventory.ImgEnabled[i] = new GameObject("Highlight" + i);
            inventory.ImgEnabled[i].SetActive(false);
        }
        return inventory;
    }

    /// <summary>
    /// The tap-to-move player at x, with its Animator and a solid box, and a main camera at the origin;
    /// a GameManager must exist. Made last, so a tap on a thing it stands on finds the thing first.
    /// </summary>
    protected static player Player(float x)
    {
        if (!Camera.main)
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        GameObject body = Body("Player", x);
        player walker = body.AddComponent<player>();
        walker._PlayerAnim = body.AddComponent<Animator>();
        walker.DownTouch = -0.25f;
        walker.UpTouch = 0.25f;
        return walker;
    }

    /// <summary>Mouse button 0 down at that screen point for one frame, then up for one.</summary>
    protected static void Tap(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Input.SetMouseButton(0, true);
        Engine.RunFrame(1f / 60);
        Input.SetMouseButton(0, false);
        Engine.RunFrame(1f / 60);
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

    /// <summary>Runs that long and returns the exceptions the scripts threw, as the stand-in prints them.</summary>
    protected static string Errors(float seconds)
    {
        System.IO.TextWriter console = System.Console.Error;
        System.IO.StringWriter errors = new System.IO.StringWriter();
        System.Console.SetError(errors);
        Run(seconds);
        System.Console.SetError(console);
        return errors.ToString();
    }

    /// <summary>Runs frames of a sixtieth of a second for that long.</summary>
    protected static void Run(float seconds)
    {
        for (int i = 0; i < System.Math.Round(seconds * 60); i++)
            Engine.RunFrame(1f / 60);
    }
}
