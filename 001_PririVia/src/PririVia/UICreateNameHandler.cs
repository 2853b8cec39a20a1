/*
 * Handles the nickname creation view. On open it finds or adds a UICreateNameManager on the frame
 * and routes that manager's done, submit and notify callbacks to this handler. Done or submit
 * reads the input label, turns the placeholder text into an empty name and sends it to the server.
 * The reply comes back through OnServCheckNickNameValid, OnServCheckNickNameTaken or
 * NicknameExist, which close the view or show an error.
 */
using System;
using FireEngine;
using FireGui;
using UnityEngine;

namespace PririVia
{
    class UICreateNameHandler : GuiHandler
    {
        /// <summary>
        /// Set by the constructor rather than on open, so it points at the most recently
        /// constructed handler.
        /// </summary>
        public static UICreateNameHandler Sington = null;
        /// <summary>
        /// Last name sent to the server; OnServCheckNickNameValid copies it into RoleModel, so it
        /// must not change between sending and the reply.
        /// </summary>
        public string inputName = string.Empty;

        /// <summary>
        /// Placeholder text of the input label, treated as no name entered.
        /// </summary>
        private string mDefaultName = "Nick Name";


        private UICreateNameManager mCreateNameScript = null;
        private UIInput userInput;

        /// <summary>
        /// Starts as an empty lambda so it can be invoked without a null check.
        /// </summary>
        public System.Action OnUiCreated = () => { };

        public UICreateNameHandler()
        {
            mGuiName = FrameDefine.UIGuideCreateNickName;
            Sington = this;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        // 结束网络数据的处理
        private void EndInitData()
        {
            this.EndNetData();
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
        }

        private void InitView()
        {
            mCreateNameScript = Frame.GameObject.GetComponent<UICreateNameManager>();
            if (mCreateNameScript == null)
            {
                mCreateNameScript = Frame.GameObject.AddComponent<UICreateNameManager>();
            }

            if (mCreateNameScript != null)
            {
                // Set each time the view opens; on a reused GameObject the component is reused,
                // and each handler is set once.
                mCreateNameScript._OnClickEnterNameDoneCallBack = OnDoneBtnClicked;
                mCreateNameScript._OnSubmitInputCallBack = OnDoneBtnClicked;
                mCreateNameScript._OnClickNotifyBtnCallBack = OnNotifyNameInvalid;
            }
        }

        /// <summary>
        /// Reads the visible label text and turns the placeholder into an empty string, so an
        /// untouched field sends an empty name that the server can reject with code 4. Returns true
        /// in all cases.
        /// </summary>
        private bool CheckNickNameValid()
        {
            inputName = mCreateNameScript.mNickNameInput.label.text;
            if (inputName == mDefaultName)
            {
                inputName = string.Empty;
            }

            return true;
        }

        private void OnDoneBtnClicked(GameObject go)
        {
            if (!CheckNickNameValid())
            {
                return;
            }

            SendMsgMgr.Sington().SendSetNickName(inputName);
        }


        public void OnServCheckNickNameValid()
        {
            // The nickname is stored in RoleModel only after the server accepts it.
            RoleModel.Sington().Nickname = inputName;
            UIManager.Instance.HideView(mGuiName);

            //已经在UI列表中的设置一下
            UIGameMainHandler gameUI = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            if (gameUI != null)
            {
                gameUI.SetPlayerNicknameAndLevel();
            }

        }


        /// <summary>
        /// Request the server if this name is existed or no sensitive word.
        /// </summary>
        /// <param name="res">Result.</param>
        public void OnServCheckNickNameTaken(int res)
        {
            // Each code sets the manager's error state and shows a matching notification; any code
            // not listed here, for example 2 or 3, is treated as an inappropriate word.
            if (res == 1) //Inform user if the name checked is already taken.
            {
                mCreateNameScript.OnCheckNickNameIsTaken(true, UICreateNameManager.CreateNameErrorResult.ErrorTaken);
                NotificationMgr.Sington().ShowText("Nickname_NameTaken");
            }
            else if (res == 4) //Inform user if the name checked is an empty one.
            {
                mCreateNameScript.OnCheckNickNameIsTaken(true, UICreateNameManager.CreateNameErrorResult.ErrorEmpty);
                NotificationMgr.Sington().ShowText("Nickname_NoNameEntered");
            }
            else if (res == 6)//Inform user if the name must begin with a letter.
            {
                mCreateNameScript.OnCheckNickNameIsTaken(true, UICreateNameManager.CreateNameErrorResult.ErrorMustBeginWithLetter);
                NotificationMgr.Sington().ShowText("Nickname_MustStartWithLetterAndNoSpecialCharacter");
            }
            else if (res == 5)//Inform user if name is wrong format
            {
                mCreateNameScript.OnCheckNickNameIsTaken(true, UICreateNameManager.CreateNameErrorResult.ErrorFormatError);
                NotificationMgr.Sington().ShowText("Nickname_FormatError");
            }
            else//Inform user if the name checked is inappropriate.
            {
                mCreateNameScript.OnCheckNickNameIsTaken(true, UICreateNameManager.CreateNameErrorResult.ErrorInappropriate);
                NotificationMgr.Sington().ShowText("Nickname_InappropriateWord");
            }
        }

        /// <summary>
        /// 昵称已经设置过了/The nickname had set up.
        /// </summary>
        public void NicknameExist()
        {
            // Closes the view and refreshes the main view like an accepted name, but leaves
            // RoleModel.Nickname unchanged.
            NotificationMgr.Sington().ShowTextContent("Nickname has set up");
            UIManager.Instance.HideView(mGuiName);

            UIGameMainHandler gameUI = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            if (gameUI != null)
            {
                gameUI.SetPlayerNicknameAndLevel();
            }
        }

        /// <summary>
        /// There is some error，Inform user to enter his own again
        /// </summary>
        /// <param name="go"></param>
        private void OnNotifyNameInvalid(GameObject go)
        {

            // Turns the confirm button's current text back into a notification by comparing it
            // with the manager's notify strings; text that matches none of them falls through to
            // the inappropriate-word message.
            if (mCreateNameScript.mConfirmBtnLabel.text == mCreateNameScript.NtyBtnNameEmptyTxt)
            {
                NotificationMgr.Sington().ShowText("Nickname_NoNameEntered");
            }
            else if (mCreateNameScript.mConfirmBtnLabel.text == mCreateNameScript.NtyBtnNameTakenTxt)
            {
                NotificationMgr.Sington().ShowText("Nickname_NameTaken");
            }
            else if (mCreateNameScript.mConfirmBtnLabel.text == mCreateNameScript.NtyBtnInvalid)
            {
                NotificationMgr.Sington().ShowText("Nickname_MustStartWithLetterAndNoSpecialCharacter");

            }
            else if (mCreateNameScript.mConfirmBtnLabel.text == mCreateNameScript.NtyBtnWrongFormatTxt)
            {
                NotificationMgr.Sington().ShowText("Nickname_FormatError");
            }
            else
            {
                NotificationMgr.Sington().ShowText("Nickname_InappropriateWord");
            }


        }

	
    }
}
