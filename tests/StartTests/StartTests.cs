// The start and the login from the program's start against the game server stand-in (StartUp), in order:
// the login view, a player's login through it into the home harbour (the harbour's jobs follow
// it), a log out and a login again, then a rejected login.
using PririVia;
using Xunit;

[TestCaseOrderer("ByName", "StartTests")]
public partial class StartTests
{
    private const string Login = StartUp.Login;
    private readonly Host host = StartUp.Host;

    // The start opens the login view, and its controls are on the UI camera's screen.
    [Fact]
    public void A_StartOpensLoginView()
    {
        Assert.True(StartUp.Shown(Login));
        Assert.Equal("Play", host.Find(Login + "/LoginNode/load_aws_button/label").GetComponent<UILabel>().text);
        UnityEngine.Vector2 at;
        Assert.True(host.ScreenPosition(host.Find(Login + "/LoginNode/user_id_input"), out at));
    }

    // The typed id, the Play button, template sync over HTTP, LOGIN ... CREATE_ROLE ...
    // GET_HELPER_SHIP_REWARD through SocketMgr/RPCMgr and the handlers, ending in the harbour.
    [Fact]
    public void B_LoginCreatesRoleAndEntersHarbour()
    {
        host.Execute("type " + Login + "/LoginNode/user_id_input \"alice\"");
        host.Execute("click " + Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
    }

    // The log out (the debug console's logout) and a login again: the main menu is built afresh.
    // The first login made the role and asked no GM config; this one reads it, and UIGameMainControl's
    // Awake opens the PvP button for its in-game cheats: the button opens the matchmaking view.
    [Fact]
    public void I_LogoutAndLoginAgainBuildMainMenuAfresh()
    {
        Assert.False(RoleModel.Sington().debugInGameCheats);
        StartUp.Console("logout");
        Assert.True(StartUp.Until(() => StartUp.Shown(Login + "/LoginNode/user_id_input")
            && !StartUp.Shown("UIManager/UISceneLoadingView(Clone)")));
        host.Execute("type " + Login + "/LoginNode/user_id_input \"alice\"");
        host.Execute("click " + Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
        host.Execute("click UIManager/UIGameMainView(Clone)/bottom_buttons_region/PvP_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIMatchmakingView(Clone)/bottom_scout_button")));
    }

    // The app sent to the background and back: the resume, not the pause, asks for the role again
    // (over a connection set up anew where it was lost).
    [Fact]
    public void J_ResumeAsksForTheRoleAgain()
    {
        System.IO.StringWriter log = new System.IO.StringWriter();
        StandInServer.GameServer.Log = System.IO.TextWriter.Synchronized(log);
        try
        {
            host.Execute("pause");
            host.Frames(30);
            Assert.DoesNotContain("ROLE_INFO", log.ToString());
            host.Execute("resume");
            Assert.True(StartUp.Until(() => log.ToString().Contains("alice CMD_C2G_ROLE_INFO -> 0")));
        }
        finally
        {
            StandInServer.GameServer.Log = System.IO.TextWriter.Null;
        }
    }

    // The login's failure path: back at the login view through the console's logout, the typed id
    // "bad name!" is refused by the server (result 5); the Login Error dialog shows its message, and
    // its OK takes the player back to the login view.
    [Fact]
    public void K_RejectedAccountShowsLoginError()
    {
        StartUp.Console("logout");
        Assert.True(StartUp.Until(() => StartUp.Shown(Login + "/LoginNode/user_id_input")));
        host.Execute("type " + Login + "/LoginNode/user_id_input \"bad name!\"");
        host.Execute("click " + Login + "/LoginNode/load_aws_button");
        string dialog = "UIManager/UIMonetiaztionView(Clone)/RestoreStaminaRegion/";
        Assert.True(StartUp.Until(() => StartUp.Shown(dialog + "restore_stamina_title_label")));
        Assert.Equal("Login Error", host.Find(dialog + "restore_stamina_title_label").GetComponent<UILabel>().text);
        Assert.EndsWith("[Error Code:5]", host.Find(dialog + "restore_stamina_center_msg_label").GetComponent<UILabel>().text);
        host.Execute("click " + dialog + "restore_stamina_button");
        Assert.False(StartUp.Shown(dialog));
        Assert.True(StartUp.Shown(Login));
    }

}
