/*
 * Shows a confirmation dialog for spending currency. The static openers pack title, body, button
 * text, money type and a callback into a ViewParam tagged "restore" and open the view. InitView,
 * run from OnOpenFrame, unpacks that ViewParam into UIMonetiaztionViewControl. The confirm button
 * reports "restore" and the close button reports "close" to the stored callback, and each then
 * hides the view. StartNetData needs no server data and ends loading at once.
 */
using System;
using FireEngine;
using FireGui;
using UnityEngine;

namespace PririVia
{
    class UIMonetiaztionViewHandler : GuiHandler
    {
        private UIMonetiaztionViewControl mUIMonetiaztionViewControl = null;
        /// <summary>
        /// This field is public and kept between openings: InitView replaces it only when Param is
        /// tagged "restore", otherwise the previous callback remains.
        /// </summary>
        public DataReturnStringCallback _restoreStaminaDialogCallBack = null;
        public UIMonetiaztionViewHandler()
        {
            mGuiName = FrameDefine.UIMonetiaztionView;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            // Returns at once, so the frame opens without waiting for a server reply.
            EndInitData();
        }

        void EndInitData()
        {
            EndNetData();
        }
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
            PlayAnimation("UIMonetiaztionView_OnLoad");
        }

        void InitView()
        {
            mUIMonetiaztionViewControl = Frame.GameObject.GetComponent<UIMonetiaztionViewControl>();
            if(mUIMonetiaztionViewControl != null)
            {
                mUIMonetiaztionViewControl._OnClickRestoreStaminaButtonCallBack = OnClickRestoreStaminaButtonCallBack;
                mUIMonetiaztionViewControl._OnClickCloseButtonCallBack = OnClickCloseButtonCallBack;

                // Without a "restore" tag, the view gets its click handlers but no dialog content
                // is set.
                if (Param != null && Param.strVal == "restore")
                {
                    MoneyType type = MoneyType.PEARL;
                    string titleText = Param.strVal1;
                    string centerText = Param.strVal2;
                    string buttonText = Param.strVal3;
                    // The money type travels boxed in objVal5 and is cast back through int.
                    type = (MoneyType)(int)Param.objVal5;
                    _restoreStaminaDialogCallBack = Param.callBack;
                    mUIMonetiaztionViewControl.OpenRestoreStaminaDialog(centerText, titleText, buttonText, type);
                }
                
            }
        }

        /// <summary>
        /// Opens the dialog with caller-supplied texts; moneyType defaults to the enum's zero
        /// value.
        /// </summary>
        public static void OpenRestorePearlDialog(string title, string center, string button, DataReturnStringCallback callBack = null, MoneyType moneyType = default(MoneyType))
        {
            ViewParam vp = new ViewParam();
            vp.strVal = "restore";
            vp.strVal1 = title;
            vp.strVal2 = center;
            vp.strVal3 = button;

            vp.objVal5 = moneyType;
            vp.callBack = callBack;

            UIManager.Instance.OpenView(FrameDefine.UIMonetiaztionView, vp);
        }

        //花费钻石确认框
        public static void OpenWillCostPearlDialog(float pearl, DataReturnStringCallback callBack = null, MoneyType moneyType = MoneyType.PEARL)
        {
            // Loads the three pearl-cost texts from the UI string table and puts the amount into
            // the body's {0} placeholder. For example, a body of "Spend {0}?" with pearl 12.5
            // becomes "Spend 12.5?". float.ToString follows the current culture.
            string title = StringManager.Sington().GetUIString("SHOP_D_COST_PEARL_BUY_SOMETHING_TITLE_TEXT");
            string center = StringManager.Sington().GetUIString("SHOP_D_COST_PEARL_BUY_SOMETHING_CENTER_TEXT");
            center = center.Replace("{0}", pearl.ToString());
            string button = StringManager.Sington().GetUIString("SHOP_D_COST_PEARL_BUY_SOMETHING_BUTTON_TEXT");

            ViewParam vp = new ViewParam();
            vp.strVal = "restore";
            vp.strVal1 = title;
            vp.strVal2 = center;
            vp.strVal3 = button;

            vp.objVal5 = moneyType;
            vp.callBack = callBack;

            UIManager.Instance.OpenView(FrameDefine.UIMonetiaztionView, vp);
        }

        //花费美金确认框
        public static void OpenWillCostDollarDialog(float pearl, DataReturnStringCallback callBack = null, MoneyType moneyType = MoneyType.DOLLER)
        {
            // Works like the pearl dialog, but uses the dollar text keys and a DOLLER default
            // money type; the pearl parameter carries the dollar amount.
            string title = StringManager.Sington().GetUIString("SHOP_D_COST_DOLLAR_BUY_SOMETHING_TITLE_TEXT");
            string center = StringManager.Sington().GetUIString("SHOP_D_COST_DOLLAR_BUY_SOMETHING_CENTER_TEXT");
            center = center.Replace("{0}", pearl.ToString());
            string button = StringManager.Sington().GetUIString("SHOP_D_COST_DOLLAR_BUY_SOMETHING_BUTTON_TEXT");

            ViewParam vp = new ViewParam();
            vp.strVal = "restore";
            vp.strVal1 = title;
            vp.strVal2 = center;
            vp.strVal3 = button;

            vp.objVal5 = moneyType;
            vp.callBack = callBack;

            UIManager.Instance.OpenView(FrameDefine.UIMonetiaztionView, vp);
        }

        void OnClickRestoreStaminaButtonCallBack(GameObject obj)
        {
            if (_restoreStaminaDialogCallBack != null)
            {
                // The callback runs before HideView is called.
                _restoreStaminaDialogCallBack("restore");
            }
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
        }

        void OnClickCloseButtonCallBack(GameObject obj)
        {
            if (_restoreStaminaDialogCallBack != null)
            {
                // Closing still notifies the callback, with "close", so callers can tell a cancel
                // from a confirm.
                _restoreStaminaDialogCallBack("close");
            }
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // Events pass only while mCanUpdateSeverData is true, and each one that passes clears
            // the flag. Nothing in this handler sets the flag.
            if (!mCanUpdateSeverData) return;
            base.UIHandleEvent(ev, le);
            mCanUpdateSeverData = false;
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }
    }

}
