/*
 * Builds a secondary window of highlight points and removes it again. Awake walks the whole
 * hierarchy under this object, collects every HighLightPointModel it finds and wires the close
 * button. InitData pairs each collected point by index with a HighPointaWindowData entry and keeps
 * the first-level raycasters it is given. Closing passes SecondWindowOpenNotify(true) to those
 * raycasters, so they accept clicks again, and then destroys the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class HighLightPointWindowModel : MonoBehaviour
{
    private Button closeBtn;

    public List<HighLightPointModel> hlpmArray;
    private List<PolygonCollider2DRaycaster> firstLevelPoints;

    private void Awake()
    {
        closeBtn = transform.Find("closeBtn").GetComponent<Button>();
        hlpmArray = GetAllChildTransforms(gameObject);

        closeBtn.onClick.AddListener(CloseUI);
    }

    public void InitData(List<HighPointaWindowData> secodWindow, string eventId, GameObject _conPanel, List<PolygonCollider2DRaycaster> _firstLevelPoints)
    {
        // With an empty point list, firstLevelPoints is never assigned, and CloseUI reads it, so
        // closing needs a prior InitData call with at least one point.
        if (hlpmArray != null && hlpmArray.Count > 0)
        {
            firstLevelPoints = _firstLevelPoints;

            for (int i = 0; i < hlpmArray.Count; i++)
            {
                if (hlpmArray[i] != null)
                {
                    HighPointData hpd = new HighPointData();
                    // secodWindow is indexed by the point's position in hlpmArray, so it needs at
                    // least one entry per point; a null slot still uses up its entry.
                    hpd.ContentText = secodWindow[i].ContentText;
                    hpd.IsHiddenByDefault = secodWindow[i].IsHiddenByDefault;
                    hpd.NextStageId = secodWindow[i].NextStageId;
                    hpd.SecondaryMenu = secodWindow[i].SecondaryMenu;
                    hlpmArray[i].InitData(hpd, eventId, hlpmArray[i].name.ToString(), null, true, _conPanel, "");
                }
            }
        }
    }

    private void CloseUI()
    {
        for (int i = 0; i < firstLevelPoints.Count; i++)
        {
            firstLevelPoints[i].SecondWindowOpenNotify(true);
        }

        Destroy(gameObject);
    }

    List<HighLightPointModel> GetAllChildTransforms(GameObject parent)
    {
        List<HighLightPointModel> children = new List<HighLightPointModel>();
        GetAllChildTransformsRecursive(parent.transform, children);
        return children;
    }

    /// <summary>
    /// Pre-order walk: for A with children B and C, where B has child D, the order is B, D, C, and
    /// A itself is never checked.
    /// </summary>
    void GetAllChildTransformsRecursive(Transform parentTransform, List<HighLightPointModel> children)
    {
        for (int i = 0; i < parentTransform.childCount; i++)
        {
            Transform child = parentTransform.GetChild(i);
            HighLightPointModel hlpm= child.GetComponent<HighLightPointModel>();
            if (hlpm != null)
            {
                children.Add(hlpm);
            }
            GetAllChildTransformsRecursive(child, children);
        }
    }
}
