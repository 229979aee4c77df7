/*
 * Checks where the login window leads: the rookie guide on a new save, the main window with the
 * saved gold, level and day after Login, the age notice opening and closing, and a refusal after
 * the real-name check's callback runs.
 */
using UnityEngine;
using Xunit;

public class LoginTests : GameTest
{
    [Fact]
    public void NewGameLogsInToTheRookieGuide()
    {
        Start();
        Assert.NotNull(Find("LoginUIWnd(Clone)"));

        Click("LoginBtn");

        Assert.NotNull(Find("RookieGuideUIWnd(Clone)"));
        Assert.Equal(Sql("select conversation from base_rookie_guide where id = 1"), Text("Conver_Label"));
        Assert.Null(Find("MainUIWnd(Clone)"));
    }

    [Fact]
    public void GamePastTheGuideLogsInToTheMainWindowWithTheSavedUser()
    {
        Start();
        Sql("update User set user_gold = 777, user_level = 2 where id = 1");

        Login();

        Assert.NotNull(Find("MainUIWnd(Clone)"));
        Assert.Equal("777", Text("CoinNum"));
        Assert.Equal("2", Text("UserLevel"));
        Assert.Equal("1", Text("gday_text"));
        Assert.Null(Find("LoginUIWnd(Clone)"));
    }

    [Fact]
    public void TheAgeNoticeOpensAndCloses()
    {
        Start();

        Click("shilingtishibtn");
        Assert.NotNull(Find("shilingpanel"));
        Assert.Null(Find("Pic1_2"));

        Click("CloseBtn");
        Assert.Null(Find("shilingpanel"));
        Assert.NotNull(Find("Pic1_2"));
    }

    [Fact]
    public void AChildFlaggedByTheRealNameCheckCannotEnter()
    {
        Start();
        // The anti-addiction callback runs before the click, and the click then leaves only a
        // prompt over the login window.
        ByteDance.Union.LGAbsRealName.AntiAddictionCallback();

        Click("LoginBtn");

        Assert.NotNull(Find("PromptBox(Clone)"));
        Assert.NotNull(Find("LoginUIWnd(Clone)"));
        Assert.Null(Find("RookieGuideUIWnd(Clone)"));
        Assert.Null(Find("MainUIWnd(Clone)"));
    }
}
