// Job 5 and 7 from the program's start (StartUp): a player whose friends have roles logs in, opens
// the adventure map, picks stage 1 and a friend's captain as helper, sinks the stage's enemies
// and sees the rewards; then the rules that rest on it: the stamina spent and the next stage
// opened, the continue refused without pearls, and a stage won again keeping the stars it had.
// The class runs in name order.
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;

[TestCaseOrderer("ByName", "PveTests")]
public class PveTests
{
    private const string Main = "UIManager/UIGameMainView(Clone)";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private const string Victory = "UIManager/AUIGameRewardViewEx/game_pve_victory_region/";
    private readonly Host host = StartUp.Host;
    private static ulong sFriend;

    private static BattleMgr Mgr { get { return BattleMgr.Sington(); } }

    private void Click(string path)
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(path)), path);
        host.Execute("click " + path);
    }

    private static bool BattleStarted()
    {
        return Mgr.IsBattleStarted && !Mgr.IsBattleEnded && !BattleInfoModel.Sington().IsBattleInPause();
    }

    [Fact]
    public void A_Stage1FromTheAdvMapButtonToItsRewardWithAFriendAsHelper()
    {
        // The player and two friends with roles (what the friends' requests would leave; one
        // helper alone is shown as the paid offer instead of the list).
        PlayerStore.Session[] roles = { new PlayerStore.Session(), new PlayerStore.Session(), new PlayerStore.Session() };
        string[] names = { "pve", "pvefriend", "pvefriend2" };
        for (int i = 0; i < roles.Length; i++)
        {
            StartUp.Ask(roles[i], COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = names[i] } });
            StartUp.Ask(roles[i], COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole { nickname = names[i], class_id = 6 } });
            if (i > 0)
            {
                roles[0].Account.Friends.Add(roles[i].Account.Uid);
                roles[i].Account.Friends.Add(roles[0].Account.Uid);
            }
        }
        sFriend = roles[1].Account.Uid;
        // The player's second ship, hired and in the fleet (what the fleet view would do).
        pxprotocol.Ship hire = StartUp.Ask(roles[0], COMMAND.CMD_C2G_SHIP_INFO, new Client()).ship_info.ships.Find(o => o.status == 2);
        StartUp.Ask(roles[0], COMMAND.CMD_C2G_HIRING_EXPLORER, new Client { hiring_explorer = new Client.HiringExplorer { id = hire.id } });
        BattleArray fleet = new BattleArray();
        fleet.units.AddRange(roles[0].Account.BattleArray.units);
        fleet.units.Add(new BattleArray.Unit { type = BattleArray.Unit.Type.SUB, ship = hire.id });
        Assert.Equal(0, StartUp.Ask(roles[0], COMMAND.CMD_C2G_SET_BATTLE_ARRAY, new Client { battle_array = fleet }).result);

        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"pve\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
        uint gold = RoleModel.Sington().Gold;

        Click(Main + "/bottom_buttons_region/AdvMapImageButtonRegion/AdvMap_Image_Button");
        Click("UIManager/UIAdventureNewView(Clone)/map_drag_region/map_index01_region/stage_land_region");
        Click(Dialog + "adventure_stage_list_region/stage_list/listRoot/stage_item_00/enter_button");
        // The friend's captain is offered; tapped, it is the helper.
        Click(Dialog + "adventure_level_details_region/ally_friends_region/ally_list/listRoot/ship_helper_00");
        Assert.Equal("pvefriend", host.Find(Dialog + "adventure_level_details_region/ally_friends_region/ally_list/listRoot/ship_helper_00/ship_helper_region/friend_name_Label").GetComponent<UILabel>().text);
        Click(Dialog + "adventure_level_details_region/selected_ally_button");
        Click("UIManager/UIAdventurePlaySelectView/Btn_PLAY");
        Assert.True(StartUp.Until(BattleStarted, 1800));
        Assert.Equal(sFriend, StageInfoModel.Sington().BattleHelpInfo.uid);

        foreach (MonsterSpawnData d in MonsterSpawnModel.Sington().MonsterSpawnList) d.MonsterCtrl.LoseHp(1000f, 1u);
        Assert.True(StartUp.Until(() => StartUp.Shown(Victory + "CurrencyRewards")));
        // The stage's reward row (dataconfig_stage_reward: 100 gold, 50 grog) plus what was picked up.
        Assert.Equal(RewardModel.Sington().Gold.ToString(), host.Find(Victory + "CurrencyRewards/currency_pve_victory_reward02_coin_region/reward_coin_value").GetComponent<UILabel>().text);
        Assert.True(RewardModel.Sington().Gold >= 100);
        Assert.Equal(gold + RewardModel.Sington().Gold, RoleModel.Sington().Gold);
        // The helper's owner is rewarded for it.
        Assert.Single(StartUp.Ask(roles[1], COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO, new Client()).reward_as_helper_info.rewards);

        Click(Victory + "Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        string label = Main + "/role_gold_label";
        Assert.True(StartUp.Until(() => StartUp.Shown(label) && host.Find(label).GetComponent<UILabel>().text == RoleModel.Sington().Gold.ToString()));
        // Docked, the battle's view stays closed.
        Assert.True(StartUp.Settled());
        Assert.False(StartUp.Shown("UIManager/UIBattleFieldNew(Clone)") || UIManager.Instance.IsLoading(FrameDefine.UIBattleFieldNew));
    }

    // Rules

    [Fact]
    public void B_TheWonStageSpentItsStaminaAndOpenedTheNextStage()
    {
        Assert.Equal(20u - 1u, RoleModel.Sington().Stamina);   // stages.pb: stage 1 consumes 1
        SendMsgMgr.Sington().SendGetStageAreaInfo();
        Assert.True(StartUp.Until(() => StageAreaModel.Sington().GetStageDataBySID(2) != null));
        Assert.True(StageAreaModel.Sington().GetStageDataBySID(2).StageOpenStage);
        Assert.True(StageAreaModel.Sington().GetStageDataBySID(1).StarRate > 0);
    }

    [Fact]
    public void C_TheContinueIsRefusedWithoutPearls()
    {
        Mgr.BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
        Mgr.StageId = 2;
        Mgr.PStageData = StageAreaModel.Sington().GetStageDataBySID(2);
        SendMsgMgr.Sington().SendStageBegin(2, 0);
        Assert.True(StartUp.Until(BattleStarted, 1800));
        foreach (ShipController ship in ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.ToArray())
            if (ship.isCaptainShip) Mgr.LoseShip(ship);
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIResumeGameView(Clone)/resume_battle_btn")));
        Assert.Equal(0u, RoleModel.Sington().Pearl);

        // Asked anyway, the server refuses it: the battle stays paused, the offer open.
        SendMsgMgr.Sington().SendBuyResumeStage(2);
        StartUp.Until(() => false, 60);
        Assert.True(BattleInfoModel.Sington().IsBattleInPause() && !Mgr.IsBattleEnded);
        Assert.True(StartUp.Shown("UIManager/UIResumeGameView(Clone)/resume_battle_btn"));

        Click("UIManager/UIResumeGameView(Clone)/give_up_btn");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/AUIGameRewardViewEx/game_pve_Fail_region")));
        Assert.Equal(20u - 1u - 10u, RoleModel.Sington().Stamina);   // stage 2 consumes 10, won or lost
    }

    // A stage's stars are bits (StageAreaModel): stage 1, won again with the stronghold's star (and
    // the clock's, in time), keeps the enemies' star A earned.
    [Fact]
    public void D_AStageWonAgainWithOtherStarsKeepsTheEarnedOnes()
    {
        Click("UIManager/AUIGameRewardViewEx/game_pve_Fail_region/Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC && StartUp.Shown(Main)));
        uint before = StageAreaModel.Sington().GetStageDataBySID(1).StarRate;
        Assert.Equal(1u, before & 5u);
        Mgr.BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
        Mgr.StageId = 1;
        Mgr.PStageData = StageAreaModel.Sington().GetStageDataBySID(1);
        SendMsgMgr.Sington().SendStageBegin(1, 0);
        Assert.True(StartUp.Until(BattleStarted, 1800));
        RewardModel.Sington().SetRewardStar(3);
        Mgr.WinBattle(Mgr.GetRewardStartRate());
        Assert.True(StartUp.Until(() => StartUp.Shown(Victory + "CurrencyRewards")));
        uint won = RewardModel.Sington().Star;
        Assert.Equal(4u, won & 5u);
        SendMsgMgr.Sington().SendGetStageAreaInfo();
        Assert.True(StartUp.Until(() => StageAreaModel.Sington().GetStageDataBySID(1).StarRate == (before | won)));
    }
}
