/*
 * Turns left-clicks on a polygon-shaped area into click events on the parent's
 * HighLightPointModel. On each frame with a press, it raycasts at the cursor's world point. If a
 * hit collider shares this object's name and the point lies inside this object's own polygon, it
 * forwards the name of the object four levels up as the position. screenedState gates the
 * forwarding, and SecondWindowOpenNotify sets that flag.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(PolygonCollider2D))]
public class PolygonCollider2DRaycaster : MonoBehaviour
{
    // 定义属性来检测和处理点击事件
    private PolygonCollider2D polygonCollider;
    private HighLightPointModel parentModel;
    public string _goName;
    public bool screenedState = true;

    void Awake()
    {
        polygonCollider = GetComponent<PolygonCollider2D>();
        // The direct parent must carry HighLightPointModel, or a qualifying click fails when
        // parentModel is used.
        parentModel = transform.parent.transform.GetComponent<HighLightPointModel>();
        _goName = "测试" + gameObject.name.ToString();
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction turns this into a point query that returns every 2D collider under
            // the cursor, not only the top one.
            RaycastHit2D[] hits = Physics2D.RaycastAll(mousePosition, Vector2.zero);
            foreach (RaycastHit2D hit in hits)
            {
                if (hit.collider != null)
                {
                    // A name match lets any same-named collider pass, so the OverlapPoint test
                    // below confirms that the point lies inside this object's own polygon.
                    if (hit.collider.gameObject.name.Equals(gameObject.name))
                    {
                        Debug.Log("PolygonCollider2D 被射线击中！  击中物体是:" + hit.collider.gameObject.name);
                        if (polygonCollider.OverlapPoint(mousePosition))
                        {
                            if (screenedState == true)
                            {
                                Debug.Log("collider.click:" + polygonCollider.transform.parent.parent.parent.parent.gameObject.name);
                                string position = polygonCollider.transform.parent.parent.parent.parent.gameObject.name;
                                parentModel.ClickEvent(2, position);
                            }
                        }
                    }

                }
            }
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Debug.Log("eventData_poly");
        Vector2 localPoint = transform.InverseTransformPoint(eventData.position);
        Vector2 worldPoint = Camera.main.ScreenToWorldPoint(eventData.position);

        if (polygonCollider.OverlapPoint(worldPoint))
        {
            if (screenedState == true)
            {
                Debug.Log("collider.click:" + polygonCollider.transform.parent.parent.parent.parent.gameObject.name);
                string position = polygonCollider.transform.parent.parent.parent.parent.gameObject.name;
                parentModel.ClickEvent(2, position);
            }
        }
    }

    /// <summary>
    /// 用于通知主线二级窗口打开与否
    /// </summary>
    public void SecondWindowOpenNotify(bool _secondWindowState)
    {
        screenedState = _secondWindowState;
    }
}
