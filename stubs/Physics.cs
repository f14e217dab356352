// Stand-in for the engine's physics queries: rays against the boxes of BoxColliders. Nothing is
// simulated.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        internal readonly Vector3 origin, direction;

        internal Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    public static class Physics
    {
        /// <summary>The nearest box among enabled colliders of active objects that the ray crosses.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            float nearest = float.PositiveInfinity;
            foreach (GameObject gameObject in Engine.objects)
            {
                // Only a BoxCollider can be hit here, unlike Unity, where a collider of any type
                // can be hit.
                BoxCollider box = gameObject.GetComponent<BoxCollider>();
                if (box == null || !box.enabled || !gameObject.activeInHierarchy) continue;
                float distance = Entry(box, ray);
                if (distance < nearest)
                {
                    nearest = distance;
                    hitInfo.collider = box;
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>Distance along the ray to where it enters the box (slab test in the box's own space), or infinity.</summary>
        static float Entry(BoxCollider box, Ray ray)
        {
            Quaternion toLocal = box.transform.rotation.inverse;
            Vector3 origin = toLocal * (ray.origin - box.transform.position);
            Vector3 direction = toLocal * ray.direction;
            float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z }, half = { box.size.x / 2, box.size.y / 2, box.size.z / 2 };
            // Because near starts at 0, a ray that starts inside a box hits it at distance 0 here,
            // while Unity ignores colliders that contain the ray's origin.
            float near = 0f, far = float.PositiveInfinity;
            for (int axis = 0; axis < 3; axis++)
            {
                if (d[axis] == 0f)
                {
                    if (Math.Abs(o[axis]) > half[axis]) return float.PositiveInfinity;
                    continue;
                }
                float t1 = (-half[axis] - o[axis]) / d[axis], t2 = (half[axis] - o[axis]) / d[axis];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            return near <= far ? near : float.PositiveInfinity;
        }
    }
}
