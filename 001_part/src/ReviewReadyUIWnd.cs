/*
 * Shows a short description of a plot event before its review starts, then hands off to the review
 * window. Init stores the event id and entry type, fills the text from BasePlotCategoryDataTool
 * and wires the start button. OpenReview opens ReviewUIWnd, passes it both values and destroys
 * this object. Whenever the app quits or is paused, the current game day minus one is saved to
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ReviewReadyUIWnd : MonoBehaviour
{
    int eventId;
    int enterType;
    private Button StartReviewBtn;
    //当前复盘事件
    private Text ReviewContent;
    private void Awake()
    {
        StartReviewBtn = transform.Find("ScrollPage/Content/StartReviewBtn").GetComponent<Button>();
        // Unlike the button, this is a scene-wide GameObject.Find by path, not a search under this
        // transform.
        ReviewContent = GameObject.Find("ScrollPage/Content/Quest_Box1/PaperContentBase/ReviewContent").GetComponent<Text>();
    }
    public void Init(int _eventId,int _enterType)
    {
        eventId = _eventId;
        enterType = _enterType;
        //更改内容简要事件
        BasePlotCategoryDAO temp = SingleInstance<BasePlotCategoryDataTool>.Instance.FindplotcategoryByEventId(eventId);
        string Context = "";
        Context = temp.event_context;
        ReviewContent.text = Context;
        StartReviewBtn.onClick.AddListener(OpenReview);
    }

    private void OnApplicationQuit()
    {
        Debug.Log(string.Format("on daily check:{0}", TimeManageController.Instance.GetCurrentGtDay() - 1));
        // The saved value is the day before the current game day, stored under the same key as in
        // OnApplicationPause.
        PlayerPrefs.SetInt("quitOnDailyCheckReview", TimeManageController.Instance.GetCurrentGtDay() - 1);
    }
    private void OnApplicationPause(bool pause)
    {
        if (pause) //游戏进入后台时执行
        {
            Debug.Log(string.Format("on daily check:{0}", TimeManageController.Instance.GetCurrentGtDay() - 1));
            PlayerPrefs.SetInt("quitOnDailyCheckReview", TimeManageController.Instance.GetCurrentGtDay() - 1);
        }
    }
    void OpenReview()
    {

        UIManager.instance.OpenUI(EnumUIType.ReviewUIWnd,2);
        // This relies on OpenUI having already created the window under Unity's default "(Clone)"
        // instance name when this line runs.
        GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>().EnterType(eventId, enterType, null);
        Destroy(gameObject);
    }
}
