/*
 * Maps each EnumUIType value to two things: the resource path of its prefab and the script type to
 * attach to it. The two switches are independent, so a window needs a case in each.
 * GetPrefabPathByType builds paths by joining the UI_PREFAB prefix with a name, and returns an
 * empty string with no log for a value it has no case for. GetUIScriptByType returns null and logs
 * the value in that case. Prefab, enum and script names do not always match, so look each one up
 * here instead of deriving it from the enum name.
 */
using UnityEngine;

public static class UIPathDefines
{
	#region Initialize Class PathCfg Starting Path

	/// <summary>
	/// Each prefix ends in a slash, so joining it to a name gives a path such as
	/// "UIPrefab/MainUIWnd".
	/// </summary>
	public const string UI_PREFAB = "UIPrefab/" ;
	public const string UI_CONTROLS_PREFAB = "UIPrefab/Control/";
	public const string UI_SUBUI_PREFAB = "UIPrefab/SubUI/" ;
	public const string UI_IOCN_PATH = "UI/Icon/" ;

	#endregion

	static public string GetPrefabPathByType(EnumUIType _uiType)
	{
		// Stays empty if the switch has no case for the value, and callers receive that empty
		// string.
		string ret = string.Empty;
		switch (_uiType)
		{
			case EnumUIType.MessageBoxWnd: 
				ret = UI_PREFAB + "MessageBoxWnd"; 
				break;
			case EnumUIType.MessageBox4RepairWnd: 
				ret = UI_PREFAB + "MessageBox4RepairWnd"; 
				break;
			case EnumUIType.MessageBox4InvitCodeWnd: 
				ret = UI_PREFAB + "MessageBox4InvitCodeWnd"; 
				break;
			case EnumUIType.MessageBox4zhongjianglvWnd: 
				ret = UI_PREFAB + "MessageBox4zhongjianglvWnd"; 
				break;
			case EnumUIType.MainUIWnd: 
				ret = UI_PREFAB + "MainUIWnd"; 
				break;
			case EnumUIType.TestTimePeause: 
				ret = UI_PREFAB + "TestTimePeause"; 
				break;
			case EnumUIType.HireComployeWnd: 
				ret = UI_PREFAB + "HireComployeWnd"; 
				break;
			case EnumUIType.EventDispatchWnd: 
				ret = UI_PREFAB + "EventDispatchWnd"; 
				break;
			case EnumUIType.EmployFireandLvupWnd: 
				ret = UI_PREFAB + "EmployFireandLvupWnd"; 
				break;
			case EnumUIType.ReviewUIWnd: 
				ret = UI_PREFAB + "ReviewUIWnd"; 
				break;
			case EnumUIType.ReviewReadyUIWnd: 
				// The prefab name differs from the enum name, so this window cannot be found from
				// its enum name alone.
				ret = UI_PREFAB + "ReviewReady_VillageParty_UIWnd"; 
				break;
			case EnumUIType.ReviewSecondUIWnd: 
				ret = UI_PREFAB + "ReviewSecondUIWnd"; 
				break;
			case EnumUIType.CitizenDetailUIWnd: 
				ret = UI_PREFAB + "CitizenDetailUIWnd"; 
				break;
			case EnumUIType.LevelUpWin:
				ret = UI_PREFAB + "LevelUpWin";
				break;
			case EnumUIType.QuestWin:
				ret = UI_PREFAB + "QuestWin";
				break;
			case EnumUIType.RookieGuideUIWnd: 
				ret = UI_PREFAB + "RookieGuideUIWnd";
				break;
			case EnumUIType.EmergencyUIWnd:
				ret = UI_PREFAB + "EmergencyUIWnd"; 
				break;
			case EnumUIType.DayEndWin:
				ret = UI_PREFAB + "DayEndWin";
				break;
			// Pairs with the CheckReviewUIWnd script below, which reports this same type from
			// GetUIType.
			case EnumUIType.DayEndingNoteWin:
				ret = UI_PREFAB + "DayEndingNoteWin";
				break;
			case EnumUIType.DayRequirePaperWin:
				ret = UI_PREFAB + "DayRequirePaperWin";
				break;
			case EnumUIType.Department_EmployeePickWin:
				ret = UI_PREFAB + "Department_EmployeePickWin";
				break;
			case EnumUIType.LoginUIWnd:
				ret = UI_PREFAB + "LoginUIWnd";
				break;
			case EnumUIType.RookieDepartmentGuideUIWnd: 
				ret = UI_PREFAB + "RookieDepartmentGuideUIWnd";
				break;
		}
		return ret;
	}

	static public System.Type GetUIScriptByType(EnumUIType _uiType)
	{
		// Stays null for a value with no case; the default branch below logs it.
		System.Type type = null;
		switch (_uiType)
		{
			case EnumUIType.MessageBoxWnd:
				type = typeof(MessageBoxWnd);
				break;
			case EnumUIType.MessageBox4RepairWnd:
				type = typeof(MessageBox4RepairWnd);
				break;
			case EnumUIType.MessageBox4InvitCodeWnd:
				type = typeof(MessageBox4InvitCodeWnd);
				break;
			case EnumUIType.MessageBox4zhongjianglvWnd:
				type = typeof(MessageBox4zhongjianglvWnd);
				break;
			case EnumUIType.MainUIWnd:
				type = typeof(MainUIWnd);
				break;
			case EnumUIType.TestTimePeause:
				type = typeof(TestTimePeause);
				break;
			case EnumUIType.HireComployeWnd:
				type = typeof(HireComployeWnd);
				break;
			case EnumUIType.EventDispatchWnd:
				type = typeof(EventDispatchWnd);
				break;
			case EnumUIType.EmployFireandLvupWnd:
				type = typeof(EmployFireandLvupWnd);
				break;
			case EnumUIType.ReviewUIWnd:
				type = typeof(ReviewUIWnd);
				break;
			case EnumUIType.ReviewReadyUIWnd:
				type = typeof(ReviewReadyUIWnd);
				break;
			case EnumUIType.ReviewSecondUIWnd:
				type = typeof(ReviewSecondUIWnd);
				break;
			// The window for DayEndingNoteWin is driven by CheckReviewUIWnd and closes itself by
			// passing this value back to UIManager.
			case EnumUIType.DayEndingNoteWin:
				type = typeof(CheckReviewUIWnd);
				break;
			case EnumUIType.CitizenDetailUIWnd:
				type = typeof(CitizenDetailUIWnd);
				break;
			case EnumUIType.LevelUpWin:
				// The script names for LevelUpWin, QuestWin and DayEndWin differ from their enum
				// names.
				type = typeof(CompanyLevelUpWin);
				break;
			case EnumUIType.QuestWin:
				type = typeof(QuestWinUIWnd);
				break;
			case EnumUIType.RookieGuideUIWnd:
				type = typeof(RookieGuideUIWnd);
				break;
			case EnumUIType.EmergencyUIWnd:
				type = typeof(EmergencyUIWnd);
				break;
			case EnumUIType.DayEndWin:
				type = typeof(DayEndWinUIWnd);
				break;
			case EnumUIType.DayRequirePaperWin:
				type = typeof(DayRequirePaperWin);
				break;
			case EnumUIType.Department_EmployeePickWin:
				type = typeof(Department_EmployeePickWin);
				break;
			case EnumUIType.LoginUIWnd:
				type = typeof(LoginUIWnd);
				break;
			case EnumUIType.RookieDepartmentGuideUIWnd:
				type = typeof(RookieDepartmentGuideUIWnd);
				break;
			default:
				// Only the script lookup logs an unknown value; the prefab lookup returns an empty
				// string with no message.
				Debug.Log("Not Find EnumUIType! type: " + _uiType.ToString());
				break;
		}
		return type;
	}
}

/// <summary>
/// Every window that UIManager opens; UIPathDefines maps each to its prefab and script.
/// </summary>
public enum EnumUIType
{
	MessageBoxWnd,
	MessageBox4RepairWnd,
	MessageBox4InvitCodeWnd,
	MessageBox4zhongjianglvWnd,
	MainUIWnd,
	TestTimePeause,
	HireComployeWnd,
	EventDispatchWnd,
	EmployFireandLvupWnd,
	ReviewUIWnd,
	ReviewReadyUIWnd,
	ReviewSecondUIWnd,
	CitizenDetailUIWnd,
	LevelUpWin,
	QuestWin,
	RookieGuideUIWnd,
	EmergencyUIWnd,
	DayEndWin,
	DayEndingNoteWin,
	DayRequirePaperWin,
	Department_EmployeePickWin,
	LoginUIWnd,
	/// <summary>
	/// Numeric values start at 0 and follow declaration order. Each of the 23 values currently has
	/// a case in both switches of UIPathDefines, and a new value needs one in each, or its path
	/// comes back empty and its script comes back null.
	/// </summary>
	RookieDepartmentGuideUIWnd,
}
