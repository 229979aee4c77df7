/*
 * Static helpers and shared state for the game's UI screens. The public static fields and
 * properties are process-wide values that any screen can read or overwrite, such as challenge
 * progress, fighting capacity, advance and upgrade limits, and values held for the fitting panel.
 * The methods are mostly stateless lookups. They turn a quality code ("2" to "6") or a slot index
 * (1 to 6) into a sprite, an effect child, a rich-text colour tag or a label, and they broadcast
 * payload-free UI messages through the MessageCenter singleton. Component, tag, transform, raycast
 * and canvas utilities round out the class, and only GetCanvasForScene depends on another member
 * (canvasNum).
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ComFuncAttForUI
{
    /// <summary>
    /// Used as the sender of every Message built by the Sent* methods below.
    /// </summary>
    private static ComFuncAttForUI instance;
    public static ViewRuleType thisViewRuleType = ViewRuleType.None;
    public static ChallengeResultType currentChallengeResultType = ChallengeResultType.None;
    /// <summary>
    /// Starts at 10000. The property below reads and writes it with no range check.
    /// </summary>
    private static int temThousandNum = 10000;
    private static int lastFightingCapacity = 0;

    public static int TemThousandNum
    {
        get { return temThousandNum; }

        set { temThousandNum = value; }
    }

    public static int LastFightingCapacity
    {
        get { return lastFightingCapacity; }

        set { lastFightingCapacity = value; }
    }
    /// <summary>
    /// These are plain public fields, unlike the property-backed values around them, so any caller
    /// can overwrite the defaults of 15 and 14.
    /// </summary>
    public static int maxAdvanceLevel = 15;
    public static int maxFittingAdvanceLevel = 14;


    /// <summary>
    /// 当前战舰最高可以升级的等级
    /// </summary>
    private static int maxUpdateCostLevelNum = 0;
    public static bool isDraggingForMain = false;
    /// <summary>
    /// 当前舰船inid配置转剩余可飞升次数信息
    /// </summary>
    public static Dictionary<string, float> AShipTransformMaxNums = new Dictionary<string, float>();

    /// <summary>
    /// Returns the stored value for the quality key, or 0 when the key is absent, so a missing
    /// entry reads as "no remaining count" instead of throwing KeyNotFoundException. A null key
    /// makes Dictionary.ContainsKey throw ArgumentNullException.
    /// </summary>
    public static float GetTransformMaxNumsByQuality(string quality)
    {
        if (AShipTransformMaxNums.ContainsKey(quality))
            return AShipTransformMaxNums[quality];
        else
            return 0;
    }

    public static int MaxUpdateCostLevelNum
    {
        get { return maxUpdateCostLevelNum; }

        set { maxUpdateCostLevelNum = value; }
    }

    /// <summary>
    /// 非战斗界面内更新显示属性面板数据，需要通过存储属性面板里原始的属性值显示下层的面板战斗力为正式值，存储属性面板此值
    /// </summary>
    private static float tempfittingAttributePanelShowNum;
    public static float TempFittingAttributePanelShowNum
    {
        get { return tempfittingAttributePanelShowNum; }

        set { tempfittingAttributePanelShowNum = value; }
    }
    /// <summary>
    /// Held between panel refreshes next to TempFittingAttributePanelShowNum. Like it, this is only
    /// read and written through the property below.
    /// </summary>
    static int tempFightingCapacityShowForFitting;
    public static int TempFightingCapacityShowForFitting
    {
        get { return tempFightingCapacityShowForFitting; }

        set { tempFightingCapacityShowForFitting = value; }
    }

    /// <summary>
    /// Shared challenge-mode state. The defaults are level 0 of 15, last level 1, and all flags
    /// off.
    /// </summary>
    public static int CurrentChallengeLevel = 0;
    public static int MaxChallengeLevel = 15;
    public static bool IsChallengeShow = false;
    public static bool IsAutoForChallenge = false;
    public static bool IsGoBackChallenge = false;
    public static bool IsOtherBackToChallenge = false;
    public static int LastChallengeLevel = 1;
    public static int LastContributeNum = 0;
    public static int LaststarCurrencyNum = 0;
    public static int LastStarStoneNum = 0;
    public static int currentThFittingID = 0;
    /// <summary>
    /// Has no initializer, so it starts at 0.
    /// </summary>
    public static int IsHasSetAChallenge;

    /// <summary>
    /// /滑动删除按钮按下 抬起缩放
    /// </summary>
    /// <param name="go"></param>
    public static void SetButtonScale(GameObject go, int i = 0)
    {
        UnityEngine.Transform changeTrans;
        // With i == 1 the press feedback scales the parent, but the listeners are still attached
        // to go itself. This lets a child hit area enlarge its whole container.
        if (i == 1)
        {
            changeTrans = go.transform.parent;
        }
        else
        {
            changeTrans = go.transform;
        }
        // Both handlers capture changeTrans. On press the target goes to 1.05 on every axis. On
        // release it goes to exactly 1, not back to its earlier scale, so a target that started at
        // scale 0.8 ends at 1 after the first tap.
        UITriggerListener.Get(go).SetEventHandle(EnumTouchEventType.OnDown, () =>
        {
            changeTrans.localScale = new Vector3(1.05f, 1.05f, 1.05f);
        });
        UITriggerListener.Get(go).SetEventHandle(EnumTouchEventType.OnUp, () =>
        {


            changeTrans.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        });
    }

    public static void ControlEffectsOrder(GameObject parent, int orderPen, int orderAll)
    {
        // Passing true includes inactive children, and the result also includes the parent's own
        // Transform. Effects that are hidden now still get the right order when shown later.
        Transform[] allChildren = parent.GetComponentsInChildren<Transform>(true);
        foreach (Transform child in allChildren)
        {

            // Objects without a ParticleSystem are skipped. For the rest, the Renderer on the same
            // object gets its sortingOrder set.
            if (child.gameObject.GetComponent<ParticleSystem>() != null)
            {
                // Children named "pen4" or "pen1", or tagged "effectDown", take orderPen. Every
                // other particle object takes orderAll, so these can be layered apart from the
                // rest.
                if (child.gameObject.name == "pen4" || child.gameObject.name == "pen1" || child.gameObject.tag == "effectDown")
                {
                    child.gameObject.GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = orderPen;
                }
                else
                {
                    child.gameObject.GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = orderAll;
                }
            }
        }
    }
    public static void GetIconBackEffForHave(GameObject go, string quality)
	{
        // All four effect children must exist under "award". Transform.Find returns null for a
        // missing path, and reading .gameObject from it then throws NullReferenceException.
        GameObject awardLv = go.transform.Find("award/effect_ui_pinzhi_biankuang_lv").gameObject;
        GameObject awardLan = go.transform.Find("award/effect_ui_pinzhi_biankuang_lan").gameObject;
        GameObject awardZi = go.transform.Find("award/effect_ui_pinzhi_biankuang_zi").gameObject;
        GameObject awardChen = go.transform.Find("award/effect_ui_pinzhi_biankuang_cheng").gameObject;
       // Turning all four off first means at most one stays on afterwards. Quality "6", null or
       // any other value leaves them all off.
       awardLv.gameObject.SetActive(false);
       awardLan.gameObject.SetActive(false);
       awardZi.gameObject.SetActive(false);
       awardChen.gameObject.SetActive(false);
        switch (quality)
        {
            case "2":
                awardLv.gameObject.SetActive(true);
                break;
            case "3":
                awardLan.gameObject.SetActive(true);
                break;
            case "4":
                awardZi.gameObject.SetActive(true);
                break;
            case "5":
                awardChen.gameObject.SetActive(true);
                break;
            case "6":
                break;
        }
    }
    /// <summary>
    /// Indexes 1 to 3 give fixed local positions at x = -241, stacked at y 174, -70 and -284. Any
    /// other index returns the zero vector from the default constructor.
    /// </summary>
    public static Vector3 GetOnePositionInKills(int mEmbIndex)
    {
        Vector3 v = new Vector3();
        switch (mEmbIndex)
        {
            case 1:
                v = new Vector3(-241, 174, 0);break;
            case 2:
                v = new Vector3(-241, -70, 0); break;
            case 3:
                v = new Vector3(-241, -284, 0); break;
        }
        return v;
    }
    public static void ShipColorLineShow(int mQualityNum, Image imageBg)
    {
        // Only qualities 2 to 5 set a sprite. Any other value leaves overrideSprite as it was, so
        // a reused Image keeps its previous frame. If Resources.Load finds nothing, overrideSprite
        // becomes null and the Image falls back to its own sprite.
        switch (mQualityNum)
        {
            case 3:
                imageBg.overrideSprite = Resources.Load("UI_Resources/apacestationnew/蓝色品质", typeof(Sprite)) as Sprite;
                break;
            case 2:
                imageBg.overrideSprite = Resources.Load("UI_Resources/apacestationnew/绿色品质", typeof(Sprite)) as Sprite;
                break;
            case 5:
                imageBg.overrideSprite = Resources.Load("UI_Resources/apacestationnew/橙色品质", typeof(Sprite)) as Sprite;
                break;
            case 4:
                imageBg.overrideSprite = Resources.Load("UI_Resources/apacestationnew/紫色品质", typeof(Sprite)) as Sprite;
                break;
            default:
                break;
        }
    }
    //添加发送一键阵容请求
    public static void SentAllInfoForEmbattles()
    {
        // Each Sent* method below builds a Message of its own type with a null payload and hands
        // it to the MessageCenter singleton.
        Message message = new Message(MessageType_UI.Sent_ChangeAllEmbattleInfo, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    /// 发送改变武器信息小红点
    /// </summary>
    public static void SentFittingRedDotToChange()
    {
        Message message = new Message(MessageType_UI.Sent_FittingRedDotShow, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    /// 发送关闭右下角所有小红点
    /// </summary>
    public static void SentCloseAllRedForRightButton()
    {
        Message message = new Message(MessageType_UI.Sent_CloseAllRedForRightButton, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    ///  发送消息 重设空中档案小红点
    /// </summary>
    public static void SentReSetRedForSpaceInAir()
    {
        Message message = new Message(MessageType_UI.Sent_ReSetRedForSpaceInAir, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    /// 发送打开顶级mask命令
    /// </summary>
    public static void SentForMaskTopForIsClickOpen()
    {
        // This is the open half of a pair with SentForMaskTopForIsClickClose. Nothing here tracks
        // whether the mask is already open, so each call sends another message.
        Message message = new Message(MessageType_UI.Sent_Open_MaskTopForIsClickForEmbattle, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    /// 发送关闭顶级mask命令
    /// </summary>
    public static void SentForMaskTopForIsClickClose()
    {
        Message message = new Message(MessageType_UI.Sent_Close_MaskTopForIsClickForEmbattle, instance, null);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    /// <summary>
    /// 将子物体归到其父节点中心，不缩放不旋转
    /// </summary>
    /// <param name="child"></param>
    /// <param name="parent"></param>
    public static void SetChildForParent(GameObject child, GameObject parent)
    {
        // SetParent keeps world position, rotation and scale by default. The three lines after it
        // then overwrite those local values, so the child lands exactly at the parent's origin
        // with unit scale and no rotation.
        child.transform.SetParent(parent.transform);
        child.transform.localPosition = Vector3.zero;
        child.transform.localScale = Vector3.one;
        child.transform.localEulerAngles = Vector3.zero;
    }

    public static string GetFittingPropType(int index)
    {
        // Slots 1 to 6 follow the same numbering as SetFittingImageS. Any other index returns
        // null, so callers must check before building a key from it.
        switch (index)
        {
            case 1:
                return "fasheqi";
            case 2:
                return "zhuangjia";
            case 3:
                return "tuijinqi";
            case 4:
                return "yinqing";
            case 5:
                return "leida";
            case 6:
                return "qudongqi";
            default:
                return null;
        }
    }
    /// <summary>
    /// 武器进阶界面，底部装备显示信息
    /// </summary>
    /// <param name="index"></param>
    /// <param name="fittingImage"></param>
    public static void SetFittingImageS(int index, Image fittingImage)
    {
        // An index outside 1 to 6 leaves the current sprite untouched. Unlike SetFittingLineImage,
        // this method never calls SetNativeSize.
        switch (index)
        {
            case 1:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/发射器-hui", typeof(Sprite)) as Sprite;
                break;
            case 2:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/护盾-hui", typeof(Sprite)) as Sprite;
                break;
            case 3:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/推进器-hui", typeof(Sprite)) as Sprite;
                break;
            case 4:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/引擎-hui", typeof(Sprite)) as Sprite;
                break;
            case 5:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/雷达-hui", typeof(Sprite)) as Sprite;
                break;
            case 6:
                fittingImage.overrideSprite = Resources.Load("UI_Resources/FitingShow/驱动器-hui", typeof(Sprite)) as Sprite;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 武器，设置边框信息
    /// </summary>
    /// <param name="propQuality"></param>
    /// <param name="gunItem"></param>
    public static void SetFittingLineImage(string propQuality, Image gunItem)
    {
        // Null, "3" and any unlisted code all get the blue frame. "6" reuses the same purple frame
        // as "4".
        if (propQuality == null)
        {
            gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_蓝", typeof(Sprite)) as Sprite;
        }
        else
        {
            switch (propQuality)
            {
                case "2":
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_绿", typeof(Sprite)) as Sprite;
                    break;
                case "3":
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_蓝", typeof(Sprite)) as Sprite;
                    break;
                case "4":
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_紫", typeof(Sprite)) as Sprite;
                    break;
                case "5":
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_橙", typeof(Sprite)) as Sprite;
                    break;
                case "6":
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_紫", typeof(Sprite)) as Sprite;
                    break;
                default:
                    gunItem.overrideSprite = Resources.Load("UI_Resources/Common_Common/icon框_蓝", typeof(Sprite)) as Sprite;
                    break;
            }
        }
        // Resizes the RectTransform to the chosen sprite's pixel size, because the frame sprites
        // may differ in size.
        gunItem.SetNativeSize();

    }

    public static void GetIconBackEff(GameObject go,string quality)
    {
        // Same logic as GetIconBackEffForHave, but the four effect children sit under "gunItem"
        // instead of "award".
        GameObject gunItemLv = go.transform.Find("gunItem/effect_ui_pinzhi_biankuang_lv").gameObject;
        GameObject gunItemLan = go.transform.Find("gunItem/effect_ui_pinzhi_biankuang_lan").gameObject;
        GameObject gunItemZi = go.transform.Find("gunItem/effect_ui_pinzhi_biankuang_zi").gameObject;
        GameObject gunItemCheng = go.transform.Find("gunItem/effect_ui_pinzhi_biankuang_cheng").gameObject;
       gunItemLv.gameObject.SetActive(false);
       gunItemLan.gameObject.SetActive(false);
       gunItemZi.gameObject.SetActive(false);
       gunItemCheng.gameObject.SetActive(false);

        switch (quality)
        {
            case "2":
                gunItemLv.gameObject.SetActive(true);
                break;
            case "3":
                gunItemLan.gameObject.SetActive(true);
                break;
            case "4":
                gunItemZi.gameObject.SetActive(true);
                break;
            case "5":
                gunItemCheng.gameObject.SetActive(true);
                break;
            case "6":
                break;
        }
    }
    /// <summary>
    /// 根据品质返回字符串颜色
    /// </summary>
    /// <param name="propQuality"></param>
    /// <returns></returns>
    public static string GetStringForTextColor(string propQuality)
    {
        // Returns only the opening rich-text tag, so the caller must add the text and "</color>".
        // For example "5" with "x" gives "<color=#FF8A00FF>x</color>". An unknown code returns
        // null, and in C# concatenation that adds nothing, so the text shows uncoloured.
        string str = null;
        switch (propQuality)
        {
            case "2":
                str = "<color=#09FF0BFF>";
                break;
            case "3":
                str = "<color=#0000FFFF>";
                break;
            case "4":
                str = "<color=#FF00F6FF>";
                break;
            case "5":
                str = "<color=#FF8A00FF>";
                break;
            case "6":
                str = "<color=#FF0000FF>";
                break;
            default:
                break;
        }
        return str;
    }
    /// <summary>
    /// 根据品质返回品质说明字符串
    /// </summary>
    public static string GetStringForColorConstShow(string propQuality)
    {
        // Codes "2" to "6" map to the same colour names as GetStringForTextColor's tags. Anything
        // else returns null.
        string str = null;
        switch (propQuality)
        {
            case "2":
                str = "绿色";
                break;
            case "3":
                str = "蓝色";
                break;
            case "4":
                str = "紫色";
                break;
            case "5":
                str = "橙色";
                break;
            case "6":
                str = "红色";
                break;
        }
        return str;
    }

    public static T GetValueFromMsg<T>(Message msg, string key)
    {
        // The indexer is read twice. When msg or the value is null, default(T) is returned, for
        // example 0 for int. A stored boxed value of a different type, such as an int read as
        // long, makes the unboxing cast throw InvalidCastException.
        if (msg != null && msg[key] != null)
        {
            return (T)msg[key];
        }
        else
        {
            return default(T);
        }

    }


    /// <summary>
    /// 根据组建名称得到组建（如果没有就添加一个组建）
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <returns></returns>
    public static void GetControll<T>(GameObject go) where T : Component    
    {
        // Only makes sure a T is present and does not return it. Use GetControllAndReturn when the
        // instance is needed.
        if (go.transform.GetComponent<T>() == null)
        {
            go.gameObject.AddComponent<T>();
        }
    }
    /// <summary>
    /// 根据组建名称得到组建（如果没有就添加一个组建）
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <returns></returns>
    public static T GetControllAndReturn<T>(GameObject go) where T : Component
    {
        // After adding a T, it looks the component up again, so the caller gets either the
        // existing T or the new one.
        if (go.transform.GetComponent<T>() == null)
        {
            go.gameObject.AddComponent<T>();
        }
        return go.transform.GetComponent<T>();
    }
    /// <summary>
    /// 根据组建名称销毁指定组建
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    public static void DestroyComponentByName<T>(GameObject go) where T : Component
    {
        // Only the first T found is removed. Object.Destroy defers the actual destruction to the
        // end of the current frame, so GetComponent<T> can still return it until then.
        T temComponnet = go.transform.GetComponent<T>();
        if (temComponnet != null)
        {
            UnityEngine.Object.Destroy(temComponnet);
        }
    }
    /// <summary>
    /// 设置对象下所有子物体的tag
    /// </summary>
    /// <param name="go"></param>
    /// <param name="tagShow"></param>
    public static void SetTag(GameObject go, string tagShow)
    {
        // Also retags go itself and its inactive children. Unity throws if tagShow is not defined
        // in the project's tag list.
        Transform[] allChildren = go.gameObject.GetComponentsInChildren<Transform>(true);
        foreach (Transform child in allChildren)
        {
            child.tag = tagShow;
        }
    }
    /// <summary>
    /// 返回当前点击的物体
    /// </summary>
    /// <returns></returns>
    public static GameObject OnePointColliderObject()
    {
        // Builds a pointer event at the current mouse position and asks every active raycaster for
        // hits. This needs EventSystem.current to be non-null.
        PointerEventData pointerEventData = new PointerEventData(EventSystem.current);
        pointerEventData.position = new Vector2(Input.mousePosition.x,Input.mousePosition.y);

        List<RaycastResult> raycastResultList = new List<RaycastResult>();
        EventSystem.current.RaycastAll(pointerEventData, raycastResultList);
        // The EventSystem sorts the results front to back, so element 0 is the topmost object
        // under the pointer. No hit returns null.
        if (raycastResultList.Count > 0) {
            return raycastResultList[0].gameObject;
        }
        return null;
    }

    public static string GetChineseForComposite(string key)
    {
        // Maps the six attribute keys to display labels. Any other key returns null.
        string temString=null;
        switch (key)
        {
            case "Attack":
                temString="攻击";
                break;
            case "Defense":
                temString = "防御";
                break;
            case "Life":
                temString = "生命";
                break;
            case "Crit":
                temString = "暴击";
                break;
            case "Dodge":
                temString = "闪避";
                break;
            case "Speed":
                temString = "速度";
                break;
        }
        return temString;

    }
    public static string GetChineseForCompositeForFitting(string key)
    {
        string temString = null;
        // Keys "4" to "6" repeat the labels of "1" to "3", so two codes share each label. Unlisted
        // keys return null.
        switch (key)
        {
            case "1":
                temString = "攻击";
                break;
            case "2":
                temString = "防御";
                break;
            case "3":
                temString = "生命";
                break;
            case "4":
                temString = "攻击";
                break;
            case "5":
                temString = "防御";
                break;
            case "6":
                temString = "生命";
                break;
        }
        return temString;

    }
    public  static string GetChineseForCompositeForFittingAllAll(string key)
    {
        string temString = null;
        // Covers "1" to "5" with five distinct labels. "6" and anything else return null, unlike
        // the mapping above.
        switch (key)
        {
            case "1":
                temString = "攻击";
                break;
            case "2":
                temString = "防御";
                break;
            case "3":
                temString = "生命";
                break;
            case "4":
                temString = "暴击";
                break;
            case "5":
                temString = "闪避";
                break;
        }
        return temString;

    }
    /// <summary>
    /// 根据传递过来的不同场景，调整为不同的canvas
    /// </summary>
    public static GameObject GetCanvasForScene(object _uiParams)
    {
        // With null params it returns the object named "Canvas". GameObject.Find only finds active
        // objects, so an inactive canvas yields null.
        GameObject Canvas = GameObject.Find("Canvas");

        if (_uiParams == null)
        {
            return Canvas;
        }
        else {
            // The parameter is converted to a string and parsed, so a non-numeric value throws
            // FormatException.
            int temint = int.Parse(_uiParams.ToString());
            // With canvasNum at 4, values 1 to 3 select "Canvas1" to "Canvas3". For example, 2
            // gives "Canvas2". Anything else, such as 0 or 7, falls back to the last canvas,
            // "Canvas3".
            if (temint >= 1 && temint <= canvasNum - 1)  {
                  Canvas= GameObject.Find("Canvas" + _uiParams);
            }
            else {
                return GameObject.Find("Canvas" + (canvasNum - 1));
            }
        }
 
        return Canvas;
    }
    /// <summary>
    /// 在物体中查找某一子物体
    /// </summary>
    /// <param name="check"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    public static Transform GetTransform(Transform check, string name)
    {
        // Searches direct children only, not deeper ones, whether or not they are active. It
        // returns the first child whose name matches exactly, or null.
        foreach (Transform child in check)
        {
            if (child.name == name)
            {
                return child;
            }
        }
        return null;
    }
    /// <summary>
    /// Sets both the valid range and the fallback in GetCanvasForScene. Raising it to 5, for
    /// example, makes "Canvas4" reachable and the new default.
    /// </summary>
    public static int canvasNum = 4;
}

/// <summary>
/// Has only None, the value thisViewRuleType starts with.
/// </summary>
public enum ViewRuleType
{
    None,
}

/// <summary>
/// Has only None, the value currentChallengeResultType starts with.
/// </summary>
public enum ChallengeResultType
{
    None,
}
