// The main menu, the harbour, the settings and the log view from the program's start, right after
// B's login (the class runs in name order; the names put them before K's rejected login, which
// takes the connection): the main menu UgcMgr opens once the harbour's buildings arrive; the edit
// menu and its Back; typed taps select the base through FingerGestures, the raycast and UgcMgr, and
// upgrade it through the main menu and the building dialog, answered by the server stand-in; a new
// building from the edit menu's build menu; the settings view; the debug console's log view.
using System.IO;
using PririVia;
using pxprotocol;
using UnityEngine;
using Xunit;

public partial class StartTests
{
    private const string MainMenu = "UIManager/UIGameMainView(Clone)";
    private const string Grid = MainMenu + "/bottom_building_selected_region/Grid/";
    private const string Dialog = "UIManager/UIUgcBuildingInfoDialogView(Clone)/building_upgrade_head_quarters_dialog/building_upgrade_head_quarters_button_region/building_upgrade_head_quarters_button";
    private const string Settings = "UIManager/UISettingView/";
    private const string SpeedUp = "UIManager/UIMonetiaztionView(Clone)/RestoreStaminaRegion/";

    // BUILD_INFO's base and dock are built into the harbour and the main menu opens with
    // its buttons and the new role's name and level.
    [Fact]
    public void D_MainMenuOpensInHarbour()
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(MainMenu)));
        Assert.Contains(UgcMgr.Sington().mUgcBuildingList, b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK);
        Assert.Contains(UgcMgr.Sington().mUgcBuildingList, b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
        Assert.True(StartUp.Shown(MainMenu + "/bottom_buttons_region/Shop_Image_Button"));
        Assert.Equal(RoleModel.Sington().Nickname, host.Find(MainMenu + "/PlayerNameNode/PlayerNameNodeName").GetComponent<UILabel>().text);
        Assert.Equal("1", host.Find(MainMenu + "/PlayerNameNode/PlayerNameNodeLevel").GetComponent<UILabel>().text);
    }

    // Edit opens the edit menu; its Build opens the build menu, whose close button takes the
    // tap (the Debug button is not over it); the edit menu's Back closes it, and the main menu is up
    // alone.
    [Fact]
    public void C_EditThenBackReturnsToMainMenu()
    {
        const string Edit = "UIManager/UIMainMenuExView(Clone)", Build = "UIManager/UIUgcMainView(Clone)";
        host.Execute("click " + MainMenu + "/bottom_buttons_region/Edit_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Edit + "/bottom_right_region/Back_Image_Button")));
        host.Execute("click " + Edit + "/bottom_left_region/Build_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Build + "/close_button")));
        host.Execute("click " + Build + "/close_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(Build)));
        Assert.False(StartUp.Shown("UIManager/UIDebugCommand"));
        host.Execute("click " + Edit + "/bottom_right_region/Back_Image_Button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(Edit) && StartUp.Shown(MainMenu + "/bottom_buttons_region/Edit_Image_Button")));
    }

    // Tap the base, tap upgrade, confirm in the dialog: the server takes the gold and the
    // base is upgrading, its bar counting the time left; speed up is priced from that time (a pearl
    // a started minute) and paid from the pearl pack alice bought on her phone (the role read
    // after the upgrade brings them), and ends it; the next level costs more than is left, and the
    // client shows the not-enough-gold dialog instead of asking.
    [Fact]
    public void E_TapBaseToUpgrade()
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(MainMenu) && RoleModel.Sington().Gold > 0));
        StandInServer.PlayerStore.Session phone = new StandInServer.PlayerStore.Session();
        StartUp.Ask(phone, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = "alice" } });
        ulong order = StartUp.Ask(phone, COMMAND.CMD_C2G_BUY_MARKET_ITEM, new Client
            { buy_market_item = new Client.BuyMarketItem { market_type = 1, item_enum = 1 } }).buy_market_item.server_order_sid;
        StartUp.Ask(phone, COMMAND.CMD_C2G_CHECK_MARKET_ORDER, new Client { check_market_order = new Client.CheckMarketOrder
            { order_sid = order, receipt = "{\"productId\":\"pearls_100\",\"developerPayload\":\"" + order + "\",\"purchaseState\":0}" } });
        UgcBuilding baz = UgcMgr.Sington().mUgcBuildingList.Find(b => b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
        uint gold = RoleModel.Sington().Gold;
        string tapBase = "click UgcBuildingRoot/" + baz.GameObject.name;
        // The first taps may come while the scene still loads (taps are not taken then).
        Assert.True(StartUp.Until(() => host.Execute(tapBase) && StartUp.Shown(Grid + "02_upgrade_Image_Button"), 100));
        host.Execute("click " + Grid + "02_upgrade_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Dialog)));
        host.Execute("click " + Dialog);
        Assert.True(StartUp.Until(() => baz.mUgcData.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING
            && RoleModel.Sington().Gold == gold - 500 && RoleModel.Sington().Pearl == 100));

        host.Execute("click " + Grid + "04_speed_up_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(SpeedUp + "restore_stamina_button")));
        UIBuildingUpgradeControl bar = baz.GameObject.GetComponentInChildren<UIBuildingUpgradeControl>();
        int price = Global.TimeMonetizationFormula((int)bar.RemainTime);
        Assert.True(bar.RemainTime > 0 && price > 0);
        Assert.Equal("Finish the work now for " + price + " pearls?", host.Find(SpeedUp + "restore_stamina_center_msg_label").GetComponent<UILabel>().text);
        host.Execute("click " + SpeedUp + "restore_stamina_button");
        Assert.True(StartUp.Until(() => RoleModel.Sington().Pearl == 100 - price && UgcMgr.Sington().mUgcBuildingList.Exists(b =>
            b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE && b.mUgcData.mLevel == 2)));
        // The base stays selected after the speed-up.
        Assert.True(StartUp.Until(() => StartUp.Shown(Grid + "02_upgrade_Image_Button")));
        host.Execute("click " + Grid + "02_upgrade_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Dialog)));
        host.Execute("click " + Dialog);
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIModalDialogView(Clone)")));
        Assert.Equal(gold - 500, RoleModel.Sington().Gold);
        host.Execute("click UIManager/UIModalDialogView(Clone)/dlg_close_button");
        host.Execute("click " + MainMenu + "/MainBackButton");
    }

    // Music and sound off in the settings view: AudioManager stops them, PlayerPrefs
    // keeps them for the next start (the client config's round trip is PvpTests').
    [Fact]
    public void F_SettingsKept()
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(MainMenu + "/Setting_Image_Button")));
        host.Execute("click " + MainMenu + "/Setting_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Settings + "Music_ON_Image_Button")));
        host.Execute("click " + Settings + "Music_ON_Image_Button");
        host.Execute("click " + Settings + "Sound_ON_Image_Button");
        Assert.True(StartUp.Shown(Settings + "Music_OFF_Image_Button") && StartUp.Shown(Settings + "Sound_OFF_Image_Button"));
        Assert.Equal(0, PlayerPrefs.GetInt("SETTING_GAME_MUSIC"));
        Assert.True(AudioManager.Sington().ListenerGO.GetComponent<AudioSource>().mute);
        RoleModel.Sington().GetSettingParas();  // what the next start's login view reads
        Assert.False(RoleModel.Sington().enableMusic || RoleModel.Sington().enableSound);
        host.Execute("click " + Settings + "Music_OFF_Image_Button");
        host.Execute("click " + Settings + "Sound_OFF_Image_Button");
        host.Execute("click " + Settings + "close_button");
    }

    // The debug console's "log" opens the log view with the game's lines; Save writes
    // them to the log file Log.cs names; Clear empties the view.
    [Fact]
    public void G_LogViewSaves()
    {
        StartUp.Console("log");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UILog/ButtonSave")));
        Assert.Contains("game Login success", host.Find("UIManager/UILog/panel/Label_panel").GetComponent<UILabel>().text);
        host.Execute("click UIManager/UILog/ButtonSave");
        Assert.Contains("game Login success", File.ReadAllText(Application.dataPath + "/wave_raiders_log.txt"));
        host.Execute("click UIManager/UILog/ButtonClear");
        Assert.Equal("", host.Find("UIManager/UILog/panel/Label_panel").GetComponent<UILabel>().text);
        host.Execute("click UIManager/UILog/Button_close");
    }

    // Edit, Build, the gold mine's row, then OK over the placed building: CREATE_BUILD
    // takes the row's gold and the gold mine is being built; a drag moves it (MOVE_BUILD). Last:
    // the edit menu stays up.
    [Fact]
    public void H_BuildGoldMine()
    {
        const string Edit = "UIManager/UIMainMenuExView(Clone)/", Build = "UIManager/UIUgcMainView(Clone)/";
        uint gold = RoleModel.Sington().Gold;
        host.Execute("click " + MainMenu + "/bottom_buttons_region/Edit_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Edit + "bottom_left_region/Build_Image_Button")));
        host.Execute("click " + Edit + "bottom_left_region/Build_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Build + "ugc_build_bar01_defence_button")));
        host.Execute("click " + Build + "ugc_build_bar01_defence_button");
        string row = Build + "building_page/list/listRoot/UIUgcBuildingItem_00/";
        Assert.True(StartUp.Until(() => StartUp.Shown(row + "unlock_region/create_button")));
        Assert.Equal("200", host.Find(row + "unlock_region/ugc_building_item_unlock_money01_label").GetComponent<UILabel>().text);
        host.Execute("click " + row + "unlock_region/create_button");
        const string ok = "UgcBuildingRoot/goldmine_placeholder(Clone)/UIUgcBuildOkCancel3D(Clone)/UgcOkBtn";
        Assert.True(StartUp.Until(() => StartUp.Shown(ok)));
        host.Execute("click " + ok);
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == gold - 200 && UgcMgr.Sington().mUgcBuildingList.Exists(b =>
            b.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE && b.mUgcData.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)));

        // Move it: a finger held on it goes to a point further up the screen and lifts.
        const string mine = "UgcBuildingRoot/goldmine_placeholder(Clone)";
        Vector3 at = host.Find(mine).transform.position;
        foreach (string step in new[] { "press " + mine, "press " + mine + "/SelectedFlag(Clone)", "press " + MainMenu + "/role_gold_label", "release" }) host.Execute(step);
        host.Execute("wait 30");  // MOVE_BUILD answered
        Assert.True(host.Find(mine).transform.position.z > at.z + 10);
    }
}
