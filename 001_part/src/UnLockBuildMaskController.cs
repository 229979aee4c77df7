using UnityEngine;

/// <summary>
/// The unlock mask over a locked building (level 0). The building may be unlocked when its first
/// level's conditions hold and the gold covers its price.
/// </summary>
public class UnLockBuildMaskController : MonoBehaviour
{
    public int BuildId;

    public bool CheckResult()
    {
        return TimeManageController.Instance.CheckBuildLevelupForBuildBtn(BuildId).Count == 0;
    }
}
