/*
 * Employee picker for a department slot. Awake starts filling the scroll list with employees that
 * have no map assignment, and InitData binds the slot cell that opened the window. Picking an
 * employee hands it to that cell and closes the picker. Removing the current employee deletes its
 * map mission record, rebuilds the list and refreshes the department red dot. InitData must run
 * before any list click or removal, since both call into the stored cell.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Department_EmployeePickWin : BaseUI
{
    List<Transform> yuangongCells = new List<Transform>();
    GameObject employescroll;
    GameObject closeBtn;
    GameObject HireemployescrollCell;
    DepartmentChoseEmoployeCell dceCell;
    GameObject GenericBtn_Normal;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.Department_EmployeePickWin;
    }
    private void Awake()
    {
        mWndObject = gameObject;
        employescroll = Control("employescroll");
        closeBtn = Control("closeBtn");
        HireemployescrollCell = Control("HireemployescrollCell");
        GenericBtn_Normal = Control("GenericBtn_Normal");
        closeBtn.GetComponent<Button>().onClick.AddListener(CloseUI);
        // StartCoroutine runs the coroutine up to its first yield right here, so at most one cell
        // exists before InitData is called.
        StartCoroutine(InitEmployeScrollData());
    }

    /// <summary>
    /// EmployeActive shows the current employee with a remove button; JobOpenActive hides both,
    /// leaving only the list of free employees.
    /// </summary>
    public void InitData(GameObject _dcell,BtnState _curState)
    {
        dceCell = _dcell.GetComponent<DepartmentChoseEmoployeCell>();

     
        if(_curState == BtnState.EmployeActive)
        {

            employescrollCell _emCell = HireemployescrollCell.GetComponent<employescrollCell>();
            // The current employee is found by the name on the slot's record, and the removal
            // handler captures that name.
            UserEmployerDAO ueDAO = SingleInstance<UserEmployerDataTool>.Instance.FindEmployeByName(dceCell.employerDAO.employ_name);
            _emCell.Init(0, ueDAO);

            GenericBtn_Normal.GetComponent<Button>().onClick.AddListener(() => { HuanXiaYuanGong(ueDAO.employ_name); });
        }
        if(_curState  == BtnState.JobOpenActive)
        {
            HireemployescrollCell.gameObject.SetActive(false);
            GenericBtn_Normal.gameObject.SetActive(false);
        }

    }

    private void HuanXiaYuanGong(string _ueName)
    {
        Debug.Log("换下的员工:" +_ueName);
        // The list is rebuilt right after the delete, so the not-on-map query runs again against
        // the updated records.
        SingleInstance<UserMapMissionRecordDataTool>.Instance.DeleteByPrefabAnimName(_ueName);
        HireemployescrollCell.gameObject.SetActive(false);
        StartCoroutine(InitEmployeScrollData());
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().SetDepartmentReddot();
        dceCell.OnEmployeHuanxia();
    }

    /// <summary>
    /// 创建员工滚动块
    /// </summary>
    /// <returns></returns>
    IEnumerator InitEmployeScrollData()
    {
        Transform yuangongCell = null;
        // Cells from an earlier build are destroyed and the list cleared first, so a rebuild does
        // not duplicate entries.
        if (yuangongCells.Count > 0)
        {
            for (int i = 0; i < yuangongCells.Count; i++)
            {
                Destroy(yuangongCells[i].gameObject);
            }
            yuangongCells.Clear();
        }
        int count = TimeManageController.Instance.CurrentUserData.user_community_num;
        List<UserEmployerDAO> _ueArray = SingleInstance<UserEmployerDataTool>.Instance.FindUserEmployeNotOnMap();

        for (int i = 0; i < _ueArray.Count; i++)
        {
            if (i < _ueArray.Count)
            {
                yuangongCell = Instantiate(Resources.Load<GameObject>("UIPrefab/ScrollCell/employescrollCell")).transform;
                SetObjScreenPos(employescroll, yuangongCell);

                employescrollCell _em = yuangongCell.GetComponent<employescrollCell>();
                _em.Init(i, _ueArray[i]);
                _em.Employlick += onEmployScrollClick;
                yuangongCells.Add(yuangongCell);
            }
            // Yielding after each cell spreads creation across frames, one cell per frame.
            yield return yuangongCell;
        }

    }

    /// <summary>
    /// Passes the chosen employee record to the stored slot cell, then closes the picker.
    /// </summary>
    public void onEmployScrollClick( int _id, UserEmployerDAO ueDAO)
    {
        UserMapMissionRecordDAO umrDAO = SingleInstance<UserMapMissionRecordDataTool>.Instance.FindByName(ueDAO.employ_name);

        dceCell.GetDisPathEmployeId(ueDAO);

        CloseUI();
        
    }

    public void CloseUI()
    {
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.Department_EmployeePickWin);
    }


    //提取代码片段生成viewcell的方法
    private void SetObjScreenPos(GameObject _parent, Transform go)
    {
        // SetParent without false keeps the world transform, so local position, scale and rotation
        // are reset afterwards to put the cell at the parent's origin.
        go.SetParent(_parent.transform);
        go.localPosition = Vector3.zero;
        go.localScale = Vector3.one;
        go.localEulerAngles = Vector3.zero;
    }
}
