// Friends and helpers from the program's start against the game server stand-in (StartUp), in order: alice plays
// the program, bob and carol have roles on devices of their own (StartUp.Ask). Alice plays stage 1
// with bob's captain as a stranger's helper and asks him from the victory pop-up. She picks him
// again; while she plays, he accepts on his device, so her pop-up asks again and the server refuses
// it (507). Then bob logs in on the program and collects what her two stages earned him.
using System.Linq;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "FriendsTests")]
public class FriendsTests
{
    private const string Login = StartUp.Login + "/LoginNode/";
    private const string Main = "UIManager/UIGameMainView(Clone)";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private const string Helper = Dialog + "adventure_level_details_region/ally_friends_region/ally_list/listRoot/ship_helper_00";
    private const string Select = "UIManager/UIAdventurePlaySelectView/";
    private const string Victory = "UIManager/AUIGameRewardViewEx/game_pve_victory_region/";
    private const string PopUp = Victory + "FriendPopUp/";
    private const string View = "UIManager/UIFriendsView(Clone)/";
    private const string Cell = View + "friend_list/listRoot/friend_row_00/left_pending";
    private static readonly PlayerStore.Session Bob = new PlayerStore.Session(), Carol = new PlayerStore.Session();
    private readonly Host host = StartUp.Host;

    // Bob's captain is offered as a stranger's; after the won stage the pop-up shows it and its
    // request reaches bob.
    [Fact]
    public void A_RequestFromTheVictoryPopUp()
    {
        Role(Bob, "bob", "Bob");
        Role(Carol, "carol", "Carol");
        LogIn("alice");
        const string Fleet = "UIManager/UICharacterUpgradeView/";
        Click(Main + "/bottom_buttons_region/FleetImageButtonRegion/Fleet_Image_Button");
        Click(Fleet + "FleetCharacter/grid/explorerItem2");
        Click(Fleet + "PopUp_HireExplorer/HireExplorerButton");
        Assert.True(StartUp.Until(() => ShipModel.Sington().mShipList.Any(s => s.tid == 2 && s.status == 3)));
        Click(Fleet + "BackButton");

        PickBob(false);
        Win();
        Assert.Equal("Sloop", Label(PopUp + "friend_node/game_friend_name_label"));   // bob's captain, class 6
        Assert.Equal("1", Label(PopUp + "friend_node/game_friend_level_label"));
        // With the high scores open too, the tap still reaches the pop-up's button.
        Click(Victory + "Star_Window/HighScoreButton");
        Assert.True(StartUp.Until(() => StartUp.Shown(Victory + "Leaderboard/BG_Frame/CloseButton")));
        // The high scores: the stage's ten made-up players and alice.
        string grid = Victory + "Leaderboard/friend_rank_list/friend_rank_list_grid";
        Assert.Equal(11, host.Find(grid).transform.childCount);
        Assert.Equal("Salty Sam", Label(grid + "/player0/FriendPosition/FriendNameLabel"));
        Assert.Equal("Add friend", Label(PopUp + "friend_request_button/friend_request_label"));
        Click(PopUp + "friend_request_button");
        Assert.True(StartUp.Until(() => Requests().Any()));
        Assert.Equal(RoleModel.Sington().Nickname, Requests()[0].friend_ui.nickname);
        Assert.False(StartUp.Shown(PopUp + "friend_request_button"));
    }

    // Bob accepts while alice plays with his captain again: her friend list is from before, so the
    // pop-up asks again and the client logs the server's text for the refusal. Her friends view
    // then shows him.
    [Fact]
    public void B_RequestToAFriendAlreadyRefused()
    {
        Click(Victory + "Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        PickBob(true);
        Client accept = new Client { friend_request_seq = Requests()[0].seq };
        Assert.Equal(0, StartUp.Ask(Bob, COMMAND.CMD_C2G_ACCEPT_FRIEND_REQUEST, accept).result);
        Win();
        Log.Clear();
        Click(PopUp + "friend_request_button");
        Assert.True(StartUp.Until(() => Log.Get().Any(l => l.Contains("SEND_FRIEND_REQUEST_ACK from server: You are friends already."))));

        Click(Victory + "Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        Click(Main + "/bottom_buttons_region/Friends_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Cell)
            && host.Find(Cell).GetComponent<UIFriendObject>().PUserObject?.mIsMyFriend == true));
        Assert.Equal("Bob", Label(Cell + "/name"));
        Click(View + "close_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(View + "close_button")));
    }

    // Bob logs in: the rewards view the main view opens lists a stranger's use (ally gold) and a
    // friend's (friend gold) from helper_gold_rewards.pb's row, counted as the view reads them;
    // collecting adds both to his gold.
    [Fact]
    public void C_HelperRewardsCollected()
    {
        Console("logout");
        LogIn("bob");
        Assert.True(StartUp.Until(() => Label(Main + "/PlayerNameNode/PlayerNameNodeName") == "Bob"));
        const string Rewards = "UIManager/UIFriendRewardsView(Clone)/";
        Assert.True(StartUp.Until(() => StartUp.Shown(Rewards + "reward_list/listRoot/reward_row_01")));
        Assert.Equal("20", Label(Rewards + "reward_list/listRoot/reward_row_00/non_friend_bonus_region/gold"));
        Assert.Equal("50", Label(Rewards + "reward_list/listRoot/reward_row_01/friend_bonus_region/gold"));
        Assert.Equal("1/6", Label(Rewards + "friends_value_label"));
        Assert.Equal("1/2", Label(Rewards + "allies_value_label"));
        uint gold = RoleModel.Sington().Gold;
        Click(Rewards + "collect_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(Rewards + "collect_button")));
        Assert.Equal(gold + 70, RoleModel.Sington().Gold);
    }

    // The guide's connect step: Facebook never signs in here, so a connect ends in the failure text
    // and no BIND_SOCIAL is sent.
    [Fact]
    public void D_ConnectFacebookEndsNotSignedIn()
    {
        const string Guide = "UIManager/UIGuideConnectFacebook/";
        AUIManager.Sington().Show(FrameDefine.UIGuideConnectFacebook, true, null);
        Assert.True(StartUp.Until(() => StartUp.Shown(Guide + "connnect_facebook_dialog/connect_button")));
        host.Execute("click " + Guide + "connnect_facebook_dialog/connect_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Guide + "connect_to_facebook_result/result_center_msg_label")));
        Assert.Equal("Could not connect to Facebook.", Label(Guide + "connect_to_facebook_result/result_center_msg_label"));
        Assert.False(CFaceBookAccessManager.IsBind());
    }

    // Stage 1 from the AdvMap button with bob's captain, offered as a stranger's. The first time
    // the hired ship is tapped into the fleet; again, the list shows stage 2 that the win opened,
    // and the helpers' rows are made anew.
    private void PickBob(bool again)
    {
        const string Stages = Dialog + "adventure_stage_list_region/stage_list/listRoot/";
        UnityEngine.GameObject row = host.Find(Helper);
        Click(Main + "/bottom_buttons_region/AdvMapImageButtonRegion/AdvMap_Image_Button");
        Click("UIManager/UIAdventureNewView(Clone)/map_drag_region/map_index01_region/stage_land_region");
        Assert.True(StartUp.Until(() => StartUp.Shown(Stages + (again ? "stage_item_01" : "stage_item_00"))));
        Click(Stages + "stage_item_00/enter_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Helper) && host.Find(Helper) != row));
        Assert.Equal("Bob", Label(Helper + "/ship_helper_region/friend_name_Label"));
        Assert.False(host.Find(Helper).GetComponent<UIShipHelper>().PUserObject.mIsMyFriend);
        Click(Helper);
        Click(Dialog + "adventure_level_details_region/selected_ally_button");
        if (!again) Click(Select + "CrewMember02/CrewMember02CharacterPortrait");
    }

    // Plays the picked stage (its story tapped away) and sinks its enemies through the debug console:
    // the victory pop-up opens.
    private void Win()
    {
        Click(Select + "Btn_PLAY");
        Click("UIManager/UIBattleStoryView(Clone)/skip_btn");
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted && !BattleMgr.Sington().IsBattleEnded
            && !BattleInfoModel.Sington().IsBattleInPause(), 1800));
        Console("killall");
        Assert.True(StartUp.Until(() => StartUp.Shown(PopUp + "friend_request_button")));
    }

    private void LogIn(string account)
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(Login + "user_id_input")));
        host.Execute("type " + Login + "user_id_input \"" + account + "\"");
        host.Execute("click " + Login + "load_aws_button");
        Assert.True(StartUp.Settled());
    }

    private string Label(string path)
    {
        return host.Find(path).GetComponent<UILabel>().text;
    }

    private static System.Collections.Generic.List<FriendRequest> Requests()
    {
        return StartUp.Ask(Bob, COMMAND.CMD_C2G_GET_FRIEND_REQUESTS, new Client()).friend_requests;
    }

    private static void Role(PlayerStore.Session session, string account, string nickname)
    {
        StartUp.Ask(session, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = account } });
        Client role = new Client { create_role = new Client.CreateRole { nickname = nickname, class_id = 6 } };
        Assert.Equal(0, StartUp.Ask(session, COMMAND.CMD_C2G_CREATE_ROLE, role).result);
    }
}
