// Stand-in for the Unity engine (not Unity's code): box colliders, collisions and the point ray of
// Physics2D. Engine.RunFrame sends the trigger and collision messages.
namespace UnityEngine
{
    /// <summary>A 2D collider; its box is one unit square, centred on its transform, and ignores scale.</summary>
    public abstract class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        internal abstract Vector2 box { get; }
    }

    public class BoxCollider2D : Collider2D
    {
        internal override Vector2 box { get { return new Vector2(1, 1); } }
    }

    /// <summary>The 3D collider that inventory items carry; only its x and y extent counts.</summary>
    public abstract class Collider : Behaviour
    {
        public bool isTrigger { get; set; }
        internal abstract Vector2 box { get; }
    }

    public class BoxCollider : Collider
    {
        internal override Vector2 box { get { return new Vector2(1, 1); } }
    }

    public class Collision2D
    {
        internal Collision2D(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; }
    }

    public struct RaycastHit2D
    {
        internal RaycastHit2D(Collider2D hit)
        {
            collider = hit;
        }

        public Collider2D collider { get; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }

        public static implicit operator bool(RaycastHit2D hit)
        {
            return hit.collider != null;
        }
    }

    public static class Physics2D
    {
        /// <summary>Only the point test of a ray: the first live 2D collider whose box holds origin.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            foreach (Collider2D c in Engine.Live<Collider2D>())
                if (Engine.Holds(c.transform.position, c.box, origin.x, origin.y))
                    return new RaycastHit2D(c);
            return default(RaycastHit2D);
        }
    }
}
