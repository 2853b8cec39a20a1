/*
 * Runs the shop window: it builds each tab's item list by matching the role's market lists against
 * market templates, and it carries a purchase through to the server. Opening goes StartNetData,
 * then a market-info request, and that reply ends loading; OnOpenFrame then picks a tab from the
 * requested ShopItemType, and InitView wires the view control's buttons. A purchase goes from an
 * item click through a cost dialog to SendBuyMarketItem. The buy reply asks for fresh market info,
 * whose reply asks for role info, whose reply redraws the view and may show a shield-success
 * dialog. The inherited mCanUpdateSeverData flag gates UIHandleEvent, and mWillOpenShopView tells
 * the market-info reply which of the two flows it belongs to.
 */
namespace PririVia
{
    using pxprotocol;
    using static pxprotocol.Server;
    using pxtemplate;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    internal class UIShopViewHandler : GuiHandler
    {
        /// <summary>
        /// When true, the next tab rebuild calls UpdateShopData instead of InitShopData. Each tab
        /// callback resets it to false after one use, so only the first rebuild after the role-info
        /// reply takes the update path.
        /// </summary>
        private bool mShopListWithNoMove;
        /// <summary>
        /// Holds either "treasures" or "items". It is passed to the control in InitView and reused
        /// when GET_ROLE_INFO redraws the view, so the player stays on the same tab after a
        /// purchase.
        /// </summary>
        private string mTabViewType = string.Empty;
        /// <summary>
        /// The item last picked in OnClickShopObjectCallBack. The cost-dialog callback, the treaty
        /// buy button and the buy reply all read it, so it must be set before any of them runs.
        /// </summary>
        private ShopData mShopData;
        /// <summary>
        /// Fetched from the frame's GameObject on every InitView call. The tab callbacks use it
        /// without a null check, so they rely on InitView having found the component.
        /// </summary>
        private UIShopViewControl mUIShopViewControl;
        /// <summary>
        /// Filters which entries each tab shows. Because it is not reset on open, a later open with
        /// no parameter keeps the value from the previous open.
        /// </summary>
        protected ShopItemType mShopItemType = ShopItemType.ITEM_ALL_VIEW;
        /// <summary>
        /// True means the next market-info reply belongs to the initial load and should end
        /// loading. False means it follows a purchase and should go on to request role info.
        /// </summary>
        private bool mWillOpenShopView = true;
        /// <summary>
        /// Set by a buy reply for an item_type 4 purchase, then checked and cleared in
        /// GET_ROLE_INFO. This lets the success dialog appear only after the refreshed role data,
        /// including ShiledTime, has arrived.
        /// </summary>
        private bool mOpenBuyShieldFinishDialog;

        public UIShopViewHandler()
        {
            this.mGuiName = FrameDefine.UIShopView;
        }

        public override void BindListener()
        {
            base.BindListener();
            // These three events make up the load and purchase chain handled in UIHandleEvent;
            // UnBindListener removes the same three.
            base.RegisterEvent(EventDef.MARKET_INFO_CALL_BACK);
            base.RegisterEvent(EventDef.BUY_MARKET_ITEM_CALL_BACK);
            base.RegisterEvent(EventDef.GET_ROLE_INFO);
        }

        private void EndInitData()
        {
            // Called only from the market-info reply during the initial load, so the base class's
            // loading finishes after the market lists are filled.
            base.EndNetData();
        }

        /// <summary>
        /// Stores the tab, hooks each control button to a handler in this class, and hands the
        /// control the role's current gold, grog and pearl. It runs on open, after the
        /// not-enough-pearl dialog and after every role-info refresh. Each run replaces the
        /// delegates, so handlers do not pile up.
        /// </summary>
        private void InitView(string tabType = "treasures")
        {
            this.mTabViewType = tabType;
            // Only an explicitly empty tab reaches this branch, which also drops any item-type
            // filter; the default argument already covers a missing one.
            if (this.mTabViewType == string.Empty)
            {
                this.mTabViewType = "treasures";
                this.mShopItemType = ShopItemType.ITEM_ALL_VIEW;
            }
            this.mUIShopViewControl = base.Frame.GameObject.GetComponent<UIShopViewControl>();
            if (this.mUIShopViewControl != null)
            {
                this.mUIShopViewControl._OnClickShopObjectCallBack = new ObjDelegate(this.OnClickShopObjectCallBack);
                this.mUIShopViewControl._OnClickCloseButtonCallBack = new ObjDelegate(this.OnClickCloseButtonCallBack);
                this.mUIShopViewControl._OnClickFellowsTabButtonCallBack = new ObjDelegate(this.OnClickFellowsTabButtonCallBack);
                this.mUIShopViewControl._OnClickItemsTabButtonCallBack = new ObjDelegate(this.OnClickItemsTabButtonCallBack);
                this.mUIShopViewControl._OnClickTreasuresTabButtonCallBack = new ObjDelegate(this.OnClickTreasuresTabButtonCallBack);
                this.mUIShopViewControl._OnClickBuyTreakyButtonCallBackCallBack = new ObjDelegate(this.OnClickBuyTreakyButtonCallBackCallBack);
                this.mUIShopViewControl.InitData(RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl, this.mTabViewType);
            }
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            // objVal carries the ShopItemType that OpenShopView boxed. Without a parameter,
            // mShopItemType keeps its earlier value.
            if ((base.Param != null) && (base.Param.objVal != null))
            {
                this.mShopItemType = (ShopItemType) base.Param.objVal;
            }
            // Maps the requested type to a tab: the shield, toolkit and stamina views open
            // "items", and the gold, grog and pearl views open "treasures". Any other value, for
            // example ITEM_ALL_VIEW, is normalized to ITEM_ALL_VIEW on "treasures".
            if ((this.mShopItemType == ShopItemType.ITEM_SHIELD_VIEW) || (this.mShopItemType == ShopItemType.ITEM_TOOLKIT_VIEW) || (this.mShopItemType == ShopItemType.ITEM_STAMINA_VIEW))
            {
                this.mTabViewType = "items";
            }
            else if ((this.mShopItemType == ShopItemType.ITEM_GOLD_VIEW) || (this.mShopItemType == ShopItemType.ITEM_GROG_VIEW) || (this.mShopItemType == ShopItemType.ITEM_PEARL_VIEW))
            {
                this.mTabViewType = "treasures";
            }
            else
            {
                this.mShopItemType = ShopItemType.ITEM_ALL_VIEW;
                this.mTabViewType = "treasures";
            }
            this.InitView(this.mTabViewType);
            this.PlayAnimation("UIShopView_OnLoad");
        }

        /// <summary>
        /// Buys the currently selected item directly, with no cost dialog or balance check, and
        /// only when an item has been selected.
        /// </summary>
        private void OnClickBuyTreakyButtonCallBackCallBack(GameObject obj = null)
        {
            if (this.mShopData != null)
            {
                // Arms the event gate so that UIHandleEvent processes the buy reply.
                this.mCanUpdateSeverData = true;
                SendMsgMgr.Sington().SendBuyMarketItem(this.mShopData.market_type, this.mShopData.item_enum);
            }
        }

        private void OnClickCloseButtonCallBack(GameObject obj = null)
        {
            UIManager.Instance.HideView(FrameDefine.UIShopView, "UIShopView_OnUnload");
        }

        private void OnClickFellowsTabButtonCallBack(GameObject obj = null)
        {
            // Builds from marketSeaList but keeps only entries whose template market_type is
            // neither 1 nor 2; those two types belong to the other tabs.
            this.mTabViewType = "treasures";
            List<ShopData> datas = new List<ShopData>();
            List<MarketItem> marketSeaList = RoleModel.Sington().marketSeaList;
            for (int i = 0; i < marketSeaList.Count; i++)
            {
                ShopData data;
                MarketItem item = marketSeaList[i];
                // A null template drops the entry, so server items without a matching template
                // never appear.
                MarketTemplate template = TemplateInfoModel.Sington().GetMaket(item.market_type, item.item_enum);
                if ((item != null) && (template != null))
                {
                    if ((template.market_type == 2) || (template.market_type == 1))
                    {
                        continue;
                    }
                    data = new ShopData
                    {
                        needItemInfo = template.need_item_info,
                        sale_id = template.sale_id,
                        item_enum = template.item_enum,
                        item_value = template.item_value,
                        item_type = template.item_type,
                        item_art_id = template.item_art_id,
                        currency_type_enum = template.currency_type_enum,
                        currency_value = template.currency_value,
                        market_type = template.market_type,
                        Index = i + 1,
                        cur_cooldown = item.cur_cooldown,
                        roleGold = RoleModel.Sington().Gold,
                        roleMaxGold = RoleModel.Sington().MaxGold,
                        roleGrog = RoleModel.Sington().Grog,
                        roleMaxGrog = RoleModel.Sington().MaxGrog,
                        roleMaxToolKit = RoleModel.Sington().AllToolkit,
                        gameMaxToolKit = 5,
                        roleCurrStamina = RoleModel.Sington().Stamina,
                        roleTopStamina = RoleModel.Sington().MaxStamina
                    };
                    if (data.market_type == 1)
                    {
                        datas.Add(data);
                        continue;
                    }
                    if (data.market_type == 2)
                    {
                        if (data.item_enum == 4)
                        {
                            // This writes a shared global while the list is built: it stores the
                            // template's currency_value, truncated to int, for the market_type 2
                            // entry whose item_enum is 4.
                            Constants.BUY_TOOLKIT_COST_PEARL = (int) data.currency_value;
                        }
                        datas.Add(data);
                        continue;
                    }
                    datas.Add(data);
                }
            }
            // The in-place update path is taken only on the first rebuild after a role-info
            // refresh; every other rebuild goes through InitShopData.
            if (this.mShopListWithNoMove)
            {
                this.mUIShopViewControl.UpdateShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            else
            {
                this.mUIShopViewControl.InitShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            this.mShopListWithNoMove = false;
        }

        private void OnClickItemsTabButtonCallBack(GameObject obj = null)
        {
            // Shows only market_type 2 templates from marketTreatyList, then narrows them by
            // mShopItemType. The grog, gold and pearl views give an empty list; the shield view
            // keeps item_type 4, toolkit keeps 5 and stamina keeps 6. ITEM_ALL_VIEW keeps every
            // market_type 2 entry.
            this.mTabViewType = "items";
            List<ShopData> datas = new List<ShopData>();
            List<MarketItem> marketTreatyList = RoleModel.Sington().marketTreatyList;
            for (int i = 0; i < marketTreatyList.Count; i++)
            {
                ShopData data;
                MarketItem item = marketTreatyList[i];
                // The template is looked up by the item's own market_type and item_enum, so the
                // template's market_type is the one the filters test.
                MarketTemplate template = TemplateInfoModel.Sington().GetMaket(item.market_type, item.item_enum);
                if ((item != null) && (template != null))
                {
                    if (template.market_type != 2)
                    {
                        continue;
                    }
                    if ((this.mShopItemType == ShopItemType.ITEM_GROG_VIEW) || (this.mShopItemType == ShopItemType.ITEM_GOLD_VIEW))
                    {
                        continue;
                    }
                    if (this.mShopItemType == ShopItemType.ITEM_SHIELD_VIEW)
                    {
                        if (template.item_type != 4)
                        {
                            continue;
                        }
                    }
                    else if (this.mShopItemType == ShopItemType.ITEM_TOOLKIT_VIEW)
                    {
                        if (template.item_type != 5)
                        {
                            continue;
                        }
                    }
                    else if (this.mShopItemType == ShopItemType.ITEM_STAMINA_VIEW)
                    {
                        if (template.item_type != 6)
                        {
                            continue;
                        }
                    }
                    else if (this.mShopItemType == ShopItemType.ITEM_PEARL_VIEW)
                    {
                        continue;
                    }
                    // Role values are copied into each entry when the list is built, so they
                    // reflect RoleModel at that moment and change only when the list is rebuilt.
                    data = new ShopData
                    {
                        needItemInfo = template.need_item_info,
                        sale_id = template.sale_id,
                        item_enum = template.item_enum,
                        item_value = template.item_value,
                        item_type = template.item_type,
                        item_art_id = template.item_art_id,
                        currency_type_enum = template.currency_type_enum,
                        currency_value = template.currency_value,
                        market_type = template.market_type,
                        Index = i + 1,
                        cur_cooldown = item.cur_cooldown,
                        roleGold = RoleModel.Sington().Gold,
                        roleMaxGold = RoleModel.Sington().MaxGold,
                        roleGrog = RoleModel.Sington().Grog,
                        roleMaxGrog = RoleModel.Sington().MaxGrog,
                        roleMaxToolKit = RoleModel.Sington().AllToolkit,
                        gameMaxToolKit = 5,
                        roleCurrStamina = RoleModel.Sington().Stamina,
                        roleTopStamina = RoleModel.Sington().MaxStamina
                    };
                    if (data.market_type == 1)
                    {
                        datas.Add(data);
                        continue;
                    }
                    if (data.market_type == 2)
                    {
                        if (data.item_enum == 4)
                        {
                            Constants.BUY_TOOLKIT_COST_PEARL = (int) data.currency_value;
                        }
                        datas.Add(data);
                        continue;
                    }
                }
            }
            // The list goes to the view control through the same one-shot update-or-init choice as
            // the other tabs.
            if (this.mShopListWithNoMove)
            {
                this.mUIShopViewControl.UpdateShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            else
            {
                this.mUIShopViewControl.InitShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            this.mShopListWithNoMove = false;
        }

        private void OnClickTreasuresTabButtonCallBack(GameObject obj = null)
        {
            // Shows only market_type 1 templates from marketSeaList. The shield, toolkit and
            // stamina views give an empty list; the gold view keeps item_type 2, grog keeps 3 and
            // pearl keeps 1. ITEM_ALL_VIEW keeps every market_type 1 entry.
            this.mTabViewType = "treasures";
            List<ShopData> datas = new List<ShopData>();
            List<MarketItem> marketSeaList = RoleModel.Sington().marketSeaList;
            for (int i = 0; i < marketSeaList.Count; i++)
            {
                ShopData data;
                MarketItem item = marketSeaList[i];
                MarketTemplate template = TemplateInfoModel.Sington().GetMaket(item.market_type, item.item_enum);
                if ((item != null) && (template != null))
                {
                    if (template.market_type != 1)
                    {
                        continue;
                    }
                    if ((this.mShopItemType == ShopItemType.ITEM_SHIELD_VIEW) || (this.mShopItemType == ShopItemType.ITEM_TOOLKIT_VIEW) || (this.mShopItemType == ShopItemType.ITEM_STAMINA_VIEW))
                    {
                        continue;
                    }
                    if (this.mShopItemType == ShopItemType.ITEM_GOLD_VIEW)
                    {
                        if (template.item_type != 2)
                        {
                            continue;
                        }
                    }
                    else if (this.mShopItemType == ShopItemType.ITEM_GROG_VIEW)
                    {
                        if (template.item_type != 3)
                        {
                            continue;
                        }
                    }
                    else if (this.mShopItemType == ShopItemType.ITEM_PEARL_VIEW)
                    {
                        if (template.item_type != 1)
                        {
                            continue;
                        }
                    }
                    // Unlike the other two tabs, these entries get no stamina values, so
                    // roleCurrStamina and roleTopStamina keep the ShopData defaults.
                    data = new ShopData
                    {
                        needItemInfo = template.need_item_info,
                        sale_id = template.sale_id,
                        item_enum = template.item_enum,
                        item_value = template.item_value,
                        item_type = template.item_type,
                        item_art_id = template.item_art_id,
                        currency_type_enum = template.currency_type_enum,
                        currency_value = template.currency_value,
                        market_type = template.market_type,
                        Index = i + 1,
                        cur_cooldown = item.cur_cooldown,
                        roleGold = RoleModel.Sington().Gold,
                        roleMaxGold = RoleModel.Sington().MaxGold,
                        roleGrog = RoleModel.Sington().Grog,
                        roleMaxGrog = RoleModel.Sington().MaxGrog,
                        roleMaxToolKit = RoleModel.Sington().AllToolkit,
                        gameMaxToolKit = 5
                    };
                    if (data.market_type == 1)
                    {
                        datas.Add(data);
                        continue;
                    }
                    if (data.market_type == 2)
                    {
                        if (data.item_enum == 4)
                        {
                            Constants.BUY_TOOLKIT_COST_PEARL = (int) data.currency_value;
                        }
                        datas.Add(data);
                        continue;
                    }
                }
            }
            if (this.mShopListWithNoMove)
            {
                this.mUIShopViewControl.UpdateShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            else
            {
                this.mUIShopViewControl.InitShopData(datas, RoleModel.Sington().Gold, RoleModel.Sington().Grog, RoleModel.Sington().Pearl);
            }
            this.mShopListWithNoMove = false;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first match wins. A running cooldown shows a
        /// notice. An item_type 5 entry when AllToolkit is already 5 or more opens a limit dialog.
        /// An item_type 6 entry when Stamina is at MaxStamina shows a notice. Only after those
        /// checks is the item stored in mShopData.
        /// </summary>
        private void OnClickShopObjectCallBack(GameObject obj = null)
        {
            if (obj != null)
            {
                UIShopCommbinObject component = obj.GetComponent<UIShopCommbinObject>();
                if ((component != null) && (component.PShopData != null))
                {
                    // CooldownLoseTime comes from the clicked cell's component. Any positive value
                    // blocks buying, whatever the currency.
                    if (component.CooldownLoseTime > 0f)
                    {
                        NotificationMgr.Sington().ShowText("TREATY_ACTIVATED", null, null);
                    }
                    else if ((component.PShopData.item_type == 5) && (RoleModel.Sington().AllToolkit >= 5))
                    {
                        string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_TITLE_TEXT");
                        string content = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_CENTER_TEXT");
                        string ok = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_BUTTON_TEXT");
                        UIProptDialogHandler.OpenDialog(content, title, null, ok, string.Empty);
                    }
                    else if ((component.PShopData.item_type == 6) && (RoleModel.Sington().Stamina >= RoleModel.Sington().MaxStamina))
                    {
                        NotificationMgr.Sington().ShowText("NOTIFICATION_ADVENTRURE_STAMIN_TO_TOP_NTFCTN_STRING", null, null);
                    }
                    else
                    {
                        this.mShopData = component.PShopData;
                        // An item that is still locked is remembered in mShopData but leads to no
                        // dialog and no request.
                        if (this.mShopData.ItemIsUnlock)
                        {
                            // currency_type_enum 2 opens the pearl-cost dialog and 1 opens the
                            // dollar-cost dialog, and both return to the same callback. Any other
                            // currency sends the buy request at once, with no confirmation.
                            if (component.PShopData.currency_type_enum == 2)
                            {
                                UIMonetiaztionViewHandler.OpenWillCostPearlDialog(this.mShopData.currency_value, new DataReturnStringCallback(this.OpenWillCostPearDialogCallBack), MoneyType.PEARL);
                            }
                            else if (component.PShopData.currency_type_enum == 1)
                            {
                                UIMonetiaztionViewHandler.OpenWillCostDollarDialog(this.mShopData.currency_value, new DataReturnStringCallback(this.OpenWillCostPearDialogCallBack), MoneyType.DOLLER);
                            }
                            else
                            {
                                this.mCanUpdateSeverData = true;
                                SendMsgMgr.Sington().SendBuyMarketItem(this.mShopData.market_type, this.mShopData.item_enum);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Its button callback resets the shop to the all-items treasures view.
        /// </summary>
        private void OpenNotEnoughResourceDialog()
        {
            string title = StringManager.Sington().GetUIString("MONITIZATION_POPUP_TITLE");
            string ok = StringManager.Sington().GetUIString("MONITIZATION_POPUP_BUTTON_NAME");
            string content = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_PEARL");
            UIProptDialogHandler.OpenDialog(content, title, new DataReturnStringCallback(this.OnDialogButtonCallBack), ok, string.Empty);
        }

        /// <summary>
        /// A non-empty reply from the dialog button resets the filter and tab and rebuilds the view
        /// state through InitView; an empty reply leaves the shop as it was.
        /// </summary>
        private void OnDialogButtonCallBack(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                this.mShopItemType = ShopItemType.ITEM_ALL_VIEW;
                this.mTabViewType = "treasures";
                this.InitView(this.mTabViewType);
            }
        }

        /// <summary>
        /// Closes the cost view first, whatever the answer, so a cancel and a confirm both dismiss
        /// it. An empty message or one containing "close" counts as a cancel and stops here.
        /// </summary>
        private void OpenWillCostPearDialogCallBack(string msg)
        {
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
            if ((msg != string.Empty) && !msg.Contains("close"))
            {
                this.mCanUpdateSeverData = true;
                if ((this.mShopData != null) && this.mShopData.ItemIsUnlock)
                {
                    // Only the pearl currency is checked against the balance here. For example, a
                    // cost of 50 with 30 pearls opens the not-enough dialog and sends nothing.
                    if ((this.mShopData.currency_type_enum == 2) && (this.mShopData.currency_value > RoleModel.Sington().Pearl))
                    {
                        this.OpenNotEnoughResourceDialog();
                        return;
                    }
                    // A market_type 2 item whose item_enum is 1, 2 or 3 opens the control's
                    // buy-treaty dialog instead of buying. Its buy button leads back to
                    // OnClickBuyTreakyButtonCallBackCallBack, which sends the request.
                    if ((this.mShopData.market_type == 2) && (((this.mShopData.item_enum == 1) || (this.mShopData.item_enum == 2)) || (this.mShopData.item_enum == 3)))
                    {
                        this.mUIShopViewControl.mUIBuyTreatyDialog.OpenBuyTreatyDialog(this.mShopData);
                    }
                    else
                    {
                        SendMsgMgr.Sington().SendBuyMarketItem(this.mShopData.market_type, this.mShopData.item_enum);
                    }
                }
            }
        }

        private void PlayPearlSmokeVfx()
        {
            // Turning the node off and then on restarts the effect, even if it was still active
            // from an earlier purchase.
            if ((this.mUIShopViewControl != null) && (this.mUIShopViewControl.pearlSmokeVfxNode != null))
            {
                this.mUIShopViewControl.pearlSmokeVfxNode.SetActive(false);
                this.mUIShopViewControl.pearlSmokeVfxNode.SetActive(true);
            }
        }

        /// <summary>
        /// The only shown way to open the shop. It boxes the requested type into ViewParam.objVal,
        /// which OnOpenFrame casts back to ShopItemType.
        /// </summary>
        public static void OpenShopView(ShopItemType shopItemType = ShopItemType.ITEM_ALL_VIEW)
        {
            ViewParam param = new ViewParam {
                objVal = shopItemType
            };
            UIManager.Instance.OpenView(FrameDefine.UIShopView, param);
        }

        public override void StartNetData()
        {
            base.StartNetData();
            // Marks the coming market-info reply as part of the initial load, so that reply ends
            // loading instead of going on to request role info.
            this.mWillOpenShopView = true;
            SendMsgMgr.Sington().SendMarketInfo();
        }

        /// <summary>
        /// Handles nothing, not even the base class's handling, unless mCanUpdateSeverData is set.
        /// The flag is cleared before the switch, so each request is answered once. The branches
        /// that send a follow-up request set it again so that the next reply in the chain gets
        /// through.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            if (this.mCanUpdateSeverData)
            {
                base.UIHandleEvent(ev, le);
                this.mCanUpdateSeverData = false;
                switch (ev)
                {
                    case EventDef.MARKET_INFO_CALL_BACK:
                        // A non-zero IntParam0 ends the chain here, and the flag stays cleared.
                        if (le.IntParam0 != 0)
                        {
                            break;
                        }
                        if (this.mWillOpenShopView)
                        {
                            this.EndInitData();
                        }
                        else
                        {
                            this.mWillOpenShopView = false;
                            this.mCanUpdateSeverData = true;
                            SendMsgMgr.Sington().SendGetRoleInfo();
                        }
                        break;

                    case EventDef.BUY_MARKET_ITEM_CALL_BACK:
                    {
                        Log.Add(this.mGuiName + " BUY_MARKET_ITEM_CALL_BACK: " + le.IntParam0, null, false);
                        // A failed reply, a missing payload or no selected item stops the chain,
                        // so no refresh follows.
                        if ((le.IntParam0 != 0) || ((le.ObjectParam0 == null) || (this.mShopData == null)))
                        {
                            break;
                        }
                        BuyMarketItem item = (BuyMarketItem) le.ObjectParam0;
                        if ((this.mShopData.market_type == 1) || (this.mShopData.market_type == 2))
                        {
                            if (this.mShopData.item_type == 4)
                            {
                                this.mOpenBuyShieldFinishDialog = true;
                            }
                            else if (this.mShopData.item_type == 5)
                            {
                                // For item_type 5 the toolkit count is taken straight from the
                                // reply's value, so the later tab rebuild and the toolkit limit
                                // check see the new count.
                                RoleModel.Sington().AllToolkit = item.value;
                            }
                        }
                        this.PlayPearlSmokeVfx();
                        // The next market-info reply will therefore request role info instead of
                        // ending a load.
                        this.mWillOpenShopView = false;
                        this.mCanUpdateSeverData = true;
                        SendMsgMgr.Sington().SendMarketInfo();
                        break;
                    }
                    case EventDef.GET_ROLE_INFO:
                        if (le.IntParam0 != 0)
                        {
                            break;
                        }
                        // The redraw after role info takes the control's in-place update path, and
                        // UPDATE_UGC_MAIN_DATA lets other screens pick up the new role values.
                        this.mShopListWithNoMove = true;
                        this.InitView(this.mTabViewType);
                        EventMgr.Sington().PushEvent(EventDef.UPDATE_UGC_MAIN_DATA);
                        if (this.mOpenBuyShieldFinishDialog)
                        {
                            if ((this.mShopData != null) && (this.mShopData.item_type == 4))
                            {
                                string title = StringManager.Sington().GetUIString("SHOP_D_BUY_SHIELD_SUCCESS_TITLE");
                                string content = StringManager.Sington().GetUIString("SHOP_D_BUY_SHIELD_SUCCESS_CENTER");
                                string curTime = "0";
                                // ShiledTime is truncated to whole units here. A value of zero or
                                // less leaves curTime as "0".
                                int leftTime = (int) RoleModel.Sington().ShiledTime;
                                if (leftTime > 0)
                                {
                                    // Worked example: leftTime 3725 gives mm 5 and hhmm 3725 %
                                    // 0xe10 = 125. Subtracting 5 gives 120, and dividing by 60
                                    // gives 2. hh is 3725 / 0xe10 = 1, so curTime becomes "1H 2M".
                                    // The mm remainder only removes the leftover and is never
                                    // shown.
                                    int mm = leftTime % 60;
                                    int hhmm = leftTime % 0xe10;
                                    hhmm -= mm;
                                    hhmm = hhmm / 60;
                                    int hh = leftTime / 0xe10;
                                    curTime = string.Empty;
                                    // With no whole hour the text begins with a space, for example
                                    // 125 gives " 2M". A positive value under 60 leaves curTime
                                    // empty.
                                    if (hh > 0)
                                    {
                                        curTime = curTime + hh.ToString() + "H";
                                    }
                                    if (hhmm > 0)
                                    {
                                        curTime = curTime + " " + hhmm.ToString() + "M";
                                    }
                                }
                                content = content.Replace("{0}", curTime);
                                string ok = StringManager.Sington().GetUIString("SHOP_D_BUY_SHIELD_SUCCESS_BUTTON");
                                UIProptDialogHandler.OpenDialog(content, title, null, ok, string.Empty);
                            }
                            // Cleared even when the selected item is no longer item_type 4, so a
                            // stale flag cannot show the dialog after a later purchase.
                            this.mOpenBuyShieldFinishDialog = false;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        public override void UnBindListener()
        {
            // Removes the same three events that BindListener registered.
            base.UnBindListener();
            base.UnRegisterEvent(EventDef.MARKET_INFO_CALL_BACK);
            base.UnRegisterEvent(EventDef.BUY_MARKET_ITEM_CALL_BACK);
            base.UnRegisterEvent(EventDef.GET_ROLE_INFO);
        }

        /// <summary>
        /// Gives outside code read and write access to the selected item that the purchase
        /// callbacks use.
        /// </summary>
        public ShopData PShopData
        {
            get
            {
                return this.mShopData;
            }
            set
            {
                this.mShopData = value;
            }
        }
    }
}
