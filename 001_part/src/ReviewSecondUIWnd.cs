/*
 * Builds one review stage screen from the BaseReviewPlotDAO of an event. Start caches child
 * objects through Control, passing each field's own name via nameof, so every field name must
 * match a child in the window. InitData then loads the DAO and puts role prefabs under the left,
 * middle or right anchor. ResetOnInit reads that same DAO, so it must run after InitData. It hides
 * function buttons and turns on transition controls according to conversion_type.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ReviewSecondUIWnd : BaseUI
{
    private GameObject BackGroudGroup;
    private GameObject role_pos_L, role_pos_M, role_pos_R;
    private GameObject c_p_1;
    private GameObject c_p_2;
    private GameObject c_p_3;
    //按钮组件
    private GameObject review_info_btn;
    private GameObject clue_search_btn;
    private GameObject stop_pass_btn;
    private GameObject continue_btn;
    private GameObject SelectionBtnGroup;
    private GameObject FinalDecisionGroup;
    private GameObject StageEndBtn;
    private GameObject EndAllBtn;
    private GameObject select_btn_1;
    private GameObject select_btn_2;
    private GameObject select_txt;
    //数据资源
    BaseReviewPlotDAO baseReviewDao;

    /// <summary>
    /// The last three characters of a role's PrefabId are appended to this Resources path.
    /// </summary>
    string role_model_path = "ReviewModel/Role_";


    public override EnumUIType GetUIType()
    {
        return EnumUIType.ReviewSecondUIWnd;
    }

    private void Start()
    {
        mWndObject = gameObject;
        BackGroudGroup = Control("BackGroudGroup");
        role_pos_L = Control(nameof(role_pos_L));
        role_pos_M = Control(nameof(role_pos_M));
        role_pos_R = Control(nameof(role_pos_R));
        c_p_1 = Control(nameof(c_p_1));
        c_p_2 = Control(nameof(c_p_2));
        c_p_3 = Control(nameof(c_p_3));
        review_info_btn = Control(nameof(review_info_btn));
        clue_search_btn = Control(nameof(clue_search_btn));
        stop_pass_btn = Control(nameof(stop_pass_btn));
        continue_btn = Control(nameof(continue_btn));
        SelectionBtnGroup = Control(nameof(SelectionBtnGroup));
        FinalDecisionGroup = Control(nameof(FinalDecisionGroup));
        select_txt = Control(nameof(select_txt));
        StageEndBtn = Control(nameof(StageEndBtn));
        EndAllBtn = Control(nameof(EndAllBtn));
        select_btn_1 = Control(nameof(select_btn_1));
        select_btn_2 = Control(nameof(select_btn_2));
    }
    public void InitData(int _eventId)
    {
        //读取数据表
        baseReviewDao = SingleInstance<BaseReviewPlotDataTool>.Instance.FindByEventId(_eventId);

        if (baseReviewDao.roleData != null && baseReviewDao.roleData.Count > 0)
        {
            for (int a = 0; a < baseReviewDao.roleData.Count; a++)
            {
                // For example, a PrefabId ending in "123" loads "ReviewModel/Role_123". An id
                // shorter than three characters makes Substring throw.
                string rolenum = baseReviewDao.roleData[a].PrefabId.Substring(baseReviewDao.roleData[a].PrefabId.Length - 3);
                string rolepath = role_model_path + rolenum;

                // Only the final character of Position is used; roles whose position ends in
                // anything other than L, M or R are not shown.
                string position = baseReviewDao.roleData[a].Position.Substring(baseReviewDao.roleData[a].Position.Length - 1);
                if (position.Equals("L"))
                {
                    GameObject RolePicture = Instantiate(Resources.Load<GameObject>(rolepath));
                    // Passing false to SetParent keeps the prefab's local layout relative to the
                    // anchor.
                    RolePicture.transform.SetParent(role_pos_L.transform, false);
                }
                if (position.Equals("M"))
                {
                    GameObject RolePicture = Instantiate(Resources.Load<GameObject>(rolepath));
                    RolePicture.transform.SetParent(role_pos_M.transform, false);
                }
                if (position.Equals("R"))
                {
                    GameObject RolePicture = Instantiate(Resources.Load<GameObject>(rolepath));
                    RolePicture.transform.SetParent(role_pos_R.transform, false);
                }
            }
        }
    }
    public void ResetOnInit()
    {
        //可见按钮
        if (baseReviewDao.functionVisibleBtn.Button1 == 0)
        { review_info_btn.SetActive(false); }
        // A flag of 0 hides a button, and any other value leaves it as it is; this method never
        // re-enables either button.
        if (baseReviewDao.functionVisibleBtn.Button2 == 0)
        { clue_search_btn.SetActive(false); }
        //转化模块
        if (baseReviewDao.baseReviewPlot.conversion_type == 1)
        {
            continue_btn.SetActive(true);
        }
        // Type 2 labels the two choices from Parameters[0] and [1]. Each listener reads
        // baseReviewDao only when clicked, so it uses whatever DAO is loaded at that moment.
        if (baseReviewDao.baseReviewPlot.conversion_type == 2)
        {
            SelectionBtnGroup.SetActive(true);
            select_btn_1.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[0];
            select_btn_2.GetComponentInChildren<Text>().text = baseReviewDao.btnParmeterData.Parameters[1];
            select_btn_1.GetComponent<Button>().onClick.AddListener(() =>
            {
                OnSelectBtn1Click(baseReviewDao.btnResult.resultArray[0], baseReviewDao.btnRewardDatas[0]);
            });
            select_btn_2.GetComponent<Button>().onClick.AddListener(() =>
            {
                OnSelectBtn2Click(baseReviewDao.btnResult.resultArray[1], baseReviewDao.btnRewardDatas[1]);
            });
        }
        if (baseReviewDao.baseReviewPlot.conversion_type == 3)
        {
            FinalDecisionGroup.SetActive(true);
        }
        if (baseReviewDao.baseReviewPlot.conversion_type == 4)
        {
            StageEndBtn.SetActive(true);
        }
        // Type 5 shows the selection group without setting labels or adding listeners, unlike type
        // 2.
        if (baseReviewDao.baseReviewPlot.conversion_type == 5)
        {
            SelectionBtnGroup.SetActive(true);
            StageEndBtn.SetActive(true);
        }
        if (baseReviewDao.baseReviewPlot.conversion_type == 6)
        {
            FinalDecisionGroup.SetActive(true);
        }
        if (baseReviewDao.baseReviewPlot.conversion_type == 7)
        {
            EndAllBtn.SetActive(true);
        }
        // The method only activates controls and never deactivates them. Calling it again after
        // loading a DAO with a different conversion_type leaves the earlier controls visible too.
        if (baseReviewDao.baseReviewPlot.conversion_type == 8)
        {
            FinalDecisionGroup.SetActive(true);
            continue_btn.SetActive(true);
        }
    }
    public void OnSelectBtn1Click(string _eventID, BtnRewardData _reward)
    {
    }
    public void OnSelectBtn2Click(string _res2, BtnRewardData _reward)
    {
    }
}
