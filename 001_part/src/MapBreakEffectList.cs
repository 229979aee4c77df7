/*
 * Holds two inspector-assigned lists of effect and smoke objects; each getter returns the list
 * instance itself, so callers share it.
 */
using System.Collections.Generic;
using UnityEngine;
//特效列表
public class MapBreakEffectList : MonoBehaviour
{
    public List<GameObject> EffectObjList;
    public List<GameObject> SomkeObjList;
    public List<GameObject> GetEffectList()
    {
        return EffectObjList;
    }

    public List<GameObject> GetSmokeList()
    {
        return SomkeObjList;
    }

}
