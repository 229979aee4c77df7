/*
 * Stops the main UI music on Start. On close it stores a PlayerPrefs flag when who is 1 or 2,
 * resumes the music and destroys itself; both steps need an object tagged MainUIOnly.
 */
using UnityEngine;
using UnityEngine.UI;

public class LiuxiaxiaTemp : MonoBehaviour {
    public Button CloseBtn;
    public int who;

    private void Start() {
        CloseBtn.onClick.AddListener(CloseUI);
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().StopMainUIBGM();
    }

    private void CloseUI() {
        if (who == 1) PlayerPrefs.SetInt("lxxComic", 1);
        if (who == 2) PlayerPrefs.SetInt("shumoComic", 1);
        GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().MainUIBGMPlay();
        Destroy(gameObject);
    }
}
