/*
 * Plays a branching scripted event as a series of steps, each looked up by event id in a data tool
 * that returns a DAO holding the background prefab, role rows, one conversation line, button
 * labels, next-step ids and reward rows. The entry methods store the start id, then call
 * ClearAllStateExceptConversation and InitData; InitData spawns the background and roles, calls
 * GameObjectInit to show the controls for the step's conversion_type and apply its rewards, and
 * then calls ConverInit to place the speech bubbles. Each button handler reads the next id from
 * btnResult.resultArray and repeats the same clear-then-init cycle. baseReviewDao holds the
 * current step, lastReviewDao the step that was left, and LevelTotalReward collects every reward
 * row applied during the run. OnEndAllClick totals those rows into the settlement panel, and
 * OnUIClose records completion and hands control to other windows according to enterType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 紧急事件展示界面
/// </summary>
public class EmergencyUIWnd : BaseUI
{
    // 背景组
    GameObject BackGroudGroup;

    #region 角色预制体位置
    // L角色位置
    GameObject role_pos_L;
    // M角色位置
    GameObject role_pos_M;
    // R角色位置
    GameObject role_pos_R;
    #endregion

    #region 角色头像
    // 角色头像1
    GameObject c_p_1;
    // 角色头像2
    GameObject c_p_2;
    // 角色头像3
    GameObject c_p_3;
    #endregion

    #region 按钮
    // 找线索按钮
    GameObject clue_search_btn;
    // 终止流程按钮
    GameObject stop_pass_btn;
    // 继续按钮
    GameObject continue_btn;
    #endregion

    #region 选择组
    /// <summary>
    /// Holds select_btn_1 and select_btn_2. It is shown for conversion types 2, 5 and 6 and hidden
    /// again by every clear.
    /// </summary>
    GameObject SelectionBtnGroup;
    #endregion

    #region 是否组
    /// <summary>
    /// Holds the Yes and No buttons. It is shown for conversion types 3, 6 and 8.
    /// </summary>
    GameObject FinalDecisionGroup;
    #endregion
    #region 终点组
    /// <summary>
    /// Shown together with StageEndBase for conversion types 4 and 5. Clicking it jumps to
    /// resultArray[0] of the current step and also removes all bubbles.
    /// </summary>
    GameObject StageEndBtn;
    #endregion
    #region 结束全局组
    /// <summary>
    /// Shown only for conversion type 7. Clicking it opens the settlement panel through
    /// OnEndAllClick.
    /// </summary>
    GameObject EndAllBtn;
    #endregion

    #region 选择按钮
    // 左边选择按钮
    GameObject select_btn_1;
    // 右边选择按钮
    GameObject select_btn_2;
    #endregion

    #region 确定按钮
    // 悔改
    GameObject RepentanceBtn;
    // 是
    GameObject Yes_btn;
    // 否
    GameObject No_btn;
    #endregion

    #region 角色对话面板
    // 角色对话面板
    GameObject ConversationPanel;
    // npc 对话
    GameObject NPC_Conv_GO;
    // player 对话
    GameObject Player_Conv_GO;
    // SP 对话
    GameObject SP_Conv_GO;
    #endregion

    #region 高光物品
    /// <summary>
    /// Opened and closed by the clue button. OnHighPointInitComplete fills it with highlight
    /// buttons, and each toggle off and InitFromHighPoint put it back at a fixed local position.
    /// </summary>
    GameObject MagnifyingGlass;
    #endregion

    /// <summary>
    /// Conversion Text 限时关闭按钮
    /// </summary>
    GameObject Limitedtimebtn;

    /// <summary>
    /// Limitedtime 
    /// </summary>
    GameObject LimitedtimeImg;

    /// <summary>
    /// ClearingGroup
    /// </summary>
    GameObject ClearingGroup;

    /// <summary>
    /// TopPartGroup
    /// </summary>
    GameObject TopPartGroup;

    /// <summary>
    /// MaskPaenl
    /// </summary>
    GameObject MaskPaenl;

    /// <summary>
    /// Close
    /// </summary>
    GameObject Closebtn;

    /// <summary>
    /// Background plate shown and hidden together with StageEndBtn.
    /// </summary>
    GameObject StageEndBase;

    #region 变量
    // 从表中获取相关数据
    BaseReviewPlotDAO baseReviewDao;

    /// <summary>
    /// The step current just before the last choice or continue click. ConverInit compares its
    /// ConverRole with the new step's role to decide whether an existing bubble is reused or
    /// rebuilt. It is only assigned in click handlers, so HuiQIClick and OnStageEndBtnClick leave
    /// it pointing at an earlier step.
    /// </summary>
    BaseReviewPlotDAO lastReviewDao;

    #endregion

    #region 字符串常量ERVIEWMODEL

    GameObject Btn_Register;
    // 角色模型路径
    const string role_model_path = "ReviewModel/";
    // 艺术字路径
    const string art_text_path = "UIPrefab/GenericCell/";
    // 聊天框模型路径
    const string conv_model_path = "UIPrefab/PrefabComponents/conversation/";
    #endregion



    /// <summary>
    /// DissappearConvStep对话框的消失条件
    /// </summary>
    private DisappearConvStep disappearConStep;
    /// <summary>
    /// Timer that removes a bubble after a number of steps. It is held as a field, so ConverInit
    /// changes it in place. Its default state, with both counters at 0, never triggers a removal.
    /// </summary>
    struct DisappearConvStep
    {
        /// <summary>
        /// DestroyCondition from the most recent step that had a positive value. A later step with
        /// a positive value overwrites it.
        /// </summary>
        public int dissappearStep { get; set; }
        /// <summary>
        /// "P" or "N": names the bubble that ConverInit destroys once currentStep passes
        /// dissappearStep.
        /// </summary>
        public string whichrole { get; set; }

        /// <summary>
        /// Counts steps with a positive DestroyCondition. Nothing in this class resets it.
        /// </summary>
        public int currentStep { get; set; }
    }

    /// <summary>
    /// 限时GameObject的动画执行时间（s）
    /// </summary>
    float ConvTypeCountDown;



    /// <summary>
    /// 限时GameObject的总执行时间（s）
    /// </summary>
    float LimitCountDown;

    /// <summary>
    /// Every reward row applied during this window's lifetime, appended by GameObjectInit (types 1
    /// and 7), by both choice handlers and by OnEndAllClick. OnEndAllClick sums its '+' rows per
    /// resident. The class only ever appends to it.
    /// </summary>
    private List<BtnRewardData> LevelTotalReward = new List<BtnRewardData>();

    /// <summary>
    /// Set by DontClearRoleAndInitData. While true, ClearAllStateExceptConversation keeps the
    /// spawned roles, and InitData rebuilds them only when the new step has a high point that is
    /// hidden by default, clearing the flag at that point.
    /// </summary>
    public bool IsFromHighPointCall = false;

    /// <summary>
    /// Set by a type 9 step and cleared by types 1 and 2. It makes OnContinueClick hide the
    /// conversation panel instead of clearing the other controls.
    /// </summary>
    public bool IsFromCovType9 = false;

    /// <summary>
    /// Set only by OpenWithRookie. It makes OnUIClose return to the main window and skip the review
    /// and quest bookkeeping.
    /// </summary>
    private bool IsFromRookieGuide = false;

    /// <summary>
    /// Event id of the last type 4 step; HuiQIClick restarts the flow from here.
    /// </summary>
    public int ImportStep;

    /// <summary>
    /// The id the window was entered with. OnUIClose passes it to UpdateUserReview.
    /// </summary>
    private int StartEventId;

    /// <summary>
    /// 1 For 复盘 2 For 流程 3 For 观察
    /// </summary>
    private int enterType;

    private MainUIStarter mainUIstarter;

    /// <summary>
    /// Found by tag in Awake and left null when no object carries the tag. OnUIClose calls it when
    /// enterType is 1.
    /// </summary>
    private MainUIWnd mainUI;

    private int finallyReward = 0;

    /// <summary>
    /// Becomes true the first time the clue button is pressed on event 5420. From then on, InitData
    /// hides the guide hand again whenever that event is reloaded.
    /// </summary>
    private bool is5420Click;

    /// <summary>
    /// 观察线索的角色
    /// </summary>
    private Transform emergencyRole;

    /// <summary>
    /// 结算位置时间
    /// </summary>
    public float duration = 2f;

    /// <summary>
    /// 关键事件记录
    /// </summary>
    private List<string> KeyPointArray = new List<string>();

    /// <summary>
    /// Role instances spawned by InitRoleData. It is destroyed and cleared before roles are
    /// respawned. Element 0 is where the choice handlers attach favour effects.
    /// </summary>
    private List<GameObject> currentRoleArray = new List<GameObject>();

    /// <summary>
    /// citizen获取头像要用到的.
    /// </summary>
    private const string citizenPath = "Texture/RoleIconImage/";

    /// <summary>
    /// Reports this window's enum value to the UI layer.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.EmergencyUIWnd;
    }

    /// <summary>
    /// Caches every control by name and wires the button listeners once per instance. The entry
    /// methods and handlers all rely on these fields, so Awake must have run before any of them.
    /// </summary>
    private void Awake()
    {
        mWndObject = gameObject;
        BackGroudGroup = Control("BackGroudGroup");
        role_pos_L = Control("role_pos_L");
        role_pos_M = Control("role_pos_M");
        role_pos_R = Control("role_pos_R");
        c_p_1 = Control("c_p_1");
        c_p_2 = Control("c_p_2");
        c_p_3 = Control("c_p_3");
        clue_search_btn = Control("clue_search_btn");
        stop_pass_btn = Control("stop_pass_btn");
        continue_btn = Control("continue_btn");
        SelectionBtnGroup = Control("SelectionBtnGroup");
        FinalDecisionGroup = Control("FinalDecisionGroup");
        Yes_btn = Control("Yes_btn");
        No_btn = Control("No_btn");
        RepentanceBtn = Control("RepentanceBtn");
        StageEndBtn = Control("StageEndBtn");
        EndAllBtn = Control("EndAllBtn");
        select_btn_1 = Control("select_btn_1");
        select_btn_2 = Control("select_btn_2");
        MagnifyingGlass = Control("MagnifyingGlass");
        ConversationPanel = Control("ConversationPanel");
        Limitedtimebtn = Control("Limitedtimebtn");
        LimitedtimeImg = Control("LimitedtimeImg");
        ClearingGroup = Control("ClearingGroup");
        StageEndBase = Control("StageEndBase");
        // Requires an object named UIController carrying MainUIStarter; otherwise GetComponent is
        // called on null and throws.
        mainUIstarter = GameObject.Find("UIController").GetComponent<MainUIStarter>();
        // The main window is optional here: without the tagged object, mainUI stays null.
        if (GameObject.FindGameObjectWithTag("MainUIOnly") != null)
        {
            mainUI = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();


        }
        TopPartGroup = Control("TopPartGroup");
        Closebtn = Control("Closebtn");
        MaskPaenl = Control("MaskPaenl");

        // Listeners are added only in Awake, which runs once per instance, so each button gets
        // exactly one handler.
        StageEndBtn.GetComponent<Button>().onClick.AddListener(OnStageEndBtnClick);
        Yes_btn.GetComponent<Button>().onClick.AddListener(OnYesBtnClick);
        No_btn.GetComponent<Button>().onClick.AddListener(OnNoBtnClick);
        select_btn_1.GetComponent<Button>().onClick.AddListener(OnSelectLeftBtnClick);
        select_btn_2.GetComponent<Button>().onClick.AddListener(OnSelectRightBtnClick);
        continue_btn.GetComponent<Button>().onClick.AddListener(OnContinueClick);
        clue_search_btn.GetComponent<Button>().onClick.AddListener(OnClueSearchClickBtn);
        Limitedtimebtn.transform.GetComponent<Button>().onClick.AddListener(OnLimitedTimeBtnClick);
        EndAllBtn.transform.GetComponent<Button>().onClick.AddListener(OnEndAllClick);
        RepentanceBtn.transform.GetComponent<Button>().onClick.AddListener(HuiQIClick);
        Closebtn.transform.GetComponent<Button>().onClick.AddListener(OnUIClose);


    }




    /// <summary>
    /// 测试用
    /// </summary>
    /// <param name="startEvent"></param>
    public void TestForYanxing(int startEvent)
    {
        // Entry that sets no enterType, so the field keeps whatever value it already has when
        // OnUIClose later branches on it.
        StartEventId = startEvent;
        // The clear runs before InitData because it decides, from the next step's role data,
        // whether to destroy the current roles and hides every control; InitData then re-shows
        // only what the new step needs.
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }


    /// <summary>
    /// 跳过复盘的剧情，直接开始打开教程。
    /// </summary>
    /// <param name="startEvent"></param>
    public void OpenWithRookie(int startEvent)
    {
        // Set before the first step loads and never reset in this class, so it applies to every
        // later close of this instance.
        IsFromRookieGuide = true;
        StartEventId = startEvent;
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }



    /// <summary>
    /// 根据不同类型进入紧急事件。
    /// </summary>
    /// <param name="startEvent"></param>
    /// <param name="_EnterType"> 1 熟悉事务 2 处理流程 3观察线索 </param>
    /// <param name="mapRole">Only　for　观察线索</param>
    public void EnterType(int startEvent, int _EnterType, Transform mapRole = null)
    {
        // mapRole is kept only for enterType 3, and OnUIClose destroys its GameObject.
        enterType = _EnterType;
        StartEventId = startEvent;
        emergencyRole = mapRole;
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }

    /// <summary>
    /// 更新背景
    /// </summary>
    /// <param name="_eventId"></param>
    public void InitData(int _eventId)
    {
        // The id must exist in the table, because every later step dereferences the result without
        // a check.
        baseReviewDao = BaseReviewPlotDataTool.Instance.FindByEventId(_eventId);

        // Steps flagged with keypoint_record 1 are logged as strings. Revisiting a step, for
        // example after HuiQIClick, logs it again.
        if (baseReviewDao.baseReviewPlot.keypoint_record == 1)
        {
            KeyPointArray.Add(_eventId.ToString());
        }

        // A non-blank view_content_prefab adds a new instance under BackGroudGroup. Nothing here
        // removes earlier backgrounds, so each such step adds another child.
        if (!string.IsNullOrEmpty(baseReviewDao.baseReviewPlot.view_content_prefab) && !string.IsNullOrWhiteSpace(baseReviewDao.baseReviewPlot.view_content_prefab))
        {

            GameObject role_BackGround = GameObject.Instantiate(Resources.Load<GameObject>(role_model_path + baseReviewDao.baseReviewPlot.view_content_prefab));
            role_BackGround.transform.SetParent(BackGroudGroup.transform, false);

        }


        Debug.Log($"cur.eventid:{_eventId}    currentrolelist.coutn:{currentRoleArray.Count}    is5420Click:{is5420Click}");

        // GameObjectInit runs before roles are respawned below, so its lookups under role_pos_M
        // see whatever children the slot holds at this point.
        GameObjectInit();

        // High-point mode keeps the current roles unless one of this step's high points has a
        // non-zero IsHiddenByDefault. In that case the roles are rebuilt once and the flag is
        // cleared; otherwise the flag stays true.
        if (IsFromHighPointCall)
        {
            for (int i = 0; i < baseReviewDao.highPointArray.Count; i++)
            {
                if (baseReviewDao.highPointArray[i].IsHiddenByDefault != 0)
                {
                    for (int j = 0; j < currentRoleArray.Count; j++)
                    {
                        Destroy(currentRoleArray[j]);
                    }
                    currentRoleArray.Clear();
                    IsFromHighPointCall = false;
                    InitRoleData();
                    break;
                }
            }
        }



        else
        {
            // Roles are replaced only when the new step brings role rows. A step without any keeps
            // the previous cast on screen.
            if (baseReviewDao.roleData != null && baseReviewDao.roleData.Count > 0)
            {
                for (int i = 0; i < currentRoleArray.Count; i++)
                {
                    Destroy(currentRoleArray[i]);
                }
                currentRoleArray.Clear();
                InitRoleData();
            }
        }

        //Conversion 初始化
        ConverInit();
        // Roles were just respawned with the guide hand visible, so it is hidden again once the
        // clue button has been pressed on this event.
        if (_eventId == 5420 && is5420Click)
        {
            OnRookieGuideHandClick();
        }
    }

    /// <summary>
    /// Looks up the hand through a fixed clone path under the middle slot and does nothing if the
    /// path is absent.
    /// </summary>
    private void OnRookieGuideHandClick()
    {
        if (role_pos_M.transform.Find("A_054_GuideGril_06(Clone)/GuideHand") != null)
        {
            role_pos_M.transform.Find("A_054_GuideGril_06(Clone)/GuideHand").gameObject.SetActive(false);
        }

    }


    /// <summary>
    /// Variant of InitData for moving between high-point steps. It hides the same controls as
    /// ClearAllStateExceptConversation but never destroys roles or loads a background or roles. It
    /// leaves IsFromHighPointCall true so a following clear keeps the roles.
    /// </summary>
    public void DontClearRoleAndInitData(int _eventId)
    {
        continue_btn.SetActive(false);
        clue_search_btn.SetActive(false);
        stop_pass_btn.SetActive(false);
        SelectionBtnGroup.SetActive(false);
        FinalDecisionGroup.SetActive(false);
        StageEndBtn.SetActive(false);
        StageEndBase.SetActive(false);
        EndAllBtn.SetActive(false);
        MagnifyingGlass.SetActive(false);
        LimitedtimeImg.SetActive(false);
        ClearingGroup.SetActive(false);
        // Set before GameObjectInit so the next InitData takes its high-point branch.
        IsFromHighPointCall = true;
        baseReviewDao = BaseReviewPlotDataTool.Instance.FindByEventId(_eventId);
        Debug.Log($"DontClearRoleAndInitData.cur.eventid:{_eventId}");
        if (baseReviewDao.baseReviewPlot.keypoint_record == 1)
        {
            KeyPointArray.Add(_eventId.ToString());
        }
        GameObjectInit();
        //Conversion 初始化
        ConverInit();
    }




    /// <summary>
    /// 不同于无线索的
    /// </summary>
    /// <param name="_eventId"></param>
    public void InitFromHighPoint(int _eventId)
    {

        // Loads a step reached from a highlight. Unlike InitData it calls InitRoleData
        // unconditionally, then closes the magnifying glass if it is open.
        baseReviewDao = BaseReviewPlotDataTool.Instance.FindByEventId(_eventId);


        if (baseReviewDao.baseReviewPlot.keypoint_record == 1)
        {
            KeyPointArray.Add(_eventId.ToString());
        }

        if (!string.IsNullOrEmpty(baseReviewDao.baseReviewPlot.view_content_prefab) && !string.IsNullOrWhiteSpace(baseReviewDao.baseReviewPlot.view_content_prefab))
        {

            GameObject role_BackGround = GameObject.Instantiate(Resources.Load<GameObject>(role_model_path + baseReviewDao.baseReviewPlot.view_content_prefab));
            role_BackGround.transform.SetParent(BackGroudGroup.transform, false);

        }

        GameObjectInit();
        // Old roles are destroyed only when the step brings new role rows. Otherwise InitRoleData
        // below adds nothing and the current roles stay.
        if (baseReviewDao.roleData != null && baseReviewDao.roleData.Count > 0)
        {
            for (int i = 0; i < currentRoleArray.Count; i++)
            {
                Destroy(currentRoleArray[i]);
            }
            currentRoleArray.Clear();
        }

        InitRoleData();
        //Conversion 初始化
        ConverInit();
        // Closing the glass here parks it at a fixed local position and shifts MaskPaenl to x =
        // 10000. These positions differ from the ones OnClueSearchClickBtn uses when it closes the
        // glass.
        if (MagnifyingGlass.activeSelf)
        {
            MagnifyingGlass.transform.localPosition = new Vector3(410f, -538.2f, 0f);
            MaskPaenl.transform.localPosition = new Vector3(10000f, 0f, 0f);
            MagnifyingGlass.SetActive(false);
        }
    }

    /// <summary>
    /// Spawns one instance per role row from ReviewModel/ plus PrefabId. The last character of
    /// Position picks the L, M or R slot, and the instance is parented with worldPositionStays
    /// false so it takes the slot's local layout. Each instance then receives the role row, the
    /// step's high points, the event id and ConversationPanel.
    /// </summary>
    public void InitRoleData()
    {
        if (baseReviewDao.roleData != null && baseReviewDao.roleData.Count > 0)
        {
            for (int i = 0; i < baseReviewDao.roleData.Count; i++)
            {
                GameObject currentRole = null;
                string tmpPrefabID = baseReviewDao.roleData[i].PrefabId;
                string full_prefab_path = role_model_path + tmpPrefabID;
                // Position must be non-empty, because Substring(Length - 1) on an empty string
                // throws. A Position ending in 'R' places the role under role_pos_R.
                string EWL = baseReviewDao.roleData[i].Position.Substring(baseReviewDao.roleData[i].Position.Length - 1);
                if (!string.IsNullOrEmpty(full_prefab_path) && !string.IsNullOrWhiteSpace(full_prefab_path))
                {

                    if (EWL.Equals("L"))
                    {
                        currentRole = GameObject.Instantiate(Resources.Load<GameObject>(full_prefab_path));
                        currentRole.transform.SetParent(role_pos_L.transform, false);
                    }
                    if (EWL.Equals("M"))
                    {
                        currentRole = GameObject.Instantiate(Resources.Load<GameObject>(full_prefab_path));
                        currentRole.transform.SetParent(role_pos_M.transform, false);
                    }
                    if (EWL.Equals("R"))
                    {
                        currentRole = GameObject.Instantiate(Resources.Load<GameObject>(full_prefab_path));
                        currentRole.transform.SetParent(role_pos_R.transform, false);
                    }
                    // Precondition: the position must end in L, M or R and the prefab must carry
                    // RoleScriptModel; otherwise currentRole is null or the component lookup is
                    // null when InitData is called.
                    currentRole.GetComponent<RoleScriptModel>().InitData(baseReviewDao.roleData[i], baseReviewDao.highPointArray, baseReviewDao.baseReviewPlot.event_id.ToString(), baseReviewDao.highPointWindowArray, ConversationPanel);
                    currentRoleArray.Add(currentRole);
                }
            }
        }
    }

    /// <summary>
    /// Hands the highlight buttons, together with the current step's high point array, to the
    /// MagnifyingGlass component.
    /// </summary>
    public void OnHighPointInitComplete(List<HighLightPointModel> _btns)
    {
        MagnifyingGlass.GetComponent<MagnifyingGlass>().InitData(_btns, baseReviewDao.highPointArray);
    }

    /// <summary>
    /// 根据表中数据初始化UI中的部分GameObject
    /// </summary>
    public void GameObjectInit()
    {
        #region 能否查看线索
        // A non-zero Button2 flag shows the clue button; zero hides it.
        if (baseReviewDao.functionVisibleBtn.Button2 != 0)
            clue_search_btn.SetActive(true);
        else
            clue_search_btn.SetActive(false);

        #endregion


        #region 交互组件
        // CONV_CLICK
        if (baseReviewDao.baseReviewPlot.conversion_type == 1)
        {
            // Type 1 is a plain continue step. The panel is reactivated if a type 9 continue or
            // OnEndAllClick hid it. Each conversion_type below is tested by its own if, so a value
            // outside 1–10 shows only the clue button.
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }
            continue_btn.SetActive(true);
            IsFromCovType9 = false;
            // Each reward row is recorded in LevelTotalReward. Rows whose ResidentId is "99999" go
            // to user_gold; all other rows change a resident's favour and spawn a floating effect.
            if (baseReviewDao.btnRewardDatas != null && baseReviewDao.btnRewardDatas.Count > 0)
            {

                //存储奖励
                for (int j = 0; j < baseReviewDao.btnRewardDatas.Count; j++)
                {
                    LevelTotalReward.Add(baseReviewDao.btnRewardDatas[j]);

                    if (baseReviewDao.btnRewardDatas[j].ResidentId.Equals("99999"))
                    {
                        // int.Parse accepts a leading sign, so "+20" adds 20 gold and "-20"
                        // removes 20.
                        TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold + int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange);
                    }
                    else
                    {
                        // The count includes gold rows. One row shows a single effect under
                        // favorat_1; two rows show the first resident row under favorat_1 and the
                        // following row under favorat_2.
                        int _affectChangeNum = baseReviewDao.btnRewardDatas.Count;
                        if (_affectChangeNum == 1)
                        {

                            // GetTransform searches the whole middle slot, active objects only,
                            // and returns null on a miss. A favorat_1 object must therefore exist
                            // under role_pos_M before .gameObject is read.
                            GameObject favorat = GetTransform(role_pos_M.transform, "favorat_1").gameObject;

                            // The first character selects the effect. A value starting with
                            // neither '+' nor '-' gets no effect and no favour update, and an
                            // empty value throws on the index.
                            string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                            if (ResidentAffectionChangeSym.Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                // The sign is stripped, so the number shown is the magnitude and the
                                // update gets its negative. Example: "-15" gives 15 and the label "好感度-15".
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                            }
                            if (ResidentAffectionChangeSym.Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }
                        }
                        // With rows [A "+5", B "-3"], j = 0 shows A under favorat_1 and B under
                        // favorat_2, and j = 1 is skipped, so B is applied once. With rows [gold
                        // "+10", A "+5"], j = 0 takes the gold branch, and j = 1 passes because
                        // row 0 is gold, so A shows under favorat_1 while index 2 is out of range.
                        if (_affectChangeNum == 2 && (j == 0 || baseReviewDao.btnRewardDatas[0].ResidentId.Equals("99999")))
                        {

                            GameObject favorat = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                            if (ResidentAffectionChangeSym.Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                            }
                            if (ResidentAffectionChangeSym.Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }

                            // favorat_2 is looked up before the bounds check, so it must exist
                            // whenever this two-row branch runs, even when no second effect
                            // follows.
                            GameObject favorat2 = GetTransform(role_pos_M.transform, "favorat_2").gameObject;
                            int index = j + 1;
                            if (index < baseReviewDao.btnRewardDatas.Count)
                            {
                                if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("-"))
                                {
                                    GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                    loadObj_sub_point.transform.SetParent(favorat2.transform, false);
                                    int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                    int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('-'));
                                    loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                    TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                                }
                                if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("+"))
                                {
                                    GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                    loadObj_add_point.transform.SetParent(favorat2.transform, false);
                                    int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                    int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('+'));
                                    loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                    TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                                }
                            }

                        }

                    }
                }
            }
        }
        // SELECT_LEFT_RIGHT
        if (baseReviewDao.baseReviewPlot.conversion_type == 2)
        {
            // Type 2: left/right choice. The player and SP bubbles are removed, while the NPC
            // bubble stays and ConverInit may still update it.
            SelectionBtnGroup.SetActive(true);
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }
            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }
            // Parameters must hold at least two labels, one for each choice button.
            select_btn_1.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[0];
            select_btn_2.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[1];
            IsFromCovType9 = false;
        }
        // FINAL_DECISION
        if (baseReviewDao.baseReviewPlot.conversion_type == 3)
        {
            // Type 3: yes/no decision. All three bubbles are removed before ConverInit places this
            // step's line.
            FinalDecisionGroup.SetActive(true);
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }
            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }
            if (NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }
        }
        // STAGE_END_ANd Hui Qi
        if (baseReviewDao.baseReviewPlot.conversion_type == 4)
        {
            // Type 4: stage end. Bubbles are removed and the button label comes from
            // Parameters[0].
            StageEndBase.SetActive(true);
            StageEndBtn.SetActive(true);
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }
            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }
            if (NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }
            StageEndBtn.transform.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[0];
            // Remembered so that RepentanceBtn (HuiQIClick) can restart the flow from this step.
            ImportStep = baseReviewDao.baseReviewPlot.event_id;
            Vector3 Amount = new Vector3(1, 0, 0);
            // Relative tween: it moves MaskPaenl one local unit along x over 0.1 s, so each type 4
            // step adds another unit.
            MaskPaenl.transform.DOBlendableLocalMoveBy(Amount, 0.1f);

        }
        // SELECT_STAGE_END
        if (baseReviewDao.baseReviewPlot.conversion_type == 5)
        {
            // Type 5 shows the choices and the stage end button together and removes no bubbles.
            SelectionBtnGroup.SetActive(true);
            StageEndBtn.SetActive(true);
            StageEndBase.SetActive(true);
        }
        // Final and Stage
        if (baseReviewDao.baseReviewPlot.conversion_type == 6)
        {
            // Type 6 shows the yes/no group and the choice group together.
            FinalDecisionGroup.SetActive(true);
            SelectionBtnGroup.SetActive(true);
        }
        // End The Flow and  Get end story(ClearingGroup)
        if (baseReviewDao.baseReviewPlot.conversion_type == 7)
        {
            // Type 7 is the final line. Rewards are handled exactly as for type 1, but only the
            // end button is shown, and IsFromCovType9 is left as it was.
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }
            EndAllBtn.SetActive(true);

            // The choice handlers skip their own reward pass when the step they load is type 1 or
            // 7, because these rows are already applied here.
            if (baseReviewDao.btnRewardDatas != null && baseReviewDao.btnRewardDatas.Count > 0)
            {
                for (int j = 0; j < baseReviewDao.btnRewardDatas.Count; j++)
                {
                    LevelTotalReward.Add(baseReviewDao.btnRewardDatas[j]);

                    if (baseReviewDao.btnRewardDatas[j].ResidentId.Equals("99999"))
                    {
                        TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold + int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange);
                    }
                    else
                    {
                        int _affectChangeNum = baseReviewDao.btnRewardDatas.Count;
                        if (_affectChangeNum == 1)
                        {
                            GameObject favorat = GetTransform(role_pos_M.transform, "favorat_1").gameObject;

                            string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                            if (ResidentAffectionChangeSym.Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);
                            }
                            if (ResidentAffectionChangeSym.Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }

                        }
                        if (_affectChangeNum == 2 && (j == 0 || baseReviewDao.btnRewardDatas[0].ResidentId.Equals("99999")))
                        {
                            GameObject favorat = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                            if (ResidentAffectionChangeSym.Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);
                            }
                            if (ResidentAffectionChangeSym.Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }

                            GameObject favorat2 = GetTransform(role_pos_M.transform, "favorat_2").gameObject;
                            int index = j + 1;
                            if (index < baseReviewDao.btnRewardDatas.Count)
                            {
                                if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("-"))
                                {
                                    GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                    loadObj_sub_point.transform.SetParent(favorat2.transform, false);
                                    int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                    int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('-'));
                                    loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                    TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                                }
                                if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("+"))
                                {
                                    GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                    loadObj_add_point.transform.SetParent(favorat2.transform, false);
                                    int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                    int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('+'));
                                    loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                    TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                                }
                            }
                        }

                    }
                }
            }
        }
        // FINALFECISION  And STAGE END
        if (baseReviewDao.baseReviewPlot.conversion_type == 8)
        {
            // Type 8 shows the yes/no group together with the continue button.
            FinalDecisionGroup.SetActive(true);
            continue_btn.SetActive(true);
        }

        // CONV_CLICK From Highpoing
        if (baseReviewDao.baseReviewPlot.conversion_type == 9)
        {
            // Type 9: a continue step reached from a highlight. The flag sends the next continue
            // click through ClearForType9.
            IsFromCovType9 = true;
            continue_btn.SetActive(true);
        }
        if (baseReviewDao.baseReviewPlot.conversion_type == 10)
        {
            // Type 10: timed choice. Bubbles are removed and Update drains the fill image.
            LimitedtimeImg.SetActive(true);
            // btn_limit_time must be an integer string, since int.Parse throws otherwise. Both
            // counters start at the same value, so the bar starts full.
            ConvTypeCountDown = int.Parse(baseReviewDao.baseReviewPlot.btn_limit_time);
            LimitCountDown = ConvTypeCountDown;
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }
            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }
            if (NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }
        }
        #endregion
    }


    /// <summary>
    /// Runs every frame and reads baseReviewDao, which only the entry and init methods assign.
    /// </summary>
    void Update()
    {
        if (baseReviewDao.baseReviewPlot.conversion_type == 10 && ConvTypeCountDown > 0)
        {
            ConvTypeCountDown -= Time.deltaTime;
            // Remaining fraction of the time. Example: with a 5 s limit, after 2.5 s the bar's
            // fill is 0.5.
            float result = ConvTypeCountDown / LimitCountDown;
            LimitedtimeImg.GetComponent<Image>().fillAmount = result;

            if (result <= 0)
            {
                // Running out of time takes the right branch, resultArray[1]. The next step's type
                // or a non-positive counter then stops this block.
                OnSelectRightBtnClick();
            }


        }
    }

    /// <summary>
    /// Pressing the timed button before the timeout takes the left branch, resultArray[0].
    /// </summary>
    public void OnLimitedTimeBtnClick()
    {
        OnSelectLeftBtnClick();
    }


    /// <summary>
    /// 悔改点击
    /// </summary>
    public void HuiQIClick()
    {
        // Rewinds to the last type 4 step and clears the bubbles as well. Rewards already applied
        // and recorded in LevelTotalReward stay.
        ClearAllStateExceptConversation(ImportStep.ToString());
        ClearConversation();
        InitData(ImportStep);
    }

    public void OnStageEndBtnClick()
    {
        // Next id from resultArray[0]. Unlike a continue click, this path also clears the bubbles,
        // and it leaves lastReviewDao unchanged.
        string _eventId = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(_eventId);
        ClearConversation();
        InitData(int.Parse(_eventId));
    }




    /// <summary>
    /// 连续类型
    /// </summary>
    public void OnContinueClick()
    {
        // The next id always comes from resultArray[0]. A step after type 9 only hides the panel
        // and bubbles, without the general clear or a lastReviewDao update; any other step records
        // lastReviewDao and clears the controls.
        string _eventId = "";
        if (IsFromCovType9)
        {
            ClearForType9();
            _eventId = baseReviewDao.btnResult.resultArray[0];
        }
        else
        {
            // Keeps the step being left, so ConverInit can compare the previous speaker with the
            // new one.
            if (lastReviewDao != baseReviewDao)
            {
                lastReviewDao = baseReviewDao;
            }
            _eventId = baseReviewDao.btnResult.resultArray[0];
            ClearAllStateExceptConversation(_eventId);

        }
        // The id string must parse as an int, since int.Parse throws otherwise.
        InitData(int.Parse(_eventId));

    }




    /// <summary>
    /// Returns the first Transform named name in hierarchy order, including check itself, or null
    /// if none matches. GetComponentsInChildren without arguments skips inactive objects, so an
    /// inactive target is not found.
    /// </summary>
    Transform GetTransform(Transform check, string name)
    {
        Transform outlets = null;
        foreach (Transform target in check.GetComponentsInChildren<Transform>())
        {

            if (target.name == name)
            {
                Debug.Log("得到最终子物体的名字是：" + target.name);
                outlets = target;
                return target; ;
            }
        }
        return outlets;
    }


    /// <summary>
    /// 切换场景时，清除当前场景除聊天框以外的其他所有GameObject,若为同一场景组，则略过清除背景，和角色的ui
    /// </summary>
    public void ClearAllStateExceptConversation(string _NextEventId)
    {
        // Roles are destroyed only when the next step has role model data and high-point mode is
        // off. Otherwise they stay for the next step.
        String RoleModleData = BaseReviewPlotDataTool.Instance.CheckNextStepHasRoleModelData(int.Parse(_NextEventId));
        if (!(IsFromHighPointCall) && !string.IsNullOrEmpty(RoleModleData) && !string.IsNullOrWhiteSpace(RoleModleData))
        {
            for (int i = 0; i < currentRoleArray.Count; i++)
            {
                Destroy(currentRoleArray[i]);
            }
            currentRoleArray.Clear();
        }
        // Every button group and overlay is hidden here. ConversationPanel and the bubbles are
        // left alone, so the dialogue carries across steps.
        continue_btn.SetActive(false);
        clue_search_btn.SetActive(false);
        stop_pass_btn.SetActive(false);
        SelectionBtnGroup.SetActive(false);
        FinalDecisionGroup.SetActive(false);
        StageEndBtn.SetActive(false);
        StageEndBase.SetActive(false);
        EndAllBtn.SetActive(false);
        MagnifyingGlass.SetActive(false);
        LimitedtimeImg.SetActive(false);
        ClearingGroup.SetActive(false);
    }
    /// <summary>
    /// Destroy takes effect at the end of the frame. Unity's overloaded == then reports these
    /// fields as null, which the null checks in ConverInit and GameObjectInit rely on.
    /// </summary>
    public void ClearConversation()
    {
        if (Player_Conv_GO != null)
        {
            Destroy(Player_Conv_GO);
        }
        if (SP_Conv_GO != null)
        {
            Destroy(SP_Conv_GO);
        }
        if (NPC_Conv_GO != null)
        {
            Destroy(NPC_Conv_GO);
        }
    }

    /// <summary>
    /// Run by OnContinueClick after a type 9 step. It empties the bubbles and hides the panel; the
    /// next type 1 or 7 step reactivates the panel.
    /// </summary>
    public void ClearForType9()
    {
        ClearConversation();
        // The panel stays hidden until GameObjectInit turns it on again.
        ConversationPanel.SetActive(false);
    }

    /// <summary>
    /// 能否查看线索按钮的实例方法
    /// </summary>
    public void OnClueSearchClickBtn()
    {
        // Toggles the glass. When closing, it first resets the glass and MaskPaenl to fixed local
        // positions.
        if (MagnifyingGlass.activeSelf)
        {

            MagnifyingGlass.transform.localPosition = new Vector3(28f, -349f, 0f);
            MaskPaenl.transform.localPosition = new Vector3(31.635f, -346.21f, 0f);
            MagnifyingGlass.SetActive(false);
        }
        else
        {
            MagnifyingGlass.SetActive(true);
        }
        // Only the first press on event 5420 hides the guide hand and sets is5420Click; InitData
        // reads the flag when that event is reloaded.
        if (baseReviewDao.baseReviewPlot.event_id == 5420 && !is5420Click)
        {
            OnRookieGuideHandClick();
            is5420Click = true;
        }
    }


    #region 选择按钮
    /// <summary>
    /// Loads the left branch. Because InitData runs first, the reward pass below reads the rows of
    /// the step being entered, not the step the choice was made on.
    /// </summary>
    public void OnSelectLeftBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }
        // resultArray[0] is the left or first outcome; the right and No handlers use index 1.
        string _eventId = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(_eventId);

        // After this call baseReviewDao is the new step. Its rows are skipped when it is type 1 or
        // 7, since GameObjectInit has already applied them.
        InitData(int.Parse(_eventId));
        //统计左右选项
        if (baseReviewDao.baseReviewPlot.conversion_type != 1 && baseReviewDao.baseReviewPlot.conversion_type != 7 && baseReviewDao.btnRewardDatas != null && baseReviewDao.btnRewardDatas.Count > 0)
        {
            for (int j = 0; j < baseReviewDao.btnRewardDatas.Count; j++)
            {
                LevelTotalReward.Add(baseReviewDao.btnRewardDatas[j]);

                if (baseReviewDao.btnRewardDatas[j].ResidentId.Equals("99999"))
                {
                    TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold + int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange);
                }
                // Favour is written directly when there is no role to show an effect on, or when
                // there are more than two rows, which the effect layouts do not cover. Example:
                // "-3" parses to -3.
                if (currentRoleArray.Count == 0 || baseReviewDao.btnRewardDatas.Count > 2)
                {
                    TimeManageController.Instance.UpdateUserCitizen(int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange), int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId));
                }

                // Effects attach to the first spawned role. A row with one or two entries gets a
                // visual effect, and that path performs its own favour update.
                if (currentRoleArray.Count > 0)
                {
                    FavorabilityEffectPoint[] tmpPoint = currentRoleArray[0].transform.GetComponentsInChildren<FavorabilityEffectPoint>();
                    int _affectChangeNum = baseReviewDao.btnRewardDatas.Count;
                    if (_affectChangeNum == 1)
                    {
                        // Transform.Find with a plain name checks direct children only, so
                        // favorat_1 must sit directly under the role root. GameObjectInit's
                        // recursive search has no such requirement.
                        GameObject favorat = currentRoleArray[0].transform.Find("favorat_1").gameObject;

                        string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                        if (ResidentAffectionChangeSym.Equals("-"))
                        {
                            GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                            loadObj_sub_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                            loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);
                        }
                        if (ResidentAffectionChangeSym.Equals("+"))
                        {
                            GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                            loadObj_add_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                            loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                        }

                    }
                    // The left handler applies the two-row layout only at j == 0, even when row 0
                    // is a gold row; the right handler also accepts that case.
                    if (_affectChangeNum == 2 && j == 0)
                    {
                        GameObject favorat = currentRoleArray[0].transform.Find("favorat_1").gameObject;

                        string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                        if (ResidentAffectionChangeSym.Equals("-"))
                        {
                            GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                            loadObj_sub_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                            loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);
                        }
                        if (ResidentAffectionChangeSym.Equals("+"))
                        {
                            GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                            loadObj_add_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                            loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                        }

                        // favorat_2 must be a direct child of the role root here, and it is looked
                        // up before the bounds check on index.
                        GameObject favorat2 = currentRoleArray[0].transform.Find("favorat_2").gameObject;
                        int index = j + 1;
                        if (index < baseReviewDao.btnRewardDatas.Count)
                        {
                            if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat2.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                            }
                            if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat2.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }
                        }
                    }

                }
            }
        }
    }
    /// <summary>
    /// Loads the right branch, resultArray[1]. The reward pass again reads the newly loaded step.
    /// Here gold, no-role and effect handling are exclusive branches, and there is no direct update
    /// for more than two rows.
    /// </summary>
    public void OnSelectRightBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }
        // resultArray must have a second entry for this step.
        string _eventId = baseReviewDao.btnResult.resultArray[1];
        ClearAllStateExceptConversation(_eventId);
        InitData(int.Parse(_eventId));

        //统计左右选项
        if (baseReviewDao.baseReviewPlot.conversion_type != 1 && baseReviewDao.baseReviewPlot.conversion_type != 7 && baseReviewDao.btnRewardDatas != null && baseReviewDao.btnRewardDatas.Count > 0)
        {
            for (int j = 0; j < baseReviewDao.btnRewardDatas.Count; j++)
            {
                LevelTotalReward.Add(baseReviewDao.btnRewardDatas[j]);

                // Gold rows only change user_gold here. Resident rows are written directly when no
                // roles exist; otherwise they are written through the effect path.
                if (baseReviewDao.btnRewardDatas[j].ResidentId.Equals("99999"))
                {
                    TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold + int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange);
                }
                else if (currentRoleArray.Count == 0)
                {
                    // Without roles there is no favorat target, so the signed value is applied
                    // directly; "+5" becomes 5.
                    TimeManageController.Instance.UpdateUserCitizen(int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange), int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId));
                }
                else
                {
                    // Rows beyond two entries fall through with no effect and no update on this
                    // branch.
                    int _affectChangeNum = baseReviewDao.btnRewardDatas.Count;
                    if (_affectChangeNum == 1)
                    {
                        GameObject favorat = currentRoleArray[0].transform.Find("favorat_1").gameObject;

                        string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                        if (ResidentAffectionChangeSym.Equals("-"))
                        {
                            GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                            loadObj_sub_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                            loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                        }
                        if (ResidentAffectionChangeSym.Equals("+"))
                        {
                            GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                            loadObj_add_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                            loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                        }

                    }
                    // Example: rows [gold "+10", A "+5"] with roles present. j = 0 adds 10 gold; j
                    // = 1 passes because row 0 is gold, and A's "+5" shows under favorat_1, while
                    // favorat_2 is skipped because index 2 equals the count.
                    if (_affectChangeNum == 2 && (j == 0 || baseReviewDao.btnRewardDatas[0].ResidentId.Equals("99999")))
                    {
                        GameObject favorat = currentRoleArray[0].transform.Find("favorat_1").gameObject;

                        string ResidentAffectionChangeSym = baseReviewDao.btnRewardDatas[j].ResidentAffectionChange[0].ToString();

                        if (ResidentAffectionChangeSym.Equals("-"))
                        {
                            GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                            loadObj_sub_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('-'));
                            loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                        }
                        if (ResidentAffectionChangeSym.Equals("+"))
                        {
                            GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                            loadObj_add_point.transform.SetParent(favorat.transform, false);
                            int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentId);
                            int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[j].ResidentAffectionChange.TrimStart('+'));
                            loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                            loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                            TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                        }

                        GameObject favorat2 = currentRoleArray[0].transform.Find("favorat_2").gameObject;
                        int index = j + 1;
                        if (index < baseReviewDao.btnRewardDatas.Count)
                        {
                            if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("-"))
                            {
                                GameObject loadObj_sub_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loadObj_sub_point.transform.SetParent(favorat2.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('-'));
                                loadObj_sub_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_sub_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度-{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(-tmpResisentAffectionNum, tmpResidentId);

                            }
                            if (baseReviewDao.btnRewardDatas[index].ResidentAffectionChange[0].ToString().Equals("+"))
                            {
                                GameObject loadObj_add_point = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loadObj_add_point.transform.SetParent(favorat2.transform, false);
                                int tmpResidentId = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentId);
                                int tmpResisentAffectionNum = int.Parse(baseReviewDao.btnRewardDatas[index].ResidentAffectionChange.TrimStart('+'));
                                loadObj_add_point.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loadObj_add_point.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = $"好感度+{tmpResisentAffectionNum}";
                                TimeManageController.Instance.UpdateUserCitizen(tmpResisentAffectionNum, tmpResidentId);
                            }
                        }
                    }
                }
            }
        }

    }
    #endregion


    #region 是非按钮
    /// <summary>
    /// 当点击紧急事件的确定按钮时，记录相关表现
    /// </summary>
    public void OnYesBtnClick()
    {
        // Loads the yes branch. No reward pass runs here; the next step's rows are applied only if
        // GameObjectInit handles its type, 1 or 7.
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }
        // resultArray[0] is the yes outcome.
        string _eventId = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(_eventId);
        InitData(int.Parse(_eventId));
    }
    /// <summary>
    /// Mirror of OnYesBtnClick for resultArray[1].
    /// </summary>
    public void OnNoBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }
        string _eventId = baseReviewDao.btnResult.resultArray[1];
        ClearAllStateExceptConversation(_eventId);
        InitData(int.Parse(_eventId));
    }
    #endregion

    /// <summary>
    /// End All
    /// </summary>
    public void OnEndAllClick()
    {
        // Builds the settlement: it hides the dialogue, fills up to two resident cells from
        // endRole and endArtTxt, and animates each favour bar from the current value toward the
        // value including this run's gains. tmpAdd is shared by both cells and reset before the
        // second.
        int tmpAdd = 0;
        if (ConversationPanel.activeSelf)
        {
            ConversationPanel.SetActive(false);
        }
        // Shown before its contents are filled, so the cells are laid out in the same frame.
        ClearingGroup.SetActive(true);
        // The end event's own reward rows are appended before the totals are computed, unless
        // GameObjectInit already recorded them for a type 7 event.
        if (baseReviewDao.baseReviewPlot.conversion_type != 7 && baseReviewDao.btnRewardDatas != null && baseReviewDao.btnRewardDatas.Count > 0)
        {
            for (int j = 0; j < baseReviewDao.btnRewardDatas.Count; j++)
            {
                LevelTotalReward.Add(baseReviewDao.btnRewardDatas[j]);
            }
        }


        // The ending title comes from endTitle1 of the last step.
        ClearingGroup.transform.Find("Base/Text_Ending").GetComponent<Text>().text = baseReviewDao.endPointData.endTitle1;
        #region citizen_1


        // Both cells must exist at these paths under ClearingGroup, since .gameObject on a failed
        // Find throws.
        GameObject citizen_1 = ClearingGroup.transform.Find("Base/CitizenList/point_citizen_cell").gameObject;

        GameObject citizen_2 = ClearingGroup.transform.Find("Base/CitizenList/point_citizen_cell_1").gameObject;

        GameObject favor_count = null;

        // A null endRole hides the first cell. A non-null value must parse as a citizen id.
        if (baseReviewDao.endPointData.endRole != null)
        {

            //获取信息表。
            BaseCitizenDAO bcDao = BaseCitizenDataTool.Instance.FindById(int.Parse(baseReviewDao.endPointData.endRole));
            //这个角色的。

            UserCitizenDAO ucDao = UserCitizenDataTool.Instance.FindByCId(int.Parse(baseReviewDao.endPointData.endRole));

            // Icon sprite loaded from the RoleIconImage folder plus the citizen's icon_path.
            citizen_1.transform.Find("c_Base/Mask/c_icon").GetComponent<Image>().sprite = Resources.Load<Sprite>(citizenPath + bcDao.icon_path);
            citizen_1.transform.Find("FavorAddGroup").gameObject.SetActive(true);

            // The FavorAddGroup label shows the total gain as "+N".
            favor_count = citizen_1.transform.Find("FavorAddGroup/favor_count").gameObject;
            citizen_1.transform.Find("c_name").GetComponent<Text>().text = bcDao.name;

            //1.获取上限 
            //2.算出最后加值
            //3.算出比值（最终完结时的比值）
            //齿轮转动后的比值。
            if (LevelTotalReward.Count > 0)
            {
                // Example: rows for this resident "+10", "-4" and "+5" give tmpAdd = 15.
                for (int j = 0; j < LevelTotalReward.Count; j++)
                {
                    // Only this resident's rows starting with '+' count toward the gain; losses are
                    // not subtracted here.
                    if (LevelTotalReward[j].ResidentId.Equals(baseReviewDao.endPointData.endRole) && LevelTotalReward[j].ResidentAffectionChange[0].ToString().Equals("+"))
                    {
                        int tmpResisentAffectionNum = int.Parse(LevelTotalReward[j].ResidentAffectionChange.TrimStart('+'));
                        tmpAdd += tmpResisentAffectionNum;
                    }
                }
                Debug.Log($"居民:{bcDao.name}   累计增加好感度:{tmpAdd}   读取的好感度:{ucDao.current_favorability}");

                // Bar start point. Example: favour 30 with limit 100 gives 0.30; with tmpAdd 15
                // the end ratio adds 0.15, so the bar animates to 0.45 and the label reads "+15".
                // A limit of 0 makes both ratios infinite or NaN.
                float curRatio = (float)(ucDao.current_favorability) / (float)(bcDao.limit_favorability);
                citizen_1.transform.Find("c_favor_bg/c_favor_bar").GetComponent<Image>().fillAmount = curRatio;


                favor_count.GetComponent<TextMeshProUGUI>().text = $"+{tmpAdd}";

                // The gain's share of the favour limit; it is added to curRatio for the animation
                // target.
                float endRatio = (float)(tmpAdd) / (float)(bcDao.limit_favorability);

                // FillImage eases from the fill just set to the combined ratio over duration
                // seconds.
                StartCoroutine(FillImage(citizen_1.transform.Find("c_favor_bg/c_favor_bar").GetComponent<Image>(), curRatio + endRatio));
                // Writes the summed gain back after the bar's start value was read, so curRatio
                // reflects ucDao as read before this update.
                TimeManageController.Instance.UpdateUserCitizen(tmpAdd, int.Parse(baseReviewDao.endPointData.endRole));
            }


        }
        else
        {
            citizen_1.SetActive(false);
        }
        #endregion

        #region citizen_2

        // The second cell is driven by endArtTxt, which must parse as a citizen id when not blank.
        // This cell sets the sprite on c_Base itself and does not activate FavorAddGroup.
        if (baseReviewDao.endPointData.endArtTxt != null && !string.IsNullOrWhiteSpace(baseReviewDao.endPointData.endArtTxt))
        {
            //获取信息表。
            BaseCitizenDAO bcDao = BaseCitizenDataTool.Instance.FindById(int.Parse(baseReviewDao.endPointData.endArtTxt));
            //这个角色的。
            UserCitizenDAO ucDao = UserCitizenDataTool.Instance.FindByCId(int.Parse(baseReviewDao.endPointData.endArtTxt));

            // The icon goes straight onto c_Base, unlike the first cell's c_Base/Mask/c_icon path.
            citizen_2.transform.Find("c_Base").GetComponent<Image>().sprite = Resources.Load<Sprite>(citizenPath + bcDao.icon_path);
            GameObject favor_count_1 = citizen_2.transform.Find("FavorAddGroup/favor_count").gameObject;
            citizen_2.transform.Find("c_name").GetComponent<Text>().text = bcDao.name;

            if (LevelTotalReward.Count > 0)
            {
                // Reset so the second resident's total does not include the first one's gains.
                tmpAdd = 0;
                for (int j = 0; j < LevelTotalReward.Count; j++)
                {
                    if (LevelTotalReward[j].ResidentId.Equals(baseReviewDao.endPointData.endArtTxt) && LevelTotalReward[j].ResidentAffectionChange[0].ToString().Equals("+"))
                    {
                        int tmpResisentAffectionNum = int.Parse(LevelTotalReward[j].ResidentAffectionChange.TrimStart('+'));
                        tmpAdd += tmpResisentAffectionNum;
                    }
                }
                Debug.Log($"居民:{bcDao.name}   累计增加好感度:{tmpAdd}   读取的好感度:{ucDao.current_favorability}");

                //齿轮转动后的比值。
                float curRatio = (float)(ucDao.current_favorability) / (float)(bcDao.limit_favorability);
                // Same start-ratio calculation as the first cell, using this citizen's limit.
                citizen_2.transform.Find("c_favor_bg/c_favor_bar").GetComponent<Image>().fillAmount = curRatio;

                favor_count_1.GetComponent<TextMeshProUGUI>().text = $"+{tmpAdd}";

                float endRatio = (float)(tmpAdd) / (float)(bcDao.limit_favorability);

                StartCoroutine(FillImage(citizen_2.transform.Find("c_favor_bg/c_favor_bar").GetComponent<Image>(), curRatio + endRatio));
                TimeManageController.Instance.UpdateUserCitizen(tmpAdd, int.Parse(baseReviewDao.endPointData.endArtTxt));
            }
        }
        else
        {
            citizen_2.SetActive(false);
        }

        #endregion

        int totalReward = 0;
        Debug.Log($"合计:{totalReward}");
        finallyReward = totalReward;

    }


    /// <summary>
    /// Linear fill animation that yields once per frame. Example: with duration 2 and a move from
    /// 0.30 to 0.45, the fill is 0.375 after 1 s.
    /// </summary>
    IEnumerator FillImage(Image targetImage, float targetFillAmount)
    {
        // Starts from the current fill, which the caller has just set to the pre-gain ratio.
        float startFillAmount = targetImage.fillAmount;
        float elapsed = 0f;

        // A duration of 0 or less skips the loop, and the target is assigned at once.
        while (elapsed < duration)
        {
            elapsed += Time.deltaTime;
            // On the last frame t can pass 1, but Mathf.Lerp clamps it, so the value never
            // overshoots before the final assignment.
            float t = elapsed / duration; // t 是动画进度（0到1之间）

            // 使用 Mathf.Lerp 计算当前填充量并更新
            targetImage.fillAmount = Mathf.Lerp(startFillAmount, targetFillAmount, t);
            yield return null;
        }

        // 确保最终填充量与目标值一致
        targetImage.fillAmount = targetFillAmount;
    }

    /// <summary>
    /// Parses "desc:gold;desc:gold" into reward entries. Example: "Clear:100;Bonus:20" gives two
    /// entries, ("Clear", "100") and ("Bonus", "20"). Values are not trimmed, so spaces around ':'
    /// or ';' stay in the strings.
    /// </summary>
    public List<EndPointRewardData> ParseOnEndRewardData(string data)
    {
        List<EndPointRewardData> EndPointRewardDataList = new List<EndPointRewardData>();
        // Null, empty or blank input returns an empty list rather than null.
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new List<EndPointRewardData>();
        }
        // A trailing ';' produces a blank segment, which is skipped below.
        string[] lines = data.Split(';');
        foreach (string line in lines)
        {
            Debug.Log("ParseOnEndRewardData : " + line);
            if (!string.IsNullOrWhiteSpace(line))
            {
                string[] parts = line.Split(':');
                // A segment with no ':' or with more than one is logged as a configuration error
                // and dropped; parsing continues with the next segment.
                if (parts.Length == 2)
                {
                    EndPointRewardData EPRD = new EndPointRewardData
                    {
                        rewardDes = parts[0],
                        gold = parts[1],
                    };

                    EndPointRewardDataList.Add(EPRD);
                }
                else
                {
                    //配置错误的时候
                    Debug.LogError("ParseOnEndRewardData.error:" + data);
                }
            }

        }
        return EndPointRewardDataList;
    }

    /// <summary>
    /// Close handler. The tutorial path restores the game clock and returns to the main window.
    /// Every other path records the review, quest, main-quest refresh and daily record, then closes
    /// according to enterType.
    /// </summary>
    private void OnUIClose()
    {
        // The tutorial path returns early, so none of the bookkeeping below runs for it.
        if (IsFromRookieGuide)
        {
            // Requires an object named GlobalGameTime; a TimeManageController component is added
            // to it.
            GameObject.Find("GlobalGameTime").AddComponent<TimeManageController>();
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MainUIWnd, 1); 
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.EmergencyUIWnd);//这个必须在后面
            return; 
        }
        // From here on the code uses TimeManageController.Instance and the tagged main window, so
        // both must exist.
        SingleInstance<UserReviewEventDataTool>.Instance.UpdateUserReview(StartEventId);
        // Counter update with the fixed arguments 7 and 0.
        SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(7, 0);
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshMainQuest();
        SingleInstance<UserFixRecordsDataTool>.Instance.UpdateTufaRecord(TimeManageController.Instance.GetCurrentGtDay(), 1);

        // enterType 1 needs mainUI, which Awake found by tag; the window closes after the main
        // window is notified.
        if (enterType == 1)
        {
            mainUI.OnReviewEventDisActive();
            //删除处理主界面的相关紧急事件。
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.EmergencyUIWnd);//这个必须在后面

        }
        //此处检查一下能不能跳转到测试界面。
        if (enterType == 2 && SingleInstance<UserReviewEventDataTool>.Instance.CheckUserReviewCount(TimeManageController.Instance.GetCurrentGtDay() - 1) > 0)
        {
            // enterType 2 closes only when the review count for the previous game day is above
            // zero; otherwise the window stays open.
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.EmergencyUIWnd);//这个必须在后面
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.TestTimePeause, 2); //开始切场景
        }

        // enterType 3 closes the window and removes the map role that was passed to EnterType, if
        // one was given.
        if (enterType == 3)
        {
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.EmergencyUIWnd);//这个必须在后面
            if (emergencyRole != null)
            {
                Destroy(emergencyRole.gameObject);
            }
        }
    }


    #region Conversion类处理
    /// <summary>
    /// 从剧本配置中搜索到对应的输出或文本。
    /// </summary>
    public void ConverInit()
    {
        // A positive DestroyCondition restarts the timer target and advances currentStep. Example:
        // a step with condition 2 for role "N" gives target 2 and step 1; two more such steps
        // reach step 3, and the NPC bubble is removed on that third step.
        if (baseReviewDao.conversionData.DestroyCondition > 0)
        {
            // A later step with a positive condition overwrites both the target and the role, but
            // currentStep keeps counting.
            disappearConStep.dissappearStep = baseReviewDao.conversionData.DestroyCondition;
            disappearConStep.whichrole = baseReviewDao.conversionData.ConverRole;
            // Only steps with a positive condition advance the counter. The comparison below still
            // runs on every step.
            disappearConStep.currentStep += 1;
        }

        //过了某个节点后，
        if (disappearConStep.currentStep > disappearConStep.dissappearStep)
        {
            // Only "P" and "N" bubbles are subject to this timer; an SP bubble is never removed
            // here.
            if (disappearConStep.whichrole.Equals("P") && Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }

            if (disappearConStep.whichrole.Equals("N") && NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }
        }


        // Player line. The case is chosen from whether a player bubble exists and who spoke in
        // lastReviewDao. P after P replaces the bubble with a fresh prefab. P after N greys the
        // NPC bubble and revives the existing player bubble with new text. P after N with no
        // player bubble greys the NPC bubble and creates one. Any other case creates a new bubble.
        if (baseReviewDao.conversionData.ConverRole != null && baseReviewDao.conversionData.ConverRole.Equals("P"))
        {
            // The same speaker again gets a new instance from this step's Position prefab, so a
            // change of prefab takes effect.
            if (Player_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("P"))
            {
                Player_Conv_GO.GetComponent<Image>().DOFade(0, 0.5f);

                Destroy(Player_Conv_GO);
                Player_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;

            }
            else if (Player_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("N"))
            {


                // Switching speakers greys the NPC bubble through its "gray" trigger; the bubble
                // stays on screen.
                if (NPC_Conv_GO != null)
                {
                    NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }
                // The existing bubble is reused, so its prefab is not reloaded even if this step's
                // Position differs.
                Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("born");
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;

            }
            else if (Player_Conv_GO == null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("N"))
            {
                if (NPC_Conv_GO != null)
                {

                    NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }
                // No player bubble exists yet after an NPC line, so one is created after greying
                // the NPC bubble.
                Player_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else
            {
                // Covers the first line, a previous line without a speaker role, and the previous
                // step being SP. Each bubble prefab must contain a legacy Text component to
                // receive the line.
                Player_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
        }
        // NPC line, following the same four cases as the player branch with the roles swapped.
        if (baseReviewDao.conversionData.ConverRole != null && baseReviewDao.conversionData.ConverRole.Equals("N"))
        {

            // NPC after NPC rebuilds the bubble from this step's Position prefab.
            if (NPC_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("N"))
            {
                NPC_Conv_GO.GetComponent<Image>().DOFade(0, 0.5f);
                Destroy(NPC_Conv_GO);
                NPC_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;

            }
            else if (NPC_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("P"))
            {


                // Switching from player to NPC greys the player bubble and revives the existing
                // NPC bubble with a "born" trigger.
                if (Player_Conv_GO != null)
                {
                    Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }
                NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("born");
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;

            }
            else if (NPC_Conv_GO == null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null && lastReviewDao.conversionData.ConverRole.Equals("P"))
            {
                // No NPC bubble yet after a player line: grey the player bubble, then create the
                // NPC bubble.
                if (Player_Conv_GO != null)
                {

                    Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }
                NPC_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else
            {
                // Any remaining case, such as the first line or a previous SP step, creates a new
                // NPC bubble.
                NPC_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }



        }
        // An SP line removes both the player and the NPC bubbles, then shows its own bubble alone.
        if (baseReviewDao.conversionData.ConverRole != null && baseReviewDao.conversionData.ConverRole.Equals("SP"))
        {
            if (NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }
            // A null ConverRole matches none of the three branches, so a step with no speaker adds
            // no bubble.
            SP_Conv_GO = GameObject.Instantiate(Resources.Load<GameObject>(conv_model_path + baseReviewDao.conversionData.Position));
            SP_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
            SP_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
        }

    }
    #endregion
}
