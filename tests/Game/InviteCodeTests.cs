/*
 * The invite-code window sends the typed code to a game server and keeps the answer in Defines;
 * each test submits through OpenWindowAndSubmit and checks those fields and the message box.
 */
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class InviteCodeTests : GameTest
{
    /// <summary>
    /// The window gets one frame to build before the code is put in its field and IbtnSure is
    /// clicked.
    /// </summary>
    void OpenWindowAndSubmit(string code)
    {
        Login();
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.MessageBox4InvitCodeWnd, 2);
        StandIn.RunFrames(1);
        Find("InvitedCodeInputField").GetComponent<UnityEngine.UI.InputField>().text = code;
        Click("IbtnSure");
    }

    [Fact]
    public void ACodeGoesToTheServerAndItsAnswerIsKeptAndShown()
    {
        GameServerStandIn.Start();
        try
        {
            OpenWindowAndSubmit("VIP-500");
        }
        finally
        {
            // Stop runs even if the submission throws, so no server outlives the test; the answer
            // must already be in by then, because the checks come afterwards.
            GameServerStandIn.Stop();
        }

        Assert.True(Defines.isInvitcodesuccess);
        Assert.Equal("500", Defines.invitcodereward);
        Assert.Equal("成功", Text("MessageBoxLayoutGroup/MessageBoxForAlpha(Clone)/AlphaBox/BGImage/Content"));
        Assert.Null(Find("MessageBox4InvitCodeWnd(Clone)"));
    }

    [Fact]
    public void ACodeTheServerDoesNotKnowFails()
    {
        GameServerStandIn.Start();
        try
        {
            OpenWindowAndSubmit("nonsense");
        }
        finally
        {
            GameServerStandIn.Stop();
        }

        Assert.False(Defines.isInvitcodesuccess);
        Assert.Equal("失敗", Text("MessageBoxLayoutGroup/MessageBoxForAlpha(Clone)/AlphaBox/BGImage/Content"));
    }

    [Fact]
    public void AnEmptyCodeSendsNothingAndKeepsTheWindowOpen()
    {
        // Port 0 lets the system pick a free port, and Defines then points the game at it; Pending
        // stays false unless a connection was attempted.
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        Defines.ip = IPAddress.Loopback.ToString();
        Defines.port = ((IPEndPoint)server.LocalEndpoint).Port;
        try
        {
            OpenWindowAndSubmit("");
            Assert.False(server.Pending());
        }
        finally
        {
            server.Stop();
        }
        Assert.NotNull(Find("MessageBox4InvitCodeWnd(Clone)"));
        Assert.Null(Find("MessageBoxForAlpha(Clone)"));
    }
}
