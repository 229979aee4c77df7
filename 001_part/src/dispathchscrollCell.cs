/*
 * Shows one employee in the dispatch list with a portrait, a level, up to four skill icons and a
 * dispatched mark. Awake caches the four skill slots in order and fills tables that map bonus type
 * ids 1 to 4 to an icon path and a label. InitData fills in the cell and returns its selection
 * panel. Clicks alternate between the two delegates, which the owning list has to assign.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class dispathchscrollCell : MonoBehaviour
{
    private GameObject selectpanel;
    private GameObject dispatchedImg;
    private GameObject sp_tpye_1;
    private GameObject sp_tpye_2;
    private GameObject sp_tpye_3;
    private GameObject sp_tpye_4;
    private Button cellBtn;
    private bool isChange;
    private TextMeshProUGUI lv;
    private UserEmployerDAO userEmployeDAO;
    private List<GameObject> specialTypeList;
    private Image WorkerIcon;

    /// <summary>
    /// Called with cellId and the selection panel on the second click and on every second click
    /// after it; it must be assigned first or the call throws.
    /// </summary>
    public btnMessage dispathchConfirmclick;
    /// <summary>
    /// Called on the first click and on every second click after it, once the selection panel has
    /// been hidden.
    /// </summary>
    public btnDisConfirmMessage dispathchDisConfirmclick;

    public delegate void btnMessage(int id, GameObject selectP);
    public delegate void btnDisConfirmMessage(int id, GameObject selectP);

    public int cellId;
    public int userEmpId;

    private const string headIconPath = "Texture/RoleIconImage/";  // 图片路径

    public Dictionary<int, string> bonusTypeSpritePath;

    public Dictionary<int, string> bonusTypeText;

    void Awake()
    {
        specialTypeList = new List<GameObject>();
        selectpanel = transform.Find("selectpanel").gameObject;
        dispatchedImg = transform.Find("dispatchedImg").gameObject;
        sp_tpye_1 = transform.Find("sp_tpye_1").gameObject;

        specialTypeList.Add(sp_tpye_1);

        sp_tpye_2 = transform.Find("sp_tpye_2").gameObject;

        specialTypeList.Add(sp_tpye_2);

        sp_tpye_3 = transform.Find("sp_tpye_3").gameObject;

        specialTypeList.Add(sp_tpye_3);

        sp_tpye_4 = transform.Find("sp_tpye_4").gameObject;

        specialTypeList.Add(sp_tpye_4);

        lv = transform.Find("Worker/lv").GetComponent<TextMeshProUGUI>();

        WorkerIcon = transform.Find("Worker/WorkerIcon").GetComponent<Image>();

        selectpanel.SetActive(false);

        dispatchedImg.gameObject.SetActive(false);

        cellBtn = transform.GetComponent<Button>();
        cellBtn.onClick.AddListener(OnCellclick);

        bonusTypeSpritePath = new Dictionary<int, string>();
        bonusTypeSpritePath.Add(4, "Texture/UiImage/MainUI/Icon/FixWater");
        bonusTypeSpritePath.Add(3, "Texture/UiImage/MainUI/Icon/FixElectric");
        bonusTypeSpritePath.Add(2, "Texture/UiImage/MainUI/Icon/FixBuild");
        bonusTypeSpritePath.Add(1, "Texture/UiImage/MainUI/Icon/FixBug");


        bonusTypeText = new Dictionary<int, string>();
        bonusTypeText.Add(4, "管道");
        bonusTypeText.Add(3, "电工");
        bonusTypeText.Add(2, "建筑");
        bonusTypeText.Add(1, "除虫");
    }

    public GameObject InitData(int _id, bool _isDispatch, UserEmployerDAO _userEmploye)
    {
        cellId = _id;
        userEmployeDAO = _userEmploye;
        userEmpId = _userEmploye.id;
        WorkerIcon.sprite = Resources.Load<Sprite>(headIconPath + _userEmploye.icon);
        List<string> hasSpecialTypeList = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(_userEmploye.special_type);
        // Slots beyond the skill count are hidden: one skill leaves only slot 1, two leave slots 1
        // and 2, and three hide only slot 4. Nothing here turns a slot back on, so a cell reused
        // for an employee with more skills keeps those slots hidden.
        if(hasSpecialTypeList.Count == 1)
        {
            sp_tpye_2.gameObject.SetActive(false);
            sp_tpye_3.gameObject.SetActive(false);
            sp_tpye_4.gameObject.SetActive(false);
        }
        if (hasSpecialTypeList.Count == 2)
        {
            sp_tpye_3.gameObject.SetActive(false);
            sp_tpye_4.gameObject.SetActive(false);
        }
        if (hasSpecialTypeList.Count == 3)
        {
            sp_tpye_4.gameObject.SetActive(false);
        }
        // Each parsed entry must be an integer key of bonusTypeSpritePath; with entries "1" and
        // "3", slot 1 gets FixBug and slot 2 gets FixElectric. More than four entries would run
        // past the end of specialTypeList.
        for(int i = 0; i < hasSpecialTypeList.Count; i++)
        {
            Image itemImage = specialTypeList[i].transform.Find("Image_SkillIcon").GetComponent<Image>();
            itemImage.sprite = Resources.Load<Sprite>(bonusTypeSpritePath[int.Parse(hasSpecialTypeList[i])]);
        }
        lv.text = _userEmploye.employ_level.ToString();

        if (_isDispatch == true)
        {
            dispatchedImg.gameObject.SetActive(true);
            // A dispatched employee's cell cannot be clicked, so neither delegate fires for it.
            cellBtn.interactable = false;
        }

        if (selectpanel != null)
            return selectpanel;
        else
            return transform.Find("selectpanel").gameObject;
    }

    public void OnCellclick()
    {
        // isChange starts as false, so the first click takes the cancel branch, the second takes
        // the confirm branch, and they alternate from then on.
        if (isChange == true)
        {
            Debug.Log("click.comform");
            isChange = false;
            dispathchConfirmclick(cellId, selectpanel);
        }
        else
        {
            Debug.Log("click.cancel");
            isChange = true;
            selectpanel.SetActive(false);
            dispathchDisConfirmclick(cellId, selectpanel);
        }
    }
}
