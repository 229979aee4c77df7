/*
 * Caches the AIPath and AIDestinationSetter on this GameObject at Start, then a coroutine waits
 * one frame at a time until the path reports arrival and logs it once.
 */
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class CitizenGarbageHandler : MonoBehaviour
{
    private AIPath _ai;
    private AIDestinationSetter _aiTarget;
    private GarbagePoint _garbagePoint;

    void Start()
    {
        _ai = transform.GetComponent<AIPath>();
        _aiTarget = transform.GetComponent<AIDestinationSetter>();
        StartCoroutine(CheckArrive());
    }

    private void GetFirstPoint ()
    {
       
    }
    
    IEnumerator CheckArrive()
    {
        while (!_ai.reachedDestination)
        {
           
            yield return null;
        }
        Debug.Log("ai is arravie");
    }
}
