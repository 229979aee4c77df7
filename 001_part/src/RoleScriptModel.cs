/*
 * Plays a character's scripted animations and sets up the highlight points attached to it. Awake
 * caches the Animator and collects the active highlight points in this object and below, ordered
 * by the last character of their names. InitData parses the role's animation script and starts a
 * coroutine that fires the triggers one after another. It then initializes each point with the
 * matching _hlpmData entry and reports the point list to the review or emergency window when
 * either one is present.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 用于实现角色动画播放和控制交互
/// </summary>
public class RoleScriptModel : MonoBehaviour
{
    private Animator roleAnimController;
    private RoleData curRole;
    private List<AnimationData> animArray = new List<AnimationData>();

    public List<HighLightPointModel> hlpmArray;

    void Awake()
    {
        roleAnimController = transform.GetComponent<Animator>();
        hlpmArray = GetAllChildTransforms(gameObject);
    }

    public void InitData(RoleData _roleData, List<HighPointData> _hlpmData, string _eventId, List<HighPointaWindowData> _hlpmwData, GameObject _conversationPanel)
    {
        curRole = _roleData;

        // Each entry has the form "delay,trigger", so "2,Wave" becomes a 2-second wait followed by
        // the trigger Wave. animArray is not cleared here, so entries from an earlier call stay
        // ahead of the new ones.
        for (int i = 0; i < _roleData.AnimationScript.Count; i++)
        {
            AnimationData animData = new AnimationData();
            animData.animName = curRole.AnimationScript[i].Split(',')[1];
            animData.animDelayTime = int.Parse(curRole.AnimationScript[i].Split(',')[0]);
            animArray.Add(animData);
        }

        PlayAnimation();

        if (hlpmArray != null && hlpmArray.Count > 0)
        {
            for (int i = 0; i < hlpmArray.Count; i++)
            {
                if (hlpmArray[i] != null)
                {
                    // _hlpmData is read in the same sorted order as hlpmArray and needs at least
                    // one entry per point.
                    hlpmArray[i].InitData(_hlpmData[i], _eventId, i.ToString(), _hlpmwData, false, _conversationPanel, hlpmArray[i].name);
                }
            }

            if (GameObject.Find("ReviewUIWnd(Clone)") != null)
                GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>().OnHighPointInitComplete(hlpmArray);

            if (GameObject.Find("EmergencyUIWnd(Clone)") != null)
                GameObject.Find("EmergencyUIWnd(Clone)").GetComponent<EmergencyUIWnd>().OnHighPointInitComplete(hlpmArray);
        }
    }

    List<HighLightPointModel> GetAllChildTransforms(GameObject parent)
    {
        List<HighLightPointModel> children = new List<HighLightPointModel>();
        if (parent != null)
        {
            HighLightPointModel[] childrens = parent.GetComponentsInChildren<HighLightPointModel>();
            // Exchange sort on the final character of each name, so "p3", "p1", "p2" becomes "p1",
            // "p2", "p3". Only that character counts, so "p10" ranks as 0, and a name that does
            // not end in a digit is never swapped.
            for (int i = 0; i < childrens.Length - 1; i++)
            {
                for (int j = i + 1; j < childrens.Length; j++)
                {
                    string tempi = childrens[i].name;
                    string tempj = childrens[j].name;
                    int prei;
                    int prej;
                    if (int.TryParse(tempi[tempi.Length - 1].ToString(), out prei))
                    {
                        if (int.TryParse(tempj[tempj.Length - 1].ToString(), out prej))
                        {
                            if (prei > prej)
                            {
                                HighLightPointModel temp = childrens[i];
                                childrens[i] = childrens[j];
                                childrens[j] = temp;
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < childrens.Length; i++)
                children.Add(childrens[i]);
        }
        return children;
    }

    void PlayAnimation()
    {
        StartCoroutine(PlayAnimationsSequentially());
    }

    IEnumerator PlayAnimationsSequentially()
    {
        for (int i = 0; i < animArray.Count; i++)
        {
            Debug.Log(string.Format("animData.delayTime:{0}      animName:{1}    i:{2}", animArray[i].animDelayTime, animArray[i].animName, i));

            // Each delay counts from the previous trigger, so "1,A" followed by "2,B" fires B
            // three seconds in; WaitForSeconds runs on scaled time.
            yield return new WaitForSeconds(animArray[i].animDelayTime);

            roleAnimController.SetTrigger(animArray[i].animName);
        }
    }
}

public struct AnimationData
{
    public string animName { get; set; }
    public int animDelayTime { get; set; }
}
