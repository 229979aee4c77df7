/*
 * Shows one citizen in a list with a portrait, a name and a favorability bar filled from the
 * user's progress against the citizen's limit. Clicking opens the citizen detail window and passes
 * it the base data together with freshly looked-up user data.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PointCitizenCell : MonoBehaviour
{
    private Button c_btn;
    private Image c_icon;
    private Image c_favor_bar;
    private Image c_favor_bg;
    private Text c_name;
    public GameObject reddot;

    BaseCitizenDAO baseCitizenDAO;
    UserCitizenDAO userCitizenDAO;
    List<string> favorList;

    private const string IconPath= "Texture/RoleIconImage/";

    void Awake()
    {
        c_btn = transform.Find("c_btn").GetComponent<Button>();
        c_icon = transform.Find("c_Base/Mask/c_icon").GetComponent<Image>();
        c_favor_bar = transform.Find("c_favor_bg/c_favor_bar").GetComponent<Image>();
        c_favor_bg = transform.Find("c_favor_bg").GetComponent<Image>();
        c_name = transform.Find("c_name").GetComponent<Text>();
        reddot = transform.Find("reddot").gameObject;
        reddot.SetActive(false);
        c_btn.onClick.AddListener(OnCitizenCellClick);
    }


    public void InitData(BaseCitizenDAO _baseDao , UserCitizenDAO _userDao)
    {
        baseCitizenDAO = _baseDao;
        userCitizenDAO = _userDao;
         
        favorList = SingleInstance<BaseCitizenDataTool>.Instance.ParseCompanyExForFavorability(baseCitizenDAO.companyex_for_favorability);
        for (int i=0;i<favorList.Count;i++)
        {
            // Places a threshold along the bar by its share of the limit: threshold 50 with limit
            // 200 on a 300-wide background gives 75.
            float posiX= ((float)int.Parse(favorList[i]) / (float)baseCitizenDAO.limit_favorability) * c_favor_bg.transform.GetComponent<RectTransform>().rect.width;
        }
        // Float division, so 30 of 120 gives a fill of 0.25 instead of an integer 0.
        float fillAmount = (float)_userDao.current_favorability/(float)baseCitizenDAO.limit_favorability;
        c_favor_bar.fillAmount = fillAmount;
        
        c_name.text = _baseDao.name;

        c_icon.sprite = Resources.Load<Sprite>(IconPath+_baseDao.icon_path);
    }

    void OnCitizenCellClick()
    {
        // Fetched again by citizen id, so the detail window gets current values instead of those
        // stored by InitData.
        userCitizenDAO = SingleInstance<UserCitizenDataTool>.Instance.FindByCId(baseCitizenDAO.id);

        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.CitizenDetailUIWnd,2);
        Debug.Log(GameObject.Find("CitizenDetailUIWnd(Clone)").gameObject.name);
        // Finding the window by clone name right after OpenUI depends on that call having already
        // created it.
        GameObject.Find("CitizenDetailUIWnd(Clone)").GetComponent<CitizenDetailUIWnd>().InitData(baseCitizenDAO, userCitizenDAO);
    }
}
