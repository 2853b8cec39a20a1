// Achievements, bounties, the guide and the nickname from the program's start (StartUp), in name
// order through one login: a new captain's first guide steps and their sync, its nickname (a taken
// one first), the tutorial's daily bounty, then the achievement that stages 1 to 8 won open, the
// daily bounty of a stage won today, and that bounty tapped again.
using System.IO;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "GuideTests")]
public class GuideTests
{
    private const string Npc = "UIManager/UIGuideNpc(Clone)/GuideNPCDialog/";
    private const string Nick = "UIManager/UIGuideCreateNickname(Clone)/";
    private const string Buttons = "UIManager/UIGameMainView(Clone)/bottom_buttons_region/";
    private const string Daily = "UIManager/UIDailyBountyPop/";
    private const string Global = "UIManager/UIGlobalBountyPop/";
    private const string Fleet = "UIManager/UICharacterUpgradeView/";
    private const string Map = "UIManager/UIAdventureNewView(Clone)/";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private readonly Host host = StartUp.Host;

    static GuideTests()
    {
        StartUp.Tutorial = true;   // a new device: the login's tutorial toggle is on
    }

    // The guide's first step greets a new captain; its next button ends the step, synced to the server.
    [Fact]
    public void A_GuideFirstStepSyncs()
    {
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"gina\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
        Assert.True(StartUp.Until(() => StartUp.Shown(Npc + "tapContinueButton")));
        Assert.Equal("Welcome aboard, captain! Tap to go on.", host.Find(Npc + "DialogText").GetComponent<UILabel>().text);
        host.Execute("click " + Npc + "tapContinueButton");
        Assert.True(StartUp.Until(() => Role("gina").guide_stat == 900 && StartUp.Shown(Nick + "done_button")));
        Assert.False(StartUp.Shown(Nick + "taken_error"));
    }

    // Another captain's name is refused with result 1: the notice and the button tell it.
    [Fact]
    public void B_NicknameTakenIsRefused()
    {
        Ask(new PlayerStore.Session(), "tina", COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole { nickname = "Tina", class_id = 1, seaport_id = 1 } });
        host.Execute("type " + Nick + "nickname_input \"Tina\"");
        host.Execute("click " + Nick + "done_button");
        Assert.True(StartUp.Until(() => host.Find(Nick + "done_button/label").GetComponent<UILabel>().text == "Name Taken"));
        Assert.Contains(host.Tree().Split('\n'), l => l.Contains("That name is taken."));
        Assert.True(StartUp.Shown(Nick + "taken_error"));
    }

    // A free name typed over the refused one (the input's change clears the refusal) is the role's,
    // and the guide goes on to the daily bounty.
    [Fact]
    public void C_NicknameSet()
    {
        host.Execute("type " + Nick + "nickname_input \"Annie\"");
        host.Execute("click " + Nick + "done_button");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Nickname == "Annie" && GuideMgr.Sington().CurrentGuideId == 902));
        Assert.Equal("Annie", Role("gina").nickname);
    }

    // The guide's daily bounty pays the base level's daily reward row once (GET_TUTORIAL_REWARD).
    [Fact]
    public void D_TutorialDailyBounty()
    {
        uint gold = RoleModel.Sington().Gold;
        // The guide's mask opens the button (its system is locked in the guide) for the tap.
        Assert.True(StartUp.Until(() => host.Find(Buttons + "Daily_Achievement_Image_Button").GetComponent<UnityEngine.BoxCollider>().enabled));
        host.Execute("click " + Buttons + "Daily_Achievement_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Daily + "ActiveButton")));
        host.Execute("click " + Daily + "ActiveButtonBackground");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == gold + 100));
        host.Execute("click " + Npc + "tapContinueButton");
        Assert.True(StartUp.Until(() => !GuideMgr.Sington().IsGuiding && Role("gina").guide_stat == 1204));
        host.Execute("click " + Daily + "closeButton");
    }

    // Stages 1 to 8 of campaign 1 won from the adventure map (a second ship hired for them, stage
    // 1's story tapped away, the console's "win" ends each battle): once the map has brought the
    // 8th won, the Achievement button takes taps, and the won stages' tier pays its pearls.
    [Fact]
    public void E_StagesWonOpenTheAchievements()
    {
        Click(Buttons + "FleetImageButtonRegion/Fleet_Image_Button");
        Click(Fleet + "FleetCharacter/grid/explorerItem2");
        Click(Fleet + "PopUp_HireExplorer/HireExplorerButton");
        Assert.True(StartUp.Until(() => ShipModel.Sington().mShipList.Exists(s => s.tid == 2 && s.status == 3)));
        Click(Fleet + "BackButton");
        Assert.True(StartUp.Until(() => StartUp.Shown(Buttons + "Achievement_Image_Button")));
        Assert.False(host.Find(Buttons + "Achievement_Image_Button").GetComponent<UnityEngine.BoxCollider>().enabled);
        for (int i = 0; i < 8; i++)
        {
            Click(Buttons + "AdvMapImageButtonRegion/AdvMap_Image_Button");
            Click(Map + "map_drag_region/map_index01_region/stage_land_region");
            Click(Dialog + "adventure_stage_list_region/stage_list/listRoot/stage_item_0" + i + "/enter_button");
            Click(Dialog + "adventure_level_details_region/selected_ally_button");
            if (i == 0) Click("UIManager/UIAdventurePlaySelectView/CrewMember02");
            Click("UIManager/UIAdventurePlaySelectView/Btn_PLAY");
            if (i == 0) Click("UIManager/UIBattleStoryView(Clone)/skip_btn");
            Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted && !BattleMgr.Sington().IsBattleEnded
                && !BattleInfoModel.Sington().IsBattleInPause(), 1800));
            Assert.Equal((uint)i + 1, BattleMgr.Sington().StageId);
            Click("UIManager/UIDebugEntrance/Button");
            Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIDebugCommand/Input")));
            host.Execute("type UIManager/UIDebugCommand/Input \"win\"");
            host.Execute("click UIManager/UIDebugCommand/Button_submit");
            host.Execute("click UIManager/UIDebugCommand/Button_close");
            Click("UIManager/AUIGameRewardViewEx/game_pve_victory_region/Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        }
        Click(Buttons + "AdvMapImageButtonRegion/AdvMap_Image_Button");
        Assert.True(StartUp.Until(() => StageAreaModel.Sington().PveMaxUnlockID == 8));
        Click(Map + "back_button");
        Assert.True(StartUp.Until(() => host.Find(Buttons + "Achievement_Image_Button").GetComponent<UnityEngine.BoxCollider>().enabled));

        Click(Buttons + "Achievement_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Global + "ActiveButton")));
        Assert.Equal("5", host.Find(Global + "TotalRewardPearls").GetComponent<UILabel>().text);
        host.Execute("click " + Global + "ButtonBackground");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Pearl == 5));
        host.Execute("click " + Global + "closeButton");
    }

    // A stage won today completes the daily task: the base level's reward row pays gold and grog
    // (GET_DAILY_ACHIEVEMENT_REWARD, where the guide's bounty asked for the tutorial's).
    [Fact]
    public void F_DailyBounty()
    {
        uint gold = RoleModel.Sington().Gold, grog = RoleModel.Sington().Grog;
        Click(Buttons + "Daily_Achievement_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Daily + "ActiveButton")));
        Assert.Equal("100", host.Find(Daily + "total_collected_gold").GetComponent<UILabel>().text);
        host.Execute("click " + Daily + "ActiveButtonBackground");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == gold + 100 && RoleModel.Sington().Grog == grog + 50));
    }

    // The day's bounty tapped again is refused by the view itself: a notice, and nothing paid.
    [Fact]
    public void G_BountyTakenTwiceIsRefused()
    {
        uint gold = RoleModel.Sington().Gold;
        Assert.True(StartUp.Until(() => StartUp.Shown(Daily + "InactiveButton")));
        host.Execute("click " + Daily + "ActiveButtonBackground");
        Assert.True(StartUp.Until(() => host.Tree().Contains("No reward to collect.")));
        Assert.Equal(gold, RoleModel.Sington().Gold);
        host.Execute("click " + Daily + "closeButton");
    }

    private static Role Role(string account)
    {
        return Ask(new PlayerStore.Session(), account, COMMAND.CMD_C2G_ROLE_INFO, new Client()).role_info.role;
    }

    private static Server Ask(PlayerStore.Session session, string account, COMMAND op, Client request)
    {
        StartUp.Ask(session, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = account } });
        return StartUp.Ask(session, op, request);
    }
}
