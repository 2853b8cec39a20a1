/*
 * Sends shop requests to the game server. These cover stamina recharge, stage resume, friend ship,
 * the market listing, toolkit and monster slot purchases, buying a market item, and checking a
 * store order. Each method assigns its command to the shared instance's mOpcode and sends a new
 * Client message, which is empty when the command needs no parameters. SendCheckMarketOrder is the
 * only method that parses its input and writes log lines.
 */
using System;
using pxprotocol;

namespace PririVia
{
    public class CSShopMsgHelper : MsgHelper
    {
        private static CSShopMsgHelper mHelper = null;

        public static CSShopMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSShopMsgHelper();
            }
            return mHelper;
        }

        /// <summary>
        /// 体力恢复购买
        /// </summary>
        public void SendBuyRechargeStamina()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_RECHARGE_STAMINA;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 续命船点数购买
        /// </summary>
        public void SendBuyResumeStage(uint tid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_RESUME_STAGE;

            Client.BuyResumeStage buyResume = new Client.BuyResumeStage();
            // The tid identifies the stage to resume and is the only field in the BuyResumeStage
            // payload.
            buyResume.tid = tid;

            Client msg = new Client();
            msg.buy_resume_stage = buyResume;

            SendMsg(msg);
        }

        /// <summary>
        /// 友情值购买
        /// </summary>
        public void SendBuyFriendShip()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_FRIEND_SHIP;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 请求商城商品列表
        /// </summary>
        public void SendMarketInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_MARKET_INFO;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 购买工具包
        /// </summary>
        public void SendBuyToolKit()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_TOOLKIT;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 购买怪物栏位
        /// </summary>
        public void SendBuyMonsterSlot()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_MONSTER_SLOTS;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 购买商品
        /// </summary>
        public void SendBuyMarketItem(uint marketType, uint itemType)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_MARKET_ITEM;

            Client.BuyMarketItem buyItem = new Client.BuyMarketItem();
            buyItem.market_type = marketType;
            // itemType is sent in the item_enum field, together with the market type.
            buyItem.item_enum = itemType;

            Client msg = new Client();
            msg.buy_market_item = buyItem;

            SendMsg(msg);
        }

        public void SendCheckMarketOrder(string receipt, string signature, string developerPayload)
        {
            // Both log calls run before any parsing, so the payload is recorded even when it
            // cannot be converted.
            Log.WriteToFilePersistent("SendCheckMarketOrder: ");
            Log.WriteToFilePersistent(developerPayload);

            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_CHECK_MARKET_ORDER;

            Client.CheckMarketOrder msgGoogle = new Client.CheckMarketOrder();
            // The developer payload must be an unsigned decimal number. Convert.ToUInt64 turns
            // "42" into 42 and returns 0 for null. It throws FormatException for text such as
            // "abc" and OverflowException for negative or too large values; either exception is
            // thrown after mOpcode is already set and before anything is sent.
            msgGoogle.order_sid = Convert.ToUInt64(developerPayload);
            msgGoogle.receipt = receipt;
            msgGoogle.signature = signature;

            Client msg = new Client();
            msg.check_market_order = msgGoogle;

            SendMsg(msg);
        }
    }
}
