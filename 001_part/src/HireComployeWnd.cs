/*
 * Runs the employee hiring window. It shows three candidate cards taken from the list that
 * BaseEmployerDataTool.FindAllLeftEmployer returns, lets the player hire any of them for gold, and
 * redraws the cards on a timer, through a paid refresh, through a once-a-day free refresh, or as
 * an ad reward. OnAwake fixes the call order: InitOnFindUIObject binds the widgets, InitOnRefresh
 * fills currentOrSaveArray, OnEmployeeHiringUIOpened decides whether the free button shows, and
 * InitData paints the cards. InitOnRefresh fills the list with a fresh draw or restores the saved
 * picks. The three slots stay in step across currentOrSaveArray indexes 0..2, panels
 * RoleBGPanel_1..3, stamps HiredImg_1..3 and persisted hire rows with ids 1..3. PlayerPrefs holds
 * the state that outlives the window: the first-play flag, the last refresh time, the refresh
 * counter ADCount and the free-refresh dates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// Derives from BaseUI, which supplies mWndObject and the Control lookup. GetUIType ties this
/// window to EnumUIType.HireComployeWnd, the same id that Close passes to UIManager.
/// </summary>
public class HireComployeWnd : BaseUI
{
    //員工卡面上的物件
    private Button Closebtn;
    private Button HireBtn_1;
    private Button HireBtn_2;
    private Button HireBtn_3;
    private Button refreshbtn;
    private Button refreshbtn_free;
    private Button[] _HireBtnGroup;
    private Text name_1;
    private Text name_2;
    private Text name_3;
    private Text lv_1;
    private Text lv_2;
    private Text lv_3;
    /// <summary>
    /// Shows how many refreshes are left in the current ADCount cycle, computed as 3 minus the
    /// saved ADCount. When a cycle completes, the redraw puts the FindSclassEmploye candidate on
    /// card 1.
    /// </summary>
    private Text Refresh_count;
    /// <summary>
    /// InitData, InitOnRefresh and RefreshUI all write here, but Update replaces the text every
    /// frame with the CountdownTimer reading, so the countdown is what stays on screen.
    /// </summary>
    private TextMeshProUGUI Text_TimeLeft;
    /// <summary>
    /// Stamps are set from the persisted is_hired flags in ShowSpecialTypeP1..P3. A successful hire
    /// also turns its stamp on directly.
    /// </summary>
    private Image HiredImg_1;
    private Image HiredImg_2;
    private Image HiredImg_3;
    private Image roleImg;
    /// <summary>
    /// Card roots. The rating, price, head icon and skill widgets are found under them through the
    /// relative path constants declared below.
    /// </summary>
    private GameObject RoleBGPanel_1;
    private GameObject RoleBGPanel_2;
    private GameObject RoleBGPanel_3;
    //员工卡面上的物件
    //基础员工表数据
    List<BaseEmployerDAO> allEmployeArray;
    //基础员工表数据
    //展示之用的基础员工表数据
    List<BaseEmployerDAO> currentOrSaveArray = new List<BaseEmployerDAO>();
    //展示之用的基础员工表数据
    int[] showListIndex = new int[3];
    /// <summary>
    /// Supplies the network time string stored under EmployRreshTime and the elapsed-time checks
    /// made against that stamp.
    /// </summary>
    InternetTimeHelper TimeInternet;
    MainUIStarter mainUIstarter;
    MainUIWnd _mainUIobj;
    /// <summary>
    /// Raw PlayerPrefs flag. It reads 0, which is also the value for a missing key, until
    /// InitOnRefresh writes 1 after the first draw.
    /// </summary>
    private int IsFirstTimeGame;
    /// <summary>
    /// Copy of that flag for this open. It selects the branch InitOnRefresh takes and is cleared
    /// once the first draw is done.
    /// </summary>
    private bool isFirstInGame;
    /// <summary>
    /// Maps rating 1..4 to its badge sprite. Any employ_rating outside these keys throws
    /// KeyNotFoundException wherever a card is painted.
    /// </summary>
    private Dictionary<int, string> ratingToSpritePath = new Dictionary<int, string>
    {
        { 4, "Texture/UiImage/MainUI/Icon/S" },
        { 3, "Texture/UiImage/MainUI/Icon/A" },
        { 2, "Texture/UiImage/MainUI/Icon/B" },
        { 1, "Texture/UiImage/MainUI/Icon/C" }
    };
    /// <summary>
    /// Maps special type ids 1..4 to skill icon sprites. The same ids key bonusTypeText, so a new
    /// type id needs an entry in both tables.
    /// </summary>
    private Dictionary<int, string> specTypeImgPath = new Dictionary<int, string>
    {
        { 4, "Texture/UiImage/MainUI/Icon/FixWater" },
        { 3, "Texture/UiImage/MainUI/Icon/FixElectric" },
        { 2, "Texture/UiImage/MainUI/Icon/FixBuild" },
        { 1, "Texture/UiImage/MainUI/Icon/FixBug" }
    };
    /// <summary>
    /// Skill labels for the same type ids, shown next to the icon by ChangeSPTypeImg.
    /// </summary>
    public Dictionary<int,string> bonusTypeText = new Dictionary<int,string>
    {
    {4,"管道"},
    {3,"电工"},
    {2,"建筑"},
    {1,"除虫"}
    };
    /// <summary>
    /// These paths are relative to a card panel and are resolved with Transform.Find each time a
    /// card is painted. If a child is renamed, Find returns null and the chained GetComponent call
    /// throws.
    /// </summary>
    const string uiRatingPath = "WorkerCard/rating";
    const string uiHireMoneyPath1 = "HireBtn_1/Text_HireMoney";
    const string uiHireMoneyPath2 = "HireBtn_2/Text_HireMoney";
    const string uiHireMoneyPath3 = "HireBtn_3/Text_HireMoney";
    const string ws1Path = "WorkerCard/WorkerSkill1";
    const string ws2Path = "WorkerCard/WorkerSkill2";
    const string ws3Path = "WorkerCard/WorkerSkill3";
    const string ws4Path = "WorkerCard/WorkerSkill4";
    /// <summary>
    /// Folder prefix under Resources. The candidate's icon field is appended to it, so an icon
    /// value of "7" loads Texture/RoleIconImage/7.
    /// </summary>
    const string headIconPath = "Texture/RoleIconImage/";
    const string roleHeadIcon = "WorkerCard/roleImg";
    /// <summary>
    /// PlayerPrefs key holding the UTC date (yyyy-MM-dd) of the last free refresh. Only
    /// OnFreeBtnClick writes it, through SetLastVisitDate.
    /// </summary>
    private const string LastVisitKey = "LastEmployeeHiringVisit";
    /// <summary>
    /// Number of employee slots allowed for the current community, read once in OnAwake.
    /// </summary>
    private int _employeNum;
    /// <summary>
    /// Number of employees already owned. It is read once in OnAwake and raised locally by each
    /// successful hire, so the slot check stays correct while the window is open.
    /// </summary>
    private int _EmployeCount;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.HireComployeWnd;
    }
    /// <summary>
    /// Order matters here. Widgets must be bound before anything writes to them, and InitOnRefresh
    /// must fill currentOrSaveArray before InitData indexes its three entries.
    /// </summary>
    protected override void OnAwake()
    {
        mWndObject = gameObject;
        // The pool is read once per open. Every draw in this window indexes this same list, so
        // changes to the stored pool appear only after reopening.
        allEmployeArray = SingleInstance<BaseEmployerDataTool>.Instance.FindAllLeftEmployer();
        InitOnFindUIObject();
        Closebtn.onClick.AddListener(Close);
        HireBtn_1.onClick.AddListener(HireBtn1Click);
        HireBtn_2.onClick.AddListener(HireBtn2Click);
        HireBtn_3.onClick.AddListener(HireBtn3Click);
        refreshbtn.onClick.AddListener(RefreshAllBtn);
        refreshbtn_free.onClick.AddListener(OnFreeBtnClick);
        // These lookups by tag and by name need the main UI, GlobalGameTime and UIController
        // objects to exist when the window wakes. If one is missing, the lookup gives null and the
        // GetComponent call on it throws.
        _mainUIobj = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        TimeInternet = GameObject.Find("GlobalGameTime").GetComponent<InternetTimeHelper>();
        mainUIstarter = GameObject.Find("UIController").GetComponent<MainUIStarter>();
        _employeNum = SingleInstance<UserCommunityDataTool>.Instance.FindEmployeNum(TimeManageController.Instance.CurrentUserData.user_community_num);
        _EmployeCount = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeCount();
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install counts as first play.
        IsFirstTimeGame = PlayerPrefs.GetInt("IsFirstTimeGame");
        int adCount = PlayerPrefs.GetInt("ADCount");
        Debug.Log($"adcount:{adCount}");
        // First play hides the free button, starts the countdown and shows a full count of 3.
        // OnEmployeeHiringUIOpened runs afterwards and can still turn the free button on.
        if (IsFirstTimeGame == 0)
        {
            Debug.Log("第一次进简历界面");
            isFirstInGame = true;
            refreshbtn_free.gameObject.SetActive(false);
            CountdownTimer.Instance.StartCountdown();
            Refresh_count.text = "3";
        }
        else
        {
            // For example, an ADCount of 1 shows 2 refreshes left.
            Refresh_count.text = (3 - adCount).ToString() ;
            isFirstInGame = false;
        }
        InitOnRefresh();
        OnEmployeeHiringUIOpened();
        InitData();
    }
    /// <summary>
    /// Free refresh. It advances the same ADCount cycle as an ad or paid refresh, then uses up
    /// today's free chance. Example with ADCount 2: the first block raises it to 3, draws normally
    /// and shows 0. The second block then sees 3, saves 0, draws again with the FindSclassEmploye
    /// candidate on card 1, and shows 3. With ADCount 0, only the first block runs and the counter
    /// shows 2.
    /// </summary>
    private void OnFreeBtnClick()
    {
        int adCount = PlayerPrefs.GetInt("ADCount");
        Debug.Log("免费刷新完毕！开始发放奖励" + adCount.ToString());
        if (adCount < 3)
        {
            adCount++;
            PlayerPrefs.SetInt("ADCount", adCount);
            RefreshUI(false);
            _mainUIobj.GetComponent<MainUIWnd>().MainUIBGMPlay();
            mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
            Refresh_count.text = (3 - adCount).ToString();
        }
        if (adCount >= 3)
        {
            adCount +=1;
            PlayerPrefs.SetInt("ADCount", 0);
            RefreshUI(true);
            _mainUIobj.GetComponent<MainUIWnd>().MainUIBGMPlay();
            mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
            Refresh_count.text = "3";
        }
        // OnEmployeeHiringUIOpened offers the button only when neither record matches today's UTC
        // date, so writing both closes today's chance.
        DateTime today = DateTime.UtcNow.Date;
        PlayerPrefs.SetInt(today.ToString("yyyy-MM-dd"), 1);
        SetLastVisitDate(today);
        // Switches back to the paid refresh button for the rest of this open.
        refreshbtn_free.gameObject.SetActive(false);
        refreshbtn.gameObject.SetActive(true);
    }
    /// <summary>
    /// Runs every frame while the window is active and overwrites whatever the refresh code put in
    /// Text_TimeLeft with the shared CountdownTimer reading.
    /// </summary>
    private void Update()
    {
        Text_TimeLeft.text = CountdownTimer.Instance.GetFormattedRemainingTime() + "后刷新简历";
    }
    /// <summary>
    /// Decides the free-refresh offer from UTC dates, so the day changes at UTC midnight, not at
    /// local midnight. A missing per-date key reads 0. The else branch only logs and leaves
    /// whichever button is already active.
    /// </summary>
    public void OnEmployeeHiringUIOpened()
    {
        DateTime lastVisitDate = GetLastVisitDate();
        DateTime today = DateTime.UtcNow.Date;
        int isClick =PlayerPrefs.GetInt(today.ToString("yyyy-MM-dd"));
        Debug.Log($"current.date:{today.ToString("yyyy-MM-dd")}     isClick:{isClick}");
        if (lastVisitDate != today && isClick==0)
        {
            Debug.Log("今天第一次打开员工雇佣界面，一次免费机会");
            refreshbtn_free.gameObject.SetActive(true);
            refreshbtn.gameObject.SetActive(false);
        }
        else
        {
            Debug.Log("今天已经打开过员工雇佣界面，没有免费机会");
        }
    }
    /// <summary>
    /// PlayerPrefs.Save writes the stored values to storage right away instead of waiting for a
    /// normal quit.
    /// </summary>
    private void SetLastVisitDate(DateTime date)
    {
        PlayerPrefs.SetString(LastVisitKey, date.ToString("yyyy-MM-dd"));
        PlayerPrefs.Save();
    }
    /// <summary>
    /// With no stored date, the default is DateTime.MinValue formatted as 0001-01-01. That never
    /// equals today, so a first-ever open counts as a new day.
    /// </summary>
    private DateTime GetLastVisitDate()
    {
        return DateTime.Parse(PlayerPrefs.GetString(LastVisitKey, DateTime.MinValue.ToString("yyyy-MM-dd")));
    }
    /// <summary>
    /// Binds each widget once by its object name through BaseUI's Control. Only stamps 1 and 2 are
    /// hidden here; all three stamps are set again from the saved hire rows when the cards are
    /// painted.
    /// </summary>
    private void InitOnFindUIObject()
    {
        Closebtn = Control("Closebtn").GetComponent<Button>();
        RoleBGPanel_1 = Control("RoleBGPanel_1");
        RoleBGPanel_2 = Control("RoleBGPanel_2");
        RoleBGPanel_3 = Control("RoleBGPanel_3");
        HireBtn_1 = Control("HireBtn_1").GetComponent<Button>();
        HireBtn_2 = Control("HireBtn_2").GetComponent<Button>();
        HireBtn_3 = Control("HireBtn_3").GetComponent<Button>();
        refreshbtn = Control("refreshbtn").GetComponent<Button>();
        refreshbtn_free = Control("refreshbtn_free").GetComponent<Button>();
        name_1 = Control("name_1").GetComponent<Text>();
        name_2 = Control("name_2").GetComponent<Text>();
        name_3 = Control("name_3").GetComponent<Text>();
        lv_1 = Control("lv_1").GetComponent<Text>();
        lv_2 = Control("lv_2").GetComponent<Text>();
        lv_3 = Control("lv_3").GetComponent<Text>();
        Refresh_count = Control("Refresh_count").GetComponent<Text>();
        HiredImg_1 = Control("HiredImg_1").GetComponent<Image>();
        HiredImg_2 = Control("HiredImg_2").GetComponent<Image>();
        HiredImg_3 = Control("HiredImg_3").GetComponent<Image>();
        Text_TimeLeft = Control("Text_TimeLeft").GetComponent<TextMeshProUGUI>();
        HiredImg_1.gameObject.SetActive(false);
        HiredImg_2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Paints the three cards from currentOrSaveArray, so the list must hold at least three
    /// entries. The label shows 10 minus the floor of the GetDiffTime value since the stored
    /// refresh time, as minutes. For example, 3.7 gives 7, while 12 gives -2 and, like any
    /// non-positive delta, shows the plain refresh label. Update overwrites this label on the next
    /// frame.
    /// </summary>
    private void InitData()
    {
        double deltaTime = TimeInternet.GetDiffTime(PlayerPrefs.GetString("EmployRreshTime"));
        Debug.Log($"diff:{deltaTime}");
        int _left = 10 - Mathf.FloorToInt((float)deltaTime);
        if (_left <= 0 || deltaTime <= 0)
        {
            Text_TimeLeft.text = "刷新简历";
        }
        else
        {
            Text_TimeLeft.text = $"{_left} 分钟后刷新简历";
        }
        name_1.text = currentOrSaveArray[0].employ_name;
        name_2.text = currentOrSaveArray[1].employ_name;
        name_3.text = currentOrSaveArray[2].employ_name;
        lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
        lv_2.text = "LV." + currentOrSaveArray[1].employ_level.ToString();
        lv_3.text = "LV." + currentOrSaveArray[2].employ_level.ToString();
        //RoleBG1评价等级以及限定专长
        string img = ratingToSpritePath[currentOrSaveArray[0].employ_rating];
        Image img1 = RoleBGPanel_1.transform.Find(uiRatingPath).GetComponent<Image>();
        img1.sprite = Resources.Load<Sprite>(img);
        //RoleBG2评价等级与限定专长
        string img2 = ratingToSpritePath[currentOrSaveArray[1].employ_rating];
        Image img3 = RoleBGPanel_2.transform.Find(uiRatingPath).GetComponent<Image>();
        img3.sprite = Resources.Load<Sprite>(img2);

        //RoleBG3评价等级与限定专长
        string img3_rating = ratingToSpritePath[currentOrSaveArray[2].employ_rating];
        Image img3_sprite = RoleBGPanel_3.transform.Find(uiRatingPath).GetComponent<Image>();
        img3_sprite.sprite = Resources.Load<Sprite>(img3_rating);

        //外包价格
        RoleBGPanel_1.transform.Find(uiHireMoneyPath1).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[0].hire_money.ToString();
        RoleBGPanel_2.transform.Find(uiHireMoneyPath2).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[1].hire_money.ToString();
        RoleBGPanel_3.transform.Find(uiHireMoneyPath3).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[2].hire_money.ToString();
        //员工头像
        RoleBGPanel_1.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[0].icon);
        RoleBGPanel_2.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[1].icon);
        RoleBGPanel_3.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[2].icon);
        // These helpers fill the skill rows and also set each card's hired stamp from its
        // persisted hire row.
        ShowSpecialTypeP1();
        ShowSpecialTypeP2();
        ShowSpecialTypeP3();

    }
    /// <summary>
    /// Shows up to four skill icons for candidate slot 1 and hides the rest; special_type is
    /// parsed into a list of type ids that must be keys 1..4 of specTypeImgPath and bonusTypeText.
    /// A count of 0 or above 4 leaves the skill panels as they were.
    /// </summary>
    private void ShowSpecialTypeP1()
    {
        List<string> _typeStr = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(currentOrSaveArray[0].special_type);
        if (_typeStr.Count == 1)
        {
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            SetSkillPanelFalse(RoleBGPanel_1, ws2Path);
            SetSkillPanelFalse(RoleBGPanel_1, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_1, ws4Path);
        }
        if (_typeStr.Count == 2)
        {
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            SetSkillPanelFalse(RoleBGPanel_1, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_1, ws4Path);
        }
        if (_typeStr.Count == 3)
        {
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            SetSkillPanelFalse(RoleBGPanel_1, ws4Path);
        }
        if (_typeStr.Count == 4)
        {
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            ChangeObjActiveState(RoleBGPanel_1.transform.Find(ws4Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_1.transform.Find(ws4Path).gameObject, int.Parse(_typeStr[3]));
        }
        // Restores the stamp from persisted hire row 1, the same row HireBtn1Click sets. An
        // is_hired value other than 0 or 1 leaves the stamp as it was.
        UserEmployeHireUiDAO _employe = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(1);
        if (_employe.is_hired == 1)
        {
            HiredImg_1.gameObject.SetActive(true);
        }
        if (_employe.is_hired == 0)
        {
            HiredImg_1.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Same as ShowSpecialTypeP1 for card 2: skill rows come from currentOrSaveArray[1] and the
    /// stamp from hire row 2. A skill count of 0 or above 4 leaves the rows unchanged.
    /// </summary>
    private void ShowSpecialTypeP2()
    {
        List<string> _typeStr = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(currentOrSaveArray[1].special_type);
        if (_typeStr.Count == 1)
        {
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            SetSkillPanelFalse(RoleBGPanel_2, ws2Path);
            SetSkillPanelFalse(RoleBGPanel_2, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_2, ws4Path);
        }
        if (_typeStr.Count == 2)
        {
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            SetSkillPanelFalse(RoleBGPanel_2, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_2, ws4Path);
        }
        if (_typeStr.Count == 3)
        {
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            SetSkillPanelFalse(RoleBGPanel_2, ws4Path);
        }
        if (_typeStr.Count == 4)
        {
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            ChangeObjActiveState(RoleBGPanel_2.transform.Find(ws4Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_2.transform.Find(ws4Path).gameObject, int.Parse(_typeStr[3]));
        }
        UserEmployeHireUiDAO _employe = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(2);
        if (_employe.is_hired == 1)
        {
            HiredImg_2.gameObject.SetActive(true);
        }
        if (_employe.is_hired == 0)
        {
            HiredImg_2.gameObject.SetActive(false);
        }

    }
    /// <summary>
    /// Same as ShowSpecialTypeP1 for card 3: skill rows come from currentOrSaveArray[2] and the
    /// stamp from hire row 3.
    /// </summary>
    private void ShowSpecialTypeP3()
    {
        List<string> _typeStr = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(currentOrSaveArray[2].special_type);
        if (_typeStr.Count == 1)
        {
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            SetSkillPanelFalse(RoleBGPanel_3, ws2Path);
            SetSkillPanelFalse(RoleBGPanel_3, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_3, ws4Path);
        }
        if (_typeStr.Count == 2)
        {
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            SetSkillPanelFalse(RoleBGPanel_3, ws3Path);
            SetSkillPanelFalse(RoleBGPanel_3, ws4Path);
        }
        if (_typeStr.Count == 3)
        {
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            SetSkillPanelFalse(RoleBGPanel_3, ws4Path);
        }
        if (_typeStr.Count == 4)
        {
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws1Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws1Path).gameObject, int.Parse(_typeStr[0]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws2Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws2Path).gameObject, int.Parse(_typeStr[1]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws3Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws3Path).gameObject, int.Parse(_typeStr[2]));
            ChangeObjActiveState(RoleBGPanel_3.transform.Find(ws4Path).gameObject);
            ChangeSPTypeImg(RoleBGPanel_3.transform.Find(ws4Path).gameObject, int.Parse(_typeStr[3]));
        }
        UserEmployeHireUiDAO _employe = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(3);
        if (_employe.is_hired == 1)
        {
            HiredImg_3.gameObject.SetActive(true);
        }
        if (_employe.is_hired == 0)
        {
            HiredImg_3.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Switches a skill row from its locked look to a shown skill by hiding the lock image and lock
    /// texts and showing the label and icon. The child names must match the prefab, because Find
    /// returns null for a missing one and the SetActive call then throws.
    /// </summary>
    private void ChangeObjActiveState(GameObject _parent)
    {
        _parent.transform.Find("Image_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Text_UnlockLevel").gameObject.SetActive(false);
        _parent.transform.Find("Text_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Test_Skill").gameObject.SetActive(true);
        _parent.transform.Find("Image_SkillIcon").gameObject.SetActive(true);
    }
    /// <summary>
    /// Example: type 3 loads the FixElectric icon and sets the label to 电工. A type outside 1..4
    /// throws KeyNotFoundException on the first lookup, before either widget changes.
    /// </summary>
    private void ChangeSPTypeImg(GameObject _parent, int _type)
    {
        string _path = specTypeImgPath[_type];
        _parent.transform.Find("Image_SkillIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>(_path);
        _parent.transform.Find("Test_Skill").GetComponent<Text>().text = bonusTypeText[_type];
    }
    /// <summary>
    /// Hides a whole skill row. It is used for the rows beyond the candidate's skill count.
    /// </summary>
    private void SetSkillPanelFalse(GameObject _parent, string _path)
    {
        _parent.transform.Find(_path).gameObject.SetActive(false);
    }
    /// <summary>
    /// Hires card 1. When both limits fail, the slot-full prompt wins, because the else-if checks
    /// capacity before the gold prompt. Example: capacity 5, owned 4, gold 1000 and price 300. The
    /// hire goes through, gold drops to 700 and owned becomes 5, so a click on another card then
    /// shows the slot-full prompt.
    /// </summary>
    private void HireBtn1Click()
    {
        if (HiredImg_1.gameObject.activeSelf)
        {
            return;
        }
        BaseEmployerDAO _emloye = currentOrSaveArray[0];
        int _ifHire = _emloye.hire_money;

        // The button is not disabled after hiring; the hired stamp above stops hiring the same
        // candidate twice, and this check stops a hire once gold or slots run out.
        if (TimeManageController.Instance.CurrentUserData.user_gold >= _ifHire && _EmployeCount < _employeNum)
        {
            // The new owned employee copies the card's fields, starts with hire_state 1 and no
            // dispatches, and takes lvup_exp from the template's employe_exp field.
            UserEmployerDAO _addEmploye = new ();
            _addEmploye.employ_name = _emloye.employ_name;
            _addEmploye.employ_level = _emloye.employ_level;
            _addEmploye.community_id = _emloye.community_id;
            _addEmploye.hire_state = 1;
            _addEmploye.dispatch_num = 0;
            _addEmploye.employ_rating = _emloye.employ_rating;
            _addEmploye.special_type = _emloye.special_type;
            _addEmploye.slogan = _emloye.slogan;
            _addEmploye.lvup_exp = _emloye.employe_exp;
            _addEmploye.lvup_money = _emloye.lvup_money;
            _addEmploye.icon = _emloye.icon;
            SingleInstance<UserEmployerDataTool>.Instance.AddEmploye(_addEmploye);

            // Gold changes on the shared in-memory user data; RefreshCurrency then redraws the
            // total on the main UI.
            TimeManageController.Instance.CurrentUserData.user_gold -= _ifHire;
            HiredImg_1.gameObject.SetActive(true);
            // Saving is_hired on row 1 brings the stamp back if the window is reopened before the
            // next redraw.
            UserEmployeHireUiDAO _employeHireUi = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(1);
            _employeHireUi.is_hired = 1;
            SingleInstance<UserEmployeHireUiDataTool>.Instance.UpdateIsHireState(_employeHireUi);
            _mainUIobj.RefreshCurrency();
            //===任务积分增加 雇员
            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(3, 0);
            _mainUIobj.RefreshMainQuest();
            //===任务积分增加 雇员
            _EmployeCount += 1;
        }
        else if (_EmployeCount >= _employeNum)
        {
            EX.ShowPromotBox(this, "当前员工栏位已满", 2.5f);
        }
        else
        {
            EX.ShowPromotBox(this, "钱不够", 2.5f);
        }

    }
    /// <summary>
    /// Same flow as HireBtn1Click for card 2, using currentOrSaveArray[1], HiredImg_2 and hire row
    /// 2. The shared _EmployeCount means a hire here counts against the same slot limit.
    /// </summary>
    private void HireBtn2Click()
    {
        if (HiredImg_2.gameObject.activeSelf)
        {
            return;
        }
        BaseEmployerDAO _emloye = currentOrSaveArray[1];
        int _ifHire = _emloye.hire_money;

        if (TimeManageController.Instance.CurrentUserData.user_gold >= _ifHire && _EmployeCount < _employeNum)
        {
            UserEmployerDAO _addEmploye = new();
            _addEmploye.employ_name = _emloye.employ_name;
            _addEmploye.employ_level = _emloye.employ_level;
            _addEmploye.community_id = _emloye.community_id;
            _addEmploye.hire_state = 1;
            _addEmploye.dispatch_num = 0;
            _addEmploye.employ_rating = _emloye.employ_rating;
            _addEmploye.special_type = _emloye.special_type;
            _addEmploye.slogan = _emloye.slogan;
            _addEmploye.lvup_exp = _emloye.employe_exp;
            _addEmploye.lvup_money = _emloye.lvup_money;
            _addEmploye.icon = _emloye.icon;
            SingleInstance<UserEmployerDataTool>.Instance.AddEmploye(_addEmploye);

            TimeManageController.Instance.CurrentUserData.user_gold -= _ifHire;
            HiredImg_2.gameObject.SetActive(true);
            UserEmployeHireUiDAO _employeHireUi = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(2);
            _employeHireUi.is_hired = 1;
            SingleInstance<UserEmployeHireUiDataTool>.Instance.UpdateIsHireState(_employeHireUi);
            _mainUIobj.RefreshCurrency();
            //===任务积分增加 雇员
            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(3, 0);
            _mainUIobj.RefreshMainQuest();
            //===任务积分增加 雇员
            _EmployeCount += 1;
        }
        else if (_EmployeCount >= _employeNum)
        {
            EX.ShowPromotBox(this, "当前员工栏位已满", 2.5f);
        }
        else
        {
            EX.ShowPromotBox(this, "钱不够", 2.5f);
        }
    }
    /// <summary>
    /// Same flow as HireBtn1Click for card 3, using currentOrSaveArray[2], HiredImg_3 and hire row
    /// 3.
    /// </summary>
    private void HireBtn3Click()
    {
        if (HiredImg_3.gameObject.activeSelf)
        {
            return;
        }
        BaseEmployerDAO _emloye = currentOrSaveArray[2];
        int _ifHire = _emloye.hire_money;

        if (TimeManageController.Instance.CurrentUserData.user_gold >= _ifHire && _EmployeCount < _employeNum)
        {
            UserEmployerDAO _addEmploye = new();
            _addEmploye.employ_name = _emloye.employ_name;
            _addEmploye.employ_level = _emloye.employ_level;
            _addEmploye.community_id = _emloye.community_id;
            _addEmploye.hire_state = 1;
            _addEmploye.dispatch_num = 0;
            _addEmploye.employ_rating = _emloye.employ_rating;
            _addEmploye.special_type = _emloye.special_type;
            _addEmploye.slogan = _emloye.slogan;
            _addEmploye.lvup_exp = _emloye.employe_exp;
            _addEmploye.lvup_money = _emloye.lvup_money;
            _addEmploye.icon = _emloye.icon;
            SingleInstance<UserEmployerDataTool>.Instance.AddEmploye(_addEmploye);

            TimeManageController.Instance.CurrentUserData.user_gold -= _ifHire;
            HiredImg_3.gameObject.SetActive(true);
            UserEmployeHireUiDAO _employeHireUi = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindById(3);
            _employeHireUi.is_hired = 1;
            SingleInstance<UserEmployeHireUiDataTool>.Instance.UpdateIsHireState(_employeHireUi);
            _mainUIobj.RefreshCurrency();
            //===任务积分增加 雇员
            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(3, 0);
            _mainUIobj.RefreshMainQuest();
            //===任务积分增加 雇员
            _EmployeCount += 1;
        }
        else if (_EmployeCount >= _employeNum)
        {
            EX.ShowPromotBox(this, "当前员工栏位已满", 2.5f);
        }
        else
        {
            EX.ShowPromotBox(this, "钱不够", 2.5f);
        }
    }
    /// <summary>
    /// The paid refresh calls the ad reward handler directly, so it advances ADCount and can give
    /// out the FindSclassEmploye candidate exactly as a finished ad does.
    /// </summary>
    private void RefreshAllBtn()
    {
        OnAdPlayedOver();
    }
    /// <summary>
    /// Fills currentOrSaveArray for this open in one of three ways. It draws fresh on first play,
    /// draws again once CheckTimeDifference reports that the stored refresh time has run out, or
    /// restores the picks saved in the hire rows. Only the two draw paths restamp EmployRreshTime,
    /// so a restore keeps counting from the earlier stamp.
    /// </summary>
    private void InitOnRefresh()
    {
        if (isFirstInGame == true)
        {
            Debug.Log("刷新简历界面");
            // The flag and the refresh time are written before drawing, so the next open takes the
            // timer branch.
            PlayerPrefs.SetInt("IsFirstTimeGame", 1);
            PlayerPrefs.SetString("EmployRreshTime", TimeInternet.GetTimeOnInternet());
            isFirstInGame = false;
            // Draws without replacement: each pick removes its index from _temp, so the three
            // cards are distinct. Example with 5 candidates: Range(0,5) is max-exclusive and might
            // pick 2, leaving [0,1,3,4] for the next Range(0,4).
            List<int> _temp = new List<int>();
            for (int i = 0; i < allEmployeArray.Count; i++)
            {
                _temp.Add(i);
            }
            currentOrSaveArray.Clear();
            for(int i = 0; i < showListIndex.Length; i++)
            {
                if (_temp.Count > 0)
                {
                    int _index = UnityEngine.Random.Range(0, _temp.Count);
                    showListIndex[i] = _temp[_index];
                    _temp.RemoveAt(_index);
                    // Each pick also overwrites hire row i+1 with the candidate id and is_hired 0.
                    // A later restore reads these rows back.
                    UserEmployeHireUiDAO _employeHireUi = new();
                    _employeHireUi.id = i + 1;
                    _employeHireUi.eid = allEmployeArray[showListIndex[i]].id;
                    _employeHireUi.is_hired = 0;
                    currentOrSaveArray.Add(allEmployeArray[showListIndex[i]]);
                    SingleInstance<UserEmployeHireUiDataTool>.Instance.Update(_employeHireUi);
                }
                else
                {
                    // Stops the draw when the pool runs out. The painting code below still indexes
                    // three entries, so this path relies on the pool holding at least three.
                    EX.ShowPromotBox(this, "没有新员工啦！好兄弟啊！", 2.5f);
                    break;
                }
                
            }
            // showListIndex always has length 3, so this check and the two after it are all true,
            // and the later blocks rewrite names and levels already set. This branch does not fill
            // the skill rows; InitData does that right after.
            if (showListIndex.Length >= 3)
            {
                Text_TimeLeft.text = "10 分钟后刷新简历";
                name_1.text = currentOrSaveArray[0].employ_name;
                name_2.text = currentOrSaveArray[1].employ_name;
                name_3.text = currentOrSaveArray[2].employ_name;
                lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
                lv_2.text = "LV." + currentOrSaveArray[1].employ_level.ToString();
                lv_3.text = "LV." + currentOrSaveArray[2].employ_level.ToString();
                if (HiredImg_1.gameObject.activeSelf)
                {
                    HiredImg_1.gameObject.SetActive(false);
                }
                if (HiredImg_2.gameObject.activeSelf)
                {
                    HiredImg_2.gameObject.SetActive(false);
                }
                if (HiredImg_3.gameObject.activeSelf)
                {
                    HiredImg_3.gameObject.SetActive(false);
                }
                //RoleBG1评价等级以及限定专长
                string img = ratingToSpritePath[currentOrSaveArray[0].employ_rating];
                Image img1 = RoleBGPanel_1.transform.Find(uiRatingPath).GetComponent<Image>();
                img1.sprite = Resources.Load<Sprite>(img);
                //RoleBG2评价等级与限定专长
                string img2 = ratingToSpritePath[currentOrSaveArray[1].employ_rating];
                Image img3 = RoleBGPanel_2.transform.Find(uiRatingPath).GetComponent<Image>();
                img3.sprite = Resources.Load<Sprite>(img2);

                //RoleBG3评价等级与限定专长
                string img3_rating = ratingToSpritePath[currentOrSaveArray[2].employ_rating];
                Image img3_sprite = RoleBGPanel_3.transform.Find(uiRatingPath).GetComponent<Image>();
                img3_sprite.sprite = Resources.Load<Sprite>(img3_rating);

                //外包价格
                RoleBGPanel_1.transform.Find(uiHireMoneyPath1).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[0].hire_money.ToString();
                RoleBGPanel_2.transform.Find(uiHireMoneyPath2).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[1].hire_money.ToString();
                RoleBGPanel_3.transform.Find(uiHireMoneyPath3).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[2].hire_money.ToString();
                //员工头像
                RoleBGPanel_1.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[0].icon);
                RoleBGPanel_2.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[1].icon);
                RoleBGPanel_3.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[2].icon);
            }
            if (showListIndex.Length >= 2)
            {
                name_1.text = currentOrSaveArray[0].employ_name;
                name_2.text = currentOrSaveArray[1].employ_name;
                lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
                lv_2.text = "LV." + currentOrSaveArray[1].employ_level.ToString();
            }
            if (showListIndex.Length >= 1)
            {
                name_1.text = currentOrSaveArray[0].employ_name;
                lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
            }
        }
        else
        {
            //===判断10分钟
            if (TimeInternet.CheckTimeDifference(PlayerPrefs.GetString("EmployRreshTime")))
            {
                Debug.Log("超过10分钟了");
                // The timer has run out, so this redraws as a normal, non-ad refresh and restamps
                // the time, which restarts the wait.
                RefreshUI(false);
                PlayerPrefs.SetString("EmployRreshTime", TimeInternet.GetTimeOnInternet());
            }
            else
            {
                //===判断10分钟
                Debug.Log("没到10分钟！");
                //===没满10分钟也要初始化员工
                List<int> _temp = new List<int>();
                for (int i = 0; i < allEmployeArray.Count; i++)
                {
                    _temp.Add(i);
                }
                // The saved rows decide between a draw and a restore, so FindAll must return at
                // least one row. An eid of 0 or less in the first row means nothing was saved yet,
                // so three fresh picks are drawn and saved. currentOrSaveArray is still empty at
                // this point, so the adds start at index 0.
                List<UserEmployeHireUiDAO> _employeHireUi = SingleInstance<UserEmployeHireUiDataTool>.Instance.FindAll();
                if (_employeHireUi[0].eid <= 0)
                {
                    for (int i = 0; i < showListIndex.Length; i++)
                    {
                        if (_temp.Count > 0)
                        {
                            int _ssss = _temp.Count;
                            int _index = UnityEngine.Random.Range(0, _ssss);
                            showListIndex[i] = _temp[_index];
                            _temp.RemoveAt(_index);
                            UserEmployeHireUiDAO _newList = new();
                            _newList.id = i + 1;
                            _newList.eid = allEmployeArray[showListIndex[i]].id;
                            _newList.is_hired = 0;
                            currentOrSaveArray.Add(allEmployeArray[showListIndex[i]]);
                            SingleInstance<UserEmployeHireUiDataTool>.Instance.Update(_newList);
                        }
                        else
                        {
                            EX.ShowPromotBox(this, "没有新员工啦！好兄弟啊！", 2.5f);
                            break;
                        }

                    }
                }
                else
                {
                    // Restore path: each saved row's eid is looked up in the base table and added
                    // in the order FindAll returns the rows. That order then serves as the slot
                    // order for painting and hiring.
                    for (int i = 0; i < _employeHireUi.Count; i++)
                    {
                        BaseEmployerDAO _savedEmploye = SingleInstance<BaseEmployerDataTool>.Instance.FindById(_employeHireUi[i].eid);
                        currentOrSaveArray.Add(_savedEmploye);
                    }
                }
                //===没满10分钟也要初始化员工
            }
        }
    }
    /// <summary>
    /// Reward for a finished ad, also called by the paid refresh. ADCount counts refreshes in a
    /// cycle of three. At 0 or 1, the count steps up and the cards redraw normally. At 2, the step
    /// reaches 3, so the same call redraws once normally and then again with the FindSclassEmploye
    /// candidate on card 1, resetting ADCount to 0 and the counter to 3. Each block removes this
    /// handler from mainUIstarter.OnAdPlayOver.
    /// </summary>
    private void OnAdPlayedOver()
    {
        int adCount = PlayerPrefs.GetInt("ADCount");
        Debug.Log("广告播放完毕,开始发放奖励！" + adCount.ToString());
        if (adCount < 3)
        {   
            adCount++;
            PlayerPrefs.SetInt("ADCount", adCount);
            RefreshUI(false);
            _mainUIobj.GetComponent<MainUIWnd>().MainUIBGMPlay();           
            mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
            Refresh_count.text = (3 - adCount).ToString();
        }
        if (adCount >= 3)
        {
            adCount=0;
            PlayerPrefs.SetInt("ADCount", 0);
            RefreshUI(true);
            _mainUIobj.GetComponent<MainUIWnd>().MainUIBGMPlay();          
            mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
            Refresh_count.text = "3";
        }

    }

    /// <summary>
    /// Redraws all three cards. It clears currentOrSaveArray, draws distinct picks, saves each one
    /// to hire rows 1..3 with is_hired 0, and repaints. Because the rows are reset before
    /// ShowSpecialTypeP1..P3 read them, every stamp ends up hidden.
    /// </summary>
    private void RefreshUI(bool _isFromAd)
    {
        List<int> _temp = new List<int>();
        for (int i = 0; i < allEmployeArray.Count; i++)
        {
            _temp.Add(i);
        }
        currentOrSaveArray.Clear();
            for (int i = 0; i < showListIndex.Length; i++)
            {
            if (_temp.Count > 0)
            {
                int _index = UnityEngine.Random.Range(0, _temp.Count);
                showListIndex[i] = _temp[_index];
                _temp.RemoveAt(_index);
                UserEmployeHireUiDAO _employeHireUi = new();
                _employeHireUi.id = i + 1;
                _employeHireUi.eid = allEmployeArray[showListIndex[i]].id;
                _employeHireUi.is_hired = 0;
                currentOrSaveArray.Add(allEmployeArray[showListIndex[i]]);
                SingleInstance<UserEmployeHireUiDataTool>.Instance.Update(_employeHireUi);
            }
            else
            {
                EX.ShowPromotBox(this, "没有新员工啦！好兄弟啊！", 2.5f);
                break;
            }

        }
        // Ad-boosted draw: card 1's random pick is dropped and FindSclassEmploye's candidate is
        // inserted at index 0. Hire row 1 is overwritten to match, so a restore within the timer
        // shows the same card.
        if (_isFromAd == true)
        {
            currentOrSaveArray.RemoveAt(0);
            BaseEmployerDAO _sEmploye = SingleInstance<BaseEmployerDataTool>.Instance.FindSclassEmploye();
            currentOrSaveArray.Insert(0,_sEmploye);
            UserEmployeHireUiDAO _employeHireUi = new();
            _employeHireUi.id = 1;
            _employeHireUi.eid = _sEmploye.id;
            _employeHireUi.is_hired = 0;
            SingleInstance<UserEmployeHireUiDataTool>.Instance.Update(_employeHireUi);
        }
        // showListIndex.Length is always 3, so all three blocks run, and the last two only repeat
        // name and level writes.
        if (showListIndex.Length >= 3)
        {
            double deltaTime = TimeInternet.GetDiffTime(PlayerPrefs.GetString("EmployRreshTime"));
            Text_TimeLeft.text = "10 分钟后刷新简历";
            name_1.text = currentOrSaveArray[0].employ_name;
            name_2.text = currentOrSaveArray[1].employ_name;
            name_3.text = currentOrSaveArray[2].employ_name;
            lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
            lv_2.text = "LV." + currentOrSaveArray[1].employ_level.ToString();
            lv_3.text = "LV." + currentOrSaveArray[2].employ_level.ToString();
            if (HiredImg_1.gameObject.activeSelf)
            {
                HiredImg_1.gameObject.SetActive(false);
            }
            if (HiredImg_2.gameObject.activeSelf)
            {
                HiredImg_2.gameObject.SetActive(false);
            }
            if (HiredImg_3.gameObject.activeSelf)
            {
                HiredImg_3.gameObject.SetActive(false);
            }
            //RoleBG1评价等级以及限定专长
            string img = ratingToSpritePath[currentOrSaveArray[0].employ_rating];
            Image img1 = RoleBGPanel_1.transform.Find(uiRatingPath).GetComponent<Image>();
            img1.sprite = Resources.Load<Sprite>(img);
            //RoleBG2评价等级与限定专长
            string img2 = ratingToSpritePath[currentOrSaveArray[1].employ_rating];
            Image img3 = RoleBGPanel_2.transform.Find(uiRatingPath).GetComponent<Image>();
            img3.sprite = Resources.Load<Sprite>(img2);

            //RoleBG3评价等级与限定专长
            string img3_rating = ratingToSpritePath[currentOrSaveArray[2].employ_rating];
            Image img3_sprite = RoleBGPanel_3.transform.Find(uiRatingPath).GetComponent<Image>();
            img3_sprite.sprite = Resources.Load<Sprite>(img3_rating);


            //外包价格
            RoleBGPanel_1.transform.Find(uiHireMoneyPath1).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[0].hire_money.ToString();
            RoleBGPanel_2.transform.Find(uiHireMoneyPath2).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[1].hire_money.ToString();
            RoleBGPanel_3.transform.Find(uiHireMoneyPath3).GetComponent<TextMeshProUGUI>().text = currentOrSaveArray[2].hire_money.ToString();
            //员工头像
            RoleBGPanel_1.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[0].icon);
            RoleBGPanel_2.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[1].icon);
            RoleBGPanel_3.transform.Find(roleHeadIcon).GetComponent<Image>().sprite = Resources.Load<Sprite>(headIconPath + currentOrSaveArray[2].icon);
            ShowSpecialTypeP1();
            ShowSpecialTypeP2();
            ShowSpecialTypeP3();
        }
        if (showListIndex.Length >= 2)
        {
            name_1.text = currentOrSaveArray[0].employ_name;
            name_2.text = currentOrSaveArray[1].employ_name;
            lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
            lv_2.text = "LV." + currentOrSaveArray[1].employ_level.ToString();
        }
        if (showListIndex.Length >= 1)
        {
            name_1.text = currentOrSaveArray[0].employ_name;
            lv_1.text = "LV." + currentOrSaveArray[0].employ_level.ToString();
        }

    }
    /// <summary>
    /// Calls ResetAndOpenYuangong on the main UI first, then closes this window through UIManager
    /// using the id returned by GetUIType.
    /// </summary>
    private void Close()
    {
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().ResetAndOpenYuangong();
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.HireComployeWnd);
    }
}
