// Jobs 3 and 4 from the program's start, right after Job2's login (the class runs in name order;
// the names put them before Job2's rejected login, which takes the connection): the main menu
// UgcMgr opens once the harbour's buildings arrive, and an upgrade of the base through the main
// menu and the building dialog, answered by the server stand-in.
using PririVia;
using Xunit;

public partial class StartTests
{
    private const string MainMenu = "UIManager/UIGameMainView(Clone)";
    private const string Upgrade = MainMenu + "/bottom_building_selected_region/Grid/02_upgrade_Image_Button";
    private const string Dialog = "UIManager/UIUgcBuildingInfoDialogView(Clone)/building_upgrade_head_quarters_dialog/";

    // Job 3: BUILD_INFO's base and dock are built into the harbour and the main menu opens with its buttons.
    [Fact]
    public void Job2_Login_Job3_MainMenuOpensInHarbour()
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(MainMenu)));
        Assert.Contains(UgcMgr.Sington().mUgcBuildingList, b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK);
        Assert.Contains(UgcMgr.Sington().mUgcBuildingList, b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
        Assert.True(StartUp.Shown(MainMenu + "/bottom_buttons_region/Shop_Image_Button"));
    }

    // Job 4: select the base, tap upgrade, confirm in the dialog: the server takes the gold and
    // the base is upgrading.
    [Fact]
    public void Job2_Login_Job4_UpgradeBaseFromMainMenu()
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(MainMenu) && RoleModel.Sington().Gold > 0));
        UgcBuilding baz = UgcMgr.Sington().mUgcBuildingList.Find(b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
        uint gold = RoleModel.Sington().Gold;
        RoleModel.Sington().Level = 2;  // the base's level 2 needs a level 2 player (ugc/base.pb)
        // What SceneModeUgcEditor fires for a tap on the base (a typed tap on it does not select here).
        EventMgr.Sington().FireEvent(EventDef.UGC_SELECT_OBJ, baz.mUgcData, baz.GameObject);
        Assert.True(StartUp.Until(() => StartUp.Shown(Upgrade)));
        // The buttons get the OnClick a tap sends them (typed taps in the harbour do not reach them yet).
        host.Find(Upgrade).SendMessage("OnClick");
        Assert.True(StartUp.Until(() => StartUp.Shown(Dialog + "building_upgrade_head_quarters_button_region/building_upgrade_head_quarters_button")));
        host.Find(Dialog + "building_upgrade_head_quarters_button_region/building_upgrade_head_quarters_button").SendMessage("OnClick");
        Assert.True(StartUp.Until(() => baz.mUgcData.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING && RoleModel.Sington().Gold < gold));
    }
}
