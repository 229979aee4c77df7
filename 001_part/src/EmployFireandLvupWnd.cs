/*
 * A popup window that shows one hired employee's level, rating icon, slogan, portrait, next
 * upgrade cost and up to four skill slots, and lets the player upgrade or fire that employee.
 * Awake finds the child controls and wires the three buttons, and InitData must then be called
 * with the employee record, because both click handlers read curUEDao, which only InitData sets.
 * InitData looks up the base employee record and the cost for the current level, hides the slots
 * beyond the employee's own skill count, and unlocks the slots whose level thresholds are reached.
 * Upgrading spends gold, saves the new level and refreshes the main UI. Firing deletes the
 * employee's records and map roles, then reopens the staff list and closes the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public class EmployFireandLvupWnd : BaseUI {
    /// <summary>
    /// fireBtn员工解雇
    /// ELvUpBtn员工升级
    /// closeBtn关闭按钮
    /// </summary>
    private Button fireBtn, ELvUpBtn, CloseBtn;   // 解雇,升级,关闭
                                                  /// <summary>
                                                  /// 对应的employee数据
                                                  /// </summary>
    private UserEmployerDAO curUEDao;
    /// <summary>
    /// 升级需要付的钱
    /// </summary>
    private TextMeshProUGUI Text_HireMoney;
    /// <summary>
    /// 员工评级图片
    /// </summary>
    private Image eTypeTxt;
    /// <summary>
    ///  员工头像
    /// </summary>
    private Image headimg;
    /// <summary>
    /// 员工介绍文本
    /// </summary>
    private Text detialTxt;
    /// <summary>
    /// 员工等级文本
    /// </summary>
    private Text lvTxt;
    /// <summary>
    /// 技能栏位
    /// </summary>
    private GameObject WorkerSkill1, WorkerSkill2,WorkerSkill3,WorkerSkill4;
    /// <summary>
    /// 图片路径
    /// </summary>
    private const string IconPath = "Texture/RoleIconImage/";

    /// <summary>
    /// Found by tag in Awake and used after each change to refresh currency, the main quest, the
    /// department red dot and the staff list.
    /// </summary>
    private 	MainUIWnd _mainUI;
    /// <summary>
    /// 星级到UI图片路径的映射
    /// </summary>
    Dictionary<int, string> ratingToSpritePath = new Dictionary<int, string> {
        { 4, "Texture/UiImage/MainUI/Icon/S"},
        { 3, "Texture/UiImage/MainUI/Icon/A"},
        { 2, "Texture/UiImage/MainUI/Icon/B"},
        { 1, "Texture/UiImage/MainUI/Icon/C"}
    };
    /// <summary>
    ///技能类型到UI图片的映射
    /// </summary>
    Dictionary<int, string> specTypeImgPath = new Dictionary<int, string> {
        { 4, "Texture/UiImage/MainUI/Icon/FixWater"},
        { 3, "Texture/UiImage/MainUI/Icon/FixElectric"},
        { 2, "Texture/UiImage/MainUI/Icon/FixBuild"},
        { 1, "Texture/UiImage/MainUI/Icon/FixBug"}
    };

    /// <summary>
    /// Holds the slots in the order WorkerSkill1 to WorkerSkill4, so index i in InitData pairs slot
    /// i with the i-th base skill type and unlock threshold.
    /// </summary>
    List<GameObject> _spTypeImgList;
    public override EnumUIType GetUIType() {
        return EnumUIType.EmployFireandLvupWnd;
    }

    void Awake() {
        mWndObject = this.gameObject;
        fireBtn = Control("FireBtn").GetComponent<Button>();
        ELvUpBtn = Control("ELvUpBtn").GetComponent<Button>();
        CloseBtn = Control("Closebtn").GetComponent<Button>();
        Text_HireMoney = Control("Text_HireMoney").GetComponent<TextMeshProUGUI>();
        lvTxt = Control("lvTxt").GetComponent<Text>();
        eTypeTxt = Control("eTypeTxt").GetComponent<Image>();
        detialTxt = Control("detialTxt").GetComponent<Text>();
        headimg = Control("headimg").GetComponent<Image>();
        _spTypeImgList = new List<GameObject>();
        WorkerSkill1 = Control("WorkerSkill1");
        _spTypeImgList.Add(WorkerSkill1);
        WorkerSkill2 = Control("WorkerSkill2");
        _spTypeImgList.Add(WorkerSkill2);
        WorkerSkill3 = Control("WorkerSkill3");
        _spTypeImgList.Add(WorkerSkill3);
        WorkerSkill4 = Control("WorkerSkill4");
        _spTypeImgList.Add(WorkerSkill4);
        // The tagged main UI must already exist when this window wakes: FindGameObjectWithTag
        // returns null otherwise, and the GetComponent call then throws.
        _mainUI = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        ELvUpBtn.onClick.AddListener(emLvupClick);
        fireBtn.onClick.AddListener(fireEmpClick);
        CloseBtn.onClick.AddListener(CloseUI);

    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="_ueDAO"></param>
    public void InitData(UserEmployerDAO _ueDAO) {
        //查询BaseEmployer 并更新对应字段
        BaseEmployerDAO baDao = SingleInstance<BaseEmployerDataTool>.Instance.FindByEmployeName(_ueDAO.employ_name);
        // The cost comes from the current level, the same lookup emLvupClick charges, so the label
        // shows the price of the next upgrade.
        int _emllvUPmoney = SingleInstance<BaseEmployeConfigDataTool>.Instance.FindByLevel(_ueDAO.employ_level);
        curUEDao = _ueDAO;
        Text_HireMoney.text = _emllvUPmoney.ToString();
        lvTxt.text = string.Format("LV.{0}", _ueDAO.employ_level);
        // Indexing the map throws KeyNotFoundException for a rating outside 1 to 4.
        string path = ratingToSpritePath[_ueDAO.employ_rating];
        eTypeTxt.sprite = Resources.Load<Sprite>(path);
        detialTxt.text = _ueDAO.slogan;
        headimg.sprite = Resources.Load<Sprite>(IconPath + baDao.icon);

        // The employee's own skill list only decides how many slots stay visible, while the base
        // record's two lists give each slot its unlock level and skill type by index.
        List<string> _uType = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(_ueDAO.special_type);
        List<string> _bUnlocklvList = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(baDao.unlock_lv);
        List<string> _bType = SingleInstance<BaseEmployerDataTool>.Instance.ParseStringData(baDao.special_type);


        // Only the slots beyond the employee's own skill count are hidden. The four branches
        // differ only in how many they hide, and a count of 0 or above 4 changes no slot.
        if (_uType.Count == 1)    //特长类型1个
        {
            WorkerSkill2.SetActive(false);
            WorkerSkill3.SetActive(false);
            WorkerSkill4.SetActive(false);

            // The unlocked count comes from the base thresholds alone, and both _bType and
            // _spTypeImgList are indexed up to it, so _bType needs at least that many entries and
            // the count must not pass 4.
            int _objCount = DecideObjState(_bUnlocklvList, _ueDAO.employ_level);
            for (int i = 0; i < _objCount; i++) {
                ChangeObjActiveState(_spTypeImgList[i]);
                // Example: with base types "1,3" and thresholds "1,5" at level 5, slot 0 gets the
                // FixBug icon and slot 1 the FixElectric icon.
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(_bType[i]));
            }
        }
        if (_uType.Count == 2)   // 特长类型2个
        {
            WorkerSkill3.SetActive(false);
            WorkerSkill4.SetActive(false);

            int _objCount = DecideObjState(_bUnlocklvList, _ueDAO.employ_level);
            for (int i = 0; i < _objCount; i++) {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(_bType[i]));
            }
        }
        if (_uType.Count == 4)   // 特长类型4个
        {
            int _objCount = DecideObjState(_bUnlocklvList, _ueDAO.employ_level);
            for (int i = 0; i < _objCount; i++) {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(_bType[i]));
            }
        }
        if (_uType.Count == 3)   // 特长类型3个
        {
            WorkerSkill4.SetActive(false);

            int _objCount = DecideObjState(_bUnlocklvList, _ueDAO.employ_level);
            for (int i = 0; i < _objCount; i++) {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(_bType[i]));
            }
        }

    }
    /// <summary>
    /// 技能栏换图
    /// </summary>
    /// <param name="_parent"></param>
    /// <param name="_type"></param>
    void ChangeSPTypeImg(GameObject _parent, int _type) {
        // Skill types outside 1 to 4 have no entry and throw here.
        string path = specTypeImgPath[_type];
        _parent.transform.Find("Image_SkillIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>(path);
    }
    /// <summary>
    /// 特长的状态，因为特长由等级加之开启
    /// </summary>
    int DecideObjState(List<string> _baseList, int lv) {
        // Every met threshold adds one wherever it sits in the list, so the count marks a leading
        // run of slots only when the thresholds are in ascending order.
        int _count = 0;
        for (int i = 0; i < _baseList.Count; i++) {
            // A slot unlocks once the level reaches its threshold. With thresholds
            // "1,5,10" at level 5, the first two count, so this returns 2.
            if (lv >= int.Parse(_baseList[i])) {
                _count++;
            }
        }
        return _count;
    }
    /// <summary>
    /// 换已开启特长的界面
    /// </summary>
    /// <param name="_parent"></param>
    void ChangeObjActiveState(GameObject _parent) {
        // Swaps a slot from its locked look to its unlocked look. Each named child must exist
        // under the slot, or Find returns null and the call throws.
        _parent.transform.Find("Image_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Text_UnlockLevel").gameObject.SetActive(false);
        _parent.transform.Find("Text_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Test_Skill").gameObject.SetActive(true);
        _parent.transform.Find("Image_SkillIcon").gameObject.SetActive(true);
    }
    #region btn

    /// <summary>
    /// 点击员工升级
    /// </summary>
    void emLvupClick() {
        //按员工的等级查询升级费用
        int _emllvUPmoney = SingleInstance<BaseEmployeConfigDataTool>.Instance.FindByLevel(curUEDao.employ_level);
        Debug.Log(string.Format("emLvupClick   :  {0}", _emllvUPmoney));
        // The upgrade goes ahead when gold is at least the cost, so equal gold leaves exactly
        // zero.
        if (TimeManageController.Instance.CurrentUserData.user_gold >= _emllvUPmoney) {
            // The new level is saved by employee name, but curUEDao keeps the old level until it
            // is fetched again below, which is why the label adds 1 itself.
            SingleInstance<UserEmployerDataTool>.Instance.UpdateEmployeLvup(curUEDao.employ_level + 1, curUEDao.employ_name);
            TimeManageController.Instance.CurrentUserData.user_gold -= _emllvUPmoney;
            lvTxt.text = string.Format("LV.{0}", curUEDao.employ_level + 1);
            // Gold is deducted before this refresh so the currency display shows the new balance.
            _mainUI.RefreshCurrency();
            Debug.Log(string.Format("user.gold:{0}", TimeManageController.Instance.CurrentUserData.user_gold));
            //升级一次员工算一次任务
            SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum((int)QuestGoalType.CompleteNumByType, (int)QuestEnum.UpgradeEmploy);
            //更新主线任务
            _mainUI.RefreshMainQuest();
            //更新一次员工的数据
            curUEDao = SingleInstance<UserEmployerDataTool>.Instance.FindEmployeById(curUEDao.id);
            // After the fetch by id, curUEDao holds the new level. Example: an employee at level 3
            // is charged the level-3 cost, shows LV.4, and this label now shows the level-4 cost.
            Text_HireMoney.text = SingleInstance<BaseEmployeConfigDataTool>.Instance.FindByLevel(curUEDao.employ_level).ToString();


            // Needs an Animator on this same object that has a "LvUP" trigger.
            GetComponent<Animator>().SetTrigger("LvUP");

        }
        else {
            // With too little gold nothing changes: no data, gold or labels, and only a prompt
            // shows for 2.5 seconds.
            EX.ShowPromotBox(this, "员工升级的钱不够啦", 2.5f);
        }

    }
    /// <summary>
    /// 点击员工解雇
    /// </summary>
    void fireEmpClick() {
        // Both deletions are keyed on employ_name, not on the record id used elsewhere in this
        // class.
        SingleInstance<UserEmployerDataTool>.Instance.DeleteEmployeOnUser(curUEDao.employ_name);
        SingleInstance<UserMapMissionRecordDataTool>.Instance.DeleteByPrefabAnimName(curUEDao.employ_name);
        // This removes the roles under the map's bornpoint that wear this employee's prefab
        // animation, the skin his map mission records spawn him with.
        string prefabAnimName = SingleInstance<BaseEmployerDataTool>.Instance.FindByEmployeName(curUEDao.employ_name).prefab_animation_name;
        // Needs an object tagged "BigMap" with a child named "bornpoint". GetComponentsInChildren
        // also searches deeper descendants, not just direct children.
        foreach (CitizenTinyGameRole role in GameObject.FindGameObjectWithTag("BigMap").transform.Find("bornpoint").GetComponentsInChildren<CitizenTinyGameRole>())
        {
            if (role.PrefabName == prefabAnimName)
            {
                // Destroy removes each matching role at the end of the frame, so changing the
                // scene during the loop does not disturb it.
                Destroy(role.gameObject);
            }
        }
        _mainUI.SetDepartmentReddot();
        _mainUI.ResetAndOpenYuangong();
        // The main UI is refreshed before this window closes, since these calls go through the
        // _mainUI reference this window holds.
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.EmployFireandLvupWnd);
    }
    /// <summary>
    /// The close button follows the same reopen-then-close order as firing, but deletes nothing.
    /// </summary>
    void CloseUI() {
        _mainUI.ResetAndOpenYuangong();
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.EmployFireandLvupWnd);
    }
    #endregion
}
