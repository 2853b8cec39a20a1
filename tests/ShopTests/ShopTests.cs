// The shop from the program's start against the game server stand-in (StartUp), in name order: a
// purchase with gold from the main menu's Shop button to the role's counters, then a pearl pack
// bought with money through the billing stand-in, unpaid and (by the test's own call) paid, each
// ending in the order's check (CHECK_MARKET_ORDER). The billing path is the one GameCenterManager
// takes on Android once a Google account has signed in: the tests set the platform and hang its
// billing listeners on, as its HandleAuthenticated does.
using System;
using System.IO;
using System.Reflection;
using PririVia;
using StandInServer;
using Xunit;

[TestCaseOrderer("ByName", "ShopTests")]
public class ShopTests : IDisposable
{
    private const string Login = StartUp.Login + "/LoginNode/";
    private const string Main = "UIManager/UIGameMainView(Clone)/";
    private const string Shop = "UIManager/UIShopView(Clone)/";
    private const string Confirm = "UIManager/UIMonetiaztionView(Clone)/RestoreStaminaRegion/restore_stamina_button";
    private static readonly StringWriter sLog = new StringWriter();
    private static bool sBilling;
    private readonly Host host = StartUp.Host;

    // Shop, the grog cellar priced in gold (markets.pb: 100 gold for 10% of the maximum
    // grog): the server takes the gold, and the shop's refresh brings both to the main view.
    [Fact]
    public void Shop1_GoldPurchaseFromShopButtonReachesRoleCounters()
    {
        OpenShop();
        RoleModel role = RoleModel.Sington();
        uint gold = role.Gold, grog = role.Grog;
        host.Execute("click " + Shop + "shop_list/listRoot/shop_item_02/market_item_buy_button");
        Assert.True(StartUp.Until(() => role.Grog == grog + role.MaxGrog / 10));
        Assert.Equal(gold - 100, role.Gold);
        Assert.True(StartUp.Until(() => Label(Main + "role_gold_label") == (gold - 100).ToString()));
        Assert.Equal(role.Grog.ToString(), Label(Main + "role_wine_label"));
    }

    // The store never pays: the failed purchase is reported to the server, which closes the
    // order unpaid (RET_MARKET_ORDER_RECEIPT_ERROR), and no pearls come.
    [Fact]
    public void Shop2_UnpaidStorePurchaseGivesNoPearls()
    {
        BuyPearlPack();
        Assert.True(StartUp.Until(() => sLog.ToString().Contains("CMD_C2G_CHECK_MARKET_ORDER -> 517")));
        Assert.Equal(0u, RoleModel.Sington().Pearl);
    }

    // Paid by the test's call: purchase, inventory, consume, then the order's check with the
    // store's receipt; the server gives the pack's 100 pearls and the shop shows them.
    [Fact]
    public void Shop3_TestPaidPurchaseIsCheckedThroughTheOrder()
    {
        GoogleIAB.SetPurchaseSucceedsForTest(true);
        uint pearl = RoleModel.Sington().Pearl;
        BuyPearlPack();
        Assert.True(StartUp.Until(() => RoleModel.Sington().Pearl == pearl + 100));
        Assert.Contains("CMD_C2G_CHECK_MARKET_ORDER -> 0", sLog.ToString());
        Assert.True(StartUp.Until(() => Label(Shop + "role_pearls_Label") == (pearl + 100).ToString()));
    }

    public void Dispose()
    {
        GoogleIAB.SetPurchaseSucceedsForTest(false);
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", null);
    }

    private void BuyPearlPack()
    {
        OpenShop();
        if (!sBilling)
        {
            sBilling = true;
            GameServer.Log = TextWriter.Synchronized(sLog);
            foreach (EventInfo e in typeof(GoogleIABManager).GetEvents())
                e.AddEventHandler(null, Delegate.CreateDelegate(e.EventHandlerType, GameCenterManager.Sington(), e.Name));
            GoogleIAB.init("test");
        }
        host.Execute("click " + Shop + "shop_list/listRoot/shop_item_00/market_item_buy_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Confirm)));
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", "Android");
        host.Execute("click " + Confirm);
    }

    private void OpenShop()
    {
        if (Game.Sington().GameStatus != GameStatus.UGC)
        {
            host.Execute("type " + Login + "user_id_input \"shopper\"");
            host.Execute("click " + Login + "load_aws_button");
        }
        Assert.True(StartUp.Settled());
        if (!StartUp.Shown(Shop + "shop_list/listRoot/shop_item_00")) host.Execute("click " + Main + "bottom_buttons_region/Shop_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Shop + "shop_list/listRoot/shop_item_00")));
    }

    private string Label(string path)
    {
        return host.Find(path).GetComponent<UILabel>().text;
    }
}
