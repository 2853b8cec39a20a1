// Achievements, bounties, the guide and the nickname from the program's start (StartUp), in name
// order through one login: a new captain's first guide steps and their sync, its nickname (a taken
// one first), the tutorial's daily bounty, then an upgraded base's achievement and daily bounty,
// and the Result codes of rewards asked for twice.
using System.IO;
using System.Linq;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;

[TestCaseOrderer("ByName", "GuideTests")]
public class GuideTests
{
    private const string Npc = "UIManager/UIGuideNpc(Clone)/GuideNPCDialog/";
    private const string Nick = "UIManager/UIGuideCreateNickname(Clone)/";
    private const string Buttons = "UIManager/UIGameMainView(Clone)/bottom_buttons_region/";
    private const string Daily = "UIManager/UIDailyBountyPop/";
    private const string Global = "UIManager/UIGlobalBountyPop/";
    private readonly Host host = StartUp.Host;

    static GuideTests()
    {
        StartUp.Tutorial = true;   // a new device: the login's tutorial toggle is on
    }

    // The guide's first step greets a new captain; its next button ends the step, synced to the server.
    [Fact]
    public void Job1_GuideFirstStepSyncs()
    {
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"gina\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
        Assert.True(StartUp.Until(() => StartUp.Shown(Npc + "tapContinueButton")));
        Assert.Equal("Welcome aboard, captain! Tap to go on.", host.Find(Npc + "DialogText").GetComponent<UILabel>().text);
        host.Execute("click " + Npc + "tapContinueButton");
        Assert.True(StartUp.Until(() => Role("gina").guide_stat == 900 && StartUp.Shown(Nick + "done_button")));
    }

    // Another captain's name is refused with result 1: the notice and the button tell it.
    [Fact]
    public void Job2_NicknameTakenIsRefused()
    {
        Ask(new PlayerStore.Session(), "tina", COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole { nickname = "Tina", class_id = 1, seaport_id = 1 } });
        host.Execute("type " + Nick + "nickname_input \"Tina\"");
        host.Execute("click " + Nick + "done_button");
        Assert.True(StartUp.Until(() => host.Find(Nick + "done_button/label").GetComponent<UILabel>().text == "Name Taken"));
        Assert.Contains(host.Tree().Split('\n'), l => l.Contains("That name is taken."));
    }

    // A free name typed over the refused one (the input's change clears the refusal) is the role's,
    // and the guide goes on to the daily bounty.
    [Fact]
    public void Job3_NicknameSet()
    {
        host.Execute("type " + Nick + "nickname_input \"Annie\"");
        host.Execute("click " + Nick + "done_button");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Nickname == "Annie" && GuideMgr.Sington().CurrentGuideId == 902));
        Assert.Equal("Annie", Role("gina").nickname);
    }

    // The guide's daily bounty pays the base level's daily reward row once (GET_TUTORIAL_REWARD).
    [Fact]
    public void Job4_TutorialDailyBounty()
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

    // An upgraded base completes the stronghold achievement's first tier: its pearls are paid.
    [Fact]
    public void Job5_AchievementReward()
    {
        UgcBuilding baz = UgcMgr.Sington().mUgcBuildingList.Find(b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
        RoleModel.Sington().Level = 2;  // the base's level 2 needs a level 2 player (ugc/base.pb)
        EventMgr.Sington().FireEvent(EventDef.UGC_SELECT_OBJ, baz.mUgcData, baz.GameObject);
        string upgrade = "UIManager/UIGameMainView(Clone)/bottom_building_selected_region/Grid/02_upgrade_Image_Button";
        string confirm = "UIManager/UIUgcBuildingInfoDialogView(Clone)/building_upgrade_head_quarters_dialog/building_upgrade_head_quarters_button_region/building_upgrade_head_quarters_button";
        Assert.True(StartUp.Until(() => StartUp.Shown(upgrade)));
        host.Find(upgrade).SendMessage("OnClick");
        Assert.True(StartUp.Until(() => StartUp.Shown(confirm)));
        host.Find(confirm).SendMessage("OnClick");
        Assert.True(StartUp.Until(() => baz.mUgcData.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING));
        CSUgcMsgHelper.Sington().SendUgcBuildingAccelerate(baz.mUgcData.mId);
        Assert.True(StartUp.Until(() => baz.mUgcData.mLevel == 2));
        EventMgr.Sington().FireEvent(EventDef.UGC_SELECT_OBJ, null, null);  // what a tap beside the base fires
        Assert.True(StartUp.Until(() => StartUp.Shown(Buttons + "Achievement_Image_Button")));

        host.Find(Buttons + "Achievement_Image_Button").SendMessage("OnClick");  // its collider waits for stage 8
        Assert.True(StartUp.Until(() => StartUp.Shown(Global + "ActiveButton")));
        Assert.Equal("5", host.Find(Global + "TotalRewardPearls").GetComponent<UILabel>().text);
        host.Execute("click " + Global + "ButtonBackground");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Pearl == 5 && StartUp.Shown(Global + "InactiveButton")));
        host.Execute("click " + Global + "closeButton");
    }

    // The base's upgrade today completes the daily task: the level 2 reward row pays gold and grog.
    [Fact]
    public void Job6_DailyBounty()
    {
        uint gold = RoleModel.Sington().Gold, grog = RoleModel.Sington().Grog;
        host.Execute("click " + Buttons + "Daily_Achievement_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Daily + "ActiveButton")));
        Assert.Equal("200", host.Find(Daily + "total_collected_gold").GetComponent<UILabel>().text);
        host.Execute("click " + Daily + "ActiveButtonBackground");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == gold + 200 && RoleModel.Sington().Grog == grog + 100));
        host.Execute("click " + Daily + "closeButton");
    }

    // A reward asked for again is refused with its Result code, shown in the log; nothing is paid.
    [Fact]
    public void Job7_RewardsTakenTwiceAreRefused()
    {
        uint gold = RoleModel.Sington().Gold, pearl = RoleModel.Sington().Pearl;
        CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_ACHIEVEMENT_REWARD);
        CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD);
        CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_TUTORIAL_REWARD);
        Assert.True(StartUp.Until(() => Log.Get().Any(m => m.Contains("GET_TUTORIAL_REWARD_ACK") && m.Contains("The tutorial's reward was already taken."))));
        Assert.Contains(Log.Get(), m => m.Contains("GET_ACHIEVEMENT_REWARD_ACK") && m.Contains("That reward was already taken."));
        Assert.Contains(Log.Get(), m => m.Contains("GET_DAILY_ACHIEVEMENT_REWARD_ACK") && m.Contains("That reward was already taken."));
        Assert.Equal(gold, RoleModel.Sington().Gold);
        Assert.Equal(pearl, RoleModel.Sington().Pearl);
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
