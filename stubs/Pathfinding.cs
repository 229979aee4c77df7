// Stand-in for A* Pathfinding (Pathfinding): no graph; an AIPath walks its transform straight at its
// AIDestinationSetter's target at maxSpeed units a second and reports arrival.
using System;
using UnityEngine;

namespace Pathfinding
{
    public class AIDestinationSetter : MonoBehaviour
    {
        public Transform target;
    }

    public class AIPath : MonoBehaviour
    {
        const float EndReachedDistance = 0.1f;

        public float maxSpeed = 1;
        public bool reachedDestination { get; private set; }
        public Vector3 velocity { get; private set; }
        public Vector3 desiredVelocity => velocity;

        /// <summary>
        /// Moves straight at the target every frame, with no graph, no path and no acceleration or
        /// turning, unlike the real AIPath, which follows a path that a Seeker computes.
        /// </summary>
        void Update()
        {
            var goal = (gameObject.Get(typeof(AIDestinationSetter)) as AIDestinationSetter)?.target;
            if (goal == null)
            {
                velocity = Vector3.zero;
                return;
            }
            var from = transform.position;
            var way = goal.position - from;
            var distance = (float)Math.Sqrt(way.sqrMagnitude);
            var step = Math.Min(distance, maxSpeed * Time.deltaTime);
            var dir = way.normalized;
            velocity = distance > EndReachedDistance ? new Vector3(dir.x * maxSpeed, dir.y * maxSpeed, dir.z * maxSpeed) : Vector3.zero;
            transform.position = new Vector3(from.x + dir.x * step, from.y + dir.y * step, from.z + dir.z * step);
            reachedDestination = distance - step <= EndReachedDistance;
        }
    }
}
