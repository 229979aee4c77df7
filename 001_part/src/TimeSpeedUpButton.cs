/*
 * Calls speed-up on the parent's MainUIWnd while the button is pressed and slow-down when it is
 * released.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class TimeSpeedUpButton : MonoBehaviour, IPointerDownHandler , IPointerUpHandler
{
    private Button button;
    MainUIWnd _mainUI;
    void Start()
    {
        button = GetComponent<Button>();
        _mainUI = transform.parent.GetComponent<MainUIWnd>();
    }
    
    /// <summary>
    /// 长按时间加速
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerDown(PointerEventData eventData)
    {
        if (button.interactable)
        {
            _mainUI.TimeSpeedUpClick();
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // The check runs again on release, so if the button stops being interactable while held,
        // the slow-down call is skipped.
        if (button.interactable)
        {
            _mainUI.TimeSpeedDownClick();
        }
    }
}
