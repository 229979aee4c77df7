/*
 * A test panel for one building. InidData stores the building id and loads its production units.
 * The pick button collects coins from every unit's handler, and the other button restarts game
 * time and closes the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TestTimePeause : BaseUI
{
    private Button Button;
    private Button OnPickBtn;
    /// <summary>
    /// 当前选中大楼的game——object
    /// </summary>
    private GameObject CurComm; //当前大楼的GAMEOBJECT
    private GameObject OnDayResultTxt;
    private ProductionUnitClickHandler pucHandler;

    /// <summary>
    /// 当前大楼生产单元数组
    /// </summary>
    private List<UserProdutionunitDAO> upDAO;
    private int curComm;
    private int totalUR;


    public override EnumUIType GetUIType()
    {
        return EnumUIType.TestTimePeause;
    }

    protected override void OnAwake()
    {
        mWndObject = gameObject;
        Button = Control("Button").GetComponent<Button>();
        Button.onClick.AddListener(dosomething);
        OnPickBtn = Control("OnPickBtn").GetComponent<Button>();
        OnPickBtn.onClick.AddListener(OnPickAll);
        OnDayResultTxt = Control("OnDayResultTxt");
    }

    //全部捡取
    public void OnPickAll()
    {
        // upDAO is set only by InidData, so that must run before this. Each unit's control is
        // named map_{building}_{build number}, for example map_2_5.
        for (int a = 0; a < upDAO.Count; a++)
        {
            pucHandler = Control(string.Format("map_{0}_{1}", curComm, upDAO[a].commmunity_build_num)).GetComponent<ProductionUnitClickHandler>();
            pucHandler.CollectALLCoin();
        }
    }

    public void InidData(int _curCommid)
    {

        curComm = _curCommid;
        //获取当前大楼的生产单元数组
        upDAO = SingleInstance<UserProductionunitDataTool>.Instance.FindByCommId(_curCommid);
        string text = string.Format("您还有{0}个审核任务没做！赶紧他妈的做啊！",totalUR);
        OnDayResultTxt.GetComponent<UnityEngine.UI.Text>().text = text;


    }
    private void dosomething()
    {
        //设置时间服务器的时间
        TimeManageController.Instance.GameTimeReStart();
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.TestTimePeause);
    }





}
