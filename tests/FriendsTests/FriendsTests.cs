// Job 10 from the program's start against the game server stand-in (StartUp), in order: bob plays
// the program, alice and carol are second clients of the same server (PlayerStore sessions). Alice's
// request reaches bob's friends view, he accepts it and both lists hold the other; then the Result
// codes the client shows for a request it gets wrong; then the rewards bob earns as a helper.
using System.IO;
using System.Linq;
using System.Reflection;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;

[TestCaseOrderer("ByName", "FriendsTests")]
public class FriendsTests
{
    private const string Login = StartUp.Login + "/LoginNode/";
    private const string Main = "UIManager/UIGameMainView(Clone)";
    private const string View = "UIManager/UIFriendsView(Clone)/";
    private const string Cell = View + "friend_list/listRoot/friend_row_00/left_pending";
    private static readonly PlayerStore.Session Alice = new PlayerStore.Session(), Carol = new PlayerStore.Session();
    private readonly Host host = StartUp.Host;

    // Alice asks, bob sees her request in the friends view, taps it, accepts: each is the other's friend.
    [Fact]
    public void Job10_1_RequestAcceptAndListOnBothSides()
    {
        host.Execute("type " + Login + "user_id_input \"bob\"");
        host.Execute("click " + Login + "load_aws_button");
        Assert.True(StartUp.Settled());
        ulong bob = Bob().Uid;
        Assert.Equal(0, Role(Alice, "alice", "Alice").result);
        Assert.Equal(0, StartUp.Ask(Alice, COMMAND.CMD_C2G_SEND_FRIEND_REQUEST, new Client { send_friend_request = new Client.SendFriendRequest { uid = bob } }).result);

        host.Execute("click " + Main + "/bottom_buttons_region/Friends_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Cell) && Label(Cell + "/name") == "Alice"));
        Assert.Equal("wants to be your friend", Label(Cell + "/share_name"));
        host.Execute("click " + Cell);
        Assert.True(StartUp.Until(() => StartUp.Shown(View + "RequestFriendDialogRegion/accept_button")));
        host.Execute("click " + View + "RequestFriendDialogRegion/accept_button");

        Assert.True(StartUp.Until(() => FriendModel.Sington().GetFriendById(Alice.Account.Uid) != null
            && host.Find(Cell).GetComponent<UIFriendObject>().PUserObject.mIsMyFriend));
        Assert.Equal("Alice", Label(Cell + "/name"));
        Assert.Equal(new[] { bob }, StartUp.Ask(Alice, COMMAND.CMD_C2G_FRIEND_INFO, new Client()).friend_info.friends.Select(f => f.uid));
        Assert.Empty(StartUp.Ask(Alice, COMMAND.CMD_C2G_GET_FRIEND_REQUESTS, new Client()).friend_requests);
        host.Execute("click " + View + "close_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(View + "close_button")));
    }

    // A request the client sends (the PvE victory popup's call) to an unknown uid, to a friend
    // already, and with a full list: the client logs the server's text for each Result.
    [Fact]
    public void Job10_2_RequestResultCodesTheClientShows()
    {
        Assert.Equal(0, Role(Carol, "carol", "Carol").result);
        Assert.Equal("No such player.", Sent(99999));
        Assert.Equal("You are friends already.", Sent(Alice.Account.Uid));
        Bob().Role.max_friends = 1;
        Assert.Equal("The friend list is full.", Sent(Carol.Account.Uid));
    }

    // Bob's captain helped alice (a friend) and carol (not one): the rewards view lists both with the
    // gold of helper_gold_rewards.pb's row, and collecting adds it to bob's gold on both sides. (The
    // stage request that counts a helper is the PvE side's; here the store is told directly.)
    [Fact]
    public void Job10_3_HelperRewardsCollected()
    {
        MethodInfo helperUsed = typeof(PlayerStore).GetMethod("HelperUsed", BindingFlags.Instance | BindingFlags.NonPublic);
        uint gold = RoleModel.Sington().Gold;
        foreach (PlayerStore.Session user in new[] { Alice, Carol })
            helperUsed.Invoke(StartUp.Server.Players, new object[] { user.Account, Bob() });

        UIManager.Instance.OpenView(FrameDefine.UIFriendRewardsView);
        const string Rewards = "UIManager/UIFriendRewardsView(Clone)/";
        Assert.True(StartUp.Until(() => StartUp.Shown(Rewards + "reward_list/listRoot/reward_row_01")));
        Assert.Equal("50", Label(Rewards + "reward_list/listRoot/reward_row_00/friend_bonus_region/gold"));
        Assert.Equal("20", Label(Rewards + "reward_list/listRoot/reward_row_01/non_friend_bonus_region/gold"));
        host.Execute("click " + Rewards + "collect_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(Rewards + "collect_button")));
        Assert.Equal(gold + 70, RoleModel.Sington().Gold);
        Assert.Equal(gold + 70, Bob().Role.gold);

        // Nothing left to collect: the view the main menu opens stays closed once the reply is in.
        UIManager.Instance.OpenView(FrameDefine.UIFriendRewardsView);
        Assert.True(StartUp.Until(StartUp.Answered));
        Assert.False(StartUp.Shown(Rewards + "collect_button"));
    }

    // The guide's connect step: Facebook never signs in here, so a connect ends in the failure text
    // and no BIND_SOCIAL is sent.
    [Fact]
    public void Job10_4_ConnectFacebookEndsNotSignedIn()
    {
        const string Guide = "UIManager/UIGuideConnectFacebook/";
        AUIManager.Sington().Show(FrameDefine.UIGuideConnectFacebook, true, null);
        Assert.True(StartUp.Until(() => StartUp.Shown(Guide + "connnect_facebook_dialog/connect_button")));
        host.Execute("click " + Guide + "connnect_facebook_dialog/connect_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Guide + "connect_to_facebook_result/result_center_msg_label")));
        Assert.Equal("Could not connect to Facebook.", Label(Guide + "connect_to_facebook_result/result_center_msg_label"));
        Assert.False(CFaceBookAccessManager.IsBind());
    }

    private static PlayerStore.Account Bob()
    {
        PlayerStore.Session s = new PlayerStore.Session();
        StartUp.Ask(s, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = "bob" } });
        return s.Account;
    }

    private string Sent(ulong uid)
    {
        Log.Clear();
        CSFriendMsgHelper.Sington().SendFriendRequest(uid);
        string line = null;
        StartUp.Until(() => (line = Log.Get().FirstOrDefault(l => l.Contains("SEND_FRIEND_REQUEST_ACK"))) != null);
        return line == null ? null : line.Substring(line.IndexOf("from server: ") + 13).Split(" [")[0];
    }

    private string Label(string path)
    {
        return host.Find(path).GetComponent<UILabel>().text;
    }

    private static Server Role(PlayerStore.Session session, string account, string nickname)
    {
        StartUp.Ask(session, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = account } });
        return StartUp.Ask(session, COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole { nickname = nickname, class_id = 1 } });
    }

}
