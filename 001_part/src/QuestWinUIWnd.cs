/*
 * Shows the latest unclaimed main quest in a window with its name, a progress bar and one action
 * button. Start looks up the child controls through Control, wires the close button and then calls
 * InitData. InitData asks MainQuestTotalDataTool for the quest and keeps it in mqtDAO. It then
 * shows either a Go button that closes the window or a claim button. GetReward uses mqtDAO's id to
 * pay out gold, mark the quest claimed, refresh the main window and close.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class QuestWinUIWnd : BaseUI
{
    private Button Btn_GetReward, Btn_Go;
    private Button Closebtn;
    private Text Text_Quest;
    private MainQuestTotalDAO mqtDAO;
    private Image Bar;
    private GameObject Image_BoardBase;
    private TextMeshProUGUI Text_Bar;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.QuestWin;
    }
    private void Start()
    {
        mWndObject = gameObject;
        Text_Quest = Control("Text_Quest").GetComponent<Text>();
        Btn_GetReward = Control("Btn_GetReward").GetComponent<Button>();
        Btn_Go = Control("Btn_Go").GetComponent<Button>();
        Closebtn = Control("Closebtn").GetComponent<Button>();
        Image_BoardBase = Control("Image_BoardBase");
        Bar = Image_BoardBase.transform.Find("Bar/Bar").GetComponent<Image>();
        Text_Bar = Image_BoardBase.transform.Find("Bar/Text_Bar").GetComponent<TextMeshProUGUI>();
       
        Closebtn.onClick.AddListener(CloseUI);
        InitData();
    }
    public void InitData()
    {
        // The DAO is kept in a field so that GetReward later knows which quest id to re-read and
        // mark as claimed.
        mqtDAO = SingleInstance<MainQuestTotalDataTool>.Instance.FindLatestUnclaimedQuest();
        Text_Quest.text = mqtDAO.name;
        
        // The bar's target is condition_1 when it is above zero, otherwise condition_2. For
        // example, process 3 with condition_1 = 0 and condition_2 = 10 gives fillAmount 0.3 and
        // the label "3/10".
        if (mqtDAO.condition_1 <= 0)
        {
            float fillnum = (float)mqtDAO.process / (float)mqtDAO.condition_2;
            Bar.fillAmount = fillnum;
            Text_Bar.text = string.Format("{0}/{1}", mqtDAO.process, mqtDAO.condition_2);
        }
        if (mqtDAO.condition_1 >0)
        {
            float fillnum = (float)mqtDAO.process / (float)mqtDAO.condition_1;
            Bar.fillAmount = fillnum;
            Text_Bar.text = string.Format("{0}/{1}", mqtDAO.process, mqtDAO.condition_1);
        }
        // An is_complete value other than 0 or 1 leaves both buttons in whatever state the prefab
        // or an earlier call left them.
        if (mqtDAO.is_complete == 0)
        {
            Btn_GetReward.gameObject.SetActive(false);
            Btn_Go.gameObject.SetActive(true);
            // Listeners are added on each call, so calling InitData again stacks extra handlers on
            // the buttons.
            Btn_Go.onClick.AddListener(CloseUI);
        }
        if (mqtDAO.is_complete == 1)
        {
            Btn_Go.gameObject.SetActive(false);
            Btn_GetReward.gameObject.SetActive(true);
            Btn_GetReward.onClick.AddListener(GetReward);
        }
        
    }
    public void CloseUI()
    {
        UIManager.instance.CloseUI(EnumUIType.QuestWin);
    }
    private void GetReward()
    {
        GameObject CoinEffect = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/PickUpCoinEffect"));
        // Passing false to SetParent keeps the effect's local transform values instead of
        // preserving its world position.
        CoinEffect.transform.SetParent(GameObject.Find("Canvas3").transform, false);

        // 获取此时的奖励数值
        MainQuestTotalDAO tempMqtDAO = SingleInstance<MainQuestTotalDataTool>.Instance.FindById(mqtDAO.id);
        // The reward is stored as a string and parsed here, so a non-numeric value throws before
        // any gold is added.
        TimeManageController.Instance.CurrentUserData.user_gold += 
            int.Parse(tempMqtDAO.reward);
        // 刷新金币
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshCurrency();

        // 修改对应的主线任务状态变成已领取,修改下一个任务为下一集第一个任务
        SingleInstance<MainQuestTotalDataTool>.Instance.UpdateClaimedNum(mqtDAO.id);
        // The returned quest is discarded here; the claimed flag has already been updated by the
        // line above.
        SingleInstance<MainQuestTotalDataTool>.Instance.FindLatestUnclaimedQuest();

        // 刷新数据
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshMainQuest();
        CloseUI();

    }
}
