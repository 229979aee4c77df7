// Stand-in for Unity's MonoBehaviour with its coroutines, yield instructions and Invoke; StandIn runs them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => StandIn.StartRoutine(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.owner == this) routine.done = true;
        }

        // Only the very enumerator that was started; a new one made by calling the method again stops nothing.
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var c in StandIn.routines)
                if (c.owner == this && c.root == routine) c.done = true;
        }

        // Unity stops by name only coroutines started by name, and nothing here starts one that way.
        public void StopCoroutine(string methodName) { }

        public void StopAllCoroutines()
        {
            foreach (var c in StandIn.routines)
                if (c.owner == this) c.done = true;
        }

        public void Invoke(string methodName, float time) => StandIn.invokes.Add((this, methodName, Time.now + time));
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal double until;
        internal int frame;
        internal bool done;

        internal Coroutine() { }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class WaitUntil
    {
        internal readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
    }

    public sealed class WaitForEndOfFrame { }

    // Everything loads at once here, so every operation is done when it is handed out.
    public class AsyncOperation
    {
        internal AsyncOperation() { }
        public bool isDone => true;
    }

    public class ResourceRequest : AsyncOperation
    {
        internal ResourceRequest() { }
        public Object asset { get; internal set; }
    }
}
