/*
 * Carries a garbage bin's event type and a point state behind a plain get/set property; Start does
 * nothing.
 */
using UnityEngine;
/// <summary>
/// 地图垃圾桶脚本
/// </summary>
public class GarbagePoint : MonoBehaviour
{
    public TinyGameEventType pointEventType;
    
    private TinyGamePointState _currentState;
    public TinyGamePointState CurrentState
    {
        get => _currentState;
        set => _currentState = value;
    }
    
    void Start()
    {
        
    }

    
}
