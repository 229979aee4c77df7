/*
 * Runs one clickable highlight point inside a review or emergency window. InitData sets its label
 * and visibility from HighPointData and restores from PlayerPrefs whether it was clicked before. A
 * click either shows the label and asks the host window to jump to the next stage, or creates the
 * secondary window prefab under that host. In the second case it disables every sibling point's
 * raycaster and hands the new window this point's window data. Either way the point is recorded as
 * clicked under event id plus point number.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HighLightPointModel : MonoBehaviour
{
    private string SWPath = "UIPrefab/PrefabComponents/highpointwindows/";
    private GameObject highpointgroup, ConversationPanel, hlp_btn, lableGroup, secondWindow;
    private Text hlp_label;
    private PolygonCollider2DRaycaster hpButton;

    private string ISClick_name;
    private string cureventId;

    private Image[] hpImg;
    private HighPointData curHighPoint;

    //所有的二级窗口内容
    private List<HighPointaWindowData> hlpmData;

    //剧情部仔二级确认的后续是否需要二级窗口 or why
    private bool isFromSecondWindow;
    private bool SecondWindowState;
    private int isClicked;

    public int whoImI = -1;
    /// <summary>
    /// 按钮点击的相关效果:第一个是默认没有展示的  必须前置
    /// </summary>
    public List<GameObject> buttnPressAnimations;
    private string hlpName;


    void Awake()
    {
        hlp_label = transform.Find("lableGroup/hlp_label").GetComponent<Text>();
        hlp_btn = transform.Find("hlp_btn").gameObject;
        hpButton = hlp_btn.GetComponent<PolygonCollider2DRaycaster>();
        lableGroup = transform.Find("lableGroup").gameObject;
        name = transform.name;
        highpointgroup = transform.Find("highpointgroup").gameObject;
        hpImg = highpointgroup.transform.GetComponentsInChildren<Image>();
    }
    public void ClickEvent(int _who, string _clickNme)
    {

        // Only caller code 2 triggers the click; other values are ignored.
        if (_who == 2)
        {
            OnPointClick();
            Debug.Log("i'm collider.parent : " + _clickNme);
        }

    }

    public void InitData(HighPointData _curPoint, string _eventId, string _hlpNum, List<HighPointaWindowData> _hlpmData, bool _isFromSecondWindow, GameObject _conversationPanel, string hpName = "")
    {
        hlpName = hpName;
        hlpmData = _hlpmData;
        cureventId = _eventId;
        ConversationPanel = _conversationPanel;
        isFromSecondWindow = _isFromSecondWindow;
        // For event "520", hides the guide hand once OnPointClick has saved the guide500 flag.
        if (_eventId.Equals("520") && PlayerPrefs.GetInt("guide500") == 1 && GameObject.Find("GuideHand") != null)
        {
            GameObject.Find("GuideHand").SetActive(false);
        }
        if (hlp_btn.GetComponent<HighLightBtnController>() != null)
        {
            // The key is "btn" + event id + point number, so event "520" and number "3" give
            // "btn5203".
            hlp_btn.GetComponent<HighLightBtnController>().InitData("btn" + cureventId + _hlpNum);
        }
        // A value of 0 hides the label and deactivates the whole point. Any nonzero value
        // configures the point, and 2 also sets screenedState to false.
        if (_curPoint.IsHiddenByDefault != 0)
        {
            curHighPoint = _curPoint;
            hlp_label.text = _curPoint.ContentText;
            lableGroup.transform.gameObject.SetActive(false);
            // Event id plus number without the prefix, for example "5203". OnPointClick writes 1
            // under this key.
            ISClick_name = _eventId + _hlpNum;
            //点击过了
            isClicked = PlayerPrefs.GetInt(ISClick_name, 0);
            //显示对话
            if (isClicked == 1 && !hpName.Equals("high_point_1"))
            {
                // A point clicked in an earlier session, other than high_point_1, shows its label
                // again at once and gets screenedState false.
                hlp_label.text = _curPoint.ContentText;
                lableGroup.transform.gameObject.SetActive(true);
                hpButton.screenedState = false;
                Debug.Log($"hpButton.clickState:{hpButton.screenedState}    -->   hpName:{hpName} ");
            }


            //只控制零时  赋值 的显示与隐藏 不控制入场动画
            //0是可被点击，1是直接显示，2是直接隐藏
            if (_curPoint.IsHiddenByDefault == 2)
            {
                SetDisVisable();
            }

        }
        else
        {
            lableGroup.transform.gameObject.SetActive(false);
            gameObject.SetActive(false);
        }





    }
    public void SetVisable()
    {
        // Only points that were never clicked get screenedState true; once isClicked is 1, this
        // does nothing.
        if (isClicked == 0)
        {
            hpButton.screenedState = true;
        }
    }
    public void SetDisVisable()
    {
        hpButton.screenedState = false;
    }
    public void OnPointClick()
    {
        Transform canvas = null;
        int windowType = 0;
        // EmergencyUIWnd is checked second, so it wins when both windows exist. With neither
        // window, windowType stays 0 and no stage jump happens.
        if (GameObject.Find("ReviewUIWnd(Clone)") != null)
        {
            //首先关闭第一个窗口，再生成使用第二个窗口
            canvas = GameObject.Find("ReviewUIWnd(Clone)").transform;
            windowType = 1;
        }
        if (GameObject.Find("EmergencyUIWnd(Clone)") != null)
        {
            canvas = GameObject.Find("EmergencyUIWnd(Clone)").transform;
            windowType = 2;
        }
        //实现高亮的一个按钮隐藏的操作
        if (hlp_btn.GetComponent<HighLightBtnController>() != null)
        {
            hlp_btn.GetComponent<HighLightBtnController>().SetHiddingObj();
        }

        // Clicking high_point_1 of event "520" while the guide hand exists saves guide500.
        // InitData later reads that flag to hide the hand.
        if (cureventId.Equals("520") && hlpName.Equals("high_point_1"))
        {
            if (GameObject.Find("GuideHand") != null)
            {
                PlayerPrefs.SetInt("guide500", 1);
                GameObject.Find("GuideHand").SetActive(false);
            }

        }

        //这个高亮点击提供的是回到对话界面
        if (isFromSecondWindow)
        {
            Transform con = ConversationPanel.transform;
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }
            // Uses the last index of canvas's child list, so the panel is drawn after the siblings
            // before it.
            con.transform.SetSiblingIndex(canvas.childCount - 1);
        }
        //不存在下级菜单
        if (curHighPoint.SecondaryMenu == null || curHighPoint.SecondaryMenu.Length <= 5)
        {
            lableGroup.transform.gameObject.SetActive(true);

            // Without a next stage the conversation panel closes. Otherwise NextStageId must parse
            // as an integer or int.Parse throws.
            if (string.IsNullOrEmpty(curHighPoint.NextStageId) || string.IsNullOrWhiteSpace(curHighPoint.NextStageId))
            {
                Debug.Log("没有任何跳转事件");
                ConversationPanel.SetActive(false);
            }
            else
            {
                if (windowType == 1)
                {
                    canvas.GetComponent<ReviewUIWnd>().InitFromHighPoint(int.Parse(curHighPoint.NextStageId));
                }
                if (windowType == 2)
                {
                    canvas.GetComponent<EmergencyUIWnd>().InitFromHighPoint(int.Parse(curHighPoint.NextStageId));
                }
            }




        }
        else
        {
            // Remove drops the final character whenever the string contains a semicolon anywhere,
            // so "win_a;" becomes "win_a". The result names a prefab under SWPath.
            string secondarystr = "";
            //存在下级菜单需要弹出二级窗口
            if (curHighPoint.SecondaryMenu.Contains(";"))
            {
                //去掉最后一个分号
                secondarystr = curHighPoint.SecondaryMenu.Remove(curHighPoint.SecondaryMenu.Length - 1);

            }
            else
            {
                secondarystr = curHighPoint.SecondaryMenu;
            }
            // secondWindow is created only once per point. Later clicks that have a menu skip
            // creation and only mark the point as clicked.
            string secondPath = SWPath + secondarystr;

            //首先判断当前是否有副窗口
            if (secondWindow == null)
            {
                //制造二级按钮
                secondWindow = (GameObject)Instantiate(Resources.Load<GameObject>(secondPath));
                //挂载在当前按钮同级节点
                secondWindow.transform.SetParent(canvas, false);
                //生成父按钮表
                List<PolygonCollider2DRaycaster> parentPoints = GetAllChildTransforms(transform.parent.gameObject);

                // The search starts at the parent, so it also finds this point's own button. Each
                // raycaster it collects is told that a second window is open.
                for (int i = 0; i < parentPoints.Count; i++)
                {
                    parentPoints[i].SecondWindowOpenNotify(false);
                }

                HighLightPointWindowModel hlpm = secondWindow.GetComponent<HighLightPointWindowModel>();
                List<HighPointaWindowData> hpwda = new List<HighPointaWindowData>();
                if (hlpmData != null && hlpmData.Count > 0)
                {
                    for (int i = 0; i < hlpmData.Count; i++)
                    {
                        // Keeps only entries whose BelongWho equals this object's name. The
                        // window's InitData runs only when hlpmData has entries.
                        if (!string.IsNullOrWhiteSpace(hlpmData[i].BelongWho) && !string.IsNullOrEmpty(hlpmData[i].BelongWho) && name.Equals(hlpmData[i].BelongWho))
                        {
                            hpwda.Add(hlpmData[i]);
                        }

                    }
                    hlpm.InitData(hpwda, cureventId, ConversationPanel, parentPoints);
                }






            }
        }
        //设置阻止再次点击
        PlayerPrefs.SetInt(ISClick_name, 1);
        // Reached on every path, so even a click with no visible effect counts as clicked and is
        // saved.
        isClicked = 1;


    }

    private List<PolygonCollider2DRaycaster> GetAllChildTransforms(GameObject parent)
    {
        var children = new List<PolygonCollider2DRaycaster>();
        GetAllChildTransformsRecursive(parent.transform, children);
        return children;
    }

    /// <summary>
    /// Depth-first: each child is checked before its own children. The starting transform itself is
    /// not checked.
    /// </summary>
    private void GetAllChildTransformsRecursive(Transform parentTransform, List<PolygonCollider2DRaycaster> children)
    {
        for (var i = 0; i < parentTransform.childCount; i++)
        {
            var child = parentTransform.GetChild(i);
            var polygonCollider2DRaycast = child.GetComponent<PolygonCollider2DRaycaster>();
            if (polygonCollider2DRaycast != null)
            {
                children.Add(polygonCollider2DRaycast);
            }
            GetAllChildTransformsRecursive(child, children);
        }
    }
}
