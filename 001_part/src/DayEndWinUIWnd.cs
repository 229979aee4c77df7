/*
 * End-of-day summary window. On Start it picks the day number, fills review, repair and emergency
 * counts plus yesterday's earnings from the last fix record, plays a sound and sends an analytics
 * event. The enddayui key keeps the shown day across a pause or quit. Close writes a sentinel,
 * tells TimeManageController the day has ended, and then either opens the day-one review window or
 * resumes the main music.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DayEndWinUIWnd : BaseUI
{
    private const string resCell = "UIPrefab/GenericCell/RewardListLine";
    /// <summary>
    /// 当前天数
    /// </summary>
    private int CurrentDay;

    private TextMeshProUGUI TextPro_Day;
    private TextMeshProUGUI TextPro_MoneyReward;
    private TextMeshProUGUI TextPro_Count;   
    private Button GenericBtn_Normal;
    private GameObject dispatchScroll;
    private GameObject dend_shenhe;
    private GameObject dend_weixiu;
    private GameObject dend_tufa;

    UserFixRecordsDAO _ufrDAO;
    private MainUIWnd mainUIWnd;
    int playerPrefs;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.DayEndWin;
    }
    private void Start()
    {
        mWndObject = gameObject;

        Debug.Log($"TimeManageController.Instance.Global_GameDay   :   {TimeManageController.Instance.Global_GameDay}     ------>       GetCurrentDay():{TimeManageController.Instance.GetCurrentGtDay()}");



        dispatchScroll = Control("dispatchScroll");
        dend_shenhe = Control("dend_shenhe");
        dend_weixiu = Control("dend_weixiu");
        dend_tufa = Control("dend_tufa");
        TextPro_MoneyReward = Control("TextPro_MoneyReward").GetComponent<TextMeshProUGUI>();
        TextPro_Day = Control("TextPro_Day").GetComponent<TextMeshProUGUI>();
        TextPro_Count = Control("TextPro_Count").GetComponent<TextMeshProUGUI>();
        GenericBtn_Normal = Control("GenericBtn_Normal").GetComponent<Button>();
        GenericBtn_Normal.onClick.AddListener(Close);

        // Both 0 (key never set) and 999999 (written by Close) mean no saved day, so the day just
        // finished is shown: current day minus one. Any other value restores a day saved on pause
        // or quit.
        playerPrefs = PlayerPrefs.GetInt("enddayui");
        if (playerPrefs != 0 && playerPrefs != 999999 )
        {
            CurrentDay = playerPrefs;
        }
         
        else
        {
            CurrentDay = TimeManageController.Instance.GetCurrentGtDay()-1;
        }

        _ufrDAO = SingleInstance<UserFixRecordsDataTool>.Instance.FindLastDay();
        if (_ufrDAO != null)
        {
            dend_shenhe.transform.Find("Text_Detail").GetComponent<Text>().text = $"审核任务{_ufrDAO.review_time}次";
            dend_weixiu.transform.Find("Text_Detail").GetComponent<Text>().text = $"维修任务{_ufrDAO.FixTime}次";
            // Shown rewards are flat rates of 150 per repair and 100 per emergency, so 3 repairs
            // show 450.
            int _fixCount = 150 * _ufrDAO.FixTime;
            dend_weixiu.transform.Find("Gold/Text_Money").GetComponent<Text>().text = $"{ _fixCount}";
            dend_tufa.transform.Find("Text_Detail").GetComponent<Text>().text = $"突发任务{_ufrDAO.emgercy_time}次";
            int _emergCount = 100 * _ufrDAO.emgercy_time;
            dend_tufa.transform.Find("Gold/Text_Money").GetComponent<Text>().text = $"{_emergCount}";
            TextPro_Day.text = CurrentDay.ToString();
            // Yesterday's earnings are the current total of main quest 5 minus the morning amount
            // stored on the fix record.
            int _yesterdayMoney = SingleInstance<MainQuestTotalDataTool>.Instance.FindById(5).process - _ufrDAO.MorningMoney;
            string _changeNum = "";
            // Scaling example: 123,456 becomes 12.3 with the ten-thousands suffix. Values below
            // 10,000, negative values and values of a billion or more are shown unscaled.
            if (_yesterdayMoney >=10000 && _yesterdayMoney < 10000000) //判断是否为万
            {
                    float f = (float)Math.Round(_yesterdayMoney / 10000f, 1); //保留一位小数
                    _changeNum = f.ToString() + "万";
            }
            else if (_yesterdayMoney >=10000000 && _yesterdayMoney < 100000000)//判断是否为千万
            {
                float f = (float)Math.Round(_yesterdayMoney / 10000000f, 1); //保留一位小数
                _changeNum = f.ToString() + "千万";
            }
            else if (_yesterdayMoney >=100000000 && _yesterdayMoney < 1000000000)//判断是否为亿
            {
                float f = (float)Math.Round(_yesterdayMoney / 100000000f, 1); //保留一位小数
                _changeNum = f.ToString() + "亿";
            }
            else
            {
                _changeNum = _yesterdayMoney.ToString();
            }
            TextPro_MoneyReward.text = _changeNum;
            // The int overload of Random.Range excludes its upper bound, so the count is 85 to 99.
            int count = UnityEngine.Random.Range(85, 100);
            TextPro_Count.text = count.ToString();
        }
        else
        {
            TextPro_Day.text = CurrentDay.ToString();
        }

        // Found by tag and kept so Close can resume its music.
        mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();

        AudioController.Instance.SoundPlay(AudioPlayerName.UI_DayEndWin,0.8f);

        // Hand-built JSON payload carrying the day number.
        string _params = "{\"day_count\":" + CurrentDay.ToString() + "}";
        ByteDance.Union.LGSDKCore.AppLogService.OnEventV3("baoan_day_end", _params);
    }

    public void IninData(int _endDay)
    {

    }

    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            // Saving the day here lets a later Start restore it instead of recomputing it from the
            // game clock.
            PlayerPrefs.SetInt("enddayui", CurrentDay);
        }
    }
    private void OnApplicationQuit()
    {

        PlayerPrefs.SetInt("enddayui", CurrentDay);


    }
    private void Close()
    {
        // The sentinel clears the saved day, but the branch below still uses the value read in
        // Start.
        PlayerPrefs.SetInt("enddayui", 999999);
        TimeManageController.Instance.OnDayEndWhenEnddayUI();

        // Only a window opened without a restored day can open the review window, and only on day
        // 1. The review window is found by its clone name right after OpenUI and receives entry
        // values 1600 and 5.
        if (playerPrefs == 999999 || playerPrefs == 0)
        {
            if (CurrentDay == 1)
            {
                Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.ReviewUIWnd, 3);
                GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>().EnterType(1600, 5);
            }
            else if(mainUIWnd !=null)
            {
                mainUIWnd.MainUIBGMPlay();
            }
        }
        else
        {
            if (mainUIWnd != null)
            {
                mainUIWnd.MainUIBGMPlay();
            }
        }




        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.DayEndWin);
    }

}
