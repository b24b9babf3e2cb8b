// Stand-in for the Unity engine (not Unity's code): keys, mouse and the camera that maps the mouse
// into the world. The host presses keys and mouse buttons; Engine.RunFrame ends their frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Tab,
        Space,
        Q
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly bool[] held = new bool[3];
        static readonly bool[] heldBefore = new bool[3];

        /// <summary>Screen pixels; the host sets it.</summary>
        public static Vector3 mousePosition { get; set; }

        /// <summary>For a host: the key reads as pressed in the next frame only.</summary>
        public static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
        }

        /// <summary>For a host: holds or releases a mouse button from the next frame on.</summary>
        public static void SetMouseButton(int button, bool down)
        {
            held[button] = down;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        public static bool GetMouseButton(int button)
        {
            return held[button];
        }

        public static bool GetMouseButtonDown(int button)
        {
            return held[button] && !heldBefore[button];
        }

        public static bool GetMouseButtonUp(int button)
        {
            return !held[button] && heldBefore[button];
        }

        internal static void EndFrame()
        {
            keysDown.Clear();
            held.CopyTo(heldBefore, 0);
        }

        internal static void Reset()
        {
            EndFrame();
            System.Array.Clear(held);
            System.Array.Clear(heldBefore);
            mousePosition = Vector3.zero;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.Live<Camera>())
                    if (c.tag == "MainCamera")
                        return c;
                return null;
            }
        }

        /// <summary>One world unit a pixel, offset by the camera's position.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3(position.x + transform.position.x, position.y + transform.position.y, position.z);
        }
    }
}
