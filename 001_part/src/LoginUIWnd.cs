/*
 * Drives the start screen: Start looks up its child controls, wires the login, privacy and
 * shilingtishibtn buttons, and installs the anti-addiction callback that sets isChild. Pressing
 * login first refuses a flagged child, then routes to the rookie guide or, through OpenMainui, to
 * the main window after a loading panel is placed on the highest-sorted canvas. shilingpanel and
 * Pic1_2 are toggled as a pair, one shown while the other is hidden.
 */
using ByteDance.Union;
using LightGameSDK.Ad;
using LightGameSDK.Core;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LoginUIWnd : BaseUI
{
    private GameObject _loginBtn;
    //单例模式：挂载在GlobalGameTime上
    GameObject GlobalGameTime;
    GameObject LoadingPanel;
    Button shilingtishibtn;
    Button yinsixuanxiang;
    Button CloseBtn;
    GameObject shilingpanel;
    GameObject Pic1_2;

    /// <summary>
    /// Set only by the anti-addiction callback and never cleared here, so once it is set every
    /// later login press is refused.
    /// </summary>
    bool isChild = false;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.ReviewUIWnd;
    }

    // Start is called before the first frame update
    void Start()
    {
        mWndObject = this.gameObject;

        _loginBtn = Control("LoginBtn");
        //获得单例
        GlobalGameTime = GameObject.Find("GlobalGameTime");

        LoadingPanel = Control("LoadingPanel");//黑幕
        shilingpanel = Control("shilingpanel");
        Pic1_2 = Control("Pic1_2");
        shilingtishibtn = Control("shilingtishibtn").GetComponent<Button>();
        CloseBtn = Control("CloseBtn").GetComponent<Button>();
        yinsixuanxiang = Control("yinsixuanxiang").GetComponent<Button>();

        CloseBtn.onClick.AddListener(CloseYinSi);
        yinsixuanxiang.onClick.AddListener(yinsifa);


        shilingpanel.SetActive(false);
        _loginBtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(LoginMain);
        shilingtishibtn.onClick.AddListener(ShowShiling);



        // Assignment replaces any callback already stored, so only the most recently started
        // window receives it.
        LGAbsRealName.AntiAddictionCallback = () =>
        {

            Debug.Log("未成年咯！");
            EX.ShowPromotBox(this, "您现在处在防沉迷保护状态，您暂时无法进入游戏", 2.5f);
            isChild = true;
        };
    }


    private void LoginMain()
    {
        // Evaluated before the child check; exactly one of the two branches below runs because the
        // value is a bool.
        var isRookie = SingleInstance<UserRookieGuideDataTool>.Instance.CheckOnStarter();
        if (isChild == true)
        {
            EX.ShowPromotBox(this, "您现在处在防沉迷保护状态，您暂时无法进入游戏", 2.5f);
            return;
        }
        if (isRookie == false)
        {
            StartCoroutine(OpenMainui());
        }
        if (isRookie == true)
        {
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.RookieGuideUIWnd, 2);
            Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.LoginUIWnd);
        }
    }
    void yinsifa()
    {
        // Handlers are added with += on every call, so after three presses each open or close
        // writes three log lines.
        ByteDance.Union.Singeton<ByteDance.Union.PersonalPrivacySetting.LGPersonalPrivacySettingService>.Instance.OnClose += () => {

            Debug.Log("Personal Privacy Setting window did close");
        };

        ByteDance.Union.Singeton<ByteDance.Union.PersonalPrivacySetting.LGPersonalPrivacySettingService>.Instance.OnShow += () => {
            
            Debug.Log("Personal Privacy Setting window did open");
        };

        ByteDance.Union.Singeton<ByteDance.Union.PersonalPrivacySetting.LGPersonalPrivacySettingService>.Instance.OpenPersonalPrivacySettingsWindow();
    }

    IEnumerator OpenMainui()
    {
        showLoadingForOpenMain();
        // Waiting until the end of the frame lets the loading panel draw before the controller is
        // added and the main window opened.
        yield return new WaitForEndOfFrame();
        GlobalGameTime.AddComponent<TimeManageController>();//主逻辑挂载脚本
        //控制是否打开旧手机引导界面,入参正常进入根据是否新手返回，加载其他界面返回0
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MainUIWnd, 1);
        const string json = @"{""initid"":2,""initname"":""主场景"",""initname"":""开始游戏界面"",""network"":""5G""}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_init", json);
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.LoginUIWnd);
    }


    private GameObject showLoadingForOpenMain()
    {
        Transform _topLayer = GetTopShowLayer();
        GameObject _panelWaitingObj = GameObject.Instantiate(Resources.Load<GameObject>("UIPrefab/UIEffects/Opening_LoadingPanel"), _topLayer);
        // Passing false keeps the prefab's local position and scale under the new parent, and
        // SetAsLastSibling then draws it over the layer's other children.
        _panelWaitingObj.transform.SetParent(_topLayer, false);
        _panelWaitingObj.transform.SetAsLastSibling();
        return _panelWaitingObj;
    }


    private Transform GetTopShowLayer()
    {
        Canvas[] _curCanvas = Object.FindObjectsOfType<Canvas>();
        // Needs at least one active Canvas, or indexing [0] throws; ties keep the earlier one, so
        // orders 0, 5, 5 return the first canvas at 5.
        Canvas _finalResult = _curCanvas[0];
        foreach (Canvas _tmpCanvasItem in _curCanvas)
        {
            if (_tmpCanvasItem.sortingOrder > _finalResult.sortingOrder)
            {
                _finalResult = _tmpCanvasItem;
            }
        }
        return _finalResult.transform;
    }


    void ShowShiling()
    {
        shilingpanel.SetActive(true);
        Pic1_2.SetActive(false);
    }
    void CloseYinSi()
    {
        shilingpanel.SetActive(false);
        Pic1_2.SetActive(true);
    }

}
