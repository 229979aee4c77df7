// Stand-in for the ByteDance / LightGame SDK (ads, analytics, real-name, privacy, announcements): not rebuilt.
// Init answers success with stand-in ids, analytics events are logged, ads never load, and the anti-addiction
// callback is only ever fired by whoever holds it.
using System;
using LightGameSDK.Core;
using UnityEngine;
using UnityEngine.Events;

namespace ByteDance.Union
{
    public static class Singeton<T> where T : class, new()
    {
        static T instance;

        static Singeton() => StandIn.Resetting += () => instance = null;

        public static T Instance => instance ??= new T();
    }

    public static class LGAbsRealName
    {
        public static Action AntiAddictionCallback;
    }

    public static class LGSDKCore
    {
        public static void Init(Action<InitSuccessArgs> onSuccess, Action<int, string> onFail) => onSuccess(new InitSuccessArgs
        {
            DeviceID = "stand-in-device", InstallID = "stand-in-install", SsID = "stand-in-ss", UserUniqueID = AppLogService.userId ?? ""
        });

        public static class AppLogService
        {
            internal static string userId;

            public static void OnEventV3(string eventName, string paramsJson) => Debug.Log("AppLog event " + eventName + " " + paramsJson);
            public static void SetUserUniqueID(string userUniqueId) => userId = userUniqueId;
            public static void Android_Flush() { }
        }
    }
}

namespace ByteDance.Union.Announcement
{
    public class LGAnnouncementService
    {
        public void QueryCount() => Debug.Log("Announcements: none (SDK stand-in)");
    }
}

namespace ByteDance.Union.PersonalPrivacySetting
{
    // The window is shown at once; no user is there to close it.
    public class LGPersonalPrivacySettingService
    {
        public event Action OnShow;
#pragma warning disable CS0067
        public event Action OnClose;
#pragma warning restore CS0067

        public void OpenPersonalPrivacySettingsWindow()
        {
            Debug.Log("Privacy settings window (SDK stand-in)");
            OnShow?.Invoke();
        }
    }
}

namespace LightGameSDK.Core
{
    public class InitSuccessArgs
    {
        internal InitSuccessArgs() { }
        public string DeviceID { get; internal set; }
        public string InstallID { get; internal set; }
        public string SsID { get; internal set; }
        public string UserUniqueID { get; internal set; }
    }
}

namespace LightGameSDK.Ad
{
    // No ad is ever served: loading reports a load error and showing a show failure.
    public class LightGameRewardAd : MonoBehaviour
    {
        const int NoAd = -1;

        public UnityEvent onRewardAdLoaded = new UnityEvent(), onRewardAdCached = new UnityEvent(), onVideoError = new UnityEvent();
        public UnityEvent<bool, float, string> onRewardAdVerify = new UnityEvent<bool, float, string>();
        public UnityEvent<int, string> onLoadError = new UnityEvent<int, string>(), onShowFail = new UnityEvent<int, string>();
        public string androidAdId, userID;

        public void LoadAd() => onLoadError.Invoke(NoAd, "no ad");
        public void ShowAd() => onShowFail.Invoke(NoAd, "no ad");
    }
}

namespace LGSDK_Runtime_Playable
{
    internal static class Imported { }
}
