// Stand-in for Unity UI (UnityEngine.UI), its event system (UnityEngine.EventSystems) and UnityEngine.Events:
// controls keep their values and nothing is drawn; StandIn.Click and the pointer calls deliver taps.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public bool raycastTarget { get; set; } = true;
        public void SetNativeSize() { }
    }

    public class Text : Graphic
    {
        Font shown;
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
        public Font font => shown ??= new Font { name = "Arial" };
        public FontStyle fontStyle { get; set; }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public Sprite overrideSprite { get; set; }
        public float fillAmount { get; set; } = 1;
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

        public class ButtonClickedEvent : UnityEvent { }
    }

    public class Slider : Selectable
    {
        /// <summary>
        /// The value is stored as given; Unity clamps a slider's value to its minValue..maxValue
        /// range, which is 0 to 1 by default.
        /// </summary>
        public float value { get; set; }
    }

    public class InputField : Selectable
    {
        public string text { get; set; } = "";
    }

    // Without a prefab to wire it, the content is a blank placeholder child.
    public class ScrollRect : Behaviour
    {
        RectTransform wired;

        public RectTransform content
        {
            get
            {
                if (wired == null)
                {
                    wired = (RectTransform)transform.Blank("Content");
                    wired.go.lenient = true;
                }
                return wired;
            }
        }
    }

    public class ContentSizeFitter : Behaviour
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }

        public FitMode horizontalFit { get; set; }
        public FitMode verticalFit { get; set; }
    }

    public class CanvasScaler : Behaviour
    {
        public float matchWidthOrHeight { get; set; }
    }

    public static class LayoutUtility
    {
        /// <summary>
        /// Unlike Unity, which asks the object's layout elements, this stub always gives 0 for the
        /// minimum and gives the rect's width for axis 0, otherwise its height, as the preferred
        /// size.
        /// </summary>
        public static float GetMinSize(RectTransform rect, int axis) => 0;
        public static float GetPreferredSize(RectTransform rect, int axis) => axis == 0 ? rect.rect.width : rect.rect.height;
    }

    public static class LayoutRebuilder
    {
        /// <summary>
        /// This is empty here; in Unity it rebuilds the layout under the root at once.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        EventSystem() { }
        /// <summary>
        /// This is never null here, unlike Unity, where current is null while no EventSystem is
        /// active.
        /// </summary>
        public static EventSystem current { get; } = new EventSystem();

        // Nothing is drawn, so no UI element is ever under the pointer.
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }
        public Vector2 position { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; internal set; }
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) => calls.Add(call);
        public void RemoveListener(UnityAction call) => calls.RemoveAll(c => c.Equals(call));

        public void Invoke()
        {
            foreach (var call in calls.ToArray()) call();
        }
    }

    public class UnityEvent<T0, T1>
    {
        readonly List<UnityAction<T0, T1>> calls = new List<UnityAction<T0, T1>>();
        public void AddListener(UnityAction<T0, T1> call) => calls.Add(call);

        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (var call in calls.ToArray()) call(arg0, arg1);
        }
    }

    public class UnityEvent<T0, T1, T2>
    {
        readonly List<UnityAction<T0, T1, T2>> calls = new List<UnityAction<T0, T1, T2>>();
        public void AddListener(UnityAction<T0, T1, T2> call) => calls.Add(call);

        public void Invoke(T0 arg0, T1 arg1, T2 arg2)
        {
            foreach (var call in calls.ToArray()) call(arg0, arg1, arg2);
        }
    }
}
