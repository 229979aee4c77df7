/*
 * Stores an event id and a role transform from InitData; a click opens the emergency window and
 * passes both to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class CitizenRoleHandler : MonoBehaviour
{
    private string eventId;
    private Transform roleOBJ;

    public void InitData(string _str, Transform _roleObj)
    {
        eventId = _str;
        roleOBJ = _roleObj;
    }

    public int GetEventId()
    {
        // Throws if InitData has not run, leaving the id null, or if the id is not a plain
        // integer.
        return int.Parse(eventId);
    }

    public void OnRoleModelClick()
    {
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.EmergencyUIWnd, 2);
        GameObject.Find("EmergencyUIWnd(Clone)").GetComponent<EmergencyUIWnd>().EnterType(int.Parse(eventId), 3, roleOBJ);
    }
}
