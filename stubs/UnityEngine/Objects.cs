// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour): no engine behind it,
// objects live in StandIn's scene; under a Resources placeholder missing children and components are made blank.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get => objectName; set => objectName = value; }

        static bool Dead(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object x, Object y) => Dead(x) || Dead(y) ? Dead(x) && Dead(y) : ReferenceEquals(x, y);
        public static bool operator !=(Object x, Object y) => !(x == y);
        public override bool Equals(object other) => ReferenceEquals(this, other) || (other == null && destroyed);
        public override int GetHashCode() => base.GetHashCode();
        /// <summary>
        /// ToString gives only the name in this stub; Unity's ToString also adds the type in
        /// parentheses after it.
        /// </summary>
        public override string ToString() => name;

        // Takes effect at the end of the frame, as in Unity.
        public static void Destroy(Object obj)
        {
            if (!Dead(obj) && !StandIn.doomed.Contains(obj)) StandIn.doomed.Add(obj);
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, which moves the root object into a scene that
        /// outlives scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);
        public static Object Instantiate(Object original) => Clone(original, null);
        public static Object Instantiate(Object original, Transform parent) => Clone(original, parent);

        public static T[] FindObjectsOfType<T>() where T : Object =>
            StandIn.Active().SelectMany(g => g.components).OfType<T>().ToArray();

        static Object Clone(Object original, Transform parent)
        {
            if (original is Component part) return ((GameObject)Clone(part.gameObject, parent)).components[part.gameObject.components.IndexOf(part)];
            if (!(original is GameObject source))
            {
                var copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var root = CloneTree(source, map);
            root.name = source.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            root.transform.SetParent(parent, false);
            return root;
        }

        static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
        {
            var g = new GameObject(source.name, false) { tag = source.tag, layer = source.layer, active = source.active, lenient = source.Lenient };
            map[source] = g;
            map[source.transform] = g.transform;
            g.transform.CopyFrom(source.transform);
            foreach (var c in source.components.Skip(1))
            {
                var twin = (Component)Activator.CreateInstance(c.GetType(), true);
                twin.go = g;
                g.components.Add(twin);
                map[c] = twin;
            }
            foreach (var child in source.transform.children)
            {
                var t = CloneTree(child.go, map).transform;
                t.parentT = g.transform;
                g.transform.children.Add(t);
            }
            return g;
        }

        // Copies what Unity would serialize: public fields (and the stand-ins' own state) holding values, strings,
        // objects (remapped into the clone) or arrays and lists of those; events, delegates and private state start fresh.
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            // Unlike Unity, private fields marked SerializeField and fields holding Serializable
            // plain classes are not copied, so the clone keeps whatever its constructor and field
            // initializers set.
            for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (t != typeof(MonoBehaviour) && !f.IsInitOnly && Copyable(f.FieldType)
                        && (f.IsPublic || t.Assembly == typeof(Object).Assembly))
                        f.SetValue(to, Copy(f.GetValue(from), map));
        }

        static bool Copyable(Type t) => t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
            || (t.IsArray && t.GetArrayRank() == 1 && Copyable(t.GetElementType()))
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Copyable(t.GetGenericArguments()[0]));

        static object Copy(object value, Dictionary<object, object> map)
        {
            switch (value)
            {
                case Object o:
                    return map.TryGetValue(o, out var twin) ? twin : o;
                case Array a:
                    var array = (Array)a.Clone();
                    for (int i = 0; i < array.Length; i++) array.SetValue(Copy(array.GetValue(i), map), i);
                    return array;
                case IList list:
                    var copy = (IList)Activator.CreateInstance(list.GetType());
                    foreach (var item in list) copy.Add(Copy(item, map));
                    return copy;
                default:
                    return value;
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset, lenient, active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false)
        {
            StandIn.roots.Add(transform);
        }

        // Not yet in the scene: a Resources placeholder (asset), a clone or a blank child before it is attached.
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            // Every object gets a RectTransform in this stub; in Unity an object made from code
            // gets a plain Transform.
            transform = new RectTransform { go = this };
            components.Add(transform);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parentT == null || transform.parentT.go.activeInHierarchy);

        // Under a placeholder, lookups make what is missing.
        internal bool Lenient => lenient || (transform.parentT != null && transform.parentT.go.Lenient);

        internal bool InScene
        {
            get
            {
                var t = transform;
                while (t.parentT != null) t = t.parentT;
                return StandIn.roots.Contains(t);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value) StandIn.Wake(this);
            else StandIn.Halt();
        }

        internal Component Get(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        Component Want(Type type) =>
            Get(type) ?? (Lenient && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract ? AddComponent(type) : null);

        public T GetComponent<T>() => Want(typeof(T)) is T c ? c : default;
        public Component GetComponent(Type type) => Want(type);

        public T GetComponentInChildren<T>()
        {
            foreach (var t in transform.Walk(false))
                if (t.go.Get(typeof(T)) is T c) return c;
            return Lenient ? GetComponent<T>() : default;
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) =>
            transform.Walk(includeInactive).SelectMany(t => t.go.components).OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent need in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (Get(need.type) == null) AddComponent(need.type);
            var c = (Component)Activator.CreateInstance(componentType, true);
            // As Unity's serializer does, a public list field starts empty, not null.
            foreach (var f in componentType.GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.GetValue(c) == null && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                    f.SetValue(c, Activator.CreateInstance(f.FieldType));
                // Under a placeholder, an engine object that the prefab would wire into a public field is a blank child.
                else if (Lenient && f.GetValue(c) == null && f.FieldType.Assembly == typeof(Object).Assembly && !f.FieldType.IsAbstract
                    && (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType)))
                {
                    var blank = transform.Blank(f.Name);
                    f.SetValue(c, f.FieldType == typeof(GameObject) ? blank.go : f.FieldType.IsInstanceOfType(blank) ? blank : blank.go.AddComponent(f.FieldType));
                }
            c.go = this;
            components.Add(c);
            StandIn.Wake(this);
            return c;
        }

        // A name, or a path "a/b/c" whose first part is an active object anywhere in the scene.
        public static GameObject Find(string name)
        {
            var parts = name.Split('/', 2);
            foreach (var g in StandIn.Active().ToList())
            {
                if (g.name != parts[0]) continue;
                if (parts.Length == 1) return g;
                var t = g.transform.Find(parts[1]);
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            return null;
        }

        /// <summary>
        /// A tag that is not defined gives null here, and an empty array below, where Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => StandIn.Active().FirstOrDefault(g => g.tag == tag);
        public static GameObject[] FindGameObjectsWithTag(string tag) => StandIn.Active().Where(g => g.tag == tag).ToArray();
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public override string name { get => go.name; set => go.name = value; }
        public string tag { get => go.tag; set => go.tag = value; }
        public T GetComponent<T>() => go.GetComponent<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
