using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameData;

/// <summary>
/// The game clock and the player's loaded data, added to GlobalGameTime when the main window
/// opens. A game day runs from 6:00 to 18:00 over base_time_config.basic_time minutes, and
/// User.user_seconds counts the game seconds played, so day, hour and minute all follow from it.
/// Each day's reviews, emergencies and repairs come from base_event_category at their hour. At
/// 18:00 the clock stops; the next day begins when the day-end window is closed.
/// </summary>
public class TimeManageController : MonoBehaviour
{
    public static TimeManageController Instance;

    public delegate void TimeStateChange(GameTimeState _state, double _hour, double _min, int _day);
    public delegate void BuildFixEventChange(BuildingState _state, int _commId, int _buildId);
    public event TimeStateChange onTimeStateChange;
    public event BuildFixEventChange onBuildFixEventChange;

    public User CurrentUserData;
    public List<UserProdutionunitDAO> _currentALLUserProdutionunitData;
    public RedDotDAO redDotDAO = new RedDotDAO();
    public GameTimeState curTimeState = GameTimeState.OnNormal;
    /// <summary>
    /// Set by ClickThroughPanel when the map is touched.
    /// </summary>
    public bool testTouch;
    public double Global_GameHour;
    public double Global_TimeMin;
    public int Global_GameDay;

    private const double DayStartHour = 6;
    private const double DayEndHour = 18;
    private double daySeconds;
    private double shownMinute = -1;
    private GameObject commOBJ;

    /// <summary>
    /// kind: 1 review, 2 emergency, 3 repair (a base_fix_library id).
    /// </summary>
    private class DayEvent
    {
        public double hour;
        public int kind;
        public int id;
    }
    private List<DayEvent> dayEvents = new List<DayEvent>();

    void Awake()
    {
        Instance = this;
        CurrentUserData = SingleInstance<UserDataTool>.Instance.FindUserData();
        _currentALLUserProdutionunitData = SingleInstance<UserProductionunitDataTool>.Instance.FindALL();
        daySeconds = SingleInstance<BaseTimeConfigDataTool>.Instance.FindById(1).basic_time * 60d;
        UpdateClock();
        ScheduleDay();
    }

    /// <summary>
    /// The reviews of today that are still open go back into the main window's queue.
    /// </summary>
    void Start()
    {
        MainUIWnd mainUI = MainUI();
        if (mainUI == null)
        {
            return;
        }
        List<UserReviewEventDAO> reviews = SingleInstance<UserReviewEventDataTool>.Instance.FindAllReview();
        for (int i = 0; i < reviews.Count; i++)
        {
            if (reviews[i].is_complete == 0)
            {
                mainUI.OnReviewEventActive(reviews[i]);
            }
        }
    }

    void Update()
    {
        if (curTimeState != GameTimeState.OnNormal)
        {
            return;
        }
        CurrentUserData.user_seconds += Time.deltaTime;
        if (CurrentUserData.user_seconds >= Global_GameDay * daySeconds)
        {
            OnDayEnd();
            return;
        }
        UpdateClock();
        if (Math.Floor(Global_TimeMin) != shownMinute)
        {
            shownMinute = Math.Floor(Global_TimeMin);
            MainUIWnd mainUI = MainUI();
            if (mainUI != null)
            {
                mainUI.RefreshClock(shownMinute, Math.Floor(Global_GameHour));
            }
        }
        for (int i = 0; i < dayEvents.Count; i++)
        {
            if (dayEvents[i].hour <= Global_GameHour)
            {
                DayEvent due = dayEvents[i];
                dayEvents.RemoveAt(i);
                i--;
                FireEvent(due);
            }
        }
    }

    void OnApplicationPause(bool _pause)
    {
        if (_pause)
        {
            SaveUserData();
        }
    }

    void OnApplicationQuit()
    {
        SaveUserData();
    }

    public int GetCurrentGtDay()
    {
        return Global_GameDay;
    }

    /// <summary>
    /// Game seconds played since the game began.
    /// </summary>
    public double GetCurrentSec()
    {
        return CurrentUserData.user_seconds;
    }

    public void GameTimePeause()
    {
        if (curTimeState != GameTimeState.OnNormal)
        {
            return;
        }
        curTimeState = GameTimeState.GameTimePeause;
        RaiseTimeState(GameTimeState.GameTimePeause);
    }

    public void GameTimeReStart()
    {
        if (curTimeState != GameTimeState.GameTimePeause)
        {
            return;
        }
        curTimeState = GameTimeState.OnNormal;
        RaiseTimeState(GameTimeState.GameTimeStart);
    }

    /// <summary>
    /// The map calls this once it has started; emergencies still open get their citizen back.
    /// </summary>
    public void GetCommOBJ(GameObject _commObj)
    {
        commOBJ = _commObj;
        List<UserReviewEventDAO> emergencies = SingleInstance<UserReviewEventDataTool>.Instance.FindAllEmergency();
        for (int i = 0; i < emergencies.Count; i++)
        {
            CreateEmergencyRole(emergencies[i].review_event_id);
        }
    }

    /// <summary>
    /// The day-end window was closed: the new day's record and events, sunrise, and the clock runs
    /// again (a paused clock resumes when the window's CloseUI restarts it).
    /// </summary>
    public void OnDayEndWhenEnddayUI()
    {
        SingleInstance<UserFixRecordsDataTool>.Instance.CreateNewDay(Global_GameDay);
        SingleInstance<UserReviewEventDataTool>.Instance.ClearDailyEmergency();
        UpdateClock();
        ScheduleDay();
        MainUIWnd mainUI = MainUI();
        if (mainUI != null)
        {
            mainUI.StartCoroutine(mainUI.OnSunRiseTime());
        }
        if (curTimeState == GameTimeState.OnDayEnd)
        {
            curTimeState = GameTimeState.OnNormal;
        }
        RaiseTimeState(GameTimeState.OnNormal);
    }

    /// <summary>
    /// The rookie guide breaks the fountain (building 6 of village 1) to teach repairing.
    /// </summary>
    public void SetFixToRookie()
    {
        BreakBuilding(1, 6, 0);
    }

    public void UserEXPUpdate(int _exp)
    {
        CurrentUserData.user_exp += _exp;
        SaveUserData();
        MainUIWnd mainUI = MainUI();
        if (mainUI != null)
        {
            mainUI.RefreshLvAndEXP();
        }
    }

    /// <summary>
    /// Adds favour to a citizen, up to its limit, then refreshes the citizen red dots.
    /// </summary>
    public void UpdateUserCitizen(int _favorDelta, int _cid)
    {
        UserCitizenDAO userCitizen = SingleInstance<UserCitizenDataTool>.Instance.FindByCId(_cid);
        BaseCitizenDAO baseCitizen = SingleInstance<BaseCitizenDataTool>.Instance.FindById(_cid);
        int favor = Math.Min(userCitizen.current_favorability + _favorDelta, baseCitizen.limit_favorability);
        SingleInstance<UserCitizenDataTool>.Instance.UpdateCurrentFavorability(favor, _cid);
        StartCoroutine(CheckCitizenLevel());
    }

    /// <summary>
    /// A citizen's red dot shows while a favour milestone is reached and not claimed. Citizens 5
    /// and 2 slide in their comic button once their favour reaches 300 and the comic is unseen.
    /// </summary>
    public IEnumerator CheckCitizenLevel()
    {
        yield return null;
        bool anyClaim = false;
        List<BaseCitizenDAO> citizens = SingleInstance<BaseCitizenDataTool>.Instance.FindByCommunityNumId(CurrentUserData.user_community_num);
        MainUIWnd mainUI = MainUI();
        for (int i = 0; i < citizens.Count; i++)
        {
            UserCitizenDAO userCitizen = SingleInstance<UserCitizenDataTool>.Instance.FindByCId(citizens[i].id);
            List<string> favorList = SingleInstance<BaseCitizenDataTool>.Instance.ParseCompanyExForFavorability(citizens[i].companyex_for_favorability);
            bool claim = (favorList.Count > 0 && userCitizen.current_favorability >= int.Parse(favorList[0]) && userCitizen.current_companyex_1 == 0)
                || (favorList.Count > 1 && userCitizen.current_favorability >= int.Parse(favorList[1]) && userCitizen.current_companyex_2 == 0);
            anyClaim |= claim;
            if (i < redDotDAO.CitizenRDObjList.Count && redDotDAO.CitizenRDObjList[i] != null)
            {
                redDotDAO.CitizenRDObjList[i].SetActive(claim);
            }
            if (mainUI != null && userCitizen.current_favorability >= 300)
            {
                if (citizens[i].id == 5 && PlayerPrefs.GetInt("lxxOpened") != 1)
                {
                    mainUI.SetLIUXxiaxiaVisable();
                }
                if (citizens[i].id == 2 && PlayerPrefs.GetInt("smOpened") != 1)
                {
                    mainUI.SetShuMoVisable();
                }
            }
        }
        if (redDotDAO.JuminBtn != null)
        {
            redDotDAO.JuminBtn.SetActive(anyClaim);
        }
    }

    /// <summary>
    /// A running building's red dots (its cell, its map sign, the facilities button) show while
    /// it may be upgraded.
    /// </summary>
    public IEnumerator CheckALLBuildNeedLevelup()
    {
        yield return null;
        bool anyLevelup = false;
        for (int i = 0; i < _currentALLUserProdutionunitData.Count; i++)
        {
            UserProdutionunitDAO build = _currentALLUserProdutionunitData[i];
            if (build.community_num != CurrentUserData.user_community_num)
            {
                continue;
            }
            bool canLevelup = build.level > 0 && build.buildingSpecialEventDAO.buildingState == BuildingState.OnNormal
                && CheckBuildLevelupForBuildBtn(build.commmunity_build_num).Count == 0;
            anyLevelup |= canLevelup;
            GameObject dot;
            if (redDotDAO.ProductionRDObjList.TryGetValue(build.commmunity_build_num, out dot) && dot != null)
            {
                dot.SetActive(canLevelup);
            }
            if (build.commmunity_build_num - 1 < redDotDAO.MapbuildingList.Count && redDotDAO.MapbuildingList[build.commmunity_build_num - 1] != null)
            {
                redDotDAO.MapbuildingList[build.commmunity_build_num - 1].SetActive(canLevelup);
            }
        }
        if (redDotDAO.SheshiBtn != null)
        {
            redDotDAO.SheshiBtn.SetActive(anyLevelup);
        }
    }

    /// <summary>
    /// Why the building of the current village cannot reach its next level; empty when it can.
    /// The next level's checkpoint (special levels only) lists "type:build:level": type 1, that
    /// building must have the level; type 2, the company must have it; type 3, every other
    /// building must have it. Type 4: the gold does not cover the level's price.
    /// </summary>
    public List<SpecialEventFailResult> CheckBuildLevelupForBuildBtn(int _buildNum)
    {
        List<SpecialEventFailResult> fails = new List<SpecialEventFailResult>();
        int comm = CurrentUserData.user_community_num;
        UserProdutionunitDAO build = SingleInstance<UserProductionunitDataTool>.Instance.FindProductionunityByNumandCom(_buildNum, comm);
        BaseProdutionMoreInfoDAO next = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(comm, _buildNum, build.level);
        if (next == null)
        {
            fails.Add(new SpecialEventFailResult { type = 3 });
            return fails;
        }
        int otherBuilds = SingleInstance<UserProductionunitDataTool>.Instance.FindByCommId(comm).Count - 1;
        for (int i = 0; i < next.special_list.Count; i++)
        {
            ProUnit unit = next.special_list[i];
            if (unit.type == 1 && SingleInstance<UserProductionunitDataTool>.Instance.CheckCommunityProLevelAverage(unit.comm_id, unit.level, comm, 0) == 0)
            {
                fails.Add(new SpecialEventFailResult { type = 1 });
            }
            if (unit.type == 2 && CurrentUserData.user_level < unit.level)
            {
                fails.Add(new SpecialEventFailResult { type = 2 });
            }
            if (unit.type == 3 && SingleInstance<UserProductionunitDataTool>.Instance.CheckCommunityProLevelAverage(_buildNum, unit.level, comm, 100) < otherBuilds)
            {
                fails.Add(new SpecialEventFailResult { type = 3 });
            }
        }
        if (CurrentUserData.user_gold < next.baseProDao.levelmoney)
        {
            fails.Add(new SpecialEventFailResult { type = 4 });
        }
        return fails;
    }

    private void UpdateClock()
    {
        Global_GameDay = (int)Math.Floor(CurrentUserData.user_seconds / daySeconds) + 1;
        double dayHours = (CurrentUserData.user_seconds - (Global_GameDay - 1) * daySeconds) / daySeconds * (DayEndHour - DayStartHour);
        Global_GameHour = DayStartHour + dayHours;
        Global_TimeMin = (dayHours - Math.Floor(dayHours)) * 60;
    }

    /// <summary>
    /// 18:00: the clock stops on the next day's first second and reads 18:00, the map empties for the night and
    /// everyone is told which day ended.
    /// </summary>
    private void OnDayEnd()
    {
        int endDay = Global_GameDay;
        CurrentUserData.user_seconds = endDay * daySeconds;
        Global_GameDay = endDay + 1;
        Global_GameHour = DayEndHour;
        Global_TimeMin = 0;
        curTimeState = GameTimeState.OnDayEnd;
        dayEvents.Clear();
        SaveUserData();
        if (commOBJ != null)
        {
            commOBJ.GetComponent<Community1Controller>().ClearAllMapPerson();
        }
        MainUIWnd mainUI = MainUI();
        if (mainUI != null)
        {
            mainUI.RefreshClock(0, DayEndHour);
            mainUI.StartCoroutine(mainUI.OnSunSetTime());
        }
        onTimeStateChange?.Invoke(GameTimeState.OnDayEnd, DayEndHour, 0, endDay);
    }

    /// <summary>
    /// Lists today's events from base_event_category, each list ";"-separated with its hours in a
    /// parallel list. All reviews happen; fix_random of the repairs and emergency_random of the
    /// emergencies are drawn at random. Hours already past (a game resumed mid-day) are skipped.
    /// </summary>
    private void ScheduleDay()
    {
        dayEvents.Clear();
        BaseEventCategoryDAO day = SingleInstance<BaseEventCategoryDataTool>.Instance.FindByGameDay(Global_GameDay, CurrentUserData.user_community_num);
        if (day == null)
        {
            return;
        }
        AddDayEvents(1, day.review_id, day.review_event_time, int.MaxValue);
        AddDayEvents(2, day.emergency_id, day.emergency_event_time, day.emergency_random);
        AddDayEvents(3, day.fix_event_id, day.fix_event_time, day.fix_random);
    }

    private void AddDayEvents(int _kind, string _ids, string _hours, int _count)
    {
        List<string> ids = SingleInstance<BaseEmployerDataTool>.Instance.ParseStringData(_ids);
        List<string> hours = SingleInstance<BaseEmployerDataTool>.Instance.ParseStringData(_hours);
        List<DayEvent> found = new List<DayEvent>();
        for (int i = 0; i < ids.Count && i < hours.Count; i++)
        {
            found.Add(new DayEvent { kind = _kind, id = int.Parse(ids[i]), hour = double.Parse(hours[i]) });
        }
        while (found.Count > _count)
        {
            found.RemoveAt(UnityEngine.Random.Range(0, found.Count));
        }
        for (int i = 0; i < found.Count; i++)
        {
            if (found[i].hour > Global_GameHour || Global_GameHour <= DayStartHour)
            {
                dayEvents.Add(found[i]);
            }
        }
    }

    private void FireEvent(DayEvent _event)
    {
        if (_event.kind == 3)
        {
            BaseFixLibraryDAO fix = SingleInstance<BaseFixLibraryDataTool>.Instance.FindByFixEventID(_event.id);
            BreakBuilding(fix.community_id, fix.build_id, fix.id);
            return;
        }
        BasePlotCategoryDAO plot = SingleInstance<BasePlotCategoryDataTool>.Instance.FindplotcategoryByEventId(_event.id);
        UserReviewEventDAO review = new UserReviewEventDAO
        {
            review_or_emergency = _event.kind,
            review_event_id = _event.id,
            review_event_time = (float)_event.hour,
            event_name = plot.event_name,
            event_context = plot.event_context,
            is_stop_time = plot.is_stop_time,
            comm_id = plot.comm_id,
            need_fightready = plot.need_fightready,
            active_day = Global_GameDay,
        };
        SingleInstance<UserReviewEventDataTool>.Instance.AddUserReview(review);
        MainUIWnd mainUI = MainUI();
        if (_event.kind == 1 && mainUI != null)
        {
            mainUI.OnReviewEventActive(review);
        }
        if (_event.kind == 2)
        {
            CreateEmergencyRole(_event.id);
        }
        if (plot.is_stop_time == 1)
        {
            GameTimePeause();
        }
    }

    /// <summary>
    /// An emergency's citizen stands on the map until the player answers it. Its plot category's
    /// opening_anim names "rolePrefab:spawnPoint".
    /// </summary>
    private void CreateEmergencyRole(int _eventId)
    {
        if (commOBJ == null)
        {
            return;
        }
        string[] role = SingleInstance<BasePlotCategoryDataTool>.Instance.FindplotcategoryByEventId(_eventId).opening_anim.Split(':');
        commOBJ.GetComponent<Community1Controller>().CreateEmergencyRole(role[0], role.Length > 1 ? role[1] : "", _eventId.ToString());
    }

    /// <summary>
    /// A running, unlocked building breaks: it stops producing until it is repaired.
    /// </summary>
    private void BreakBuilding(int _commId, int _buildId, int _fixEventId)
    {
        for (int i = 0; i < _currentALLUserProdutionunitData.Count; i++)
        {
            UserProdutionunitDAO build = _currentALLUserProdutionunitData[i];
            if (build.community_num == _commId && build.commmunity_build_num == _buildId && build.level > 0
                && build.buildingSpecialEventDAO.buildingState == BuildingState.OnNormal)
            {
                build.buildingSpecialEventDAO.buildingState = BuildingState.BuildingBreak;
                build.buildingSpecialEventDAO.eventId = _fixEventId;
                build.singleFixEventDAO.triger_time = (float)CurrentUserData.user_seconds;
                SingleInstance<UserProductionunitDataTool>.Instance.UpdateALLUserProduction(new List<UserProdutionunitDAO> { build });
                onBuildFixEventChange?.Invoke(BuildingState.BuildingBreak, _commId, _buildId);
            }
        }
    }

    private void SaveUserData()
    {
        SingleInstance<UserDataTool>.Instance.UpdateUserData(CurrentUserData);
    }

    private void RaiseTimeState(GameTimeState _state)
    {
        onTimeStateChange?.Invoke(_state, Global_GameHour, Global_TimeMin, Global_GameDay);
    }

    private MainUIWnd MainUI()
    {
        GameObject main = GameObject.FindGameObjectWithTag("MainUIOnly");
        return main != null ? main.GetComponent<MainUIWnd>() : null;
    }
}

/// <summary>
/// The red-dot objects of the main window, its building cells and the map, which
/// TimeManageController turns on and off.
/// </summary>
public class RedDotDAO
{
    public GameObject JuminBtn;
    public GameObject SheshiBtn;
    public GameObject YuangongBtn;
    public List<GameObject> CitizenRDObjList = new List<GameObject>();
    public List<GameObject> EmployerRDObjList = new List<GameObject>();
    public List<GameObject> MapbuildingList = new List<GameObject>();
    public Dictionary<int, GameObject> ProductionRDObjList = new Dictionary<int, GameObject>();
}
