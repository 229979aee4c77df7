/*
 * Shows one dispatchable worker cell with up to four qualification icons. Awake collects the four
 * icon objects in order, hides the selection panel and sets a default worker portrait. InitData
 * then sets the first icon's sprite from the bonus type and hides the icons beyond the given
 * count.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HelpDispathchscrollCell : MonoBehaviour {

    private Image WorkerIcon;
    private Image WorkerRare;

    /// <summary>
    /// 对该格子的选中操作
    /// </summary>
    private GameObject selectpanel;
    /// <summary>
    ///该标记物体 派遣完员工的标记
    /// </summary>
    private GameObject dispatchedImg;

    /// <summary>
    /// 任务需要的的type 【带资格证的员工属性】
    /// 这些物体表示 当前这个格子可以派遣的员工 是否带有这类资格证
    ///    bonus_type:1#2#3#4;有资格证的添加此图标
    /// </summary>
    private GameObject sp_tpye_1, sp_tpye_2, sp_tpye_3, sp_tpye_4;

    /// <summary>
    /// Holds sp_tpye_1 to sp_tpye_4 in that order, so index 0 is the icon that InitData restyles.
    /// </summary>
    private List<GameObject> specialTypeList;

    private const string iconPath = "Texture/RoleIconImage/";
    private string[] employees = new string[]
    {
        "Employee01", "Employee02", "Employee03", "Employee04", "Employee05",
        "Employee06", "Employee07", "Employee08", "Employee09", "Employee10",
        "Employee11", "Employee12", "Employee13", "Employee14", "Employee15",
        "Employee16", "Employee17", "Employee18", "Employee19", "Employee20",
        "Employee21", "Employee22", "Employee23", "Employee24", "Employee25",
        "Employee26", "Employee27", "Employee28", "Employee29", "Employee30"
    };
    /// <summary>
    /// Maps bonus_type values 1 to 4 to icon sprite paths under Resources.
    /// </summary>
    public Dictionary<int, string> bonusTypeSpritePath = new Dictionary<int, string>
    {
        { 4, "Texture/UiImage/MainUI/Icon/FixWater" },
        { 3, "Texture/UiImage/MainUI/Icon/FixElectric" },
        { 2, "Texture/UiImage/MainUI/Icon/FixBuild" },
        { 1, "Texture/UiImage/MainUI/Icon/FixBug" },
    };


    private void Awake()
    {
        specialTypeList = new List<GameObject>();
        selectpanel = transform.Find("selectpanel").gameObject;


        sp_tpye_1 = transform.Find("sp_tpye_1").gameObject;
        specialTypeList.Add(sp_tpye_1);
        sp_tpye_2 = transform.Find("sp_tpye_2").gameObject;
        specialTypeList.Add(sp_tpye_2);

        sp_tpye_3 = transform.Find("sp_tpye_3").gameObject;
        specialTypeList.Add(sp_tpye_3);

        sp_tpye_4 = transform.Find("sp_tpye_4").gameObject;
        specialTypeList.Add(sp_tpye_4);

        selectpanel.SetActive(false);

        WorkerIcon = transform.Find("Worker/WorkerIcon").GetComponent<Image>();

        // Awake always sets the first entry, "Employee01", as the portrait.
        string resPath = iconPath + employees[0];
        WorkerIcon.sprite = Resources.Load<Sprite>(resPath);
    }
    public void InitData(int _type,int _count)
    {
        // _type must be one of the keys 1 to 4, or the dictionary lookup throws
        // KeyNotFoundException. Only the first icon's sprite changes.
        specialTypeList[0].GetComponent<Image>().sprite = Resources.Load<Sprite>(bonusTypeSpritePath[_type]);
        // Count 1 hides icons 2 to 4, count 2 hides icons 3 and 4, and count 3 hides icon 4. Any
        // other count, including 4, leaves all icons as they are.
        if (_count == 1)
        {
            sp_tpye_2.gameObject.SetActive(false)
                ;
            sp_tpye_3.gameObject.SetActive(false)
                ;
            sp_tpye_4.gameObject.SetActive(false)
                ;

        }
        if(_count == 2)
        {
            sp_tpye_3.gameObject.SetActive(false)
                ;
            sp_tpye_4.gameObject.SetActive(false)
                ;

        }
        if(_count == 3)
        {
            sp_tpye_4.gameObject.SetActive(false)
                ;

        }

    }


}
