/*
 * Drives the settings panel: it binds the panel buttons, shows one button of each on/off pair from
 * the RoleModel flags, and fills the labels with localized strings. In each pair the visible
 * button matches the current state, and clicking it switches to the opposite state. Music and
 * sound switch at once and store the new flag. Facebook goes through CFaceBookAccessManager:
 * enabling an unbound account connects first and updates in ConnectFaceBookCallBack, while
 * disabling a bound one asks for confirmation, sends an unbind and updates in
 * UnBindFromServerResult. Closing plays an unload animation before hiding.
 */
using System;

using UnityEngine;


namespace PririVia
{
	public class AUISetting : AUIHandler
    {
        /// <summary>
        /// Each on/off pair is fetched once in Awake; a null entry means the item was not found,
        /// and every handler skips it.
        /// </summary>
        private GameObject mFaceBookOnNode;
        private GameObject mFaceBookOffNode;

        private GameObject mSoundOnNode;
        private GameObject mSoundOffNode;

        private GameObject mMusicOnNode;
        private GameObject mMusicOffNode;

        public AUISetting() { }

        protected override void Awake()
        {
            base.Awake();

            // The OFF button enables and the ON button disables, because only the button that
            // matches the current state is shown.
            RegisterButtonClick("Arc_OFF_Image_Button", OnButtonEnableFaceBookConnect);
            RegisterButtonClick("Arc_ON_Image_Button", OnButtonDisableFaceBookConnect);

            RegisterButtonClick("Music_OFF_Image_Button", OnButtonEnableMusic);
            RegisterButtonClick("Music_ON_Image_Button", OnButtonDisableMusic);

            RegisterButtonClick("Sound_OFF_Image_Button", OnButtonEnableSound);
            RegisterButtonClick("Sound_ON_Image_Button", OnButtonDisableSound);

            RegisterButtonClick("Player_Support_Image_Button", OnButtonDisplaySupport);

            RegisterButtonClick("close_button", OnButtonCloseUI);

            GameObject buttonObj = GetItem("Player_Support_Image_Button");
            if(buttonObj != null)
            {
                UIButton button = buttonObj.GetComponent<UIButton>();
                if(button != null)
                {
                    button.enabled = false;
                }
            }
            mFaceBookOnNode = GetItem("Arc_ON_Image_Button");
            mFaceBookOffNode = GetItem("Arc_OFF_Image_Button");

            mSoundOnNode = GetItem("Sound_ON_Image_Button");
            mSoundOffNode = GetItem("Sound_OFF_Image_Button");

            mMusicOnNode = GetItem("Music_ON_Image_Button");
            mMusicOffNode = GetItem("Music_OFF_Image_Button");

            // Exactly one button of each pair is shown from the stored flag; for example,
            // enableSound false hides the sound ON button and shows the OFF one.
            if(mFaceBookOnNode != null)
            {
                 mFaceBookOnNode.SetActive(RoleModel.Sington().enableFaceBookConnect);
            }

            if(mFaceBookOffNode != null)
            {
                mFaceBookOffNode.SetActive(!RoleModel.Sington().enableFaceBookConnect);
            }

            if(mSoundOnNode != null)
            {
                 mSoundOnNode.SetActive(RoleModel.Sington().enableSound);
            }

            if(mSoundOffNode != null)
            {
                mSoundOffNode.SetActive(!RoleModel.Sington().enableSound);
            }

            if(mMusicOnNode != null)
            {
                 mMusicOnNode.SetActive(RoleModel.Sington().enableMusic);
            }

            if(mMusicOffNode != null)
            {
                 mMusicOffNode.SetActive(!RoleModel.Sington().enableMusic);
            }

            SetItemText("ui_setting_title_label", StringManager.Sington().GetUIString("SETTING_UI_TITLE_TEXT"));
            SetItemText("facebook_option_title_label", StringManager.Sington().GetUIString("SETTING_UI_FACEBOOK_TEXT"));
            SetItemText("music_title_label", StringManager.Sington().GetUIString("SETTING_UI_MUSIC_TEXT"));
            SetItemText("sound_title_label", StringManager.Sington().GetUIString("SETTING_UI_SOUND_EFFECTS_TEXT"));
            SetItemText("player_support_title_label", StringManager.Sington().GetUIString("SETTING_UI_SUPPORT"));
            SetItemText("privacy_policy_title_label", StringManager.Sington().GetUIString("SETTING_UI_POLICY"));
            SetItemText("tos_title_label", StringManager.Sington().GetUIString("SETTING_UI_TOS"));            
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Runs each time the panel is enabled, so the load animation replays on every opening,
            // not only the first.
            PlayAnimation("UISettingView_OnLoad");
        }

        private void OnButtonCloseUI(GameObject go)
        {
            // Hide is the completion callback of the animation, so the panel stays visible until
            // the unload animation finishes.
            PlayAnimation("UISettingView_OnUnload", new EventDelegate.Callback(Hide));
        }

        private void OnButtonEnableFaceBookConnect(GameObject go)
        {
            // An account that is already bound needs no connect, so the view and the stored flag
            // switch on directly.
            if(CFaceBookAccessManager.IsBind() == false)
            {
                CFaceBookAccessManager.getSingle().ConnectFaceBook(ConnectFaceBookCallBack);
            }
            else
            {
                if(mFaceBookOnNode != null)
                {
                    mFaceBookOnNode.SetActive(true);
                }

                if(mFaceBookOffNode != null)
                {
                    mFaceBookOffNode.SetActive(false);
                }
                RoleModel.Sington().SetFacebookOnOff(true);
            }
        }
        /// <summary>
        /// On failure only the stored flag is reset; the OFF button is still the visible one
        /// because nothing was switched before connecting.
        /// </summary>
        private void ConnectFaceBookCallBack(bool bSuccess)
        {
            if(bSuccess == true)
            {
                if(mFaceBookOnNode != null)
                {
                    mFaceBookOnNode.SetActive(true);
                }

                if(mFaceBookOffNode != null)
                {
                    mFaceBookOffNode.SetActive(false);
                }

                RoleModel.Sington().SetFacebookOnOff(true);
            }
            else
            {
                RoleModel.Sington().SetFacebookOnOff(false);
            }
        }

        /// <summary>
        /// The view swaps to the OFF button only when the server reports success; on failure it
        /// keeps showing Facebook as on.
        /// </summary>
        private void UnBindFromServerResult(bool bResult)
        {
            if(bResult == true)
            {
                if(mFaceBookOnNode != null)
                {
                    mFaceBookOnNode.SetActive(false);
                }

                if(mFaceBookOffNode != null)
                {
                    mFaceBookOffNode.SetActive(true);
                }
            }
        }


        private void UnBindFaceBookCallBack(string selTxt)
        {
            String m_mmsg = StringManager.Sington().GetUIString("UNBINDFACEBOOKOK");
            // The dialog passes back the text of the chosen button; CompareTo returns 0 only on a
            // match with the OK label, so choosing cancel sends nothing.
            if (selTxt.CompareTo(m_mmsg) == 0)//OK=0
            {
                CFaceBookAccessManager.getSingle().SendUnBindFacebookMsg(UnBindFromServerResult, null);
            }  
        }

        private void OnButtonDisableFaceBookConnect(GameObject go)
        {
            // A bound account needs confirmation and a server unbind before the view changes; an
            // unbound one flips at once.
            if(CFaceBookAccessManager.IsBind() == true)
            {
                //prompt to ask user unbind facebook
                String content = StringManager.Sington().GetUIString("UNBINDFACEBOOKCONTENT");
                String title = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");

                String m_btok = StringManager.Sington().GetUIString("UNBINDFACEBOOKOK");
                String m_btcancle = StringManager.Sington().GetUIString("UNBINDFACEBOOKCANCLE");

                // The OK and cancel strings become the dialog's button texts, which is what
                // UnBindFaceBookCallBack compares against.
                UIProptDialogHandler.OpenDialog(content, title, UnBindFaceBookCallBack, m_btok,m_btcancle);
            }
            else
            {
                if(mFaceBookOnNode != null)
                {
                    mFaceBookOnNode.SetActive(false);
                }

                if(mFaceBookOffNode != null)
                {
                    mFaceBookOffNode.SetActive(true);
                }
                RoleModel.Sington().SetFacebookOnOff(false);
            }
        }

        /// <summary>
        /// The music and sound handlers update the view first and then store the flag through
        /// RoleModel.
        /// </summary>
        private void OnButtonEnableMusic(GameObject go)
        {
            if(mMusicOnNode != null)
            {
                mMusicOnNode.SetActive(true);
            }

            if(mMusicOffNode != null)
            {
                mMusicOffNode.SetActive(false);
            }

            RoleModel.Sington().SetMusicOnOff(true);
        }

        private void OnButtonDisableMusic(GameObject go)
        {
            if(mMusicOnNode != null)
            {
                mMusicOnNode.SetActive(false);
            }

            if(mMusicOffNode != null)
            {
                mMusicOffNode.SetActive(true);
            }

            RoleModel.Sington().SetMusicOnOff(false);
        }

        private void OnButtonEnableSound(UnityEngine.GameObject go)
        {
            if(mSoundOnNode != null)
            {
                mSoundOnNode.SetActive(true);
            }

            if(mSoundOffNode != null)
            {
                mSoundOffNode.SetActive(false);
            }

            RoleModel.Sington().SetSoundOnOff(true);
        }

        private void OnButtonDisableSound(GameObject go)
        {
            if(mSoundOnNode != null)
            {
                mSoundOnNode.SetActive(false);
            }

            if(mSoundOffNode != null)
            {
                mSoundOffNode.SetActive(true);
            }

            RoleModel.Sington().SetSoundOnOff(false);
        }

        private void OnButtonDisplaySupport(GameObject go)
        {
            String m_Title = StringManager.Sington().GetUIString("PLAYER_SUPPORT_TITLE");
            String m_Content = StringManager.Sington().GetUIString("PLAYER_SUPPORT_CENTER");
            String m_OKButton = StringManager.Sington().GetUIString("PLAYER_SUPPORT_BUTTON");

            // No callback and an empty second button label are passed, so the dialog carries only
            // the OK text.
            UIProptDialogHandler.OpenDialog(m_Content ,m_Title, null, m_OKButton,String.Empty);
        }
    }
} // namespace PririVia
