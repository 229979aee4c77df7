/*
 * Holds a task point's event type, the state the event center cycles it through, and the prefab
 * name that roles append to their animation path.
 */
using UnityEngine;

/// <summary>
/// 基础建筑脚本，用于客户端展示设定玩家反馈
/// </summary>
public class CollectTinyGamePoint : MonoBehaviour
{
    // 任务点类型
    public TinyGameEventType pointEventType;
    // 任务点状态
    public TinyGamePointState CurrentState;
    // 方形线条
    private GameObject _baseOjb;

    public string prefabName;
    
    void Start()
    {
        // 找出基础物体方形垃圾桶
        _baseOjb = transform.GetChild(0).gameObject;
    }
}
