/*
 * Shows a modal prompt with a title, a message, up to two labelled buttons and a close button, and
 * reports which one was pressed. OpenDialog packs the strings and callback into a ViewParam and
 * opens the view. When the frame opens, InitData reads them back, fills the labels, wires the
 * buttons and lays the buttons out by which titles are empty. Each click first plays the unload
 * animation. Only when that finishes does it hide the dialog and pass the pressed button's title
 * to the callback, or an empty string for close.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
    class UIProptDialogHandler : GuiHandler
    {
        string mMsg;
        string mTitle;
        string mButtonType;
        /// <summary>
        /// The button titles also serve as the values handed back to the callback, so the text on a
        /// button is exactly what the caller receives.
        /// </summary>
        string mLeftTitle;
        string mRightTitle;
        /// <summary>
        /// Supplied by the caller of OpenDialog and possibly null, in which case a click only hides
        /// the dialog.
        /// </summary>
        DataReturnStringCallback _OnReturnStringDataReady;

        private FireButton mLeftButton;
        private FireButton mRightButton;
        private FireButton mCloseButton;

        public UIProptDialogHandler()
        {
            mGuiName = FrameDefine.UIModalDialog;
        }

        /// <summary>
        /// Nothing is loaded for this view, so the data phase is ended straight after it starts.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
           
            // InitData runs on every open, so a reused frame picks up the strings and callback
            // from the latest OpenDialog call rather than keeping the previous ones.
            InitData();
            PlayAnimation("UIModalDialogView_OnLoad");
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }

        /// <summary>
        /// Reads the slots in the order OpenDialog stored them: strVal is the message, strVal1 the
        /// title, and strVal2 and strVal3 the left and right button titles.
        /// </summary>
        void InitData()
        {
            mMsg = Param.strVal;
            mTitle = Param.strVal1;
            mLeftTitle = Param.strVal2;
            mRightTitle = Param.strVal3;
            _OnReturnStringDataReady = Param.callBack;

            // Each lookup is null-checked, so a frame lacking a label or button simply skips that
            // element.
            FireLabel lbl = mFrame.MakeLabel("top_title_label");
            if (lbl != null)
            {
                lbl.Text = mTitle;
            }

            lbl = mFrame.MakeLabel("center_msg_label");
            if (lbl != null)
            {
                lbl.Text = mMsg;
            }

            lbl = mFrame.MakeLabel("bottom_left_button_title_label");
            if (lbl != null)
            {
                lbl.Text = mLeftTitle;
            }

            lbl = mFrame.MakeLabel("bottom_right_button_title_label");
            if (lbl != null)
            {
                lbl.Text = mRightTitle;
            }

            mLeftButton = mFrame.MakeButton("bottom_left_button");
            if (mLeftButton != null)
            {
                mLeftButton.RegClickHandler(OnClickLeftButton);
            }
            
            mRightButton = mFrame.MakeButton("bottom_right_button");
            if (mRightButton != null)
            {
                mRightButton.RegClickHandler(OnClickRightButton);
            }

            mCloseButton = mFrame.MakeButton("dlg_close_button");
            if (mCloseButton != null)
            {
                mCloseButton.RegClickHandler(OnClickCloseButton);
            }

            //Only right button
            if (mLeftTitle == string.Empty && mRightTitle != string.Empty)
            {
                // Moves the lone right button to x 79.2 and hides the left one. A null title is
                // not equal to string.Empty, so these checks treat null as a set title.
                Vector3 pos = mRightButton.GameObject.transform.localPosition;
                pos.x = 79.2f;
                mRightButton.GameObject.transform.localPosition = pos;
                if (mLeftButton != null)
                {
                    mLeftButton.SetVisible(false);
                }
                if (mRightButton != null)
                {
                    mRightButton.SetVisible(true);
                }
            }
            else if (mRightTitle == string.Empty && mLeftTitle != string.Empty)
            {
                // Mirror case with only the left title set: the left button takes the same x 79.2
                // slot and the right one is hidden. UIResumeGameHandler's "Enter" plus empty call
                // lands here.
                Vector3 pos = mLeftButton.GameObject.transform.localPosition;
                pos.x = 79.2f;
                mLeftButton.GameObject.transform.localPosition = pos;
                if (mLeftButton != null)
                {
                    mLeftButton.SetVisible(true);
                }
                if (mRightButton != null)
                {
                    mRightButton.SetVisible(false);
                }
            }
            else if (mRightTitle != string.Empty && mLeftTitle != string.Empty)
            {
                // With both titles set, the buttons sit side by side at x -56 and x 234.
                Vector3 pos = mLeftButton.GameObject.transform.localPosition;
                pos.x = -56f;
                mLeftButton.GameObject.transform.localPosition = pos;
                pos = mRightButton.GameObject.transform.localPosition;
                pos.x = 234f;
                mRightButton.GameObject.transform.localPosition = pos;
                if (mLeftButton != null)
                {
                    mLeftButton.SetVisible(true);
                }
                if (mRightButton != null)
                {
                    mRightButton.SetVisible(true);
                }
            }
            else
            {
                // With neither title set, both buttons are hidden, leaving only the close button
                // to dismiss the dialog.
                if (mLeftButton != null)
                {
                    mLeftButton.SetVisible(false);
                }
                if (mRightButton != null)
                {
                    mRightButton.SetVisible(false);
                }
            }
        }

        /// <summary>
        /// The title defaults to "Notice" and both button titles to empty, so a call with only a
        /// message gives a close-only dialog.
        /// </summary>
        public static void OpenDialog(string msg, string title = "Notice", DataReturnStringCallback callBack = null, string leftTitle = "", string rightTitle = "")
        {
            ViewParam viewParam = new ViewParam();
            viewParam.strVal = msg;
            viewParam.strVal1 = title;
            viewParam.callBack = callBack;
            viewParam.strVal2 = leftTitle;
            viewParam.strVal3 = rightTitle;
            UIManager.Instance.OpenView(FrameDefine.UIModalDialog, viewParam);
        }

        /// <summary>
        /// Closes the registered modal dialog instance without invoking its callback; Hide runs
        /// once the unload animation completes.
        /// </summary>
        public static void CloseDialog()
        {
            GuiHandler handler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIModalDialog) as GuiHandler;
            if (handler != null)
            {
                handler.PlayAnimation("UIModalDialogView_OnUnload", handler.Hide);
            }
        }

        /// <summary>
        /// Hiding and the callback wait for the animation to finish, so the caller learns the
        /// choice only after the dialog has animated out.
        /// </summary>
        private void OnClickLeftButton()
        {
            PlayAnimation("UIModalDialogView_OnUnload", _OnClickLeftButton);
        }

        /// <summary>
        /// Hide comes before the callback, so a callback that opens another dialog does so after
        /// this one is hidden.
        /// </summary>
        private void _OnClickLeftButton()
        {
            Hide();
            if (_OnReturnStringDataReady != null)
            {
                _OnReturnStringDataReady(mLeftTitle);
            }
        }

        private void OnClickRightButton()
        {
            PlayAnimation("UIModalDialogView_OnUnload", _OnClickRightButton);
        }

        private void _OnClickRightButton()
        {
            Hide();
            if (_OnReturnStringDataReady != null)
                _OnReturnStringDataReady(mRightTitle);
        }

        /// <summary>
        /// Close reports string.Empty, which callers use to tell a dismissal from a button press,
        /// as UIResumeGameHandler's OnDialogButtonCallBack does.
        /// </summary>
        private void OnClickCloseButton()
        {
            PlayAnimation("UIModalDialogView_OnUnload", _OnClickCloseButton);
        }

        private void _OnClickCloseButton()
        {
            Hide();
            if (_OnReturnStringDataReady != null)
                _OnReturnStringDataReady(string.Empty);
        }
    }
}
