/*
 * Popup that shows a plot event's text: Init finds the event's plot category record and displays
 * its event_context. Closing uses UIManager's close variant that does not restart time.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DayRequirePaperWin : BaseUI
{
    private Text Text_Detail;
    private Button closeBtn;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.DayRequirePaperWin;
    }
    void Awake()
    {
        mWndObject = gameObject;
        Text_Detail = Control("Text_Detail").GetComponent<Text>();
        closeBtn = Control("closeBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnUIClose);
    }

    public void Init(int eventID)
    {
        Debug.Log(eventID);
        var data = SingleInstance<BasePlotCategoryDataTool>.Instance.FindplotcategoryByEventId(eventID);
        Text_Detail.text = data.event_context;
    }


    private void OnUIClose()
    {
        Singleton_UI<UIManager>.instance.CloseUIWhenDontReStartTime(EnumUIType.DayRequirePaperWin);
    }
}
