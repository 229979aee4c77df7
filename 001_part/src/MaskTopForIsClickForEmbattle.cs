/*
 * Shows and hides a child object named MaskTopForIsClick when two UI messages arrive from the
 * MessageCenter singleton. Start caches the child and subscribes OpenThis and CloseThis. OnDestroy
 * removes the same two handlers, so the center keeps no callbacks into a destroyed component.
 */
using UnityEngine;

public class MaskTopForIsClickForEmbattle : MonoBehaviour
{
    GameObject mMaskTopForIsClick;
    void Start()
    {
        mMaskTopForIsClick = gameObject.transform.Find("MaskTopForIsClick").gameObject;

        Singleton_UI<MessageCenter>.Instance.AddListener(MessageType_UI.Sent_Open_MaskTopForIsClickForEmbattle, OpenThis);
        Singleton_UI<MessageCenter>.Instance.AddListener(MessageType_UI.Sent_Close_MaskTopForIsClickForEmbattle, CloseThis);
    }

    void OnDestroy()
    {
        Singleton_UI<MessageCenter>.Instance.RemoveListener(MessageType_UI.Sent_Open_MaskTopForIsClickForEmbattle, OpenThis);
        Singleton_UI<MessageCenter>.Instance.RemoveListener(MessageType_UI.Sent_Close_MaskTopForIsClickForEmbattle, CloseThis);
    }

    void OpenThis(Message msg)
    {
        // The activeSelf checks make a repeated open or close message a no-op.
        if (!mMaskTopForIsClick.gameObject.activeSelf)
        {
            mMaskTopForIsClick.gameObject.SetActive(true);
        }
    }

    void CloseThis(Message msg)
    {
        if (mMaskTopForIsClick.gameObject.activeSelf)
        {
            mMaskTopForIsClick.gameObject.SetActive(false);
        }
    }
}
