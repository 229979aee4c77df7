/*
 * Runs a branching review scene in which every step is an event id looked up through
 * BaseReviewPlotDataTool. InitData loads the step's data object, adds an optional background view,
 * and then calls GameObjectInit to show the controls for the step's conversion_type. It then calls
 * InitRoleData to place role prefabs and ConverInit to show the speech bubble. Each button handler
 * reads the next event id from btnResult.resultArray, clears the current state and calls InitData
 * again, so control moves from step to step until a type-7 step, where OnEndAllClick totals the
 * ending gold and OnUIClose routes the player back out according to enterType. The steps share
 * baseReviewDao and lastReviewDao, the role, key-point and reward lists, and finallyReward. Awake
 * must run before any entry method, because every handler relies on the controls it resolves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using static ByteDance.Union.LGSDKCore;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

//数据通过一个个空间Data进行界限
public class ReviewUIWnd : BaseUI
{
    //最基础的脚本父元素，背景层
    private GameObject BackGroudGroup;

    //左中右方位锚点，用于挂载功能类根目录
    private GameObject role_pos_L;
    private GameObject role_pos_M;
    private GameObject role_pos_R;

    //公共根目录
    private GameObject c_p_1;
    private GameObject c_p_2;
    private GameObject c_p_3;

    //右上工作手册按钮
    private GameObject review_info_btn;

    //根据留言板触发找到留言板引用，左上线索搜寻按钮
    private GameObject clue_search_btn;

    //右下暂停按钮
    private GameObject stop_pass_btn;

    //继续按钮type=1
    private GameObject continue_btn;

    //选择类按钮父元素type=2
    private GameObject SelectionBtnGroup;

    //二选一type=3
    private GameObject FinalDecisionGroup;

    //下一阶段按钮父元素type=4
    private GameObject StageEndBtn;

    //结束审核按钮type=7
    private GameObject EndAllBtn;

    //选择1的功能类引用type=2
    private GameObject select_btn_1;

    //选择2的功能类引用type=2
    private GameObject select_btn_2;

    //悔棋按钮
    private GameObject RepentanceBtn;

    //Yes按钮type=3
    private GameObject Yes_btn;

    //No按钮type=3
    private GameObject No_btn;
    
    //对话面板type=1,type=2,type=3.....
    private GameObject ConversationPanel;

    //NPC-对话组type=1,type=2,type=3.....
    private GameObject NPC_Conv_GO;

    //User-对话组type=1,type=2,type=3.....
    private GameObject Player_Conv_GO;
    
    //SpUser-对话组type=1,type=2,type=3.....
    private GameObject SP_Conv_GO;
    
    /// <summary>
    /// Toggled by the clue search button. Whenever it is hidden it is moved back to (410, -538.2)
    /// and MaskPaenl is parked off to the side again.
    /// </summary>
    private GameObject MagnifyingGlass;
    /// <summary>
    /// Clicking it takes the first branch of a type-10 step before the timer runs out.
    /// </summary>
    private GameObject Limitedtimebtn;
    /// <summary>
    /// Its Image fillAmount shows the fraction of type-10 time left; Update drains it from 1 toward
    /// 0.
    /// </summary>
    private GameObject LimitedtimeImg;

    //结算处理组
    private GameObject ClearingGroup;
    //获得处理结果组:数值&文本
    private GameObject ResultTxt;
    //顶部部分组曲线，播放序列结束后的界面上部分.激活时播放序列动画
    private GameObject TopPartGroup;
    /// <summary>
    /// Shows the first title line, which is the text left of the first colon in endTitle1 or
    /// endTitle2.
    /// </summary>
    private GameObject EndResultTitle1;
    private GameObject EndResultTitle2;
    /// <summary>
    /// EndResult1 to EndResult4 hold up to four reward descriptions at the end; they start hidden
    /// and are shown only for rows that exist.
    /// </summary>
    private GameObject EndResult1;
    private GameObject EndResult2;
    private GameObject EndResult3;
    private GameObject EndResult4;
    private GameObject OKbtn;
    /// <summary>
    /// Parked at x = 10000 by Awake and whenever the magnifying glass closes; a type-4 step nudges
    /// it by one unit on x.
    /// </summary>
    private GameObject MaskPaenl;
    /// <summary>
    /// The EndResultCount objects show each reward row's signed gold text next to the matching
    /// EndResult description.
    /// </summary>
    private GameObject EndResultCount1;
    private GameObject EndResultCount2;
    private GameObject EndResultCount3;
    private GameObject EndResultCount4;
    /// <summary>
    /// Wired to OnUIClose, which picks where the player goes after the review.
    /// </summary>
    private GameObject Closebtn;

    /// <summary>
    /// Backdrop shown together with StageEndBtn for type 4 and type 5 steps.
    /// </summary>
    private GameObject StageEndBase;
    /// <summary>
    /// Hidden when enterType is 5, in place of showing the work manual button.
    /// </summary>
    private GameObject BtnBaseEdge;
    
    /// <summary>
    /// Gets a listener only when event 520 is loaded; that listener hides any object named
    /// GuideHand.
    /// </summary>
    private GameObject Btn_Register;

    /// <summary>
    /// baseReviewDao is the step on screen; lastReviewDao is the step the player last moved away
    /// from by a choice, and ConverInit compares the speakers of the two.
    /// </summary>
    private BaseReviewPlotDAO baseReviewDao,lastReviewDao;

    /// <summary>
    /// Resources folder for role prefabs and special background views; a prefab name from the data
    /// is appended.
    /// </summary>
    private const string role_model_path = "ReviewModel/";
    /// <summary>
    /// Resources folder holding the ending art-text prefabs named by endPointData.endArtTxt.
    /// </summary>
    private const string art_text_path = "UIPrefab/GenericCell/";
    /// <summary>
    /// Resources folder for speech-bubble prefabs; conversionData.Position is appended as the
    /// prefab name.
    /// </summary>
    private const string conv_model_path = "UIPrefab/PrefabComponents/conversation/";

    //抛弃机制
    private struct DisappearConvStep
    {
        /// <summary>
        /// Threshold copied from conversionData.DestroyCondition; ConverInit clears all bubbles
        /// once currentStep reaches it.
        /// </summary>
        public int dissappearStep { get; set; }
        public string whichrole { get; set; }
        /// <summary>
        /// Raised by one on each step whose DestroyCondition is above zero; it starts at zero as a
        /// default struct field.
        /// </summary>
        public int currentStep { get; set; }
    }


    //此情形会被用于：缓存收入奖励，转场AD剪接，Btn1类型时。
    private List<BtnRewardData> LevelTotalReward= new List<BtnRewardData>();
    
    //此情形会被用于：总结流程时判读关键点是否巡查匹配
    private List<string> KeyPointArray = new List<string>();
    
    
    //此情形会被用于：剔除当前生效角色->摧毁.Destroy-列表归零
    private List<GameObject> currentRoleArray = new List<GameObject>();
    /// <summary>
    /// A struct stored in a field, so the property sets in ConverInit change this stored value
    /// directly rather than a copy.
    /// </summary>
    private DisappearConvStep disappearConStep;
    /// <summary>
    /// Seconds left on a type-10 step; Update lowers it by Time.deltaTime each frame.
    /// </summary>
    private float ConvTypeCountDown;
    /// <summary>
    /// Starting length of the type-10 timer, kept as the divisor for the fill fraction.
    /// </summary>
    private float LimitCountDown;
    
    //由高亮点触发调用界面
    public bool IsFromHighPointCall=false;
    
    //由高亮点触发调用界面
    public bool IsFromCovType9=false;

    //是否来自新手引导
    private bool IsFromRookieGuide;
    /// <summary>
    /// Event id of the last type-4 step shown; HuiQIClick reloads the scene from it.
    /// </summary>
    public int ImportStep;
    /// <summary>
    /// Event id the run was opened with; it is used for the manual window, the analytics id, the
    /// review record and the check for event 500.
    /// </summary>
    private   int StartEventId;
    /// <summary>
    /// Set only by EnterType. The value 5 hides the manual button and closes at the end; 1, 2, 3
    /// and 4 select the close route in OnUIClose.
    /// </summary>
    private  int enterType;
    /// <summary>
    /// Found through the object named UIController; OnAdPlayedOver unsubscribes itself from its
    /// OnAdPlayOver event.
    /// </summary>
    private MainUIStarter mainUIstarter;
    /// <summary>
    /// Stays null when no object tagged MainUIOnly exists at the time Awake runs.
    /// </summary>
    private MainUIWnd mainUI;

    /// <summary>
    /// Both hire labels get the same text when the ending total is negative.
    /// </summary>
    private TextMeshProUGUI Text_HireShadow;
    private TextMeshProUGUI Text_Hire;

    /// <summary>
    /// Net gold of the ending as computed by OnEndAllClick, read later by OnAdPlayedOver.
    /// </summary>
    private int finallyReward;

    /// <summary>
    /// Map object passed to EnterType; it is destroyed when an enterType 3 run closes.
    /// </summary>
    private Transform emergencyRole;

    /// <summary>
    /// Tells the UI manager which window type this component is.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.ReviewUIWnd;
    }

    /// <summary>
    /// Resolves every child control by name through Control, hides the result rows, parks the mask
    /// and wires the buttons. Because these listeners are added only here, they are attached once
    /// for the lifetime of this window.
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

        review_info_btn = Control("review_info_btn");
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
        ResultTxt = Control("ResultTxt");
        StageEndBase = Control("StageEndBase");
        // Needs a scene object named UIController carrying MainUIStarter; without it Find returns
        // null and this line throws.
        mainUIstarter = GameObject.Find("UIController").GetComponent<MainUIStarter>();
        if (GameObject.FindGameObjectWithTag("MainUIOnly") != null)
            mainUI = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();

        TopPartGroup = Control("TopPartGroup");
        EndResultTitle1 = Control("ResultTitle1Base");
        EndResultTitle2 = Control("ResultTitle2Base");
        EndResult1 = Control("EndResult1");
        EndResult2 = Control("EndResult2");
        EndResult3 = Control("EndResult3");
        EndResult4 = Control("EndResult4");

        // The result rows are hidden up front so that only the rows OnEndAllClick fills are
        // visible on the end screen.
        EndResult1.SetActive(false);
        EndResult2.SetActive(false);
        EndResult3.SetActive(false);
        EndResult4.SetActive(false);
        EndResultCount1 = Control("EndResultCount1");
        EndResultCount2 = Control("EndResultCount2");
        EndResultCount3 = Control("EndResultCount3");
        EndResultCount4 = Control("EndResultCount4");
        BtnBaseEdge = Control("BtnBaseEdge");

        EndResultCount1.SetActive(false);
        EndResultCount2.SetActive(false);
        EndResultCount3.SetActive(false);
        EndResultCount4.SetActive(false);

        Closebtn = Control("Closebtn");

        Text_HireShadow = Control("Text_HireShadow").GetComponent<TextMeshProUGUI>();
        Text_Hire = Control("Text_Hire").GetComponent<TextMeshProUGUI>();

        OKbtn = Control("OKbtn");
        MaskPaenl = Control("MaskPaenl");
        Btn_Register = Control("Btn_Register");

        // Moves the mask far off to the side instead of disabling it; the clue search code uses
        // the same position.
        MaskPaenl.transform.localPosition = new Vector3(10000, 0, 0);
        // Each button below is bound to its handler. Most handlers read the next event id from
        // btnResult.resultArray of the step on screen.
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

        OKbtn.transform.GetComponent<Button>().onClick.AddListener(OnEndUIClick);
        Closebtn.transform.GetComponent<Button>().onClick.AddListener(OnUIClose);
    }
    

    /// <summary>
    /// Plays the looping review track at half volume. EnterType chooses between this method and the
    /// next one according to the event id.
    /// </summary>
    public void ReviewNormalBMGplay()
    {
        AudioController.Instance.BGMPlay(AudioPlayerName.UI_Tiangong01_Loop, 0.5f);
    }
    
    /// <summary>
    /// Called for event 1600 after the main window's music is stopped; it plays the same clip and
    /// volume as ReviewNormalBMGplay.
    /// </summary>
    public void ReviewTianGongBgmPlay(){
        AudioController.Instance.BGMPlay(AudioPlayerName.UI_Tiangong01_Loop, 0.5f);
    }
    public void StopReviewUIBGM()
    {
       // Stops whatever background music the audio controller is playing; it is called on close
       // and on the enterType 5 exit.
       AudioController.Instance.BGMStop();
    }
       
    
    public void OnEndUIClick()
    {
        // The OK button goes straight to the reward settlement in OnAdPlayedOver.
        OnAdPlayedOver();
    }
    //此方法我暂时提到外界调用
    public void TestForYanxing(int startEvent)
    {
        // Starts a run without setting enterType or music, so enterType keeps whatever value it
        // already had.
        StartEventId = startEvent;
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }


    public void OpenWithRookie(int startEvent)
    {
        // The flag makes OnUIClose take the tutorial route, which starts the time controller and
        // opens the main window.
        IsFromRookieGuide = true;
        ReviewNormalBMGplay();
        StartEventId = startEvent;
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }

    public void EnterType(int startEvent, int _EnterType, Transform mapRole = null)
    {
        // Stored before the first InitData because GameObjectInit reads enterType to decide about
        // the work manual button.
        enterType = _EnterType;
        // Event 1600 stops the main window's music first; mainUI must exist for this step.
        if (startEvent == 1600)
        {
            mainUI.StopMainUIBGM();
            ReviewTianGongBgmPlay();
        }
        else
        {
            ReviewNormalBMGplay();
        }

        StartEventId = startEvent;
        // Kept so that the close route for enterType 3 can destroy this map object.
        emergencyRole = mapRole;
        // Clearing comes before loading because ClearAllStateExceptConversation needs the next
        // event id to decide whether to destroy the current roles.
        ClearAllStateExceptConversation(startEvent.ToString());
        InitData(startEvent);
    }


    /// <summary>
    /// Central step loader. It fetches the step data, records the key point, adds the special view,
    /// sets up the controls, places the roles and finally updates the bubbles. Every navigation
    /// handler ends here with the next event id.
    /// </summary>
    public void InitData(int _eventId)
    {
        // The result is used without a null check, so an id the data tool cannot find makes the
        // next line throw.
        baseReviewDao = BaseReviewPlotDataTool.Instance.FindByEventId(_eventId);
        Debug.Log(string.Format("baseReviewDao.eventid:{0}", baseReviewDao.baseReviewPlot.event_id));
        // Adds the guide-hand listener each time event 520 is loaded; repeat visits add it again.
        if (_eventId == 520)
        {
            Btn_Register.GetComponent<Button>().onClick.AddListener(OnRookieGuideHandClick);
        }

        // Ids are stored as strings so OnEndAllClick can match them against the colon-separated
        // kpEventid. Revisiting a step adds the same id a second time.
        if (baseReviewDao.baseReviewPlot.keypoint_record == 1)
        {
            KeyPointArray.Add(_eventId.ToString());
        }

        // IsNullOrWhiteSpace alone already rejects null and empty names, so an empty name skips
        // the special view.
        if (!string.IsNullOrEmpty(baseReviewDao.baseReviewPlot.view_content_prefab) &&
            !string.IsNullOrWhiteSpace(baseReviewDao.baseReviewPlot.view_content_prefab))
        {
            // Resources.Load returns null for a missing prefab, and Instantiate then throws.
            var specialView = Instantiate(Resources.Load<GameObject>(role_model_path +
                                                                     baseReviewDao.baseReviewPlot.view_content_prefab));
            //特殊场景挂靠背景层
            specialView.transform.SetParent(BackGroudGroup.transform, false);
        }

        // Runs before InitRoleData, so the favorat_1 and favorat_2 lookups for reward effects
        // search whatever roles are under role_pos_M at this moment.
        GameObjectInit();

        //高亮点首次加载之后，调用ReviewUIWnd.InitFromHighPoint(int _eventId)时候但此时IsFromHighPointCall为真，场景由此初始化.
        //当角色君被点击，角色对象会缓存，IsFromHighPointCall = false，场景缓存全部被清除，用以确保后续ReviewUIWnd.InitFromHighPoint(int _eventId)不会再次生成缓存.
        //等待点击角色对象将对象存储的进度缓存到BaseReviewPlotDataTool，ReviewUIWnd调用RoleScriptModel.ClickRelocation(OnClickResult res)
        //ReviewUIWnd调用InitData(int.Parse(id)),从那张表生成新数据基于BaseReviewPlotDataTool.
        if (IsFromHighPointCall)
        {
            // On a call from a highlight point, the first point flagged hidden by default tears
            // down the current roles, rebuilds them and stops the loop, so the rebuild happens at
            // most once.
            for (int a = 0; a < baseReviewDao.highPointArray.Count; a++)
            {
                if (baseReviewDao.highPointArray[a].IsHiddenByDefault != 0)
                {
                    for (int i = 0; i < currentRoleArray.Count; i++)
                    {
                        Destroy(currentRoleArray[i]);
                        currentRoleArray.RemoveAt(i);
                    }

                    // Resetting the flag lets later ClearAllStateExceptConversation calls destroy
                    // roles again.
                    IsFromHighPointCall = false;
                    InitRoleData();
                    break;
                }
            }
        }
        else
        {
            // On a normal call the roles are rebuilt only when this step defines role data;
            // otherwise the previous roles stay on screen.
            if (null != baseReviewDao.roleData && baseReviewDao.roleData.Count > 0)
            {
                InitRoleData();
            }
        }

        // The bubble update runs last, after the controls for this step have been set up.
        ConverInit();
    }
    

    /// <summary>
    /// Hides the tutorial hand if one is in the scene; nothing happens when it is not found.
    /// </summary>
    private void OnRookieGuideHandClick()
    {
        var handObject = GameObject.Find("GuideHand");
        if (handObject != null)
        {
            handObject.SetActive(false);
        }
    }


    /// <summary>
    /// Loads a step chosen from a highlight point. It mirrors InitData, but it rebuilds the roles
    /// unconditionally and closes the magnifying glass afterwards.
    /// </summary>
    public void InitFromHighPoint(int _eventId)
    {
        baseReviewDao = BaseReviewPlotDataTool.Instance.FindByEventId(_eventId);
        if (baseReviewDao.baseReviewPlot.keypoint_record == 1)
        {
            KeyPointArray.Add(_eventId.ToString());
        }

        if (!string.IsNullOrEmpty(baseReviewDao.baseReviewPlot.view_content_prefab) &&
            !string.IsNullOrWhiteSpace(baseReviewDao.baseReviewPlot.view_content_prefab))
        {
            var specialView = Instantiate(Resources.Load<GameObject>(role_model_path +
                                                                     baseReviewDao.baseReviewPlot
                                                                         .view_content_prefab));
            //特殊场景挂靠背景层
            specialView.transform.SetParent(BackGroudGroup.transform, false);
        }

        GameObjectInit();
        // Old roles are removed only when the new step has role data; InitRoleData itself also
        // clears the list when it places its first role.
        if (null != baseReviewDao.roleData && baseReviewDao.roleData.Count > 0)
        {
            for (int i = 0; i < currentRoleArray.Count; i++)
            {
                Destroy(currentRoleArray[i]);
                currentRoleArray.RemoveAt(i);
            }
        }

        InitRoleData();
        ConverInit();
        // Closing the glass returns it to its rest position and parks the mask, the same as
        // OnClueSearchClickBtn does.
        if (MagnifyingGlass.activeSelf)
        {
            MagnifyingGlass.transform.localPosition = new Vector3(410, -538.2f, 0);
            MaskPaenl.transform.localPosition = new Vector3(10000, 0, 0);
            MagnifyingGlass.SetActive(false);
        }
    }

    /// <summary>
    /// Places one prefab per role entry. The last character of Position picks the anchor: for
    /// example "pos_R" gives "R" and the role goes under role_pos_R. An empty Position makes
    /// Substring throw.
    /// </summary>
    public  void InitRoleData()
    {
        if (null != baseReviewDao.roleData && baseReviewDao.roleData.Count > 0)
        {
            for (int i = 0; i < baseReviewDao.roleData.Count; i++)
            {
                GameObject roleScript = null;

                string ModelId = baseReviewDao.roleData[i].PrefabId;
                string model = role_model_path + ModelId;
                string path = baseReviewDao.roleData[i].Position.Substring(baseReviewDao.roleData[i].Position.Length - 1);
                if (!string.IsNullOrEmpty(model) && !string.IsNullOrWhiteSpace(model))
                {
                    //从功能角色摆放列队中，销毁存在的角色对象
                    for (int t = 0; i == 0 && t < currentRoleArray.Count; t++)
                    {
                        Destroy(currentRoleArray[t]);
                        currentRoleArray.RemoveAt(t);
                    }

                    // Position must end in L, M or R; otherwise roleScript stays null and the
                    // GetComponent call below throws.
                    if (path.Equals("L"))
                    {
                        roleScript = Instantiate(Resources.Load<GameObject>(model));
                        roleScript.transform.SetParent(role_pos_L.transform, false);
                    }

                    if (path.Equals("M"))
                    {
                        roleScript = Instantiate(Resources.Load<GameObject>(model));
                        roleScript.transform.SetParent(role_pos_M.transform, false);
                    }

                    if (path.Equals("R"))
                    {
                        roleScript = Instantiate(Resources.Load<GameObject>(model));
                        roleScript.transform.SetParent(role_pos_R.transform, false);
                    }

                    // Each role prefab must carry RoleScriptModel, which receives its role entry,
                    // the step's highlight points, the event id as a string, the highlight windows
                    // and the conversation panel.
                    roleScript.GetComponent<RoleScriptModel>().InitData(baseReviewDao.roleData[i],
                        baseReviewDao.highPointArray, baseReviewDao.baseReviewPlot.event_id.ToString(),
                        baseReviewDao.highPointWindowArray, ConversationPanel);
                    // Tracked so that ClearAllStateExceptConversation and the next rebuild can
                    // destroy it.
                    currentRoleArray.Add(roleScript);
                }
                else
                {
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Passes the created highlight buttons and this step's highlight data to the MagnifyingGlass
    /// component.
    /// </summary>
    public void OnHighPointInitComplete(List<HighLightPointModel> _btns)
    {
        MagnifyingGlass.GetComponent<MagnifyingGlass>().InitData(_btns, (baseReviewDao.highPointArray));
    }

    /// <summary>
    /// OpenUI must create the window before Find can locate its "(Clone)" instance by name; then
    /// the window is told which review it belongs to.
    /// </summary>
    private void OnGongzuoshouceClick()
    {
        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayRequirePaperWin,3);
        GameObject.Find("DayRequirePaperWin(Clone)").GetComponent<DayRequirePaperWin>().Init(StartEventId);
    }

    /// <summary>
    /// Shows the controls for the step's conversion_type; one type's block runs per call. Types 1
    /// and 7 also apply rewards: gold rows change user_gold directly and affection rows spawn an
    /// effect and call UpdateUserCitizen. Controls hidden by ClearAllStateExceptConversation stay
    /// hidden unless a block turns them on.
    /// </summary>
    public void GameObjectInit()
    {
        //特殊场景中，工作手册按钮处于隐藏状态
        if (enterType!=5)
        {
            // Button1 and Button2 are visibility flags from the step data; zero hides the button.
            if (baseReviewDao.functionVisibleBtn.Button1 != 0)
            {
                review_info_btn.SetActive(true);
                // The manual listener is added on every step that shows the button.
                review_info_btn.GetComponent<Button>().onClick.AddListener(OnGongzuoshouceClick);
            }
            else
            {
                review_info_btn.SetActive(false);
            }
        }
        else
        {
            BtnBaseEdge.SetActive(false);
        }
        
        if (baseReviewDao.functionVisibleBtn.Button2 != 0)
        {
            clue_search_btn.SetActive(true);
        }
        else
        {
            clue_search_btn.SetActive(false);
        }

        // Type 1 is a single continue button over the dialogue.
        if (baseReviewDao.baseReviewPlot.conversion_type == 1)
        {
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }

            continue_btn.SetActive(true);
            // Cleared so that OnContinueClick takes the normal path that clears state.
            IsFromCovType9 = false;
            if (null != baseReviewDao.btnRewardDatas && baseReviewDao.btnRewardDatas.Count > 0)
            {
                for (int i = 0; i < baseReviewDao.btnRewardDatas.Count; i++)
                {
                    // Every reward row is also kept in LevelTotalReward, gold rows included.
                    LevelTotalReward.Add(baseReviewDao.btnRewardDatas[i]);
                    // Resident id 99999 marks a gold row rather than an affection row. The amount
                    // added is read from that row.
                    if (baseReviewDao.btnRewardDatas[i].ResidentId.Equals("99999"))
                    {
                        // int.Parse accepts a leading sign, so "+200" adds 200 and "-50" takes
                        // away 50. Values of user_gold below zero are left here and clamped only
                        // in OnEndAllClick.
                        TimeManageController.Instance.CurrentUserData.user_gold = (
                            TimeManageController.Instance.CurrentUserData.user_gold +
                            int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange));
                    }

                    else
                    {
                        // With exactly two rows, the first pass shows both. Rows "+5" for resident
                        // 3 and "-2" for resident 7 give +5 at favorat_1 and -2 at favorat_2, and
                        // the i == 1 pass is skipped. When row 0 is gold, row 1 goes through the
                        // size-2 code itself at favorat_1. With three or more rows, only gold rows
                        // take effect.
                        int size = baseReviewDao.btnRewardDatas.Count;
                        if (size == 2 && i == 1 && !baseReviewDao.btnRewardDatas[0].ResidentId.Equals("99999"))
                            continue;

                        if (size == 1)
                        {
                            // A role under role_pos_M must have an active child named favorat_1;
                            // otherwise GetTransform returns null and .gameObject throws.
                            var target = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            // The first character decides the direction; a change with no leading
                            // + or - shows nothing and changes nothing, and an empty change
                            // throws.
                            string operation =
                                baseReviewDao.btnRewardDatas[i].ResidentAffectionChange[0].ToString();
                            if (operation.Equals("-"))
                            {
                                var loveChange = Instantiate(Resources.Load<GameObject>(
                                    "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loveChange.transform.SetParent(target.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                // The minus is stripped for the label and added back as the
                                // argument. For "-15", num is 15, the label reads 好感度-15 and
                                // UpdateUserCitizen gets -15.
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'-'}));
                                // The effect prefab must have the particle system as child 0 and
                                // the label as child 1.
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "-" + num.ToString();
                                // UpdateUserCitizen gets the signed amount: its negative here.
                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                }
                            }

                            // Mirror of the minus case: "+8" shows 好感度+8 and passes +8 to
                            // UpdateUserCitizen.
                            if (operation.Equals("+"))
                            {
                                var loveChange = Instantiate(
                                    Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loveChange.transform.SetParent(target.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'+'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "+" + num.ToString();

                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                }
                            }
                        }

                        // Two rows need two anchors: the current row goes to favorat_1 and the
                        // following row to favorat_2.
                        if (size == 2)
                        {
                            var uno = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            string uno_Operation =
                                baseReviewDao.btnRewardDatas[i].ResidentAffectionChange[0].ToString();
                            if (uno_Operation.Equals("-"))
                            {
                                var loveChange = Instantiate(Resources.Load<GameObject>(
                                    "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loveChange.transform.SetParent(uno.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'-'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "-" + num.ToString();
                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                }
                            }

                            if (uno_Operation.Equals("+"))
                            {
                                var loveChange = Instantiate(
                                    Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loveChange.transform.SetParent(uno.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'+'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "+" + num.ToString();

                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                }
                            }

                            // Needs a favorat_2 child under role_pos_M for the second effect.
                            var dos = GetTransform(role_pos_M.transform, "favorat_2").gameObject;
                            int nextVal = i + 1;
                            // The second row is handled here while the loop is still on the first
                            // row.
                            if (nextVal < baseReviewDao.btnRewardDatas.Count)
                            {
                                string dos_Operation =
                                    baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange[0].ToString();
                                if (dos_Operation.Equals("-"))
                                {
                                    var loveChange = Instantiate(Resources.Load<GameObject>(
                                        "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                    loveChange.transform.SetParent(dos.transform, false);
                                    int witch =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentId);
                                    int num =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange
                                            .TrimStart(
                                                new[] {'-'}));
                                    loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                        "好感度" + "-" + num.ToString();
                                    if (TimeManageController.Instance != null)
                                    {
                                        TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                    }
                                }

                                if (dos_Operation.Equals("+"))
                                {
                                    var loveChange = Instantiate(
                                        Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                    loveChange.transform.SetParent(dos.transform, false);
                                    int witch =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentId);
                                    int num =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange
                                            .TrimStart(
                                                new[] {'+'}));
                                    loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                        "好感度" + "+" + num.ToString();

                                    if (TimeManageController.Instance != null)
                                    {
                                        TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Type 2 is a two-way choice labelled from Parameters[0] and Parameters[1]. The player and
        // SP bubbles are removed while the NPC bubble stays.
        if (baseReviewDao.baseReviewPlot.conversion_type == 2)
        {
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }

            SelectionBtnGroup.SetActive(true);
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }

            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }

            // Parameters must have at least two entries, or indexing throws.
            select_btn_1.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[0];
            select_btn_2.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[1];
            IsFromCovType9 = false;
        }

        // Type 3 shows the Yes/No pair and removes all three bubbles.
        if (baseReviewDao.baseReviewPlot.conversion_type == 3)
        {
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

        // Type 4 closes a stage. Its event id becomes ImportStep, so HuiQIClick returns the player
        // to this step.
        if (baseReviewDao.baseReviewPlot.conversion_type == 4)
        {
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

            // The stage button's label comes from the first parameter.
            StageEndBtn.transform.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[0];
            ImportStep = baseReviewDao.baseReviewPlot.event_id;
            Vector3 maskVector = new Vector3(1, 0, 0);
            // A relative tween moving the mask one unit on x over 0.1 s; because it is relative,
            // each type-4 step adds another unit.
            MaskPaenl.transform.DOBlendableLocalMoveBy(maskVector, 0.1f);
        }

        // Type 5 shows the choice group and the stage-end controls together without setting their
        // labels.
        if (baseReviewDao.baseReviewPlot.conversion_type == 5)
        {
            SelectionBtnGroup.SetActive(true);
            StageEndBtn.SetActive(true);
            StageEndBase.SetActive(true);
        }

        // Type 6 shows the Yes/No group and the choice group together.
        if (baseReviewDao.baseReviewPlot.conversion_type == 6)
        {
            FinalDecisionGroup.SetActive(true);
            SelectionBtnGroup.SetActive(true);
        }

        // Type 7 ends the review: it shows EndAllBtn and applies the step's rewards by the same
        // rules as type 1.
        if (baseReviewDao.baseReviewPlot.conversion_type == 7)
        {
            //只有场景存在0与1，题面才可以覆盖场景
            if (!ConversationPanel.activeSelf)
            {
                ConversationPanel.SetActive(true);
            }

            // EndAllBtn leads to OnEndAllClick, which builds the result screen.
            EndAllBtn.SetActive(true);

            //作为奖励数据缓存缓存
            if (null != baseReviewDao.btnRewardDatas && baseReviewDao.btnRewardDatas.Count > 0)
            {
                for (int i = 0; i < baseReviewDao.btnRewardDatas.Count; i++)
                {
                    LevelTotalReward.Add(baseReviewDao.btnRewardDatas[i]);
                    if (baseReviewDao.btnRewardDatas[i].ResidentId.Equals("99999"))
                    {
                        TimeManageController.Instance.CurrentUserData.user_gold = (
                            TimeManageController.Instance.CurrentUserData.user_gold +
                            int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange));
                    }

                    else
                    {
                        //随着type进来的可能是父级Transform，也可能是具体人。注意数量。
                        int size = baseReviewDao.btnRewardDatas.Count;
                        // Same two-row rule as in type 1: the first pass shows both rows unless
                        // row 0 is a gold row.
                        if (size == 2 && i == 1 && !baseReviewDao.btnRewardDatas[0].ResidentId.Equals("99999"))
                            continue;

                        if (size == 1)
                        {
                            var target = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            string operation =
                                baseReviewDao.btnRewardDatas[i].ResidentAffectionChange[0].ToString();
                            if (operation.Equals("-"))
                            {
                                var loveChange = Instantiate(Resources.Load<GameObject>(
                                    "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loveChange.transform.SetParent(target.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'-'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "-" + num.ToString();
                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                }
                            }

                            if (operation.Equals("+"))
                            {
                                var loveChange = Instantiate(
                                    Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loveChange.transform.SetParent(target.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'+'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "+" + num.ToString();

                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                }
                            }
                        }

                        if (size == 2)
                        {
                            var uno = GetTransform(role_pos_M.transform, "favorat_1").gameObject;
                            string uno_Operation =
                                baseReviewDao.btnRewardDatas[i].ResidentAffectionChange[0].ToString();
                            if (uno_Operation.Equals("-"))
                            {
                                var loveChange = Instantiate(Resources.Load<GameObject>(
                                    "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                loveChange.transform.SetParent(uno.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'-'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "-" + num.ToString();
                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                }
                            }

                            if (uno_Operation.Equals("+"))
                            {
                                var loveChange = Instantiate(
                                    Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                loveChange.transform.SetParent(uno.transform, false);
                                int witch =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentId);
                                int num =
                                    int.Parse(baseReviewDao.btnRewardDatas[i].ResidentAffectionChange.TrimStart(
                                        new[] {'+'}));
                                loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                    "好感度" + "+" + num.ToString();

                                if (TimeManageController.Instance != null)
                                {
                                    TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                }
                            }

                            // The second row's effect goes under favorat_2 of the middle role.
                            var dos = GetTransform(role_pos_M.transform, "favorat_2").gameObject;
                            int nextVal = i + 1;
                            if (nextVal < baseReviewDao.btnRewardDatas.Count)
                            {
                                string dos_Operation =
                                    baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange[0].ToString();
                                if (dos_Operation.Equals("-"))
                                {
                                    var loveChange = Instantiate(Resources.Load<GameObject>(
                                        "UIPrefab/PrefabComponents/favoraty_sub_effect_point"));
                                    loveChange.transform.SetParent(dos.transform, false);
                                    int witch =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentId);
                                    int num =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange
                                            .TrimStart(
                                                new[] {'-'}));
                                    loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                        "好感度" + "-" + num.ToString();
                                    if (TimeManageController.Instance != null)
                                    {
                                        TimeManageController.Instance.UpdateUserCitizen(-num, witch);
                                    }
                                }

                                if (dos_Operation.Equals("+"))
                                {
                                    var loveChange = Instantiate(
                                        Resources.Load<GameObject>("UIPrefab/PrefabComponents/favoraty_effect_point"));
                                    loveChange.transform.SetParent(dos.transform, false);
                                    int witch =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentId);
                                    int num =
                                        int.Parse(baseReviewDao.btnRewardDatas[nextVal].ResidentAffectionChange
                                            .TrimStart(
                                                new[] {'+'}));
                                    loveChange.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                                    loveChange.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                                        "好感度" + "+" + num.ToString();

                                    if (TimeManageController.Instance != null)
                                    {
                                        TimeManageController.Instance.UpdateUserCitizen(num, witch);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Type 8 shows the Yes/No group together with the continue button.
        if (baseReviewDao.baseReviewPlot.conversion_type == 8)
        {
            FinalDecisionGroup.SetActive(true);
            continue_btn.SetActive(true);
        }

        // Type 9 marks the step so that OnContinueClick hides the dialogue panel instead of
        // clearing state.
        if (baseReviewDao.baseReviewPlot.conversion_type == 9)
        {
            IsFromCovType9 = true;
            continue_btn.SetActive(true);
        }

        // Type 10 is a timed choice. btn_limit_time must be an integer string; for example "8"
        // gives an eight-second timer.
        if (baseReviewDao.baseReviewPlot.conversion_type == 10)
        {
            LimitedtimeImg.SetActive(true);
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
    }

    /// <summary>
    /// Drains the type-10 timer once per frame and shows the fraction left. When the timer runs out
    /// it picks the second branch for the player.
    /// </summary>
    private void Update()
    {
        if (baseReviewDao.baseReviewPlot.conversion_type == 10)
        {
            // A timer of zero or less is never entered, so a zero limit never divides by zero.
            if (ConvTypeCountDown > 0)
            {
                ConvTypeCountDown -= Time.deltaTime;

                // Example: a limit of 8 with 6 seconds left gives a fill of 0.75.
                var amount = (float)(ConvTypeCountDown / LimitCountDown);
                LimitedtimeImg.GetComponent<Image>().fillAmount = amount;

                // Fires once, because on the next frame the countdown is no longer above zero; the
                // new step's GameObjectInit sets a fresh timer if it is also type 10.
                if (amount <= 0f)
                {
                    OnSelectRightBtnClick();
                }
            }
        }
    }


    public void OnLimitedTimeBtnClick()
    {
        // Clicking in time chooses resultArray[0], while running out chooses resultArray[1].
        OnSelectLeftBtnClick();
    }

    public void HuiQIClick()
    {
        // Goes back to the last type-4 step. Gold and affection already applied and the key points
        // gathered since then stay as they are.
        ClearAllStateExceptConversation(ImportStep.ToString());
        ClearConversation();
        InitData(ImportStep);
    }


    public void OnStageEndBtnClick()
    {
        // The stage-end button follows the first result and also removes all bubbles.
        string stg = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(stg);
        ClearConversation();
        InitData(int.Parse(stg));
    }

    //type=1
    public void OnContinueClick()
    {
        // Type 9 steps skip ClearAllStateExceptConversation and lastReviewDao, so roles and
        // buttons stay as they are; the bubbles are removed and the panel is hidden instead.
        string step = "";
        //此情形暂时只有联合type=2
        if (IsFromCovType9)
        {
            ClearForType9();
            step = baseReviewDao.btnResult.resultArray[0];
        }
        else
        {
            // Records the step being left so that ConverInit can compare the speakers of the old
            // and new steps.
            if (lastReviewDao != baseReviewDao)
            {
                lastReviewDao = baseReviewDao;
            }

            step = baseReviewDao.btnResult.resultArray[0];
            ClearAllStateExceptConversation(step);
        }

        // resultArray[0] must hold a numeric event id; int.Parse throws otherwise.
        InitData(int.Parse(step));
    }


    /// <summary>
    /// Resets the controls before a step loads while leaving the bubbles. Roles are destroyed only
    /// when the next step has role model data and the call is not a highlight-point return.
    /// </summary>
    public void ClearAllStateExceptConversation(string _NextEventId)
    {
        // The id must be numeric, as int.Parse throws on anything else.
        string hasRoleString = BaseReviewPlotDataTool.Instance.CheckNextStepHasRoleModelData(int.Parse(_NextEventId));
        //当角色变换重置有角色挂靠的功能类时被调用,此时摧毁老对象，生成新对象.因为高亮点需要初始化场景.若界面从高亮点回的初始化，
        //下一镜头可能与当前镜头同人，此外hasRoleString不为空，但此时是由图鉴高亮点拉取的场景数据不需要重置.
        if (IsFromHighPointCall == false)
        {
            if (!string.IsNullOrEmpty(hasRoleString) && !string.IsNullOrWhiteSpace(hasRoleString))
            {
                for (int i = 0; i < currentRoleArray.Count; i++)
                {
                    // Destroy takes effect at the end of the frame, so the list is emptied at once
                    // to stop stale references from being used.
                    Destroy(currentRoleArray[i]);
                }

                //清空引用缓存，
                currentRoleArray.Clear();
            }
        }

        // Every interactive control is hidden; the GameObjectInit call for the next step turns on
        // only the controls its type needs.
        continue_btn.SetActive(false);
        review_info_btn.SetActive(false);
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
    /// Removes all three bubbles. The fields keep their references, and Unity's null comparison
    /// reports them as null once the end-of-frame destruction is done.
    /// </summary>
    public void ClearConversation()
    {
        if (Player_Conv_GO != null)
        {
            Destroy(Player_Conv_GO);
        }

        if (NPC_Conv_GO != null)
        {
            Destroy(NPC_Conv_GO);
        }

        if (SP_Conv_GO != null)
        {
            Destroy(SP_Conv_GO);
        }
    }

    public void ClearForType9()
    {
        ClearConversation();
        // Hiding the panel also hides any bubble that has not been destroyed yet.
        ConversationPanel.SetActive(false);
    }

    /// <summary>
    /// Toggles the magnifying glass; closing it also returns it and the mask to their rest
    /// positions.
    /// </summary>
    public void OnClueSearchClickBtn()
    {
        if (MagnifyingGlass.activeSelf)
        {
            MagnifyingGlass.transform.localPosition = new Vector3(410, -538.2f, 0);
            MaskPaenl.transform.localPosition = new Vector3(10000, 0, 0);
            MagnifyingGlass.SetActive(false);
        }
        else
        {
            MagnifyingGlass.SetActive(true);
        }
    }
    
    public void OnSelectLeftBtnClick()
    {
        // Stores the current step as the previous one so that bubble transitions can compare
        // speakers.
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }

        // The left choice follows the first result. Bubbles are kept so that ConverInit can
        // animate the change of speaker.
        string stg = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(stg);
        InitData(int.Parse(stg));
    }

    /// <summary>
    /// Searches this transform and its active descendants, the root included, and returns the first
    /// one whose name matches exactly, or null when none does.
    /// </summary>
    private Transform GetTransform(Transform check, string name)
    {
        Transform result = null;
        // GetComponentsInChildren without includeInactive skips inactive children, so a hidden
        // favorat node is not found.
        Transform[] allChild = check.GetComponentsInChildren<Transform>();
        foreach (Transform child in allChild)
        {
            if (child.name == name)
            {
                Debug.Log("得到最终子物体的名字是：" + child.name);
                result = child;
                return child;
            }
        }

        return result;
    }


    public void OnSelectRightBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }

        // The right choice and a type-10 timeout both follow resultArray[1], which must exist.
        string stg = baseReviewDao.btnResult.resultArray[1];
        ClearAllStateExceptConversation(stg);
        InitData(int.Parse(stg));
    }

    public void OnYesBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }

        // Yes follows the first result, the same way as the left choice.
        string stg = baseReviewDao.btnResult.resultArray[0];
        ClearAllStateExceptConversation(stg);
        InitData(int.Parse(stg));
    }

    public void OnNoBtnClick()
    {
        if (lastReviewDao != baseReviewDao)
        {
            lastReviewDao = baseReviewDao;
        }

        // No follows the second result, the same way as the right choice.
        string stg = baseReviewDao.btnResult.resultArray[1];
        ClearAllStateExceptConversation(stg);
        InitData(int.Parse(stg));
    }

    //type=7
    public void OnEndAllClick()
    {
        //清除对话框
        if (ConversationPanel.activeSelf)
        {
            // A type-7 end hides the dialogue so the clearing group is shown on its own.
            ConversationPanel.SetActive(false);
        }
        //开启结算组和动画处理组
        ClearingGroup.SetActive(true);
        // From here the result screen is built: choose a branch, apply its gold, fill up to four
        // rows and show the formatted total.
        PlayableDirector StageEndBaseDirector = ClearingGroup.GetComponent<PlayableDirector>();

        //特殊场景退出时，直接切换下一场景
        if (enterType == 5)
        {
            // The enterType 5 exit returns before any gold, review record or finallyReward is set,
            // so such runs settle no ending rewards here.
            StopReviewUIBGM();
            mainUI.MainUIBGMPlay();
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.ReviewUIWnd);
            return;
        }

        //开启结算文案资源
        var specialView = Instantiate(Resources.Load<GameObject>(art_text_path + baseReviewDao.endPointData.endArtTxt));
        //特殊场景挂靠背景层
        Transform resultTransform = TopPartGroup.transform.Find("Result");
        specialView.transform.SetParent(resultTransform, false);

        //ResultTxt:结算框显示总   TotalReward：特殊场景的最终各项总和
        int Tr = 0;
        // "def" means no key-point test: the selected branch and the first title are always used.
        if (baseReviewDao.endPointData.kpEventid.Equals("def"))
        {
            // Parses the branch string into description and gold pairs; see ParseOnEndRewardData
            // for the format.
            var selectedBranch = ParseOnEndRewardData(baseReviewDao.endPointData.selectedBranch);
            Debug.Log("默认分支");
            //以冒号符号左侧为第一行右侧为第二行
            string[] titleArray = baseReviewDao.endPointData.endTitle1.Split(new[] {':'});
            // Example: "A:B" puts A on the first title line and B on the second; with no colon,
            // the second line is hidden.
            if (titleArray.Length > 1)
            {
                EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                EndResultTitle2.transform.Find("EndResultTitle2").GetComponent<Text>().text = titleArray[1];
            }
            else
            {
                EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                EndResultTitle2.gameObject.SetActive(false);
            }

            // Each row moves user_gold by its signed amount and adds that amount to Tr. Rows
            // "+300" and "-50" give Tr = 250. A row without a leading sign is shown but changes
            // nothing, and an empty gold value throws.
            for (int i = 0; i < selectedBranch.Count; i++)
            {
                string head = selectedBranch[i].gold[0].ToString();
                if (head.Equals("-"))
                {
                    var num = int.Parse(selectedBranch[i].gold.TrimStart(new[] {'-'}));
                    if (TimeManageController.Instance != null)
                    {
                        TimeManageController.Instance.CurrentUserData.user_gold =
                            TimeManageController.Instance.CurrentUserData.user_gold - num;
                    }

                    Tr -= num;
                }

                if (head.Equals("+"))
                {
                    var num = int.Parse(selectedBranch[i].gold.TrimStart(new[] {'+'}));

                    if (TimeManageController.Instance != null)
                    {
                        TimeManageController.Instance.CurrentUserData.user_gold =
                            TimeManageController.Instance.CurrentUserData.user_gold + num;
                    }

                    Tr += num;
                }


                // Only the first four rows are displayed, but every row counts toward the gold and
                // Tr.
                if (i == 0)
                {
                    EndResult1.SetActive(true);
                    EndResultCount1.SetActive(true);
                    EndResult1.GetComponent<Text>().text = selectedBranch[i].rewardDes;
                    EndResultCount1.GetComponent<Text>().text = selectedBranch[i].gold;
                }

                if (i == 1)
                {
                    EndResult2.SetActive(true);
                    EndResultCount2.SetActive(true);
                    EndResult2.GetComponent<Text>().text = selectedBranch[i].rewardDes;
                    EndResultCount2.GetComponent<Text>().text = selectedBranch[i].gold;
                }

                if (i == 2)
                {
                    EndResult3.SetActive(true);
                    EndResultCount3.SetActive(true);
                    EndResult3.GetComponent<Text>().text = selectedBranch[i].rewardDes;
                    EndResultCount3.GetComponent<Text>().text = selectedBranch[i].gold;
                }

                if (i == 3)
                {
                    EndResult4.SetActive(true);
                    EndResultCount4.SetActive(true);
                    EndResult4.GetComponent<Text>().text = selectedBranch[i].rewardDes;
                    EndResultCount4.GetComponent<Text>().text = selectedBranch[i].gold;
                }
            }
        }
        else
        {
            //审核流程结束时，从关键点集中查找记录，和关卡数据收集的记录比对成功就跳转特殊场景-正确分支，否则跳转-错误分支
            HashSet<string> IntensivePoints = new HashSet<string>(baseReviewDao.endPointData.kpEventid.Split(new[] {':'}));
            bool isRight = false;
            foreach (string test in KeyPointArray)
            {
                if (IntensivePoints.Contains(test))
                {
                    isRight = true;
                }
            }

            if (isRight)
            {
                Debug.Log("正确分支");
                //以冒号符号左侧为第一行右侧为第二行
                string[] titleArray = baseReviewDao.endPointData.endTitle1.Split(new[] {':'});
                if (titleArray.Length > 1)
                {
                    EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                    EndResultTitle2.transform.Find("EndResultTitle2").GetComponent<Text>().text = titleArray[1];
                }
                else
                {
                    EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                    EndResultTitle2.gameObject.SetActive(false);
                }

                var rightBrach = ParseOnEndRewardData(baseReviewDao.endPointData.selectedBranch);
                // Same gold and display rules as the default branch.
                for (int i = 0; i < rightBrach.Count; i++)
                {
                    string head = rightBrach[i].gold[0].ToString();
                    if (head.Equals("-"))
                    {
                        var num = int.Parse(rightBrach[i].gold.TrimStart(new[] {'-'}));
                        if (TimeManageController.Instance != null)
                        {
                            TimeManageController.Instance.CurrentUserData.user_gold =
                                TimeManageController.Instance.CurrentUserData.user_gold - num;
                        }

                        Tr -= num;
                    }

                    if (head.Equals("+"))
                    {
                        var num = int.Parse(rightBrach[i].gold.TrimStart(new[] {'+'}));

                        if (TimeManageController.Instance != null)
                        {
                            TimeManageController.Instance.CurrentUserData.user_gold =
                                TimeManageController.Instance.CurrentUserData.user_gold + num;
                        }
                        Tr += num;
                    }

                    if (i == 0)
                    {
                        EndResult1.SetActive(true);
                        EndResultCount1.SetActive(true);
                        EndResult1.GetComponent<Text>().text = rightBrach[i].rewardDes;
                        EndResultCount1.GetComponent<Text>().text = rightBrach[i].gold;
                    }

                    if (i == 1)
                    {
                        EndResult2.SetActive(true);
                        EndResultCount2.SetActive(true);
                        EndResult2.GetComponent<Text>().text = rightBrach[i].rewardDes;
                        EndResultCount2.GetComponent<Text>().text = rightBrach[i].gold;
                    }

                    if (i == 2)
                    {
                        EndResult3.SetActive(true);
                        EndResultCount3.SetActive(true);
                        EndResult3.GetComponent<Text>().text = rightBrach[i].rewardDes;
                        EndResultCount3.GetComponent<Text>().text = rightBrach[i].gold;
                    }

                    if (i == 3)
                    {
                        EndResult4.SetActive(true);
                        EndResultCount4.SetActive(true);
                        EndResult4.GetComponent<Text>().text = rightBrach[i].rewardDes;
                        EndResultCount4.GetComponent<Text>().text = rightBrach[i].gold;
                    }
                }
            }
            else
            {
                Debug.Log("错误分支");
                //以冒号符号左侧为第一行右侧为第二行
                string[] titleArray = baseReviewDao.endPointData.endTitle2.Split(new[] {':'});
                if (titleArray.Length > 1)
                {
                    EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                    EndResultTitle2.transform.Find("EndResultTitle2").GetComponent<Text>().text = titleArray[1];
                }
                else
                {
                    EndResultTitle1.transform.Find("EndResultTitle1").GetComponent<Text>().text = titleArray[0];
                    EndResultTitle2.gameObject.SetActive(false);
                }


                var wrongBrach = ParseOnEndRewardData(baseReviewDao.endPointData.noselectBranch);
                // Same rules, applied to the rows of the branch that was not selected.
                for (int i = 0; i < wrongBrach.Count; i++)
                {
                    string head = wrongBrach[i].gold[0].ToString();
                    if (head.Equals("-"))
                    {
                        var num = int.Parse(wrongBrach[i].gold.TrimStart(new[] {'-'}));
                        if (TimeManageController.Instance != null)
                        {
                            TimeManageController.Instance.CurrentUserData.user_gold =
                                TimeManageController.Instance.CurrentUserData.user_gold - num;
                        }

                        Tr -= num;
                    }

                    if (head.Equals("+"))
                    {
                        var num = int.Parse(wrongBrach[i].gold.TrimStart(new[] {'+'}));

                        if (TimeManageController.Instance != null)
                        {
                            TimeManageController.Instance.CurrentUserData.user_gold =
                                TimeManageController.Instance.CurrentUserData.user_gold + num;
                        }

                        Tr += num;
                    }

                    if (i == 0)
                    {
                        EndResult1.SetActive(true);
                        EndResultCount1.SetActive(true);
                        EndResult1.GetComponent<Text>().text = wrongBrach[i].rewardDes;
                        EndResultCount1.GetComponent<Text>().text = wrongBrach[i].gold;
                    }

                    if (i == 1)
                    {
                        EndResult2.SetActive(true);
                        EndResultCount2.SetActive(true);
                        EndResult2.GetComponent<Text>().text = wrongBrach[i].rewardDes;
                        EndResultCount2.GetComponent<Text>().text = wrongBrach[i].gold;
                    }

                    if (i == 2)
                    {
                        EndResult3.SetActive(true);
                        EndResultCount3.SetActive(true);
                        EndResult3.GetComponent<Text>().text = wrongBrach[i].rewardDes;
                        EndResultCount3.GetComponent<Text>().text = wrongBrach[i].gold;
                    }

                    if (i == 3)
                    {
                        EndResult4.SetActive(true);
                        EndResultCount4.SetActive(true);
                        EndResult4.GetComponent<Text>().text = wrongBrach[i].rewardDes;
                        EndResultCount4.GetComponent<Text>().text = wrongBrach[i].gold;
                    }
                }
            }
        }

        Debug.Log(string.Format("合计:{0}", Tr));


        // Large totals are shortened to one decimal place. 25000 gives 2.5 with 万, 12345678 gives
        // 1.2 with 千万, and 150000000 gives 1.5 with 亿. Values under 10000, and values of
        // 1000000000 and above, are shown as plain digits.
        if (Tr >= 0)
        {
            var AA = "";
            if (Tr >= 10000 && Tr < 10000000)
            {
                float sum = (float) (System.Math.Round((float) (Tr / 10000.0), 1));
                AA = sum.ToString() + "万";
            }
            else if (Tr >= 10000000 && Tr < 100000000)
            {
                float sum = (float) (System.Math.Round((float) (Tr / 10000000.0), 1));
                AA = sum.ToString() + "千万";
            }
            else if (Tr >= 100000000 && Tr < 1000000000)
            {
                float sum = (float) (System.Math.Round((float) (Tr / 100000000.0), 1));
                AA = sum.ToString() + "亿";
            }
            else
            {
                AA = Tr.ToString();
            }

            ResultTxt.GetComponent<Text>().text = AA;
            //审核结束表-为玩家反馈赚取了
            string _analyDicEnd = "{\"id\":" + StartEventId.ToString() + ",\"positive_incom\":" + 1 + ",\"negative_incom\":" + 0 + "}";
            AppLogService.OnEventV3("baoan_review_end", _analyDicEnd);
        }
        else
        {
            // The total's magnitude is formatted the same way and a minus is added in front;
            // unlike the positive path, the 亿 step has no upper limit.
            long tempA = Math.Abs(Tr);
            string A = "";
            if (tempA >= 10000 && tempA < 10000000)
            {
                float sum = (float) (System.Math.Round((float) (tempA / 10000.0), 1));
                A = sum.ToString() + "万";
            }
            else if (tempA >= 10000000 && tempA < 100000000)
            {
                float sum = (float) (System.Math.Round((float) (tempA / 10000000.0), 1));
                A = sum.ToString() + "千万";
            }
            else if (tempA >= 100000000)
            {
                float sum = (float) (System.Math.Round((float) (tempA / 100000000.0), 1));
                A = sum.ToString() + "亿";
            }
            else
            {
                A = tempA.ToString();
            }
            //审核结束表-为玩家反馈扣除了
            string _analyDicEnd = "{\"id\":" + StartEventId.ToString() + ",\"positive_incom\":" + 0 + ",\"negative_incom\":" + 1 + "}";
            AppLogService.OnEventV3("baoan_review_end", _analyDicEnd);
            ResultTxt.GetComponent<Text>().text = "-" + A;
            Text_HireShadow.text = "变负为正";
            Text_Hire.text = "变负为正";
        }

        // Records the review as done under its entry event id whatever the outcome.
        UserReviewEventDataTool.Instance.UpdateUserReview(StartEventId);
        // Kept so that the OK button's settlement can apply the total a second time.
        finallyReward = Tr;
        if (TimeManageController.Instance != null)
        {
            // Gold is clamped at zero after all deductions: 100 gold with a total of -300 ends at
            // 0, not -200.
            if (TimeManageController.Instance.CurrentUserData.user_gold < 0)
                TimeManageController.Instance.CurrentUserData.user_gold = 0;
            mainUI.RefreshCurrency();
        }

        // For entry event 500 the OK button is hidden, so no second settlement is offered.
        if (StartEventId == 500)
        {
            if (OKbtn.activeSelf)
                OKbtn.SetActive(false);
        }
    }


    /// <summary>
    /// Waits until the director starts playing, then until its time reaches one second.
    /// </summary>
    private IEnumerator CheckDirectorStatus(PlayableDirector director)
    {
        yield return new WaitUntil(() => director.state == PlayState.Playing);
        Debug.Log("开始播放动画");
        yield return new WaitUntil(() => director.time >= 1f);
    }


    /// <summary>
    /// Applies finallyReward to user_gold a second time. A total of 250 adds 250 more and shows
    /// 500. A total of -200 takes 200 more and shows 200. No clamp to zero follows here. Removing
    /// the handler from OnAdPlayOver is harmless even when it was never added.
    /// </summary>
    private void OnAdPlayedOver()
    {
        if (finallyReward <= 0)
        {
            TimeManageController.Instance.CurrentUserData.user_gold =
                TimeManageController.Instance.CurrentUserData.user_gold + finallyReward;
            finallyReward = Math.Abs(finallyReward);

            ResultTxt.GetComponent<Text>().text = finallyReward.ToString();
            mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
            if (OKbtn.activeSelf)
                OKbtn.gameObject.SetActive(false);
            mainUI.RefreshCurrency();
            return;
        }

        TimeManageController.Instance.CurrentUserData.user_gold =
            TimeManageController.Instance.CurrentUserData.user_gold + finallyReward;
        string TotalAA = (finallyReward * 2).ToString();

        ResultTxt.GetComponent<Text>().text = TotalAA;
        mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
        if (OKbtn.activeSelf)
            OKbtn.gameObject.SetActive(false);
        mainUI.RefreshCurrency();
    }

    /// <summary>
    /// Leaves the review. The tutorial route starts the time controller and opens the main window;
    /// other routes refresh the currency and the main quest and then close according to enterType.
    /// For enterType 0, and any value not listed, this method does not close the window.
    /// </summary>
    private void OnUIClose()
    {
        if (IsFromRookieGuide)
        {
            // The time controller is added to GlobalGameTime here, before the main window opens.
            GameObject.Find("GlobalGameTime").AddComponent<TimeManageController>();
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MainUIWnd, 1);
            Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.ReviewUIWnd);
        }
        else
        {
            mainUI.RefreshCurrency();
            // Counts a completion toward main quest entry 6 on every close that is not the
            // tutorial route.
            MainQuestTotalDataTool.Instance.IncrementCompleteNum(6, 0);
            mainUI.RefreshMainQuest();
            if (enterType == 1)
            {
                if (TimeManageController.Instance != null)
                {
                    // enterType 1 records the review against the current game day.
                    UserFixRecordsDataTool.Instance.UpdateShenheRecord(TimeManageController.Instance.GetCurrentGtDay(),
                        1);
                }

                mainUI.OnReviewEventDisActive();

                Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.ReviewUIWnd);
            }

            // Types 2 and 4 record against the previous day; then the ending-note window is opened
            // if that day still has reviews, or the day-end window if it has none.
            if (enterType == 2 || enterType == 4)
            {
                if (TimeManageController.Instance != null)
                {
                    UserFixRecordsDataTool.Instance.UpdateShenheRecord(
                        TimeManageController.Instance.GetCurrentGtDay() - 1, 1);
                }

                mainUI.OnReviewEventDisActive();

                if (UserReviewEventDataTool.Instance.CheckUserReviewCount(
                    TimeManageController.Instance.GetCurrentGtDay() - 1) > 0)
                {
                    Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndingNoteWin, 2);
                    Singleton_UI<UIManager>.instance.CloseUIWhenDontReStartTime(EnumUIType.ReviewUIWnd);
                }
                else
                {
                    Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndWin, 2);
                    // Resets the markers that OnApplicationQuit and OnApplicationPause set, so a
                    // later launch does not resume this check.
                    PlayerPrefs.SetInt("quitOnDailyCheckReview", 0);
                    PlayerPrefs.SetInt("quitOnCheckUI", 0);
                    Singleton_UI<UIManager>.instance.CloseUIWhenDontReStartTime(EnumUIType.ReviewUIWnd);
                }
            }

            if (enterType == 3)
            {
                Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.ReviewUIWnd);
                if (emergencyRole != null)
                {
                    // The emergency map role is removed only after the window is closed.
                    Destroy(emergencyRole.gameObject);
                }
            }
        }

        // Music is switched back on every close route; the main window's music plays only when
        // mainUI exists.
        StopReviewUIBGM();
        if(mainUI != null)
        {
            mainUI.MainUIBGMPlay();
        }
    }


    private void OnApplicationQuit()
    {
        // For enterType 2 or 4, the previous game day is saved so that the daily check can be
        // picked up again on the next launch.
        if (enterType == 4 || enterType == 2)
        {
            Debug.Log(string.Format("on daily check:{0}", TimeManageController.Instance.GetCurrentGtDay() - 1));
            PlayerPrefs.SetInt("quitOnDailyCheckReview", TimeManageController.Instance.GetCurrentGtDay() - 1);
        }
    }

    private void OnApplicationPause(bool pause)
    {
        // Backgrounding the app saves the same marker as quitting, because a paused mobile app may
        // never get the quit call.
        if (pause)
        {
            if (enterType == 4 || enterType == 2)
            {
                Debug.Log(string.Format("on daily check:{0}", TimeManageController.Instance.GetCurrentGtDay() - 1));
                PlayerPrefs.SetInt("quitOnDailyCheckReview", TimeManageController.Instance.GetCurrentGtDay() - 1);
            }
        }
    }

    /// <summary>
    /// Parses "desc:gold" rows separated by semicolons. For example "a:+300;b:-50" gives two
    /// entries. Blank segments are ignored, a row without exactly one colon is logged and skipped,
    /// and a null or blank string gives an empty list.
    /// </summary>
    public List<EndPointRewardData> ParseOnEndRewardData(string data)
    {

        List<EndPointRewardData> list = new List<EndPointRewardData>();
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new List<EndPointRewardData>();
        }

        string[] rowDataArray = data.Split(';');
        foreach (var rowData in rowDataArray)
        {
            Debug.Log("ParseOnEndRewardData : " + rowData);
            if (!string.IsNullOrWhiteSpace(rowData))
            {
                // Splitting on every colon means a description containing a colon yields more than
                // two parts, and the row is rejected.
                string[] layer = rowData.Split(':');
                if (layer.Length == 2)
                {
                    EndPointRewardData result = new EndPointRewardData()
                    {
                        rewardDes = layer[0],
                        gold = layer[1]
                    };

                    list.Add(result);
                }
                else
                {
                    Debug.LogError("ParseOnEndRewardData.error:" + data);
                }
            }
        }

        return list;
    }

    /// <summary>
    /// Updates the speech bubbles for the step's speaker: "P" for the player, "N" for the NPC and
    /// "SP" for a special bubble. When the speaker is unchanged the bubble is replaced; when it
    /// changed, the other bubble gets "gray" and this one gets "born" with the new text.
    /// </summary>
    public void ConverInit()
    {
        //抛弃返回机制
        if (baseReviewDao.conversionData.DestroyCondition > 0)
        {
            // Example: a first step with DestroyCondition 3 sets the threshold to 3 and
            // currentStep to 1; on the third such step the count reaches 3 and all bubbles are
            // cleared.
            disappearConStep.dissappearStep = baseReviewDao.conversionData.DestroyCondition;
            disappearConStep.whichrole = baseReviewDao.conversionData.ConverRole;
            disappearConStep.currentStep += 1;
        }

        // While no step has set a threshold, both values are zero, so this check passes and all
        // bubbles are queued for destruction on every call.
        if (disappearConStep.currentStep >= disappearConStep.dissappearStep)
        {
            // Destroy is deferred to the end of the frame, so the null checks further down in this
            // method still see these bubbles.
            if (Player_Conv_GO != null)
            {
                Destroy(Player_Conv_GO);
            }

            if (NPC_Conv_GO != null)
            {
                Destroy(NPC_Conv_GO);
            }

            if (SP_Conv_GO != null)
            {
                Destroy(SP_Conv_GO);
            }
        }


        if (baseReviewDao.conversionData.ConverRole != null && baseReviewDao.conversionData.ConverRole.Equals("P"))
        {
            // Player speaking again: the old bubble is faded, destroyed and replaced by a fresh
            // prefab named by Position.
            if (Player_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null &&
                lastReviewDao.conversionData.ConverRole.Equals("P"))
            {
                Player_Conv_GO.GetComponent<Image>().DOFade(0, 0.5f);
                Destroy(Player_Conv_GO);
                Player_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else if (Player_Conv_GO != null && lastReviewDao != null &&
                     lastReviewDao.conversionData.ConverRole != null &&
                     lastReviewDao.conversionData.ConverRole.Equals("N"))
            {
                // The NPC spoke last, so its bubble is greyed and the existing player bubble
                // replays its entry animation with the new text.
                if (NPC_Conv_GO != null)
                {
                    NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }

                Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("born");
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else if (Player_Conv_GO == null && lastReviewDao != null &&
                     lastReviewDao.conversionData.ConverRole != null &&
                     lastReviewDao.conversionData.ConverRole.Equals("N"))
            {
                if (NPC_Conv_GO != null)
                {
                    NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }

                // No player bubble exists yet after an NPC line, so the NPC bubble is greyed and a
                // new player bubble is created.
                Player_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else
            {
                // Any other case, such as the first line of a run with lastReviewDao still null,
                // creates a new player bubble.
                Player_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                Player_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                Player_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
        }

        if (baseReviewDao.conversionData.ConverRole != null && baseReviewDao.conversionData.ConverRole.Equals("N"))
        {
            // NPC branches mirror the player branches with the two roles swapped.
            if (NPC_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null &&
                lastReviewDao.conversionData.ConverRole.Equals("N"))
            {
                NPC_Conv_GO.GetComponent<Image>().DOFade(0, 0.5f);
                Destroy(NPC_Conv_GO);
                NPC_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else if (NPC_Conv_GO != null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null &&
                     lastReviewDao.conversionData.ConverRole.Equals("P"))
            {
                if (Player_Conv_GO != null)
                {
                    Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }

                NPC_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("born");
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else if (NPC_Conv_GO == null && lastReviewDao != null && lastReviewDao.conversionData.ConverRole != null &&
                     lastReviewDao.conversionData.ConverRole.Equals("P"))
            {
                if (Player_Conv_GO != null)
                {
                    Player_Conv_GO.gameObject.GetComponent<Animator>().SetTrigger("gray");
                }

                NPC_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
            else
            {
                NPC_Conv_GO =
                    Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                           baseReviewDao.conversionData.Position));
                NPC_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
                NPC_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
            }
        }

        // A special bubble removes the player and NPC bubbles and creates its own from Position.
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

            SP_Conv_GO =
                Instantiate(Resources.Load<GameObject>(conv_model_path +
                                                       baseReviewDao.conversionData.Position));
            SP_Conv_GO.transform.SetParent(ConversationPanel.transform, false);
            SP_Conv_GO.transform.GetComponentInChildren<Text>().text = baseReviewDao.conversionData.Text;
        }
    }
}

/// <summary>
/// One "text:gold" entry of an ending branch; gold starts with + or -.
/// </summary>
public class EndPointRewardData
{
    /// <summary>
    /// Text shown in an EndResult row on the end screen.
    /// </summary>
    public string rewardDes { get; set; }
    /// <summary>
    /// Shown as is in the count column; only its first character decides whether user_gold goes up
    /// or down.
    /// </summary>
    public string gold { get; set; }
}
