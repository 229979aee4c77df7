using UnityEngine;

/// <summary>
/// Base of every window that UIManager opens. A window sets mWndObject to its own object, then
/// finds its controls by name with Control.
/// </summary>
public abstract class BaseUI : MonoBehaviour
{
    protected GameObject mWndObject;

    public abstract EnumUIType GetUIType();

    void Awake()
    {
        OnAwake();
    }

    protected virtual void OnAwake()
    {
    }

    /// <summary>
    /// The first object named childName at any depth under the window, searched breadth first.
    /// </summary>
    protected GameObject Control(string childName)
    {
        Transform[] all = mWndObject.GetComponentsInChildren<Transform>(true);
        for (int i = 0; i < all.Length; i++)
        {
            if (all[i].name == childName && all[i] != mWndObject.transform)
            {
                return all[i].gameObject;
            }
        }
        Transform child = mWndObject.transform.Find(childName);
        return child != null ? child.gameObject : null;
    }
}
