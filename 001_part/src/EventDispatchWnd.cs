/*
 * Drives the window where the player picks staff to send to a repair event, a building upgrade or
 * the tutorial repair, and shows the estimated time. One of the two Init methods sets the mode in
 * witchUI, creates one list cell per employee and sets the base time and staff limit. Each cell's
 * confirm and cancel events call panqianClick and quxiaoClick, which keep the chosen cell indices
 * in _SelectArray and per-employee time savings in _resAddArray, and recompute _finalRes.
 * StartDispatch then passes _finalRes (and, in modes 1 and 2, the chosen staff) to the clicked
 * object's countdown or upgrade. The ad path replaces the choice with helper cells and a fixed
 * 5-second time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Debug = UnityEngine.Debug;
using UnityEngine.Events;

/// 
///<summary>
///报修站点信息ui界面
///</summary>
/// 
public class EventDispatchWnd : BaseUI
{
    private GameObject dispatchScroll;//员工循环滑动框
    private GameObject clickBuild;//当前点击生产单位
    private GameObject Normal_Scroll_View;//普通任务维修员工循环滑动框
    private GameObject Help_Scroll_View;//广告任务维修员工循环滑动框
    private GameObject RoomBaseMask;//维修图标选择框
    private GameObject BuildingUpgrade;//建筑升级时间对比视图
    private GameObject HouseBase;//维修小屋显示视图

    private Button StartFixBtn;//开始维修按钮
    private Button CloseBtn;//关闭窗体按钮
    private Button YiJianButton;//一键选择按钮
    private Button Button_Help;//广告按钮

    /// <summary>
    /// Staff cap for the current task; stays 2 until an Init method replaces it with the task's
    /// limit_employe_num, and gates both selection and the start button.
    /// </summary>
    private int limitNum = 2;//最大维修人数

    private int clickCount;//被点击次数

    /// <summary>
    /// Mode switch read by nearly every method: 1 repair event, 2 building upgrade, 3 tutorial;
    /// only these three values have branches.
    /// </summary>
    private int witchUI;//传入的来自呢连哥维修界面（1：点击泥巴 ，2：建筑物升级 , 3 ：新手引导用）

    private int BuildLV;//建筑物等级

    /// <summary>
    /// Estimated time in seconds from the latest selection change or the ad path; StartDispatch
    /// passes it to the countdown or upgrade.
    /// </summary>
    private float _finalRes = 0;//最终维修时间
    private TextMeshProUGUI TotalNumtxt;//维修总人数
    private TextMeshProUGUI yujiTimeTxt;//预计时间(文本)
    private TextMeshProUGUI confirmNumtxt;//当前派遣人数
    private TextMeshProUGUI TextPro_QuestLv;//任务等级
    private TextMeshProUGUI TextPro_yujiTimeTxtShadow;//预计时间阴影文本

    /// <summary>
    /// Holds cell indices, which equal indices into ueDAO and cellSelectList because all three are
    /// filled in the same loop order.
    /// </summary>
    private List<int> _SelectArray;//派遣选择人数集合
    /// <summary>
    /// Each entry is one matching skill type of one chosen employee with the seconds it saves;
    /// cellId lets quxiaoClick drop that employee's entries.
    /// </summary>
    private List<CalulateZengJianYi> _resAddArray = new List<CalulateZengJianYi>();//员工类型符合建筑加速或者消耗维修加速值差值缓冲区

    private List<UserEmployerDAO> ueDAO;//用户员工数据缓冲区
    private BaseFixLibraryDAO bfDAO;//员工报修数据库
    private BaseProdutionMoreInfoDAO bpseDAO;//建筑物升级信息缓冲区
    private List<GameObject> cellSelectList;//维修内容复选框集合
    private Image Image_SkillIcon;//维修内容加成图片

    private MainUIStarter mainUIstarter;//mainui脚本
    /// <summary>
    /// kv(加成 -  加成对应类型图片路径)
    /// </summary>
    public Dictionary<int, string> bonusTypeSpritePath = new Dictionary<int, string>() {

        {4,"Texture/UiImage/MainUI/Icon/FixWater"},
        {3, "Texture/UiImage/MainUI/Icon/FixElectric"},
        {2, "Texture/UiImage/MainUI/Icon/FixBuild"},
        {1, "Texture/UiImage/MainUI/Icon/FixBug"},
    };

    /// <summary>
    /// Prefix joined with a build_prefab_name from the production data to load the building models
    /// in upgrade mode.
    /// </summary>
    private const string prefabPath = "UIPrefab/MapCell/";

    /// <summary>
    /// kv(加成 -  加成对应类型预设物体路径)
    /// </summary>
    public Dictionary<int, string> bonusTypePrefabPath = new Dictionary<int, string>() {
        {4,"UIPrefab/RoomFixCell/Water"},
        {3,"UIPrefab/RoomFixCell/Electric"},
        {2, "UIPrefab/RoomFixCell/Build"},
        {1, "UIPrefab/RoomFixCell/Bug"},
    };
    /// <summary>
    /// StartDispatch and CloseUI pass this same enum value to UIManager to close the window.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.EventDispatchWnd;
    }
    void Awake()
    {
        // Control looks up child objects by name, so every name below must exist in the window
        // prefab or GetComponent fails on a null object.
        mWndObject = this.gameObject;
        dispatchScroll = Control("dispatchScroll");//员工循环滑动框
        BuildingUpgrade = Control("BuildingUpgrade");//建筑物升级视图
        HouseBase = Control("HouseBase");//维修建筑物小屋

        confirmNumtxt = Control("confirmNumtxt").GetComponent<TextMeshProUGUI>();//派遣人数
        TotalNumtxt = Control("TotalNumtxt").GetComponent<TextMeshProUGUI>();//维修总人数
        StartFixBtn = Control("StartFixBtn").GetComponent<Button>();//开始维修按钮
        yujiTimeTxt = Control("yujiTimeTxt").GetComponent<TextMeshProUGUI>();//预计维修时间文本
        TextPro_yujiTimeTxtShadow = Control("TextPro_yujiTimeTxtShadow").GetComponent<TextMeshProUGUI>();//预计维修时间文本阴影
        TextPro_QuestLv = Control("TextPro_QuestLv").GetComponent<TextMeshProUGUI>();//建筑物等级
        CloseBtn = Control("CloseBtn").GetComponent<Button>();//关闭按钮
        YiJianButton = Control("YiJianButton").GetComponent<Button>();//一键选择按钮
        YiJianButton.onClick.AddListener(AutoSelect);

        Button_Help = Control("Button_Help").GetComponent<Button>();//广告按钮
        Image_SkillIcon = Control("Image_SkillIcon").GetComponent<Image>();//维修加成图片绑定
        Button_Help.onClick.AddListener(OpenAdUI);

        StartFixBtn.onClick.AddListener(StartDispatch);//维修开始按钮监听
        Normal_Scroll_View = Control("Normal_Scroll_View");//普通维修界面

        Help_Scroll_View = Control("Help_Scroll_View");//广告维修界面
        RoomBaseMask = Control("RoomBaseMask");//维修图标选择框

        // Throws if no object named UIController with a MainUIStarter exists when the window
        // wakes; OnAdPlayedOver uses it later.
        mainUIstarter = GameObject.Find("UIController").GetComponent<MainUIStarter>();

        // Hidden until the selection reaches limitNum or the ad path runs, so StartDispatch only
        // fires after _finalRes has been set.
        StartFixBtn.gameObject.SetActive(false);
        CloseBtn.onClick.AddListener(CloseUI);
        _SelectArray = new List<int>();
    }
    void Start()
    {
        // Pauses game time as soon as the window starts, so the time passing does not move on
        // while staff are chosen.
        TimeManageController.Instance.GameTimePeause();
    }
    /// <summary>
    /// 新手引导进入函数
    /// </summary>
    /// <param name="_currentClickBuild">当前泥巴</param>
    public void InitWithRookie(GameObject _currentClickBuild)
    {
        // Tutorial setup: fixed community 1, level 1 and a repair record built in code instead of
        // read from the library.
        clickBuild = _currentClickBuild;//当前选中泥巴
        witchUI = 3;//选择新手引导
        BuildLV = 1;
        cellSelectList = new List<GameObject>();
        Transform clone = null;
        ueDAO = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeByCommid(1);
        for (int i = 0; i < ueDAO.Count; i++)
        {
            clone = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/dispathchscrollCell")).transform;
            SetObjScreenPos(dispatchScroll, clone);
            dispathchscrollCell dipCell = clone.GetComponent<dispathchscrollCell>();
            // The flag passed to InitData is true when the employee's dispatch_num is above zero;
            // the other Init tests for non-zero instead.
            if (ueDAO[i].dispatch_num > 0)
            {
                GameObject dispathImg = dipCell.InitData(i, true, ueDAO[i]);
                // InitData returns the cell's select panel; later code reaches the cell component
                // and its dispatchedImg through this object's parent.
                cellSelectList.Add(dispathImg);
            }
            else
            {
                GameObject dispathImg = dipCell.InitData(i, false, ueDAO[i]);
                cellSelectList.Add(dispathImg);
            }
            dipCell.dispathchConfirmclick += panqianClick;//添加派遣事件func
            dipCell.dispathchDisConfirmclick += quxiaoClick;//添加取消事件func
        }


        // Always true here because witchUI was set to 3 above.
        if (witchUI == 3)//新手引导
        {
            BaseFixLibraryDAO d = new BaseFixLibraryDAO();
            d.community_id = 1;
            d.build_id = 6;
            d.fix_time = 40;
            d.bonus_type = "4";
            d.alert_string = "新手引导用";
            d.limit_employe_num = 1;
            bfDAO = d;
            // fixHours holds whole minutes of a seconds value: 130 gives 2 with 10 left, shown as
            // "2分10秒", while this record's 40 gives 0 and shows "40秒".
            int fixHours = bfDAO.fix_time / 60;
            if (fixHours > 0)
            {
                int _min = bfDAO.fix_time - fixHours * 60;
                string currentFixTimeStr = string.Format("{0}分", fixHours);
                if (_min > 0)
                {
                    currentFixTimeStr = string.Format("{0}分{1}秒", fixHours, _min);
                }
                yujiTimeTxt.text = currentFixTimeStr;
                TextPro_yujiTimeTxtShadow.text = currentFixTimeStr;
            }
            if (fixHours <= 0)
            {
                yujiTimeTxt.text = bfDAO.fix_time.ToString() + "秒";
                TextPro_yujiTimeTxtShadow.text = bfDAO.fix_time.ToString() + "秒";
            }
            limitNum = bfDAO.limit_employe_num;

            // Bonus type 4 is used for both the icon and the prefab, matching the "4" set in the
            // record above.
            Image_SkillIcon.sprite = Resources.Load<Sprite>(bonusTypeSpritePath[4]);
            GameObject.Instantiate(Resources.Load<GameObject>(bonusTypePrefabPath[4])).transform.SetParent(RoomBaseMask.transform, false);
        }
        TextPro_QuestLv.text = "1";
        TotalNumtxt.text = limitNum.ToString();
    }

    /// <summary>
    /// 中游和下游城镇泥巴点击进入函数
    /// </summary>
    /// <param name="_currentClickBuild">当前泥巴</param>
    /// <param name="_WitchUI">1：点击泥巴 ，2：建筑物升级 , 3 ：新手引导用</param>
    /// <param name="commid">社区ID</param>
    /// <param name="buildid">建筑ID</param>
    /// <param name="eventId">事件ID</param>
    /// <param name="_lv">建筑等级</param>
    public void InitDataFromWhichBuild(GameObject _currentClickBuild, int _WitchUI, int commid, int buildid, int eventId, int _lv)
    {
        clickBuild = _currentClickBuild;//当前选中泥巴
        witchUI = _WitchUI;
        BuildLV = _lv;
        cellSelectList = new List<GameObject>();
        Transform clone = null;
        // The employee list is loaded for the given community, so cell i stands for ueDAO[i]
        // throughout the window.
        ueDAO = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeByCommid(commid);
        for (int i = 0; i < ueDAO.Count; i++)
        {
            clone = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/dispathchscrollCell")).transform;
            SetObjScreenPos(dispatchScroll, clone);
            dispathchscrollCell dipCell = clone.GetComponent<dispathchscrollCell>();
            if (ueDAO[i].dispatch_num != 0)
            {
                GameObject dispathImg = dipCell.InitData(i, true, ueDAO[i]);
                cellSelectList.Add(dispathImg);
            }
            else
            {
                GameObject dispathImg = dipCell.InitData(i, false, ueDAO[i]);
                cellSelectList.Add(dispathImg);
            }
            dipCell.dispathchConfirmclick += panqianClick;
            dipCell.dispathchDisConfirmclick += quxiaoClick;
        }
        if (witchUI == 1)
        {
            // Repair mode reads the event's base time, staff limit and bonus type from the fix
            // library by event ID.
            bfDAO = SingleInstance<BaseFixLibraryDataTool>.Instance.FindByFixEventID(eventId);
            int fixHours = bfDAO.fix_time / 60;
            if (fixHours > 0)
            {
                int _min = bfDAO.fix_time - fixHours * 60;
                string currentFixTimeStr = string.Format("{0}分", fixHours);
                if (_min > 0)
                {
                    currentFixTimeStr = string.Format("{0}分{1}秒", fixHours, _min);
                }
                yujiTimeTxt.text = currentFixTimeStr;
                TextPro_yujiTimeTxtShadow.text = currentFixTimeStr;
            }
            if (fixHours <= 0)
            {
                yujiTimeTxt.text = bfDAO.fix_time.ToString() + "秒";
                TextPro_yujiTimeTxtShadow.text = bfDAO.fix_time.ToString() + "秒";
            }
            limitNum = bfDAO.limit_employe_num;

            // bonus_type is stored as a string and parsed to pick both the icon and the prefab
            // placed in RoomBaseMask.
            Image_SkillIcon.sprite = Resources.Load<Sprite>(bonusTypeSpritePath[int.Parse(bfDAO.bonus_type)]);
            GameObject.Instantiate(Resources.Load<GameObject>(bonusTypePrefabPath[int.Parse(bfDAO.bonus_type)])).transform.SetParent(RoomBaseMask.transform, false);
        }
        if (witchUI == 2)
        {
            HouseBase.SetActive(false);
            BuildingUpgrade.SetActive(true);
            GameObject GetLower = BuildingUpgrade.transform.Find("LowerLevelBase/BasOutline/MaskOutline/Mask/LowPosition/").gameObject;
            GameObject GetHigher = BuildingUpgrade.transform.Find("HigherLevelBase/BasOutline/MaskOutline/Mask/HighPosition/").gameObject;
            // bpseDAO holds the next level's data: its limit, level-up time, gain type and
            // level-up cost are used for the rest of the upgrade flow.
            bpseDAO = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(commid, buildid, _lv);

            BaseProdutionunitDAO getLowerLevelBuildModel = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(commid, buildid, _lv);

            // The current-level model goes under LowPosition and the next-level model under
            // HighPosition for the side-by-side view.
            GameObject.Instantiate(Resources.Load<GameObject>(prefabPath + getLowerLevelBuildModel.build_prefab_name)).transform.SetParent(GetLower.transform, false);
            GameObject.Instantiate(Resources.Load<GameObject>(prefabPath + bpseDAO.baseProDao.build_prefab_name)).transform.SetParent(GetHigher.transform, false);
            limitNum = bpseDAO.baseProDao.limit_employe_num;

            // The cast drops any fraction before the minute split; for example 300 seconds gives 5
            // with 0 left, so only "5分" is shown.
            int minUpLevel = (int)bpseDAO.baseProDao.levelup_time / 60;
            if (minUpLevel > 0)
            {
                int _min = (int)bpseDAO.baseProDao.levelup_time - minUpLevel * 60;
                string currentFixTimeStr = string.Format("{0}分", minUpLevel);
                if (_min > 0)
                {
                    currentFixTimeStr = string.Format("{0}分{1}秒", minUpLevel, _min);
                }
                yujiTimeTxt.text = currentFixTimeStr;
                TextPro_yujiTimeTxtShadow.text = currentFixTimeStr;
            }
            if (minUpLevel <= 0)
            {
                yujiTimeTxt.text = bpseDAO.baseProDao.levelup_time.ToString() + "秒";
                TextPro_yujiTimeTxtShadow.text = bpseDAO.baseProDao.levelup_time.ToString() + "秒";
            }
            // Upgrade mode always shows bonus type 2, whatever the building's gain type is.
            Image_SkillIcon.sprite = Resources.Load<Sprite>(bonusTypeSpritePath[2]);
            GameObject.Instantiate(Resources.Load<GameObject>(bonusTypePrefabPath[2])).transform.SetParent(RoomBaseMask.transform, false);
        }

        TextPro_QuestLv.text = _lv.ToString();
        // In modes other than 1 and 2 this shows the default limit of 2.
        TotalNumtxt.text = limitNum.ToString();
    }

    public void StartDispatch()
    {

        // Repair mode starts the countdown on the clicked unit only if the unit's community and
        // build numbers match an entry in the loaded user production data; each matching entry
        // starts it again.
        if (witchUI == 1)
        {
            ProductionUnitClickHandler curBG = clickBuild.GetComponent<ProductionUnitClickHandler>();
            for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
            {
                if (TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num == curBG.communit_Id && TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == curBG.commmunit_build_num)
                {
                    curBG.StartFixCountDown(_finalRes);
                }
            }

            // Each chosen cell is mapped back through its parent cell to userEmpId, and that
            // employee is marked as dispatched to this build number.
            for (int j = 0; j < _SelectArray.Count; j++)
            {
                Debug.Log(string.Format("选中的员工id:{0}", cellSelectList[_SelectArray[j]].transform.parent.GetComponent<dispathchscrollCell>().userEmpId));
                SingleInstance<UserEmployerDataTool>.Instance.UpdateEmployeDispathState(curBG.commmunit_build_num, cellSelectList[_SelectArray[j]].transform.parent.GetComponent<dispathchscrollCell>().userEmpId);
            }
            // Records one repair for the current game day, adds progress to main quest 5 and
            // refreshes the quest display.
            SingleInstance<UserFixRecordsDataTool>.Instance.UpdateWeiXiuRecord(TimeManageController.Instance.GetCurrentGtDay(), 1);
            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(5, 0);
            GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshMainQuest();


        }
        if (witchUI == 2)
        {
            // Upgrade mode expects a MainUIWnd on the clicked object and hands it the time and the
            // chosen cells' select panels.
            MainUIWnd curBG = clickBuild.GetComponent<MainUIWnd>();
            List<GameObject> _modle = new List<GameObject>();
            for (int i = 0; i < _SelectArray.Count; i++)
            {
                _modle.Add(cellSelectList[_SelectArray[i]]);
            }
            // bpseDAO is only set by the upgrade Init, so this null guard skips the payment if
            // that load did not happen.
            if (bpseDAO != null)
            {
                // The level-up money is paid from user_gold here when the upgrade starts.
                TimeManageController.Instance.CurrentUserData.user_gold = TimeManageController.Instance.CurrentUserData.user_gold - bpseDAO.baseProDao.levelmoney;
            }
            curBG.StartSpecialUpdate(_finalRes, _modle);
            // Only upgrade mode closes the window here.
            Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.EventDispatchWnd);
        }
        if (witchUI == 3)
        {
            clickBuild.GetComponent<ProductionUnitClickHandler>().StartFixCountDown(_finalRes);
        }
    }

    /// <summary>
    /// 选择框派遣点击事件
    /// </summary>
    /// <param name="_clickId"></param>
    /// <param name="_selectPanel"></param>
    private void panqianClick(int _clickId, GameObject _selectPanel)
    {
        // A click is taken only while below the staff limit and only for a cell not already
        // chosen, so repeated confirm events do not add the same employee twice.
        if (_SelectArray.Count < limitNum && _SelectArray.Contains(_clickId) == false)
        {
            _selectPanel.SetActive(true);
            _SelectArray.Add(_clickId);
            confirmNumtxt.text = _SelectArray.Count.ToString();
            float _Res = 0;
            float _finalFixedTime = 0;

            // Config row 1 supplies both the per-employee gain multiplier and the minimum time
            // used below.
            BaseNumicalConfigDAO noticalBaseconfigdao = SingleInstance<BaseNumicalConfigDataTool>.Instance.FindById(1);


            // Each skill type of the employee is checked on its own, so an employee with two
            // matching entries adds two saving records.
            for (int i = 0; i < ueDAO[_clickId].types.Length; i++)
            {
                string _type = ueDAO[_clickId].types[i];
                int type = 0;
                // A blank or empty type becomes 0 so it can be compared without parsing; any other
                // text must be an integer or int.Parse throws, in every mode.
                if (string.IsNullOrWhiteSpace(_type) || string.IsNullOrEmpty(_type))
                {
                    type = 0;
                }
                else
                {
                    type = int.Parse(_type);
                }
                if (witchUI == 1)//选择中游和便利店
                {
                    if (type == int.Parse(bfDAO.bonus_type))//如果维修加成类型相符合
                    {
                        // The level gap is clamped to the range -10 to 20 before lookup; for
                        // example employee level 3 on building level 15 gives -12, which becomes
                        // -10.
                        int levelDifference = ueDAO[_clickId].employ_level - BuildLV;//计算员工等级与建筑物等级差
                        if (levelDifference < -10)
                        {
                            levelDifference = -10;
                        }
                        if (levelDifference > 20)
                        {
                            levelDifference = 20;
                        }
                        // Saved seconds equal the gain for that gap times the config multiplier; a
                        // gain of 0.5 and a multiplier of 20 would save 10 seconds.
                        float finalResTimeTis = SingleInstance<BaseFixUpdateDataTool>.Instance.FindByLevelDiff(levelDifference).gain * noticalBaseconfigdao.base_fix_updating_num;


                        CalulateZengJianYi curCala = default(CalulateZengJianYi);
                        curCala.cellId = _clickId;
                        curCala.resTime = finalResTimeTis;
                        _resAddArray.Add(curCala);
                        Debug.Log(string.Format("单人计算的时间:{0}", finalResTimeTis));
                    }
                    else
                    {
                        Debug.Log("员工不符合当前建筑物事件增益");
                    }
                }
                if (witchUI == 2)//升级自身建筑物所增加的  时间
                {
                    // In upgrade mode the scan stops at the first empty type, so later types of
                    // this employee are not checked.
                    if (_type.Equals(""))
                    {
                        break;
                    }
                    // Upgrade mode compares the raw strings, unlike repair mode, which compares
                    // parsed numbers.
                    if (_type.Equals(bpseDAO.baseProDao.special_lvup_gain_type))
                    {
                        int levelDifference = ueDAO[_clickId].employ_level - BuildLV;
                        if (levelDifference < -10)
                        {
                            levelDifference = -10;
                        }
                        if (levelDifference > 20)
                        {
                            levelDifference = 20;
                        }
                        float finalResTimeTis = SingleInstance<BaseFixUpdateDataTool>.Instance.FindByLevelDiff(levelDifference).gain * noticalBaseconfigdao.base_fix_updating_num;

                        CalulateZengJianYi curCala = default(CalulateZengJianYi);
                        curCala.cellId = _clickId;
                        curCala.resTime = finalResTimeTis;
                        _resAddArray.Add(curCala);
                        Debug.Log(string.Format("单人计算的时间:{0}", finalResTimeTis));
                    }
                    else
                    {
                        Debug.Log("员工不符合当前建筑物事件增益");
                    }

                }
            }
            // The sum covers every record still in the buffer, so the estimate reflects the whole
            // chosen team, not just this employee.
            for (int i = 0; i < _resAddArray.Count; i++)
            {
                _Res += _resAddArray[i].resTime;
            }
            if (witchUI == 1)
            {
                _finalFixedTime = bfDAO.fix_time - _Res;
            }
            if (witchUI == 2)
            {
                _finalFixedTime = bpseDAO.baseProDao.levelup_time - _Res;
            }
            // The result never goes below the configured minimum, however much the team saves.
            if (_finalFixedTime <= noticalBaseconfigdao.base_limit_fix_small_num)
            {
                _finalFixedTime = noticalBaseconfigdao.base_limit_fix_small_num;
            }

            // For example 105.4 seconds gives fixMin 1 and fixSec 45, shown as "1分45秒"; under one
            // minute only seconds are shown.
            int fixMin = (int)_finalFixedTime / 60;
            int fixSec = (int)System.Math.Round(_finalFixedTime - fixMin * 60);
            // Tutorial mode ignores the savings and always uses 5 seconds.
            if (witchUI == 3)
            {
                yujiTimeTxt.text = "5秒";
                TextPro_yujiTimeTxtShadow.text = "5秒";
                _finalRes = 5;
            }
            if (witchUI != 3)
            {
                if (fixMin > 0)
                {
                    yujiTimeTxt.text = string.Format("{0}分{1}秒", fixMin, fixSec);
                    TextPro_yujiTimeTxtShadow.text = string.Format("{0}分{1}秒", fixMin, fixSec);

                }
                if (fixMin <= 0)
                {
                    yujiTimeTxt.text = string.Format("{0}秒", fixSec);
                    TextPro_yujiTimeTxtShadow.text = string.Format("{0}秒", fixSec);
                }

                Debug.Log(string.Format("最终计算的时间:{0}  || min:{1}   ||   sec:{2}", _finalFixedTime, fixMin, fixSec));
                _finalRes = _finalFixedTime;
            }
        }
        // Checked even when the click was rejected above; reaching the limit shows the start
        // button and hides the auto-select and ad buttons.
        if (_SelectArray.Count == limitNum)
        {
            StartFixBtn.gameObject.SetActive(true);

            //取消广告和1键选择
            YiJianButton.gameObject.SetActive(false);
            Button_Help.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 取消按钮委派函数
    /// </summary>
    /// <param name="_disCellid"></param>
    /// <param name="_selectPanel"></param>
    private void quxiaoClick(int _disCellid, GameObject _selectPanel)
    {
        // Undoing a selection hides the start button again and brings back the auto-select and ad
        // buttons.
        if (_SelectArray.Count <= limitNum)
        {
            StartFixBtn.gameObject.SetActive(false);

            YiJianButton.gameObject.SetActive(true);
            Button_Help.gameObject.SetActive(true);

            _selectPanel.SetActive(false);
            _SelectArray.Remove(_disCellid);
            // Cancelling removes what the removed staff saved; in repair and upgrade modes the time
            // is then recalculated from the base time and the remaining savings.
            float _Res = _finalRes;
            for (int i = 0; i < _resAddArray.Count; i++)
            {
                if (_resAddArray[i].cellId == _disCellid)
                {
                    _Res += _resAddArray[i].resTime;
                    // After RemoveAt the next entry moves into index i, so i is stepped back to
                    // check that entry too.
                    _resAddArray.RemoveAt(i);
                    i--;
                }

            }
            // For repair and upgrade modes the time is rebuilt from the base time minus the
            // savings still left in the buffer, then floored at the configured minimum.
            if (witchUI == 1 || witchUI == 2)
            {
                float _left = 0;
                for (int i = 0; i < _resAddArray.Count; i++)
                {
                    _left += _resAddArray[i].resTime;
                }
                if (witchUI == 1)
                {
                    _Res = bfDAO.fix_time - _left;
                }
                if (witchUI == 2)
                {
                    _Res = bpseDAO.baseProDao.levelup_time - _left;
                }
                BaseNumicalConfigDAO noticalBaseconfigdao = SingleInstance<BaseNumicalConfigDataTool>.Instance.FindById(1);
                if (_Res <= noticalBaseconfigdao.base_limit_fix_small_num)
                {
                    _Res = noticalBaseconfigdao.base_limit_fix_small_num;
                }
            }
            Debug.Log(string.Format("最终计算的时间:{0}", _Res));
            // Formats the recomputed time as minutes and seconds; if it is under a minute, the
            // base time in seconds is shown instead.
            if (witchUI == 1)
            {
                int fixMin = (int)_Res / 60;
                if (fixMin > 0)
                {
                    int _Sec = (int)_Res - fixMin * 60;
                    string currentFixTimeStr = string.Format("{0}分", fixMin);
                    if (_Sec > 0)
                    {
                        currentFixTimeStr = string.Format("{0}分{1}秒", fixMin, _Sec);
                    }
                    yujiTimeTxt.text = currentFixTimeStr;
                    TextPro_yujiTimeTxtShadow.text = currentFixTimeStr;
                }
                if (fixMin <= 0)
                {
                    yujiTimeTxt.text = bfDAO.fix_time.ToString() + "秒";
                    TextPro_yujiTimeTxtShadow.text = bfDAO.fix_time.ToString() + "秒";
                }
            }
            if (witchUI == 2)
            {

                int fixMin = (int)_Res / 60;
                if (fixMin > 0)
                {
                    int _Sec = (int)_Res - fixMin * 60;
                    string currentFixTimeStr = string.Format("{0}分", fixMin);
                    if (_Sec > 0)
                    {
                        currentFixTimeStr = string.Format("{0}分{1}秒", fixMin, _Sec);
                    }
                    yujiTimeTxt.text = currentFixTimeStr;
                    TextPro_yujiTimeTxtShadow.text = currentFixTimeStr;
                }
                if (fixMin <= 0)
                {
                    yujiTimeTxt.text = bpseDAO.baseProDao.levelup_time.ToString() + "秒";
                    TextPro_yujiTimeTxtShadow.text = bpseDAO.baseProDao.levelup_time.ToString() + "秒";
                }
            }
            // Keeps the recomputed value so StartDispatch uses the time after the removal.
            _finalRes = _Res;
            confirmNumtxt.text = _SelectArray.Count.ToString();
        }
    }

    /// <summary>
    /// 广告打开UI函数
    /// </summary>
    private void OpenAdUI()
    {
        // Goes straight to the reward handler, so pressing the ad button grants the help at once.
        OnAdPlayedOver();
        return;
    }
    /// <summary>
    /// 广告播放完毕,发放奖励
    /// </summary>
    private void OnAdPlayedOver()
    {
        Debug.Log("广告播放完毕,开始发放奖励！");
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().MainUIBGMPlay();
        Normal_Scroll_View.SetActive(false);
        Help_Scroll_View.SetActive(true);
        GameObject TipScroll = Help_Scroll_View.transform.Find("HelpViewport/HelpdispatchScroll").gameObject;

        Transform clone = null;
        // Builds one helper cell per staff slot under the help scroll, typed by the repair bonus
        // or the building's product_type; in tutorial mode the cells are created but not
        // initialised.
        for (int i = 0; i < limitNum; i++)
        {
            clone = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/Help_dispathchscrollCell")).transform;
            SetObjScreenPos(TipScroll, clone);
            HelpDispathchscrollCell dipCell = clone.GetComponent<HelpDispathchscrollCell>();
            if (witchUI == 1)
            {
                dipCell.InitData(int.Parse(bfDAO.bonus_type), 1);
            }
            if (witchUI == 2)
            {
                dipCell.InitData(bpseDAO.baseProDao.product_type, 1);
            }
        }

        // The helper cells fill every slot, so the start button is shown directly with a fixed
        // 5-second time.
        StartFixBtn.gameObject.SetActive(true);
        YiJianButton.gameObject.SetActive(false);
        Button_Help.gameObject.SetActive(false);
        _finalRes = 5;
        yujiTimeTxt.text = "5秒！！";
        TextPro_yujiTimeTxtShadow.text = "5秒！！";
        mainUIstarter.OnAdPlayOver -= OnAdPlayedOver;
        // Turning off the close button keeps the window open after the ad reward, so the player
        // goes on to start the task.
        CloseBtn.interactable = false;
    }

    /// <summary>
    /// Tries the first maxNum cells in list order and selects each one whose dispatchedImg is not
    /// showing; panqianClick still applies the limit and the duplicate check.
    /// </summary>
    public void AutoSelect()
    {
        int maxNum = 0;
        if (witchUI == 1)
        {
            maxNum = bfDAO.limit_employe_num;
        }
        if (witchUI == 2)
        {
            maxNum = bpseDAO.baseProDao.limit_employe_num;
        }
        if (witchUI == 3)
        {
            maxNum = 1;
        }
        int fillTimes = 0;

        for (int i = 0; i < maxNum; i++)
        {
            if (i < maxNum && i < cellSelectList.Count && cellSelectList[i].transform.parent.Find("dispatchedImg").gameObject.activeSelf == false)
            {
                panqianClick(i, cellSelectList[i]);
            }
            else
            {
                fillTimes++;
            }
        }
        // Shows the full-load prompt when no cell was tried; for example with maxNum 2, both first
        // two cells dispatched, or fewer than two cells, gives fillTimes 2.
        if (fillTimes == maxNum)
        {
            EX.ShowPromotBox(this, "当前员工已满负荷，请召唤外援吧！", 2.5f);
        }
    }
    private void CloseUI()
    {
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.EventDispatchWnd);
    }

    /// <summary>
    /// SetParent keeps the world position, so the local position, scale and rotation are reset
    /// after it to seat the cell at the parent's origin.
    /// </summary>
    private void SetObjScreenPos(GameObject _parent, Transform go)
    {
        go.SetParent(_parent.transform);
        go.localPosition = Vector3.zero;
        go.localScale = Vector3.one;
        go.localEulerAngles = Vector3.zero;
    }
}

/// <summary>
/// One time-saving record: the employee's cell index and the seconds that employee's matching skill
/// type removes from the base time.
/// </summary>
public struct CalulateZengJianYi
{
    public int cellId { get; set; }
    public float resTime { get; set; }
}
