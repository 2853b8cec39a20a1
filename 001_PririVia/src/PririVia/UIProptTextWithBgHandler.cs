/*
 * Shows a text prompt on a background while reusing one open frame. ShowText swaps the text on the
 * existing frame if the handler has a live one. Otherwise it opens the view with the text in a
 * ViewParam, and OnOpenFrame then feeds that text to the UIProptText component. In both paths the
 * component's close callback ends up pointing at OnCloseView, which hides the view through
 * UIManager.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
    class UIProptTextWithBgHandler : GuiHandler
    {
        public UIProptTextWithBgHandler()
        {
            mGuiName = FrameDefine.UIProptTextWithBg;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            UIProptText proptControl = mFrame.GameObject.GetComponent<UIProptText>();
            if (proptControl != null && Param != null)
            {
                proptControl.InitData(Param.strVal);
                // Clearing before adding leaves a single subscription, so reopening the frame does
                // not make OnCloseView fire several times.
                proptControl.mCloseViewCallback = null;
                proptControl.mCloseViewCallback += OnCloseView;
            }
        }

        /// <summary>
        /// Used when the frame already exists. Unlike OnOpenFrame it assigns the callback directly,
        /// which also replaces any earlier subscriber.
        /// </summary>
        public void OnShowText(string text)
        {
            UIProptText proptControl = mFrame.GameObject.GetComponent<UIProptText>();

            if (proptControl != null && Param != null)
            {
                proptControl.InitData(text);
                proptControl.mCloseViewCallback = null;
                proptControl.mCloseViewCallback = OnCloseView;
            }
        }

        public static void ShowText(string text)
        {
            UIProptTextWithBgHandler _uIProptTextWithBgHandler = null;
            _uIProptTextWithBgHandler = (UIProptTextWithBgHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIProptTextWithBg);
            // Reuse needs a live frame object; otherwise the view is opened and the text travels
            // in through Param.
            if (_uIProptTextWithBgHandler != null && _uIProptTextWithBgHandler.Frame.GameObject != null)
            {
               
                _uIProptTextWithBgHandler.OnShowText(text);
            }
            else
            {
                ViewParam viewParam = new ViewParam();
                viewParam.strVal = text;
                UIManager.Instance.OpenView(FrameDefine.UIProptTextWithBg, viewParam);
            }
        }

        private void OnCloseView()
        {
            UIManager.Instance.HideView(FrameDefine.UIProptTextWithBg);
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
