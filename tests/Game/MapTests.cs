/*
 * Each test plays a map action from a seeded save and checks it on screen through Find and Text,
 * in the gold, and in the save's rows through SqlInt. Taps on buildings go through TapOn, while
 * drags go straight to the swipe panel through StandIn's pointer calls. Repairs and special
 * upgrades wait on game time through StandIn.RunFor, but coin production follows DateTime.Now, so
 * that test also sleeps in real time.
 */
using System;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// The map and its buildings, as the start gives the map prefab its content; taps go
/// through the SwipeHandler panel.
/// </summary>
public class MapTests : GameTest
{
    /// <summary>A tap on the map where that object is, then half a second.</summary>
    protected static void TapOn(string nameOrPath)
    {
        GameObject target = Find(nameOrPath);
        // Find returns only active objects, so a hidden target fails here under its own name
        // rather than somewhere inside TapOnMap.
        Assert.True(target != null, "no active object " + nameOrPath);
        TapOnMap(target);
        StandIn.RunFor(0.5f);
    }

    [Fact]
    public void FacilitiesPanelUpgradesABuildingForItsPrice()
    {
        Login();
        // A tap on a running building opens the panel on it, the camera over it.
        TapOn("map_1_2/build_hitbox_ToUIPage");
        Assert.Equal((2.05, 1.18), (Math.Round(Camera.main.transform.position.x, 2), Math.Round(Camera.main.transform.position.y, 2)));

        Click("OpenSheshi");
        StandIn.RunFor(1f);
        // The first cell is building 1 (map_1_1), not the tapped map_1_2: the level read back and
        // the label checked both belong to building 1.
        Click("buildcell(Clone)");
        Assert.Equal("1", Text("curLv"));
        Assert.Equal("2", Text("nextLv"));
        Assert.Equal("1/秒", Text("curIncome"));
        Assert.Equal("2/秒", Text("nextIncome"));
        Assert.Equal("300", Text("BuildLevelupBtn/Text_HireMoney"));

        // The upgrade costs 300 of the seeded 500 gold, leaving 200, and also gives 20 experience,
        // 10 favour to resident 1 and one step on quest 1.
        Click("BuildLevelupBtn");

        Assert.Equal(200, Gold);
        Assert.True(Find("BuildLevelupBtn").GetComponent<UnityEngine.UI.Button>().interactable);
        Assert.Equal(2, SqlInt("select level from user_produtionunit where community_num = 1 and commmunity_build_num = 1"));
        Assert.Equal("2", Text("curLv"));
        Assert.Equal("等级2", Text("map_1_1/build_name/build_Level"));
        Assert.Equal("200", Text("CoinNum"));
        Assert.Equal(20, SqlInt("select user_exp from User where id = 1"));
        Assert.Equal(10, SqlInt("select current_favorability from user_citizen where cid = 1"));
        Assert.Equal(1, SqlInt("select process from main_quest_total where id = 1"));
    }

    static string Prompt() => Text("PromptBox(Clone)/bgImg/value");

    [Fact]
    public void UpgradeIsRefusedWithoutTheGoldOrTheCompanyLevel()
    {
        Start();
        // Level 3 is special: its checkpoint asks for company level 2, and it costs 800.
        Sql("update User set user_gold = 100 where id = 1");
        Sql("update user_produtionunit set level = 2 where commmunity_build_num = 1");
        Login();
        Click("OpenSheshi");
        StandIn.RunFor(1f);

        Click("BuildLevelupBtn");
        Assert.Contains("老板！钱不够咧公司等级不够!", Prompt());

        // The gold is raised in memory, not in the save, so only the level shortfall remains;
        // nothing is charged and no dispatch window opens.
        TimeManageController.Instance.CurrentUserData.user_gold = 5000;
        StandIn.RunFor(3f);
        Click("BuildLevelupBtn");
        Assert.Contains("公司等级不够!", Prompt());
        Assert.DoesNotContain("钱不够", Prompt());
        Assert.Equal((5000, 2), (Gold, SqlInt("select level from user_produtionunit where commmunity_build_num = 1")));
        Assert.Null(Find("EventDispatchWnd(Clone)"));
    }

    [Fact]
    public void DraggingTheMapMovesTheCameraWithinItsEdgesAndTheVillageButtonsMoveIt()
    {
        Login();
        Transform camera = Camera.main.transform;
        GameObject panel = Find("Canvas/SwipePanel");
        Vector2 from = Camera.main.WorldToScreenPoint(new Vector3(0, 5, 0));

        // A short drag moves the camera as far as the finger went, the other way.
        Vector3 start = camera.position;
        Vector2 left = new Vector2(from.x - 100, from.y);
        // finger is the world distance of a 100-pixel move to the left, so it is negative, and the
        // camera moves by its opposite: if 100 px span 0.8 units, finger is -0.8 and the camera's
        // x grows by 0.8.
        float finger = Camera.main.ScreenToWorldPoint(left).x - Camera.main.ScreenToWorldPoint(from).x;
        StandIn.PointerDown(panel, from);
        StandIn.Drag(panel, left);
        StandIn.RunFor(0.5f);
        Assert.Equal(start.x - finger, camera.position.x, 3);
        StandIn.PointerUp(panel, left);
        StandIn.RunFrames(2);

        StandIn.PointerDown(panel, from);
        // A 2000-pixel drag down and to the left would go well past the map, so the camera stops
        // at its edge of (4.14, 4.0061).
        StandIn.Drag(panel, new Vector2(from.x - 2000, from.y - 2000));
        StandIn.RunFor(0.5f);
        Assert.Equal((4.14f, 4.0061f), (camera.position.x, camera.position.y));
        StandIn.PointerUp(panel, new Vector2(from.x - 2000, from.y - 2000));
        StandIn.RunFrames(2);
        // After PointerUp, a drag with no new PointerDown leaves the camera where it is.
        StandIn.Drag(panel, from);
        StandIn.RunFor(0.5f);
        Assert.Equal((4.14f, 4.0061f), (camera.position.x, camera.position.y));

        // The village buttons move the camera to a fixed point for village 2 and back to village
        // 1, and the current village returns to 1.
        Click("cun_2_btn");
        StandIn.RunFor(1f);
        Assert.Equal((103.45, 84.75), (Math.Round(camera.position.x, 2), Math.Round(camera.position.y, 2)));
        Click("cun_1_btn");
        StandIn.RunFor(1f);
        Assert.Equal((1.71, -3.97), (Math.Round(camera.position.x, 2), Math.Round(camera.position.y, 2)));
        Assert.Equal(1, TimeManageController.Instance.CurrentUserData.user_community_num);
    }

    [Fact]
    public void CoinsAppearAndATapOnACoinColliderPaysTheTimeSinceTheLastPickupTimesProductivity()
    {
        Start();
        // Level 4 of the clinic makes 4 gold a second, by the device's clock.
        Sql("update user_produtionunit set level = 4 where commmunity_build_num = 2");
        DateTime before = DateTime.Now;
        Login();
        DateTime placed = DateTime.Now;
        // The real sleep moves forward the device clock that production follows; the 8 game
        // seconds let the coins appear under coinGroup.
        Thread.Sleep(1600);
        StandIn.RunFor(8f);
        GameObject coins = Find("map_1_2/coinGroup");
        // GetComponentsInChildren includes coinGroup itself, so the check looks for any other
        // transform, that is, a coin.
        Assert.Contains(coins.GetComponentsInChildren<Transform>(), t => t.gameObject != coins);
        int gold = Gold;

        DateTime tap = DateTime.Now;
        TapOn("map_1_2/coinright");
        DateTime tapped = DateTime.Now;

        int gain = Gold - gold;
        // The gain must lie between 4 gold a second over the shortest span (placed to tap) and
        // over the longest (before to tapped): if tap is 10.3 s after placed and tapped is 11.1 s
        // after before, the gain is 41 to 44.
        Assert.InRange(gain, (int)((tap - placed).TotalSeconds * 4), (int)((tapped - before).TotalSeconds * 4));
        Assert.Equal("+" + gain, Text("map_1_2/PickUpIncoming/Incoming_Text"));
        Assert.Equal(Gold.ToString(), Text("CoinNum"));
        Assert.DoesNotContain(coins.GetComponentsInChildren<Transform>(), t => t.gameObject != coins);
        // The pickup restarts the count: a second tap pays only the time since the first.
        TapOn("map_1_2/clinleft");
        Assert.InRange(Gold - (gold + gain), 0, (int)((DateTime.Now - tap).TotalSeconds * 4));
    }

    [Fact]
    public void ALockedBuildingIsUnlockedForItsPriceFromItsMask()
    {
        Login();
        // Building 3 starts locked and has no name label until it is unlocked.
        Assert.Null(Find("map_1_3/build_name"));

        TapOn("map_1_3/UnLockMask/mask/unlock_hitbox");
        Assert.Equal("当前建筑物花费 300 可以解锁", Text("MessageBox(Clone)/MainPanel/Text"));
        Click("MessageBox(Clone)/MainPanel/okButton");

        // The unlock charges the 300 shown in the message, leaving 200 of the 500, and starts the
        // building at level 1.
        Assert.Equal(200, Gold);
        Assert.Equal(1, SqlInt("select level from user_produtionunit where commmunity_build_num = 3"));
        Assert.Equal("等级1", Text("map_1_3/build_name/build_Level"));
        Assert.Equal("小卖部", Text("map_1_3/build_name"));
        Assert.Null(Find("MessageBox(Clone)"));
        // The mask goes with the lock: the building can't be bought again.
        Assert.Null(Find("map_1_3/UnLockMask"));
    }

    [Fact]
    public void UnlockingTheOfficeBuildingOpensTheDepartmentGuide()
    {
        Login();

        TapOn("map_1_4/UnLockMask/mask/unlock_hitbox");
        Click("MessageBox(Clone)/MainPanel/okButton");

        // Unlocking building 4 takes 400 of the 500 gold, sets the department_rookie preference
        // and opens the department guide at its first line.
        Assert.Equal(100, Gold);
        Assert.Equal(1, PlayerPrefs.GetInt("department_rookie"));
        Assert.Equal(Sql("select conversation from base_department_rookie_guide where id = 1"), Text("Conver_Label"));
    }

    [Fact]
    public void ABuildingBreaksAtItsHourAndStopsProducing()
    {
        Start();
        // The clinic's repair event is due at 9:00; the game stands a second before it.
        Sql("update User set user_seconds = 149 where id = 1");
        Login();
        Assert.Null(Find("map_1_2/stop_product"));

        // Two seconds carry the clock past the due moment, after which the building shows
        // stop_product and its row holds state 2 with repair event 1.
        StandIn.RunFor(2f);

        Assert.NotNull(Find("map_1_2/stop_product"));
        Assert.Equal((2, 1), (SqlInt("select build_state from user_produtionunit where commmunity_build_num = 2"), SqlInt("select fix_event_id from user_produtionunit where commmunity_build_num = 2")));
        Assert.True(Find("map_1_2").GetComponent<ProductionUnitClickHandler>().isBuildBreak);
    }

    [Fact]
    public void ABrokenBuildingIsRepairedByDispatchedStaff()
    {
        Start();
        Sql("update user_produtionunit set build_state = 2, fix_event_id = 1 where commmunity_build_num = 2");
        Login();
        Assert.NotNull(Find("map_1_2/stop_product"));

        TapOn("map_1_2/build_hitbox");
        // The dispatch window estimates one minute and pauses game time while it is open.
        Assert.NotNull(Find("EventDispatchWnd(Clone)"));
        Assert.Equal("1分", Text("yujiTimeTxt"));
        Assert.Equal(GameTimeState.GameTimePeause, TimeManageController.Instance.curTimeState);
        // 小王 fixes water pipes, the clinic's trouble: 10 s off the minute.
        Click("YiJianButton");
        Assert.Equal("50秒", Text("yujiTimeTxt"));
        Click("StartFixBtn");

        Assert.Null(Find("EventDispatchWnd(Clone)"));
        Assert.Equal("维修中...", Text("map_1_2/FixBarBase/Text_Fix"));
        // Starting the repair records the dispatch on employee 1, adds a fix record for day 1 and
        // moves the repair quest (kind 5) one step.
        Assert.Equal(2, SqlInt("select dispatch_num from user_employe where id = 1"));
        Assert.Equal(1, SqlInt("select fix_time from user_fix_records where game_day = 1"));
        Assert.Equal(1, SqlInt("select process from main_quest_total where mq_type = 5"));
        Assert.Equal(BuildingState.BuildingFixing, Find("map_1_2").GetComponent<ProductionUnitClickHandler>().cureBDstate);

        // 52 s covers the 50-second repair with a margin; afterwards the bar is gone, the building
        // is back in state 0 and employee 1 is free.
        StandIn.RunFor(52f);

        Assert.Null(Find("map_1_2/FixBarBase"));
        Assert.Equal(0, SqlInt("select build_state from user_produtionunit where commmunity_build_num = 2"));
        Assert.Equal(0, SqlInt("select dispatch_num from user_employe where id = 1"));
        Assert.False(Find("map_1_2").GetComponent<ProductionUnitClickHandler>().isBuildBreak);
    }

    [Fact]
    public void ARepairUnderWayIsSavedOnQuitAndGoesOnAfterARestart()
    {
        Start();
        Sql("update user_produtionunit set build_state = 2, fix_event_id = 1 where commmunity_build_num = 2");
        Login();
        TapOn("map_1_2/build_hitbox");
        Click("YiJianButton");
        Click("StartFixBtn");
        StandIn.RunFor(20f);

        // Quit writes the repair out as state 3 with its full 50 s, and Reset then reopens the
        // same save and StreamingAssets, as a restart would.
        StandIn.Quit();
        Assert.Equal(3, SqlInt("select build_state from user_produtionunit where commmunity_build_num = 2"));
        Assert.Equal(50, SqlInt("select fix_time from user_produtionunit where commmunity_build_num = 2"));
        StandIn.Reset(Save, System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets"));
        Login();
        // 20 of the 50 seconds were done: the bar goes on from there.
        Assert.StartsWith("0分2", Text("map_1_2/FixBarBase/Text_Time"));

        // 32 more seconds cover what is left of the repair, after which the building is back in
        // state 0.
        StandIn.RunFor(32f);
        Assert.Null(Find("map_1_2/FixBarBase"));
        Assert.Equal(0, SqlInt("select build_state from user_produtionunit where commmunity_build_num = 2"));
    }

    [Fact]
    public void ASpecialUpgradeSendsStaffAndEndsOnTheNewLevelAndMapArt()
    {
        Start();
        // Building 1 at level 2, with the company at level 2 and 1000 gold, makes the next upgrade
        // a special one that goes through the dispatch window.
        Sql("update User set user_gold = 1000, user_level = 2 where id = 1");
        Sql("update user_produtionunit set level = 2 where commmunity_build_num = 1");
        Login();
        Assert.Null(Find("bg_02/Map02(Clone)"));
        Click("OpenSheshi");
        StandIn.RunFor(1f);

        Click("BuildLevelupBtn");
        Assert.NotNull(Find("EventDispatchWnd(Clone)"));
        Assert.Equal("1分", Text("yujiTimeTxt"));
        Click("YiJianButton");
        // Two places, one employee: outside help fills the rest in 5 s.
        Click("Button_Help");
        Assert.Equal("5秒！！", Text("yujiTimeTxt"));
        Assert.False(Find("CloseBtn").GetComponent<UnityEngine.UI.Button>().interactable);
        Click("StartFixBtn");

        Assert.Null(Find("EventDispatchWnd(Clone)"));
        // Starting it takes the 800 cost (1000 down to 200) and shows the building as upgrading.
        Assert.Equal(200, Gold);
        Assert.Equal("升级中...", Text("map_1_1/FixBarBase/Text_Fix"));
        Assert.Equal(1, SqlInt("select dispatch_num from user_employe where id = 1"));

        // Eight seconds cover the 5-second upgrade, which ends with level 3, the building's new
        // sprite and the village's Map02 art.
        StandIn.RunFor(8f);

        Assert.Equal(3, SqlInt("select level from user_produtionunit where commmunity_build_num = 1"));
        Assert.Equal("等级3", Text("map_1_1/build_name/build_Level"));
        Assert.NotNull(Find("map_1_1/build_sprite/Build_1_2(Clone)"));
        Assert.NotNull(Find("bg_02/Map02(Clone)"));
        Assert.Equal(0, SqlInt("select dispatch_num from user_employe where id = 1"));
    }

    [Fact]
    public void TheRepairMessageBoxShowsItsValuesAndConfirms()
    {
        Start();
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MessageBox4RepairWnd, 2);
        var box = Find("MessageBox4RepairWnd(Clone)").GetComponent<MessageBox4RepairWnd>();
        bool sure = false;
        // The confirm hook is set before the click so the test can see that it was called.
        box.btnsureclick = () => sure = true;

        // The four values go, in order, to the four lines, each shown as its number.
        box.setRepairValue(1, 2, 3, 4);
        Assert.Equal(("1", "2", "3", "4"), (Text("lvText"), Text("lanText"), Text("ziText"), Text("chengText")));
        Click("IbtnSure");

        Assert.True(sure);
        Assert.Null(Find("MessageBox4RepairWnd(Clone)"));
    }
}
