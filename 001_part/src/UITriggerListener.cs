/*
 * Passes Unity pointer-down and pointer-up events on one object to callbacks keyed by
 * EnumTouchEventType. Callers reach the component through Get, which adds it when absent, and
 * register one Action per event type with SetEventHandle. The EventSystem interfaces then call
 * Fire, which runs whatever is registered for that type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Runs the handler set for each touch event on its object.
/// </summary>
public class UITriggerListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private Dictionary<EnumTouchEventType, Action> dicHandles = new Dictionary<EnumTouchEventType, Action>();

    /// <summary>
    /// The listener on go, added on first use.
    /// </summary>
    public static UITriggerListener Get(GameObject go)
    {
        UITriggerListener listener = go.GetComponent<UITriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UITriggerListener>();
        }
        return listener;
    }

    public void SetEventHandle(EnumTouchEventType _type, Action _handle)
    {
        // Assigning replaces any earlier handler for the type rather than adding to it. Passing
        // null clears it, since Fire skips null.
        dicHandles[_type] = _handle;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Fire(EnumTouchEventType.OnDown);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Fire(EnumTouchEventType.OnUp);
    }

    private void Fire(EnumTouchEventType _type)
    {
        Action handle;
        if (dicHandles.TryGetValue(_type, out handle) && handle != null)
        {
            handle();
        }
    }
}

public enum EnumTouchEventType
{
    OnDown,
    OnUp,
}
