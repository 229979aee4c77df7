/*
 * Level-up popup that reads the player's level when it starts and shows it beside the previous
 * level. It fills the picture and up to two skill-description panels from the company record for
 * that level. Both panels start hidden, and each is shown only when its text field has visible
 * content.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CompanyLevelUpWin : BaseUI
{
    private TextMeshProUGUI Text_Lv;
    private TextMeshProUGUI Text_LvNext;
    private Text Text_Skill1;
    private Button GenericBtn_Normal;
    private GameObject Image_Base2;
    private GameObject Image_Base3;
    private Image Image_LvPicture;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.LevelUpWin;
    }
    void Start()
    {
        mWndObject = gameObject;
        Text_Lv = Control("Text_Lv").GetComponent<TextMeshProUGUI>();
        Text_LvNext = Control("Text_LvNext").GetComponent<TextMeshProUGUI>();
        Text_Skill1 = Control("Text_Skill1").GetComponent<Text>();
        GenericBtn_Normal = Control("GenericBtn_Normal").GetComponent<Button>();
        Image_LvPicture = Control("Image_LvPicture").GetComponent<Image>();
        Image_Base2 = Control("Image_Base2");
        Image_Base3 = Control("Image_Base3");

        Image_Base2.SetActive(false);
        Image_Base3.SetActive(false);

        // user_level already holds the new level, so a value of 5 displays as 4 to 5.
        int _curLv = TimeManageController.Instance.CurrentUserData.user_level;
        Text_Lv.text = (_curLv - 1).ToString();
        Text_LvNext.text = (_curLv).ToString();

     


        // A company record must exist for the current level, because every field below is read
        // from it.
        BaseCompanyDAO baseCompanyDAO = SingleInstance<BaseCompanyDataTool>.Instance.FindByCurLevel(_curLv);

        // IsNullOrWhiteSpace also covers the empty case; a blank icon path leaves the prefab's
        // default sprite in place.
        if (!string.IsNullOrEmpty(baseCompanyDAO.compayn_icon) && !string.IsNullOrWhiteSpace(baseCompanyDAO.compayn_icon))
        {
            Image_LvPicture.sprite = Resources.Load<Sprite>(baseCompanyDAO.compayn_icon);
        }
        //技能描述栏,可以配置图标和文字，如果不需要就不配
        //<1>
        if (!string.IsNullOrEmpty(baseCompanyDAO.lvup_des_1_text) && !string.IsNullOrWhiteSpace(baseCompanyDAO.lvup_des_1_text))
        {
            Image_Base2.SetActive(true);
            // The icon path is loaded without its own check; if no asset matches, Resources.Load
            // returns null and the sprite is cleared.
            Image_Base2.transform.Find("Image_SkillBase1").GetComponent<Image>().sprite = Resources.Load<Sprite>(baseCompanyDAO.lvup_des_1_icon);
            Image_Base2.transform.Find("Text_Skill1").GetComponent<Text>().text = baseCompanyDAO.lvup_des_1_text;

        }
        //<2>
        if (!string.IsNullOrEmpty(baseCompanyDAO.lvup_des_2_text) && !string.IsNullOrWhiteSpace(baseCompanyDAO.lvup_des_2_text))
        {
            Image_Base3.SetActive(true);
            Image_Base3.transform.Find("Image_SkillBase2").GetComponent<Image>().sprite = Resources.Load<Sprite>(baseCompanyDAO.lvup_des_2_icon);
            Image_Base3.transform.Find("Text_Skill2").GetComponent<Text>().text = baseCompanyDAO.lvup_des_2_text;
        }

        // The confirm button only closes the popup.
        GenericBtn_Normal.onClick.AddListener(CloseUI);
    }

    private void CloseUI()
    {
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.LevelUpWin);
    }
}
