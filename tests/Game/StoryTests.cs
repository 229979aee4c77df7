using UnityEngine;
using Xunit;

/// <summary>The story and the day: the rookie guides, the clock's events, reviews, emergencies, the day's end.</summary>
public class StoryTests : GameTest
{
    // A day runs 6:00 to 18:00 over basic_time real minutes (10 in the seed): 50 s a game hour.
    const float GameHour = 50f;

    static void Wait(float seconds) => StandIn.RunFor(seconds);


    [Fact]
    public void NewGameWalksTheRookieGuideThroughItsReviewToTheMainWindow()
    {
        Start();
        Click("LoginBtn");
        // Steps 1 to 4 are advanced with next_btn a second apart. Step 5 is answered with
        // select_btn_1 and steps 6 to 8 again with next_btn, which leaves the guide on
        // conversation 9.
        for (int step = 1; step <= 4; step++)
        {
            Wait(1f);
            Click("next_btn");
        }
        Wait(1f);
        Click("select_btn_1");
        for (int step = 6; step <= 8; step++)
        {
            Wait(1f);
            Click("next_btn");
        }
        Assert.Equal(Sql("select conversation from base_rookie_guide where id = 9"), Text("Conver_Label"));

        // The guide hands over to the main story review, played through to its 300 result. The
        // guide window is gone while the review runs.
        Click("Button_MainStory");
        Assert.Null(Find("RookieGuideUIWnd(Clone)"));
        Click("continue_btn");
        Click("continue_btn");
        Click("select_btn_1");
        Click("continue_btn");
        Click("EndAllBtn");
        Assert.Equal("300", Text("ResultTxt"));
        Click("Closebtn");

        // Once the review closes, the guide returns on the main window at conversation 10.
        // Eighteen more next clicks (steps 10 to 27) finish it, storing process 28 and leaving the
        // clock running.
        Assert.NotNull(Find("MainUIWnd(Clone)"));
        Assert.Equal(Sql("select conversation from base_rookie_guide where id = 10"), Text("Conver_Label"));
        for (int step = 10; step <= 27; step++)
        {
            Wait(1f);
            Click("next_btn");
        }
        Assert.Null(Find("RookieGuideUIWnd(Clone)"));
        Assert.Equal(28, SqlInt("select process from user_rookie_guide where id = 1"));
        Assert.Equal(GameTimeState.OnNormal, TimeManageController.Instance.curTimeState);
    }

    [Fact]
    public void TheClockBringsTheDaysReviewWhichIsPlayedToItsSettlement()
    {
        Login();
        // 100 real seconds are two game hours, 6:00 to 8:00, when review event 100 is raised as
        // one open row and the tip count shows 1.
        Wait(2 * GameHour);
        Assert.Equal("1", Text("Text_CountTips"));
        Assert.Equal(1, SqlInt("select count(*) from user_reviewevent where review_event_id = 100 and is_complete = 0"));
        // Gold is read before the review so that both rewards can be checked as differences from
        // it.
        int gold = Gold;

        Click("Button_MainStory");
        // Opening the story pauses the clock. It runs again only after Closebtn ends the review.
        Assert.Equal(GameTimeState.GameTimePeause, TimeManageController.Instance.curTimeState);
        Assert.Equal(Sql("select event_context from base_plot_category where event_id = 100"), Text("ReviewContent"));
        Click("StartReviewBtn");
        Click("continue_btn");

        // The work manual shows the event's text.
        Click("review_info_btn");
        Assert.Equal(Sql("select event_context from base_plot_category where event_id = 100"), Text("Text_Detail"));
        Click("closeBtn");
        // closeBtn closes the manual, so its window is gone before the story continues.
        Assert.Null(Find("DayRequirePaperWin(Clone)"));

        Click("continue_btn");
        // Choice 2 leads to the ending without the key clue and pays 300. OKbtn then adds another
        // 300, so both the shown total and the gold reach 600.
        Click("select_btn_2");
        Click("continue_btn");
        Click("EndAllBtn");
        Assert.Equal("300", Text("ResultTxt"));
        Assert.Equal("没找到关键线索", Text("EndResultTitle2"));
        Assert.Equal(gold + 300, Gold);
        Click("OKbtn");
        Assert.Equal("600", Text("ResultTxt"));
        Assert.Equal(gold + 600, Gold);
        Click("Closebtn");

        Assert.Null(Find("ReviewUIWnd(Clone)"));
        Assert.Equal(1, SqlInt("select is_complete from user_reviewevent where review_event_id = 100"));
        // The completed review is counted in day 1's fix record.
        Assert.Equal(1, SqlInt("select review_time from user_fix_records where game_day = 1"));
        Assert.Equal(GameTimeState.OnNormal, TimeManageController.Instance.curTimeState);
    }

    [Fact]
    public void AClueHiddenInTheSceneIsFoundWithTheMagnifierAndTakesTheRightEnding()
    {
        Login();
        Wait(2 * GameHour);
        Click("Button_MainStory");
        Click("StartReviewBtn");
        Click("continue_btn");
        // The clue button is looked up before the search starts, so its position is where the
        // magnifier is dragged.
        GameObject clue = Find("hlp_btn");

        // Without a search, tapping the clue button shows no line.
        Click("hlp_btn");
        Assert.Null(Find("conv_sp(Clone)"));

        Click("clue_search_btn");
        // Dragging the magnifier onto the clue's world position, then half a second of frames,
        // uncovers it, so the next tap shows its clue line.
        StandIn.Drag(Find("MagnifyingGlass"), clue.transform.position);
        Wait(0.5f);
        Click("hlp_btn");
        Assert.Equal("线索：隔壁小孩手上也有红油漆。", Text("conv_sp(Clone)"));

        // With the clue found, choice 1 ends on the key-clue ending and pays 400 instead of 300.
        Click("continue_btn");
        Click("select_btn_1");
        Click("continue_btn");
        Click("EndAllBtn");
        Assert.Equal("找到了关键线索", Text("EndResultTitle2"));
        Assert.Equal("400", Text("ResultTxt"));
    }

    [Fact]
    public void AtSixTheDayEndsOnItsOpenReviewThenItsSummaryAndTheNextDayBegins()
    {
        Login();
        // 601 s is one second past 18:00. The clock stops at OnDayEnd with its day counter already
        // on 2 and shows exactly 18:00, while only the note about the open review is shown, not
        // the summary.
        Wait(12 * GameHour + 1);
        TimeManageController clock = TimeManageController.Instance;
        Assert.Equal(GameTimeState.OnDayEnd, clock.curTimeState);
        Assert.Equal(2, clock.GetCurrentGtDay());
        Assert.Equal("2", Text("gday_text"));
        Assert.Equal(("18", "00"), (Text("ghour_text"), Text("gmin_text")));
        Assert.NotNull(Find("DayEndingNoteWin(Clone)"));
        Assert.Null(Find("DayEndWin(Clone)"));

        // The day's open review is played from the note. Only after it closes does the summary for
        // day 1 appear, counting that one review and no repairs, with the clock still stopped.
        Click("OpenReviewBtn");
        Click("StartReviewBtn");
        Click("continue_btn");
        Click("continue_btn");
        Click("select_btn_1");
        Click("continue_btn");
        Click("EndAllBtn");
        Click("Closebtn");

        Assert.NotNull(Find("DayEndWin(Clone)"));
        Assert.Equal("1", Text("TextPro_Day"));
        Assert.Equal("审核任务1次", Text("dend_shenhe/Text_Detail"));
        Assert.Equal("维修任务0次", Text("dend_weixiu/Text_Detail"));
        Assert.Equal(GameTimeState.OnDayEnd, clock.curTimeState);

        Click("GenericBtn_Normal");
        Assert.Null(Find("DayEndWin(Clone)"));
        // The first day's summary leads to one more scene, which its end button closes.
        Click("EndAllBtn");
        // Only after that scene ends does the clock run, and day 2 has its own fix record.
        Assert.Null(Find("ReviewUIWnd(Clone)"));
        Assert.Equal(GameTimeState.OnNormal, clock.curTimeState);
        Assert.Equal(1, SqlInt("select count(*) from user_fix_records where game_day = 2"));
        double seconds = clock.GetCurrentSec();
        // One more game hour brings the new day to 7:00, so day 2 starts again at 6:00 while the
        // second count keeps growing.
        Wait(GameHour);
        Assert.Equal(7, System.Math.Floor(clock.Global_GameHour));
        Assert.True(clock.GetCurrentSec() > seconds);
    }

    [Fact]
    public void AnEmergencyPutsItsCitizenOnTheMapWhoseTapOpensItsStory()
    {
        Start();
        // The guide is stored as done before the login, as Login does.
        Sql("update user_rookie_guide set process = 28 where id = 1");
        Click("LoginBtn");
        // 200 s are four game hours, 10:00, when emergency 200 is raised open and a citizen_role
        // appears whose handler carries event 200.
        Wait(4 * GameHour);
        Assert.Equal(1, SqlInt("select count(*) from user_reviewevent where review_or_emergency = 2 and review_event_id = 200 and is_complete = 0"));
        GameObject citizen = Find("citizen_role");
        Assert.NotNull(citizen);
        Assert.Equal("200", citizen.transform.parent.GetComponent<CitizenRoleHandler>().GetEventId().ToString());

        // The tap goes through the swipe panel at the citizen's screen position. After half a
        // second a warning panel shows, and its ok button opens the emergency window.
        TapOnMap(citizen);
        Wait(0.5f);
        Assert.Equal("紧急事件发生！！！", Text("MainPanel/Text"));
        Click("MainPanel/okButton");
        Assert.NotNull(Find("EmergencyUIWnd(Clone)"));
        Click("continue_btn");
        Click("select_btn_1");
        Click("continue_btn");
        Click("EndAllBtn");
        Assert.Equal("纠纷解决了", Text("Text_Ending"));
        Assert.Equal("赵小虎", Text("point_citizen_cell/c_name"));
        // The shown favor is kept to be compared with the saved affection once the window has
        // closed.
        string favorShown = Text("point_citizen_cell/FavorAddGroup/favor_count");
        // The story's one reward is 20 gold, which gives 赵小虎 no affection.
        Assert.Equal("+0", favorShown);
        Click("Closebtn");

        Assert.Null(Find("EmergencyUIWnd(Clone)"));
        // Closing the emergency removes the citizen from the map, completes event 200 and counts
        // one emergency for day 1.
        Assert.Null(Find("citizen_role"));
        Assert.Equal(1, SqlInt("select is_complete from user_reviewevent where review_event_id = 200"));
        Assert.Equal(1, SqlInt("select emgercy_time from user_fix_records where game_day = 1"));
        // The saved affection of citizen 4 has to match the shown "+0", so it stays at 0.
        Assert.Equal(favorShown, "+" + SqlInt("select current_favorability from user_citizen where cid = 4"));
    }

    /// <summary>The player quits; the next start runs over the same save folder.</summary>
    void QuitAndStartAgain()
    {
        StandIn.Quit();
        StandIn.Reset(Save, System.IO.Path.Combine(System.AppContext.BaseDirectory, "StreamingAssets"));
        Start();
        Click("LoginBtn");
    }

    [Fact]
    public void AGameQuitOnTheDaysSummaryResumesOnItAndThenRunsTheNextDay()
    {
        Start();
        // 575 s are 11.5 game hours, so the login shows 17:30, and 26 s more reach 601 s, past
        // 18:00.
        Sql("update User set user_seconds = 575 where id = 1");
        Login();
        Assert.Equal("17", Text("ghour_text"));
        Wait(GameHour / 2 + 1);
        Assert.NotNull(Find("DayEndWin(Clone)"));
        // No event was raised after the 17:30 start, so the summary appears at once without a
        // note.
        Assert.Equal(0, SqlInt("select count(*) from user_reviewevent"));

        QuitAndStartAgain();

        // The day's end was saved as 600 s, the day's full length. The restart comes back to the
        // summary with the clock paused rather than at OnDayEnd.
        Assert.Equal(600, SqlInt("select user_seconds from User where id = 1"));
        Assert.NotNull(Find("DayEndWin(Clone)"));
        Assert.Equal("1", Text("TextPro_Day"));
        TimeManageController clock = TimeManageController.Instance;
        Assert.Equal(2, clock.GetCurrentGtDay());
        Assert.Equal(GameTimeState.GameTimePeause, clock.curTimeState);

        // Unlike the first day's run, closing this summary opens no review scene. The clock runs
        // and its seconds pass 600 into the next day.
        Click("GenericBtn_Normal");
        Assert.Null(Find("DayEndWin(Clone)"));
        Assert.Null(Find("ReviewUIWnd(Clone)"));
        Assert.Equal(GameTimeState.OnNormal, clock.curTimeState);
        Wait(1f);
        Assert.True(clock.GetCurrentSec() > 600);
    }

    [Fact]
    public void TheDayEndsAtTheSetHourAndTheClockStaysStoppedUntilTheSummaryCloses()
    {
        Start();
        // basic_time 2 makes a day 120 real seconds long, which is 10 s a game hour.
        Sql("update base_time_config set basic_time = 2 where id = 1");
        Login();
        TimeManageController clock = TimeManageController.Instance;

        // At 119 s the day still runs. At 120.5 s it has ended, with the hour held at 18 and the
        // seconds at 120 rather than 120.5, both in the clock and in the saved user_seconds.
        Wait(119f);
        Assert.Equal(GameTimeState.OnNormal, clock.curTimeState);
        Assert.Equal(1, clock.GetCurrentGtDay());
        Wait(1.5f);
        Assert.Equal(GameTimeState.OnDayEnd, clock.curTimeState);
        Assert.Equal((2, 18d, 120d), (clock.GetCurrentGtDay(), clock.Global_GameHour, clock.GetCurrentSec()));
        Assert.Equal(120, SqlInt("select user_seconds from User where id = 1"));

        // Neither a pause nor a restart nor a closing window starts the clock at the day's end.
        clock.GameTimePeause();
        clock.GameTimeReStart();
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.DayRequirePaperWin, 3);
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.DayRequirePaperWin);
        // Five more seconds of frames leave the seconds at 120, so nothing has resumed the count.
        Wait(5f);
        Assert.Equal(GameTimeState.OnDayEnd, clock.curTimeState);
        Assert.Equal(120d, clock.GetCurrentSec());
    }

    [Fact]
    public void EventsComeAtTheirHourOnlyWhileTheClockRunsAndThoseMissedBeforeAResumeAreSkipped()
    {
        Start();
        // 125 s put the start at 8:30, after the 8:00 review.
        Sql("update User set user_seconds = " + (2.5 * GameHour) + " where id = 1");
        Login();
        TimeManageController clock = TimeManageController.Instance;
        Assert.Equal(8.5, clock.Global_GameHour, 1);

        // While the clock is paused, 100 real seconds pass with no event raised.
        clock.GameTimePeause();
        Wait(2 * GameHour);
        Assert.Equal(0, SqlInt("select count(*) from user_reviewevent"));

        // 26 s after the resume the game time is about 9:00, counting only running time. Building
        // 2 in community 1 breaks then, and still no review has been raised.
        clock.GameTimeReStart();
        Wait(GameHour / 2 + 1);
        Assert.Equal((long)BuildingState.BuildingBreak, SqlInt("select build_state from user_produtionunit where community_num = 1 and commmunity_build_num = 2"));
        Assert.Equal(0, SqlInt("select count(*) from user_reviewevent"));
        // Another game hour reaches about 10:00, when the emergency is raised for day 1. The 8:00
        // review, passed before the login, never is.
        Wait(GameHour);
        Assert.Equal(1, SqlInt("select count(*) from user_reviewevent where review_or_emergency = 2 and active_day = 1"));
        Assert.Equal(0, SqlInt("select count(*) from user_reviewevent where review_or_emergency = 1"));
    }

    [Fact]
    public void TheDepartmentGuideSeatsTheFirstEmployeeAndRestartsTheClock()
    {
        Start();
        // The department_rookie preference together with guide process 28 makes the login open the
        // department guide, which pauses the clock on its conversation 1.
        PlayerPrefs.SetInt("department_rookie", 1);
        Sql("update user_rookie_guide set process = 28 where id = 1");
        Click("LoginBtn");
        Assert.NotNull(Find("RookieDepartmentGuideUIWnd(Clone)"));
        Assert.Equal(GameTimeState.GameTimePeause, TimeManageController.Instance.curTimeState);
        Assert.Equal(Sql("select conversation from base_department_rookie_guide where id = 1"), Text("Conver_Label"));

        // Eight next clicks, a second apart, finish it: process 9 is stored, employee 1 is seated
        // at lanwei 10 and the clock runs.
        for (int step = 1; step <= 8; step++)
        {
            Wait(1f);
            Click("next_btn");
        }

        Assert.Null(Find("RookieDepartmentGuideUIWnd(Clone)"));
        Assert.Equal(9, SqlInt("select process from user_department_rookie_guide where id = 1"));
        Assert.Equal(1, SqlInt("select user_employe_id from user_mapmission_record where lanwei = 10"));
        Assert.Equal(GameTimeState.OnNormal, TimeManageController.Instance.curTimeState);
    }

    [Fact]
    public void TheSecondReviewWindowPlacesTheEventsRolesAndItsButtons()
    {
        Login();
        // The window is opened directly and given one frame to be built before InitData(100) and
        // ResetOnInit lay out event 100.
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.ReviewSecondUIWnd, 2);
        StandIn.RunFrames(1);
        var second = Find("ReviewSecondUIWnd(Clone)").GetComponent<ReviewSecondUIWnd>();

        second.InitData(100);
        second.ResetOnInit();

        // Event 100's role is instantiated under the middle position. The continue button is there
        // and the clue search button is not.
        Assert.Equal("Role_aye(Clone)", Find("ReviewSecondUIWnd(Clone)/role_pos_M").transform.GetChild(0).name);
        Assert.NotNull(Find("ReviewSecondUIWnd(Clone)/continue_btn"));
        Assert.Null(Find("ReviewSecondUIWnd(Clone)/clue_search_btn"));
    }

    [Fact]
    public void ThePauseWindowCountsTheOpenReviewsAndRestartsTheClock()
    {
        Login();
        TimeManageController clock = TimeManageController.Instance;
        // The clock is paused first so that the window's button can be seen to restart it.
        clock.GameTimePeause();
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.TestTimePeause, 2);
        var pause = Find("TestTimePeause(Clone)").GetComponent<TestTimePeause>();

        // With no review raised yet at 6:00, the text counts zero open reviews.
        pause.InidData(1);
        Assert.StartsWith("您还有0个审核任务", Text("OnDayResultTxt"));
        // The button closes the window and returns the clock to OnNormal.
        Click("TestTimePeause(Clone)/Button");

        Assert.Null(Find("TestTimePeause(Clone)"));
        Assert.Equal(GameTimeState.OnNormal, clock.curTimeState);
    }
}
