/*
 * Handles a click on a locked building's mask. Once the controller's CheckResult passes, it shows
 * a confirm box with the next level's cost. On OK it raises the matching user production unit by
 * one level, takes the gold, grants experience, saves the level and refreshes the main UI.
 * Building 1 also raises building 3, and building 4 sets a department flag. When no unit passes
 * the match and gold check, a prompt is shown instead.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UnLockMaskHandler : MonoBehaviour
{
    public UnLockBuildMaskController unlockmaskController;
    private int BuildId;

    public void OnMaskClick()
    {
        BuildId = unlockmaskController.BuildId;
        // Looked up once per click, and the OK callback reuses it, so the price charged equals the
        // price shown in the box.
        BaseProdutionMoreInfoDAO nextBaseDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(1, BuildId, 0);

        bool flag = unlockmaskController.CheckResult();

        bool moenyCheck = false;
        if (flag == true)
        {  
            // moenyCheck is a fresh local captured here and becomes true only when some unit
            // matched BuildId with enough gold, so having no matching unit also leads to the
            // prompt.
            MessageClick resultOkClick = (value) => 
            {

                for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
                {
                    // Gold is checked per matching entry, so two entries sharing a build number
                    // would each be raised and charged.
                    if (BuildId == TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num
                        && TimeManageController.Instance.CurrentUserData.user_gold >= nextBaseDao.baseProDao.levelmoney)
                    {
                        moenyCheck = true;

                        TimeManageController.Instance._currentALLUserProdutionunitData[i].level += 1;

                        TimeManageController.Instance.CurrentUserData.user_gold -= nextBaseDao.baseProDao.levelmoney;
                        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshCurrency();

                        // Looked up with the level already raised, so the experience granted is
                        // that of the level just reached.
                        BaseProdutionunitDAO bposDao = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(1, BuildId,
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].level);
                        TimeManageController.Instance.UserEXPUpdate(bposDao.special_exp);
                        Debug.Log(string.Format("非特殊升级--> 大地图{0} --> 建筑物 {1} --> 升级到{2}", 1, BuildId,
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].level));

                        SingleInstance<UserProductionunitDataTool>.Instance.UpdateUPLevelByCommIdAndBuildId(TimeManageController.Instance._currentALLUserProdutionunitData[i].level, 1, BuildId);

                        if (BuildId == 1)
                        {
                            // Unlocking building 1 also raises each unit with build number 3 by
                            // one level, unlocks the object tagged map_1_3 and saves its level,
                            // all without charging gold.
                            for (int j = 0; j < TimeManageController.Instance._currentALLUserProdutionunitData.Count; j++)
                            {
                                if (3 == TimeManageController.Instance._currentALLUserProdutionunitData[j].commmunity_build_num)
                                {
                                    TimeManageController.Instance._currentALLUserProdutionunitData[j].level += 1;

                                    GameObject.FindGameObjectWithTag("map_" + 1 + "_" + 3).GetComponent<ProductionUnitClickHandler>().FromZeroUnLock();
                                    SingleInstance<UserProductionunitDataTool>.Instance.UpdateUPLevelByCommIdAndBuildId(TimeManageController.Instance._currentALLUserProdutionunitData[j].level, 1, 3);
                                }
                            }
                        }

                        if (BuildId == 4)
                        {
                            PlayerPrefs.SetInt("department_rookie", 1);
                            GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().SetDepartmentVisable();
                        }

                        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().RefreshBuildScroll();
                        transform.parent.parent.parent.GetComponent<ProductionUnitClickHandler>().FromZeroUnLock();
                    }
                }
                if (moenyCheck == false)
                {
                    EX.ShowPromotBox(this, "铁铁钱不够啊！铁铁", 2.5f);
                }
            };
            MessageClick resultCallClick = (value) => {};

            EX.ShowMessageBox(this, string.Format("当前建筑物花费 {0} 可以解锁", nextBaseDao.baseProDao.levelmoney), "解锁", null, MessageButtonType.OKANDCALCEL, resultOkClick, resultCallClick);
        }

    }
}
