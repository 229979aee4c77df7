/*
 * Turns a UI pointer click into a 2D physics point test at the pointer's world position and, when
 * a collider is under it, starts camera dragging through that object's Community1Controller.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ClickThroughPanel : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        Debug.Log("click on point");
        TimeManageController.Instance.testTouch = true;
        //1.根据点击位置进行射线检测
        Vector3 worldPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // A zero direction makes the raycast a point query, so it returns the collider lying under
        // worldPos.
        RaycastHit2D hit = Physics2D.Raycast(worldPos, Vector2.zero);

        //2.如果射线检测到数据，再进行下一步
        //通过collider.name来判断出射到了什么物体
        if (hit.collider != null)
        {
            Debug.Log("Hit " + (hit.collider.gameObject.name));
            hit.collider.gameObject.GetComponent<Community1Controller>().OnMapClick();
        }
    }
}
