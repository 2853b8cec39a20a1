/*
 * Static helpers that open the shared prompt dialog with localized texts, either as a reconnect
 * question that reports the chosen button to the caller's callback or as a one-button
 * confirmation.
 */
using FireEngine;
using FireGui;
using UnityEngine;

namespace PririVia
{
    class UICommonHandler : GuiHandler
    {
        public UICommonHandler()
        {
            mGuiName = FrameDefine.UICommon;
        }

        /// <summary>
        /// 在玩家网络连接失败需要重连时打开这个弹出框
        /// </summary>
        public static void OpenConnectionTimedOutDialog(DataReturnStringCallback callBack)
        {
            string tittle = StringManager.Sington().GetUIString("net_confirm_dialog_title");
            string content = StringManager.Sington().GetUIString("net_confirm_msg01");
            string leftBtn = StringManager.Sington().GetUIString("net_confirm_left_button_title");
            string rightBtn = StringManager.Sington().GetUIString("net_confirm_right_button_title");
            UIProptDialogHandler.OpenDialog(content, tittle, callBack, leftBtn, rightBtn);

        }

        /// <summary>
        /// 显示带一个按钮的确认框 在ResetSceneMgr调用了这个函数
        /// </summary>
        public static void OpenConfirmDialog(string content, string title = "confirm", string buttonTitle = "Retry")
        {
            // Passes no callback and an empty text for the second button, so the caller gets no
            // notice of the press.
            UIProptDialogHandler.OpenDialog(content, title, null, buttonTitle, string.Empty);
        }
    }
}
