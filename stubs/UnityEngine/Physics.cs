// Stand-in for the Unity engine (not Unity's code): simple physics on axis-aligned boxes. Each
// collider is taken as its world box; raycasts and sphere casts hit the nearest enabled one (not
// layer 2, not one the ray starts in), rigidbodies fall and rest on solid colliders, and
// OnTriggerEnter/Exit and OnCollisionStay/Exit are sent as Unity sends them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public struct Bounds
    {
        public Vector3 center, extents;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size / 2; }
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;
        public Vector3 size => extents * 2;
        public bool Intersects(Bounds b) =>
            min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
        public bool Contains(Vector3 p) =>
            p.x > min.x && p.x < max.x && p.y > min.y && p.y < max.y && p.z > min.z && p.z < max.z;
        public Bounds Expanded(float by) => new Bounds(center, size + Vector3.one * (2 * by));
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        internal virtual Vector3 LocalSize => Vector3.one;
        internal virtual Vector3 LocalCenter => Vector3.zero;
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                // Rotation moves the centre but not the extents, so a rotated collider keeps its
                // unrotated box, whereas Unity's bounds enclose the rotated shape.
                return new Bounds(transform.position + transform.rotation * Vector3.Scale(LocalCenter, s),
                    Abs(Vector3.Scale(LocalSize, s)));
            }
        }
        static Vector3 Abs(Vector3 v) => new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (var t = transform; t != null; t = t.parent)
                {
                    var r = t.GetComponent<Rigidbody>();
                    if (r != null) return r;
                }
                return null;
            }
        }
        internal bool Live => enabled && gameObject.activeInHierarchy;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
        internal override Vector3 LocalSize => size;
        internal override Vector3 LocalCenter => center;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        /// <summary>
        /// Scaled per axis through bounds, so a non-uniform scale gives a stretched box, whereas
        /// Unity scales the radius by the largest axis.
        /// </summary>
        internal override Vector3 LocalSize => Vector3.one * (2 * radius);
        internal override Vector3 LocalCenter => center;
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
        internal override Vector3 LocalSize => new Vector3(2 * radius, Math.Max(height, 2 * radius), 2 * radius);
        internal override Vector3 LocalCenter => center;
    }

    public class MeshCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 LocalSize => size;
    }

    public class CharacterJoint : Component
    {
        public bool enablePreprocessing = true;
        public bool enableProjection;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        /// <summary>
        /// Never applied in Step, so bodies never turn, unlike Unity.
        /// </summary>
        public Vector3 angularVelocity;
        public bool useGravity = true;
        public bool isKinematic;
        /// <summary>
        /// Ignored here, since PushOut moves a body out of an overlap in one step however deep it
        /// is, whereas Unity caps the speed of that push with this value.
        /// </summary>
        public float maxDepenetrationVelocity = 10;
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }
        public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
        /// <summary>
        /// Velocity changes at once and there is no mass, so Impulse acts as VelocityChange and
        /// Force as Acceleration, whereas Unity divides Force and Impulse by mass and applies them
        /// at the next physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Impulse: velocity += force; break;
                case ForceMode.VelocityChange: velocity += force; break;
                case ForceMode.Force: velocity += force * Time.fixedDeltaTime; break;
                default: velocity += force * Time.fixedDeltaTime; break;
            }
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public Vector3 normal { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider == null ? null : (collider.attachedRigidbody?.transform ?? collider.transform);
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject => collider.attachedRigidbody?.gameObject ?? collider.gameObject;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        const int IgnoreRaycastLayer = 2;
        static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
        static HashSet<(Collider, Collider)> triggerPairs = new HashSet<(Collider, Collider)>();
        static HashSet<(Collider, Collider)> touchPairs = new HashSet<(Collider, Collider)>();

        internal static void Reset()
        {
            gravity = new Vector3(0, -9.81f, 0);
            ignored.Clear(); triggerPairs.Clear(); touchPairs.Clear();
        }

        // Every collider of the scene, gathered again only when objects or components were added;
        // each query keeps the enabled ones on active objects.
        static List<Collider> colliders = new List<Collider>();
        static int collidersVersion = -1;
        static List<Collider> All()
        {
            if (collidersVersion != Engine.version)
            {
                colliders = Engine.objects.SelectMany(g => g.components.OfType<Collider>()).ToList();
                collidersVersion = Engine.version;
            }
            return colliders.Where(c => c.Live).ToList();
        }

        public static void IgnoreCollision(Collider a, Collider b, bool ignore = true)
        {
            if (ignore) { ignored.Add((a, b)); ignored.Add((b, a)); }
            else { ignored.Remove((a, b)); ignored.Remove((b, a)); }
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance = float.PositiveInfinity, int layerMask = -5)
            => SphereCast(origin, 0, direction, out hit, maxDistance, layerMask);
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = -5)
            => Raycast(origin, direction, out _, maxDistance, layerMask);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance = float.PositiveInfinity, int layerMask = -5)
            => Raycast(ray.origin, ray.direction, out hit, maxDistance, layerMask);

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hit, float maxDistance = float.PositiveInfinity, int layerMask = -5)
        {
            hit = default;
            Vector3 dir = direction.normalized;
            float best = float.PositiveInfinity;
            foreach (var c in All())
            {
                // Layer 2 is skipped even when layerMask includes it, whereas in Unity only the
                // default mask leaves it out.
                if (c.gameObject.layer == IgnoreRaycastLayer || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Bounds b = c.bounds.Expanded(radius);
                // A collider the cast starts in or on (within 0.01) is not hit.
                if (b.Expanded(0.01f).Contains(origin)) continue;
                if (Slab(origin, dir, b, out float t, out Vector3 n) && t <= maxDistance && t < best)
                {
                    best = t;
                    hit = new RaycastHit { collider = c, distance = t, point = origin + dir * t, normal = n };
                }
            }
            return hit.collider != null;
        }

        static bool Slab(Vector3 o, Vector3 d, Bounds b, out float tHit, out Vector3 normal)
        {
            float tmin = 0, tmax = float.PositiveInfinity; int axis = -1;
            tHit = 0; normal = Vector3.zero;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < b.min[i] || o[i] > b.max[i]) return false;
                    continue;
                }
                float t1 = (b.min[i] - o[i]) / d[i], t2 = (b.max[i] - o[i]) / d[i];
                if (t1 > t2) (t1, t2) = (t2, t1);
                if (t1 > tmin) { tmin = t1; axis = i; }
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            tHit = tmin;
            if (axis >= 0) { var n = Vector3.zero; n[axis] = -Math.Sign(d[axis]); normal = n; }
            return true;
        }

        /// <summary>One fixed step: bodies move and rest, then trigger and collision messages go out.</summary>
        internal static void Step(float dt)
        {
            var colliders = All();
            var bodies = Engine.objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Rigidbody>()).Where(r => r != null).ToList();
            foreach (var body in bodies)
            {
                if (body.isKinematic) continue;
                if (body.useGravity) body.velocity += gravity * dt;
                body.transform.position += body.velocity * dt;
                foreach (var own in colliders.Where(c => !c.isTrigger && c.attachedRigidbody == body))
                    foreach (var other in colliders)
                    {
                        if (other.isTrigger || other.attachedRigidbody == body || ignored.Contains((own, other))) continue;
                        // Two non-kinematic bodies pass through each other here, whereas Unity
                        // pushes them apart.
                        if (other.attachedRigidbody != null && !other.attachedRigidbody.isKinematic) continue;
                        PushOut(body, own, other);
                    }
            }

            var nowTriggers = new HashSet<(Collider, Collider)>();
            var nowTouches = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    // Pairs of two kinematic bodies still get collision messages here, whereas
                    // Unity sends collision messages only when at least one body is non-kinematic.
                    if (ra == null && rb == null || ra == rb) continue;
                    if (a.isTrigger || b.isTrigger)
                    {
                        if (a.bounds.Intersects(b.bounds)) nowTriggers.Add((a, b));
                    }
                    else if (!ignored.Contains((a, b)) && a.bounds.Expanded(0.01f).Intersects(b.bounds))
                        nowTouches.Add((a, b));
                }

            foreach (var p in nowTriggers.Where(p => !triggerPairs.Contains(p)).ToList()) Trigger("OnTriggerEnter", p);
            foreach (var p in triggerPairs.Where(p => !nowTriggers.Contains(p)).ToList()) Trigger("OnTriggerExit", p);
            foreach (var p in nowTouches) Collide(touchPairs.Contains(p) ? "OnCollisionStay" : "OnCollisionEnter", p);
            foreach (var p in touchPairs.Where(p => !nowTouches.Contains(p)).ToList()) Collide("OnCollisionExit", p);
            triggerPairs = nowTriggers;
            touchPairs = nowTouches;
        }

        static void PushOut(Rigidbody body, Collider own, Collider other)
        {
            Bounds a = own.bounds, b = other.bounds;
            if (!a.Intersects(b)) return;
            float up = b.max.y - a.min.y, down = a.max.y - b.min.y;
            float right = b.max.x - a.min.x, left = a.max.x - b.min.x;
            float fwd = b.max.z - a.min.z, back = a.max.z - b.min.z;
            float m = new[] { up, down, right, left, fwd, back }.Min();
            var v = body.velocity;
            if (m == up)
            {
                body.transform.position += new Vector3(0, up, 0);
                if (v.y < 0) v.y = 0;
                // Resting on a surface: friction (0.6) slows the sliding body.
                float slide = (float)Math.Sqrt(v.x * v.x + v.z * v.z), slow = 0.6f * gravity.magnitude * Time.fixedDeltaTime;
                float keep = slide > slow ? (slide - slow) / slide : 0;
                v.x *= keep; v.z *= keep;
            }
            else if (m == down) { body.transform.position -= new Vector3(0, down, 0); if (v.y > 0) v.y = 0; }
            else if (m == right) { body.transform.position += new Vector3(right, 0, 0); if (v.x < 0) v.x = 0; }
            else if (m == left) { body.transform.position -= new Vector3(left, 0, 0); if (v.x > 0) v.x = 0; }
            else if (m == fwd) { body.transform.position += new Vector3(0, 0, fwd); if (v.z < 0) v.z = 0; }
            else { body.transform.position -= new Vector3(0, 0, back); if (v.z > 0) v.z = 0; }
            body.velocity = v;
        }

        static void Trigger(string message, (Collider a, Collider b) p)
        {
            Deliver(p.a, message, p.b);
            Deliver(p.b, message, p.a);
        }

        static void Collide(string message, (Collider a, Collider b) p)
        {
            Deliver(p.a, message, new Collision { collider = p.b });
            Deliver(p.b, message, new Collision { collider = p.a });
        }

        static void Deliver(Collider to, string message, object arg)
        {
            Engine.SendToObject(to.gameObject, message, arg);
            var body = to.attachedRigidbody;
            if (body != null && body.gameObject != to.gameObject) Engine.SendToObject(body.gameObject, message, arg);
        }
    }
}
