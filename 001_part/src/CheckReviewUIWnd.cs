/*
 * Shows one of two child objects at random when it starts and wires a button that opens the main
 * UI's review screen and then closes this window. The review type passed on depends on two saved
 * PlayerPrefs integers. Pausing or quitting the app writes the current game day minus one into one
 * of those keys, so a later press of the button can see that the app was left while this window
 * was up.
 */
using UnityEngine;

public class CheckReviewUIWnd : BaseUI {

	GameObject OpenReviewBtn;

	GameObject R01;
	GameObject R02;


	public override EnumUIType GetUIType()
	{ 
		return EnumUIType.DayEndingNoteWin;
	}

	// Use this for initialization
	void Start () {

		mWndObject = this.gameObject;

		OpenReviewBtn = Control("OpenReviewBtn");

		R01 = Control ("R01");
		R02 = Control ("R02");

		// The int overload of Random.Range excludes its upper bound, so this yields 0 or 1 and
		// each child has an even chance of being shown.
		if(UnityEngine.Random.Range(0, 2)==0){
			R01.SetActive (true);
		}else{
			R02.SetActive (true);
		}


		OpenReviewBtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(OpenReview);

	}

	void OpenReview(){
		int GotoReviewType = 0;
		int quitOnDailyCheckReview = PlayerPrefs.GetInt ("quitOnDailyCheckReview");
		int quitOnCheckUI = PlayerPrefs.GetInt ("quitOnCheckUI");
		// GetInt returns 0 for a key that was never set, so the type is 4 when either key holds
		// any non-zero day and 2 otherwise; a stored day of 1 saves 0 and reads the same as no
		// save.
		if(quitOnDailyCheckReview!=0 || quitOnCheckUI!=0)
			GotoReviewType = 4;
		else
			GotoReviewType = 2;

		GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>().OpenReviewEventUI(GotoReviewType);
		// Closing must come after the hand-off, because the lookup by tag above needs the main UI
		// object to still be present.
		Singleton_UI<UIManager>.instance.CloseUIWhenDontReStartTime(EnumUIType.DayEndingNoteWin);
	}

	void OnApplicationQuit(){
		
		Debug.Log(string.Format("on quitOnCheckUI:{0}", TimeManageController.Instance.GetCurrentGtDay ()  ));
		PlayerPrefs.SetInt ("quitOnCheckUI", TimeManageController.Instance.GetCurrentGtDay () -1);
	}

	void OnApplicationPause( bool pause )
	{
		if(pause){
			Debug.Log(string.Format("on quitOnCheckUI:{0}", TimeManageController.Instance.GetCurrentGtDay ()  ));
			PlayerPrefs.SetInt ("quitOnCheckUI", TimeManageController.Instance.GetCurrentGtDay() -1);
		}
	}





}
