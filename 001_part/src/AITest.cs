/*
 * Polls the AIPath once per frame from a coroutine started in Start, and logs a single message
 * once the path reports it has reached its destination.
 */
using System.Collections;
using Pathfinding;
using UnityEngine;

public class AITest : MonoBehaviour
{
    public AIDestinationSetter _aiDes;
    public AIPath ai;

    void Start()
    {
        StartCoroutine(checkArrive());
    }

    IEnumerator checkArrive()
    {
        while (!ai.reachedDestination)
        {
            yield return null;
        }
        Debug.Log("ai is arravie");
    }
}
