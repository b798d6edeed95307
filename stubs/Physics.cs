// Plain stand-in for Unity's 2D physics, written for this project; not Unity.
// Axis-aligned boxes and circles: dynamic bodies fall and stop against solid colliders,
// kinematic ones move by MovePosition or velocity; contacts raise the trigger and collision messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Each fixed step, Simulate gathers the enabled colliders and the simulated bodies on active
    /// objects. Static bodies drop any pending move and kinematic ones jump straight to their
    /// target or velocity step. Dynamic bodies gain gravity and move along x, then y, stopping at
    /// solid colliders with the blocked velocity component set to zero. Afterwards every touching
    /// pair is recomputed and compared with the last step to send Enter, Stay or Exit messages.
    /// Queries test the current shapes directly, and a world reset clears the ignore sets, the
    /// contacts and gravity.
    /// </summary>
    public enum RigidbodyType2D { Dynamic, Kinematic, Static }
    public enum ForceMode2D { Force, Impulse }
    public enum RigidbodyInterpolation2D { None, Interpolate, Extrapolate }
    [Flags] public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1, FreezePositionY = 2, FreezeRotation = 4, FreezePosition = 3, FreezeAll = 7 }

    public struct LayerMask
    {
        /// <summary>
        /// The layers come from this fixed table rather than from the project's layer settings, so
        /// a name not listed gives -1 and GetMask leaves it out.
        /// </summary>
        private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "Ground", "Wall", "Player", "Enemy", "Boss", "PlayerWeapon" };
        public int value;
        public static implicit operator int(LayerMask m) => m.value;
        public static implicit operator LayerMask(int v) => new LayerMask { value = v };
        public static int NameToLayer(string layerName) => Array.IndexOf(names, layerName);
        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (var n in layerNames) { int l = NameToLayer(n); if (l >= 0) mask |= 1 << l; }
            return mask;
        }
    }

    public class Rigidbody2D : Component
    {
        internal Vector2? pendingMove;
        public Vector2 linearVelocity { get; set; }
        public Vector2 velocity { get => linearVelocity; set => linearVelocity = value; }
        public float angularVelocity { get; set; }
        public float gravityScale { get; set; } = 1f;
        public bool simulated { get; set; } = true;
        public RigidbodyType2D bodyType { get; set; } = RigidbodyType2D.Dynamic;
        public RigidbodyConstraints2D constraints { get; set; }
        public RigidbodyInterpolation2D interpolation { get; set; }
        public Vector2 position { get => transform.position; set => transform.position = new Vector3(value.x, value.y, transform.position.z); }
        public float rotation { get => transform.eulerAngles.z; set { var e = transform.eulerAngles; transform.eulerAngles = new Vector3(e.x, e.y, value); } }
        public void MovePosition(Vector2 p) { if (simulated) pendingMove = p; }
        public void AddForce(Vector2 force) => AddForce(force, ForceMode2D.Force);
        /// <summary>
        /// Mass is treated as 1 in this stub: Force adds force times fixedDeltaTime to the velocity
        /// and Impulse adds the force itself, whereas Unity divides both by the body's mass.
        /// </summary>
        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            if (bodyType != RigidbodyType2D.Dynamic) return;
            linearVelocity += mode == ForceMode2D.Impulse ? force : force * Time.fixedDeltaTime;
        }
        /// <summary>
        /// The torque is not divided by rotational inertia here, unlike Unity; it is only turned
        /// into degrees, and Force scales it by fixedDeltaTime.
        /// </summary>
        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force)
        {
            if (bodyType != RigidbodyType2D.Dynamic) return;
            angularVelocity += mode == ForceMode2D.Impulse ? torque * Mathf.Rad2Deg : torque * Mathf.Rad2Deg * Time.fixedDeltaTime;
        }
        /// <summary>
        /// This stub tests shape overlap within 0.02 at the moment of the call, unlike Unity, which
        /// answers from the contacts found in the last simulation step.
        /// </summary>
        public bool IsTouchingLayers(int layerMask)
        {
            foreach (var own in Physics2D.BodyColliders(this))
                foreach (var other in Physics2D.ActiveColliders())
                    if (other.attachedRigidbody != this && ((1 << other.gameObject.layer) & layerMask) != 0 && Physics2D.Touching(own, other, 0.02f)) return true;
            return false;
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
        public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>(true);
        /// <summary>
        /// The offset turns with the transform, but the box keeps its unrotated, axis-aligned size,
        /// whereas Unity's bounds enclose the rotated shape.
        /// </summary>
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector2 o = transform.rotation * new Vector3(offset.x * s.x, offset.y * s.y, 0);
                Vector2 c = (Vector2)transform.position + o;
                Vector2 size = LocalSize;
                return new Bounds(c, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
            }
        }
        internal virtual Vector2 LocalSize => new Vector2(1, 1);
        /// <summary>
        /// Like IsTouchingLayers, this is a geometric test at call time with a 0.02 margin, not a
        /// lookup of the contacts Unity recorded in the last step.
        /// </summary>
        public bool IsTouching(Collider2D other) => Physics2D.Touching(this, other, 0.02f);
        internal bool OverlapPoint(Vector2 p) => Physics2D.ContainsPoint(this, p);
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1, 1);
        internal override Vector2 LocalSize => size;
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
        internal override Vector2 LocalSize => new Vector2(radius * 2, radius * 2);
        internal float WorldRadius => radius * Math.Max(Math.Abs(transform.lossyScale.x), Math.Abs(transform.lossyScale.y));
    }

    public struct ContactPoint2D
    {
        public Vector2 point { get; internal set; }
        public Vector2 normal { get; internal set; }
        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
    }

    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public GameObject gameObject => collider != null ? collider.gameObject : null;
        public Transform transform => collider != null ? collider.transform : null;
        public ContactPoint2D[] contacts { get; internal set; } = new ContactPoint2D[0];
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public Vector2 normal { get; internal set; }
        public float distance { get; internal set; }
        public float fraction { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        private const int DefaultRaycastLayers = ~(1 << 2);
        public static Vector2 gravity { get; set; } = new Vector2(0, -9.81f);
        private static readonly HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
        private static readonly HashSet<(Collider2D, Collider2D)> ignoredPairs = new HashSet<(Collider2D, Collider2D)>();
        private static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
        private const float Skin = 0.01f;

        static Physics2D()
        {
            EngineLoop.FixedStepped += Simulate;
            EngineLoop.WorldReset += () => { ignoredLayers.Clear(); ignoredPairs.Clear(); contacts.Clear(); gravity = new Vector2(0, -9.81f); };
        }
        /// <summary>Engine side: makes sure the physics is hooked into the frame loop.</summary>
        public static void Init() { }

        public static void IgnoreLayerCollision(int a, int b, bool ignore = true)
        {
            var key = a < b ? (a, b) : (b, a);
            if (ignore) ignoredLayers.Add(key); else ignoredLayers.Remove(key);
        }
        public static bool GetIgnoreLayerCollision(int a, int b) => ignoredLayers.Contains(a < b ? (a, b) : (b, a));
        public static void IgnoreCollision(Collider2D a, Collider2D b, bool ignore = true)
        {
            if (a == null || b == null) return;
            if (ignore) { ignoredPairs.Add((a, b)); ignoredPairs.Add((b, a)); }
            else { ignoredPairs.Remove((a, b)); ignoredPairs.Remove((b, a)); }
        }
        public static bool GetIgnoreCollision(Collider2D a, Collider2D b) => ignoredPairs.Contains((a, b));

        /// <summary>The colliders that take part in physics: enabled, on active objects, not on a body with simulated off.</summary>
        internal static List<Collider2D> ActiveColliders() =>
            EngineLoop.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>())
                .Where(c => c.enabled && !c.destroyed && (c.attachedRigidbody?.simulated ?? true)).ToList();
        internal static IEnumerable<Collider2D> BodyColliders(Rigidbody2D rb) =>
            rb.gameObject.GetComponentsInChildren<Collider2D>().Where(c => c.enabled && c.attachedRigidbody == rb);

        private static bool Ignored(Collider2D a, Collider2D b) => ignoredPairs.Contains((a, b)) || GetIgnoreLayerCollision(a.gameObject.layer, b.gameObject.layer);

        internal static bool Touching(Collider2D a, Collider2D b, float skin)
        {
            if (a is CircleCollider2D ca && b is CircleCollider2D cb)
                return Vector2.Distance(a.bounds.center, b.bounds.center) < ca.WorldRadius + cb.WorldRadius + skin;
            if (a is CircleCollider2D c1) return CircleBox(c1, b.bounds, skin);
            if (b is CircleCollider2D c2) return CircleBox(c2, a.bounds, skin);
            Bounds x = a.bounds, y = b.bounds;
            return x.min.x < y.max.x + skin && x.max.x > y.min.x - skin && x.min.y < y.max.y + skin && x.max.y > y.min.y - skin;
        }
        private static bool CircleBox(CircleCollider2D c, Bounds box, float skin)
        {
            Vector2 p = c.bounds.center;
            float cx = Mathf.Clamp(p.x, box.min.x, box.max.x), cy = Mathf.Clamp(p.y, box.min.y, box.max.y);
            return Vector2.Distance(p, new Vector2(cx, cy)) < c.WorldRadius + skin;
        }
        internal static bool ContainsPoint(Collider2D c, Vector2 p)
        {
            if (c is CircleCollider2D cc) return Vector2.Distance(p, c.bounds.center) <= cc.WorldRadius;
            Bounds b = c.bounds;
            return p.x >= b.min.x && p.x <= b.max.x && p.y >= b.min.y && p.y <= b.max.y;
        }

        // ---- simulation ----
        internal static void Simulate(float dt)
        {
            var colliders = ActiveColliders();
            var bodies = EngineLoop.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody2D>()).Where(r => r.simulated && !r.destroyed).ToList();
            foreach (var rb in bodies)
            {
                if (rb.bodyType == RigidbodyType2D.Static) { rb.pendingMove = null; continue; }
                if (rb.pendingMove.HasValue)
                {
                    Vector2 target = rb.pendingMove.Value;
                    rb.pendingMove = null;
                    if (rb.bodyType == RigidbodyType2D.Kinematic) { rb.position = target; continue; }
                    Vector2 step = target - rb.position;
                    MoveBody(rb, step, colliders);
                    continue;
                }
                if (rb.bodyType == RigidbodyType2D.Dynamic)
                {
                    Vector2 v = rb.linearVelocity + gravity * rb.gravityScale * dt;
                    if ((rb.constraints & RigidbodyConstraints2D.FreezePositionX) != 0) v.x = 0;
                    if ((rb.constraints & RigidbodyConstraints2D.FreezePositionY) != 0) v.y = 0;
                    rb.linearVelocity = v;
                }
                if ((rb.constraints & RigidbodyConstraints2D.FreezeRotation) == 0 && rb.angularVelocity != 0)
                    rb.rotation += rb.angularVelocity * dt;
                Vector2 delta = rb.linearVelocity * dt;
                if (rb.bodyType == RigidbodyType2D.Kinematic) rb.position += delta;
                else MoveBody(rb, delta, colliders);
            }
            UpdateContacts(colliders);
        }

        private static List<Collider2D> Solids(Rigidbody2D rb, List<Collider2D> own, List<Collider2D> all) =>
            all.Where(o => !o.isTrigger && o.attachedRigidbody != rb && !o.destroyed && own.All(c => !Ignored(c, o))).ToList();

        /// <summary>
        /// Moves a dynamic body along x then y, stopping at the first solid collider on each axis.
        /// A body that overlaps a solid is first pushed out of it the shortest way (up on a tie).
        /// </summary>
        private static void MoveBody(Rigidbody2D rb, Vector2 delta, List<Collider2D> all)
        {
            var own = BodyColliders(rb).Where(c => !c.isTrigger).ToList();
            if (own.Count == 0) { rb.position += delta; return; }
            var solids = Solids(rb, own, all);
            foreach (var s in solids)
                foreach (var c in own)
                {
                    if (!Touching(c, s, -Skin)) continue;
                    Bounds cb = c.bounds, sb = s.bounds;
                    float right = sb.max.x - cb.min.x, left = cb.max.x - sb.min.x, up = sb.max.y - cb.min.y, down = cb.max.y - sb.min.y;
                    if (Math.Min(right, left) < Math.Min(up, down)) rb.position += new Vector2(right < left ? right : -left, 0);
                    else rb.position += new Vector2(0, up <= down ? up : -down);
                }
            for (int axis = 0; axis < 2; axis++)
            {
                float d = axis == 0 ? delta.x : delta.y;
                if (d == 0) continue;
                Vector2 start = rb.position;
                rb.position = start + (axis == 0 ? new Vector2(d, 0) : new Vector2(0, d));
                float allowed = d;
                foreach (var s in solids)
                    foreach (var c in own)
                    {
                        if (!Touching(c, s, -Skin)) continue;
                        // distance the body may travel along this axis before touching s, measured from the start
                        Bounds cb = c.bounds, sb = s.bounds;
                        float shift = axis == 0 ? (d > 0 ? sb.min.x - cb.max.x : sb.max.x - cb.min.x) : (d > 0 ? sb.min.y - cb.max.y : sb.max.y - cb.min.y);
                        float travel = d + shift;
                        if (d > 0 ? travel < allowed : travel > allowed) allowed = d > 0 ? Math.Max(0, travel) : Math.Min(0, travel);
                    }
                rb.position = start + (axis == 0 ? new Vector2(allowed, 0) : new Vector2(0, allowed));
                if (allowed != d)
                {
                    var v = rb.linearVelocity;
                    if (axis == 0) v.x = 0; else v.y = 0;
                    rb.linearVelocity = v;
                }
            }
        }

        private static void UpdateContacts(List<Collider2D> colliders)
        {
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    Rigidbody2D ra = a.attachedRigidbody, rbB = b.attachedRigidbody;
                    if (ra == null && rbB == null) continue;
                    if (ra != null && ra == rbB) continue;
                    if (Ignored(a, b)) continue;
                    bool trigger = a.isTrigger || b.isTrigger;
                    if (!trigger && !IsDynamic(ra) && !IsDynamic(rbB)) continue;
                    if (!Touching(a, b, trigger ? 0f : Skin * 2)) continue;
                    var key = a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a);
                    now.Add(key);
                }
            var previous = contacts;
            contacts = now;
            foreach (var pair in previous)
                if (!now.Contains(pair)) Notify(pair.Item1, pair.Item2, "Exit");
            foreach (var pair in now)
                Notify(pair.Item1, pair.Item2, previous.Contains(pair) ? "Stay" : "Enter");
        }
        private static bool IsDynamic(Rigidbody2D rb) => rb != null && rb.bodyType == RigidbodyType2D.Dynamic && rb.simulated;

        private static void Notify(Collider2D a, Collider2D b, string phase)
        {
            if (phase == "Exit" && (!a || !b)) return;
            bool trigger = a.isTrigger || b.isTrigger;
            if (trigger)
            {
                SendBoth(a, "OnTrigger" + phase + "2D", b);
                SendBoth(b, "OnTrigger" + phase + "2D", a);
            }
            else
            {
                SendBoth(a, "OnCollision" + phase + "2D", MakeCollision(a, b));
                SendBoth(b, "OnCollision" + phase + "2D", MakeCollision(b, a));
            }
        }
        private static void SendBoth(Collider2D self, string message, object arg)
        {
            if (!self) return;
            EngineLoop.SendToObject(self.gameObject, message, arg);
            var rb = self.attachedRigidbody;
            if (rb != null && rb.gameObject != self.gameObject) EngineLoop.SendToObject(rb.gameObject, message, arg);
        }
        private static Collision2D MakeCollision(Collider2D self, Collider2D other)
        {
            Bounds s = self.bounds, o = other.bounds;
            float dx = s.center.x - o.center.x, dy = s.center.y - o.center.y;
            float px = (s.extents.x + o.extents.x) - Math.Abs(dx), py = (s.extents.y + o.extents.y) - Math.Abs(dy);
            Vector2 normal = px < py ? new Vector2(Math.Sign(dx), 0) : new Vector2(0, Math.Sign(dy));
            Vector2 point = new Vector2(Mathf.Clamp(s.center.x, o.min.x, o.max.x), Mathf.Clamp(s.center.y, o.min.y, o.max.y));
            return new Collision2D
            {
                collider = other, otherCollider = self,
                contacts = new[] { new ContactPoint2D { normal = normal, point = point, collider = other, otherCollider = self } }
            };
        }

        // ---- queries ----
        private static IEnumerable<Collider2D> Query(int layerMask) =>
            ActiveColliders().Where(c => ((1 << c.gameObject.layer) & layerMask) != 0);

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => Raycast(origin, direction, float.PositiveInfinity, DefaultRaycastLayers);
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) => Raycast(origin, direction, distance, DefaultRaycastLayers);
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            direction = direction.normalized;
            RaycastHit2D best = default;
            float bestT = float.PositiveInfinity;
            foreach (var c in Query(layerMask))
            {
                if (!RayHit(c, origin, direction, distance, out float t, out Vector2 n) || t >= bestT) continue;
                bestT = t;
                best = new RaycastHit2D { collider = c, distance = t, point = origin + direction * t, normal = n, fraction = float.IsInfinity(distance) ? 0 : t / distance };
            }
            return best;
        }
        private static bool RayHit(Collider2D c, Vector2 o, Vector2 d, float max, out float t, out Vector2 normal)
        {
            normal = -d;
            if (ContainsPoint(c, o)) { t = 0; return true; }
            if (c is CircleCollider2D cc)
            {
                Vector2 m = o - (Vector2)c.bounds.center;
                float r = cc.WorldRadius, bq = Vector2.Dot(m, d), cq = Vector2.Dot(m, m) - r * r, disc = bq * bq - cq;
                t = -bq - (float)Math.Sqrt(Math.Max(disc, 0));
                if (disc < 0 || t < 0 || t > max) return false;
                normal = (o + d * t - (Vector2)c.bounds.center).normalized;
                return true;
            }
            Bounds b = c.bounds;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            Vector2 nmin = Vector2.zero;
            for (int axis = 0; axis < 2; axis++)
            {
                float oa = axis == 0 ? o.x : o.y, da = axis == 0 ? d.x : d.y, lo = axis == 0 ? b.min.x : b.min.y, hi = axis == 0 ? b.max.x : b.max.y;
                if (Math.Abs(da) < 1e-8f) { if (oa < lo || oa > hi) { t = 0; return false; } continue; }
                float t1 = (lo - oa) / da, t2 = (hi - oa) / da;
                Vector2 n1 = axis == 0 ? new Vector2(-1, 0) : new Vector2(0, -1);
                if (t1 > t2) { (t1, t2) = (t2, t1); n1 = -n1; }
                if (t1 > tmin) { tmin = t1; nmin = n1; }
                tmax = Math.Min(tmax, t2);
            }
            t = tmin;
            if (tmin > tmax || tmin < 0 || tmin > max) return false;
            normal = nmin;
            return true;
        }

        /// <summary>
        /// The angle is ignored and the normal is always the reverse of the direction, unlike
        /// Unity, which rotates the box by angle and returns the hit surface's normal. Circles are
        /// swept here as their bounding boxes.
        /// </summary>
        public static RaycastHit2D BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance, int layerMask)
        {
            direction = direction.normalized;
            RaycastHit2D best = default;
            float bestT = float.PositiveInfinity;
            foreach (var c in Query(layerMask))
            {
                // sweep the box: a ray from the centre against the target grown by half the box
                Bounds b = c.bounds;
                var grown = new Bounds(b.center, b.size + new Vector3(size.x, size.y, 0));
                if (!RayBox(grown, origin, direction, distance, out float t) || t >= bestT) continue;
                bestT = t;
                best = new RaycastHit2D { collider = c, distance = t, point = origin + direction * t, normal = -direction };
            }
            return best;
        }
        private static bool RayBox(Bounds b, Vector2 o, Vector2 d, float max, out float t)
        {
            t = 0;
            if (o.x >= b.min.x && o.x <= b.max.x && o.y >= b.min.y && o.y <= b.max.y) return true;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            for (int axis = 0; axis < 2; axis++)
            {
                float oa = axis == 0 ? o.x : o.y, da = axis == 0 ? d.x : d.y, lo = axis == 0 ? b.min.x : b.min.y, hi = axis == 0 ? b.max.x : b.max.y;
                if (Math.Abs(da) < 1e-8f) { if (oa < lo || oa > hi) return false; continue; }
                float t1 = (lo - oa) / da, t2 = (hi - oa) / da;
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
            }
            t = tmin;
            return tmin <= tmax && tmin >= 0 && tmin <= max;
        }

        public static Collider2D OverlapCircle(Vector2 point, float radius) => OverlapCircleAll(point, radius).FirstOrDefault();
        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask) => OverlapCircleAll(point, radius, layerMask).FirstOrDefault();
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) => OverlapCircleAll(point, radius, DefaultRaycastLayers);
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask)
        {
            var result = new List<Collider2D>();
            foreach (var c in Query(layerMask))
            {
                Bounds b = c.bounds;
                float r = c is CircleCollider2D cc ? cc.WorldRadius : 0;
                bool hit = c is CircleCollider2D
                    ? Vector2.Distance(point, b.center) <= radius + r
                    : Vector2.Distance(point, new Vector2(Mathf.Clamp(point.x, b.min.x, b.max.x), Mathf.Clamp(point.y, b.min.y, b.max.y))) <= radius;
                if (hit) result.Add(c);
            }
            return result.ToArray();
        }
    }
}
