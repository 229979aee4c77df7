/*
 * Drives the staff screens by clicking named scene objects and checks both the shown text and the
 * database rows behind them (user_employe, user_employe_hireui, user_commumity and the map mission
 * tables). Tests that need special data write it with Sql between Start and Login, so the login
 * reads it. Helpers open the hiring window, count slot cells, find the employees spawned under
 * bornpoint and step frames until a condition holds. The map tests spawn an employee from a
 * mission record and then step time to watch him walk to a collect point, work there and earn
 * gold, with taps changing his speed or ending the task at once.
 */
using Pathfinding;
using UnityEngine;
using Xunit;

/// <summary>The staff jobs: hire, refresh the candidates, unlock a slot, level up, fire, department seats, the map mini game.</summary>
public class StaffTests : GameTest
{
    /// <summary>
    /// After the start the staff holds one employee, so one hire brings this to 2 and one firing
    /// brings it to 0.
    /// </summary>
    long Employees => SqlInt("select count(*) from user_employe");

    /// <summary>The hiring window from the staff panel's empty slot.</summary>
    void OpenHiring()
    {
        Click("OpenYuangong");
        Click("zhaopinCell(Clone)");
        Assert.NotNull(Find("HireComployeWnd(Clone)"));
    }

    /// <summary>
    /// The card number is the row id in user_employe_hireui, and eid is the base_employe id of the
    /// candidate shown on that card.
    /// </summary>
    long Candidate(int card) => SqlInt("select eid from user_employe_hireui where id = " + card);

    [Fact]
    public void HiringTheFirstCandidateAddsHimToTheStaffForHisPrice()
    {
        Start();
        // The gold is set before Login, so the logged-in user starts with 5000.
        Sql("update User set user_gold = 5000 where id = 1");
        Login();
        OpenHiring();
        long eid = Candidate(1);
        string name = (string)Sql("select employ_name from base_employe where id = " + eid);
        long price = SqlInt("select hire_money from base_employe where id = " + eid);
        Assert.Equal(name, Text("name_1"));
        Assert.Null(Find("HiredImg_1"));
        long gold = Gold;

        Click("HireBtn_1");

        Assert.Equal(2, Employees);
        // The new staff row has to carry both the candidate's name and the base level from
        // base_employe.
        Assert.Equal(1, SqlInt("select count(*) from user_employe where employ_name = '" + name + "' and employ_level = (select employ_level from base_employe where id = " + eid + ")"));
        Assert.Equal(gold - price, Gold);
        Assert.Equal((gold - price).ToString(), Text("CoinNum"));
        Assert.Equal(1, SqlInt("select is_hired from user_employe_hireui where id = 1"));
        Assert.NotNull(Find("HiredImg_1"));
        // The quest "员工达到2名" counts the staff.
        Assert.Equal(2, SqlInt("select process from main_quest_total where id = 2"));

        // A hired candidate is not hired again, though gold and a slot are left.
        Click("HireBtn_1");
        // Staff count and gold are checked together; both stay as they were after the first hire.
        Assert.Equal((2, gold - price), (Employees, (long)Gold));
    }

    [Fact]
    public void HiringIsRefusedWithoutAFreeSlotOrWithTooLittleGold()
    {
        Start();
        // One seat for the one employee already hired leaves no free slot, so the slot check
        // refuses before the price is looked at.
        Sql("update user_commumity set employe_num = 1 where cid = 1");
        Login();
        Click("jianliRefreshBtn");
        Click("HireBtn_1");
        Assert.Equal("当前员工栏位已满", Text("PromptBox(Clone)/bgImg/value"));
        Assert.Equal(1, Employees);
        Click("Closebtn");
        StandIn.RunFor(3f);

        Sql("update user_commumity set employe_num = 3 where cid = 1");
        // Three seats leave free slots, but the gold is cut in memory to 10, so this time the
        // price check refuses and nothing is spent.
        TimeManageController.Instance.CurrentUserData.user_gold = 10;
        Click("jianliRefreshBtn");
        Click("HireBtn_2");
        Assert.Equal("钱不够", Text("PromptBox(Clone)/bgImg/value"));
        Assert.Equal(1, Employees);
        Assert.Equal(10, Gold);
        Assert.Equal(0, SqlInt("select is_hired from user_employe_hireui where id = 2"));
    }

    [Fact]
    public void TheFreeRefreshAndEveryThirdRefreshAfterItsCycleBringAnSRatedCandidate()
    {
        Login();
        OpenHiring();
        // A fresh window offers only the free refresh, with the paid counter at 3.
        Assert.Null(Find("refreshbtn"));
        Assert.Equal("3", Text("Refresh_count"));

        Click("refreshbtn_free");
        Assert.Null(Find("refreshbtn_free"));
        Assert.Equal("2", Text("Refresh_count"));
        // Rating 4 is the one the test name calls S; none appears after the free refresh.
        Assert.Equal(0, SqlInt("select count(*) from user_employe_hireui h join base_employe b on b.id = h.eid where b.employ_rating = 4"));

        // The paid counter goes 3, 2, 1 and then back to 3; the refresh that resets it puts a
        // rating-4 candidate on card 1 and shows his name.
        Click("refreshbtn");
        Assert.Equal("1", Text("Refresh_count"));
        Assert.Equal(0, SqlInt("select count(*) from user_employe_hireui h join base_employe b on b.id = h.eid where b.employ_rating = 4"));

        Click("refreshbtn");
        Assert.Equal("3", Text("Refresh_count"));
        Assert.Equal(4, SqlInt("select b.employ_rating from user_employe_hireui h join base_employe b on b.id = h.eid where h.id = 1"));
        Assert.Equal(Sql("select b.employ_name from user_employe_hireui h join base_employe b on b.id = h.eid where h.id = 1"), Text("name_1"));
        // The refreshes leave the ADCount preference at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("ADCount"));

        // Once a day: the next visit offers only the paid refresh.
        Click("Closebtn");
        Click("zhaopinCell(Clone)");
        Assert.Null(Find("refreshbtn_free"));
        Assert.NotNull(Find("refreshbtn"));
    }

    [Fact]
    public void TheCandidatesStayForTenMinutesAndAreDrawnAnewAfter()
    {
        Login();
        OpenHiring();
        Click("HireBtn_1");
        long[] drawn = { Candidate(1), Candidate(2), Candidate(3) };
        // Right after the draw, the timer shows just under ten minutes, so it starts with "09:".
        Assert.EndsWith("后刷新简历", Text("Text_TimeLeft"));
        Assert.StartsWith("09:", Text("Text_TimeLeft"));
        Click("Closebtn");

        Click("zhaopinCell(Clone)");
        Assert.Equal(drawn, new[] { Candidate(1), Candidate(2), Candidate(3) });
        Assert.Equal(1, SqlInt("select is_hired from user_employe_hireui where id = 1"));
        Assert.NotNull(Find("HiredImg_1"));
        Click("Closebtn");

        // The stored draw time is put 11 minutes back, past the ten minutes, in the same text
        // format, so the next open draws anew.
        PlayerPrefs.SetString("EmployRreshTime", System.DateTime.Now.AddMinutes(-11).ToString("yyyy-MM-dd HH:mm:ss"));
        Click("zhaopinCell(Clone)");
        Assert.Equal(0, SqlInt("select count(*) from user_employe_hireui where is_hired = 1"));
        Assert.Null(Find("HiredImg_1"));
        // None of the new candidates has a name already on the staff.
        Assert.Equal(0, SqlInt("select count(*) from user_employe_hireui h join user_employe u on u.employ_name = (select employ_name from base_employe where id = h.eid)"));
    }

    [Fact]
    public void UnlockingASlotAddsAnEmptySlotToTheStaffList()
    {
        Login();
        Click("OpenYuangong");
        // With one employee hired, the free seats show as empty slot cells; after the unlock
        // employe_num is 4 and three are shown.
        Assert.Equal(2, Slots("zhaopinCell(Clone)"));

        Click("likejiesuoCell(Clone)");

        Assert.Equal(4, SqlInt("select employe_num from user_commumity where cid = 1"));
        Assert.Equal(3, Slots("zhaopinCell(Clone)"));
    }

    /// <summary>
    /// Counts cells by name anywhere under the main window; GetComponentsInChildren skips inactive
    /// objects by default, so hidden cells are not counted.
    /// </summary>
    static int Slots(string cell)
    {
        int n = 0;
        foreach (Transform t in GameObject.Find("MainUIWnd(Clone)").GetComponentsInChildren<Transform>())
            if (t.name == cell) n++;
        return n;
    }

    [Fact]
    public void AnEmployeeLevelsUpForTheConfiguredGoldUntilItRunsOutAndIsFired()
    {
        Login();
        Click("OpenYuangong");
        Click("employescrollCell(Clone)");
        // The window shows the level-1 price from base_employe_config before the level-up.
        long price = SqlInt("select lv_up_gold from base_employe_config where level = 1");
        Assert.Equal(price.ToString(), Text("EmployFireandLvupWnd(Clone)/Text_HireMoney"));
        long gold = Gold;

        Click("ELvUpBtn");
        Assert.Equal(2, SqlInt("select employ_level from user_employe where id = 1"));
        Assert.Equal(gold - price, Gold);
        Assert.Equal("LV.2", Text("lvTxt"));
        Assert.Equal(SqlInt("select lv_up_gold from base_employe_config where level = 2").ToString(), Text("EmployFireandLvupWnd(Clone)/Text_HireMoney"));

        // Ten gold is less than the level-2 price here, so the second level-up is refused and the
        // level stays 2.
        TimeManageController.Instance.CurrentUserData.user_gold = 10;
        Click("ELvUpBtn");
        Assert.Equal("员工升级的钱不够啦", Text("PromptBox(Clone)/bgImg/value"));
        Assert.Equal(2, SqlInt("select employ_level from user_employe where id = 1"));

        // Firing the only employee empties the staff, closes the window and leaves no employee
        // cell.
        Click("FireBtn");
        Assert.Equal(0, Employees);
        Assert.Null(Find("EmployFireandLvupWnd(Clone)"));
        Assert.Equal(0, Slots("employescrollCell(Clone)"));
    }

    [Fact]
    public void FiringAnEmployeeTakesOnlyHisOwnRoleOffTheMap()
    {
        Start();
        // A second employee, id 2, is added with his own map record on seat 11 next to the first
        // one's on seat 10.
        Sql("insert into user_employe values (2, '老张', 1, 1, 1, 0, 1, '1', 'employe_02', '干活踏实，从不偷懒。', 100, 10)");
        Sql("insert into user_mapmission_record (map_mission_type, prefab_anim_name, user_employe_name, lanwei, user_employe_id) values (1, 'worker_02', '老张', 11, 2), (1, 'worker_01', '小王', 10, 1)");
        Login();
        Click("OpenYuangong");
        Click("employescrollCell(Clone)");
        // The first cell is the first employee, so firing him must leave 老张 and the worker_02 role
        // untouched.
        Click("FireBtn");

        Assert.Equal("老张", Sql("select group_concat(employ_name) from user_employe"));
        Assert.Equal("worker_02", Assert.Single(Roles()).PrefabName);
    }

    /// <summary>Past the department guide, the department tab is open.</summary>
    void LoginWithDepartments()
    {
        Start();
        // The guide is marked done both in its table and in PlayerPrefs before the login.
        Sql("update user_department_rookie_guide set process = 9");
        PlayerPrefs.SetInt("department_rookie", 1);
        Login();
        Click("OpenDepartment");
    }

    [Fact]
    public void ASeatTakesAFreeEmployeeOntoTheMapAndGivesHimBack()
    {
        LoginWithDepartments();
        Click("Position_Btn_Cell");
        Assert.NotNull(Find("Department_EmployeePickWin(Clone)"));
        // An empty seat offers no button to give an employee back.
        Assert.Null(Find("GenericBtn_Normal"));

        Click("Department_EmployeePickWin(Clone)/employescroll/employescrollCell(Clone)");

        Assert.Null(Find("Department_EmployeePickWin(Clone)"));
        Assert.Equal("小王", Text("Position_Btn_Cell/Scale/Mask/EmployGroup/Text"));
        // Seating writes one record tying seat 10, employee 1, mission type 1 and the worker_01
        // prefab together.
        Assert.Equal(1, SqlInt("select count(*) from user_mapmission_record where lanwei = 10 and user_employe_id = 1 and map_mission_type = 1 and prefab_anim_name = 'worker_01'"));
        Assert.Single(Roles());

        Click("Position_Btn_Cell");
        Assert.Equal("小王", Text("HireemployescrollCell/WorkerCard/eName"));
        // Giving him back deletes the record, takes the role off the map and lists him again as
        // pickable.
        Click("GenericBtn_Normal");

        Assert.Equal(0, SqlInt("select count(*) from user_mapmission_record"));
        Assert.Empty(Roles());
        Assert.Null(Find("Position_Btn_Cell/Scale/Mask/EmployGroup"));
        Assert.Equal("小王", Text("Department_EmployeePickWin(Clone)/employescroll/employescrollCell(Clone)/WorkerCard/eName"));
    }

    [Fact]
    public void TheSecondSeatOpensOnItsUnlockAndTheThirdStaysLocked()
    {
        LoginWithDepartments();
        // The second seat starts locked behind its unlock marker.
        Assert.NotNull(Find("Position_Btn_Cell_1/Scale/Mask/ADUnlock"));

        Click("Position_Btn_Cell_1");

        // The unlock raises the department's limit from 1 to 2; the third seat keeps its marker.
        Assert.Equal(2, SqlInt("select limit_num from user_mapmission_partment where partment_id = 1"));
        Assert.Null(Find("Position_Btn_Cell_1/Scale/Mask/ADUnlock"));
        Assert.NotNull(Find("Position_Btn_Cell_1/Scale/Mask/AddGroup"));
        Assert.NotNull(Find("Position_Btn_Cell_2/Scale/Mask/ADUnlock"));
        // Once open, the second seat opens the picker like the first.
        Click("Position_Btn_Cell_1");
        Assert.NotNull(Find("Department_EmployeePickWin(Clone)"));
    }

    /// <summary>The employees on the map (looked up without making one under the placeholder).</summary>
    static CitizenTinyGameRole[] Roles() => Find("bornpoint").GetComponentsInChildren<CitizenTinyGameRole>();

    /// <summary>The start, 小王 on the cleaning department's first seat, then the login.</summary>
    CitizenTinyGameRole LoginWithAnEmployeeOnTheMap()
    {
        Start();
        // The record is written before Login, so the login spawns the one employee that
        // Assert.Single then returns.
        Sql("insert into user_mapmission_record (map_mission_type, prefab_anim_name, user_employe_name, lanwei, user_employe_id) values (1, 'worker_01', '小王', 10, 1)");
        Login();
        return Assert.Single(Roles());
    }

    static void RunUntil(System.Func<bool> done, float seconds)
    {
        // The condition is checked before each frame, and at most seconds / 0.05 frames run, e.g.
        // 600 for 30, whatever time a frame takes.
        for (float t = 0; t < seconds && !done(); t += 0.05f) StandIn.Frame();
    }

    [Fact]
    public void AnEmployeeOnASeatWalksToTheOpenCollectPointDoesTheTaskAndEarnsGold()
    {
        CitizenTinyGameRole role = LoginWithAnEmployeeOnTheMap();
        long reward = SqlInt("select reward_num from base_employe_mapmission where mission_type = 1 and level = 1");
        long gold = Gold;
        GameObject point = Find("CollectPoint_clean");

        // The event center opens the point at once; the employee, spawned before it, asks again after 3 s.
        StandIn.RunFor(3.5f);
        Assert.Equal(TinyGamePointState.onbusy, point.GetComponent<CollectTinyGamePoint>().CurrentState);
        Assert.True(point.transform.GetChild(0).gameObject.activeSelf);

        // Arrival alone pays nothing; the gold is checked unchanged once he stands within 0.2 of
        // the point.
        RunUntil(() => role.currentRoleState == TinyGameRoleState.doAction, 30);
        Assert.Equal(TinyGameRoleState.doAction, role.currentRoleState);
        Assert.True(Vector3.Distance(point.transform.position, role.transform.position) < 0.2f);
        Assert.Equal(gold, Gold);

        // Another 10.5 s of work ends the task and adds the mission's level-1 reward to both the
        // stored and the shown gold.
        StandIn.RunFor(10.5f);
        Assert.Equal(gold + reward, Gold);
        Assert.Equal((gold + reward).ToString(), Text("CoinNum"));
    }

    [Fact]
    public void ATapMakesASlowedEmployeeRunAndEndsATaskAtOnceWithItsGold()
    {
        CitizenTinyGameRole role = LoginWithAnEmployeeOnTheMap();
        long reward = SqlInt("select reward_num from base_employe_mapmission where mission_type = 1 and level = 1");
        AIPath walker = role.GetComponent<AIPath>();

        // Three in ten trips slow down after two seconds of walking.
        RunUntil(() => role.currentRoleState == TinyGameRoleState.slowdown, 300);
        // A slowdown is random, so the wait allows up to 6000 frames.
        Assert.Equal(TinyGameRoleState.slowdown, role.currentRoleState);
        Assert.Equal(role.SlowDownSpeed, walker.maxSpeed);
        // A tap on the slowed employee sets the run speed and the run animation on the next frame.
        TapOnMap(role.gameObject);
        StandIn.Frame();
        Assert.Equal(role.SpeedUp, walker.maxSpeed);
        Assert.Equal("Comic_Run_F", role.transform.Find("Spine").GetComponent<Spine.Unity.SkeletonAnimation>().AnimationName);

        RunUntil(() => role.currentRoleState == TinyGameRoleState.doAction, 30);
        long gold = Gold;
        CollectTinyGamePoint task = role.collectTGP;
        // A tap while he works ends the task within two frames: the reward is paid, the point
        // turns to destroy and its first child is hidden.
        TapOnMap(role.gameObject);
        StandIn.RunFrames(2);
        Assert.Equal(gold + reward, Gold);
        Assert.Equal(TinyGamePointState.destroy, task.CurrentState);
        Assert.False(task.transform.GetChild(0).gameObject.activeSelf);
    }
}
