/*
 * Controls one employee slot of a department. The slot is locked, waiting for an ad unlock, open,
 * or holding a dispatched employee, and _curState tracks which. The owner sets CurrentPid, IndexId
 * and the flag properties, then calls InitData, which picks the state from those flags and from
 * the mission record stored under the slot's lanwei key. Clicks branch on _curState: open or
 * filled slots open the employee pick window, and ad slots unlock through OnAdPlayedOver.
 * GetDisPathEmployeId stores a chosen employee in PlayerPrefs and the mission record, then spawns
 * the role on the map.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 部门可派遣员工单元格
/// </summary>
public class DepartmentChoseEmoployeCell : MonoBehaviour
{
    //	当前pid（物理环境id）
    private int currentPId;
    //	要解锁的这个格子的id
    private int indexId;

    //=0不可点击 1 可点击 
    private int unLock;
    // =1需要广告解锁
    private int needAdUnlock;
    // =1 需要解锁公司
    private int locked;
    private int didADClick;

    private Button _btn;
    private BtnState _curState;
    private Image EmployeeIcon;
    public UserEmployerDAO employerDAO;
    private MainUIWnd mainui;
    private GameObject emploey_uppart_Circle;
    private TinyGameEventType _curEvent;
    private const string IconPath = "Texture/RoleIconImage/";
    /// <summary>
    /// Slot key built in InitData from the decimal digits of currentPId followed by those of
    /// indexId. It is used to find and store this slot's mission record.
    /// </summary>
    private int curLanwei;
    private BaseMapmissionCompanyCubicleDAO _curBmccDAO;
    private int isLock;

    /// <summary>
    /// 当前pid（物理环境id）
    /// </summary>
    public int CurrentPid
    {
        get { return currentPId; }
        set { currentPId = value; }
    }

    /// <summary>
    /// 要解锁的这个格子的id
    /// </summary>
    public int IndexId
    {
        get { return indexId; }
        set { indexId = value; }
    }
    private int dispathEmployeId;

    /// <summary>
    /// (手动赋值   userEmployeeId
    /// 如果未解锁,   =-1
    /// 如果解锁未分配,=0
    /// 如果分配了员工,就等于那个员工id
    /// 
    /// 数据库  派遣员工字段
    /// </summary>
    /// 
    public int DispathEmployeId
    {
        get { return dispathEmployeId; }
        set { dispathEmployeId = value; }
    }
    public int DidADClick
    {
        get { return didADClick; }
        set { didADClick = value; }
    }
    //	=0不可点击 1 可点击 
    public int UnLock
    {
        get { return unLock; }
        set { unLock = value; }
    }

    //	=1需要广告解锁
    public int NeedAdUnlock
    {
        get { return needAdUnlock; }
        set { needAdUnlock = value; }
    }
    //	=1 需要解锁公司
    public int Locked
    {
        get { return locked; }
        set { locked = value; }
    }

    private void Awake()
    {
        _btn = GetComponent<Button>();

        EmployeeIcon = transform.Find("Scale/Mask/EmployGroup/EmployeeIcon").GetComponent<Image>();
        _btn.onClick.AddListener(ClickMySelf);
    }

    public void InitData(TinyGameEventType _curEventType, MainUIWnd _mainui, GameObject _upPartCircle)
    {
        mainui = _mainui;
        emploey_uppart_Circle = _upPartCircle;
        _curEvent = _curEventType;
        // Example: currentPId 3 and indexId 12 give "312", which parses to 312. If the combined
        // digits exceed the int range, int.Parse throws.
        string curLanweiString = string.Format("{0}{1}", currentPId, indexId);
        curLanwei = int.Parse(curLanweiString);
        Debug.Log("lanwei : " + curLanwei);
        UserMapMissionRecordDAO _curUmrDAO = SingleInstance<UserMapMissionRecordDataTool>.Instance.FindByLanWei(curLanwei);



        // Key "pid_index", for example "3_12". PlayerPrefs returns 0 when the key was never saved.
        dispathEmployeId = PlayerPrefs.GetInt($"{CurrentPid}_{IndexId}");
        Debug.Log($"index:{IndexId}      _curEvent:{_curEvent} ");
        // The four checks run in order and each one overwrites _curState. When several flags are
        // set, the last match wins: locked beats ad unlock, which beats the record-based states.
        if (UnLock == 1 && _curUmrDAO.id > 0)
        {
            transform.Find("Scale/Mask/EmployGroup").gameObject.SetActive(true);
            employerDAO = SingleInstance<UserEmployerDataTool>.Instance.FindEmployeById(_curUmrDAO.user_employe_id);
            var sp = Resources.Load<Sprite>(IconPath + employerDAO.icon);
            EmployeeIcon.sprite = sp;
            transform.Find("Scale/Mask/EmployGroup/Text").GetComponent<Text>().text = employerDAO.employ_name;
            emploey_uppart_Circle.transform.Find("EmployeeIcon_Base/Mask/EmployeeIcon_Circle").GetComponent<Image>().sprite = sp;
            _curState = BtnState.EmployeActive;

        }

        // An unlocked slot with no saved record (id 0) shows the add prompt and hides the ad and
        // employee groups.
        if (UnLock == 1 && _curUmrDAO.id == 0)
        {

            if (transform.Find("Scale/Mask/ADUnlock").gameObject.activeSelf)
            {
                transform.Find("Scale/Mask/ADUnlock").gameObject.SetActive(false);
            }
            if (transform.Find("Scale/Mask/EmployGroup").gameObject.activeSelf)
            {
                transform.Find("Scale/Mask/EmployGroup").gameObject.SetActive(false);
            }
            transform.Find("Scale/Mask/AddGroup").gameObject.SetActive(true);
            emploey_uppart_Circle.SetActive(false);
            _curState = BtnState.JobOpenActive;
        }
        if (needAdUnlock == 1)
        {
            if (transform.Find("Scale/Mask/LockGroup").gameObject.activeSelf)
            {
                transform.Find("Scale/Mask/LockGroup").gameObject.SetActive(false);
            }
            transform.Find("Scale/Mask/ADUnlock").gameObject.SetActive(true);
            emploey_uppart_Circle.SetActive(false);
            _curState = BtnState.ADActive;
        }
        if (locked == 1)
        {

            transform.Find("Scale/Mask/LockGroup").gameObject.SetActive(true);
            emploey_uppart_Circle.SetActive(false);

            _curState = BtnState.LockActive;
        }

    }
    //被环下来
    public void OnEmployeHuanxia()
    {
        // Destroys the first child of bornpoint under the object tagged BigMap, then shows the add
        // prompt again in the open state.
        Destroy(GameObject.FindGameObjectWithTag("BigMap").transform.Find("bornpoint").GetChild(0).gameObject);

        transform.Find("Scale/Mask/EmployGroup").gameObject.SetActive(false);
        transform.Find("Scale/Mask/AddGroup").gameObject.SetActive(true);
        emploey_uppart_Circle.SetActive(false);
        _curState = BtnState.JobOpenActive;
    }
    public void GetDisPathEmployeId(UserEmployerDAO ueDAO)
    {
        transform.Find("Scale/Mask/AddGroup").gameObject.SetActive(false);
        transform.Find("Scale/Mask/EmployGroup").gameObject.SetActive(true);
        Debug.Log("被派遣捡垃圾的是:" + ueDAO.employ_name);
        // Fetched before anything is written, so it tells whether this slot already had a record.
        UserMapMissionRecordDAO _curUmrDAO = SingleInstance<UserMapMissionRecordDataTool>.Instance.FindByLanWei(curLanwei);
        employerDAO = ueDAO;
        var sp = Resources.Load<Sprite>(IconPath + employerDAO.icon);
        EmployeeIcon.sprite = sp;
        transform.Find("Scale/Mask/EmployGroup/Text").GetComponent<Text>().text = employerDAO.employ_name;
        emploey_uppart_Circle.SetActive(true);
        emploey_uppart_Circle.transform.Find("EmployeeIcon_Base/Mask/EmployeeIcon_Circle").GetComponent<Image>().sprite = sp;
        Debug.Log($"need.save:   {CurrentPid}_{IndexId}   -->   employerDAO.id:{employerDAO.id}");
        // Saved under the same key that InitData reads back into dispathEmployeId.
        PlayerPrefs.SetInt($"{CurrentPid}_{IndexId}", employerDAO.id);
        BaseEmployerDAO _curBeDAO = SingleInstance<BaseEmployerDataTool>.Instance.FindByEmployeName(employerDAO.employ_name);
        UserMapMissionRecordDAO umrDAO = new UserMapMissionRecordDAO();
        umrDAO.mapMissionType = (int)_curEvent;
        umrDAO.prefabAnimName = _curBeDAO.prefab_animation_name;
        umrDAO.user_employe_name = _curBeDAO.employ_name;
        umrDAO.lanwei = curLanwei;
        umrDAO.user_employe_id = employerDAO.id;
        // An existing record is updated in place and the first child of bornpoint is destroyed;
        // otherwise a new record is inserted. RoleBornOnMap runs on both paths.
        if (_curUmrDAO != null && _curUmrDAO.id != 0)
        {
            SingleInstance<UserMapMissionRecordDataTool>.Instance.UpdateRecordByLanWei(curLanwei, umrDAO);
            Destroy(GameObject.FindGameObjectWithTag("BigMap").transform.Find("bornpoint").GetChild(0).gameObject);

        }
        else
        {
            SingleInstance<UserMapMissionRecordDataTool>.Instance.Insert(umrDAO);
        }
        mainui.SetDepartmentRedDotFalse();
        mainui.RoleBornOnMap(_curBeDAO, _curEvent);
        _curState = BtnState.EmployeActive;
    }
    //点击我自己
    public void ClickMySelf()
    {
        //调出部门员工选择界面
        if (_curState == BtnState.JobOpenActive || _curState == BtnState.EmployeActive)
        {
            // The pick window is found by its clone name right after opening. It receives this
            // cell's GameObject and the current state.
            Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.Department_EmployeePickWin, 2);
            GameObject.Find("Department_EmployeePickWin(Clone)").GetComponent<Department_EmployeePickWin>().InitData(gameObject, _curState);
        }
        if (_curState == BtnState.ADActive)
        {
            // The ad state unlocks immediately through OnAdPlayedOver.
            OnAdPlayedOver();

        }
        if (_curState == BtnState.LockActive)
        {
            //需要解锁公司
            Debug.Log("需要等到公司解锁");
        }
    }


    /// <summary>
    /// 广告看完目的  解锁  一个员工的格子
    /// 
    /// 1.部门员工分配表  的未解冻变为已解冻的
    /// </summary>
    public void OnAdPlayedOver()
    {
        //广告观看成功
        SingleInstance<UserMapMissionPartmentDataTool>.Instance.UpdateUnlockNumByPartmentId(CurrentPid);
        // Clearing both flags stops a later InitData on this object from putting the slot back
        // into the ad or locked state.
        NeedAdUnlock = 0;
        Locked = 0;

        transform.Find("Scale/Mask/ADUnlock").gameObject.SetActive(false);
        transform.Find("Scale/Mask/AddGroup").gameObject.SetActive(true);
        _curState = BtnState.JobOpenActive;
        // The main window is refreshed only after the unlock count is updated and this cell has
        // switched to the open state.
        mainui.RefreshPartment();
        mainui.MainUIBGMPlay();
    }
}

/// <summary>
/// Click behavior of a slot, set by InitData and the action methods. ADActive unlocks the slot,
/// EmployeActive and JobOpenActive open the pick window, and LockActive only logs.
/// </summary>
public enum BtnState
{
    ADActive,
    EmployeActive,
    JobOpenActive,
    LockActive,
}
