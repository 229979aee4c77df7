using UnityEngine;

/// <summary>
/// The unlock mask over a locked building (level 0); it hides once its building is unlocked. The
/// building may be unlocked when its first level's conditions hold and the gold covers its price.
/// </summary>
public class UnLockBuildMaskController : MonoBehaviour
{
    public int BuildId;

    public bool CheckResult()
    {
        return TimeManageController.Instance.CheckBuildLevelupForBuildBtn(BuildId).Count == 0;
    }

    void Update()
    {
        for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
        {
            UserProdutionunitDAO build = TimeManageController.Instance._currentALLUserProdutionunitData[i];
            if (build.community_num == 1 && build.commmunity_build_num == BuildId && build.level > 0)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
