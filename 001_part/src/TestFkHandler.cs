/*
 * Logs a message on pointer press; TesFuc is not part of the implemented interface, so the event
 * system never calls it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TestFkHandler : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log("OnPointerDown");
    }

    public void TesFuc(PointerEventData  eventData)
    {
        Debug.Log("testFuc");
    }
}
