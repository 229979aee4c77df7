/*
 * Fills one worker card in a scrolling list from a user worker record and its base-table entry,
 * and reports clicks through a delegate. Awake caches the card's child widgets by fixed paths and
 * hides the red dot. Init must run before a click, since the click handler passes on the id and
 * record that Init stores. Init loads the rating, portrait and skill icons from Resources and sets
 * the name and level. It then hides skill slots beyond the user's skill count and unlocks as many
 * leading slots as the worker's level reaches, labelling each with a base skill type.
 */
using HedgehogTeam.EasyTouch;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class employescrollCell : MonoBehaviour
{
    public delegate void btnMessage(int _id,UserEmployerDAO ueDAO);

    Button cellBtn;
    int curId;
    UserEmployerDAO curUeDAO;
    Image eRating;
    Image eIcon;
    Text eName;
    Text eLevel;
    Text Test_Skill;

    public GameObject reddot;
    

    /// <summary>
    /// Must be assigned before the cell is clicked, because OnCellClick invokes it with no null
    /// check.
    /// </summary>
    public btnMessage Employlick;
    GameObject WorkerSkill1, WorkerSkill2, WorkerSkill3, WorkerSkill4;
    List<GameObject> _spTypeImgList;

    const string IconPath = "Texture/RoleIconImage/";
    /// <summary>
    /// Keys are ratings 1 to 4; any other employ_rating makes the lookup in Init throw
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<int, string> ratingToSpritePath = new Dictionary<int, string>
    {
        { 4, "Texture/UiImage/MainUI/Icon/S" },
        { 3, "Texture/UiImage/MainUI/Icon/A" },
        { 2, "Texture/UiImage/MainUI/Icon/B" },
        { 1, "Texture/UiImage/MainUI/Icon/C" }
    };

    /// <summary>
    /// Uses the same type keys 1 to 4 as bonusTypeText, so a skill type needs an entry in both
    /// maps.
    /// </summary>
    private Dictionary<int, string> specTypeImgPath = new Dictionary<int, string>
    {
        { 4, "Texture/UiImage/MainUI/Icon/FixWater" },
        { 3, "Texture/UiImage/MainUI/Icon/FixElectric" },
        { 2, "Texture/UiImage/MainUI/Icon/FixBuild" },
        { 1, "Texture/UiImage/MainUI/Icon/FixBug" }
    };

    public Dictionary<int, string> bonusTypeText = new Dictionary<int, string>
    {
        { 4, "管道" },
        { 3, "电工" },
        { 2, "建筑" },
        { 1, "除虫" }
    };
    /// <summary>
    /// The prefab must contain every WorkerCard child path used here, or the chained GetComponent
    /// or gameObject call throws. Any Inspector value in reddot is replaced by the found child.
    /// </summary>
    void Awake()
    {
        eRating = transform.Find("WorkerCard/eRating").GetComponent<Image>();
        eName = transform.Find("WorkerCard/eName").GetComponent<Text>();
        eLevel = transform.Find("WorkerCard/eLevel").GetComponent<Text>();
        reddot = transform.Find("WorkerCard/reddot").gameObject;


        eIcon = transform.Find("WorkerCard/eIcon").GetComponent<Image>();
        cellBtn = this.GetComponent<Button>();
        cellBtn.onClick.AddListener(OnCellClick);

        // List order sType1 to sType4 matters: Init's loops unlock slot i and give it base skill
        // type i by this index.
        _spTypeImgList = new List<GameObject>();
        WorkerSkill1 = transform.Find("WorkerCard/sType1").gameObject;
        _spTypeImgList.Add(WorkerSkill1);
        WorkerSkill2 = transform.Find("WorkerCard/sType2").gameObject;
        _spTypeImgList.Add(WorkerSkill2);
        WorkerSkill3 = transform.Find("WorkerCard/sType3").gameObject;
        _spTypeImgList.Add(WorkerSkill3);
        WorkerSkill4 = transform.Find("WorkerCard/sType4").gameObject;
        _spTypeImgList.Add(WorkerSkill4);

        reddot.SetActive(false);
        

    }
    public void Init(int _id,UserEmployerDAO _ueDAO)
    {
        curId = _id;
        curUeDAO = _ueDAO;

        // The base record is looked up by the worker's name, and its icon, unlock levels and skill
        // types feed the rest of Init.
        BaseEmployerDAO baseEmployDAO = SingleInstance<BaseEmployerDataTool>.Instance.FindByEmployeName(_ueDAO.employ_name);
        string ratingSpritePath = ratingToSpritePath[curUeDAO.employ_rating];
        eRating.sprite = Resources.Load<Sprite>(ratingSpritePath);

        eName.text = curUeDAO.employ_name;
        eLevel.text = "LV." + curUeDAO.employ_level.ToString();
        eIcon.sprite = Resources.Load<Sprite>(IconPath + baseEmployDAO.icon);

        List<string> userTypeList = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(_ueDAO.special_type);
        List<string> unlockLevelList = SingleInstance<UserEmployerDataTool>.Instance.ParseStringData(baseEmployDAO.unlock_lv);
        List<string> baseTypeList = SingleInstance<BaseEmployerDataTool>.Instance.ParseStringData(baseEmployDAO.special_type);


        // The user's skill count decides how many slots stay visible; with 4 skills no slot is
        // hidden, and with 0 or more than 4 none is hidden, none unlocked, and nothing here runs.
        if (userTypeList.Count == 1)
        {
            WorkerSkill2.SetActive(false);
            WorkerSkill3.SetActive(false);
            WorkerSkill4.SetActive(false);
            // This counts the unlocked levels, so the first state slots open whichever thresholds
            // were met; it can exceed the visible slots, which are then filled while still hidden.
            int state = DecideObjState(unlockLevelList, _ueDAO.employ_level);
            for (int i = 0; i < state; i++) {
                ChangeObjActiveState(_spTypeImgList[i]);
                // Slot i shows base skill type i, parsed as an int that must be a key of
                // specTypeImgPath.
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(baseTypeList[i]));
            }
        }
        if (userTypeList.Count == 2)
        {
            WorkerSkill3.SetActive(false);
            WorkerSkill4.SetActive(false);
            int state = DecideObjState(unlockLevelList, _ueDAO.employ_level);
            for (int i = 0; i < state; i++)
            {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(baseTypeList[i]));
            }
        }
        if (userTypeList.Count == 4)
        {
            int state = DecideObjState(unlockLevelList, _ueDAO.employ_level);
            for (int i = 0; i < state; i++)
            {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(baseTypeList[i]));
            }
        }
        if (userTypeList.Count == 3)
        {
            WorkerSkill4.SetActive(false);
            int state = DecideObjState(unlockLevelList, _ueDAO.employ_level);
            for (int i = 0; i < state; i++)
            {
                ChangeObjActiveState(_spTypeImgList[i]);
                ChangeSPTypeImg(_spTypeImgList[i], int.Parse(baseTypeList[i]));
            }
        }
        

    }
    public string GetEmployeName()
    {
        if (curUeDAO != null)
        {
            return curUeDAO.employ_name;
        }
        // Returned when Init has not yet stored a record.
        return "wrong";
    }
    /// <summary>
    /// Sets the slot's icon and its label text from the two type maps.
    /// </summary>
    void ChangeSPTypeImg(GameObject _parent, int _type) {

        string specTypeIMG = specTypeImgPath[_type];
        _parent.transform.Find("Image_SkillIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>(specTypeIMG);
        _parent.transform.Find("Test_Skill").GetComponent<Text>().text = bonusTypeText[_type];
    }

    /// <summary>
    /// Counts how many unlock levels the given level reaches, comparing each entry as an int.
    /// Example: entries "1","5","10" with level 6 give 2, so slots 0 and 1 unlock. A non-numeric
    /// entry makes int.Parse throw FormatException.
    /// </summary>
    int DecideObjState(List<string> _baseList, int lv) {
        int _state = 0;
        for (int i = 0; i < _baseList.Count; i++)
        {
            if (lv >= int.Parse(_baseList[i]))
            {
                _state ++;
            }
        }
        return _state;
    }
    /// <summary>
    /// Switches a slot from its locked look to its unlocked look by hiding the lock widgets and
    /// showing the skill label and icon.
    /// </summary>
    void ChangeObjActiveState(GameObject _parent) {
        _parent.transform.Find("Image_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Text_UnlockLevel").gameObject.SetActive(false);
        _parent.transform.Find("Text_Lock").gameObject.SetActive(false);
        _parent.transform.Find("Test_Skill").gameObject.SetActive(true);
        _parent.transform.Find("Image_SkillIcon").gameObject.SetActive(true);
    }
    void OnCellClick()
    {
        Employlick(curId, curUeDAO);
    }
}
