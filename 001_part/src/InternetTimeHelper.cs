/*
 * Supplies time values read from the device clock: the current local time as a formatted string or
 * a DateTime, a millisecond timestamp, and the seconds or minutes elapsed since a given or stored
 * time. It also holds two floats that are exposed through getter and setter pairs. The
 * elapsed-time checks parse a stored string and compare it with GetNetDateTime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InternetTimeHelper : MonoBehaviour
{
    /// <summary>
    /// Overwritten by PutToPublic, then replaced again on the next GetTimeOnInternet call.
    /// </summary>
    string TimeOnInternet;
    /// <summary>
    /// Plain stored values, read and written only through the accessor pairs below.
    /// </summary>
    float SpeedUpTime;
    float SpeepUpDissMisTime;
    public float GetSpeedUpTime()
    {
        return SpeedUpTime;
    }
    public void SetSpeedUpTime(float value)
    {
        SpeedUpTime = value;
    }
    public float GetSpeedUpDissMisTime()
    {
        return SpeepUpDissMisTime;
    }
    public void SetSpeedUpDissMisTime(float value)
    {
        SpeepUpDissMisTime = value;
    }
    IEnumerator IEGetTime()
    {
        TimeOnInternet = GetNetDateTime().ToString("yyyy-MM-dd HH:mm:ss");
        yield return TimeOnInternet;
    }
    public void PutToPublic(string _res)
    {
        TimeOnInternet = _res;
    }
    public string GetTimeOnInternet()
    {
        // StartCoroutine runs IEGetTime up to its first yield before returning, so TimeOnInternet
        // already holds the fresh time when it is returned here.
        StartCoroutine(IEGetTime());
        return TimeOnInternet;
    }
    public DateTime GetDataTimeStructOnInternet()
    {
        return GetRealTimeOnLocal();
    }
    public DateTime GetRealTimeOnLocal()
    {
        return DateTime.Now;
    }
    public double RealTimeDiff(DateTime _lastTime)
    {
        return (GetDataTimeStructOnInternet() - _lastTime).TotalSeconds;
    }
    public DateTime GetNetDateTime()
    {
        return DateTime.Now;
    }
    public bool CheckTimeDifference(string storedTimeString)
    {
        if (!string.IsNullOrEmpty(storedTimeString))
        {
            DateTime storedTime;

            if (DateTime.TryParse(storedTimeString, out storedTime))
            {
                // A stored 12:00:00 with now at 12:10:00 gives 10.0 minutes and true; 12:09:59
                // gives false, as does a stored time in the future.
                if ((GetNetDateTime() - storedTime).TotalMinutes >= 10d)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                Debug.LogError("Failed to parse stored time string.");
            }
        }
        // Reached for null, empty or unparsable input; only the unparsable case is logged.
        return false;
    }

    public double GetDiffTime(string storedTimeString)
    {
        if (!string.IsNullOrEmpty(storedTimeString))
        {
            DateTime storedTime;

            if (DateTime.TryParse(storedTimeString, out storedTime))
            {
                return (GetNetDateTime() - storedTime).TotalMinutes;
            }
            else
            {
                Debug.LogError("Failed to parse stored time string.");
            }
        }
        // Reached for null, empty or unparsable input, so a result of 0 cannot be told apart from
        // no elapsed time.
        return 0;
    }

    public string GetTimeStamp()
    {
        // Milliseconds between the local clock reading and 1970-01-01, rounded to a whole number;
        // 1.5 seconds past that moment gives "1500".
        return Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
    }
    public void PerformLogic()
    {
    } 
}
