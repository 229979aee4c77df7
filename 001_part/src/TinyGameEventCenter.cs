/*
 * Sorts tagged task points into five per-type lists at Start and cycles each point through its
 * states. Every 5 seconds it opens at most one point per type until 4 are active. GetMission hands
 * an open point to a role and marks it busy, and FinishMission marks it done and lowers the type's
 * active count so scanning resumes. Finished points reopen only once their type has no empty point
 * left.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 此处管理互动游戏中地图的各项任务点状态与任务分配
/// </summary>
public class TinyGameEventCenter : MonoBehaviour
{
    /// <summary>
    /// Filled once in Start; points added to the scene later are not picked up.
    /// </summary>
    private List<CollectTinyGamePoint> cleaningPoints   = new List<CollectTinyGamePoint>();
    private List<CollectTinyGamePoint> fixingPoints     = new List<CollectTinyGamePoint>();
    private List<CollectTinyGamePoint> quarrelPoints    = new List<CollectTinyGamePoint>();
    private List<CollectTinyGamePoint> horticulturePoints    = new List<CollectTinyGamePoint>();
    private List<CollectTinyGamePoint> guardPoints    = new List<CollectTinyGamePoint>();

    private List<BaseMapmissionCompanyCubicleDAO> bmccDAO;
    Dictionary<int, BaseMapmissionCompanyCubicleDAO> _dictionary;
    // 任务ID定义
    private const int CLEAN = 1;
    private const int QUARREL = 2;
    private const int FIXING = 3;
    private const int HORTICULTURE = 4;
    private const int GUARD = 5;
    private const string GarbagePath = "GameWorldPrefabs/CollectTinyGame/BaseGarbage";
    
    /// <summary>
    /// Active count per type, covering open and busy points, as last returned by
    /// UpdateEventPointState and lowered by one in FinishMission; a type is rescanned only while
    /// its count is below 4.
    /// </summary>
    private int cleanCount = 0;
    private int quarrelCount = 0;
    private int fixCount = 0;
    private int horticultureCount = 0;
    private int guardCount = 0;

    void Start()
    {   
        // 获取场上所有带有特定标识的物体
        GameObject[] allCollectPoint = GameObject.FindGameObjectsWithTag("CollectPoint");
        // 初始化五种任务的任务点列表
        foreach (var item in allCollectPoint)
        {
            // Every CollectPoint-tagged object needs a CollectTinyGamePoint; types outside the
            // five are ignored.
            CollectTinyGamePoint pointScript = item.GetComponent<CollectTinyGamePoint>();
            if (pointScript.pointEventType == TinyGameEventType.cleaning)
            {
                cleaningPoints.Add(pointScript);
            }else if (pointScript.pointEventType == TinyGameEventType.fixing)
            {
                fixingPoints.Add(pointScript);
            }else if (pointScript.pointEventType == TinyGameEventType.quarrel)
            {
                quarrelPoints.Add(pointScript);
            }else if (pointScript.pointEventType == TinyGameEventType.horticulture)
            {
                horticulturePoints.Add(pointScript);
            }else if (pointScript.pointEventType == TinyGameEventType.guard)
            {
                guardPoints.Add(pointScript);
            }
        }
        
        // 从数据库获取已解锁宿舍楼的住户数量
        bmccDAO = BaseMapmissionCompanyCubicleDataTool.Instance.FindAllPartmenUnlockLv();
        _dictionary = new Dictionary<int, BaseMapmissionCompanyCubicleDAO>();
        foreach (var dictionary in bmccDAO)
        {
            // With duplicate PartmentId values, the first row is kept.
            if (!_dictionary.ContainsKey(dictionary.PartmentId))
            {
                _dictionary.Add(dictionary.PartmentId, dictionary);
            }
        }
        // 基础初始化完成后，持久化监测游戏状态
        StartCoroutine(CheckAllEventPoint());
    }

    /// <summary>
    /// 核心检测程序，持久化检测游戏触发规则
    /// </summary>
    /// <returns></returns>
    IEnumerator CheckAllEventPoint()
    {
        // Runs for the component's lifetime; each pass opens at most one point per type, so
        // filling 4 points takes four passes, the last 15 seconds after the first.
        while (true)
        {
            // 每次更新触发数
            if (cleanCount < 4)
                cleanCount = UpdateEventPointState(cleaningPoints, 4);
            if (fixCount < 4)
                fixCount = UpdateEventPointState(fixingPoints, 4);
            if (quarrelCount < 4)
                quarrelCount = UpdateEventPointState(quarrelPoints, 4);
            if (horticultureCount < 4)
                horticultureCount = UpdateEventPointState(horticulturePoints, 4);
            if (guardCount < 4) 
                guardCount = UpdateEventPointState(guardPoints, 4);

            yield return new WaitForSeconds(5.0f);
        }
    }
    
    /// <summary>
    /// Counts open and busy points, recycles finished points to empty when no empty point remains,
    /// then opens the first empty point if fewer than maxActive are active, and returns the new
    /// count.
    /// </summary>
    private int UpdateEventPointState(List<CollectTinyGamePoint> pointsList,int maxActive)
    {
        int activePoints = 0;
        // An empty list leaves allDestroy true, changes nothing and returns 0.
        bool allDestroy = true;
        
        // 检测激活数量
        for (int i = 0; i < pointsList.Count; i++) 
        {
            if (pointsList[i].CurrentState == TinyGamePointState.havemission || pointsList[i].CurrentState == TinyGamePointState.onbusy)
            {
                activePoints++;
            }
        }
        
        // 检测是否已没有空闲的任务点
        for (int i = 0; i < pointsList.Count; i++)
        {
            if (pointsList[i].CurrentState == TinyGamePointState.empty)
            {
                allDestroy = false;
                break;
            }
        }

        // Example with 6 points, 2 busy, 1 open, 3 destroyed and none empty: all 3 return to
        // empty, active is 3, below 4, so the first empty point opens and 4 is returned.
        if (allDestroy)
        {
            for (int i = 0; i < pointsList.Count; i++)
            {
                if (pointsList[i].CurrentState == TinyGamePointState.destroy)
                {
                    pointsList[i].CurrentState = TinyGamePointState.empty;
                }
            }
        }
        // 实时检测激活数量如果激活数到极限，就不产生新的激活点了
        if (activePoints < maxActive)
        {
            for (int i = 0; i < pointsList.Count; i++)
            {
                if (pointsList[i].CurrentState == TinyGamePointState.empty)
                {
                    pointsList[i].CurrentState = TinyGamePointState.havemission;
                    // Child 0 is the point's visible marker, shown while it holds a mission and
                    // hidden in FinishMission.
                    pointsList[i].transform.GetChild(0).gameObject.SetActive(true);
                    activePoints++;
                    break;
                }
            }
        }
        return activePoints;
    }

    /// <summary>
    /// Reserves the first open point of the type by marking it busy, and returns null for an
    /// unknown type or when none is open; active counts stay the same because busy points already
    /// count.
    /// </summary>
    public CollectTinyGamePoint GetMission(TinyGameEventType eventType)
    {
        List<CollectTinyGamePoint> cutList = null;
        switch (eventType)
        {
            case TinyGameEventType.cleaning:
                cutList = cleaningPoints;
                break;
            case TinyGameEventType.fixing:
                cutList = fixingPoints;
                break;
            case TinyGameEventType.quarrel:
                cutList = quarrelPoints;
                break;
            case TinyGameEventType.horticulture:
                cutList = horticulturePoints;
                break;
            case TinyGameEventType.guard:
                cutList = guardPoints;
                break;
            default:
                break;
        }

        if (cutList == null)
        {
            return null;
        }

        for (int i = 0; i < cutList.Count; i++)
        {
            if (cutList[i].CurrentState == TinyGamePointState.havemission)
            {
                cutList[i].CurrentState = TinyGamePointState.onbusy;
                return cutList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 任务完成函数
    /// 玩家得到反馈，判定任务完成时，更改对应任务点的状态，清空任务点对应的任务需求值
    /// </summary>
    /// <param name="finishedPoint"></param>
    public void FinishMission(CollectTinyGamePoint finishedPoint)
    {
        Debug.Log($"finishmission    cleanCount:{cleanCount}");
        // The finished point stays out of use until its type runs out of empty points. Counts are
        // floored at 0, so cleanCount 4 becomes 3 and cleaning is scanned again on the next pass.
        finishedPoint.CurrentState = TinyGamePointState.destroy;
        finishedPoint.transform.GetChild(0).gameObject.SetActive(false);
        switch (finishedPoint.pointEventType)
        {
            case TinyGameEventType.cleaning :
                cleanCount = Mathf.Max(0, cleanCount - 1);
                break;
            case TinyGameEventType.fixing :
                fixCount = Mathf.Max(0, fixCount - 1);
                break;
            case TinyGameEventType.quarrel :
                quarrelCount = Mathf.Max(0, quarrelCount - 1);
                break;
            case TinyGameEventType.horticulture :
                horticultureCount = Mathf.Max(0, horticultureCount - 1);
                break;
            case TinyGameEventType.guard :
                guardCount = Mathf.Max(0, guardCount - 1);
                break;
            default:
                break;
        }
        
        
    }
}

/// <summary>
/// The map mission types; the values are user_mapmission_record.map_mission_type and the
/// department ids, 1 to 5 as CitizenTinyGameRole numbers them.
/// </summary>
public enum TinyGameEventType
{
    cleaning = 1,
    quarrel = 2,
    fixing = 3,
    horticulture = 4,
    guard = 5,
}

/// <summary>
/// Lifecycle: empty, then havemission from UpdateEventPointState, then onbusy from GetMission, then
/// destroy from FinishMission, then empty again once no point of the type is empty.
/// </summary>
public enum TinyGamePointState
{
    empty,
    havemission,
    onbusy,
    destroy,
}
