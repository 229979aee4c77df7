/*
 * On click, finds the main UI by its clone name, triggers its ad-based employee unlock, then
 * closes the hire window.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class JiesuoscrollCell : MonoBehaviour
{
    private Button likejiesuoCell;

    void Awake()
    {
        likejiesuoCell = GetComponent<Button>();
        likejiesuoCell.onClick.AddListener(onClick);
    }

    void onClick()
    {
        GameObject.Find("MainUIWnd(Clone)").GetComponent<MainUIWnd>().OnEmployeUnLockByAdClick();
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.HireComployeWnd);
    }
}
