/*
 * Shows one citizen's profile window. InitData copies profile fields from the base record and
 * progress from the user record into the controls that Awake cached. It then builds favorability
 * markers along a slider, each placed at its threshold's share of the bar. Marker clicks go to
 * OnFavorClick, which pays the matching company experience once and records the claim through
 * UserCitizenDataTool. For citizen ids 5 and 2, a special button unlocks at 300 favorability and
 * opens a comic, and a PlayerPrefs flag marks that comic as viewed. Awake must run before
 * InitData, because InitData writes into the controls Awake looks up.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CitizenDetailUIWnd : BaseUI
{
    private GameObject RoleBg;
    private GameObject role_spawn;
    private GameObject c_name;
    private GameObject c_sex;
    private GameObject c_birthday;
    private GameObject c_occupation;
    private GameObject c_place;
    private GameObject c_slogan;
    private GameObject c_favor_img;
    private GameObject c_cur_favor;
    private GameObject c_favor_limit;
    private GameObject special_btn_1;
    private GameObject special_btn_2;
    /// <summary>
    /// Lock-requirement labels inside the two special buttons, resolved by a fixed child path; if
    /// that path is missing, Find returns null and GetComponent throws.
    /// </summary>
    Text Text_LockNeed1;
    Text Text_LockNeed2;

    /// <summary>
    /// Thresholds parsed from companyex_for_favorability; entry i pairs with companyExList[i], the
    /// experience reward for reaching that threshold.
    /// </summary>
    List<string> favorList;
    List<string> companyExList;

    private const string RolePath = "Role/";

    /// <summary>
    /// Kept from InitData so OnFavorClick can compare current favorability and claim flags later.
    /// </summary>
    UserCitizenDAO userCitizenDAO;
    BaseCitizenDAO baseCitizenDAO;


    private GameObject closeBtn;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.CitizenDetailUIWnd;
    }

    private void Awake()
    {
        mWndObject = gameObject;

        RoleBg = Control("RoleBg");
        c_name = Control("c_name");
        c_sex = Control("c_sex");
        c_birthday = Control("c_birthday");
        c_occupation = Control("c_occupation");
        c_place = Control("c_place");
        c_slogan = Control("c_slogan");
        // Stored as c_favor_img but looked up as c_favor_bg; this one object supplies both the
        // RectTransform used to place markers and the Slider.
        c_favor_img = Control("c_favor_bg");
        c_cur_favor = Control("c_cur_favor");
        c_favor_limit = Control("c_favor_limit");
        special_btn_1 = Control("special_btn_1");
        special_btn_2 = Control("special_btn_2");
        Text_LockNeed1 = special_btn_1.transform.Find("lock/Image_lockBase/Text_LockNeed").GetComponent<Text>();
        Text_LockNeed2 = special_btn_2.transform.Find("lock/Image_lockBase/Text_LockNeed").GetComponent<Text>();

        role_spawn = Control("role_spawn");
        closeBtn = Control("closeBtn");
        closeBtn.GetComponent<Button>().onClick.AddListener(CloseUI);
    }
    public void InitData( BaseCitizenDAO _baseDao, UserCitizenDAO _userDao)
    {


        userCitizenDAO = _userDao;
        baseCitizenDAO = _baseDao;

        c_name.GetComponent<Text>().text = _baseDao.name;
        // Any sex value other than 1 shows the second label.
        c_sex.GetComponent<Text>().text = _baseDao.sex == 1 ? "男" : "女";
        c_birthday.GetComponent<Text>().text = _baseDao.birthday;
        c_occupation.GetComponent<Text>().text = _baseDao.occupation;
        c_place.GetComponent<Text>().text = _baseDao.place;
        c_slogan.GetComponent<Text>().text = _baseDao.slogan;

        c_cur_favor.GetComponent<Text>().text = _userDao.current_favorability.ToString();
        c_favor_limit.GetComponent<Text>().text = _baseDao.limit_favorability.ToString();

        // Both strings go through the same parser: one yields thresholds and the other the
        // matching experience amounts. The entries stay strings and are parsed with int.Parse
        // where used, so a non-numeric entry throws FormatException.
        favorList = SingleInstance<BaseCitizenDataTool>.Instance.ParseCompanyExForFavorability(_baseDao.companyex_for_favorability);
        companyExList = SingleInstance<BaseCitizenDataTool>.Instance.ParseCompanyExForFavorability(_baseDao.companyex_num);

        for (int i = 0; i < favorList.Count; i++)
        {

            // Marker offset is the threshold's fraction of the cap times the bar width. A
            // threshold of 300 with a limit of 500 on a 400-wide bar gives 0.6 and x = 240. The
            // float casts avoid integer division, so a limit of 0 gives infinity or NaN instead of
            // throwing.
            var size = (float)(int.Parse(favorList[i])) / (float)_baseDao.limit_favorability;
            var posX = c_favor_img.transform.GetComponent<RectTransform>().rect.width * size;
            var prefab = Instantiate(Resources.Load("UIPrefab/GenericCell/citizen_favor_index")) as GameObject;
            // Passing false keeps the prefab's local layout relative to the bar instead of
            // preserving its world position.
            prefab.transform.SetParent(c_favor_img.transform,false);
            prefab.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(posX,80);
            CitizenFavorIndexCell cell = prefab.transform.GetComponent<CitizenFavorIndexCell>();
            // Only markers 0 and 1 are bound to data, each with its own claim flag
            // (current_companyex_1 or _2) and reward. A marker shows as claimable when its
            // threshold is reached and its flag is still 0.
            if (i == 0)
            {
                cell.InitData(i, _userDao.current_companyex_1, companyExList[0]);
                if (userCitizenDAO.current_favorability >= int.Parse(favorList[0]))
                {
                    if (userCitizenDAO.current_companyex_1 == 0)
                    {
                        //已达成并没有领取
                        cell.SetCanClaimed();
                    }
                }
            }
            if (i == 1) 
            {
                cell.InitData(i, _userDao.current_companyex_2, companyExList[1]);
                if (userCitizenDAO.current_favorability >= int.Parse(favorList[1]))
                {
                    if (userCitizenDAO.current_companyex_2 == 0)
                    {
                        //已达成并没有领取
                        cell.SetCanClaimed();
                    }
                }     
            }
  
            // Every marker reports clicks with its index; OnFavorClick then chooses between a
            // claim and a not-enough prompt.
            cell.favorClick += new CitizenFavorIndexCell.FavorClick(OnFavorClick);

        }

        // Slider fill uses the same current-to-limit ratio, so 150 of 500 gives 0.3.
        float _value = (float)_userDao.current_favorability / (float)_baseDao.limit_favorability;
        c_favor_img.GetComponent<Slider>().value = _value;
        string str = RolePath + _baseDao.standing_painting_path;
        Debug.Log("role.path:  " + str);
        // The standing portrait prefab is loaded from the Role/ folder by the record's path and
        // placed under role_spawn.
        var prefabRole = Instantiate(Resources.Load(RolePath + _baseDao.standing_painting_path)) as GameObject;
        prefabRole.transform.SetParent(role_spawn.transform,false);


        // Special-button setup runs in two passes per citizen id. Reaching 300 favorability shows
        // the unlocked state and wires the comic handler; the second pass switches to the finished
        // state when the PlayerPrefs flag is 1.
        if (userCitizenDAO.id == 5)
        {
            if (_userDao.current_favorability >= 300)
            {
                Debug.Log("刘夏夏");
                special_btn_1.GetComponent<Button>().onClick.AddListener(OpenLiuxiaxia);
                special_btn_1.transform.Find("lock").gameObject.SetActive(false);
                special_btn_1.transform.Find("unlcok").gameObject.SetActive(true);
                special_btn_1.transform.Find("Finished").gameObject.SetActive(false);
            }
        }
        // GetInt returns 0 for a key never written, so the finished state appears only after
        // OpenLiuxiaxia has run once.
        int _lxxOpenValue = PlayerPrefs.GetInt("lxxOpened");
        if (userCitizenDAO.id == 5)
        {
            if (_userDao.current_favorability >= 300 && _lxxOpenValue == 1)
            {
                Debug.Log("刘夏夏");
                // When both blocks match, the listener from the first block is removed before
                // adding it here, so one click runs OpenLiuxiaxia once.
                special_btn_1.GetComponent<Button>().onClick.RemoveListener(OpenLiuxiaxia);
                special_btn_1.GetComponent<Button>().onClick.AddListener(OpenLiuxiaxia);
                special_btn_1.transform.Find("lock").gameObject.SetActive(false);
                special_btn_1.transform.Find("unlcok").gameObject.SetActive(false);
                special_btn_1.transform.Find("Finished").gameObject.SetActive(true);
            }
        }


        // Same two-pass unlock for citizen id 2, using its own flag, which OpenShuMo writes.
        int _smOpenValue = PlayerPrefs.GetInt("smOpened");
        if (userCitizenDAO.id == 2)
        {
            if (_userDao.current_favorability >= 300)
            {
                Debug.Log("书茉");
                special_btn_1.GetComponent<Button>().onClick.AddListener(OpenShuMo);
                special_btn_1.transform.Find("lock").gameObject.SetActive(false);
                special_btn_1.transform.Find("unlcok").gameObject.SetActive(true);
                special_btn_1.transform.Find("Finished").gameObject.SetActive(false);
            }
        }
        if (userCitizenDAO.id == 2)
        {
            if (_userDao.current_favorability >= 300 && _smOpenValue == 1)
            {
                Debug.Log("书茉");
                special_btn_1.GetComponent<Button>().onClick.RemoveListener(OpenShuMo);
                special_btn_1.GetComponent<Button>().onClick.AddListener(OpenShuMo);
                special_btn_1.transform.Find("lock").gameObject.SetActive(false);
                special_btn_1.transform.Find("unlcok").gameObject.SetActive(false);
                special_btn_1.transform.Find("Finished").gameObject.SetActive(true);
            }
        }
      
    }

    /// <summary>
    /// Instantiates the comic prefab under the object named Canvas3, writes the viewed flag that
    /// InitData reads, and switches the button to finished. The click listener stays, so the comic
    /// can be opened again.
    /// </summary>
    private void OpenLiuxiaxia()
    {
        var canvas = GameObject.Find("Canvas3");
        var comicObj = Resources.Load<GameObject>("UIPrefab/Comic_GuildGirl1");
        var prefab2 = Instantiate(comicObj) as GameObject;
        prefab2.transform.SetParent(canvas.transform, false);
        PlayerPrefs.SetInt("lxxOpened", 1);
        special_btn_1.transform.Find("lock").gameObject.SetActive(false);
        special_btn_1.transform.Find("unlcok").gameObject.SetActive(false);
        special_btn_1.transform.Find("Finished").gameObject.SetActive(true);
    }
    /// <summary>
    /// Counterpart of OpenLiuxiaxia with a different comic prefab and the smOpened flag.
    /// </summary>
    private void OpenShuMo()
    {
        var canvas = GameObject.Find("Canvas3");
        var comicObj = Resources.Load<GameObject>("UIPrefab/Comic_ShyGril1");
        var prefab2 = Instantiate(comicObj) as GameObject;
        prefab2.transform.SetParent(canvas.transform, false);
        PlayerPrefs.SetInt("smOpened", 1);
        special_btn_1.transform.Find("lock").gameObject.SetActive(false);
        special_btn_1.transform.Find("unlcok").gameObject.SetActive(false);
        special_btn_1.transform.Find("Finished").gameObject.SetActive(true);
    }

    /// <summary>
    /// The loop visits every threshold but acts only where i equals _id, and only ids 0 and 1 map
    /// to a claim flag.
    /// </summary>
    private void OnFavorClick(int _id, Button _favorBtn)
    {

        for (int i = 0; i < favorList.Count; i++)
        {
            // Claim path, when the threshold is reached and the flag is still 0: set the flag to 1
            // by cid, add the reward to user experience, show the pickup effect with that amount,
            // then reset the cell.
            if (userCitizenDAO.current_favorability >= int.Parse(favorList[i]))
            {
                if (i == _id && i == 0)
                {
                    if (userCitizenDAO.current_companyex_1 == 0)
                    {
                        //已领取
                        SingleInstance<UserCitizenDataTool>.Instance.UpdateCurrentCompanyex("current_companyex_1", 1, userCitizenDAO.cid);
                        TimeManageController.Instance.UserEXPUpdate(int.Parse(companyExList[i]));
                        var prefab = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/PickUpCompanyEXPEffect_citizendetail"));
                        prefab.GetComponent<PickUpCompanyEXPEffect>().InitData(int.Parse(companyExList[i]));
                        prefab.transform.SetParent(GameObject.Find("Canvas3").transform, false);
                        // The cell component sits two levels above the clicked button in the
                        // marker prefab.
                        _favorBtn.transform.parent.parent.GetComponent<CitizenFavorIndexCell>().SetToNormal();
                        // Disabling the button blocks further clicks on this marker while the
                        // window is open; the cached userCitizenDAO flag is not changed in this
                        // method.
                        _favorBtn.interactable = false;
                    }
                }
                    
                if (i == _id && i == 1)
                {
                    if (userCitizenDAO.current_companyex_2 == 0)
                    {
                        SingleInstance<UserCitizenDataTool>.Instance.UpdateCurrentCompanyex("current_companyex_2", 1, userCitizenDAO.cid);
                        TimeManageController.Instance.UserEXPUpdate(int.Parse(companyExList[i]));
                        var prefab = Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/PickUpCompanyEXPEffect_citizendetail"));
                        prefab.GetComponent<PickUpCompanyEXPEffect>().InitData(int.Parse(companyExList[i]));
                        prefab.transform.SetParent(GameObject.Find("Canvas3").transform,false);
                        _favorBtn.transform.parent.parent.GetComponent<CitizenFavorIndexCell>().SetToNormal();
                        _favorBtn.interactable = false;
                    }              
                }
                   
                
            }
            // Below the threshold, the not-enough prompt appears only while that reward is still
            // unclaimed.
            if (userCitizenDAO.current_favorability < int.Parse(favorList[i]))
            {
                if (i == _id && i== 0) 
                {
                    if (userCitizenDAO.current_companyex_1 == 0)
                    {
                        EX.ShowPromotBox(this, "好感度不够");
                    }
                }
                if (i == _id && i == 1) 
                {
                    if (userCitizenDAO.current_companyex_2 == 0) 
                    {
                        EX.ShowPromotBox(this, "好感度不够");
                    
                    }
                }
                    
                
            }
        }
    }
    /// <summary>
    /// Starts the citizen level check coroutine on this component, then asks UIManager to close the
    /// window.
    /// </summary>
    private void CloseUI()
    {
        StartCoroutine(TimeManageController.Instance.CheckCitizenLevel());
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.CitizenDetailUIWnd);
    }
}
