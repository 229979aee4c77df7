// Stand-in for the Unity player loop: the scene, frames in simulated time, messages sent by reflection, coroutines,
// Invoke, deferred Destroy; and the control that the start and the tests drive it with (taps, quit, reset).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class StandIn
    {
        internal static readonly List<Transform> roots = new List<Transform>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<(MonoBehaviour target, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
        internal static readonly Dictionary<string, string> prefabTags = new Dictionary<string, string>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static int frame;

        // Unity's usual 60 frames a second: the map's drag smooths by Time.deltaTime * 43, which needs frames under 1/43 s.
        public static float FrameStep { get; set; } = 1f / 60;

        // Per-frame hooks of the package stand-ins (DOTween ...); they stay across Reset.
        public static event Action OnFrame;

        // Lets the package stand-ins drop their state on Reset.
        internal static event Action Resetting;

        public static void Reset(string persistentDataPath, string streamingAssetsPath)
        {
            foreach (var root in roots.ToList()) Kill(root.go, false);
            roots.Clear();
            doomed.Clear();
            routines.Clear();
            invokes.Clear();
            prefabTags.Clear();
            Resources.cache.Clear();
            frame = 0;
            Time.now = 0;
            Time.timeScale = 1;
            Time.deltaTime = FrameStep;
            Input.mousePosition = Vector3.zero;
            Input.down = Input.up = false;
            Application.persistentDataPath = persistentDataPath;
            Application.streamingAssetsPath = streamingAssetsPath;
            Directory.CreateDirectory(persistentDataPath);
            PlayerPrefs.Forget();
            Resetting?.Invoke();
        }

        /// <summary>
        /// Each frame sends Awake, Start and Update but never FixedUpdate or LateUpdate, which
        /// Unity also calls; Time.deltaTime is a fixed FrameStep times timeScale rather than
        /// measured time.
        /// </summary>
        public static void Frame()
        {
            frame++;
            foreach (var root in roots.ToList()) Wake(root.go);
            var live = Active().SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var b in live)
                if (b.awoken && !b.started && Running(b))
                {
                    b.started = true;
                    Send(b, "Start");
                }
            foreach (var b in live)
                if (b.started && Running(b)) Send(b, "Update");
            foreach (var c in routines.ToList())
                if (!c.done && c.frame < frame && Alive(c) && !(c.wait is WaitForEndOfFrame) && Ready(c)) Step(c);
            foreach (var call in invokes.Where(i => i.at <= Time.now + 1e-6).ToList())
            {
                invokes.Remove(call);
                if (call.target != null) Run(() => Method(call.target.GetType(), call.method, 0)?.Invoke(call.target, null));
            }
            foreach (Action hook in OnFrame?.GetInvocationList() ?? new Delegate[0]) Run(hook);
            foreach (var c in routines.ToList())
                if (!c.done && c.wait is WaitForEndOfFrame && Alive(c)) Step(c);
            routines.RemoveAll(c => c.done);
            while (doomed.Count > 0)
            {
                var o = doomed[0];
                doomed.RemoveAt(0);
                Kill(o, true);
            }
            Input.down = Input.up = false;
            Time.deltaTime = FrameStep * Time.timeScale;
            Time.now += Time.deltaTime;
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n; i++) Frame();
        }

        // Runs frames until that much game time has passed; while time stands still (timeScale 0) each frame counts a step.
        public static void RunFor(float seconds)
        {
            for (double left = seconds; left > 1e-4;)
            {
                Frame();
                left -= Time.deltaTime > 0 ? Time.deltaTime : FrameStep;
            }
        }

        // Every live object in the scene, active or not, in hierarchy order.
        public static IEnumerable<GameObject> SceneObjects => roots.ToList().SelectMany(r => r.Walk(true)).Select(t => t.go);

        internal static IEnumerable<GameObject> Active() => roots.ToList().SelectMany(r => r.Walk(false)).Select(t => t.go);

        // An active object by name, or by the end of its path "a/b/c", at any depth; never makes one. Of several,
        // a button goes first: a placeholder may hold a blank twin of a control that a lookup by path made.
        public static GameObject FindAny(string nameOrPath)
        {
            var parts = nameOrPath.Split('/');
            var found = Active().Where(g =>
            {
                var t = g.transform;
                for (int i = parts.Length - 1; i >= 0; i--, t = t.parentT)
                    if (t == null || t.go.name != parts[i]) return false;
                return true;
            }).ToList();
            return found.FirstOrDefault(g => g.Get(typeof(Button)) != null) ?? found.FirstOrDefault();
        }

        public static void MarkPlaceholder(GameObject go) => go.lenient = true;

        public static void TagPrefab(string resourcePath, string tag)
        {
            prefabTags[resourcePath] = tag;
            if (Resources.cache.TryGetValue((typeof(GameObject), resourcePath), out var prefab)) ((GameObject)prefab).tag = tag;
        }

        // A tap on a UI control: its Button's onClick, or else its pointer handlers.
        public static void Click(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            // The Button's onClick is invoked directly, with no pointer events and no raycast, so
            // a control covered by another still gets the tap, which Unity's event system would
            // block.
            if (go.Get(typeof(Button)) is Button button)
            {
                if (button.interactable && button.enabled) Run(button.onClick.Invoke);
                return;
            }
            var cam = Camera.main;
            Vector2 at = cam != null ? cam.WorldToScreenPoint(go.transform.position) : go.transform.position;
            PointerDown(go, at);
            PointerUp(go, at);
            foreach (var h in go.components.OfType<IPointerClickHandler>().ToList()) Run(() => h.OnPointerClick(Pointer(at)));
        }

        public static void PointerDown(GameObject go, Vector2 screenPos)
        {
            Input.mousePosition = screenPos;
            Input.down = true;
            foreach (var h in go.components.OfType<IPointerDownHandler>().ToList()) Run(() => h.OnPointerDown(Pointer(screenPos)));
        }

        public static void PointerUp(GameObject go, Vector2 screenPos)
        {
            Input.mousePosition = screenPos;
            Input.up = true;
            foreach (var h in go.components.OfType<IPointerUpHandler>().ToList()) Run(() => h.OnPointerUp(Pointer(screenPos)));
        }

        // The pointer, still pressed, moves to screenPos over that object.
        public static void Drag(GameObject go, Vector2 screenPos)
        {
            Input.mousePosition = screenPos;
            foreach (var h in go.components.OfType<IDragHandler>().ToList()) Run(() => h.OnDrag(Pointer(screenPos)));
        }

        public static void Tap(GameObject panel, Vector2 screenPos)
        {
            PointerDown(panel, screenPos);
            Frame();
            PointerUp(panel, screenPos);
        }

        static PointerEventData Pointer(Vector2 at) => new PointerEventData(EventSystem.current) { position = at };

        public static void Quit()
        {
            // Only the message is sent and the scene stays as it is, while Unity goes on to tear
            // the scene down and send OnDestroy.
            foreach (var b in SceneObjects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList()) Send(b, "OnApplicationQuit");
        }

        public static void Pause(bool paused)
        {
            foreach (var b in SceneObjects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList()) Send(b, "OnApplicationPause", paused);
        }

        public static void Seed(int seed) => Random.rng = new System.Random(seed);

        static bool Running(MonoBehaviour b) => !b.destroyed && b.enabled && b.go.activeInHierarchy;

        // Awake for the behaviours that have become active in the scene.
        internal static void Wake(GameObject g)
        {
            if (!g.activeInHierarchy || !g.InScene) return;
            foreach (var b in g.transform.Walk(false).SelectMany(t => t.go.components).OfType<MonoBehaviour>().ToList())
                if (!b.awoken && !b.destroyed && b.go.activeInHierarchy)
                {
                    b.awoken = true;
                    Send(b, "Awake");
                }
        }

        // A coroutine ends when its object is deactivated.
        internal static void Halt()
        {
            foreach (var c in routines) Alive(c);
        }

        internal static void Kill(Object o, bool notify)
        {
            if (o.destroyed) return;
            if (o is GameObject g)
            {
                var all = g.transform.Walk(true).ToList();
                if (notify)
                    foreach (var b in all.SelectMany(t => t.go.components).OfType<MonoBehaviour>().ToList())
                        if (b.awoken) Send(b, "OnDestroy");
                (g.transform.parentT?.children ?? roots).Remove(g.transform);
                foreach (var t in all)
                {
                    t.go.destroyed = true;
                    foreach (var c in t.go.components) c.destroyed = true;
                }
            }
            else if (o is Component c)
            {
                // Unity logs an error when asked to destroy a transform; this stub just returns
                // without one.
                if (c is Transform) return; // Unity refuses to destroy a transform
                if (notify && c is MonoBehaviour b && b.awoken) Send(b, "OnDestroy");
                c.go.components.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, root = routine };
            c.stack.Push(routine);
            routines.Add(c);
            Step(c);
            return c;
        }

        static bool Alive(Coroutine c)
        {
            if (c.owner == null || !c.owner.go.activeInHierarchy) c.done = true;
            return !c.done;
        }

        static bool Ready(Coroutine c)
        {
            try
            {
                return c.wait switch
                {
                    WaitForSeconds _ => Time.now >= c.until - 1e-6,
                    WaitUntil w => w.predicate(),
                    Coroutine other => other.done,
                    AsyncOperation op => op.isDone,
                    _ => true
                };
            }
            catch (Exception e)
            {
                Report(e);
                return c.done = true;
            }
        }

        // Runs the coroutine to its next yield; a nested enumerator runs as part of it.
        static void Step(Coroutine c)
        {
            c.frame = frame;
            while (!c.done)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Report(e);
                    c.done = true;
                    break;
                }
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) c.done = true;
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    c.stack.Push(nested);
                    continue;
                }
                c.wait = top.Current;
                if (c.wait is WaitForSeconds w) c.until = Time.now + w.seconds;
                break;
            }
        }

        // Sends a message (Awake, Start, Update, OnDestroy ...) to the method of that name, public or not, if the class has one.
        internal static void Send(MonoBehaviour b, string message, params object[] args)
        {
            var m = Method(b.GetType(), message, args.Length);
            if (m != null) Run(() => m.Invoke(b, args));
        }

        static MethodInfo Method(Type type, string name, int arguments)
        {
            if (methods.TryGetValue((type, name, arguments), out var found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arguments);
            return methods[(type, name, arguments)] = found;
        }

        // As in Unity, an exception in game code is logged and the loop goes on.
        internal static void Run(Action action)
        {
            try { action(); }
            catch (Exception e) { Report(e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e); }
        }

        internal static void Report(Exception e) => Debug.LogError(e);
    }
}
