// Stand-in for Unity's built-in components and value types (UnityEngine): only the members that
// the scripts call, kept plain. Nothing is rendered, played or simulated; sounds and gizmo lines
// are written out. Unity itself is the host and is not rebuilt.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
    }

    /// <summary>A rotation kept as its Euler angles.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
    }

    public struct Color { public float r, g, b, a; }

    public enum Space { World, Self }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit { public Collider collider; }

    public static class Physics
    {
        /// <summary>The nearest enabled BoxCollider of an active object whose box the ray (along +Z) crosses.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            float nearest = float.MaxValue;
            foreach (var o in Engine.objects.Where(o => o.activeInHierarchy))
            {
                var box = o.GetComponent<BoxCollider>();
                if (box == null || !box.enabled) continue;
                var c = o.transform.position + box.center;
                float front = c.z - box.size.z / 2 - ray.origin.z;
                if (Math.Abs(ray.origin.x - c.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - c.y) <= box.size.y / 2
                    && front + box.size.z >= 0 && front < nearest)
                {
                    nearest = front;
                    hit.collider = box;
                }
            }
            return hit.collider != null;
        }
    }

    /// <summary>A plain orthographic view: one screen unit is one world unit, looking along +Z.</summary>
    public class Camera : Behaviour
    {
        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0f, 0f, 1f));
    }

    public class Collider : Behaviour { }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class Texture { public string name; }

    public class Material { public Texture mainTexture; }

    public class Renderer : Behaviour
    {
        public Material[] materials = { new Material() };
        public Material material { get => materials[0]; set => materials[0] = value; }
    }

    public class SpriteRenderer : Renderer { }

    public class AudioClip { public string name; }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name + " on " + name);
    }

    public class Animation : Behaviour { }

    public class TextMesh : Component
    {
        public string text;
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine("gizmo: line " + from + " to " + to);
    }
}
