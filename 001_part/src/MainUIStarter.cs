/*
 * Starts the app and runs the rewarded-ad flow. Start creates a persistent user ID and initId on
 * first launch, then CopyDatabase attempts to copy the bundled database into writable storage
 * before StartLogin opens the login or review window. SDK initialization callbacks lead to
 * InitSDKData, which reports the init event and subscribes to the ad component's events;
 * SetAdLoaded must come after it, since lgrAD is assigned there. An ad request then moves through
 * load, cache (which hides the loading panel and shows the ad) and verify (which fires
 * OnAdPlayOver), with load and show errors also removing the loading panel.
 */
using ByteDance.Union;
using LightGameSDK.Ad;
using LightGameSDK.Core;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System.IO;
using UnityEngine.Networking;

public class MainUIStarter : MonoBehaviour
{
    public bool GoToReviewUI = false;
    /// <summary>
    /// //单例模式挂载在GlobalGameTime上
    /// </summary>
    GameObject GlobalGameTime;
    GameObject LoadingPanel;
    /// <summary>
    /// //挂载在SDK_Module底下
    /// </summary>
    LightGameRewardAd lgrAD;
    public delegate void adovermessage();
    /// <summary>
    /// 汇报给气泡，广告播放完毕 的 解决方案
    /// </summary>
    public adovermessage OnAdPlayOver;
    /// <summary>
    /// Ad position name from the latest SetAdLoaded call, inserted as given into the show and
    /// show-end event JSON.
    /// </summary>
    string AD_Type;
    TimeManageController timeManage;


    public UnityEvent onAntiAddictionCallback = new UnityEvent();

    string dbFileName = "baoan.db";

    void Start()
    {
        //获取单例
        GlobalGameTime = GameObject.Find("GlobalGameTime");
        //对SDK中UID赋值。如果是第一次进游戏则创建一个随机的UID
        string uid = PlayerPrefs.GetString("UserID");
        // IsNullOrWhiteSpace already covers the empty case; the ID and initId are created only on
        // this first run and are kept in PlayerPrefs afterwards.
        if (string.IsNullOrEmpty(uid) || string.IsNullOrWhiteSpace(uid))//第一次进游戏
        {
            int random = UnityEngine.Random.Range(1, 100000);
            // Random.Range with ints excludes the upper bound, so the suffix is 1 to 99999,
            // appended after the millisecond timestamp from InternetTimeHelper.
            string userIDVar = $"CalvoZo{GlobalGameTime.GetComponent<InternetTimeHelper>().GetTimeStamp()}{random}";//做一个随机拼接的uid给点位系统用
            Debug.Log("uid:" + userIDVar);
            PlayerPrefs.SetString("UserID", userIDVar);

            int initialIdVar = UnityEngine.Random.Range(10000, 20000);
            PlayerPrefs.SetInt("initId", initialIdVar);
        }

        StartCoroutine(CopyDatabase());
    }

    private IEnumerator CopyDatabase()
    {
        // Copies only when no file exists yet, so data written to the persistent copy survives
        // later launches.
        string destinationPath = Path.Combine(Application.persistentDataPath, dbFileName);
        if (!File.Exists(destinationPath))
        {
            string sourcePath = Path.Combine(Application.streamingAssetsPath, dbFileName);

            // UnityWebRequest is used because on Android the streaming assets sit inside the
            // package and cannot be read with File APIs.
            UnityWebRequest request = UnityWebRequest.Get(sourcePath);
            yield return request.SendWebRequest();

            if (request.result == UnityWebRequest.Result.Success)
            {
                File.WriteAllBytes(destinationPath, request.downloadHandler.data);
            }
            else
            {
                Debug.LogError("Database copy failed: " + request.error);
            }
            // Login starts even when the copy fails; nothing is written in that case, so the next
            // launch tries again.
            StartLogin();
        }
        else
        {
            StartLogin();
        }
    }

    private void StartLogin()
    {
        if (GoToReviewUI == false)
        {
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.LoginUIWnd, 2);
        }
        if (GoToReviewUI == true)
        {
            Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.ReviewUIWnd, 1);
            // Relies on OpenUI having instantiated the window synchronously under Unity's default
            // clone name.
            GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>().TestForYanxing(TestReviewEvent);
        }
    }
    public int TestReviewEvent = 100;

    /// <summary>
    /// //当返回 代表初始化广告数值成功
    /// </summary>
    public void InitSDKData()
    {
        SetAppLogTest();

        //移动SDK实现的广告流程
        lgrAD = GetComponent<LightGameRewardAd>();
        lgrAD.onRewardAdLoaded.AddListener(AdLoaded);
        lgrAD.onRewardAdCached.AddListener(AdCachedLoaded);
        lgrAD.onRewardAdVerify.AddListener(AdPlayOver);
        lgrAD.onLoadError.AddListener(AdLoadError);
        lgrAD.onShowFail.AddListener(AdShowFail);
        lgrAD.onVideoError.AddListener(OnVideoError);
    }

    private void OnVideoError()
    {
        EX.ShowPromotBox(this, "广告视频异常，请稍后重试。", 2.5f);
    }

    private void AdShowFail(int error, string errorStr)
    {
        EX.ShowPromotBox(this, "广告播放失败，请稍后重试。错误信息:" + errorStr, 2.5f);
        if (this.LoadingPanel != null)
        {

            // Destroyed Unity objects compare equal to null, so later checks skip this panel
            // without the field being cleared.
            Destroy(LoadingPanel);
        }
    }

    private void AdLoadError(int error, string errorStr)
    {
        EX.ShowPromotBox(this, "广告加载失败，请稍后重试。错误信息:" + errorStr, 2.5f);
        if (this.LoadingPanel != null)
        {

            Destroy(LoadingPanel);
        }
    }

    /// <summary>
    /// Runs on the SDK's verify event; OnAdPlayOver fires before the show-end event is reported.
    /// </summary>
    private void AdPlayOver(bool isRewardTrue, float RewardNum, string RewardName)
    {
        if (OnAdPlayOver != null)
        {
            OnAdPlayOver();
        }
        else
        {
            Debug.Log("OnAdPlayOver 变成空的了？？？");
        }

        string json = @"{""ad_type"":""激励视频"",""ad_position"":""" + this.AD_Type + @""",""ad_position_type"":""金币"",""rit_id"":""YOUR_REWARD_AD_UNIT_ID"",""result"":""成功""}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_show_end", json);
    }

    private void AdCachedLoaded()
    {
        Debug.Log("广告加载完毕-->可以点击");
        if (this.LoadingPanel != null)
        {
            Destroy(LoadingPanel);
        }
        // Showing straight from the cached callback makes loading and playing a single step for
        // the caller of SetAdLoaded.
        lgrAD.ShowAd();

        string json = @"{""ad_type"":""激励视频"",""ad_position"":""" + this.AD_Type + @""",""ad_position_type"":""金币"",""rit_id"":""YOUR_REWARD_AD_UNIT_ID"",""rit_scene"":""0"",""rit_scene_describe"":""" + this.AD_Type + @"""}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_show", json);
    }

    private void AdLoaded()
    {
        Debug.Log("广告开始加载");
        string json = @"{""ad_type"":""激励视频"",""rit_id"":""YOUR_REWARD_AD_UNIT_ID"",""ad_code"":""2000"",""result"":""成功""}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_send", json);
    }
    /// <summary>
    /// //加载广告
    /// </summary>
    public void OnAdLoad()
    {
      
        lgrAD.LoadAd();

        string json = @"{""ad_type"":""激励视频"",""rit_id"":""YOUR_REWARD_AD_UNIT_ID""}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_request", json);
    }
    public void OnAdClick()
    {
        lgrAD.ShowAd();
    }


    public void OnSdkInitCallback(InitSuccessArgs lgInitSuccessInfo)
    {
        Debug.Log("Init Success deviceID = " + lgInitSuccessInfo.DeviceID +
                        ",installID = " + lgInitSuccessInfo.InstallID +
                        ",ssID = " + lgInitSuccessInfo.SsID +
                        ", userUniqueID = " + lgInitSuccessInfo.UserUniqueID);

        Singeton<ByteDance.Union.Announcement.LGAnnouncementService>.Instance.QueryCount();                // 查询公告


        InitSDKData();
    }

    public void OnCoreInitFail(int errorCode, string errorMessage)
    {
        string.Format("Init Fail errCode = {0}, errMessage = {1}", errorCode, errorMessage);

        Debug.Log(string.Format("init.fail:{0},错误信息:{1}", errorCode, errorMessage));

        // Code -2 retries Init with this same method as its failure handler, so repeated -2
        // results keep retrying; -1 only prompts, and other codes are only logged.
        if (errorCode == -2)
        {
            ByteDance.Union.LGSDKCore.Init(lgInitSuccessInfo =>
            {
                Debug.Log("deviceID = " + lgInitSuccessInfo.DeviceID + "--installID =  " + lgInitSuccessInfo.InstallID + "--ssID = " + lgInitSuccessInfo.SsID + "--userUniqueID=" + lgInitSuccessInfo.UserUniqueID);
                InitSDKData();
            }, OnCoreInitFail);
        }
        if (errorCode == -1)
        {
            EX.ShowPromotBox(this, "当前无网络，请恢复网络后重新尝试", 2.5f);
        }
    }


    public void SetAdLoaded(GameObject _Loadingpanel, string _ad_type)
    {
        LoadingPanel = _Loadingpanel;
        this.AD_Type = _ad_type;
        // These are set before OnAdLoad so that the request carries the ad unit and the stored
        // user ID.
        lgrAD.androidAdId = "YOUR_REWARD_AD_UNIT_ID";
        string uid = PlayerPrefs.GetString("UserID");
        lgrAD.userID = uid;

        OnAdLoad();

        Debug.Log("UIStarter.SetAdLoaded  ------->  广告加载调用");
    }

    public void SetAppLogTest()
    {
        ByteDance.Union.LGSDKCore.AppLogService.Android_Flush();//每次登录先冲刷存储
        // 场景编号，使用整数，例如 `1`、`2`、`3`等；通过 `PlayerPrefs`在SDK启动前设置；

        ByteDance.Union.LGSDKCore.AppLogService.SetUserUniqueID(PlayerPrefs.GetString("UserID"));

        int initId = PlayerPrefs.GetInt("initId");

        string json = "";
        // LocalAreaNetwork covers Wi-Fi and wired links and CarrierDataNetwork covers mobile data;
        // when nothing is reachable, neither branch assigns json, and the event below is still
        // sent.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            // 网络不可用
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                // 通过WiFi访问互联网
                 json = @"{""initid"":1,""initname"":""开始游戏界面"",""initname"":""开始游戏界面"",""network"":""wifi""}";
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                // 通过移动网络访问互联网
                json = @"{""initid"":1,""initname"":""开始游戏界面"",""initname"":""开始游戏界面"",""network"":""5G""}";
            }
        }
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("ohayoo_game_init", json);
    }

} 
