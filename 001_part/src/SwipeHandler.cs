/*
 * Routes pointer events on this object into 2D physics point tests at the pointer's world
 * position. A press tests every collider under the pointer and starts camera dragging on the
 * community map. A release less than 0.1 s after the press counts as a tap and is offered to each
 * click handler in turn. Each handler acts only when the collider's name matches, by exact name or
 * by substring, so one collider can trigger more than one handler.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class SwipeHandler : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    private bool hasDrag;
    /// <summary>
    /// In seconds; a press released sooner than this counts as a tap.
    /// </summary>
    float longPressHold = 0.1f;//长按时间
    float hittime;//点击时间

    public void OnPointerDown(PointerEventData eventData)
    {
        hittime = Time.time;
        hasDrag = false;
        // Every press starts a map drag check, whether or not it later turns out to be a tap.
        CheckMapMove(eventData.position);
    }

    public void OnDrag(PointerEventData eventData)
    {
        hasDrag = true;

    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Example: a press at 5.00 s released at 5.08 s gives 0.08 < 0.1, so it is a tap; a press
        // held for 0.15 s is not.
        if (Time.time - hittime < longPressHold)
        {
            CheckHit(eventData.position);
        }
    }

    private void CheckMapMove(Vector2 screenPosition)
    {
        // RaycastAll with a zero direction returns every collider overlapping the point, so
        // stacked objects are each handled.
        RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(screenPosition), Vector2.zero);
        foreach (RaycastHit2D hit in hits)
        {
            if (hit.collider != null)
            {
                HandleMapClick(hit);
            }
        }
    }

    private void CheckHit(Vector2 screenPosition)
    {
        //没拖动的时候 
        RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(screenPosition), Vector2.zero);
        foreach (RaycastHit2D hit in hits)
        {
            //有指向的图片
            if (hit.collider != null)
            {
                HandleTinyGameRole(hit);
                HandleUnlockMask(hit);
                HandleBuildingClick(hit);
                HandleCoinPickupClick(hit);
                HandleCitizenRoleClick(hit);
                HandleWeixiuClick(hit);
            }
        }
    }

    private void HandleTinyGameRole(RaycastHit2D hit)
    {
        if(hit.collider.gameObject.name.Equals("TinyGameHitBox"))
        {
            // The hitbox is a child object; the role component sits on its parent.
            hit.collider.transform.parent.gameObject.GetComponent<CitizenTinyGameRole>().OnColliderClick();
        }
    }

    private void HandleUnlockMask(RaycastHit2D hit)
    {
        if (hit.collider.gameObject.name.Equals("unlock_hitbox"))
        {
            hit.collider.transform.gameObject.GetComponent<UnLockMaskHandler>().OnMaskClick();
        }
    }

    private void HandleMapClick(RaycastHit2D hit)
    {
        if (hit.collider.gameObject.name.Equals("Comm001(Clone)"))
        {
            hit.collider.gameObject.GetComponent<Community1Controller>().OnMapClick();
        }
    }

    private void HandleBuildingClick(RaycastHit2D hit)
    {

        if (hit.collider.gameObject.name.Contains("build_hitbox_ToUIPage"))
        {
            hit.collider.gameObject.transform.parent.gameObject.GetComponent<ProductionUnitClickHandler>().OnSpriteClicked();
        }
    }

    private void HandleWeixiuClick(RaycastHit2D hit)
    {

        // Substring match also covers build_hitbox_ToUIPage, so a tap on that hitbox calls both
        // OnSpriteClicked and OnWeixiuClicked.
        if (hit.collider.gameObject.name.Contains("build_hitbox"))
        {
            hit.collider.gameObject.transform.parent.gameObject.GetComponent<ProductionUnitClickHandler>().OnWeixiuClicked();
        }
    }

    private void HandleCoinPickupClick(RaycastHit2D hit)
    {
        if (hit.collider.gameObject.name.Equals("clinleft")|| hit.collider.gameObject.name.Equals("coinright")|| hit.collider.gameObject.name.Equals("coinbottom"))
        {
            // The world-space contact point is passed on with the coin click.
            Vector2 clickPoint = hit.point;

            hit.collider.gameObject.transform.parent.gameObject.GetComponent<ProductionUnitClickHandler>().onCoinPickupClickFromUI(clickPoint);
        }
    }

    private void HandleCitizenRoleClick(RaycastHit2D hit)
    {
        if (hit.collider.gameObject.name.Contains("citizen_role"))
        {
            int id = hit.collider.gameObject.transform.parent.gameObject.GetComponent<CitizenRoleHandler>().GetEventId();

            var _data = SingleInstance<BasePlotCategoryDataTool>.Instance.FindplotcategoryByEventId(id);

            // The role's click runs only if the player confirms the message box; cancel just
            // closes it.
            MessageClick onClick = (value) => {

                hit.collider.gameObject.transform.parent.gameObject.GetComponent<CitizenRoleHandler>().OnRoleModelClick();
                Debug.Log("hit_em_role:" + hit.collider.gameObject.transform.parent.gameObject.name);
                return;
            };
            MessageClick CanceClick = (value) =>
            {
                return;
            };
            EX.ShowMessageBox(this, "紧急事件发生！！！", "赶紧解决下！", null, MessageButtonType.OKANDCALCEL, onClick, CanceClick);
        }
    }
}
