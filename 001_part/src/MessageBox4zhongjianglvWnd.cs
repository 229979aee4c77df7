/*
 * Displays a table of four rate rows and closes on any of its three buttons: sure, quit or the
 * Alpha area. None of the three does anything besides closing the window.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBox4zhongjianglvWnd : BaseUI
{
    public Text lvText;
    public Text lanText;
    public Text ziText;
    public Text chengText;
    public Button IbtnSure;
    public Button IbtnQuit;
    public Button Alpha;
    public int currentWnd;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.MessageBox4zhongjianglvWnd;
    }

    void Awake()
    {
        mWndObject = gameObject;
        lvText = Control("lvText").GetComponent<Text>();
        lanText = Control("lanText").GetComponent<Text>();
        ziText = Control("ziText").GetComponent<Text>();
        chengText = Control("chengText").GetComponent<Text>();

        IbtnSure = Control("IbtnSure").GetComponent<Button>();
        Alpha =  Control("Alpha").GetComponent<Button>();
        IbtnQuit = Control("IbtnQuit").GetComponent<Button>();

        IbtnSure.onClick.AddListener(onSureClick);
        
        IbtnQuit.onClick.AddListener(onQuitClick);
        Alpha.onClick.AddListener(onQuitClick);
    }

    private void onQuitClick()
    {
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4zhongjianglvWnd);
    }

    private void onSureClick()
    {
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4zhongjianglvWnd);
    }

    /// <summary>
    /// Only _currentWnd equal to 1 fills the rows; any other value leaves the texts as they were.
    /// GetComponentsInChildren returns the row's own Text at index 0, so index 1 is the first Text
    /// beneath it. Each row's second label therefore gets the percentage, for example 70% for
    /// lanText.
    /// </summary>
    public void setZhongjiangValue(int _currentWnd)
    {
        if(_currentWnd == 1){
            lvText.GetComponentsInChildren<Text>()[1].text  = "70-100%";
            lanText.GetComponentsInChildren<Text>()[1].text  = "70%";
            ziText.GetComponentsInChildren<Text>()[1].text  = "40%";
            chengText.GetComponentsInChildren<Text>()[1].text  = "25%";
        }
    }
}
