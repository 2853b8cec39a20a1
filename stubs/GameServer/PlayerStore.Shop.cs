// Stand-in for the game server's shop (market) logic (a game's server is not rebuilt): the rest
// of PlayerStore. The goods are the rows of the markets template (markets.pb in the templates
// folder) that sell an item (item_type set) in the sea (1) or treaty (2) market. It answers what
// 001 CSShopMsgHelper sends, with the fields SCShopMsgHandler, GameCenterManager and
// UIShopViewHandler read: MARKET_INFO (the goods, no cooldowns), BUY_MARKET_ITEM (an item priced
// in pearls (currency 2), gold (3) or grog (4, as the client's MoneyType numbers them) is paid
// and moved into the role: pearls (item type 1) and stamina (6) by item_value, gold (2) and grog
// (3) by item_value percent of the role's maximum, up to it; RET_PEARL/GOLD/GROG_NOT_ENOUGH when
// the role can't pay; an item priced in money (currency 1) opens an order and names its store
// product), CHECK_MARKET_ORDER (an order is closed once; its item is given only when the
// receipt is the store's purchase of that product with the order's payload; the billing
// stand-in never pays outside a test, so its receipt is "BuyProductFailed_receipt", refused with
// RET_MARKET_ORDER_RECEIPT_ERROR). The store's signature is not checked here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using pxprotocol;
using pxtemplate;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private const uint Money = 1, Pearls = 2, Gold = 3, Grog = 4;

        private class Order
        {
            public ulong Uid;
            public MarketTemplate Item;
            public bool Closed;
        }

        private readonly Dictionary<ulong, Order> mOrders = new Dictionary<ulong, Order>();
        private ulong mNextOrderSid = 1;

        private Server AnswerShop(Account a, COMMAND op, Client req)
        {
            Role r = a.Role;
            switch (op)
            {
                case COMMAND.CMD_C2G_MARKET_INFO:
                {
                    Market market = new Market();
                    market.items.AddRange(Goods().Select(t => new MarketItem { market_type = t.market_type, item_enum = t.item_enum }));
                    return new Server { market = market };
                }
                case COMMAND.CMD_C2G_BUY_MARKET_ITEM:
                {
                    Client.BuyMarketItem b = req.buy_market_item;
                    if (b == null) return Fail(Result.RET_MISSING_FIELD);
                    MarketTemplate t = Goods().FirstOrDefault(o => o.market_type == b.market_type && o.item_enum == b.item_enum);
                    if (t == null) return Fail(Result.RET_NO_MARKET_TEMPLATE);
                    Server.BuyMarketItem reply = new Server.BuyMarketItem { market_type = t.market_type, item_enum = t.item_enum };
                    if (t.currency_type_enum == Money)
                    {
                        reply.server_order_sid = mNextOrderSid++;
                        reply.product_id = t.google_product_id;
                        mOrders.Add(reply.server_order_sid, new Order { Uid = a.Uid, Item = t });
                    }
                    else
                    {
                        Result paid = Pay(r, t.currency_type_enum, (uint)Math.Ceiling(t.currency_value));
                        if (paid != Result.RET_OK) return Fail(paid);
                        reply.value = Give(r, t);
                    }
                    reply.pearl = r.zen;
                    return new Server { buy_market_item = reply };
                }
                case COMMAND.CMD_C2G_CHECK_MARKET_ORDER:
                {
                    Client.CheckMarketOrder c = req.check_market_order;
                    if (c == null) return Fail(Result.RET_MISSING_FIELD);
                    Order o;
                    if (!mOrders.TryGetValue(c.order_sid, out o) || o.Uid != a.Uid) return Fail(Result.RET_NO_MARKET_SID);
                    if (o.Closed) return Fail(Result.RET_MARKET_ORDER_ALREADY_FINISHED);
                    o.Closed = true;
                    if (!Paid(c.receipt, o.Item.google_product_id, c.order_sid)) return Fail(Result.RET_MARKET_ORDER_RECEIPT_ERROR);
                    Give(r, o.Item);
                    return new Server();
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        private static Result Pay(Role r, uint currency, uint price)
        {
            switch (currency)
            {
                case Pearls: if (r.zen < price) return Result.RET_PEARL_NOT_ENOUGH; r.zen -= price; break;
                case Gold: if (r.gold < price) return Result.RET_GOLD_NOT_ENOUGH; r.gold -= price; break;
                case Grog: if (r.grog < price) return Result.RET_GROG_NOT_ENOUGH; r.grog -= price; break;
                default: return Result.RET_MARKET_ITEM_TID_ERROR;
            }
            return Result.RET_OK;
        }

        // The item moves into the role; the role's new amount of it comes back.
        private static uint Give(Role r, MarketTemplate t)
        {
            switch (t.item_type)
            {
                case 1: return r.zen += t.item_value;
                case 2: return r.gold = Math.Max(r.gold, Math.Min(r.max_gold, r.gold + (uint)((ulong)r.max_gold * t.item_value / 100)));
                case 3: return r.grog = Math.Max(r.grog, Math.Min(r.max_grog, r.grog + (uint)((ulong)r.max_grog * t.item_value / 100)));
                case 6: return r.stamina = Math.Max(r.stamina, Math.Min(r.max_stamina, r.stamina + t.item_value));
            }
            return 0;
        }

        // The store's purchase data: {"productId":..., "developerPayload": the order sid, "purchaseState": 0}.
        private static bool Paid(string receipt, string product, ulong sid)
        {
            try
            {
                JsonElement p = JsonDocument.Parse(receipt ?? string.Empty).RootElement;
                return p.GetProperty("productId").GetString() == product && p.GetProperty("developerPayload").GetString() == sid.ToString()
                    && p.GetProperty("purchaseState").GetInt32() == 0;
            }
            catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
            {
                return false;
            }
        }

        private IEnumerable<MarketTemplate> Goods()
        {
            MarketTemplateList list = Rows<MarketTemplateList>("markets.pb");
            return list == null ? Enumerable.Empty<MarketTemplate>()
                : list.market_templates.Where(t => (t.market_type == 1 || t.market_type == 2) && t.item_type != 0).ToList();
        }
    }
}
