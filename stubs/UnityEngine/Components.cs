// Stand-in for Unity's built-in components and assets (Camera, renderers, Animator, ParticleSystem, Canvas,
// 2D colliders and Physics2D point tests, Sprite, Material, Shader, Font): nothing is drawn, values are kept.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Sprite() { }
    }

    public class Shader : Object
    {
        internal Shader() { }
        /// <summary>
        /// Always returns a new shader with that name, where Unity's Shader.Find returns null when
        /// no shader has that name.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        internal readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        internal Material() { }
        public Material(Shader shader) => name = shader?.name;

        /// <summary>
        /// Copies only the name and the floats set through SetFloat, whereas Unity's copy
        /// constructor takes the shader and every property.
        /// </summary>
        public Material(Material source)
        {
            if (source == null) return;
            name = source.name;
            foreach (var pair in source.floats) floats[pair.Key] = pair.Value;
        }

        public void SetFloat(string name, float value) => floats[name] = value;
    }

    public enum FontStyle { Normal }

    public struct CharacterInfo
    {
        public int advance;
    }

    // Every glyph is one font size wide.
    public class Font : Object
    {
        internal Font() { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            info = new CharacterInfo { advance = size };
            return true;
        }
    }

    // Orthographic, on a 1920x1080 screen whose centre is the camera's position, at 100 pixels a unit.
    public class Camera : Behaviour
    {
        const float PixelsPerUnit = 100;

        /// <summary>
        /// Also accepts an untagged object named Main Camera, while Unity's Camera.main goes by the
        /// MainCamera tag alone.
        /// </summary>
        public static Camera main => StandIn.Active().Where(g => g.name == "Main Camera" || g.tag == "MainCamera")
            .Select(g => g.Get(typeof(Camera)) as Camera).FirstOrDefault(c => c != null);

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var p = transform.position;
            return new Vector3(p.x + (position.x - Screen.width / 2f) / PixelsPerUnit, p.y + (position.y - Screen.height / 2f) / PixelsPerUnit, p.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var p = transform.position;
            return new Vector3((position.x - p.x) * PixelsPerUnit + Screen.width / 2f, (position.y - p.y) * PixelsPerUnit + Screen.height / 2f, position.z - p.z);
        }
    }

    public class Renderer : Component
    {
        Material shared;
        public Material material { get => shared ??= new Material(); set => shared = value; }
        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public Vector2 size { get; set; } = new Vector2(1, 1);
    }

    public class Animator : Behaviour
    {
        internal string trigger;
        public void SetTrigger(string name) => trigger = name;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
        public float planeDistance { get; set; } = 100;
    }

    public class CanvasGroup : Behaviour
    {
        internal float alpha = 1;
    }

    // A polygon in the object's local space (a 1x1 square unless set), placed at the object's world position.
    public class Collider2D : Behaviour
    {
        internal Vector2[] shape = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };

        /// <summary>
        /// Uses only the object's position and ignores its rotation and scale, which Unity's
        /// OverlapPoint applies.
        /// </summary>
        public bool OverlapPoint(Vector2 point)
        {
            var p = transform.position;
            float x = point.x - p.x, y = point.y - p.y;
            bool inside = false;
            for (int i = 0, j = shape.Length - 1; i < shape.Length; j = i++)
                if ((shape[i].y > y) != (shape[j].y > y) && x < (shape[j].x - shape[i].x) * (y - shape[i].y) / (shape[j].y - shape[i].y) + shape[i].x)
                    inside = !inside;
            return inside;
        }
    }

    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get => shape; set => shape = value; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
    }

    // Only point tests are made (the code casts with a zero direction): every enabled collider of an active object holding the point.
    public static class Physics2D
    {
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction) =>
            StandIn.Active().SelectMany(g => g.components).OfType<Collider2D>().Where(c => c.enabled && c.OverlapPoint(origin))
                .Select(c => new RaycastHit2D { collider = c, point = origin }).ToArray();

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => RaycastAll(origin, direction).FirstOrDefault();
    }
}
