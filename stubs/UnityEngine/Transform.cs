// Stand-in for Unity's Transform and RectTransform: a plain hierarchy where a world position is the parent's world
// position plus the local one (no scale or rotation in the sums); rotation and scale are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 local, scale = Vector3.one, euler;

        public Vector3 localPosition { get => local; set => local = value; }
        public Vector3 position
        {
            get => parentT == null ? local : parentT.position + local;
            set => local = parentT == null ? value : value - parentT.position;
        }
        public Vector3 localScale { get => scale; set => scale = value; }
        public Vector3 localEulerAngles { get => Normal(euler); set => euler = value; }
        public Vector3 eulerAngles { get => Normal(WorldEuler); set => euler = parentT == null ? value : value - parentT.WorldEuler; }
        public Quaternion rotation { get => Quaternion.Euler(eulerAngles); set => eulerAngles = value.euler; }
        public Quaternion localRotation => Quaternion.Euler(localEulerAngles);

        public Vector3 up
        {
            get
            {
                // Only the z angle counts here, so up always lies in the x-y plane; Unity's up
                // follows the full rotation.
                var z = WorldEuler.z * Math.PI / 180;
                return new Vector3((float)-Math.Sin(z), (float)Math.Cos(z), 0);
            }
        }

        Vector3 WorldEuler => parentT == null ? euler : parentT.WorldEuler + euler;
        static Vector3 Normal(Vector3 v) => new Vector3(Degrees(v.x), Degrees(v.y), Degrees(v.z));
        static float Degrees(float a) => (a % 360 + 360) % 360;

        public Transform parent { get => parentT; set => SetParent(value); }
        public int childCount => children.Count;

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                var next = t.children.FirstOrDefault(c => c.go.name == part);
                if (next == null && t.go.Lenient) next = t.Blank(part);
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Transform GetChild(int index)
        {
            while (index >= children.Count && go.Lenient) Blank("New Game Object");
            return children[index];
        }

        internal Transform Blank(string n)
        {
            var child = new GameObject(n, false).transform;
            child.SetParent(this, false);
            return child;
        }

        public void SetParent(Transform p) => SetParent(p, true);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            var world = position;
            (parentT?.children ?? StandIn.roots).Remove(this);
            parentT = p;
            if (p != null) p.children.Add(this);
            else if (!go.asset) StandIn.roots.Add(this);
            if (worldPositionStays) position = world;
            StandIn.Wake(go);
            StandIn.Halt();
        }

        List<Transform> Siblings => parentT?.children ?? StandIn.roots;

        public void SetAsLastSibling()
        {
            var list = Siblings;
            if (list.Remove(this)) list.Add(this);
        }

        public void SetSiblingIndex(int index)
        {
            var list = Siblings;
            if (list.Remove(this)) list.Insert(Math.Clamp(index, 0, list.Count), this);
        }

        /// <summary>
        /// Only the positions are added and subtracted; Unity's TransformPoint and
        /// InverseTransformPoint also apply rotation and scale, so results differ for a rotated or
        /// scaled transform.
        /// </summary>
        public Vector3 TransformPoint(Vector3 position) => this.position + position;
        public Vector3 InverseTransformPoint(Vector3 position) => position - this.position;
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        // This transform and those under it, depth first; inactive ones and their children left out unless asked for.
        internal IEnumerable<Transform> Walk(bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) yield break;
            var stack = new Stack<Transform>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                var t = stack.Pop();
                yield return t;
                for (int i = t.children.Count - 1; i >= 0; i--)
                    if (includeInactive || t.children[i].go.active) stack.Push(t.children[i]);
            }
        }

        internal void CopyFrom(Transform source)
        {
            local = source.local;
            scale = source.scale;
            euler = source.euler;
            if (this is RectTransform r && source is RectTransform s) r.sizeDelta = s.sizeDelta;
        }
    }

    // Anchors and pivot are taken as centred: the anchored position is the local position.
    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get => localPosition;
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(cam != null ? cam.ScreenToWorldPoint(screenPoint) : (Vector3)screenPoint);
            // Always true in this stub; Unity gives false when the ray from the screen point
            // misses the rectangle's plane.
            return true;
        }
    }
}
