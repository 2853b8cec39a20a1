// The fleet, from the program's start against the game server stand-in (StartUp), in name
// order: a player logs in and opens Fleet from the main menu, promotes and upgrades the captain,
// levels its skill and hires a second ship; then the cost and cap rules the view rests on; last
// the captain is promoted past level 50, and a wisp levelled and equipped.
using System.Linq;
using PririVia;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "FleetTests")]
public class FleetTests
{
    private const string View = "UIManager/UICharacterUpgradeView/";
    private const string Skills = View + "RightCenter/UpgradableSkills/";
    private readonly Host host = StartUp.Host;

    private static pxprotocol.Ship Ship(uint tid)
    {
        return ShipModel.Sington().mShipList.First(s => s.tid == tid);
    }

    // Log in, Fleet: the captain (class 6, level 1, its row promotes) shows the promote panel;
    // promoting it pays the row's gold and raises it to the target row's level.
    [Fact]
    public void A_OpenFleetAndPromoteCaptain()
    {
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"fleet\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
        Click("UIManager/UIGameMainView(Clone)/bottom_buttons_region/FleetImageButtonRegion/Fleet_Image_Button");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold > 0));
        uint gold = RoleModel.Sington().Gold, cost = TemplateInfoModel.Sington().GetShipProgression(6, 1).promo_cost;
        Click(View + "RightCenter/Promote/ButtonPromote");
        Assert.True(StartUp.Until(() => Ship(6).level == 2));
        Assert.Equal(gold - cost, RoleModel.Sington().Gold);
    }

    // An attribute and a skill up to the ship's level, each paid in grog from the level's row.
    [Fact]
    public void B_UpgradeAttributeAndSkill()
    {
        uint grog = RoleModel.Sington().Grog;
        dataconfig.SHIP_PROGRESSION row = TemplateInfoModel.Sington().GetShipProgression(6, 1);
        Click(Skills + "Attribute1/Buttons/ButtonActive/ButtonBGPassive1");
        Assert.True(StartUp.Until(() => Ship(6).passive_1_level == 2));
        Click(Skills + "GlobalSkill1/Buttons/ButtonActive/ButtonBGSkill1");
        Assert.True(StartUp.Until(() => Ship(6).skill_1.level == 2));
        Assert.True(StartUp.Until(() => RoleModel.Sington().Grog == grog - row.passive_upgrade_1_cost - row.skill_upgrade_1_cost));
    }

    // The ship for hire (status 2) is selected in the list and hired for its base row's gold.
    [Fact]
    public void C_HireSecondShip()
    {
        uint gold = RoleModel.Sington().Gold;
        Click(View + "FleetCharacter/grid/explorerItem2");
        Click(View + "PopUp_HireExplorer/HireExplorerButton");
        Assert.True(StartUp.Until(() => Ship(2).status == 3));
        Assert.Equal(gold - TemplateInfoModel.Sington().GetShipBase(2).cost, RoleModel.Sington().Gold);
    }

    // The hired ship placed as a harbour guard comes back from SHIP_INFO as a guard, at its place.
    [Fact]
    public void D_PlacedGuardComesBackWithShipInfo()
    {
        ulong id = Ship(2).id;
        SendMsgMgr.Sington().SendUgcPlaceGuard(id, 3f, 4f);
        SendMsgMgr.Sington().SendGetShipInfo();
        Assert.True(StartUp.Until(() => ShipModel.Sington().PGuardDataList.Count == 1));
        Assert.Contains(ShipModel.Sington().PGuardMonsterList, s => s.ID == id && s.GuardPos == new UnityEngine.Vector3(3f, 0f, 4f));
    }

    // Cost: a ship that costs more gold than the player has is not hired; the no-gold dialog opens.
    [Fact]
    public void F_HireWithoutGoldOpensNoGoldDialog()
    {
        uint gold = RoleModel.Sington().Gold;
        Assert.True(TemplateInfoModel.Sington().GetShipBase(3).cost > gold);
        Click(View + "FleetCharacter/grid/explorerItem3");
        // The Frigate's view is laid out past its skills, down to its stats.
        Assert.True(StartUp.Until(() => host.Find(View + "ExplorerStats/ExplorerStatsDescription").GetComponent<UILabel>().text == "A frigate captain."));
        Click(View + "PopUp_HireExplorer/HireExplorerButton");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIModalDialogView(Clone)/center_msg_label")));
        Assert.True(StartUp.Answered());
        Assert.Equal(2, (int)Ship(3).status);
        Assert.Equal(gold, RoleModel.Sington().Gold);
    }

    // Cap: an attribute at the ship's level shows the level lock (the next level needed) in place of
    // its upgrade button; a tap where the button was asks nothing.
    [Fact]
    public void G_AttributeAtShipLevelIsCapped()
    {
        Click(View + "FleetCharacter/grid/explorerItem1");
        string buttons = Skills + "Attribute1/Buttons/";
        Assert.True(StartUp.Until(() => StartUp.Shown(buttons + "ButtonLevelLocked")));
        Assert.Equal("Requires level 3", host.Find(buttons + "ButtonLevelLocked/Locked").GetComponent<UILabel>().text);
        Assert.False(StartUp.Shown(buttons + "ButtonActive"));
        uint grog = RoleModel.Sington().Grog;
        host.Execute("click " + buttons + "ButtonActive/ButtonBGPassive1");
        Assert.True(StartUp.Answered());
        Assert.Equal(2u, Ship(6).passive_1_level);
        Assert.Equal(grog, RoleModel.Sington().Grog);
    }

    // The captain's other attribute and skill caught up with level 2, its level-2 row promotes it
    // to level 51, past the wisp slot's lock: the first wisp is levelled, then equipped.
    [Fact]
    public void H_PromotePastFiftyThenLevelAndEquipWisp()
    {
        Click(View + "FleetCharacter/grid/explorerItem1");
        Click(Skills + "Attribute2/Buttons/ButtonActive/ButtonBGPassive2");
        Assert.True(StartUp.Until(() => Ship(6).passive_2_level == 2));
        Click(Skills + "GlobalSkill2/Buttons/ButtonActive/ButtonBGSkill2");
        Assert.True(StartUp.Until(() => Ship(6).skill_2.level == 2));
        Assert.True(StartUp.Shown(View + "Wisp/WispLocked"));
        Click(View + "RightCenter/Promote/ButtonPromote");
        Assert.True(StartUp.Until(() => Ship(6).level == 51));
        Click(View + "Wisp/WispNone");
        Click(View + "PopUp_WispSelect/wisp_package_grid/WispPackageItem1");
        ulong sid = WispModel.Sington().mListWisp[0].wisp.sid;
        Click(View + "PopUp_WispSelect/WispUpgradeTotalButton/WispUpgradeButton");
        Assert.True(StartUp.Until(() => WispModel.Sington().GetWisp(sid).GetLevel() == 2));
        Click(View + "PopUp_WispSelect/WispEquipButton");
        Assert.True(StartUp.Until(() => Ship(6).wisp_sid == sid));
    }
}
