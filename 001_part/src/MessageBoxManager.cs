/*
 * Static helpers for short-lived UI. They spawn fade-out toasts under
 * Canvas4/MessageBoxLayoutGroup with a cap on how many can stack, and find or create the embattle
 * layout group under Canvas4. They also map slot indices to fixed tween positions and broadcast
 * open and close messages through MessageCenter. The toast caps work because each
 * MessageBoxForAlpha destroys itself after fading, so GetChildNum counts only the toasts still on
 * screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBoxManager : MonoBehaviour
{
    static MessageBoxManager instance = null;
    private static bool isJointInfo = false;
    public static bool IsJointInfo
    {
        get { return isJointInfo; }
        set { isJointInfo = value; }
    }

    /// <summary>
    /// Adds a toast while fewer than five are present, so a sixth call made with five on screen is
    /// dropped.
    /// </summary>
    public static void ShowMessageBoxAlphaAll(string content)
    {
        if (GetChildNum() < 5)
        {
            GameObject canvasBlackMask = Instantiate(Resources.Load("Prefabs/MessageBoxForAlpha")) as GameObject;
            MessageBoxForAlpha dialogCanvas = canvasBlackMask.AddComponent<MessageBoxForAlpha>();
            ComFuncAttForUI.SetChildForParent(canvasBlackMask, GameObject.Find("Canvas4/MessageBoxLayoutGroup"));
            dialogCanvas.Show(content);
        }
    }

    /// <summary>
    /// Shows a toast only when none is present. While any toast is still fading, the call does
    /// nothing, which keeps repeated status messages from stacking.
    /// </summary>
    public static void ShowMessageBoxAlphaOnly(string content)
    {
        if (GetChildNum() < 1)
        {
            GameObject canvasBlackMask = Instantiate(Resources.Load("Prefabs/MessageBoxForAlpha")) as GameObject;
            MessageBoxForAlpha dialogCanvas = canvasBlackMask.AddComponent<MessageBoxForAlpha>();
            ComFuncAttForUI.SetChildForParent(canvasBlackMask, GameObject.Find("Canvas4/MessageBoxLayoutGroup"));
            dialogCanvas.Show(content);
        }
    }

    /// <summary>
    /// Only direct children of Canvas4 are searched, and a group that is found is reactivated
    /// before it is returned.
    /// </summary>
    public static GameObject GetMessageBoxEmbattleLayoutGroup()
    {
        GameObject ObjCan = GameObject.Find("Canvas4").gameObject;
        for (int i = 0; i < ObjCan.transform.childCount; i++)
        {
            GameObject child = ObjCan.transform.GetChild(i).gameObject;
            if (child.name == "MessageBoxEmbattleLayoutGroup")
            {
                child.gameObject.SetActive(true);
                return child;
            }
        }
        GameObject ObjPre = Instantiate(Resources.Load("Prefabs/MessageBoxEmbattleLayoutGroup")) as GameObject;
        ComFuncAttForUI.SetChildForParent(ObjPre, ObjCan);
        // Renaming drops the (Clone) suffix that Instantiate adds, so the next call finds this
        // object instead of creating another.
        ObjPre.name = "MessageBoxEmbattleLayoutGroup";
        return ObjPre;
    }

    public static int GetChildNum()
    {
        // GameObject.Find returns only active objects, so this group must exist and be active, or
        // the call throws.
        return GameObject.Find("Canvas4/MessageBoxLayoutGroup").transform.childCount;
    }

    /// <summary>
    /// Without isAircraftC, indices 0 to 9 map to fixed local positions; for example, 5 gives
    /// (-285, 70, 0). With isAircraftC, only 1 to 3 are mapped, all at x -128. Any other index
    /// returns (0, 0, 0), which callers cannot tell apart from a real position.
    /// </summary>
    public static Vector3 GetPathForTween(int Index, bool isAircraftC)
    {
        if (!isAircraftC)
        {
            switch (Index)
            {
                case 0:
                    return new Vector3(730f, 150f, 0);
                case 1:
                    return new Vector3(76f, 342f, 0);
                case 2:
                    return new Vector3(76f, 70f, 0);
                case 3:
                    return new Vector3(76, -204f, 0);
                case 4:
                    return new Vector3(-285f, 342f, 0);
                case 5:
                    return new Vector3(-285f, 70f, 0);
                case 6:
                    return new Vector3(-285f, -204f, 0);
                case 7:
                    return new Vector3(-680f, 342f, 0);
                case 8:
                    return new Vector3(-680f, 70f, 0);
                case 9:
                    return new Vector3(-680f, -204f, 0);
            }
        }
        else
        {
            switch (Index)
            {
                case 1:
                    return new Vector3(-128f, 342f, 0);
                case 2:
                    return new Vector3(-128f, 70f, 0);
                case 3:
                    return new Vector3(-128, -204f, 0);
            }
        }
        return default(Vector3);
    }
    /// <summary>
    /// These four senders each post a Message with the static instance field as its second
    /// argument. What each message does depends on the listeners registered for its type.
    /// </summary>
    public static void TotalAttributeLayoutGroupManagerOpen()
    {
        Message message = new Message(MessageType_UI.Sent_TotalAttributeLayoutGroupManager_Open, instance);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    public static void TotalAttributeLayoutGroupManagerClose()
    {
        Message message = new Message(MessageType_UI.Sent_TotalAttributeLayoutGroupManager_Close, instance);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }

    public static void OpenShowMessageBoxEmbattle_One()
    {
        Message message = new Message(MessageType_UI.Sent_Open_BoxEmbattleShow, instance);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }
    public static void OpenShowMessageBoxEmbattle_All()
    {
        Message message = new Message(MessageType_UI.Sent_Open_BoxShow_EmbattleAll, instance);
        Singleton_UI<MessageCenter>.Instance.SendMessage(message);
    }

}
