/*
 * Drives a prefab-based confirm dialog. Awake looks up the text and both buttons under MainPanel
 * and wires their clicks. SetData then fills the message and labels, lays out one or two buttons
 * and stores the callbacks. A click runs its stored callback, if one was given, and then destroys
 * the dialog. SetData must run after Awake, because it uses the references Awake caches.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 用于message的时候根据不同的需求加载不同类型按钮
/// </summary>
public class MessageBox : MonoBehaviour
{
    private Text message;
    private Button okButton;
    private Button cancelButton;

    private MessageClick okClickDelegate;
    private MessageClick cancelClickDelegate;

    void Awake()
    {
        message = transform.Find("MainPanel/Text").GetComponent<Text>();
        okButton = transform.Find("MainPanel/okButton").GetComponent<Button>();
        okButton.onClick.AddListener(OnOkClick);
        cancelButton = transform.Find("MainPanel/cancelButton").GetComponent<Button>();
        cancelButton.onClick.AddListener(OnCancelClick);
    }

    public void SetData(string message, string _okText, string _cancelText, MessageButtonType type = MessageButtonType.OKANDCALCEL, MessageClick okClick = null, MessageClick cancelClick = null)
    {
        this.message.text = message;
        okClickDelegate = okClick;
        cancelClickDelegate = cancelClick;
        // With OK only, the cancel button is hidden and OK is centred at x 0. Otherwise the two
        // buttons sit symmetrically at x -199 and 199, both at y -185.
        if (type == MessageButtonType.OK)
        {
            cancelButton.gameObject.SetActive(false);
            okButton.transform.localPosition = new Vector2(0, -185f);
            okButton.transform.GetComponentInChildren<Text>().text = _okText; ;
        }
        else
        {
            okButton.transform.localPosition = new Vector2(-199, -185f);
            cancelButton.transform.localPosition = new Vector2(199, -185f);
            cancelButton.gameObject.SetActive(true);
            okButton.transform.GetComponentInChildren<Text>().text = _okText; ;
            cancelButton.transform.GetComponentInChildren<Text>().text = _cancelText;
        }
    }

    private void OnOkClick()
    {
        if (okClickDelegate != null)
        {
            okClickDelegate();
        }
        // Either button destroys the dialog, so it answers once only. A callback that throws skips
        // the Destroy.
        Destroy(gameObject);
    }
    private void OnCancelClick()
    {
        if (cancelClickDelegate != null)
        {
            cancelClickDelegate();
        }
        Destroy(gameObject);
    }
}

public enum MessageButtonType
{
    OK,
    OKANDCALCEL,
}

/// <summary>
/// A button's callback; MessageBox calls it with no argument.
/// </summary>
public delegate void MessageClick(object value = null);
