/*
 * Runs the main game screen. OnAwake caches every control found through Control(name), wires the
 * button listeners and restores the clock, the day counter, the main quest and the sun dial angle
 * saved under sun3. Start then loads the current community's map prefab, subscribes to
 * TimeManageController.onTimeStateChange and reopens any day-end or review window recorded in
 * PlayerPrefs. The tab buttons OpenJumin, OpenSheshi, OpenYuangong and OpenDepartment share one
 * slide-up bottom panel, whose state lives in isBottomPartUp and currentUIOpen, and each tab
 * rebuilds its own list from the data tools. Company and building upgrades check their
 * requirements, change TimeManageController's in-memory user data, persist it through the data
 * tools and then redraw the currency, level, quest and building views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using DG.Tweening;
using static ByteDance.Union.LGSDKCore;
using TMPro;

/// <summary>
/// 主页面  MainUIWnd2
/// </summary>
public class MainUIWnd : BaseUI
{
    #region property
    //ui

    private Slider MainQuestBar = null;
    private Image pickupCoin = null;
    private Image EXP_Bar = null;
    private Image Image_LvPicture = null;

    private TextMeshProUGUI UserLevel = null;
    private TextMeshProUGUI CoinNum = null;
    private TextMeshProUGUI gday_text = null;
    private TextMeshProUGUI gmin_text = null;
    private TextMeshProUGUI ghour_text = null;
    private TextMeshProUGUI Text_Bar = null;
    private TextMeshProUGUI MainQuestProcessTxt = null;
    private TextMeshProUGUI gday_text_1 = null;

    private Text nextLv = null;
    private Text curLv = null;
    private Text curIncome = null;
    private Text nextIncome = null;
    private Text Text_CompanyExp = null;
    private Text Text_QuestDetail = null;

    private Button cun_1_btn = null;
    private Button cun_2_btn = null;
    private Button CompanyLevelupBtn = null;
    private Button BackMainbtn = null;
    private Button BuildLevelupBtn = null;
    private Button TestAnything = null;
    private Button jianliRefreshBtn = null;
    private Button OpenJumin = null;
    private Button OpenSheshi = null;
    private Button OpenYuangong = null;
    private Button cm_1_citizen_btn = null;
    private Button cm_2_citizen_btn = null;
    private Button Button_MainQuest = null;
    private Button backtonormalbtn = null;
    private Button RoleBornBtn = null;
    private Button NearPBtn = null;
    private Button zhidingBtn = null;
    private Button OpenDepartment = null;
    private Button GenericBtn_Setting = null;
    private GameObject CommunityMap = null;
    private GameObject sheshipanel = null;
    private GameObject juminpanel = null;
    private GameObject currentMapPanel = null;
    private GameObject CitizenContentPanel = null;
    private GameObject BuildProdScrollContent = null;
    private GameObject employescroll = null;
    private GameObject SecondPart = null;
    private GameObject Button_MainStory = null;
    private GameObject Text_CountTips = null;
    private GameObject HoldScroll = null;
    private GameObject ButtomPanel = null;
    private GameObject Sun = null;
    private GameObject Image_Clock_dail = null;
    private GameObject MenuBaseGray = null;
    private GameObject jiasubtn = null;
    private GameObject endpoint = null;
    private GameObject Department_panel = null;
    private GameObject Image_LvUping = null;
    private GameObject Image_Fixing = null;

    private GameObject Sunset = null;
    private GameObject SunRise = null;
    private GameObject mainCamera = null;
    private GameObject Canvas3 = null;

    /// <summary>
    /// Resources path of the first map prefab. Start instantiates the prefab that matches
    /// user_community_num 1, 2 or 3, and the other two paths are held in _comm2Path and _comm3Path.
    /// </summary>
    private const string _comm1Path = "GameWorldPrefabs/CommunityPrefab/Comm001";
    /// <summary>
    /// CreateReviewReadyUI appends a review's need_fightready value to this prefix to get the
    /// preparation prefab it loads.
    /// </summary>
    private const string reviewUIPath = "UIPrefab/";
    /// <summary>
    /// RoleBornOnMap loads "TinyGameEmployeModel" from this folder.
    /// </summary>
    private const string tinygameRolePaht = "SpineAssets/";

    private Canvas Canvas1 = null;
   
    /// <summary>
    /// TimeSpeedUpClick invokes TimeScaleStart after it raises Time.timeScale. TimeSpeedDownClick
    /// invokes TimeScaleEnd before it restores the scale to 1. Listeners of either event therefore
    /// run while the faster scale is still in force.
    /// </summary>
    public UnityEvent TimeScaleStart = new UnityEvent();
    public UnityEvent TimeScaleEnd = new UnityEvent();

    private Button TestaddEXPbtn = null;

    /// <summary>
    /// Cached community row. Its employe_num sets how many slot cells the employee list builds, and
    /// UpdateCurCommunitData re-reads it after each change so the next rebuild sees the new count.
    /// </summary>
    UserCommunityDAO _currentCommunityData;

    private string _comm2Path = "GameWorldPrefabs/CommunityPrefab/Comm002";
    private string _comm3Path = "GameWorldPrefabs/CommunityPrefab/Comm003";
    private string _comm1Name = "Comm001(Clone)";

    /// <summary>
    /// 点击哪一个建筑物Id
    /// </summary>
    private int onBuildScrollClickId = 1;
    /// <summary>
    /// True while the bottom panel is raised. Callers of MakeDownPartMoveUp set it afterwards, and
    /// onBottomUIBack lowers the panel only while it is set, so the relative slide tweens never
    /// stack two raises or two lowers.
    /// </summary>
    public bool isBottomPartUp = false;
    /// <summary>
    /// Distance in local units that MakeDownPartMoveUp adds and onBottomUIBack subtracts. Both use
    /// this one value, which keeps the panel returning to its rest position.
    /// </summary>
    private int secondFlyHeight=500;


    //UI 部门相关
    public GameObject yuangongpanel;
    /// <summary>
    /// Slide-in buttons that OpenSpecialOpen ties to citizen 5 (lxx_btn) and citizen 2 (shumo_btn).
    /// </summary>
    public GameObject lxx_btn;
    public GameObject shumo_btn;

    /// <summary>
    /// Queue of pending reviews. OpenReviewEventUI opens the entry at index 0 and
    /// OnReviewEventDisActive removes it. The count is mirrored in Text_CountTips, and
    /// Button_MainStory slides in when the queue goes from empty to one.
    /// </summary>
    public List<UserReviewEventDAO> curDailyReviewList = new List<UserReviewEventDAO>();
    /// <summary>
    /// Building cells created once by InitProductionData in data order. The cell for building id n
    /// sits at index n - 1, and onBuildClick, InitProductionData and the selection code all index
    /// the list that way.
    /// </summary>
    private List<Transform> buildScrollList = new List<Transform>();
    private List<GameObject> mapmissionPersons = new List<GameObject>();
    /// <summary>
    /// Sun angle in degrees that RotateToTargetAngle tweens towards. It is also the divisor that
    /// turns the remaining arc into a share of basicSunTime.
    /// </summary>
    private float targetAngle = 180f;
    /// <summary>
    /// Id of the previously selected building cell, kept so the next selection can call DisSelect
    /// on it. InitProductionData resets it to 1.
    /// </summary>
    private int lastBuildId = 1;

    #endregion

    #region 变量


    //数据

    //逻辑 
    private MainUIStarter mainUIstarter;
    /// <summary>
    /// Which tab is open. onBottomUIBack reads it to restore that tab button's normal look and hide
    /// its panel.
    /// </summary>
    private MainUIOpenState currentUIOpen;

    TinyGameEventCenter EventCenter = null;


    Quaternion SunRotateValue;

    /// <summary>
    /// Duration of a full 180-degree sweep of the sun, taken from basic_time in config row 1 and
    /// multiplied by 60.
    /// </summary>
    private float basicSunTime;
    /// <summary>
    /// One-shot flags that OnAwake sets to true. SetLIUXxiaxiaVisable and SetShuMoVisable clear
    /// them after the first slide, so repeated calls do not add further relative offsets.
    /// </summary>
    private bool liuxiaxiaTishi;
    private bool shumoTishi;
    private Vector2 mainStoryStartPos;
    #endregion
    /// <summary>
    /// Returns the enum value that identifies this window type.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.MainUIWnd;
    }
    /// <summary>
    /// Caches the controls and wires the listeners first, then restores the view state. The order
    /// matters because RefreshMainQuest, RefreshClock and the sun-angle restore all write into the
    /// cached fields. The method ends by starting the sun tween and the main BGM, and it starts the
    /// countdown timer unless IsFirstTimeGame reads 0.
    /// </summary>
    protected override void OnAwake()
    {
        mWndObject = gameObject;

        // GameObject.Find matches active objects by name only. The rookie helpers and the building
        // selection later move this camera directly.
        mainCamera = GameObject.Find("Main Camera");

        OpenJumin = Control("OpenJumin").GetComponent<Button>();
        OpenSheshi = Control("OpenSheshi").GetComponent<Button>();
        OpenYuangong = Control("OpenYuangong").GetComponent<Button>();
        BackMainbtn = Control("BackMainbtn").GetComponent<Button>();
        OpenDepartment = Control("OpenDepartment").GetComponent<Button>();
        MenuBaseGray = Control("MenuBaseGray");

        sheshipanel = Control("sheshipanel");
        juminpanel = Control("juminpanel");
        yuangongpanel = Control("yuangongpanel");

        SecondPart = Control("SecondPart");
        ButtomPanel = Control("ButtomPanel");

        BuildLevelupBtn = Control("BuildLevelupBtn").GetComponent<Button>();

        Image_LvUping = Control("Image_LvUping");
        Image_Fixing = Control("Image_Fixing");

        TestAnything = Control("TestAnything").GetComponent<Button>();

        GenericBtn_Setting = Control("GenericBtn_Setting").GetComponent<Button>();
        GenericBtn_Setting.onClick.AddListener(ClearAllPlayerData);

        Image_Clock_dail = Control("Image_Clock_dail");

        backtonormalbtn = Control("backtonormalbtn").GetComponent<Button>();

        RoleBornBtn = Control("RoleBornBtn").GetComponent<Button>();
        NearPBtn = Control("NearPBtn").GetComponent<Button>();
        zhidingBtn = Control("zhidingBtn").GetComponent<Button>();

        Image_LvPicture = Control("Image_LvPicture").GetComponent<Image>();
        Sunset = Control("Sunset");
        SunRise = Control("SunRise");

        lxx_btn = Control("lxx_btn");
        shumo_btn = Control("shumo_btn");

        backtonormalbtn.onClick.AddListener(onBottomUIBack);
        OpenYuangong.onClick.AddListener(OpenYuangongClick);
        // A lambda is needed because OpenSheshiClick takes a building id. The tab button always
        // opens with building 1 selected.
        OpenSheshi.onClick.AddListener(() => {
            OpenSheshiClick(1);
        });
        OpenJumin.onClick.AddListener(OpenJuminClick);
        OpenDepartment.onClick.AddListener(OpenPartmentClick);

        #region EXP&Coin

        Text_Bar = Control("Text_Bar").GetComponent<TextMeshProUGUI>();
        EXP_Bar = Control("EXP_Bar").GetComponent<Image>();
        #endregion

        //1 red dot

        OpenYuangong.transform.Find("reddot").gameObject.SetActive(false);
        // The tab red dots start hidden here. Later in OnAwake the same objects are handed to
        // TimeManageController.redDotDAO, which can then show them.
        OpenSheshi.transform.Find("reddot").gameObject.SetActive(false);
        OpenJumin.transform.Find("reddot").gameObject.SetActive(false);

        // Persisted department red-dot flag, written by SetDepartmentReddot,
        // SetDepartmentRedDotFalse and the company level-up. A value of 1 shows the dot, 0 hides
        // it, and any other value leaves the prefab's default. PlayerPrefs.GetInt returns 0 for a
        // missing key, so a fresh install starts with the dot hidden.
        int isdepartmenttactiv = PlayerPrefs.GetInt("department_rd");
        if (isdepartmenttactiv == 0)
        {
            OpenDepartment.transform.Find("reddot").gameObject.SetActive(false);
        }

        if (isdepartmenttactiv == 1)
        {
            OpenDepartment.transform.Find("reddot").gameObject.SetActive(true);
        }

        #region 公司升级
        // BackMainbtn is visible only while the panel is raised: MakeDownPartMoveUp shows it and
        // onBottomUIBack hides it again.
        BackMainbtn.onClick.AddListener(onBottomUIBack);
        BackMainbtn.gameObject.SetActive(false);

        BuildLevelupBtn.onClick.AddListener(onBuildLevelupClick);

        TestAnything.onClick.AddListener(TestAnyThingBtn);

        curLv = Control("curLv").GetComponent<Text>();
        nextLv = Control("nextLv").GetComponent<Text>();
        curIncome = Control("curIncome").GetComponent<Text>();
        nextIncome = Control("nextIncome").GetComponent<Text>();
        Text_CompanyExp = Control("Text_CompanyExp").GetComponent<Text>();

        endpoint = Control("endpoint");


        #endregion //公司升级



        #region 主页面算法

        gmin_text = Control("gmin_text").GetComponent<TextMeshProUGUI>();
        ghour_text = Control("ghour_text").GetComponent<TextMeshProUGUI>();

        UserLevel = Control("UserLevel").GetComponent<TextMeshProUGUI>();
        CoinNum = Control("CoinNum").GetComponent<TextMeshProUGUI>();
        gday_text = Control("gday_text").GetComponent<TextMeshProUGUI>();
        gday_text_1 = Control("gday_text_1").GetComponent<TextMeshProUGUI>();

        #region 村子
        cun_1_btn = Control("cun_1_btn").GetComponent<Button>();
        cun_2_btn = Control("cun_2_btn").GetComponent<Button>();
        #endregion
       
        Button_MainStory = Control("Button_MainStory");
        // Enter type 1 takes the queue path in OpenReviewEventUI. Only type 4 uses the previous
        // day's top review instead of the queue.
        Button_MainStory.GetComponent<Button>().onClick.AddListener(() => OpenReviewEventUI(1));
        Text_CountTips = Control("Text_CountTips");

        CitizenContentPanel = Control("CitizenContentPanel");


        #endregion

        #region haha

        TestaddEXPbtn = Control("TestaddEXPbtn").GetComponent<Button>();
        // Adds a fixed 50 EXP through TimeManageController.UserEXPUpdate.
        TestaddEXPbtn.onClick.AddListener(OnExpAdding);

        #endregion

        CompanyLevelupBtn = Control("CompanyLevelupBtn").GetComponent<Button>();
        CompanyLevelupBtn.onClick.AddListener(OnCompanyLevelupBtnClick);

        #region 右下角刷新

        jianliRefreshBtn = Control("jianliRefreshBtn").GetComponent<Button>();
        jianliRefreshBtn.onClick.AddListener(OpenJDClick);

        #endregion

        #region  居民
        cm_1_citizen_btn = Control("cm_1_citizen_btn").GetComponent<Button>();
        cm_2_citizen_btn = Control("cm_2_citizen_btn").GetComponent<Button>();

        #endregion

        #region 主任务

        Text_QuestDetail = Control("Text_QuestDetail").GetComponent<Text>();

        Button_MainQuest = Control("Button_MainQuest").GetComponent<Button>();

        // These are children of Button_MainQuest and separate from the EXP Text_Bar that Control
        // found earlier. RefreshMainQuest writes the quest progress into them.
        MainQuestBar = Button_MainQuest.transform.Find("Bar").GetComponent<Slider>();
        MainQuestProcessTxt = Button_MainQuest.transform.Find("Bar/Text_Bar").GetComponent<TextMeshProUGUI>();

        Button_MainQuest.onClick.AddListener(OnMainQuestClick);


        #endregion

        #region 居民点击实现
        cm_1_citizen_btn.onClick.AddListener(() =>
        {
            OnCitizenChangeClick(1);
        });

        cm_2_citizen_btn.onClick.AddListener(() =>
        {
            OnCitizenChangeClick(2);
        });

        #endregion


        HoldScroll = Control("HoldScroll");

        #region 大地图村子切换

        cun_1_btn.onClick.AddListener(() =>
        {
            OnVallageBtnClick(1);
        });
        cun_2_btn.onClick.AddListener(() =>
        {
            OnVallageBtnClick(2);
        });

        #endregion

        #region bottom part

        BuildProdScrollContent = Control("BuildProdScrollContent");
        employescroll = Control("employescroll");


        Sun = Control("Sun");
        jiasubtn = Control("jiasubtn");

        #endregion

        #region 地图部分数据

        // These scene objects are found by name, not through Control. GameObject.Find returns null
        // when nothing active matches, so each one must exist and be active when this window
        // awakes, or the chained call throws.
        CommunityMap = GameObject.Find("CommunityMap").gameObject;
        Canvas1 = GameObject.Find("Canvas1").GetComponent<Canvas>();
        mainUIstarter = GameObject.Find("UIController").GetComponent<MainUIStarter>();

        Department_panel = Control("Department_panel");

        Canvas3 = GameObject.Find("Canvas3");
        #endregion

        #region 刷数据

        // All three list panels start hidden, so only the tab that is opened shows its panel. The
        // tab methods handle Department_panel.
        juminpanel.SetActive(false);
        sheshipanel.SetActive(false);
        yuangongpanel.SetActive(false);

        // Angle saved on pause and on quit. PlayerPrefs.GetFloat returns 0 for a missing key, so a
        // first launch puts the sun at 0 degrees.
        float curSunSetTime1 = PlayerPrefs.GetFloat("sun3");

        // RotateToTargetAngle uses basicSunTime as the DOTween duration of a full 180-degree
        // sweep, so a basic_time of 10 becomes 600.
        basicSunTime = SingleInstance<BaseTimeConfigDataTool>.Instance.FindById(1).basic_time;
        basicSunTime *= 60;
        Sun.transform.eulerAngles = new Vector3(0, 0, curSunSetTime1);

        gday_text.text = TimeManageController.Instance.GetCurrentGtDay().ToString();
        gday_text_1.text = TimeManageController.Instance.GetCurrentGtDay().ToString();

        if (curDailyReviewList.Count > 0)
        {
            Text_CountTips.GetComponent<TextMeshProUGUI>().text = curDailyReviewList.Count.ToString();
        }

        RefreshMainQuest();

        // Gives TimeManageController the three tab red-dot objects so it can toggle them.
        TimeManageController.Instance.redDotDAO.JuminBtn = OpenJumin.gameObject.transform.Find("reddot").gameObject;
        TimeManageController.Instance.redDotDAO.SheshiBtn = OpenSheshi.gameObject.transform.Find("reddot").gameObject;
        TimeManageController.Instance.redDotDAO.YuangongBtn = OpenYuangong.gameObject.transform.Find("reddot").gameObject;

        // The lambdas pass fixed citizen ids: lxx_btn opens citizen 5 and shumo_btn opens citizen
        // 2. These match the slide-back branches in OpenSpecialOpen.
        lxx_btn.GetComponent<Button>().onClick.AddListener(() => OpenSpecialOpen(5));

        shumo_btn.GetComponent<Button>().onClick.AddListener(() => OpenSpecialOpen(2));
        #endregion

        // Both values are floored so the clock shows whole numbers. For example, 9.7 minutes and
        // 14.2 hours display as "09" and "14".
        double curmin = Math.Floor(TimeManageController.Instance.Global_TimeMin);
        double curhour = Math.Floor(TimeManageController.Instance.Global_GameHour);
        RefreshClock(curmin, curhour);

        liuxiaxiaTishi = true;
        shumoTishi = true;
        // Started only after basicSunTime and the saved angle are set, because the coroutine reads
        // both to size the remaining arc and its duration.
        StartCoroutine(RotateToTargetAngle());

        MainUIBGMPlay();

        // GetInt returns 0 for a missing key, so the countdown starts only once IsFirstTimeGame
        // has been stored as a nonzero value.
        if (PlayerPrefs.GetInt("IsFirstTimeGame") != 0)
            CountdownTimer.Instance.StartCountdown();
    }

    /// <summary>
    /// Unlocks the department tab: it becomes clickable, its gray overlay is hidden and the
    /// department rookie guide opens with argument 3.
    /// </summary>
    public void SetDepartmentVisable()
    {
        OpenDepartment.interactable = true;
        OpenDepartment.transform.Find("ImageBaseGray").gameObject.SetActive(false);
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.RookieDepartmentGuideUIWnd, 3);
    }
    /// <summary>
    /// Plays the main loop as BGM at volume 0.8. OpenReviewEventUI, the day-end paths and Start
    /// stop it, and OnAdPlayedOver starts it again.
    /// </summary>
    public void MainUIBGMPlay()
    {
        AudioController.Instance.BGMPlay(AudioPlayerName.UI_Main_Loop, 0.8f);
    }
    public void StopMainUIBGM()
    {
        AudioController.Instance.BGMStop();
    }
    /// <summary>
    /// 清除所有用户数据
    /// </summary>
    private void ClearAllPlayerData()
    {
    }
    /// <summary>
    /// Runs after OnAwake. It builds the map and the top bar, then checks the startup windows in
    /// this order: the main rookie guide, the department rookie guide, a resumed review day from
    /// quitOnDailyCheckReview, the same check for quitOnCheckUI, and a pending day end from
    /// enddayui. Several of these may fire in one start, and each one opens its own window and
    /// pauses game time. At the end it destroys the first child of Canvas3, so Canvas3 must have at
    /// least one child at that point.
    /// </summary>
    void Start()
    {
        // Only community numbers 1 to 3 load a map. SetParent with worldPositionStays false keeps
        // the prefab's local layout under CommunityMap.
        if (TimeManageController.Instance.CurrentUserData.user_community_num == 1)
        {
            currentMapPanel = Instantiate(Resources.Load<GameObject>(_comm1Path));
            currentMapPanel.transform.SetParent(this.CommunityMap.transform, false);
        }
        if (TimeManageController.Instance.CurrentUserData.user_community_num == 2)
        {
            currentMapPanel = Instantiate(Resources.Load<GameObject>(_comm2Path));
            currentMapPanel.transform.SetParent(this.CommunityMap.transform, false);
        }
        if (TimeManageController.Instance.CurrentUserData.user_community_num == 3)
        {
            currentMapPanel = Instantiate(Resources.Load<GameObject>(_comm3Path));
            currentMapPanel.transform.SetParent(this.CommunityMap.transform, false);
        }
        // Adds a fresh TinyGameEventCenter component to the object tagged EventCenter each time
        // Start runs. FindGameObjectWithTag returns null if no object has the tag, so the tagged
        // object must exist.
        var EventManager = GameObject.FindGameObjectWithTag("EventCenter");
        EventManager.AddComponent<TinyGameEventCenter>();

        // From here on, time-state changes reach Instance_onTimeStateChange, which drives the sun
        // tween and the day-end windows.
        TimeManageController.Instance.onTimeStateChange += Instance_onTimeStateChange;

        int mainuserlevel1 = TimeManageController.Instance.CurrentUserData.user_level;
        var curbaseCompany = SingleInstance<BaseCompanyDataTool>.Instance.FindByCurLevel(mainuserlevel1);
        UserLevel.text = mainuserlevel1.ToString();
        Image_LvPicture.sprite = Resources.Load<Sprite>(curbaseCompany.compayn_icon);
        mainStoryStartPos =Button_MainQuest.GetComponent<RectTransform>().anchoredPosition;
        RefreshCurrency();

        // This first fill shows raw user_exp against the next level's level_exp. For example, 120
        // EXP against a 300 threshold gives "120/300" and a fill of 0.4. RefreshLvAndEXP later
        // shows progress relative to the current level's threshold instead.
        var exptext = SingleInstance<BaseCompanyDataTool>.Instance.FindNextLevel(mainuserlevel1).baseCompanyDAO.level_exp.ToString();
        var curexp = TimeManageController.Instance.CurrentUserData.user_exp.ToString();
        Text_Bar.text = curexp + "/" + exptext;
        var expFill = float.Parse(curexp) / float.Parse(exptext);
        EXP_Bar.fillAmount = expFill;
        // Cached for the employee list, which builds one slot for each unit of this community's
        // employe_num.
        _currentCommunityData = SingleInstance<UserCommunityDataTool>.Instance.FindCurrentVallage(TimeManageController.Instance.CurrentUserData.user_community_num);

        #region 新手指引
        // StopAllCoroutines halts the coroutines on this component, such as RotateToTargetAngle. A
        // sun tween that has already started is a DOTween tween, not a coroutine, and
        // Instance_onTimeStateChange kills it when a pause state arrives.
        if (SingleInstance<UserRookieGuideDataTool>.Instance.CheckOnMainUI())
        {
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.RookieGuideUIWnd, 3);
            TimeManageController.Instance.GameTimePeause();
            StopAllCoroutines();
        }
        #endregion

        #region 部门新手指引

        //一. 检查“部门”部门按钮是否开启
        //二. 找出Departmentrookie没走完的

        int isdepartmentguideTactiv = PlayerPrefs.GetInt("department_rookie");
        // Any value other than 1, including the 0 returned for a missing key, keeps the department
        // tab gray and unclickable until SetDepartmentVisable unlocks it.
        if (isdepartmentguideTactiv != 1)
        {
            OpenDepartment.interactable = false;
            OpenDepartment.transform.Find("ImageBaseGray").gameObject.SetActive(true);
        }

        if (isdepartmentguideTactiv == 1)
        {
            OpenDepartment.interactable = true;
            OpenDepartment.transform.Find("ImageBaseGray").gameObject.SetActive(false);

            if (SingleInstance<UserDepartmentRookieGuideDataTool>.Instance.CheckOnMainUI())
            {
                Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.RookieDepartmentGuideUIWnd, 3);
                TimeManageController.Instance.GameTimePeause();
                StopAllCoroutines();
            }

        }

        #endregion

        #region 翻牌外部窗口

        // A nonzero value is a review day id to resume. If that day still has review records,
        // DayEndingNoteWin opens; otherwise DayEndWin opens and receives the id through IninData.
        // The window is fetched by its "(Clone)" name right after OpenUI, so OpenUI must have
        // created it under that name synchronously.
        int quitReviewUiId = PlayerPrefs.GetInt("quitOnDailyCheckReview");
        Debug.Log("quitOnDailyCheckReview.onMainuiStart:" + quitReviewUiId.ToString());

        if (quitReviewUiId != 0)
        {
            int booleancount = SingleInstance<UserReviewEventDataTool>.Instance.CheckUserReviewCount(quitReviewUiId);
            if (booleancount > 0)
                Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.DayEndingNoteWin, 2);

            if (booleancount <= 0)
            {
                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndWin, 2);
                var tempWin1 = GameObject.Find("DayEndWin(Clone)").GetComponent<DayEndWinUIWnd>();
                tempWin1.IninData(quitReviewUiId);
            }

            TimeManageController.Instance.GameTimePeause();
            StopMainUIBGM();
        }
        #endregion

        #region 好感度/小柔
        // Same resume steps as above, driven by the quitOnCheckUI key. If both keys are set, both
        // sets of windows open.
        int quitOnCheckUI = PlayerPrefs.GetInt("quitOnCheckUI");
        Debug.Log("quitOnCheckUI.onMainuiStart:" + quitOnCheckUI.ToString());

        if (quitOnCheckUI != 0)
        {
            int booleancount = SingleInstance<UserReviewEventDataTool>.Instance.CheckUserReviewCount(quitOnCheckUI);
            if (booleancount > 0)
                Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.DayEndingNoteWin, 2);

            if (booleancount <= 0)
            {
                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndWin, 2);
                var tempWin1 = GameObject.Find("DayEndWin(Clone)").GetComponent<DayEndWinUIWnd>();
                tempWin1.IninData(quitOnCheckUI);
            }

            TimeManageController.Instance.GameTimePeause();
            StopMainUIBGM();
        }
        #endregion

        #region 第二天醒来
        // A value of 0 (also returned for a missing key) or 999999 means there is no pending day
        // end. Any other value pauses game time and opens DayEndWin without calling IninData.
        int isNewDay = PlayerPrefs.GetInt("enddayui");
        Debug.Log("quitOnCheckUI.onMainuiStart:" + quitOnCheckUI.ToString());
        switch (isNewDay)
        {
            case 0:
                break;
            case 999999:
                break;
            default:
                TimeManageController.Instance.GameTimePeause();
                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndWin, 2);
                break;
        }
        #endregion
        Destroy(GameObject.Find("Canvas3").transform.GetChild(0).gameObject);
    }
    #region TinyGame

    /// <summary>
    /// 这里处理的是进入地图之后，给地图里角色展示提供数据
    /// </summary>
    public void InitRoleOnMap()
    {
        // Spawns one map role per stored mission record. Each role gets a BaseEmployerDAO that
        // carries only its prefab animation name, and the record's mapMissionType is cast to
        // TinyGameEventType. OnSunRiseTime calls this after the sunrise has played.
        var allpartment = SingleInstance<UserMapMissionRecordDataTool>.Instance.FindAllRecords();
        for (int i = 0; i < allpartment.Count; i++)
        {
            BaseEmployerDAO temp1 = new BaseEmployerDAO();
            temp1.prefab_animation_name = allpartment[i].prefabAnimName;

            TinyGameEventType tempid = (TinyGameEventType)allpartment[i].mapMissionType;
            RoleBornOnMap(temp1, tempid);
        }
    }

    /// <summary>
    /// TinyGameRole
    /// </summary>
    public void RoleBornOnMap(BaseEmployerDAO _baseEmployeDao, TinyGameEventType _eventType)
    {
        // A null DAO spawns nothing. The role is parented under the bornpoint of the current map's
        // Community1Controller, so Start must have loaded currentMapPanel and that panel must
        // carry the component.
        if (_baseEmployeDao != null)
        {
            GameObject tinygameRole = Instantiate(Resources.Load<GameObject>(tinygameRolePaht + "TinyGameEmployeModel"));
            tinygameRole.transform.SetParent(currentMapPanel.GetComponent<Community1Controller>().bornpoint.transform);
            tinygameRole.transform.position = currentMapPanel.GetComponent<Community1Controller>().bornpoint.transform.localPosition;
            tinygameRole.GetComponent<CitizenTinyGameRole>().InitData(_eventType, _baseEmployeDao.prefab_animation_name);
        }
    }
    #endregion

    #region SetMapPosForRookie
    /// <summary>
    /// 小柔-村长 map7
    /// </summary>
    public void SetMapPosForRookieGuide()
    {
        // z stays at -10 in every camera position set in this class, so only the x and y of the
        // view change. These setters jump instantly, while the two DOLocalMove variants below
        // glide over one second.
        mainCamera.transform.position = new Vector3(0, -0.75f, -10);
    }

    /// <summary>
    /// 地图七
    /// </summary>
    public void SetMapPosForRookieMap7()
    {
        mainCamera.transform.localPosition = new Vector3(-0.398f, -6.9f, -10);
    }

    /// <summary>
    /// 村长地图
    /// </summary>
    public void SetCameraToCuizhangForRookie()
    {
        // Tweens the camera over one second instead of jumping.
        mainCamera.transform.DOLocalMove(new Vector3(2.62f, 9.21f, -10), 1);
    }

    public void SetCameraToCunDamenForRookie()
    {
        mainCamera.transform.DOLocalMove(new Vector3(0.38f, -2.24f, -10), 1);
    }
    #endregion

    #region RotateSun
    /// <summary>
    /// Shows the sunrise object for five seconds, hides it and then spawns the map roles.
    /// WaitForSeconds uses scaled time, so a speed-up through TimeSpeedUpClick shortens the wait.
    /// </summary>
    public System.Collections.IEnumerator OnSunRiseTime()
    {
        Sunset.SetActive(false);
        SunRise.SetActive(true);
        yield return new WaitForSeconds(5f);
        SunRise.SetActive(false);
        InitRoleOnMap();
        Debug.Log("on new day sun rise");
    }

    /// <summary>
    /// Shows the sunset object and waits five seconds. It does not hide the object; OnSunRiseTime
    /// turns it off.
    /// </summary>
    public System.Collections.IEnumerator OnSunSetTime()
    {
        Sunset.SetActive(true);
        yield return new WaitForSeconds(5f);
    }
    #endregion
    /// <summary>
    /// DOBlendableLocalMoveBy adds a relative offset, so the flag limits the 360-unit slide to the
    /// left to a single time. OpenSpecialOpen later slides the button back to the right by 340.
    /// </summary>
    public void SetLIUXxiaxiaVisable()
    {
        var temp1 = new Vector3(-360, 0, 0);
        if (liuxiaxiaTishi)
        {
            lxx_btn.transform.DOBlendableLocalMoveBy(temp1, 1);

            liuxiaxiaTishi =false;
        }

    }
    /// <summary>
    /// Same one-shot slide for shumo_btn, guarded by shumoTishi.
    /// </summary>
    public void SetShuMoVisable()
    {
        var temp1 = new Vector3(-360, 0, 0);
        if(shumoTishi)
        {
            shumo_btn.transform.DOBlendableLocalMoveBy(temp1, 1);
            shumoTishi =false;
        }
    }

    /// <summary>
    /// Opens the detail window for citizen _cid with both its user record and its config, then
    /// slides the matching button back to the right by 340. Only ids 2 and 5 move a button. The
    /// flags checked by the Visable methods are not reset here, so each button slides in only once
    /// per window lifetime.
    /// </summary>
    private void OpenSpecialOpen(int _cid)
    {
        Debug.Log("liuxiaxia");

        var userCitizen = SingleInstance<UserCitizenDataTool>.Instance.FindByCId(_cid);
        var baseCitizen = SingleInstance<BaseCitizenDataTool>.Instance.FindById( _cid);

        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.CitizenDetailUIWnd, 2);
        Debug.Log(GameObject.Find("CitizenDetailUIWnd(Clone)").gameObject.name);
        GameObject.Find("CitizenDetailUIWnd(Clone)").GetComponent<CitizenDetailUIWnd>().InitData(baseCitizen, userCitizen);

        if (_cid == 2)
        {
            var temp1 = new Vector3(340, 0, 0);
            shumo_btn.transform.DOBlendableLocalMoveBy(temp1, 1);
        }
        if (_cid == 5)
        {
            var temp1 = new Vector3(340, 0, 0);
            lxx_btn.transform.DOBlendableLocalMoveBy(temp1, 1);
        }
    }

    #region RoleBorn Test

    /// <summary>
    /// Guide hand under this window, found by name each time ShowMainQuestHand runs.
    /// </summary>
    private GameObject GuideHand;

    /// <summary>
    /// Points the guide hand at a button for three seconds. The target's rect centre is converted
    /// from world space to screen space through the main camera, then into the local space of the
    /// hand's parent, so the hand lands on the button whichever canvas holds it. Type 2 places the
    /// hand 100 units below with no z rotation; type 3 places it 100 units above, rotated 163
    /// degrees. Any other type shows the hand where it last stood.
    /// </summary>
    private IEnumerator ShowMainQuestHand(GameObject _tartPos, int type)
    {
        GuideHand = transform.Find("GuideHand").gameObject;
        GuideHand.SetActive(true);

        RectTransform myCanvasTile = _tartPos.GetComponent<RectTransform>();
        Vector3 x = myCanvasTile.TransformPoint(myCanvasTile.rect.center);
        var temp = Camera.main.WorldToScreenPoint(new Vector3(x.x, x.y, x.z));
        Vector2 localPoint;

        RectTransformUtility.ScreenPointToLocalPointInRectangle(GuideHand.transform.parent.GetComponent<RectTransform>(), temp, Camera.main, out localPoint);

        if (type == 2)
        {
            GuideHand.transform.localEulerAngles = new Vector3(GuideHand.transform.localEulerAngles.x, GuideHand.transform.localEulerAngles.y, 0f);
            GuideHand.transform.localPosition = new Vector3(localPoint.x, localPoint.y - 100f, 0f);
        }

        if (type == 3)
        {
            GuideHand.transform.localEulerAngles = new Vector3(GuideHand.transform.localEulerAngles.x, GuideHand.transform.localEulerAngles.y, 163f);
            GuideHand.transform.localPosition = new Vector3(localPoint.x, localPoint.y + 100, 0f);
        }


        yield return new WaitForSeconds(3f);
        GuideHand.SetActive(false);
    }
    #endregion

    #region MainQuest

    /// <summary>
    /// Acts on the earliest unclaimed main quest. If the quest is not complete, the claim markers
    /// are hidden and the click navigates by mq_type: 2 opens the OpenSheshi tab and points at
    /// BuildLevelupBtn, 3 opens the employee tab and points at jianliRefreshBtn, 4 opens the
    /// employee tab, and 5 to 7 each place a guide prefab on Canvas3. Other types do nothing
    /// further. If the quest is complete, its reward is paid out and the quest is marked claimed.
    /// </summary>
    private void OnMainQuestClick()
    {
        MainQuestTotalDAO _tempQuest = SingleInstance<MainQuestTotalDataTool>.Instance.FindLatestUnclaimedQuest();
        if (_tempQuest.is_complete == 0)
        {
            Debug.Log("主任务-->不可领取");
            Button_MainQuest.transform.Find("Image_MainQuestBase_Get").gameObject.SetActive(false);
            Button_MainQuest.transform.Find("Image_Check").gameObject.SetActive(false);

            if (_tempQuest.mq_type == 2)
            {
                OpenSheshiClick(1);

                StartCoroutine(ShowMainQuestHand(BuildLevelupBtn.gameObject, 2));
            }

            if (_tempQuest.mq_type == 3)
            {
                OpenYuangongClick();       //进入员工设置
                StartCoroutine(ShowMainQuestHand(jianliRefreshBtn.gameObject, 3));
            }


            if (_tempQuest.mq_type == 4)
            {
                //OCR小游戏
                OpenYuangongClick();
                return;
            }

            if (_tempQuest.mq_type == 5)
            {
                //维修小游戏

                GameObject canvastest = GameObject.Find("Canvas3");
                Instantiate(Resources.Load<GameObject>("UIPrefab/GenericCell/MainQuest_Guide_xiuli")).transform.SetParent(canvastest.transform, false);
                return;
            }

            if (_tempQuest.mq_type == 6)
            {
                //审核小游戏
                GameObject canvastest = GameObject.Find("Canvas3");
                Instantiate(Resources.Load<GameObject>("UIPrefab/GenericCell/MainQuest_Guide_shenhe")).transform.SetParent(canvastest.transform, false);
                return;
            }
            if (_tempQuest.mq_type == 7)
            {
                //土法炼油
                GameObject canvastest = GameObject.Find("Canvas3");
                Instantiate(Resources.Load<GameObject>("UIPrefab/GenericCell/MainQuest_Guide_tufa")).transform.SetParent(canvastest.transform, false);
                return;
            }
        }

        if (_tempQuest.is_complete == 1)
        {
            Debug.Log("主任务可以领取");
            Button_MainQuest.transform.Find("Image_MainQuestBase_Get").gameObject.SetActive(false);
            Button_MainQuest.transform.Find("Image_Check").gameObject.SetActive(false);


            MainQuestTotalDAO _taskdao = SingleInstance<MainQuestTotalDataTool>.Instance.FindById(_tempQuest.id);

            GameObject pck = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/PickUpCoinEffect"));
            // The reward is stored as a string in the quest row. int.Parse throws FormatException
            // on a non-numeric value, so the row must hold a whole number. isBottomPartUp is
            // passed on to the effect as-is.
            pck.GetComponent<PickUpCoinEffect>().InitData(int.Parse(_taskdao.reward), isBottomPartUp);
            pck.transform.SetParent(GameObject.Find("Canvas3").transform, false);

            Debug.Log(string.Format("isbottomup:{0}", isBottomPartUp));

            // Gold is added to TimeManageController's in-memory user record, and RefreshCurrency
            // then redraws the counter from it.
            TimeManageController.Instance.CurrentUserData.user_gold += int.Parse(_taskdao.reward);
            RefreshCurrency();

            // The quest is marked claimed before RefreshMainQuest runs, so
            // FindLatestUnclaimedQuest moves on and the bar shows the next quest instead of this
            // one again.
            SingleInstance<MainQuestTotalDataTool>.Instance.UpdateClaimedNum(_tempQuest.id);
            RefreshMainQuest();
        }
    }
    #endregion

    #region 创建主线dialog
    /// <summary>
    /// Loads the MainQuest_Guide_t5 prefab onto Canvas3 and resets its local position, scale and
    /// rotation. Yielding the new object waits one frame before the object is parented.
    /// </summary>
    private IEnumerator CreateMainQuestDialog()
    {
        GameObject canvastest = GameObject.Find("Canvas3");
        GameObject go = Instantiate(Resources.Load<GameObject>("UIPrefab/GenericCell/MainQuest_Guide_t5"));
        yield return go;
        go.transform.SetParent(canvastest.transform, false);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.transform.localEulerAngles = Vector3.zero;
    }

    #endregion

    /// <summary>
    /// Time.timeScale affects every scaled-time effect at once: the sun tween, the WaitForSeconds
    /// waits in this class and any DOTween tween that runs on scaled time. The factor comes from
    /// time_speedup in config row 1.
    /// </summary>
    public void TimeSpeedUpClick()
    {
        Time.timeScale = SingleInstance<BaseTimeConfigDataTool>.Instance.FindById(1).time_speedup;
        TimeScaleStart.Invoke();
    }

    /// <summary>
    /// The listeners run before the scale returns to 1, so they still see the sped-up time.
    /// </summary>
    public void TimeSpeedDownClick()
    {
        TimeScaleEnd.Invoke();
        Time.timeScale = 1f;
      
    }
    /// <summary>
    /// Starts one linear tween that rotates the sun towards targetAngle, sized so that the
    /// remaining arc takes its share of basicSunTime. The z angle from eulerAngles lies in [0,
    /// 360), and the rotation amount is forced to be zero or negative. Starting at 0, the sun
    /// rotates by -180 over the full basicSunTime; starting at 90, it rotates by -90 over half of
    /// it. The coroutine yields once and ends while the tween keeps running, so the time-state
    /// handler stops the rotation with Sun.transform.DOKill.
    /// </summary>
    private IEnumerator RotateToTargetAngle()
    {
        float curAngle = Sun.transform.eulerAngles.z;
        float needToRotateAngle = targetAngle - curAngle;

        if (needToRotateAngle > 0)
        { needToRotateAngle = -needToRotateAngle; }
        // 需要旋转的角度

        float curTime = (Mathf.Abs(targetAngle - curAngle) / targetAngle) * basicSunTime;
        // RotateMode.LocalAxisAdd adds the angle to the current local rotation, and Ease.Linear
        // keeps the angular speed constant for the whole duration.
        Sun.transform.DOBlendableRotateBy(new Vector3(0, 0, needToRotateAngle), curTime, RotateMode.LocalAxisAdd).SetEase(Ease.Linear);


        yield return null;
    }

    /// <summary>
    /// Adds a newly triggered review to the queue unless CheckNewDataContainsInOld reports its id
    /// as already known. On the first entry, Button_MainStory slides right by 427 before the entry
    /// is added; later entries only update the count. In both cases NewStoryTip is switched off and
    /// on again, so its OnEnable runs again.
    /// </summary>
    public void OnReviewEventActive(UserReviewEventDAO _newReviewDao)
    {
        Debug.Log("当日审核在mainui队列数:" + curDailyReviewList?.ToString());

        if (SingleInstance<UserReviewEventDataTool>.Instance.CheckNewDataContainsInOld(_newReviewDao.review_event_id))
        {
            return;
        }
        if (curDailyReviewList.Count > 0)
        {
            curDailyReviewList.Add(_newReviewDao);

            Text_CountTips.GetComponent<TextMeshProUGUI>().text = curDailyReviewList.Count.ToString();

            Button_MainStory.transform.Find("NewStoryTip").gameObject.SetActive(false);
            Button_MainStory.transform.Find("NewStoryTip").gameObject.SetActive(true);
        }
        else
        {
            var temp = new Vector3(427, 0, 0);
            Button_MainStory.transform.DOBlendableLocalMoveBy(temp, 1);

            Button_MainStory.transform.Find("NewStoryTip").gameObject.SetActive(false);
            Button_MainStory.transform.Find("NewStoryTip").gameObject.SetActive(true);

            curDailyReviewList.Add(_newReviewDao);

            Text_CountTips.GetComponent<TextMeshProUGUI>().text = curDailyReviewList.Count.ToString();
        }
        Debug.Log(string.Format("从timeManager触发审核的任务，队列数:{0}", curDailyReviewList.Count));
    }

    /// <summary>
    /// Drops the front review after one finishes. The count text is refreshed only while entries
    /// remain. When the queue reaches zero, the text keeps its last value and the button slides
    /// back to the left by 427, unless its anchored x already equals -254.
    /// </summary>
    public void OnReviewEventDisActive()
    {
        Debug.Log(string.Format("审核完成后回到主界面，队列数:{0}", curDailyReviewList.Count));
        if (curDailyReviewList.Count > 0)
        {
            curDailyReviewList.RemoveAt(0);
            Debug.Log(string.Format("从主界面审核队列里删除最顶部一个,剩余队列数:{0}", curDailyReviewList.Count));

            if (curDailyReviewList.Count > 0)
            {
                Text_CountTips.GetComponent<TextMeshProUGUI>().text = curDailyReviewList.Count.ToString();
            }
        }

        if (curDailyReviewList.Count <= 0)
        {

            if (Button_MainStory.GetComponent<RectTransform>().anchoredPosition.x != -254f)
            {
                var temp = new Vector3(-427, 0, 0);
                Button_MainStory.transform.DOBlendableLocalMoveBy(temp, 1);
            }
        }

    }

    /// <summary>
    /// 开启审核
    /// </summary>
    /// <param name="_enterType"></param>
    public void OpenReviewEventUI(int _enterType)
    {
        //停止bgm
        StopMainUIBGM();

        Debug.Log("OpenReviewEventUI.enter:" + _enterType.ToString());

        // Enter type 4 ignores the queue and opens the top review of the day before the current
        // game day.
        if (_enterType == 4)
        {
            var reviewDAO = SingleInstance<UserReviewEventDataTool>.Instance.FindTheTopOne(TimeManageController.Instance.GetCurrentGtDay() - 1);
            Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.ReviewUIWnd, 2);
            GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>().EnterType(reviewDAO.review_event_id, _enterType);
            return;
        }

        Debug.Log("curDailyReviewList.count:" + curDailyReviewList.Count.ToString());

        // A need_fightready value that is null, blank or shorter than two characters means there
        // is no preparation screen. For example, "a" goes straight to ReviewUIWnd, exactly like an
        // empty value.
        if (curDailyReviewList.Count > 0)
        {
            if (string.IsNullOrEmpty(curDailyReviewList[0].need_fightready) || string.IsNullOrWhiteSpace(curDailyReviewList[0].need_fightready) || (curDailyReviewList[0].need_fightready.Length < 2))
            {
                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.ReviewUIWnd, 2);
                var reviewing = GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>();
                var reviewDao = curDailyReviewList[0];

                reviewing.EnterType(reviewDao.review_event_id, _enterType);
                return;
            }

        }

        // Otherwise the front review has a preparation screen. Game time pauses if it is running
        // normally, and CreateReviewReadyUI loads the prefab named by need_fightready. With an
        // empty queue nothing opens, and only the BGM has been stopped.
        if (curDailyReviewList.Count > 0)
        {
            var reviewDao = curDailyReviewList[0];
            if (TimeManageController.Instance.curTimeState == GameTimeState.OnNormal)
            {
                TimeManageController.Instance.GameTimePeause();
            }
            StartCoroutine(CreateReviewReadyUI(reviewDao.need_fightready, reviewDao, _enterType));
        }
    }

    /// <summary>
    /// Loads the preparation prefab from UIPrefab/ plus _uiName asynchronously, polling isDone once
    /// per frame. It then instantiates the prefab under Canvas2 and adds a ReviewReadyUIWnd
    /// initialised with the review id and enter type. Canvas2 is looked up before the wait begins.
    /// </summary>
    private IEnumerator CreateReviewReadyUI(string _uiName, UserReviewEventDAO ureDAO, int _enterType)
    {
        var rr = Resources.LoadAsync<GameObject>(reviewUIPath + _uiName);
        GameObject canvas2 = GameObject.Find("Canvas2");
        while (!rr.isDone)
            yield return null;

        Instantiate(rr.asset as GameObject, canvas2.transform).AddComponent<ReviewReadyUIWnd>().Init(ureDAO.review_event_id, _enterType);
    }

    /// <summary>
    /// Pads minutes below 10 with a leading zero, so 5 becomes "05"; hours are shown unpadded.
    /// Callers pass floored values, so no fraction appears.
    /// </summary>
    public void RefreshClock(double _curMin, double _curHour)
    {
        if (_curMin < 10)
        {
            gmin_text.text = "0" + _curMin.ToString();
        }
        else
        {
            gmin_text.text = _curMin.ToString();
        }

        ghour_text.text = _curHour.ToString();
    }

    private void TestAnyThingBtn()
    {
        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.EventDispatchWnd, 2);
    }

    private void OnExpAdding()
    {
        TimeManageController.Instance.UserEXPUpdate(50);
    }

    /// <summary>
    /// Redraws the main quest button from the earliest unclaimed quest. process and condition_2 are
    /// shortened by the same rules. Values from 10,000 to 9,999,999 are divided by 10,000, rounded
    /// to one decimal and given the suffix "万". Values from 10,000,000 to 99,999,999 are divided by
    /// 10,000,000 and given "千万". Values from 100,000,000 to 999,999,999 are divided by 100,000,000
    /// and given "亿". Anything else, including values under 10,000, prints in full. For example,
    /// 25,300 shows "2.5万" and 35,000,000 shows "3.5千万".
    /// </summary>
    public void RefreshMainQuest()
    {
        MainQuestTotalDAO _curTaskDao = SingleInstance<MainQuestTotalDataTool>.Instance.FindLatestUnclaimedQuest();

        string processstring = "";
        if (_curTaskDao.process >= 10000 && _curTaskDao.process < 10000000)
        {
            float curprocess1 = (float)Math.Round(_curTaskDao.process / 10000f, 1);
            processstring = curprocess1.ToString() + "万";
        }

        else if (_curTaskDao.process >= 10000000 && _curTaskDao.process < 100000000)
        {
            float curprocess1 = (float)Math.Round(_curTaskDao.process / 10000000f, 1);
            processstring = curprocess1.ToString() + "千万";
        }
        else if (_curTaskDao.process >= 100000000 && _curTaskDao.process < 1000000000)
        {
            float curprocess1 = (float)Math.Round(_curTaskDao.process / 100000000f, 1);
            processstring = curprocess1.ToString() + "亿";
        }
        else
        {
            processstring = _curTaskDao.process.ToString();
        }

        string roomstring = "";
        if (_curTaskDao.condition_2 >= 10000 && _curTaskDao.condition_2 < 10000000)
        {
            float curcondition1 = (float)Math.Round(_curTaskDao.condition_2 / 10000f, 1);
            roomstring = curcondition1.ToString() + "万";
        }

        else if (_curTaskDao.condition_2 >= 10000000 && _curTaskDao.condition_2 < 100000000)
        {
            float curcondition1 = (float)Math.Round(_curTaskDao.condition_2 / 10000000f, 1);
            roomstring = curcondition1.ToString() + "千万";
        }
        else if (_curTaskDao.condition_2 >= 100000000 && _curTaskDao.condition_2 < 1000000000)
        {
            float curcondition1 = (float)Math.Round(_curTaskDao.condition_2 / 100000000f, 1);
            roomstring = curcondition1.ToString() + "亿";
        }
        else
        {
            roomstring = _curTaskDao.condition_2.ToString();
        }

        // When condition_1 is positive it is the target, and both numbers print in full: process 3
        // of 5 gives "3/5" and a bar of 0.6. Otherwise condition_2 is the target and the shortened
        // strings are shown. Float division by a zero target gives infinity or NaN instead of
        // throwing.
        if (_curTaskDao.condition_1 <= 0)
        {
            float temp = ((float)_curTaskDao.process / (float)_curTaskDao.condition_2);
            MainQuestBar.value = temp;
            MainQuestProcessTxt.text =  processstring + "/" + roomstring;
        }
        if (_curTaskDao.condition_1 > 0)
        {
            float temp = ((float)_curTaskDao.process / (float)_curTaskDao.condition_1);
            MainQuestBar.value = temp;
            MainQuestProcessTxt.text = _curTaskDao.process + "/" + _curTaskDao.condition_1;
        }

        Text_QuestDetail.text = _curTaskDao.name;

        // The claim markers are visible only for a complete quest; OnMainQuestClick hides them
        // again when the button is clicked.
        if (_curTaskDao.is_complete == 0)
        {
            Button_MainQuest.transform.Find("Image_MainQuestBase_Get").gameObject.SetActive(false);
            Button_MainQuest.transform.Find("Image_Check").gameObject.SetActive(false);
        }

        if (_curTaskDao.is_complete == 1)
        {
            Button_MainQuest.transform.Find("Image_MainQuestBase_Get").gameObject.SetActive(true);
            Button_MainQuest.transform.Find("Image_Check").gameObject.SetActive(true);
            Text_QuestDetail.text = _curTaskDao.name;
        }
    }

    /// <summary>
    /// Levels up the company when CheckCompanyLevelup passes. A special next level (isSpecial 1)
    /// also increments unlock_new_community_num, but it keeps the icon and opens no LevelUpWin. A
    /// normal level swaps the icon, opens LevelUpWin and plays the level-up sound. Both paths
    /// persist the new level and add one employee slot through UpdateCurCommunitData. Then each
    /// cubicle config of the new level unlocks or creates its department and lights the department
    /// red dot. Finally the level-up is reported to MainQuestTotalDataTool and the quest bar is
    /// redrawn.
    /// </summary>
    public void OnCompanyLevelupBtnClick()
    {
        if (CheckCompanyLevelup())
        {
            Debug.Log("公司升级成功啦!");
            // Fetched before user_level changes, so temp1 describes the level being reached; the
            // normal branch shows its icon.
            BaseCompanyMoreInfoDAO temp1 = SingleInstance<BaseCompanyDataTool>.Instance.FindNextLevel(TimeManageController.Instance.CurrentUserData.user_level);


            if (TimeManageController.Instance.CurrentUserData.user_exp >= temp1.baseCompanyDAO.level_exp && temp1.baseCompanyDAO.isSpecial == 1)
            {
                TimeManageController.Instance.CurrentUserData.unlock_new_community_num++;
                TimeManageController.Instance.CurrentUserData.user_level = TimeManageController.Instance.CurrentUserData.user_level + 1;
                UserLevel.text = TimeManageController.Instance.CurrentUserData.user_level.ToString();

                UpdateCurCommunitData();

                SingleInstance<UserDataTool>.Instance.UpdateUserLevel(TimeManageController.Instance.CurrentUserData.user_level);

             
            }
            else
            {
                TimeManageController.Instance.CurrentUserData.user_level = TimeManageController.Instance.CurrentUserData.user_level + 1;
                UserLevel.text = TimeManageController.Instance.CurrentUserData.user_level.ToString();

                UpdateCurCommunitData();

                SingleInstance<UserDataTool>.Instance.UpdateUserLevel(TimeManageController.Instance.CurrentUserData.user_level);
                Image_LvPicture.sprite = Resources.Load<Sprite>(temp1.baseCompanyDAO.compayn_icon);

                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.LevelUpWin, 2);
                AudioController.Instance.SoundPlay(AudioPlayerName.BuilldingLevelup, 0.8f);
            }

            // Looked up after user_level has been incremented, so this lists the cubicle configs
            // of the level just reached.
            List<BaseMapmissionCompanyCubicleDAO> tempCurrentCompanyLv = SingleInstance<BaseMapmissionCompanyCubicleDataTool>.Instance.FindAllByLevel(TimeManageController.Instance.CurrentUserData.user_level);

            for (int i = 0; i < tempCurrentCompanyLv.Count; i++)
            {
                UserMapMissionPartmentDAO temp = SingleInstance<UserMapMissionPartmentDataTool>.Instance.FindByPartmentID(tempCurrentCompanyLv[i].PartmentId);
                // A department counts as existing when its row is non-null and its Id is nonzero;
                // such a department gets its unlock count raised. A missing department is inserted
                // with UnlockNum and LimitNum both set to CubicleNum.
                if (temp != null && temp.Id != 0)
                {
                    SingleInstance<UserMapMissionPartmentDataTool>.Instance.UpdateUnlockNumByPartmentId(tempCurrentCompanyLv[i].PartmentId);

                    RefreshPartment();
                    OpenDepartment.transform.Find("reddot").gameObject.SetActive(true);
                    PlayerPrefs.SetInt("department_rd", 1);
                }
                else
                {
                    UserMapMissionPartmentDAO newPartment = new UserMapMissionPartmentDAO();
                    newPartment.PartmentId = tempCurrentCompanyLv[i].PartmentId;
                    newPartment.UnlockNum = tempCurrentCompanyLv[i].CubicleNum;
                    newPartment.LimitNum = tempCurrentCompanyLv[i].CubicleNum;

                    SingleInstance<UserMapMissionPartmentDataTool>.Instance.Insert(newPartment);

                    RefreshPartment();
                    OpenDepartment.transform.Find("reddot").gameObject.SetActive(true);
                    PlayerPrefs.SetInt("department_rd", 1);
                }
            }

            //MainQuest-->add complete num

            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(1, 0);
            // The report to MainQuestTotalDataTool with arguments 1 and 0 happens before this
            // redraw, so the bar reflects it.
            RefreshMainQuest();
        }
    }

    public void SetDepartmentReddot()
    {
        OpenDepartment.transform.Find("reddot").gameObject.SetActive(true);
        PlayerPrefs.SetInt("department_rd", 1);
    }

    public void SetDepartmentRedDotFalse()
    {
        OpenDepartment.transform.Find("reddot").gameObject.SetActive(false);
        PlayerPrefs.SetInt("department_rd", 0);
    }


    /// <summary>
    /// Decides whether the company may level up. If EXP is below the next level's level_exp, it
    /// returns false at once. A non-special next level passes on EXP alone. For a special level,
    /// each condition of type 1 sets the result: it passes when game seconds are strictly above
    /// condition1. Each condition of type 2 also sets the result: it passes when
    /// CheckCommunityAllBuildingAverage of condition1 and condition2 reaches condition3. The value
    /// left by the last such entry is returned. Entries of other types leave it unchanged, so a
    /// special level with none of them returns false.
    /// </summary>
    private bool CheckCompanyLevelup()
    {
        var tempData = SingleInstance<BaseCompanyDataTool>.Instance.FindNextLevel(TimeManageController.Instance.CurrentUserData.user_level);
        bool canlevelUpOrNot = false;

        if (TimeManageController.Instance.CurrentUserData.user_exp < tempData.baseCompanyDAO.level_exp)
        {
            Debug.Log("经验就不足!");
            return false;
        }

        if ((TimeManageController.Instance.CurrentUserData.user_exp >= tempData.baseCompanyDAO.level_exp) && (tempData.baseCompanyDAO.isSpecial != 1))
        {
            canlevelUpOrNot = true;
        }

        if ((TimeManageController.Instance.CurrentUserData.user_exp >= tempData.baseCompanyDAO.level_exp) && (tempData.baseCompanyDAO.isSpecial == 1))
        {
            for (int i = 0; i < tempData.spec_condition.Count; i++)
            {
                if (tempData.spec_condition[i].type == 1)
                {
                    if (TimeManageController.Instance.GetCurrentSec() > tempData.spec_condition[i].condition1)
                    {
                        Debug.Log("公司升级 --> 游戏时长条件满足");
                        canlevelUpOrNot = true;
                    }
                    else
                    {
                        Debug.Log("游戏时长不满足 ");
                        canlevelUpOrNot = false;
                    }
                }

                if (tempData.spec_condition[i].type == 2)
                {
                    var averipd = SingleInstance<UserProductionunitDataTool>.Instance.CheckCommunityAllBuildingAverage(tempData.spec_condition[i].condition1, tempData.spec_condition[i].condition2);
                    if (averipd >= tempData.spec_condition[i].condition3)
                    {
                        Debug.Log(string.Format("当前小区达到{0}级以上的建筑物{1}  -->   建筑物等级满足", tempData.spec_condition[i].condition2, averipd));
                        canlevelUpOrNot = true;
                    }
                    else
                    {
                        Debug.Log(string.Format("当前小区达到{0}级以上的建筑物{1}  -->   建筑物等级不满足", tempData.spec_condition[i].condition2, averipd));
                        canlevelUpOrNot = false;
                    }
                }
            }
        }
        return canlevelUpOrNot;
    }

    /// <summary>
    /// Reacts to TimeManageController's time states. A day end at hour 17.99 or later stops the
    /// sun, resets it to 0 degrees, shows the new day number and opens the day-end flow. A pause
    /// only kills the sun tween.
    /// </summary>
    private void Instance_onTimeStateChange(GameTimeState gameTimeState, double _curHour, double _curMin, int _endDay)
    {
        Debug.Log(string.Format("timestate:{0}       _hour:{1}       _curmin:{2}      _endDay:{3}", gameTimeState, _curHour, _curMin, _endDay));

        if (gameTimeState == GameTimeState.OnDayEnd)
        {
            // Hours from 17.99 upward count, so an hour value slightly below 18 still ends the
            // day.
            if (_curHour >= 17.99)
            {
                Debug.Log("day end");
                // DOKill stops the running relative rotation before the angle is reset, so the
                // tween adds no further rotation on top of the new value.
                Sun.transform.DOKill();
                Sun.transform.eulerAngles = new Vector3(0, 0, 0);


                gday_text.text = TimeManageController.Instance.GetCurrentGtDay().ToString();
                gday_text_1.text = TimeManageController.Instance.GetCurrentGtDay().ToString();

                // The review count is taken for the day before the current game day. If there are
                // any reviews, DayEndingNoteWin opens; if there are none, DayEndWin opens and is
                // initialised with _endDay.
                int count = SingleInstance<UserReviewEventDataTool>.Instance.CheckUserReviewCount(TimeManageController.Instance.GetCurrentGtDay() - 1);
                if (count > 0)
                    Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.DayEndingNoteWin, 2);

                if (count <= 0)
                {
                    Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.DayEndWin, 2);
                    var tempWin1 = GameObject.Find("DayEndWin(Clone)").GetComponent<DayEndWinUIWnd>();
                    tempWin1.IninData(_endDay);
                }
                StopMainUIBGM();
            }


        }

        // A pause kills the sun tween and leaves its angle as it is.
        if (gameTimeState == GameTimeState.GameTimePeause)
        {
            Sun.transform.DOKill();
        }

        // A pause stops the sun's tween, so every switch back to normal, and every resume, starts
        // a new one in place of any still running. That tween measures the remaining arc from the
        // sun's current angle.
        if (gameTimeState == GameTimeState.OnNormal || gameTimeState == GameTimeState.GameTimeStart)
        {
            Sun.transform.DOKill();
            StartCoroutine(RotateToTargetAngle());
        }
    }



    /// <summary>
    /// 捡起金币/visit UI button
    /// </summary>
    /// <param name="hitPoint"></param>
    /// <param name="_allCoin"></param>
    public void OnCoinPickupClick(Vector2 hitPoint, Vector3[] _allCoin)
    {
        // Starts the coin flight and redraws the counter at once. This method does not change
        // user_gold.
        StartCoroutine(PlayCoinAnimIE(hitPoint, _allCoin));

        RefreshCurrency();
    }

    /// <summary>
    /// Flies one coin icon per world position towards endpoint. Each icon is created, the coroutine
    /// waits one frame, and the icon is parented to this window. It is placed at the coin's screen
    /// position converted into Canvas1's local space, then tweens to endpoint's local position over
    /// one second after a 0.3-second delay and destroys itself. The coins therefore start one frame
    /// apart.
    /// </summary>
    private IEnumerator PlayCoinAnimIE(Vector2 hitPoint, Vector3[] _allCoin)
    {
        for (int i = 0; i < _allCoin.Length; i++)
        {
            Vector3 curPos = _allCoin[i];

            RectTransform canvasRectTransform = Canvas1.GetComponent<RectTransform>();

            GameObject pck = Instantiate(Resources.Load<GameObject>("UIPrefab/pickupCoinOnMap"));
            yield return pck;

            pck.transform.SetParent(this.transform, false);

            Vector2 screenpos1 = Camera.main.WorldToScreenPoint(_allCoin[i]);
            Vector2 localPoint1;
            bool aa1 = RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRectTransform, screenpos1, Camera.main, out localPoint1);
            Vector3 lastpos = new Vector3(localPoint1.x, localPoint1.y, 0);
            pck.transform.localPosition = lastpos;

            var temp = pck.transform.DOLocalMove(endpoint.transform.localPosition, 1).SetDelay(0.3f).OnComplete(() => Destroy(pck));
        }


        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Tweens a given icon to endpoint over one second with no delay and destroys it when the tween
    /// completes.
    /// </summary>
    private void OnCoinAnimPlayOver(GameObject _pck)
    {
        _pck.transform.DOLocalMove(endpoint.transform.localPosition, 1).OnComplete(() => Destroy(_pck)) ;
    }

    /// <summary>
    /// Writes the plain gold total first, then overwrites it with a shortened form for the ranges
    /// below. For example, 15,000 shows "1.5万", 15,000,000 shows "1.5千万" and 150,000,000 shows
    /// "1.5亿". Values under 10,000, or from 1,000,000,000 up, keep the plain number.
    /// </summary>
    public void RefreshCurrency()
    {
        CoinNum.text = TimeManageController.Instance.CurrentUserData.user_gold.ToString();

        string tempString = "";


        if (TimeManageController.Instance.CurrentUserData.user_gold >= 10000 && TimeManageController.Instance.CurrentUserData.user_gold < 10000000)
        {
            float curprocess1 = (float)Math.Round((float)(TimeManageController.Instance.CurrentUserData.user_gold / 10000f), 1);
            tempString = curprocess1.ToString() + "万";
            CoinNum.text = tempString;
        }

        if (TimeManageController.Instance.CurrentUserData.user_gold >= 10000000 && TimeManageController.Instance.CurrentUserData.user_gold < 100000000)
        {
            float curprocess1 = (float)Math.Round((float)(TimeManageController.Instance.CurrentUserData.user_gold / 10000000f), 1);
            tempString = curprocess1.ToString() + "千万";
            CoinNum.text = tempString;
        }
        if (TimeManageController.Instance.CurrentUserData.user_gold >= 100000000 && TimeManageController.Instance.CurrentUserData.user_gold < 1000000000)
        {
            float curprocess1 = (float)Math.Round((float)(TimeManageController.Instance.CurrentUserData.user_gold / 100000000f), 1);
            tempString = curprocess1.ToString() + "亿";
            CoinNum.text = tempString;
        }
    }

    /// <summary>
    /// Shows EXP progress within the current level, so both numbers are offset by the current
    /// level's threshold. With a current threshold of 100, a next threshold of 300 and 160 EXP, the
    /// text is "60/200" and the fill is 0.3.
    /// </summary>
    public void RefreshLvAndEXP()
    {
        int mainuserlevel1 = TimeManageController.Instance.CurrentUserData.user_level;
        UserLevel.text = mainuserlevel1.ToString();
        int nextlevelexp = SingleInstance<BaseCompanyDataTool>.Instance.FindNextLevel(mainuserlevel1).baseCompanyDAO.level_exp;

        var curbasecompanyData = SingleInstance<BaseCompanyDataTool>.Instance.FindByCurLevel(mainuserlevel1);

        int curLevelAdvanceEXP1 = curbasecompanyData.level_exp;
        int curlevelNeedEXP1 = TimeManageController.Instance.CurrentUserData.user_exp;

        int truelyneedEXP = nextlevelexp - curLevelAdvanceEXP1;
        int userneedEXP = curlevelNeedEXP1 - curLevelAdvanceEXP1;
        Text_Bar.text = userneedEXP.ToString() + "/" + truelyneedEXP.ToString();

        float expFill = ((float)userneedEXP) / ((float)truelyneedEXP);
        EXP_Bar.fillAmount = expFill;
    }

    public void OneInOneSitting()
    {
    }
    /// <summary>
    /// 选取大地图
    /// </summary>
    /// <param name="btnId"></param>
    private void OnVallageBtnClick(int btnId)
    {
        #region 存储

        // Button 1 glides the camera to community 1 and sets user_community_num to 1. Button 2
        // glides the camera but leaves the number unchanged, and button 3 does nothing. In every
        // case the cached community row is re-read afterwards for whatever number is current.
        if (btnId == 1)
        {
            var temp = new Vector3(1.71f, -3.97f, -10);
            mainCamera.transform.DOMove(temp, 1);
            TimeManageController.Instance.CurrentUserData.user_community_num = 1;

            Debug.Log("cun1.click");
        }
        if (btnId == 2)
        {
            var temp = new Vector3(103.45f, 84.75f, -10);
            mainCamera.transform.DOMove(temp, 1);

            Debug.Log("cun2.click");
        }
        if (btnId == 3)
        {
            //不需要动地图
            Debug.Log("cun3.click");
        }
        _currentCommunityData = SingleInstance<UserCommunityDataTool>.Instance.FindCurrentVallage(TimeManageController.Instance.CurrentUserData.user_community_num);
        #endregion
    }

    /// <summary>
    /// Raises six elements by secondFlyHeight with relative one-second tweens and moves
    /// MenuBaseGray to x 5000. Each call adds another offset, so callers check isBottomPartUp first
    /// and set it afterwards.
    /// </summary>
    public void MakeDownPartMoveUp()
    {
        var temp =new Vector3(0,secondFlyHeight,0);
        
        SecondPart.transform.DOBlendableLocalMoveBy(temp,1);
        ButtomPanel.transform.DOBlendableLocalMoveBy(temp, 1);
        Sun.transform.DOBlendableLocalMoveBy(temp, 1);
        jiasubtn.transform.DOBlendableLocalMoveBy(temp, 1);
        Image_Clock_dail.transform.DOBlendableLocalMoveBy(temp, 1);
        backtonormalbtn.transform.DOBlendableLocalMoveBy(temp, 1);
        MenuBaseGray.transform.localPosition = new Vector3(5000,0,0);

        BackMainbtn.gameObject.SetActive(true);
    }
    /// <summary>
    /// Lowers the same six elements by the same offset. It then restores the tab button recorded in
    /// currentUIOpen to its normal look, hides that tab's panel and moves MenuBaseGray back to the
    /// origin. Nothing happens while the panel is already down.
    /// </summary>
    public void onBottomUIBack()
    {
        if (isBottomPartUp)
        {
            var temp = new Vector3(0, -secondFlyHeight, 0);
            SecondPart.transform.DOBlendableLocalMoveBy(temp, 1);
            ButtomPanel.transform.DOBlendableLocalMoveBy(temp, 1);
            Sun.transform.DOBlendableLocalMoveBy(temp, 1);
            jiasubtn.transform.DOBlendableLocalMoveBy(temp, 1);
            backtonormalbtn.transform.DOBlendableLocalMoveBy(temp, 1);
            Image_Clock_dail.transform.DOBlendableLocalMoveBy(temp, 1);

            if (currentUIOpen == MainUIOpenState.JuMinOpen)
            {
                OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
                OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
                OpenJumin.transform.GetChild(1).gameObject.SetActive(false);
                juminpanel.SetActive(false);
            }
            if (currentUIOpen == MainUIOpenState.SheshiOpen)
            {
                OpenSheshi.GetComponent<Animator>().SetTrigger("Normal");
                OpenSheshi.transform.GetChild(0).gameObject.SetActive(true);
                OpenSheshi.transform.GetChild(1).gameObject.SetActive(false);
                sheshipanel.SetActive(false);
            }

            if (currentUIOpen == MainUIOpenState.YuangongOpen)
            {
                OpenYuangong.GetComponent<Animator>().SetTrigger("Normal");

                OpenYuangong.transform.GetChild(0).gameObject.SetActive(true);
                OpenYuangong.transform.GetChild(1).gameObject.SetActive(false);
                yuangongpanel.SetActive(false);
            }

            if (currentUIOpen == MainUIOpenState.MapMissionOpen)
            {
                OpenDepartment.GetComponent<Animator>().SetTrigger("Normal");
                OpenDepartment.transform.GetChild(0).gameObject.SetActive(true);
                OpenDepartment.transform.GetChild(1).gameObject.SetActive(false);
                Department_panel.SetActive(false);
            }
            MenuBaseGray.transform.localPosition = new Vector3(0, 0, 0);
            isBottomPartUp = false;
            BackMainbtn.gameObject.SetActive(false);
        }

    }

    //部门
    public void OpenPartmentClick()
    {
        // The tab methods share one pattern. They record the tab, raise the panel only if it is
        // down, show this tab's panel and hide the others, and fill it. They then swap the first
        // two children of this tab's button, set Selected on it and set Normal on the other tab
        // buttons they touch. This tab fills its panel through the InitPartment coroutine.
        currentUIOpen = MainUIOpenState.MapMissionOpen;

        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;
          
            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(true);

        }

        else
        {
            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(true);
        }


        StartCoroutine(InitPartment());

        OpenDepartment.transform.GetChild(0).gameObject.SetActive(false);
        OpenDepartment.transform.GetChild(1).gameObject.SetActive(true);

        OpenDepartment.GetComponent<Animator>().SetTrigger("Selected");

        OpenYuangong.GetComponent<Animator>().SetTrigger("Normal");
        OpenYuangong.transform.GetChild(0).gameObject.SetActive(true);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(false);


        OpenSheshi.GetComponent<Animator>().SetTrigger("Normal");
        OpenSheshi.transform.GetChild(0).gameObject.SetActive(true);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(false);


        OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
        OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(false);

    }


    /// <summary>
    /// 打开员工
    /// </summary>
    public void OpenYuangongClick()
    {
        // Fills the employee list through ResetAndOpenYuangong in both branches.
        currentUIOpen = MainUIOpenState.YuangongOpen;
        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;

            yuangongpanel.SetActive(true);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            ResetAndOpenYuangong();
        }
        //立即唤出
        else
        {
            yuangongpanel.SetActive(true);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            ResetAndOpenYuangong();
        }

        OpenYuangong.transform.GetChild(0).gameObject.SetActive(false);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(true);

        OpenYuangong.GetComponent<Animator>().SetTrigger("Selected");


        OpenSheshi.GetComponent<Animator>().SetTrigger("Normal");
        OpenSheshi.transform.GetChild(0).gameObject.SetActive(true);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(false);


        OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
        OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(false);
    }

    /// <summary>
    /// Guide version of OpenYuangongClick. It builds the list with InitEmployeScrollDataForRookie,
    /// which leaves TimeManageController's employer red-dot list untouched.
    /// </summary>
    public void OpenYuangongClickRookie()
    {
        currentUIOpen = MainUIOpenState.YuangongOpen;
        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;

            yuangongpanel.SetActive(true);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            InitEmployeScrollDataForRookie();
        }
        //立即唤出
        else
        {
            yuangongpanel.SetActive(true);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            InitEmployeScrollDataForRookie();
        }

        OpenYuangong.transform.GetChild(0).gameObject.SetActive(false);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(true);

        OpenYuangong.GetComponent<Animator>().SetTrigger("Selected");


        OpenSheshi.GetComponent<Animator>().SetTrigger("Normal");
        OpenSheshi.transform.GetChild(0).gameObject.SetActive(true);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(false);


        OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
        OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the OpenSheshi tab and fills its building list through InitProductionData, selecting
    /// building _curBuildid; an id of 0 is treated as 1.
    /// </summary>
    public void OpenSheshiClick(int _curBuildid)
    {
        currentUIOpen = MainUIOpenState.SheshiOpen;
        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;

            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(true);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            StartCoroutine(InitProductionData(_curBuildid));
        }

        //立即唤出
        else
        {
            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(true);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            StartCoroutine(InitProductionData(_curBuildid));
        }

        OpenSheshi.transform.GetChild(0).gameObject.SetActive(false);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(true);

        OpenSheshi.GetComponent<Animator>().SetTrigger("Selected");

        OpenYuangong.GetComponent<Animator>().SetTrigger("Normal");
        OpenYuangong.transform.GetChild(0).gameObject.SetActive(true);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(false);


        OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
        OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(false);
    }

    /// <summary>
    /// Guide entry point that performs the same steps as OpenSheshiClick.
    /// </summary>
    public void OpenSheshiClickRookie(int _curBuildid)
    {
        currentUIOpen = MainUIOpenState.SheshiOpen;
        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;

            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(true);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            StartCoroutine(InitProductionData(_curBuildid));
        }

        //立即唤出
        else
        {
            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(true);
            juminpanel.SetActive(false);
            Department_panel.SetActive(false);

            StartCoroutine(InitProductionData(_curBuildid));
        }

        OpenSheshi.transform.GetChild(0).gameObject.SetActive(false);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(true);

        OpenSheshi.GetComponent<Animator>().SetTrigger("Selected");

        OpenYuangong.GetComponent<Animator>().SetTrigger("Normal");
        OpenYuangong.transform.GetChild(0).gameObject.SetActive(true);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(false);


        OpenJumin.GetComponent<Animator>().SetTrigger("Normal");
        OpenJumin.transform.GetChild(0).gameObject.SetActive(true);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(false);
    }

    /// <summary>
    /// 划3升级
    /// </summary>
    public void LvUpBuildForRookie()
    {
        // Runs the same handler as BuildLevelupBtn, so all of its checks and costs apply.
        onBuildLevelupClick();
    }

    /// <summary>
    /// Opens the OpenJumin tab. Only community 1 refreshes its citizen cells.
    /// </summary>
    public void OpenJuminClick()
    {
        currentUIOpen = MainUIOpenState.JuMinOpen;

        if (!isBottomPartUp)   //既是向下虚化事件响应，也是找回状态的入口
        {
            MakeDownPartMoveUp();
            isBottomPartUp = true;

            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(true);
            Department_panel.SetActive(false);
        }

        else
        {
            yuangongpanel.SetActive(false);
            sheshipanel.SetActive(false);
            juminpanel.SetActive(true);
            Department_panel.SetActive(false);
        }


        int curcommunityId = TimeManageController.Instance.CurrentUserData.user_community_num;
        var allcitizen = SingleInstance<BaseCitizenDataTool>.Instance.FindByCommunityNumId(curcommunityId);

        //刷初始小村子数据
        if (curcommunityId == 1)
        {
            // Cell i gets citizen i from FindByCommunityNumId's list, so the list must hold at
            // least as many citizens as community_1 has PointCitizenCell children. Each cell's red
            // dot is added to CitizenRDObjList, and a CheckCitizenLevel coroutine is started for
            // each cell.
            PointCitizenCell[] _tempComm11Cell = CitizenContentPanel.transform.Find("community_1").GetComponentsInChildren<PointCitizenCell>();

            for (int i = 0; i < _tempComm11Cell.Length; i++)
            {
                var userCitizen = SingleInstance<UserCitizenDataTool>.Instance.FindByCId(allcitizen[i].id);
                _tempComm11Cell[i].InitData(allcitizen[i], userCitizen);

                TimeManageController.Instance.redDotDAO.CitizenRDObjList.Add(_tempComm11Cell[i].reddot);

                StartCoroutine(TimeManageController.Instance.CheckCitizenLevel());
            }
        }


        OpenJumin.transform.GetChild(0).gameObject.SetActive(false);
        OpenJumin.transform.GetChild(1).gameObject.SetActive(true);

        OpenJumin.GetComponent<Animator>().SetTrigger("Selected");


        OpenYuangong.GetComponent<Animator>().SetTrigger("Normal");
        OpenYuangong.transform.GetChild(0).gameObject.SetActive(true);
        OpenYuangong.transform.GetChild(1).gameObject.SetActive(false);


        OpenSheshi.GetComponent<Animator>().SetTrigger("Normal");
        OpenSheshi.transform.GetChild(0).gameObject.SetActive(true);
        OpenSheshi.transform.GetChild(1).gameObject.SetActive(false);
    }


    private void OnCitizenChangeClick(int _commid)
    {
    }

    public void SetXiaorenPaiqianForRookie()
    {
        // Triggers the first position cell of the first department card as if it were clicked,
        // reaching it through a fixed hierarchy path under Department_panel.
        Department_panel.transform.Find("MenuBase/Image_BaseSheshiColorMask/Content/DepartmentCell/RoomGroup/PositionList/Position_Btn_Cell").GetComponent<DepartmentChoseEmoployeCell>().ClickMySelf();
    }


    public void RefreshPartment()
    {
        StartCoroutine(InitPartment());
    }

    /// <summary>
    /// Shows the department cards according to how many department rows exist. With none, the first
    /// card is locked. With one, the first card is filled with department 1 and the second is
    /// locked, showing the unlock level from department 3's cubicle config. With two, the cards are
    /// filled with departments 1 and 3. Any other count leaves the cards unchanged.
    /// </summary>
    private IEnumerator InitPartment()
    {
        GameObject partmentcell_1 = Department_panel.transform.Find("MenuBase/Image_BaseSheshiColorMask/Content/DepartmentCell").gameObject;
        GameObject partmentcell_2 = Department_panel.transform.Find("MenuBase/Image_BaseSheshiColorMask/Content/DepartmentCell_1").gameObject;

        GameObject cell_1_PList = partmentcell_1.transform.Find("RoomGroup/PositionList").gameObject;
        GameObject cell_2_PList = partmentcell_2.transform.Find("RoomGroup/PositionList").gameObject;

        int curPartmentSum = SingleInstance<UserMapMissionPartmentDataTool>.Instance.GetRowCount();

        if (curPartmentSum <= 0)
        {
            partmentcell_1.transform.Find("RoomGroup").gameObject.SetActive(false);
            partmentcell_1.transform.Find("LockGroup").gameObject.SetActive(true);
        }

        if (curPartmentSum == 1)
        {
            InitRoleOnMapPartment1(partmentcell_1, cell_1_PList, 1);
            var mapmissionCompanyData = SingleInstance<BaseMapmissionCompanyCubicleDataTool>.Instance.FindByPartmentID(3);
          
            partmentcell_2.transform.Find("RoomGroup").gameObject.SetActive(false);
            partmentcell_2.transform.Find("LockGroup").gameObject.SetActive(true);

            partmentcell_2.transform.Find("LockGroup/KouBei_Count").GetComponent<TextMeshProUGUI>().text = mapmissionCompanyData.UnlockLv.ToString();
        }

        if (curPartmentSum == 2)
        {
            InitRoleOnMapPartment1(partmentcell_1, cell_1_PList, 1);
            InitRoleOnMapPartment1(partmentcell_2, cell_2_PList, 3);
        }

        yield return null;
    }

    private void InitRoleOnMapPartment1(GameObject cell_1, GameObject cell_1_PList, int partmentid)
    {
        // Fills the three position slots of one department card from its LimitNum.
        // GetComponentsInChildren returns the slots in hierarchy order, and at least three are
        // needed. LimitNum 1 unlocks slot 0, marks slot 1 NeedAdUnlock and slot 2 Locked, and
        // hides Employee_2 and Employee_3. LimitNum 2 unlocks slots 0 and 1 and marks slot 2
        // NeedAdUnlock. A LimitNum of 3 or more unlocks all three, and 0 or less initialises no
        // slot.
        cell_1.transform.Find("RoomGroup").gameObject.SetActive(true);
        cell_1.transform.Find("LockGroup").gameObject.SetActive(false);

        DepartmentChoseEmoployeCell[] cell_1_PositionList_1 = cell_1_PList.transform.GetComponentsInChildren<DepartmentChoseEmoployeCell>();
        UserMapMissionPartmentDAO currentMainMissionpartmentDao = SingleInstance<UserMapMissionPartmentDataTool>.Instance.FindByPartmentID(partmentid);
        // Department ids double as TinyGameEventType values through this cast. Each slot receives
        // that value, this window and its Employee object.
        TinyGameEventType tempEvenType = (TinyGameEventType)partmentid;

        Debug.Log(string.Format("部门id:{0}   解锁栏位:{1}", currentMainMissionpartmentDao.PartmentId, currentMainMissionpartmentDao.LimitNum));

        if (currentMainMissionpartmentDao.LimitNum == 1)
        {
            cell_1.transform.Find("RoomGroup/Employee_2").gameObject.SetActive(false);
            cell_1.transform.Find("RoomGroup/Employee_3").gameObject.SetActive(false);
            cell_1_PositionList_1[0].IndexId = 0;
            cell_1_PositionList_1[0].CurrentPid = partmentid;
            cell_1_PositionList_1[0].UnLock = 1;
            cell_1_PositionList_1[0].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_1").gameObject);

            cell_1_PositionList_1[1].IndexId = 1;
            cell_1_PositionList_1[1].CurrentPid = partmentid;
            cell_1_PositionList_1[1].NeedAdUnlock = 1;
            cell_1_PositionList_1[1].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_2").gameObject);

            cell_1_PositionList_1[2].IndexId = 2;
            cell_1_PositionList_1[2].CurrentPid = partmentid;
            cell_1_PositionList_1[2].Locked = 1;
            cell_1_PositionList_1[2].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_3").gameObject);
        }

        if (currentMainMissionpartmentDao.LimitNum == 2)
        {
            cell_1_PositionList_1[0].IndexId = 0;
            cell_1_PositionList_1[0].CurrentPid = partmentid;
            cell_1_PositionList_1[0].UnLock = 1;
            cell_1_PositionList_1[0].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_1").gameObject);

            cell_1_PositionList_1[1].IndexId = 1;
            cell_1_PositionList_1[1].CurrentPid = partmentid;
            cell_1_PositionList_1[1].UnLock = 1;
            cell_1_PositionList_1[1].NeedAdUnlock = 0;
            cell_1_PositionList_1[1].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_2").gameObject);

            cell_1_PositionList_1[2].IndexId = 2;
            cell_1_PositionList_1[2].CurrentPid = partmentid;
            cell_1_PositionList_1[2].Locked = 0;
            cell_1_PositionList_1[2].NeedAdUnlock = 1;
            cell_1_PositionList_1[2].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_3").gameObject);
        }

        if (currentMainMissionpartmentDao.LimitNum >= 3)
        {
            cell_1_PositionList_1[0].IndexId = 0;
            cell_1_PositionList_1[0].CurrentPid = partmentid;
            cell_1_PositionList_1[0].UnLock = 1;
            cell_1_PositionList_1[0].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_1").gameObject);

            cell_1_PositionList_1[1].IndexId = 1;
            cell_1_PositionList_1[1].CurrentPid = partmentid;
            cell_1_PositionList_1[1].UnLock = 1;
            cell_1_PositionList_1[1].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_2").gameObject);

            cell_1_PositionList_1[2].IndexId = 2;
            cell_1_PositionList_1[2].CurrentPid = partmentid;
            cell_1_PositionList_1[2].UnLock = 1;
            cell_1_PositionList_1[2].NeedAdUnlock = 0;
            cell_1_PositionList_1[2].Locked = 0;
            cell_1_PositionList_1[2].InitData(tempEvenType, this, cell_1.transform.Find("RoomGroup/Employee_3").gameObject);
        }
    }

    /// <summary>
    /// 刷建筑产能栏数据
    /// </summary>
    public void RefreshBuildScroll()
    {
        // Rebuilds the building panel with building 1 selected.
        StartCoroutine(InitProductionData(1));
    }

    /// <summary>
    /// Builds or refreshes the building list, then selects _buildid. The first labels come from
    /// building number 6 of the current community; the onBuildClick call at the end overwrites
    /// them. Cells are created only while buildScrollList is empty. When the list holds more than
    /// one cell, the existing cells are refreshed and reused instead.
    /// </summary>
    private IEnumerator InitProductionData(int _buildid)
    {

        int curCommunity = TimeManageController.Instance.CurrentUserData.user_community_num;

        #region

        UserProdutionunitDAO currentUserProdction = SingleInstance<UserProductionunitDataTool>.Instance.FindProductionunityByNumandCom(6, curCommunity);
        BaseProdutionunitDAO currentBaseBuild = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(curCommunity, 6, currentUserProdction.level);
        BaseProdutionunitDAO temp = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(curCommunity, 6, currentUserProdction.level + 1);

        Transform mBuildCell = null;
        #endregion

        if (buildScrollList.Count > 1)
        {
            for (int i = 0; i < buildScrollList.Count; i++)
            {
                // Cell i is matched against entry i of _currentALLUserProdutionunitData. Only
                // cells with a matching id and a level above 0 are shown and updated, so a
                // building that reaches level 1 becomes visible here.
                if (buildScrollList[i].GetComponent<BuildProductionunitCell>().cellId == TimeManageController.Instance._currentALLUserProdutionunitData[i].id && TimeManageController.Instance._currentALLUserProdutionunitData[i].level > 0)
                {
                    buildScrollList[i].gameObject.SetActive(true);
                    buildScrollList[i].GetComponent<BuildProductionunitCell>().SetLevel(TimeManageController.Instance._currentALLUserProdutionunitData[i].level);
                    buildScrollList[i].GetComponent<BuildProductionunitCell>().SetBtnClickVisiable();
                }
            }

            buildScrollList[lastBuildId - 1].GetComponent<BuildProductionunitCell>().DisSelect();
        }

        if (buildScrollList.Count <= 0)
        {
            // First build creates one cell per data entry of the current community, with cellId i
            // + 1. Each cell's click is routed to onBuildClick and its red dot is registered under
            // commmunity_build_num. Cells at level 0 or below are created hidden. The loop yields
            // after every entry, so the list fills one entry per frame.
            for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
            {
                if (TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num == curCommunity)
                {
                    BaseProdutionunitDAO curbasedao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(curCommunity, TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num, 1);

                    BuildProductionunitCell temp1 = null;

                    mBuildCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/buildcell")).transform;
                    temp1 = mBuildCell.GetComponent<BuildProductionunitCell>();

                    temp1.InidCellData(curbasedao.build_prefab_name, TimeManageController.Instance._currentALLUserProdutionunitData[i].p_name, TimeManageController.Instance._currentALLUserProdutionunitData[i].level.ToString(), i + 1);
                    temp1.btnclick += onBuildClick;
                    SetObjScreenPos(BuildProdScrollContent, mBuildCell);
                    TimeManageController.Instance.redDotDAO.ProductionRDObjList.Add(TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num, temp1.reddot);

                    if (TimeManageController.Instance._currentALLUserProdutionunitData[i].level <= 0)
                    {
                        mBuildCell.gameObject.SetActive(false);
                    }

                    buildScrollList.Add(mBuildCell);
                }
                yield return mBuildCell;
            }
        }

        // Fills the citizen icons for the building-6 config. Slot k gets citizen k from
        // citizen_id, with the favour gain shown as "+n". Blank entries leave their slot as it
        // was, and slots past the end of the list are hidden.
        List<string> holdCm = SingleInstance<BaseProdutionunitDataTool>.Instance.ParseCompanyExForFavorability(currentBaseBuild.citizen_id);

        for (int k = 0; k < HoldScroll.transform.childCount; k++)
        {
            if (k < holdCm.Count)
            {
                if (!string.IsNullOrEmpty(holdCm[k]) && (!string.IsNullOrWhiteSpace(holdCm[k])))
                {
                    var temp0 = SingleInstance<BaseCitizenDataTool>.Instance.FindById(int.Parse(holdCm[k]));
                    string str1 = string.Format("Household_{0}/c_Base/Mask/c_icon", k + 1);
                    string str2 = string.Format("Household_{0}/Text_Count", k + 1);
                    HoldScroll.transform.Find(str1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Texture/RoleIconImage/" + temp0.icon_path);


                    HoldScroll.transform.Find(str2).GetComponent<TextMeshProUGUI>().text = "+" + currentBaseBuild.citizen_favor_up_num.ToString();
                }
            }
            else
            {
                HoldScroll.transform.GetChild(k).gameObject.SetActive(false);
            }
        }

        onBuildScrollClickId = 1;
        lastBuildId = onBuildScrollClickId;

        curLv.text = currentUserProdction.level.ToString();
        nextLv.text = temp.level.ToString();
        curIncome.text = currentBaseBuild.productivity.ToString() + "/秒";
        nextIncome.text = temp.productivity.ToString() + "/秒";
        Text_CompanyExp.text = "+" + temp.special_exp.ToString();

        StartCoroutine(TimeManageController.Instance.CheckALLBuildNeedLevelup());


        Debug.Log(string.Format("inti._build:{0}", _buildid));
        // Build id 0 is treated as 1 because the cell list is indexed by id - 1.
        if (_buildid == 0)
        {
            _buildid = 1;
        }

        buildScrollList[_buildid - 1].GetComponent<BuildProductionunitCell>().onSelectClick();
        onBuildClick(_buildid);
    }

    /// <summary>
    /// Selects building _builid of the current community. It finds the building's data entry, loads
    /// the configs for its current and next level, fills the citizen icons and the cell level, and
    /// picks the upgrade button, the upgrading image or the repair image according to the building
    /// state. It then moves the camera for buildings 1 to 7 of community 1, writes the level,
    /// income and EXP labels and the shortened upgrade price, and deselects the previous cell.
    /// </summary>
    public void onBuildClick(int _builid)
    {
        int curCommunity = TimeManageController.Instance.CurrentUserData.user_community_num;
        onBuildScrollClickId = _builid;

        UserProdutionunitDAO _buildDao = null;
        BaseProdutionunitDAO _curBaseDao = null;
        BaseProdutionunitDAO _nextBaseDao = null;
        int temp = -1;

        for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
        {
            if (curCommunity == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num && _builid == TimeManageController.Instance._currentALLUserProdutionunitData[i].id)
            {
                temp = TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num;
                _buildDao = TimeManageController.Instance._currentALLUserProdutionunitData[i];
                _curBaseDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(curCommunity, temp, _buildDao.level);
                _nextBaseDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(curCommunity, temp, _buildDao.level + 1);

                List<string> holdCm = SingleInstance<BaseProdutionunitDataTool>.Instance.ParseCompanyExForFavorability(_curBaseDao.citizen_id);

                for (int k = 0; k < HoldScroll.transform.childCount; k++)
                {
                    if (k < holdCm.Count)
                    {
                        if (!string.IsNullOrEmpty(holdCm[k]) && (!string.IsNullOrWhiteSpace(holdCm[k])))
                        {
                            var temp0 = SingleInstance<BaseCitizenDataTool>.Instance.FindById(int.Parse(holdCm[k]));
                            string str1 = string.Format("Household_{0}/c_Base/Mask/c_icon", k + 1);
                            string str2 = string.Format("Household_{0}/Text_Count", k + 1);
                            HoldScroll.transform.Find(str1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Texture/RoleIconImage/" + temp0.icon_path);


                            HoldScroll.transform.Find(str2).GetComponent<TextMeshProUGUI>().text = "+" + _curBaseDao.citizen_favor_up_num.ToString();
                        }

                    }
                    else
                    {
                        HoldScroll.transform.GetChild(k).gameObject.SetActive(false);
                    }
                }


                Debug.Log(string.Format("越界的buildid:{0}", _builid - 1));
                if (_builid - 1 < buildScrollList.Count)
                {
                    buildScrollList[_builid - 1].GetComponent<BuildProductionunitCell>().SetLevel(_curBaseDao.level);
                }

                // BuildingBreak and BuildingFixing both show Image_Fixing, each with its own text.
                // BuildingSpecialUpdating shows Image_LvUping, and OnNormal shows the upgrade
                // button. Any other state leaves all three as they were.
                if (_buildDao.buildingSpecialEventDAO.buildingState == BuildingState.BuildingBreak)
                {
                    BuildLevelupBtn.gameObject.SetActive(false);
                    Image_LvUping.SetActive(false);
                    Image_Fixing.SetActive(true);
                    Image_Fixing.transform.Find("fixing").GetComponent<Text>().text = "建筑损坏中......";
                }

                if (_buildDao.buildingSpecialEventDAO.buildingState == BuildingState.BuildingFixing)
                {
                    BuildLevelupBtn.gameObject.SetActive(false);
                    Image_LvUping.SetActive(false);
                    Image_Fixing.SetActive(true);
                    Image_Fixing.transform.Find("fixing").GetComponent<Text>().text = "建筑维护中......";
                }

                if (_buildDao.buildingSpecialEventDAO.buildingState == BuildingState.BuildingSpecialUpdating)
                {
                    BuildLevelupBtn.gameObject.SetActive(false);
                    Image_LvUping.SetActive(true);
                    Image_Fixing.SetActive(false);
                }

                if (_buildDao.buildingSpecialEventDAO.buildingState == BuildingState.OnNormal)
                {
                    BuildLevelupBtn.gameObject.SetActive(true);
                    Image_LvUping.SetActive(false);
                    Image_Fixing.SetActive(false);
                }

                // Only the first matching entry is used.
                break;
            }
        }

        // The key uses commmunity_build_num, not the clicked id, so "map_1_3" means building
        // number 3 in community 1. When no entry matched, temp stays -1 and no camera position
        // applies.
        string tempMapName = string.Format("map_{0}_{1}", TimeManageController.Instance.CurrentUserData.user_community_num, temp);

        if (tempMapName.Equals("map_1_1"))
        {
            mainCamera.transform.localPosition = new Vector3(0f, 5.85f, -10f);
        }

        if (tempMapName.Equals("map_1_2"))
        {
            mainCamera.transform.localPosition = new Vector3(2.05f, 1.18f, -10f);
        }

        if (tempMapName.Equals("map_1_3"))
        {
            mainCamera.transform.localPosition = new Vector3(-1.88f, 1.78f, -10f);
        }

        if (tempMapName.Equals("map_1_4"))
        {
            mainCamera.transform.localPosition = new Vector3(-3.82f, -0.18f, -10f);
        }

        if (tempMapName.Equals("map_1_5"))
        {
            mainCamera.transform.localPosition = new Vector3(-1.96f, -2.67f, -10f);
        }

        if (tempMapName.Equals("map_1_6"))
        {
            mainCamera.transform.localPosition = new Vector3(1.71f, -3.97f, -10f);
        }

        if (tempMapName.Equals("map_1_7"))
        {
            mainCamera.transform.localPosition = new Vector3(-0.398f, -6.9f, -10);
        }

        curLv.text = _buildDao.level.ToString();
        nextLv.text = _nextBaseDao.level.ToString();
        curIncome.text = _curBaseDao.productivity.ToString() + "/秒";
        nextIncome.text = _nextBaseDao.productivity.ToString() + "/秒";

        Text_CompanyExp.text = "+" + _nextBaseDao.special_exp.ToString();

        string tempString = "";
        // Same shortening as RefreshMainQuest, applied to the next level's levelmoney; 25,000
        // shows "2.5万".
        if (_nextBaseDao.levelmoney >= 10000 && _nextBaseDao.levelmoney < 10000000)
        {
            float curprocess1 = (float)Math.Round((float)(_nextBaseDao.levelmoney / 10000f), 1);
            tempString = curprocess1.ToString() + "万";
        }

        else if (_nextBaseDao.levelmoney >= 10000000 && _nextBaseDao.levelmoney < 100000000)
        {
            float curprocess1 = (float)Math.Round((float)(_nextBaseDao.levelmoney / 10000000f), 1);
            tempString = curprocess1.ToString() + "千万";
        }
        else if (_nextBaseDao.levelmoney >= 100000000 && _nextBaseDao.levelmoney < 1000000000)
        {
            float curprocess1 = (float)Math.Round((float)(_nextBaseDao.levelmoney / 100000000f), 1);
            tempString = curprocess1.ToString() + "亿";
        }
        else
        {
            tempString = _nextBaseDao.levelmoney.ToString();
        }

        BuildLevelupBtn.transform.Find("Text_HireMoney").GetComponent<TextMeshProUGUI>().text = tempString;

        #region  员工 

        List<string> cm = SingleInstance<BaseProdutionunitDataTool>.Instance.ParseCompanyExForFavorability(_curBaseDao.citizen_id);

        // The earlier loop only hides surplus slots, so this pass re-activates slots that a
        // building with fewer citizens hid before.
        for (int k = 0; k < HoldScroll.transform.childCount; k++)
        {
            if (k >= cm.Count)
            {
                HoldScroll.transform.GetChild(k).gameObject.SetActive(false);
            }
            else
            {
                HoldScroll.transform.GetChild(k).gameObject.SetActive(true);
            }
        }
        #endregion

        // Deselects the previous cell only when the selection changed and the index lies inside
        // buildScrollList.
        if (lastBuildId != onBuildScrollClickId)
        {
            if (lastBuildId > 0)
            {
                int id = lastBuildId - 1;
                if (id < 0)
                {
                    id = 0;
                }
                Debug.Log(string.Format("第二处可能越界的地方:{0}", id));
                if (id< buildScrollList.Count)
                {
                    if (buildScrollList[id].gameObject != null)
                        buildScrollList[id].GetComponent<BuildProductionunitCell>().DisSelect();
                }
                lastBuildId = onBuildScrollClickId;
            }
        }
    }
    /// <summary>
    /// Tries to upgrade the selected building, with the button disabled until the end.
    /// CheckBuildLevelupForBuildBtn returns the reasons that block the upgrade. An empty list lets
    /// the upgrade proceed, a non-empty list is turned into a message, and null does neither. Every
    /// path ends by redrawing the selection through onBuildClick.
    /// </summary>
    private void onBuildLevelupClick()
    {
        BuildLevelupBtn.interactable = false;
        // onBuildScrollClickId - 1 indexes the shared data list directly, which relies on building
        // id n sitting at index n - 1.
        int _commid = TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].commmunity_build_num;
        int _curCuoId = TimeManageController.Instance.CurrentUserData.user_community_num;
        UserProdutionunitDAO currentBuilddao = SingleInstance<UserProductionunitDataTool>.Instance.FindProductionunityByNumandCom(_commid, _curCuoId);

        // Config for the next level. isSpecial decides which path runs, and levelmoney is the
        // cost.
        BaseProdutionMoreInfoDAO curBaseMoreInfoDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(_curCuoId, _commid, currentBuilddao.level);

        List<SpecialEventFailResult> temp = TimeManageController.Instance.CheckBuildLevelupForBuildBtn(_commid);

        if ((temp != null) && (temp.Count <= 0))
        {
            // A special next level is not applied here. For the matching building in normal state,
            // EventDispatchWnd opens, initialised with this window, the community, the building
            // number and the current level.
            if (curBaseMoreInfoDao.baseProDao.isSpecial != 0)
            {
                for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
                {
                    if (_curCuoId == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num && TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == _commid && TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.buildingState == BuildingState.OnNormal)
                    {
                        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.EventDispatchWnd, 2);
                        GameObject.Find("EventDispatchWnd(Clone)").GetComponent<EventDispatchWnd>().InitDataFromWhichBuild(this.gameObject, 2, _curCuoId, _commid, 1, TimeManageController.Instance._currentALLUserProdutionunitData[i].level);
                    }
                }
            }
            else
            {
                if (TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].buildingSpecialEventDAO.buildingState == BuildingState.OnNormal)//BuildID一定是从1开始的,BuildID
                {
                    TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level = TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level + 1;
                    // The cost is levelmoney from the config fetched before the level rose, which
                    // is the price of the level just reached. The EXP gain comes from the config
                    // at the new level.
                    TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold - curBaseMoreInfoDao.baseProDao.levelmoney;
                    RefreshCurrency();
                    BaseProdutionunitDAO curBaseProduator = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(_curCuoId, _commid, TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level);
                    TimeManageController.Instance.UserEXPUpdate(curBaseProduator.special_exp);
                    int tempExp1 = curBaseProduator.special_exp;

                    AudioController.Instance.SoundPlay(AudioPlayerName.BuilldingLevelup, 0.8f);


                    SingleInstance<UserProductionunitDataTool>.Instance.UpdateUPLevelByCommIdAndBuildId(TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level, _curCuoId, _commid);
                    curLv.text = TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level.ToString();

                    // The map building is found by its tag "map_{community}_{building}", so an
                    // object with that tag and a ProductionUnitClickHandler must exist.
                    GameObject.FindGameObjectWithTag(string.Format("map_{0}_{1}", _curCuoId, _commid)).GetComponent<ProductionUnitClickHandler>().StartNormalLevelUp();

                    GameObject.FindGameObjectWithTag(string.Format("map_{0}_{1}", _curCuoId, _commid)).GetComponent<ProductionUnitClickHandler>().SetLevel(TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level);

                    #region Test

                    // Reports the upgrade to MainQuestTotalDataTool with arguments 2 and 0 before
                    // RefreshMainQuest redraws the bar.
                    SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(2, 0);
                    StartCoroutine(CreateCompanyEXP(tempExp1));

                    GameObject _favorFly = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/CitizenFavorFlyUp"));
                    _favorFly.GetComponent<CitizenFavorFlyUp>().InitData(curBaseMoreInfoDao.baseProDao.citizen_favor_up_num);
                    var tempCM = HoldScroll.transform.Find("Household_1");

                    _favorFly.transform.SetParent(tempCM,false);
                    _favorFly.transform.localPosition = new Vector3(_favorFly.transform.localPosition.x, _favorFly.transform.localPosition.y - 150, _favorFly.transform.localPosition.z);

                    RefreshMainQuest();

                    // Logged as JSON with the building number and the new level; for example,
                    // building 3 reaching level 5 logs {"id":3,"level":5}.
                    string str2 = "{\"id\":" + TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].commmunity_build_num.ToString() + ",\"level\":" + TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].level.ToString() + "}";
                    AppLogService.OnEventV3("baoan_building_upgrade", str2);

                    #endregion
                }
            }

            // Runs whenever the reason list was empty, including on the special path. Each of the
            // building's citizens gains citizen_favor_up_num favour, and all buildings are checked
            // for upgrade readiness.
            List<string> temepfa = SingleInstance<BaseProdutionunitDataTool>.Instance.ParseCompanyExForFavorability(curBaseMoreInfoDao.baseProDao.citizen_id);

            StartCoroutine(TimeManageController.Instance.CheckALLBuildNeedLevelup());
            for (int g = 0; g < temepfa.Count; g++)
            {
                TimeManageController.Instance.UpdateUserCitizen(curBaseMoreInfoDao.baseProDao.citizen_favor_up_num, int.Parse(temepfa[g]));
            }
        }

        else if ((temp != null) && (temp.Count > 0))
        {
            // Reason types map to messages. Each type 1 raises a counter shown in the first
            // message part, types 3 and 4 replace that part, and type 2 fills a second part
            // appended after it. So [1, 1, 2] gives the count message with 2 followed by the type
            // 2 text, while [1, 4] shows only the type 4 text.
            string tempstring = "";
            int tempint = 0;
            string tempstring1 = "";

            for (int i = 0; i < temp.Count; i++)
            {
                if (temp[i].type == 1)
                {
                    tempint++;
                    tempstring = string.Format("还有{0}个建筑物需要升级", tempint);
                }

                if (temp[i].type == 2)
                {
                    tempstring1 = "公司等级不够!";
                }

                if (temp[i].type == 3)
                {
                    tempstring = string.Format("所有设施需要到达{0}级，才可以升级此设施", currentBuilddao.level);
                }

                if (temp[i].type == 4)
                {
                    tempstring = "老板！钱不够咧";
                }
            }
            string temp2 = tempstring + tempstring1;

            // The combined text and 2.5 are passed to EX.ShowPromotBox.
            EX.ShowPromotBox(this, temp2, 2.5f);
        }

        onBuildClick(onBuildScrollClickId);

        BuildLevelupBtn.interactable = true;
    }

    /// <summary>
    /// 飞公司经验
    /// </summary>
    /// <param name="CompanyExp"></param>
    /// <returns></returns>
    private IEnumerator CreateCompanyEXP(int CompanyExp)
    {
        // The EXP effect spawns only while Canvas3 has no children. The coroutine waits one frame
        // after instantiating it, then initialises it with the amount and parents it to Canvas3.
        if (Canvas3.transform.childCount < 1)
        {
            GameObject expFly = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/PickUpCompanyEXPEffect"));
            yield return expFly;
            expFly.GetComponent<PickUpCompanyEXPEffect>().InitData(CompanyExp);
            expFly.transform.SetParent(Canvas3.transform,false);
        }
    }

    /// <summary>
    /// 开始特殊化升级
    /// </summary>
    /// <param name="_endTime"></param>
    /// <param name="_selectEmployerList"></param>
    public void StartSpecialUpdate(float _endTime, List<GameObject> _selectEmployerList)
    {
        // Starts a special upgrade on the selected building. The matching building in normal state
        // switches to BuildingSpecialUpdating with EndingTime set to _endTime. If a single fix
        // event already exists, it gets _endTime as its trigger time and the map countdown starts;
        // otherwise a new event is created with that trigger time and no countdown. Each selected
        // employee, read from the dispathchscrollCell on its parent, is marked as dispatched to
        // this building. Finally the selection is redrawn, which now shows Image_LvUping.
        int _curComid = TimeManageController.Instance.CurrentUserData.user_community_num;
        int _curBuildid = TimeManageController.Instance._currentALLUserProdutionunitData[onBuildScrollClickId - 1].commmunity_build_num;

        UserProdutionunitDAO currentBuilddao = SingleInstance<UserProductionunitDataTool>.Instance.FindProductionunityByNumandCom(_curBuildid, _curComid);

        BaseProdutionMoreInfoDAO curBaseMoreInfoDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(_curComid, _curBuildid, currentBuilddao.level);

        for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
        {
            if (_curComid == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num &&
                TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == _curBuildid &&
                TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.buildingState == BuildingState.OnNormal) //同一个小区，同一个insideId,同一个状态
            {
                TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.buildingState = BuildingState.BuildingSpecialUpdating;
                TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.EndingTime = _endTime;

                if (TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO != null)
                {
                    RefreshCurrency();
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.triger_time = _endTime;
                    GameObject.FindGameObjectWithTag(string.Format("map_{0}_{1}", _curComid, _curBuildid)).GetComponent<ProductionUnitClickHandler>().StartBuildUpdateCountDown(_endTime);
                }
                else
                {
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO = new BuildingSingleFixEventDAO();
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.triger_time = _endTime;
                }
            }
        }

        for (int i = 0; i < _selectEmployerList.Count; i++)
        {
            Debug.Log(string.Format("选中的员工id:{0}", _selectEmployerList[i].transform.parent.GetComponent<dispathchscrollCell>().userEmpId));
            SingleInstance<UserEmployerDataTool>.Instance.UpdateEmployeDispathState(_curBuildid, _selectEmployerList[i].transform.parent.GetComponent<dispathchscrollCell>().userEmpId);
        }

        Debug.Log(string.Format("mainui.onBuildScrollClickId:{0}    ", onBuildScrollClickId));
        onBuildClick(onBuildScrollClickId);
    }



    /// <summary>
    /// Rebuilds the employee list. InitEmployeScrollData yields only at its end, so the rebuild is
    /// complete before StartCoroutine returns.
    /// </summary>
    public void ResetAndOpenYuangong()
    {
        StopCoroutine(InitEmployeScrollData());
        StartCoroutine(InitEmployeScrollData());
    }

    #region 雇佣员工
    public void OnEmployeUnLockByAdClick()
    {
        OnAdPlayedOver();
    }

    /// <summary>
    /// Grants one employee slot and rebuilds the list. It then unsubscribes from
    /// mainUIstarter.OnAdPlayOver, so a later ad does not grant another slot through this handler,
    /// and resumes the BGM. Removing a handler that is not subscribed does nothing.
    /// </summary>
    private void OnAdPlayedOver()
    {
            //播放广告完毕后，这里进行实际处理动作
            Debug.Log("广告播放完毕,开始发放奖励！Mainui.OnAdPlayedOver");
            UpdateCurCommunitData();
            ResetAndOpenYuangong();

        mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
        MainUIBGMPlay();
    }

    public void UpdateCurCommunitData()
    {
        // Persists employe_num + 1 for the cached community, then re-reads the row. The employee
        // builders read employe_num from the cache, so a count of 3 becomes 4 slots on the next
        // rebuild.
        SingleInstance<UserCommunityDataTool>.Instance.UpdateEmployeNum(_currentCommunityData.employe_num + 1, _currentCommunityData.cid);
        _currentCommunityData = SingleInstance<UserCommunityDataTool>.Instance.FindCurrentVallage(TimeManageController.Instance.CurrentUserData.user_community_num);
    }

    public GameObject GetEmployeForRookie()
    {
        // Returns the first employee cell for the guide. Destroy takes effect at the end of the
        // frame, so right after a rebuild in the same frame, GetChild(0) can still be an old cell.
        Debug.Log(employescroll.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition);
        return employescroll.transform.GetChild(0).gameObject;
    }

    /// <summary>
    /// 初始化员工
    /// </summary>
    private void InitEmployeScrollDataForRookie()
    {
        #region 

        // Children are destroyed by index during the loop. Destroy takes effect only at the end of
        // the frame, so the indices stay stable while the loop runs.
        int temp = employescroll.transform.GetComponent<RectTransform>().childCount;
        if (temp > 0)
        {
            for (int i = 0; i < temp; i++)
            {
                Destroy(employescroll.transform.GetComponent<RectTransform>().GetChild(i).gameObject);
            }
        }

        int tempCommId = TimeManageController.Instance.CurrentUserData.user_community_num;
        Transform mEmployCell = null;
        List<UserEmployerDAO> temp1 = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeByCommid(tempCommId);
        // One slot per unit of employe_num: slot i shows employee i if there is one, and a
        // zhaopinCell otherwise. A likejiesuoCell and an unlockLvCell are added last. With
        // employe_num 3 and two employees, the list gets two employee cells, one zhaopinCell and
        // the two trailing cells. Employees beyond employe_num are not shown.
        for (int i = 0; i < _currentCommunityData.employe_num; i++)
        {
            if (i < temp1.Count)
            {
                mEmployCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/employescrollCell")).transform;
                SetObjScreenPos(employescroll, mEmployCell);
                employescrollCell tempCell = mEmployCell.GetComponent<employescrollCell>();
                tempCell.Init(i, temp1[i]);
                tempCell.Employlick += onEmployScrollClick;
            }
            else
            {
                mEmployCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/zhaopinCell")).transform;
                SetObjScreenPos(employescroll, mEmployCell);
            }
        }

        Transform lock2 = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/likejiesuoCell")).transform;
        SetObjScreenPos(employescroll, lock2);

        Transform lock3 = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/unlockLvCell")).transform;
        SetObjScreenPos(employescroll, lock3 );

        Debug.Log("表弟 init");

        #endregion
    }

    /// <summary>
    /// 初始化员工
    /// </summary>
    private IEnumerator InitEmployeScrollData()
    {
        #region 

        // Same layout as the guide builder, but this version also rebuilds TimeManageController's
        // employer red-dot list. The list is cleared when old cells existed, and each new employee
        // cell's dot is added to it.
        int temp = employescroll.transform.GetComponent<RectTransform>().childCount;
        if (temp > 0)
        {
            for (int i = 0; i < temp; i++)
            {
                Destroy(employescroll.transform.GetComponent<RectTransform>().GetChild(i).gameObject);
            }
            TimeManageController.Instance.redDotDAO.EmployerRDObjList.Clear();
        }

        int tempCommId = TimeManageController.Instance.CurrentUserData.user_community_num;
        Transform mEmployCell = null;
        List<UserEmployerDAO> temp1 = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeByCommid(tempCommId);
        for (int i = 0; i < _currentCommunityData.employe_num; i++)
        {
            if (i < temp1.Count)
            {
                mEmployCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/employescrollCell")).transform;
                SetObjScreenPos(employescroll, mEmployCell);
                employescrollCell tempCell = mEmployCell.GetComponent<employescrollCell>();
                tempCell.Init(i, temp1[i]);
                //红点
                TimeManageController.Instance.redDotDAO.EmployerRDObjList.Add(tempCell.reddot);
                tempCell.Employlick += onEmployScrollClick;
            }
            else
            {
                mEmployCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/zhaopinCell")).transform;
                SetObjScreenPos(employescroll, mEmployCell);
            }
        }

        Transform lock2 = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/likejiesuoCell")).transform;
        SetObjScreenPos(employescroll, lock2);

        Transform lock3 = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/unlockLvCell")).transform;
        SetObjScreenPos(employescroll, lock3);

        Debug.Log("表弟 init");

        #endregion

        yield return -1;
    }

    /// <summary>
    /// 员工界面解雇/升级
    /// </summary>
    /// <param name="_id"></param>
    /// <param name="ueDAO"></param>
    private void onEmployScrollClick(int _id, UserEmployerDAO ueDAO)
    {
        // Opens EmployFireandLvupWnd and hands it the clicked employee. The window is found by its
        // "(Clone)" name right after OpenUI.
        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.EmployFireandLvupWnd, 2);
        GameObject.Find("EmployFireandLvupWnd(Clone)").GetComponent<EmployFireandLvupWnd>().InitData(ueDAO);
    }
    #endregion

    private void OpenJDClick()
    {
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.HireComployeWnd, 2);
    }
    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            Quaternion temp1;

            temp1 = Sun.transform.localRotation;
            // On pause, as on quit, the euler z angle is saved under sun3, which OnAwake restores.
            PlayerPrefs.SetFloat("sun3", Sun.transform.eulerAngles.z);
            // sun4 stores the quaternion's x component (index 0); OnAwake restores only sun3.
            PlayerPrefs.SetFloat("sun4", temp1[0]);
        }
    }
    private void OnApplicationQuit()
    {
        Debug.Log(string.Format("Sun.rotate:{0}", Sun.transform.localRotation));
        float temp1 = Sun.transform.eulerAngles.z;
        PlayerPrefs.SetFloat("sun3", temp1);
    }
    /// <summary>
    /// 作为scroll的 子对象，放回RTF
    /// </summary>
    /// <param name="_parent"></param>
    /// <param name="go"></param>
    private void SetObjScreenPos(GameObject _parent, Transform go)
    {
        // SetParent without worldPositionStays false keeps the world transform. The local
        // position, scale and rotation are therefore reset afterwards, putting the cell at the
        // parent's origin at unit scale.
        go.SetParent(_parent.transform);
        go.localPosition = Vector3.zero;
        go.localScale = Vector3.one;
        go.localEulerAngles = Vector3.zero;
    }
}

/// <summary>
/// Records which bottom tab is open. Each tab method sets its value, and onBottomUIBack uses it to
/// restore that tab's button and hide its panel. OpenYuangongClickRookie and OpenSheshiClickRookie
/// set the same values as their normal versions.
/// </summary>
public enum MainUIOpenState
{
    JuMinOpen,
    SheshiOpen,
    YuangongOpen,
    MapMissionOpen,
}

/// <summary>
/// Why a building may not be upgraded; MainUIWnd words each type (1 to 4).
/// </summary>
public class SpecialEventFailResult
{
    /// <summary>
    /// onBuildLevelupClick handles types 1 to 4 only; any other value adds nothing to the message.
    /// </summary>
    public int type { get; set; }
}
