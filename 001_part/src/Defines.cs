/*
 * Holds static values shared across the game: message box settings, screen size numbers, ad type
 * labels, server address, reward and invite-code state. The MessageBoxWndShow overloads only store
 * their arguments in the static message box fields and open nothing, so whatever reads those
 * fields must run after them. Each overload sets only some of the fields, so values from an
 * earlier call carry over into the next box. There are also helpers that scale the canvas
 * children, destroy a parent's children and format a number with Chinese myriad units.
 */
using UnityEngine;
using System;
public class Defines  {
	public static string mMessageBoxWndTitle;
	public static MessageBoxWnd.Style mMessageBoxWndStyle = MessageBoxWnd.Style.OK_CANCLE;

	public static MessageBoxWnd.StyleExt mMessageBoxWndStyleExt = MessageBoxWnd.StyleExt.Solid;
	public static string mMessageBoxWndContent;

	public static System.DateTime mSystemTime;

	/// <summary>
	/// Stays null until the overload taking extra arguments is called; the other overloads never
	/// reset it.
	/// </summary>
	public static object[] mMessageBoxWndArgs = null;

	public static float ManualWidth = 1200f ;
	public static float ManualHeight = 1920f ;


	public static string AndroidId = "102379916";
	public static string Shenhe_AD_Type = "审核结算_双倍";
	public static string Zhaopin_AD_Type = "员工栏位_解锁";
	public static string Paiqian_AD_Type = "派遣员工_召唤外援";
	public static string Bumen_AD_Type = "部门栏位_解锁";

	public static string MeiRi_AD_Type = "每日结算_解锁";

	public static string ip="203.0.113.10";

	public static int port=0;

	public static string RewardName { get; set; }

	public static string ADUserID { get; set; }

	public static int RewardAmount { get; set; }

	private static int _id;
	public static int id{get{return _id;}set{_id=value;}}

	private static string _reward;
	public static string invitcodereward{get{return _reward;}set{_reward=value;}}

	private static bool _isInvitcodesuccess;
	public static bool isInvitcodesuccess{get{return _isInvitcodesuccess;}set{_isInvitcodesuccess=value;}}



	private static string _sdkUid;
	public static string sdkUid{get{return _sdkUid;}set{_sdkUid=value;}}

	private static int _enterScene;
	public static int enterScene{get{return _enterScene;}set{_enterScene=value;}}



	/// <summary>
	/// Show the specified title, content and mStyleExt.
	/// </summary>
	/// <param name="title">消息框标题.</param>
	/// <param name="content">内容</param>
	/// <param name="mStyleExt">样式</param>
	public static  void MessageBoxWndShow(string title, string content, MessageBoxWnd.StyleExt mStyleExt){
		// Leaves the Style and Args fields as the last call set them.
		mMessageBoxWndStyleExt = mStyleExt;
		mMessageBoxWndTitle = title;
		mMessageBoxWndContent = content;

	}

	public static  void MessageBoxWndShow (string title, string content, MessageBoxWnd.Style styl){
        // Only this overload plays the pop sound; it leaves StyleExt and Args unchanged.
        AudioController.Instance.SoundPlay(AudioPlayerName.Pop, 0.8f);
		mMessageBoxWndStyle = styl;
		mMessageBoxWndTitle = title;
		mMessageBoxWndContent = content;

	}
	public static  void MessageBoxWndShow (string title, string content, MessageBoxWnd.Style styl,MessageBoxWnd.StyleExt mStyleExt, params object[] Args){
		mMessageBoxWndStyle = styl;
		mMessageBoxWndStyleExt = mStyleExt;
		mMessageBoxWndTitle = title;
		mMessageBoxWndContent = content;
		mMessageBoxWndArgs = Args;
	}

	public static void SetRectTransform(){
		// Throws if no object named Canvas exists, or if a direct child has no RectTransform,
		// since GetComponent then returns null.
		GameObject canvas = GameObject.Find ("Canvas");
		for(int i=0;i<canvas.transform.childCount;i++){
			canvas.transform.GetChild (i).gameObject.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (1.5f, 1.5f, 1.5f);
		}
	}

	public static void DestroyChild(GameObject mGameObject){
		// Destroy is deferred until the end of the frame, so childCount does not drop while
		// looping and every index stays valid.
		for (int i = 0; i < mGameObject.transform.childCount; i++) {
			UnityEngine.Object.Destroy (mGameObject.transform.GetChild(i).gameObject);
		}
	}

	// 得到数值的文字显示
	public static  string getNumText(int num)
	{
	
		string numText = num+"";

		int numLen = 0;

		while(true)
		{

			// Divides by 10000 until less than 10000 remains, counting the steps: 123456789
			// becomes 12345 and then 1, so numLen is 2 and the result is "1亿", with the remainder
			// truncated. A negative input fails this test at once and is returned as plain digits.
			if(num/10000 >= 1)
			{
				numLen ++;
				num = num/10000;
			}
			else
			{
				break;
			}
		}

		switch(numLen)
		{
		case 0:
			numText = num.ToString() ;
			break;
		case 1:
			numText = num.ToString() + "万";
			break;
		case 2:
			numText = num.ToString() + "亿";
			break;
		case 3:
			numText = num.ToString() + "兆";
			break;
		case 4:
			numText = num.ToString() + "京";
			break;
		case 5:
			numText = num.ToString() + "垓";
			break;
		
		}
		return numText;
	}

	public static  string getMessage(string message){
		if(message==null||message==string.Empty){
			return message;
		}
		return message;
	}


}
