// Stand-in for Unity's physics, plainly: every Collider is a sphere around its transform,
// Rigidbodies move by their velocity and pass through each other, rays find the nearest collider
// they enter and skip moving bodies (as on Unity's Ignore Raycast layer), and colliders that come
// to overlap get OnTriggerEnter or OnCollisionEnter; a body stops at the first solid one. Camera
// casts through a fixed field of view.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public float radius = 0.5f;

        internal bool inScene { get { return enabled && gameObject.activeInScene; } }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    /// <summary>
    /// Only gameObject is filled here; Unity's Collision also carries contact points and relative
    /// velocity.
    /// </summary>
    public class Collision
    {
        public GameObject gameObject;
    }

    public static class Physics
    {
        internal static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static List<Collider> Colliders()
        {
            List<Collider> list = new List<Collider>();
            foreach (GameObject go in Engine.objects)
            {
                Collider c = go.collider;
                if (c != null && c.inScene) list.Add(c);
            }
            return list;
        }

        static bool Moving(Collider c) { return c.rigidbody != null; }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float best = maxDistance;
            foreach (Collider c in Colliders())
            {
                if (Moving(c)) continue;
                Vector3 toCentre = c.transform.position - ray.origin;
                float r2 = c.radius * c.radius;
                float along = Vector3.Dot(toCentre, ray.direction);
                float miss2 = Vector3.Dot(toCentre, toCentre) - along * along;
                // A ray that starts inside a collider does not hit it.
                if (Vector3.Dot(toCentre, toCentre) <= r2 || along < 0 || miss2 > r2) continue;
                float t = along - (float)Math.Sqrt(r2 - miss2);
                if (t > best) continue;
                best = t;
                hitInfo.collider = c;
                hitInfo.distance = t;
                hitInfo.point = ray.origin + ray.direction * t;
            }
            return hitInfo.collider != null;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance);
        }

        internal static void Step()
        {
            foreach (GameObject go in Engine.objects)
            {
                Rigidbody body = go.rigidbody;
                if (go.activeSelf && body != null) go.transform.position = go.transform.position + body.velocity * Time.deltaTime;
            }
            List<Collider> list = Colliders();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            HashSet<Collider> hit = new HashSet<Collider>();
            for (int i = 0; i < list.Count; i++)
                for (int j = i + 1; j < list.Count; j++)
                {
                    Collider a = list[i], b = list[j];
                    if (Moving(a) && Moving(b)) continue;
                    if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    // Two colliders with no Rigidbody at all also get these messages here, while
                    // Unity sends trigger and collision messages only when at least one of the
                    // pair has a Rigidbody.
                    if (a.isTrigger || b.isTrigger)
                    {
                        a.gameObject.SendMessage("OnTriggerEnter", b);
                        b.gameObject.SendMessage("OnTriggerEnter", a);
                    }
                    else
                    {
                        // A body stops at the first solid collider it hits.
                        Collider body = Moving(a) ? a : Moving(b) ? b : null;
                        if (body != null && !hit.Add(body)) continue;
                        if (body != null) body.rigidbody.velocity = new Vector3(0, 0, 0);
                        a.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = b.gameObject });
                        b.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = a.gameObject });
                    }
                }
            // When a pair parts, no OnTriggerExit, OnTriggerStay or OnCollisionExit is sent,
            // unlike Unity.
            touching = now;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.objects)
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled && go.activeSelf && go.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        float Slope { get { return (float)Math.Tan(fieldOfView * Math.PI / 360); } }
        float Aspect { get { return (float)Screen.width / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float nx = 2 * position.x / Screen.width - 1, ny = 2 * position.y / Screen.height - 1;
            Vector3 look = new Vector3(nx * Slope * Aspect, ny * Slope, 1);
            return new Ray(transform.position, transform.rotation * look);
        }

        // The host's part: where a point of the world is seen on the screen.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float nx = p.x / (p.z * Slope * Aspect), ny = p.y / (p.z * Slope);
            return new Vector3((nx + 1) / 2 * Screen.width, (ny + 1) / 2 * Screen.height, p.z);
        }
    }
}
