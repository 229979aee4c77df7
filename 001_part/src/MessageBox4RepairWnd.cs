/*
 * Shows four repair values in its text fields and asks the user to confirm. Awake finds the texts
 * and buttons by name through Control and wires the clicks. A caller fills in the numbers with
 * setRepairValue and assigns btnsureclick. The sure button invokes btnsureclick and then closes
 * the window, while the quit button only closes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBox4RepairWnd : BaseUI
{
    public Text lvText;
    public Text lanText;
    public Text ziText;
    public Text chengText;
    public Button IbtnSure;
    public Button IbtnQuit;

    public MessageBox4RepairWnd.quitMessage btnquitclick;

    public MessageBox4RepairWnd.sureMessage btnsureclick;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MessageBox4RepairWnd;
    }

    void Awake()
    {
        mWndObject = gameObject;
        lvText = Control("lvText").GetComponent<Text>();
        lanText = Control("lanText").GetComponent<Text>();
        ziText = Control("ziText").GetComponent<Text>();
        chengText = Control("chengText").GetComponent<Text>();

        IbtnSure = Control("IbtnSure").GetComponent<Button>();
        IbtnQuit = Control("IbtnQuit").GetComponent<Button>();

        IbtnSure.onClick.AddListener(onSureClick);
        IbtnQuit.onClick.AddListener(onQuitClick);
    }


    public void setRepairValue(int lv,int lan,int zi,int cheng)
    {
        lvText.text = lv.ToString();
        lanText.text = lan.ToString();
        ziText.text = zi.ToString();
        chengText.text = cheng.ToString();
    }

    private void onQuitClick()
    {
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4RepairWnd);
    }

    private void onSureClick()
    {
        // btnsureclick is invoked without a null check, so it must be assigned before the sure
        // button is pressed.
        btnsureclick();
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4RepairWnd);
    }

    public delegate void quitMessage();

    public delegate void sureMessage();

}
