/*
 * Each test drives the game through the GameTest helpers: it may edit the seeded save with Sql
 * between Start and Login, acts through clicks or direct calls on windows, lets time pass with
 * StandIn.RunFor or RunFrames where an effect waits on frames, and checks the result both on
 * screen through Find and Text and in the save through SqlInt. A null from Find is how a test
 * shows that an object is absent or inactive. Gold amounts are checked against the seeded 500.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Residents, the main quest, the company level-up, speeding up time, and the main window's test
/// controls; the quest window and the prize-rate box through their public calls.
/// </summary>
public class CompanyTests : GameTest
{
    /// <summary>
    /// Searches the window's whole hierarchy, inactive objects included, for the first object with
    /// exactly that name; First throws when no object has it, which fails the test.
    /// </summary>
    static GameObject Hidden(string window, string name) =>
        Find(window).GetComponentsInChildren<Transform>(true).First(t => t.name == name).gameObject;

    [Fact]
    public void ResidentMilestonePaysTheCompanyExperienceOnce()
    {
        Start();
        // Favour 150 gives resident 2 a claimable milestone from the moment the session opens, so
        // the list shows its red dot.
        Sql("update user_citizen set current_favorability = 150 where cid = 2");
        Login();

        Click("OpenJumin");
        Assert.True(Find("citizen_2/reddot").activeSelf);
        Assert.True(Find("OpenJumin/reddot").activeSelf);
        Click("citizen_2/c_btn");
        Assert.Equal("书茉", Text("CitizenDetailUIWnd(Clone)/c_name"));
        Assert.Equal("150", Text("c_cur_favor"));

        // Claiming the milestone sets the resident's first company-experience step and pays 50
        // experience, half of the 100 the bar shows for this level; the button then disappears.
        Click("favor_btn");

        Assert.Equal(1, SqlInt("select current_companyex_1 from user_citizen where cid = 2"));
        Assert.Equal(0, SqlInt("select current_companyex_2 from user_citizen where cid = 2"));
        Assert.Equal(50, SqlInt("select user_exp from User where id = 1"));
        Assert.Equal("50/100", Text("MainUIWnd(Clone)/Text_Bar"));
        Assert.Equal("+50 EXP", Text("ExpNum"));
        Assert.Null(Find("favor_btn"));

        Click("closeBtn");
        Click("OpenJumin");
        Assert.Null(Find("citizen_2/reddot"));
    }

    [Fact]
    public void MilestoneNotReachedRefusesWithNotEnoughFavour()
    {
        Login();
        Click("OpenJumin");
        Click("citizen_1/c_btn");
        // Below its milestone a marker keeps its Normal look, and its favor_btn (under Pick) is
        // hidden; the refusal is what its listener answers.
        Assert.Null(Find("favor_btn"));

        // Invoking onClick directly reaches the listener of the inactive button, which no tap
        // could reach; the prompt text is read after half a second.
        Hidden("CitizenDetailUIWnd(Clone)", "favor_btn").GetComponent<Button>().onClick.Invoke();
        StandIn.RunFor(0.5f);

        Assert.Equal("好感度不够", Text("PromptBox(Clone)/bgImg/value"));
        Assert.Equal(0, SqlInt("select current_companyex_1 + current_companyex_2 from user_citizen where cid = 1"));
        Assert.Equal(0, SqlInt("select user_exp from User where id = 1"));
    }

    [Fact]
    public void HighFavourSlidesInTheComicButtonAndOpensTheComic()
    {
        Start();
        Sql("update user_citizen set current_favorability = 350 where cid = 5");
        Login();
        // The button's position is read after Login but before the resident window opens, because
        // the slide starts when that window opens.
        Vector3 before = Find("lxx_btn").transform.localPosition;

        Click("OpenJumin");
        StandIn.RunFor(1f);
        // After one second the slide has ended 360 units to the left of where it started, checked
        // to one decimal place.
        Assert.Equal(before.x - 360, Find("lxx_btn").transform.localPosition.x, 1);

        Click("lxx_btn");
        Assert.Equal("刘夏夏", Text("CitizenDetailUIWnd(Clone)/c_name"));
        Click("special_btn_1");

        Assert.Equal("Canvas3", Find("Comic_GuildGirl1(Clone)").transform.parent.name);
        Assert.Equal(1, PlayerPrefs.GetInt("lxxOpened"));
        Assert.True(Find("special_btn_1/Finished").activeSelf);
    }

    [Fact]
    public void CompleteMainQuestPaysItsGoldAndShowsTheNextQuest()
    {
        Start();
        // Quest 1 is set complete but unclaimed, so the main quest button shows its get mark and a
        // click claims it.
        Sql("update main_quest_total set process = 1, is_complete = 1 where id = 1");
        Login();
        Assert.True(Find("Button_MainQuest/Image_MainQuestBase_Get").activeSelf);

        Click("Button_MainQuest");

        // The seeded 500 gold plus the quest's 100 gives 600; the pick-up effect shows the +100.
        Assert.Equal(600, Gold);
        Assert.Equal("600", Text("CoinNum"));
        Assert.Equal("+100", Text("PickUpCoinEffect(Clone)/CoinNum"));
        Assert.Equal(1, SqlInt("select is_claimed from main_quest_total where id = 1"));
        Assert.Equal("员工达到2名", Text("Text_QuestDetail"));
        Assert.Null(Find("Button_MainQuest/Image_MainQuestBase_Get"));
    }

    [Fact]
    public void IncompleteMainQuestShowsWhereToGoByItsKind()
    {
        Login();
        // The seed's quests by kind: 1 upgrade a facility (2), 2 hire (3), 3 review (6),
        // 4 repair (5), 6 level up an employee (4), 7 emergency (7).
        (int id, string shown)[] quests =
        {
            (2, "yuangongpanel"), (1, "sheshipanel"), (6, "yuangongpanel"),
            (4, "MainQuest_Guide_xiuli(Clone)"), (3, "MainQuest_Guide_shenhe(Clone)"), (7, "MainQuest_Guide_tufa(Clone)"),
        };
        foreach (var (id, shown) in quests)
        {
            // Every quest except the one under test is marked claimed, which makes that one the
            // quest the main button acts on; because none is complete, the click guides instead of
            // paying.
            Sql("update main_quest_total set is_claimed = case when id = " + id + " then 0 else 1 end");

            Click("Button_MainQuest");

            Assert.True(Find(shown) != null, "quest " + id + " shows no " + shown);
        }
        Assert.Equal(500, Gold);
        Assert.Equal(0, SqlInt("select count(*) from main_quest_total where is_complete = 1"));
    }

    [Fact]
    public void CompanyLevelsUpWithEnoughExperience()
    {
        Login();
        // With no experience yet, the level-up is refused without a window, and the level stays 1.
        Click("CompanyLevelupBtn");
        Assert.Equal(1, SqlInt("select user_level from User where id = 1"));
        Assert.Null(Find("LevelUpWin(Clone)"));

        // Each click adds 50 experience, so two clicks reach the 100 that the level-up then
        // accepts.
        Click("TestaddEXPbtn");
        Click("TestaddEXPbtn");
        Assert.Equal(100, SqlInt("select user_exp from User where id = 1"));
        Click("CompanyLevelupBtn");

        Assert.Equal(2, SqlInt("select user_level from User where id = 1"));
        Assert.Equal("2", Text("UserLevel"));
        Assert.Equal(4, SqlInt("select employe_num from user_commumity where cid = 1"));
        Assert.Equal(2, SqlInt("select limit_num from user_mapmission_partment where partment_id = 1"));
        Assert.True(Find("OpenDepartment/reddot").activeSelf);
        Assert.Equal(1, SqlInt("select is_complete from main_quest_total where id = 5"));
        Assert.Equal(("1", "2", "员工栏位+1"), (Text("Text_Lv"), Text("Text_LvNext"), Text("Image_Base2/Text_Skill1")));

        // Closing takes effect over a frame, so the window is checked only after RunFrames(1).
        Click("GenericBtn_Normal");
        StandIn.RunFrames(1);
        Assert.Null(Find("LevelUpWin(Clone)"));
    }

    [Fact]
    public void SpecialLevelWaitsForItsBuildingCondition()
    {
        Start();
        // Level 3 asks for three buildings of village 1 at level 2.
        Sql("update User set user_level = 2, user_exp = 300 where id = 1");
        Login();

        // Experience alone is not enough: while the buildings are below level 2, the level stays
        // at 2.
        Click("CompanyLevelupBtn");
        Assert.Equal(2, SqlInt("select user_level from User where id = 1"));

        Sql("update user_produtionunit set level = 2 where community_num = 1 and commmunity_build_num in (1, 2, 3)");
        Click("CompanyLevelupBtn");

        // Once the three buildings qualify, the same click reaches level 3, records one new
        // village to unlock and sets department 3's limit; unlike level 2, this level shows no
        // window.
        Assert.Equal(3, SqlInt("select user_level from User where id = 1"));
        Assert.Equal("3", Text("UserLevel"));
        Assert.Equal(1, TimeManageController.Instance.CurrentUserData.unlock_new_community_num);
        Assert.Equal(1, SqlInt("select limit_num from user_mapmission_partment where partment_id = 3"));
        Assert.Null(Find("LevelUpWin(Clone)"));
    }

    [Fact]
    public void HoldingJiasubtnSpeedsUpTimeUntilReleased()
    {
        Login();
        GameObject button = Find("jiasubtn");

        // A frame's time step follows the time scale from the next frame on.
        StandIn.PointerDown(button, Vector2.zero);
        StandIn.RunFrames(1);
        double start = TimeManageController.Instance.GetCurrentSec();
        StandIn.RunFrames(20);
        float held = Time.timeScale;
        double fast = TimeManageController.Instance.GetCurrentSec() - start;
        StandIn.PointerUp(button, Vector2.zero);
        StandIn.RunFrames(1);
        start = TimeManageController.Instance.GetCurrentSec();
        StandIn.RunFrames(20);
        double slow = TimeManageController.Instance.GetCurrentSec() - start;

        Assert.Equal(SqlInt("select time_speedup from base_time_config where id = 1"), held);
        Assert.Equal(1f, Time.timeScale);
        // Twenty frames with the button held advance the game clock "held" times as far as twenty
        // frames after release: with a speed-up of 3 and 0.5 s released, that is 1.5 s held,
        // compared to three decimal places.
        Assert.Equal(held * slow, fast, 3);
    }

    [Fact]
    public void QuestWindowPaysACompleteQuest()
    {
        Start();
        Sql("update main_quest_total set process = 2, is_complete = 1 where id = 1");
        Login();

        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.QuestWin, 2);
        StandIn.RunFrames(1);
        Assert.Equal("把1个设施升到2级", Text("Text_Quest"));
        // Process 2 against a target of 1 reads 2/1; a complete quest hides the go button and
        // offers the reward button.
        Assert.Equal("2/1", Text("Image_BoardBase/Bar/Text_Bar"));
        Assert.Null(Find("Btn_Go"));
        Click("Btn_GetReward");
        StandIn.RunFrames(1);

        Assert.Equal(600, Gold);
        Assert.Equal(1, SqlInt("select is_claimed from main_quest_total where id = 1"));
        Assert.Equal("员工达到2名", Text("Text_QuestDetail"));
        Assert.Null(Find("QuestWin(Clone)"));
    }

    [Fact]
    public void PrizeRateBoxShowsTheRatesOfItsFirstPage()
    {
        Start();
        // Each rate line of the prefab holds its label and, under it, its value.
        Transform box = Resources.Load<GameObject>("UIPrefab/MessageBox4zhongjianglvWnd").transform;
        foreach (string line in new[] { "lvText", "lanText", "ziText", "chengText" })
        {
            box.Find(line).gameObject.AddComponent<Text>();
            box.Find(line + "/value").gameObject.AddComponent<Text>();
        }
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MessageBox4zhongjianglvWnd, 2);

        Find("MessageBox4zhongjianglvWnd(Clone)").GetComponent<MessageBox4zhongjianglvWnd>().setZhongjiangValue(1);

        Assert.Equal(("70-100%", "70%", "40%", "25%"),
            (Text("lvText/value"), Text("lanText/value"), Text("ziText/value"), Text("chengText/value")));
        Click("IbtnSure");
        StandIn.RunFrames(1);
        Assert.Null(Find("MessageBox4zhongjianglvWnd(Clone)"));
    }
}
