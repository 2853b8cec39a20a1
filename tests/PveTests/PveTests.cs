// PvE stages and the adventure map from the program's start (StartUp): a player whose friends have roles logs in, opens
// the adventure map, picks stage 1 and the second friend's captain as helper, taps through the
// stage's story, sinks the stage's enemies and sees the rewards; then the rules that rest on it: the
// stamina spent and the next stage opened, the continue refused without pearls, and the map dragged
// and left by its back button. The class runs in name order.
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "PveTests")]
public class PveTests
{
    private const string Main = "UIManager/UIGameMainView(Clone)";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private const string Victory = "UIManager/AUIGameRewardViewEx/game_pve_victory_region/";
    private const string Story = "UIManager/UIBattleStoryView(Clone)/";
    private readonly Host host = StartUp.Host;
    private static ulong sFriend;

    private static BattleMgr Mgr { get { return BattleMgr.Sington(); } }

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
        sFriend = roles[2].Account.Uid;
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
        // The friends' captains are offered; the second, tapped over the map's island, is the helper.
        Click(Dialog + "adventure_level_details_region/ally_friends_region/ally_list/listRoot/ship_helper_01");
        Assert.Equal("pvefriend2", host.Find(Dialog + "adventure_level_details_region/ally_friends_region/ally_list/listRoot/ship_helper_01/ship_helper_region/friend_name_Label").GetComponent<UILabel>().text);
        Click(Dialog + "adventure_level_details_region/selected_ally_button");
        // The select view's Back, over the map's back button, closes the select view alone.
        Click("UIManager/UIAdventurePlaySelectView/BackButton");
        Assert.True(StartUp.Until(() => !StartUp.Shown("UIManager/UIAdventurePlaySelectView")));
        Assert.True(StartUp.Shown(Dialog + "adventure_level_details_region"));
        Click(Dialog + "adventure_level_details_region/selected_ally_button");
        Click("UIManager/UIAdventurePlaySelectView/Btn_PLAY");
        // Stage 1's story (stage/dialog/dialogs_1.xml) holds the battle until its skip is tapped.
        Assert.True(StartUp.Until(() => StartUp.Shown(Story + "skip_btn"), 1800));
        Assert.Equal("Pirates ahead! Sink them all, captain. Tap to set sail.", host.Find(Story + "story_text").GetComponent<UILabel>().text);
        Assert.False(Mgr.IsBattleStarted);
        Click(Story + "skip_btn");
        Assert.True(StartUp.Until(BattleStarted, 300));   // before the story's 30 seconds are up
        Assert.Equal(sFriend, StageInfoModel.Sington().BattleHelpInfo.uid);
        Assert.True(BattleArrayModel.Sington().HelperShipInBattle);

        foreach (MonsterSpawnData d in MonsterSpawnModel.Sington().MonsterSpawnList) d.MonsterCtrl.LoseHp(1000f, 1u);
        Assert.True(StartUp.Until(() => StartUp.Shown(Victory + "CurrencyRewards")));
        // A star a met objective: the enemies sunk and the clock; stage 1 has no base to sink.
        for (int i = 1; i <= 3; i++)
            Assert.Equal(i < 3, StartUp.Shown(Victory + "Star_Window/pve_victory_stars_region/GameObject0" + i + "/first_star_sprite"));
        // The stage's reward row (dataconfig_stage_reward: 100 gold, 50 grog) plus what was picked up.
        Assert.Equal(RewardModel.Sington().Gold.ToString(), host.Find(Victory + "CurrencyRewards/currency_pve_victory_reward02_coin_region/reward_coin_value").GetComponent<UILabel>().text);
        Assert.True(RewardModel.Sington().Gold >= 100);
        Assert.Equal(gold + RewardModel.Sington().Gold, RoleModel.Sington().Gold);
        // The helper's owner is rewarded for it.
        Assert.Single(StartUp.Ask(roles[2], COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO, new Client()).reward_as_helper_info.rewards);

        Click(Victory + "Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        string label = Main + "/role_gold_label";
        Assert.True(StartUp.Until(() => StartUp.Shown(label) && host.Find(label).GetComponent<UILabel>().text == RoleModel.Sington().Gold.ToString()));
        // Docked, the battle's view stays closed.
        Assert.True(StartUp.Settled());
        Assert.False(StartUp.Shown("UIManager/UIBattleFieldNew(Clone)") || UIManager.Instance.IsLoading(FrameDefine.UIBattleFieldNew));
    }

    // Rules

    // The adventure map (its STAGE_AREA_INFO) lists stage 2, which the win opened, on the island.
    [Fact]
    public void B_TheWonStageSpentItsStaminaAndOpenedTheNextStage()
    {
        Assert.Equal(20u - 1u, RoleModel.Sington().Stamina);   // stages.pb: stage 1 consumes 1
        Click(Main + "/bottom_buttons_region/AdvMapImageButtonRegion/AdvMap_Image_Button");
        Click("UIManager/UIAdventureNewView(Clone)/map_drag_region/map_index01_region/stage_land_region");
        Assert.True(StartUp.Until(() => StartUp.Shown(Dialog + "adventure_stage_list_region/stage_list/listRoot/stage_item_01")));
        Assert.True(StageAreaModel.Sington().GetStageDataBySID(2).StageOpenStage);
        Assert.True(StageAreaModel.Sington().GetStageDataBySID(1).StarRate > 0);
    }

    // Stage 2 from the list B opened.
    [Fact]
    public void C_TheContinueIsRefusedWithoutPearls()
    {
        Click(Dialog + "adventure_stage_list_region/stage_list/listRoot/stage_item_01/enter_button");
        Click(Dialog + "adventure_level_details_region/selected_ally_button");
        Click("UIManager/UIAdventurePlaySelectView/Btn_PLAY");
        Assert.True(StartUp.Until(BattleStarted, 1800));
        Assert.Equal(2u, Mgr.StageId);
        foreach (ShipController ship in ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.ToArray())
            if (ship.isCaptainShip) Mgr.LoseShip(ship);
        Assert.Equal(0u, RoleModel.Sington().Pearl);

        // The continue costs 10 pearls: the client's own check offers the shop instead, and the
        // battle stays paused with the offer open.
        Click("UIManager/UIResumeGameView(Clone)/resume_battle_btn");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIModalDialogView(Clone)/center_msg_label")));
        Assert.Equal("You need more pearls. Go to the shop?", host.Find("UIManager/UIModalDialogView(Clone)/center_msg_label").GetComponent<UILabel>().text);
        Assert.True(BattleInfoModel.Sington().IsBattleInPause() && !Mgr.IsBattleEnded);
        Click("UIManager/UIModalDialogView(Clone)/dlg_close_button");

        Click("UIManager/UIResumeGameView(Clone)/give_up_btn");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/AUIGameRewardViewEx/game_pve_Fail_region")));
        Assert.Equal(20u - 1u - 10u, RoleModel.Sington().Stamina);   // stage 2 consumes 10, won or lost
    }

    // From C's lost stage the player docks and opens the map: it is dragged, and its back takes it
    // off the screen, so the Fleet button under the map's back button opens the fleet.
    [Fact]
    public void D_TheMapDragsAndItsBackLeavesTheFleetButtonFree()
    {
        Click("UIManager/AUIGameRewardViewEx/game_pve_Fail_region/Button_Navegation/bottom_left_region/game_pve_reward_dock_button");
        Assert.True(StartUp.Settled());
        Click(Main + "/bottom_buttons_region/AdvMapImageButtonRegion/AdvMap_Image_Button");
        const string Map = "UIManager/UIAdventureNewView(Clone)/";
        Assert.True(StartUp.Until(() => StartUp.Shown(Map + "map_drag_region")));
        // A finger drags the sea 400 points right: the map with its islands follows, as far as
        // its drag control lets it (200).
        var map = host.Find(Map + "map_drag_region").transform;
        host.Execute("press " + Map + "map_drag_region");
        host.Execute("press " + Map + "adventure_all_star_count_label");
        host.Execute("release");
        Assert.True(StartUp.Until(() => map.localPosition.x > 199f));

        Click(Map + "back_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(Map) && StartUp.Shown(Main)));
        Click(Main + "/bottom_buttons_region/FleetImageButtonRegion/Fleet_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UICharacterUpgradeView")));
    }
}
