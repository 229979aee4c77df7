using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The clue-search glass of the review and emergency windows. It is dragged over the scene; a
/// highlight point that is hidden by default (IsHiddenByDefault 2) becomes clickable once the glass
/// covers it.
/// </summary>
public class MagnifyingGlass : MonoBehaviour, IDragHandler
{
    public float searchRadius = 100f;
    private List<HighLightPointModel> points;
    private List<HighPointData> pointData;

    /// <summary>
    /// _btns and _highPoints are read by the same index, as RoleScriptModel hands them out.
    /// </summary>
    public void InitData(List<HighLightPointModel> _btns, List<HighPointData> _highPoints)
    {
        points = _btns;
        pointData = _highPoints;
    }

    public void OnDrag(PointerEventData eventData)
    {
        transform.position = eventData.position;
    }

    void Update()
    {
        if (points == null)
        {
            return;
        }
        for (int i = 0; i < points.Count && i < pointData.Count; i++)
        {
            if (points[i] != null && pointData[i].IsHiddenByDefault == 2
                && Vector3.Distance(points[i].transform.position, transform.position) <= searchRadius)
            {
                points[i].SetVisable();
            }
        }
    }
}
