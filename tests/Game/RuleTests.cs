using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on: windows, data tools, the clock, modules.</summary>
public class RuleTests : GameTest
{
    [Fact]
    public void UIManagerOpensAWindowOnceOnItsLayerAndCloseRemovesIt()
    {
        Start();
        UIManager ui = Singleton_UI<UIManager>.Instance;

        ui.OpenUI(EnumUIType.MessageBox4InvitCodeWnd, 2);
        // The second open of the same type must not add a copy; the count over Canvas2's children
        // below checks that only one is there.
        ui.OpenUI(EnumUIType.MessageBox4InvitCodeWnd, 2);
        GameObject wnd = Find("MessageBox4InvitCodeWnd(Clone)");

        Assert.NotNull(wnd.GetComponent<MessageBox4InvitCodeWnd>());
        Assert.Equal("Canvas2", wnd.transform.parent.name);
        int copies = 0;
        foreach (Transform child in GameObject.Find("Canvas2").transform)
        {
            if (child.name == "MessageBox4InvitCodeWnd(Clone)") copies++;
        }
        Assert.Equal(1, copies);

        ui.CloseUI(EnumUIType.MessageBox4InvitCodeWnd);
        // One frame has to pass before the lookup, as the closed window only goes once a frame has
        // run, as with Unity's Destroy.
        StandIn.RunFrames(1);
        Assert.Null(Find("MessageBox4InvitCodeWnd(Clone)"));
    }

    [Fact]
    public void UserDataToolSavesAndReadsBackTheUser()
    {
        Start();
        GameData.User user = SingleInstance<UserDataTool>.Instance.FindUserData();
        user.user_gold = 1234;
        user.user_exp = 56;
        user.user_level = 3;
        user.user_seconds = 789.5;

        SingleInstance<UserDataTool>.Instance.UpdateUserData(user);
        GameData.User back = SingleInstance<UserDataTool>.Instance.FindUserData();

        // A tuple compares all four fields in one assert; 789.5 is exact in binary, so the double
        // compares equal without a tolerance.
        Assert.Equal((1234, 56, 3, 789.5), (back.user_gold, back.user_exp, back.user_level, back.user_seconds));
    }

    [Fact]
    public void TheClockRunsFromSixInTheMorningAndStopsWhilePaused()
    {
        Login();
        TimeManageController clock = TimeManageController.Instance;
        Assert.Equal(6, System.Math.Floor(clock.Global_GameHour));
        // A day is 6:00 to 18:00 over basic_time real minutes.
        double secondsPerGameHour = SqlInt("select basic_time from base_time_config where id = 1") * 60.0 / 12;
        double hour = clock.Global_GameHour;

        StandIn.RunFor(10f);
        // The last argument compares to two decimal places, which absorbs the frame-by-frame
        // rounding of the clock.
        Assert.Equal(10 / secondsPerGameHour, clock.Global_GameHour - hour, 2);

        // The sun turns with the clock: it stands while paused and goes on after the restart.
        Transform sun = Find("MainUIWnd(Clone)/Sun").transform;
        clock.GameTimePeause();
        double paused = clock.GetCurrentSec();
        float angle = sun.eulerAngles.z;
        StandIn.RunFor(10f);
        Assert.Equal(paused, clock.GetCurrentSec());
        Assert.Equal(angle, sun.eulerAngles.z);

        clock.GameTimeReStart();
        StandIn.RunFor(1f);
        Assert.True(clock.GetCurrentSec() > paused);
        Assert.NotEqual(angle, sun.eulerAngles.z);
    }

    class CountingModule : BaseModule
    {
        public int released;
        public override void Release() => released++;
    }

    [Fact]
    public void ModuleManagerFindsByTypeKeepsTheFirstOfAKeyAndReleasesOnUnregister()
    {
        ModuleManager modules = Singleton_UI<ModuleManager>.Instance;
        var first = new CountingModule();
        var second = new CountingModule();

        modules.Register(first);
        // Both modules share the key made from their type name, so the second registration leaves
        // the first in place.
        modules.Register(second);
        Assert.Same(first, modules.Get<CountingModule>());
        Assert.Same(first, modules.Get(typeof(CountingModule).ToString()));

        // Unregistering by the second instance still releases and removes the stored first one,
        // since the lookup goes by the shared key.
        modules.UnRegister(second);
        Assert.Equal(1, first.released);
        Assert.Null(modules.Get<CountingModule>());
    }
}
