/*
 * Keeps a repeating ten-minute countdown that survives scene loads and restarts. The end time is
 * stored in UTC in PlayerPrefs. StartCountdown resumes a saved future end time or starts a new
 * cycle, and Update begins the next cycle as soon as the current one expires.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CountdownTimer : MonoBehaviour
{
    TimeSpan countdownDuration = TimeSpan.FromMinutes(10); 
    //底部倒计时计算方法 
    private const string CountdownKey = "CountdownRemaining";
    private DateTime countdownEndTime;
    private bool isCountingDown;

    // Singleton instance
    public static CountdownTimer Instance { get; private set; }
    private void Awake()
    {
        // 实现单例模式
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            Instance = this;
            DontDestroyOnLoad(gameObject); // 跨场景保留
        }
    }
    public string GetFormattedRemainingTime()
    {
        // Once started, the flag never returns to false, because expiry restarts the cycle;
        // "timeup" appears only before the first StartCountdown.
        if (isCountingDown)
        {
            TimeSpan remainingTime = countdownEndTime - DateTime.UtcNow;
            // Only minutes and seconds are shown, which covers the ten-minute length.
            return remainingTime.ToString(@"mm\:ss");
        }
        else
        {
            return "timeup";
        }
    }

    // Method to start or update the countdown
    public void StartCountdown()
    {
        LoadCountdown();
    }

    private void Update()
    {
        if (isCountingDown)
        {
            if (DateTime.UtcNow >= countdownEndTime)
            {
                ResetCountdown();
            }
            else
            {
                TimeSpan remainingTime = countdownEndTime - DateTime.UtcNow;
            }
        }
    }

    private void ResetCountdown()
    {
        countdownEndTime = DateTime.UtcNow + countdownDuration;
        isCountingDown = true;
        SaveCountdown();
    }

    private void LoadCountdown()
    {
        string savedTime = PlayerPrefs.GetString(CountdownKey, string.Empty);
        // The saved string carries no zone, but DateTime comparison ignores Kind, so its value
        // compares directly with UtcNow. A missing, unparsable or past value starts a fresh cycle.
        if (!string.IsNullOrEmpty(savedTime) && DateTime.TryParse(savedTime, out DateTime endTime))
        {
            if (DateTime.UtcNow < endTime)
            {
                countdownEndTime = endTime;
                isCountingDown = true;
            }
            else
            {
                ResetCountdown();
            }
        }
        else
        {
            ResetCountdown();
        }
    }

    private void SaveCountdown()
    {
        // Written with ToString(), the current culture's default format, which DateTime.TryParse
        // in LoadCountdown reads back.
        PlayerPrefs.SetString(CountdownKey, countdownEndTime.ToString());
        PlayerPrefs.Save();
    }

    private void OnApplicationQuit()
    {
        SaveCountdown();
    }
}
