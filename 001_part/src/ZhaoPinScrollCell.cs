/*
 * Opens the hire window, passing 2 to OpenUI, whenever this cell's button is clicked.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ZhaoPinScrollCell : MonoBehaviour
{
    private Button zhaopinCell;

    void Awake()
    {
        zhaopinCell = transform.GetComponent<Button>();

        zhaopinCell.onClick.AddListener(zhaopinClick);
    }

    void zhaopinClick()
    {
        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.HireComployeWnd, 2);
    }

    void Update()
    {

    }
}
