// Stand-in for the Unity engine (not Unity's code): the host side that Unity's player would be. A
// host builds a scene with new GameObject and AddComponent, sets the fields a scene would set, then
// runs it frame by frame with RunFrame.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        const double Epsilon = 1e-5;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string activeScene;
        internal static string pendingScene;
        static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<KeyValuePair<System.Type, string>, MethodInfo> handlers = new Dictionary<KeyValuePair<System.Type, string>, MethodInfo>();
        static HashSet<(Component, Component)> touching = new HashSet<(Component, Component)>();
        static HashSet<Component> underMouse = new HashSet<Component>();
        static readonly Dictionary<Transform, Vector3> framePositions = new Dictionary<Transform, Vector3>();
        static double time;
        static int frame;

        /// <summary>Scene names in build order, as Unity's build settings list them; Reset sets them.</summary>
        internal static readonly List<string> BuildScenes = new List<string>();
        public static bool QuitRequested { get; internal set; }
        public static string OpenedUrl { get; internal set; }

        /// <summary>Clears every object, setting and input, and makes the first of buildScenes active.</summary>
        public static void Reset(params string[] buildScenes)
        {
            foreach (GameObject go in objects.ToArray())
                DestroyNow(go);
            running.Clear();
            doomed.Clear();
            touching.Clear();
            underMouse.Clear();
            time = 0;
            frame = 0;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Input.Reset();
            PlayerPrefs.DeleteAll();
            QualitySettings.SetQualityLevel(0);
            QuitRequested = false;
            OpenedUrl = null;
            BuildScenes.Clear();
            BuildScenes.AddRange(buildScenes);
            activeScene = buildScenes.Length > 0 ? buildScenes[0] : null;
            pendingScene = null;
        }

        /// <summary>
        /// Runs one frame of that many seconds: Awake and Start of new behaviours, Update, coroutines,
        /// trigger, collision and mouse messages, then due destroys and a pending scene load.
        /// </summary>
        public static void RunFrame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            framePositions.Clear();
            foreach (GameObject go in objects)
                framePositions[go.transform] = go.transform.position;
            StartNew();
            foreach (MonoBehaviour b in Behaviours())
                if (b.started && b.enabled && Alive(b))
                    Call(b, "Update");
            foreach (Coroutine c in running.ToArray())
                if (!c.stopped && frame >= c.readyFrame && time + Epsilon >= c.waitUntil)
                    Step(c);
            running.RemoveAll(c => c.stopped);
            StartNew();
            // Trigger, collision and mouse messages come after Update and the coroutines here,
            // while Unity sends them before Update. An Update that reads what OnTriggerEnter2D or
            // OnMouseDown set sees it one frame later than it would in Unity.
            Touches();
            Mouse();
            foreach (KeyValuePair<Object, double> d in doomed.ToArray())
            {
                if (d.Value <= time + Epsilon)
                {
                    doomed.Remove(d);
                    DestroyNow(d.Key);
                }
            }
            if (pendingScene != null)
            {
                foreach (GameObject go in objects.ToArray())
                    if (go.transform.parent == null && !go.keepOnLoad)
                        DestroyNow(go);
                activeScene = pendingScene;
                pendingScene = null;
            }
            Input.EndFrame();
        }

        internal static List<T> Live<T>() where T : Behaviour
        {
            List<T> live = new List<T>();
            foreach (GameObject go in objects)
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is T t && t.enabled)
                            live.Add(t);
            return live;
        }

        internal static bool Holds(Vector3 centre, Vector2 size, float x, float y)
        {
            return System.Math.Abs(x - centre.x) <= size.x / 2 && System.Math.Abs(y - centre.y) <= size.y / 2;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                System.Console.Error.WriteLine("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            owner.coroutines.Add(c);
            running.Add(c);
            Step(c);
            return c;
        }

        /// <summary>Stops the coroutines of every behaviour on go and its children.</summary>
        internal static void StopCoroutines(GameObject go)
        {
            foreach (Component c in go.components)
            {
                MonoBehaviour b = c as MonoBehaviour;
                if ((object)b == null)
                    continue;
                foreach (Coroutine routine in b.coroutines)
                    routine.stopped = true;
                b.coroutines.Clear();
            }
            foreach (Transform child in go.transform.children)
                StopCoroutines(child.gameObject);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            doomed.Add(new KeyValuePair<Object, double>(obj, time + t));
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
                return;
            Component component = obj as Component;
            if ((object)component != null)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
                if (component is MonoBehaviour b)
                    foreach (Coroutine routine in b.coroutines)
                        routine.stopped = true;
                return;
            }
            GameObject go = (GameObject)obj;
            foreach (Transform child in go.transform.children.ToArray())
                DestroyNow(child.gameObject);
            StopCoroutines(go);
            Transform parent = go.transform.parent;
            if ((object)parent != null)
                parent.children.Remove(go.transform);
            foreach (Component c in go.components)
                c.destroyed = true;
            go.destroyed = true;
            objects.Remove(go);
        }

        static bool Alive(MonoBehaviour b)
        {
            return !b.destroyed && b.gameObject.activeInHierarchy;
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> all = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour b)
                        all.Add(b);
            return all;
        }

        /// <summary>Awake for every behaviour newly on an active object, then Start for each enabled one.</summary>
        static void StartNew()
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                if (!b.awoken && Alive(b))
                {
                    b.awoken = true;
                    Call(b, "Awake");
                }
            }
            foreach (MonoBehaviour b in Behaviours())
            {
                if (b.awoken && !b.started && b.enabled && Alive(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
        }

        static void Step(Coroutine c)
        {
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (System.Exception e)
            {
                Log(e, c.owner, c.methodName);
                more = false;
            }
            if (!more || c.stopped)
            {
                c.stopped = true;
                c.owner.coroutines.Remove(c);
                return;
            }
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.waitUntil = time + (wait != null ? wait.seconds : 0);
            c.readyFrame = frame + 1;
        }

        /// <summary>Calls the method of that name, whatever its access; an exception is printed, as Unity logs it.</summary>
        static void Call(MonoBehaviour b, string message, params object[] args)
        {
            KeyValuePair<System.Type, string> key = new KeyValuePair<System.Type, string>(b.GetType(), message);
            MethodInfo method;
            if (!handlers.TryGetValue(key, out method))
            {
                for (System.Type t = b.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == message && m.GetParameters().Length == args.Length)
                            method = m;
                handlers[key] = method;
            }
            if (method == null)
                return;
            try
            {
                method.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Log(e.InnerException, b, message);
            }
        }

        static void Log(System.Exception e, MonoBehaviour b, string message)
        {
            System.Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + " (" + b.GetType().Name + "." + message + ")");
        }

        static void Send(GameObject go, string message, params object[] args)
        {
            if (!go || !go.activeInHierarchy)
                return;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour b)
                    Call(b, message, args);
        }

        static Vector2 Box(Component c)
        {
            return c is Collider2D ? ((Collider2D)c).box : ((Collider)c).box;
        }

        static bool Trigger(Component c)
        {
            return c is Collider2D ? ((Collider2D)c).isTrigger : ((Collider)c).isTrigger;
        }

        static void AddTouching(List<Component> colliders, HashSet<(Component, Component)> pairs)
        {
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Component a = colliders[i], b = colliders[j];
                    if (a.gameObject != b.gameObject && Overlap(a, b, a.transform.position, b.transform.position))
                        pairs.Add((a, b));
                }
            }
        }

        static void Tell((Component, Component) pair, string message)
        {
            Send(pair.Item1.gameObject, message, pair.Item2);
            Send(pair.Item2.gameObject, message, pair.Item1);
        }

        /// <summary>Where the collider's object stood at the start of the frame; where it stands, if it is new.</summary>
        static Vector3 StartOf(Component c)
        {
            Vector3 start;
            return framePositions.TryGetValue(c.transform, out start) ? start : c.transform.position;
        }

        static bool Overlap(Component a, Component b, Vector3 pa, Vector3 pb)
        {
            Vector2 sa = Box(a), sb = Box(b);
            return System.Math.Abs(pa.x - pb.x) < (sa.x + sb.x) / 2 && System.Math.Abs(pa.y - pb.y) < (sa.y + sb.y) / 2;
        }

        /// <summary>
        /// Trigger messages for overlapping pairs where either is a trigger, OnCollisionEnter2D where
        /// neither is; two solid 2D boxes that come to overlap go back to where they stood at the frame's start.
        /// </summary>
        static void Touches()
        {
            HashSet<(Component, Component)> now = new HashSet<(Component, Component)>();
            AddTouching(new List<Component>(Live<Collider2D>()), now);
            AddTouching(new List<Component>(Live<Collider>()), now);
            foreach ((Component, Component) pair in now)
            {
                string kind = pair.Item1 is Collider2D ? "2D" : "";
                bool before = touching.Contains(pair);
                // No Rigidbody is needed for these messages here, unlike Unity, where contact and
                // trigger messages need one on at least one of the two objects.
                if (Trigger(pair.Item1) || Trigger(pair.Item2))
                {
                    Tell(pair, (before ? "OnTriggerStay" : "OnTriggerEnter") + kind);
                }
                else if (kind == "2D")
                {
                    // Solid pairs get only OnCollisionEnter2D, once on entry, and two solid 3D
                    // colliders get no message at all. Unity also sends OnCollisionStay2D and
                    // OnCollisionExit2D, and OnCollisionEnter for 3D pairs.
                    if (!before)
                    {
                        Send(pair.Item1.gameObject, "OnCollisionEnter2D", new Collision2D(pair.Item2.gameObject));
                        Send(pair.Item2.gameObject, "OnCollisionEnter2D", new Collision2D(pair.Item1.gameObject));
                    }
                    // Unity's physics would push the bodies apart instead. Here a pair that
                    // already overlapped at the frame's start is left where it is.
                    if (!Overlap(pair.Item1, pair.Item2, StartOf(pair.Item1), StartOf(pair.Item2)))
                    {
                        pair.Item1.transform.position = StartOf(pair.Item1);
                        pair.Item2.transform.position = StartOf(pair.Item2);
                    }
                }
            }
            foreach ((Component, Component) pair in touching)
                if (!now.Contains(pair) && (Trigger(pair.Item1) || Trigger(pair.Item2)))
                    Tell(pair, "OnTriggerExit" + (pair.Item1 is Collider2D ? "2D" : ""));
            touching = now;
        }

        /// <summary>OnMouseEnter for colliders newly under the mouse, OnMouseDown on a press of button 0.</summary>
        static void Mouse()
        {
            Camera cam = Camera.main;
            Vector3 point = cam ? cam.ScreenToWorldPoint(Input.mousePosition) : Input.mousePosition;
            List<Component> under = new List<Component>();
            foreach (Component c in Live<Collider2D>())
                if (Holds(c.transform.position, Box(c), point.x, point.y))
                    under.Add(c);
            foreach (Component c in Live<Collider>())
                if (Holds(c.transform.position, Box(c), point.x, point.y))
                    under.Add(c);
            // No OnMouseOver, OnMouseExit, OnMouseUp or OnMouseDrag is sent here, though Unity
            // sends them.
            foreach (Component c in under)
                if (!underMouse.Contains(c))
                    Send(c.gameObject, "OnMouseEnter");
            if (Input.GetMouseButtonDown(0))
            {
                List<GameObject> clicked = new List<GameObject>();
                foreach (Component c in under)
                    if (!clicked.Contains(c.gameObject))
                        clicked.Add(c.gameObject);
                // Every object whose box holds the point gets OnMouseDown, in list order. Unity
                // sends it only to the object whose collider the mouse ray hits nearest.
                foreach (GameObject go in clicked)
                    Send(go, "OnMouseDown");
            }
            underMouse = new HashSet<Component>(under);
        }
    }
}
