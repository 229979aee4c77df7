using UnityEngine;

/// <summary>
/// Plays the game's sounds and its one background music. The stand-in engine has no audio
/// device, so each sound is only logged and the music is remembered while it plays.
/// </summary>
public class AudioController
{
    private static AudioController _instance;
    private string bgmName;

    public static AudioController Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AudioController();
            }
            return _instance;
        }
    }

    public void SoundPlay(AudioPlayerName _name, float _volume)
    {
        Debug.Log(string.Format("sound {0} at {1}", _name, _volume));
    }

    /// <summary>
    /// Starts the music; the same music already playing is left running.
    /// </summary>
    public void BGMPlay(AudioPlayerName _name, float _volume)
    {
        if (bgmName == _name.ToString())
        {
            return;
        }
        bgmName = _name.ToString();
        Debug.Log(string.Format("music {0} at {1}", _name, _volume));
    }

    public void BGMStop()
    {
        if (bgmName != null)
        {
            Debug.Log("music " + bgmName + " stopped");
        }
        bgmName = null;
    }
}
