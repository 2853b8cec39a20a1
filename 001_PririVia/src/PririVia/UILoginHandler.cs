/*
 * Runs the login screen. It wires the frame's buttons and labels. On Android it also checks two
 * version servers for a differing client build and starts a Google account login. It then syncs
 * template files, and resource files too except on Windows or a full client, before connecting to
 * the chosen game server. After the socket connects, UIHandleEvent walks a fixed chain of requests
 * (login, game login, role, ships, friends, battle array, stage areas, helper ship reward) and
 * finally loads the UGC scene or hides the view. The inherited mCanUpdateSeverData flag gates that
 * chain, and static STATE fields stop the Android checks from repeating when the frame reopens.
 */
using System;
using System.Text;
using FireEngine;
using FireGui;
using pxprotocol;
using UnityEngine;

namespace PririVia
{
    class UILoginHandler : GuiHandler
    {
        /// <summary>
        /// Progress of one asynchronous check. NONE means it has not started; PROCESSING means it
        /// is waiting for a result; FAILED and SUCCESS are final until a retry sets PROCESSING
        /// again.
        /// </summary>
        private enum STATE
        {
            NONE,
            PROCESSING,
            FAILED,
            SUCCESS
        }

        /// <summary>
        /// Advanced server buttons. The stable, QA and develop buttons start hidden and are toggled
        /// by OnSyncLoadGame; the AWS button stays visible.
        /// </summary>
        private FireButton mLoadButton = null;
        private FireButton mSyncButton = null;
        private FireButton mConnectQAButton = null;
        private FireButton mConnectAwsButton = null;
        private FireButton mConnectDevSvrButton = null;
        private FireImageButton mImagBackgroundButton = null;
        /// <summary>
        /// Holds the frame's UILoginViewManager. ConnectServer reads the user ID input and the
        /// tutorial and test toggles from it.
        /// </summary>
        private UILoginViewManager logInScript = null;
        private GameObject listNode = null;
        private GameObject loginUINode = null;
        private GameObject updateUINode = null;
        private UISlider mUpdateSlider = null;
        private UILabel mUpdateLabe = null;
        private UILabel mUpdateDescLabel = null;
        private UILabel mUpdateErrorLabel = null;

        /// <summary>
        /// Accumulates every AddError message, newline separated. InitView copies it into the error
        /// label, so errors shown earlier reappear when the frame is rebuilt.
        /// </summary>
        private string mErrorMessage = string.Empty;
        /// <summary>
        /// Visibility of the advanced controls. Each OnSyncLoadGame click flips it.
        /// </summary>
        private bool displayAdvanced = false;
        /// <summary>
        /// Set by SendLogin once the login request has gone out. It is cleared in EndInitData and
        /// EnterUgcScene. SyncFileFinishCallBack checks it so a finished resource sync does not
        /// start a second connection.
        /// </summary>
        private bool mGetServerInfo = false;
        /// <summary>
        /// Set only when a resource sync is started. OnBackGroundClick requires it before retrying
        /// a failed download.
        /// </summary>
        private bool bLoadStart = false;
        /// <summary>
        /// Build URL chosen by GetNewAndroidClientURL. It is kept so the dialog's button callback
        /// can open it later.
        /// </summary>
        private string mNewAndroidClientURL = string.Empty;

        /// <summary>
        /// Tracks the running resource sync: its manager, the last network error tag and whether
        /// loading is over. It is null until SyncTemplateFinishCallBack starts a sync.
        /// </summary>
        private UpDataInfo mFileSyncUpData = null;
        /// <summary>
        /// These fields are static, so their states outlive this handler instance. OnOpenFrame
        /// starts each check only while its state is still NONE.
        /// </summary>
        private static STATE sAccessDEVServer = STATE.NONE;
        /// <summary>
        /// Google login state. Only LoginGoogleAccount and the OnLoginGoogleSuccessfully and
        /// OnLoginGoogleFailed handlers in this class set it.
        /// </summary>
        private static STATE sLoginGoogle = STATE.NONE;

        /// <summary>
        /// Every write in this class sets it to 0. GET_ROLE_INFO events are handled only while it
        /// is zero or below.
        /// </summary>
        private int tagCurrtOpenMainIndex = 0;
        /// <summary>
        /// Drives the two second polling in DebugAutoConnect and AutoConnectServer while a loading
        /// process is still running.
        /// </summary>
        FireTimer mTimer = new FireTimer();
        /// <summary>
        /// Name of the request step whose response failed. OnDialogCallBack matches it to decide
        /// which request to resend.
        /// </summary>
        private string mTagCurrNetLinkState = string.Empty;


        public UILoginHandler()
        {
            mGuiName = FrameDefine.UILogin;
        }


        /// <summary>
        /// Static flag that EndInitData sets to true. It is never reset in this class.
        /// </summary>
        public static bool mFirstLoginGame = false;
        /// <summary>
        /// The base call runs first, and EndInitData then ends the net data phase at once, because
        /// this screen loads nothing before opening.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        void EndInitData()
        {
            EndNetData();
            mFirstLoginGame =  true;
            mGetServerInfo = false;
        }

        /// <summary>
        /// InitView runs first and shows the login node. The Android branch that follows may hide
        /// it again while the Google login is pending. Each Android check starts only once per
        /// process: the Google login, plus one version fetch from the DEV update server and one
        /// from the AWS update server. Their callbacks decide later what to show.
        /// </summary>
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
            ShowItem("ExitGoogleAccount", false);
            if (Application.platform == RuntimePlatform.Android)
            {
                if (sLoginGoogle == STATE.NONE)
                {
                    sLoginGoogle = STATE.PROCESSING;
                    ShowLoginUINode(false);
                    LoginGoogleAccount();
                }

                if (sAccessDEVServer == STATE.NONE)
                {
                    sAccessDEVServer = STATE.PROCESSING;
                    WWWFileLoader.LoadWWWFile(FireSysConf.resUpdateServer + "client/Android/game_version.txt", OnLoadAndroidClientVersionFromDEV);
                    WWWFileLoader.LoadWWWFile(FireSysConf.awsResUpdateServer + "client/Android/game_version.txt", OnLoadAndroidClientVersionFromAWS);
                }
            }
        }

        /// <summary>
        /// Returns true when it has opened the install dialog. OnConnectServer then stops, so no
        /// connection starts while a different build is offered. Full clients and non-Android
        /// platforms always return false.
        /// </summary>
        bool InstallNewClient()
        {
            if (Application.platform == RuntimePlatform.Android
                && !FireSysConf.fullClient)
            {
                mNewAndroidClientURL = GetNewAndroidClientURL();
                if (!string.IsNullOrEmpty(mNewAndroidClientURL))
                {

                    UIMonetiaztionViewHandler.OpenRestorePearlDialog(
                        StringManager.Sington().GetString("UI_INSTALL_NEW_CLIENT_TITLE_NAME"),
                        StringManager.Sington().GetString("UI_INSTALL_NEW_CLIENT_DESC_NAME"),
                        StringManager.Sington().GetString("UI_OK_NAME"),
                       _InstallNewAndroidClient,
                       MoneyType.NONE);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Callback for the install dialog's button. The text argument is ignored, and the URL
        /// saved by InstallNewClient is opened.
        /// </summary>
        void _InstallNewAndroidClient(string text)
        {
            if (!string.IsNullOrEmpty(mNewAndroidClientURL))
            {
                Application.OpenURL(mNewAndroidClientURL);
            }
        }

        /// <summary>
        /// Picks a download URL from the server type and the two fetched versions. An empty result
        /// means no install. A version counts as new whenever it differs from clientVersion, lower
        /// or higher. Example: on QA with clientVersion 1.2 and a DEV version of 1.3, the URL is
        /// resUpdateServer + "build/WaveRaiders_Android_1.3.apk".
        /// </summary>
        string GetNewAndroidClientURL()
        {
            string URL = string.Empty;
            if (Application.platform == RuntimePlatform.Android)
            {
                // The AWS server type always points to the web store page when the AWS version
                // differs.
                if (FireSysConf.serverType == CONNECTTYPE.CONNECTTYPE_AWSSERVER)
                {
                    if (HasNewAndroidClientOnAWS())
                    {
                        URL = FireSysConf.WEB_GOOGLE_URL;
                    }
                }
                else if (FireSysConf.serverType != CONNECTTYPE.CONNECTTYPE_STABLESERVER)
                {
                    if (HasNewAndroidClientOnDEV())
                    {
                        URL = FireSysConf.resUpdateServer + "build/WaveRaiders_Android_" + FireSysConf.androidClientVersionDEV + ".apk";
                    }
                }
                else
                {
                    if (sLoginGoogle == STATE.SUCCESS)
                    {
                        if (HasNewAndroidClientOnAWS())
                        {
                            URL = FireSysConf.MARKET_GOOGLE_URL;
                        }
                    }
                    else if (sAccessDEVServer == STATE.FAILED)
                    {
                        if (HasNewAndroidClientOnAWS())
                        {
                            URL = FireSysConf.WEB_GOOGLE_URL;
                        }
                    }
                    else
                    {
                        if (HasNewAndroidClientOnDEV())
                        {
                            URL = FireSysConf.resUpdateServer + "build/WaveRaiders_Android_" + FireSysConf.androidClientVersionDEV + ".apk";
                        }
                    }
                }
            }

            return URL;
        }

        /// <summary>
        /// Either this handler or OnLoadAndroidClientVersionFromAWS finishes the AWS path,
        /// whichever runs second. If the AWS version has not arrived yet, this returns early, and
        /// the loader continues once it sees sLoginGoogle as SUCCESS.
        /// </summary>
        public void OnLoginGoogleSuccessfully()
        {
            sLoginGoogle = STATE.SUCCESS;

            if (mUpdateDescLabel != null)
            {
                mUpdateDescLabel.gameObject.SetActive(true);
                mUpdateDescLabel.text = string.Empty;
            }

            if (string.IsNullOrEmpty(FireSysConf.androidClientVersionAWS))
                return;

            // A matching version, or a full client, connects straight to AWS. Otherwise the
            // install prompt is offered.
            if (FireSysConf.androidClientVersionAWS == FireSysConf.clientVersion
                || FireSysConf.fullClient)
            {
                OnConnectAwsServer();
            }
            else
            {
                InstallNewClient();
            }
        }

        /// <summary>
        /// Shows a dialog whose button quits the application, and returns false, once either the
        /// Google login or the DEV server check has succeeded. Otherwise it returns true and shows
        /// nothing.
        /// </summary>
        public bool OnConnectTimeOut()
        {
            bool opUpdatingServerData = true;
            if (sLoginGoogle == STATE.SUCCESS || sAccessDEVServer == STATE.SUCCESS)
            {
                string label_text = StringManager.Sington().GetUIString("lose_connection_content");
                string title_text = StringManager.Sington().GetUIString("lose_connection_dialog_title");
                string coupon_ok_text = StringManager.Sington().GetUIString("lose_connection_ok_label");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title_text, label_text, coupon_ok_text, (str) =>
                {
                    Application.Quit();
                }, MoneyType.NONE);

                opUpdatingServerData = false;
            }

            return opUpdatingServerData;
        }

        /// <summary>
        /// The login node reappears only when the DEV server was reached. The exit-account item is
        /// shown only when the DEV check has also failed. If the DEV check is still PROCESSING,
        /// OnLoadAndroidClientVersionFromDEV applies the same rules when it finishes.
        /// </summary>
        public void OnLoginGoogleFailed()
        {
            sLoginGoogle = STATE.FAILED;

            ShowLoginUINode(sLoginGoogle == STATE.FAILED && sAccessDEVServer == STATE.SUCCESS);
            if (sAccessDEVServer == STATE.FAILED)
            {
                ShowItem("ExitGoogleAccount", true);
            }

            if (mUpdateDescLabel != null
                && sAccessDEVServer != STATE.NONE)
            {
                mUpdateDescLabel.gameObject.SetActive(true);
                mUpdateDescLabel.text = string.Empty;
            }
        }

        /// <summary>
        /// True when an AWS version was fetched and differs from the running client's version
        /// string.
        /// </summary>
        bool HasNewAndroidClientOnAWS()
        {
            return !string.IsNullOrEmpty(FireSysConf.androidClientVersionAWS)
                && FireSysConf.androidClientVersionAWS != FireSysConf.clientVersion;
        }

        /// <summary>
        /// Same rule as the AWS check, but for the version fetched from the DEV update server.
        /// </summary>
        bool HasNewAndroidClientOnDEV()
        {
            return !string.IsNullOrEmpty(FireSysConf.androidClientVersionDEV)
                && FireSysConf.androidClientVersionDEV != FireSysConf.clientVersion;
        }

        /// <summary>
        /// Stores the VERSION value read from the AWS version file. An empty value is only logged,
        /// and the method stops. When Google login has already succeeded, it continues the same
        /// connect-or-install choice as OnLoginGoogleSuccessfully.
        /// </summary>
        void OnLoadAndroidClientVersionFromAWS(byte[] data)
        {
            FireSysConf.androidClientVersionAWS = FireVersionFile.GetValue(data, "VERSION");
            if (string.IsNullOrEmpty(FireSysConf.androidClientVersionAWS))
            {
                Log.WriteToFile("Could not update resources from AWS");
                return;
            }

            if (FireSysConf.androidClientVersionAWS != FireSysConf.clientVersion)
            {
                string str = "AWS Android client version: " + FireSysConf.androidClientVersionAWS;

                Log.WriteToFile(str);
            }

            if (sLoginGoogle == STATE.SUCCESS)
            {
                if (FireSysConf.androidClientVersionAWS == FireSysConf.clientVersion
                    || FireSysConf.fullClient)
                {
                    OnConnectAwsServer();
                }
                else
                {
                    InstallNewClient();
                }
            }
        }

        /// <summary>
        /// DEV reachability depends only on whether any bytes arrived. A reply without a VERSION
        /// entry still counts as SUCCESS, and only the version stays empty.
        /// </summary>
        void OnLoadAndroidClientVersionFromDEV(byte[] data)
        {
            sAccessDEVServer = (data != null && data.Length > 0) ? STATE.SUCCESS : STATE.FAILED;

            FireSysConf.androidClientVersionDEV = FireVersionFile.GetValue(data, "VERSION");
            if (string.IsNullOrEmpty(FireSysConf.androidClientVersionDEV))
            {
                Log.WriteToFile("Could not update resources from DEV");
            }
            else if (FireSysConf.androidClientVersionDEV != FireSysConf.clientVersion)
            {
                string str = "DEV Android client version:" + FireSysConf.androidClientVersionDEV;

                Log.WriteToFile(str);
            }

            // The login node is shown only when Google login failed and the DEV server answered.
            // This repeats the rule in OnLoginGoogleFailed for the case where this callback
            // finishes second.
            ShowLoginUINode(sLoginGoogle == STATE.FAILED && sAccessDEVServer == STATE.SUCCESS);

            if (sLoginGoogle == STATE.FAILED && sAccessDEVServer == STATE.FAILED)
            {
                ShowItem("ExitGoogleAccount", true);
            }

            if (mUpdateDescLabel != null && sLoginGoogle == STATE.FAILED)
            {
                mUpdateDescLabel.gameObject.SetActive(true);
                mUpdateDescLabel.text = string.Empty;
            }
        }

        /// <summary>
        /// Showing the login node also hides the exit-account item, so the two never appear
        /// together through this method.
        /// </summary>
        void ShowLoginUINode(bool show)
        {
            if (loginUINode != null)
            {
                loginUINode.SetActive(show);
            }

            if (show)
            {
                ShowItem("ExitGoogleAccount", false);
            }
        }

        /// <summary>
        /// Rebuilds the node and label references on every open. The node fields are nulled first,
        /// so any node missing from this frame stays null and every later use skips it.
        /// </summary>
        void InitView()
        {
            logInScript = mFrame.GameObject.GetComponent<UILoginViewManager>();
            loginUINode = null;
            updateUINode = null;

            Transform tn = UIManager.FindNode(Frame.GameObject.transform, "LoginNode");
            if (tn != null)
            {
                loginUINode = tn.gameObject;
            }

            tn = UIManager.FindNode(Frame.GameObject.transform, "UpdateNode");
            if (tn != null)
            {
                updateUINode = tn.gameObject;
            }

            // When the background texture has no BoxCollider, a trigger collider of a fixed size
            // is added. This lets the background take the clicks that OnBackGroundClick handles.
            tn = UIManager.FindNode(Frame.GameObject.transform, "Texture");
            if (tn != null)
            {
                BoxCollider cil = tn.gameObject.GetComponent<BoxCollider>();
                if(cil == null)
				{
					BoxCollider bcl = tn.gameObject.AddComponent<BoxCollider>();
                	if(bcl != null)
					{
						bcl.size = new Vector3(1391f,660f,0f);
						bcl.isTrigger = true;
					}
				}
            }

            tn = UIManager.FindNode(Frame.GameObject.transform, "UpdateErrorLabel");
            mUpdateErrorLabel = tn != null ? tn.gameObject.GetComponent<UILabel>() : null;
            if (mUpdateErrorLabel != null)
            {
                mUpdateErrorLabel.text = mErrorMessage;
            }

            tn = UIManager.FindNode(Frame.GameObject.transform, "slider");
            if (tn != null)
            {
                mUpdateSlider = tn.gameObject.GetComponent<UISlider>();
            }
            tn = UIManager.FindNode(Frame.GameObject.transform, "slider_info_label");
            if (tn != null)
            {
                mUpdateLabe = tn.gameObject.GetComponent<UILabel>();
                // Only the x position of the progress label changes here. The progress callbacks
                // later move it to other x offsets, keeping y and z.
                mUpdateLabe.gameObject.transform.localPosition = new Vector3(-160, mUpdateLabe.gameObject.transform.localPosition.y, mUpdateLabe.gameObject.transform.localPosition.z);
            }
            tn = UIManager.FindNode(Frame.GameObject.transform, "update_desc_label");
            if (tn != null)
            {
                mUpdateDescLabel = tn.gameObject.GetComponent<UILabel>();
            }

            if (mUpdateSlider != null) mUpdateSlider.value = 0;
            if (mUpdateLabe != null) mUpdateLabe.text = string.Empty;
            if (mUpdateDescLabel != null) mUpdateDescLabel.text = StringManager.Sington().GetUIString(("login_update_template_desc"));

            // The screen starts with the login node shown and both the update node and the
            // description label hidden. Android checks and sync callbacks change this later.
            ShowLoginUINode(true);
            if (updateUINode != null) { updateUINode.SetActive(false); }
            if (mUpdateDescLabel != null) { mUpdateDescLabel.gameObject.SetActive(false); }
            InitLoginView();
        }

        /// <summary>
        /// Creates the buttons and labels and registers their click handlers. It also hides the
        /// debug toggles, caches the role info bar and loads settings, then starts the login music.
        /// When the debug auto login flag is set, the debug account is saved as the last login and
        /// a connect attempt is scheduled after two seconds.
        /// </summary>
        void InitLoginView()
        {
            UIGameMainHandler.mEnterSubMenuState = string.Empty;

            mLoadButton = mFrame.MakeButton("stable_server_button");
            if (mLoadButton != null)
            {
                mLoadButton.RegClickHandler(OnConnectStableServer);
                mLoadButton.SetVisible(false);
            }

            mConnectQAButton = mFrame.MakeButton("qa_server_button");
            if (mConnectQAButton != null)
            {
                mConnectQAButton.RegClickHandler(OnConnectQAServer);
                mConnectQAButton.SetVisible(false);
            }

            mConnectAwsButton = mFrame.MakeButton("load_aws_button");
            if (mConnectAwsButton != null)
            {
                mConnectAwsButton.RegClickHandler(OnConnectAwsServer);
            }

            mConnectDevSvrButton = mFrame.MakeButton("develop_server_button");
            if (mConnectDevSvrButton != null)
            {
                mConnectDevSvrButton.RegClickHandler(OnConnectDevelopServer);
                mConnectDevSvrButton.SetVisible(false);
            }

            mSyncButton = mFrame.MakeButton("game_load_sync_button");
            if (mSyncButton != null)
            {
                mSyncButton.RegClickHandler(OnSyncLoadGame);
            }

            FireLabel lbl = mFrame.MakeLabel("game_cur_version_label");
            if (lbl != null)
            {
                string versionTitle = StringManager.Sington().GetUIString("login_ver_title");
                lbl.Text = versionTitle + FireSysConf.clientVersion;
            }

            mImagBackgroundButton = mFrame.MakeImageButton("Texture");
            if (mImagBackgroundButton != null)
            {
                mImagBackgroundButton.RegClickHandler(OnBackGroundClick);
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                FireImageButton imageBtn = mFrame.MakeImageButton("RetryGoogleAccount");
                if (imageBtn != null)
                {
                    imageBtn.RegClickHandler(LoginGoogleAccount);
                }
            }

            FireImageButton imageBtn2 = mFrame.MakeImageButton("ExitGame");
            if (imageBtn2 != null)
            {
                imageBtn2.RegClickHandler(OnExitGame);
            }

            logInScript = mFrame.GameObject.GetComponent<UILoginViewManager>();
            // Both toggles are hidden at first. OnSyncLoadGame shows or hides them together with
            // the advanced buttons.
            if (logInScript.tutorialToggle != null)
            {
                logInScript.tutorialToggle.gameObject.SetActive(false);
            }

            if (logInScript.testToggle != null)
            {
                logInScript.testToggle.gameObject.SetActive(false);
            }

            OnDebugActivate();

            Transform tn = UIManager.FindNode(Frame.GameObject.transform, "right_role_info_bar");
            if (tn != null)
            {
                listNode = tn.gameObject;
            }

            RoleModel.Sington().GetSettingParas();
            AudioManager.Sington().PlayMusicByType(AudioManager.AUDIO_TYPE.LOGIN_MUSIC);


            if (DebugMgr.Sington().autoLogin)
            {
                PlayerPrefs.SetString(UILoginViewManager.lastLoginkey, DebugMgr.Sington().account);
                mTimer.Start(2.0f, DebugAutoConnect);
            }
        }

        /// <summary>
        /// Polls every two seconds until no loading process runs. It then forces the stable server
        /// type and logs in with the fixed uid, skipping template sync and version checks.
        /// </summary>
        void AutoConnectServer()
        {
            if (LoadingProcessManager.Sington().IsLoading())
            {
                mTimer.Start(2.0f, AutoConnectServer);
                return;
            }

            mTimer.Stop();
            FireSysConf.serverType = CONNECTTYPE.CONNECTTYPE_STABLESERVER;
            LoginByUid("demo1");
        }

        /// <summary>
        /// The debug flags are used up before the loading check. A retry caused by a running load
        /// therefore sees autoLogin and inTutorial already false.
        /// </summary>
        void DebugAutoConnect()
        {
            mTimer.Stop();
            DebugMgr.Sington().autoLogin = false;
            GuideMgr.Sington().IsGuiding = DebugMgr.Sington().inTutorial;
            DebugMgr.Sington().inTutorial = false;
            if (LoadingProcessManager.Sington().IsLoading())
            {
                mTimer.Start(2.0f, DebugAutoConnect);
                return;
            }
            if (GetPlayerAccount())
            {
                ConnectServer();
            }
        }

        void OnDebugActivate()
        {
        }

        /// <summary>
        /// Reads and trims the typed user ID. The local variable hides the field of the same name,
        /// and the assignment inside the if relies on UnityEngine.Object's bool conversion, which
        /// is false when the component is missing. An empty ID is accepted only for a Google
        /// account login; otherwise a dialog opens and false is returned. On success the trimmed ID
        /// goes to RoleModel.
        /// </summary>
        bool GetPlayerAccount()
        {
            string sRole = string.Empty;
            UILoginViewManager logInScript = null;
            if (logInScript = Frame.GameObject.GetComponent<UILoginViewManager>())
            {
                sRole = logInScript.UserID;
                if (sRole != null)
                {
                    sRole = sRole.Trim();
                }
            }

            if (sRole == string.Empty && !GameCenterManager.IsLoginByGoogleAccount())
            {

                string sTitle = StringManager.Sington().GetUIString("login_dialog_title");
                string sMsg = StringManager.Sington().GetUIString("login_dialog_msg01");
                string sBtn = StringManager.Sington().GetUIString("login_dialog_button_title");

                UICommonHandler.OpenConfirmDialog(sMsg, sTitle, sBtn);
                return false;
            }

            RoleModel.Sington().UserID = sRole.Trim();
            return true;
        }

        /// <summary>
        /// Template sync progress. A first call with current 0 and a nonzero total swaps the login
        /// node for the update node. A total of 0 brings the login node back. The percent value
        /// goes to the slider unchanged and is shown truncated: 0.457 sets the slider to 0.457 and
        /// the text to "... 45%".
        /// </summary>
        void GetSyncTemplateFileNumberCallBack(int current, int all, float percent)
        {
            if (current == 0 && all > 0 && updateUINode != null)
            {
                updateUINode.SetActive(true);

                ShowLoginUINode(false);

                if (mUpdateDescLabel != null)
                {
                    mUpdateDescLabel.gameObject.SetActive(false);
                }
            }

            if (all == 0)
            {
                ShowLoginUINode(true);
                if (mUpdateDescLabel != null)
                {
                    mUpdateDescLabel.gameObject.SetActive(false);
                }
            }

            if (mUpdateLabe != null)
            {
                string display = StringManager.Sington().GetUIString("PROGRESS_PERCENT_TEMPLATE");
                mUpdateSlider.value = percent;
                percent = percent * 100;
                int text = (int)percent;
                Vector3 pos = mUpdateLabe.gameObject.transform.localPosition;
                mUpdateLabe.gameObject.transform.localPosition = new Vector3(-190, pos.y, pos.z);
                mUpdateLabe.text = display + " " + string.Format("{0}%", text.ToString());
            }
        }

        /// <summary>
        /// Messages only accumulate, one per line. The error label shows the whole list, not just
        /// the latest message.
        /// </summary>
        public void AddError(string msg)
        {
            mErrorMessage = mErrorMessage + msg + "\n";
            if (mUpdateErrorLabel != null)
            {
                mUpdateErrorLabel.text = mErrorMessage;
            }
        }

        /// <summary>
        /// Records the failing download tag so that a later background click can retry it. The
        /// description label then asks the player to click to continue.
        /// </summary>
        void NetWorkProduceErrorCallBack(NETWORKERRORDOENTYPE errorTag)
        {
            if (mFileSyncUpData != null)
            {
                mFileSyncUpData.enErrorTag_ = errorTag;
            }
            mUpdateDescLabel.text = StringManager.Sington().GetUIString("CLICK_ANYOTHER_CONTINUE");

            return;
        }

        /// <summary>
        /// Ends the resource sync: it hides and resets the progress UI and marks loading over,
        /// which disables background retries. It connects only if no login request has been sent
        /// yet.
        /// </summary>
        void SyncFileFinishCallBack()
        {
            if (updateUINode != null)
            {
                updateUINode.SetActive(false);
            }

            if (mUpdateSlider != null)
            {
                mUpdateSlider.value = 0;
            }
            if (mUpdateLabe != null)
            {
                mUpdateLabe.text = string.Empty;
            }

            if (mFileSyncUpData != null)
            {
                mFileSyncUpData.bLoadOver = true;
            }

            if (!mGetServerInfo)
            {
                if (GetPlayerAccount())
                {
                    ConnectServer();
                }
            }
        }

        /// <summary>
        /// Resource download progress, using the same percent formatting as the template callback
        /// but a different text key and label x offset. It also clears the description label while
        /// the download runs.
        /// </summary>
        void SyncFileCurrentCallBack(int currenIndex, int totalNum, float percent)
        {

            if (updateUINode != null)
            {
                updateUINode.SetActive(true);
            }
            if (mUpdateLabe != null && mUpdateSlider != null)
            {
                string display = StringManager.Sington().GetUIString("PROGRESS_PERCENT_RESOURCE");
                mUpdateSlider.value = percent;
                percent = percent * 100;
                int text = (int)percent;
                Vector3 pos = mUpdateLabe.gameObject.transform.localPosition;
                mUpdateLabe.gameObject.transform.localPosition = new Vector3(-222, pos.y, pos.z);
                mUpdateLabe.text = display + " " + string.Format("{0}%", text.ToString());
            }

            if (mUpdateDescLabel != null)
            {
                mUpdateDescLabel.text = string.Empty;
            }
        }

        /// <summary>
        /// Runs once templates have synced. An error message stops the flow and adds it to the
        /// error list. A failed protocol buffer data test stops it without a message. On Windows
        /// players, the editor or a full client, the resource sync is skipped and the connection
        /// starts at once; elsewhere a FileSyncMgr download starts and ends in
        /// SyncFileFinishCallBack.
        /// </summary>
        void SyncTemplateFinishCallBack(string error_msg)
        {
            if (!string.IsNullOrEmpty(error_msg))
            {
                AddError(error_msg);
                return;
            }

            if (LoadTemplateMgr.Instance().TestProtocolBufferData() == false)
            {
                return;
            }

            TemplateInfoModel.Sington().Init();
            RoleModel.Sington().InitSpecialItemCosts();

            if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || FireSysConf.fullClient)
            {
                if (GetPlayerAccount())
                {
                    ConnectServer();
                }
            }
            else
            {
                // The flag is set before the sync starts, so background clicks can retry errors
                // from its first request onward.
                bLoadStart = true;
                SetText(StringManager.Sington().GetString("UI_DOWNLOADING_RESOURCE_LIST_NAME"));
                FileSyncMgr fSyncMgr = FileSyncMgr.getFileSync();
                if (fSyncMgr != null)
                {
                    mFileSyncUpData = new UpDataInfo();
                    mFileSyncUpData.fileSync_ = fSyncMgr;
                    mFileSyncUpData.ResetErrorTag();
                    fSyncMgr.Init(NetWorkProduceErrorCallBack, SyncFileCurrentCallBack, SyncFileFinishCallBack);
                }
            }
        }

        /// <summary>
        /// Hides the login and update nodes and shows only the description label while templates
        /// sync.
        /// </summary>
        void DisplayUpdateTemplateUI()
        {
            ShowLoginUINode(false);
            if (updateUINode != null) { updateUINode.SetActive(false); }
            if (mUpdateDescLabel != null) { mUpdateDescLabel.gameObject.SetActive(true); }
        }

        void OnConnectQAServer()
        {
            OnConnectServer(CONNECTTYPE.CONNECTYPE_QASERVER);
        }

        void OnConnectStableServer()
        {
            OnConnectServer(CONNECTTYPE.CONNECTTYPE_STABLESERVER);
        }

        public void OnConnectAwsServer()
        {
            OnConnectServer(CONNECTTYPE.CONNECTTYPE_AWSSERVER);
        }

        void OnConnectDevelopServer()
        {
            OnConnectServer(CONNECTTYPE.CONNECTYPE_DEVELOPSERVER);
        }

        /// <summary>
        /// The server type is stored first because GetNewAndroidClientURL and ConnectServer both
        /// read it. AWS takes its resources from the AWS update server; every other type uses
        /// resUpdateServer. The version check comes before the account check, and template sync
        /// starts only when both pass.
        /// </summary>
        void OnConnectServer(CONNECTTYPE type)
        {
            FireSysConf.serverType = type;
            string updateServer = (FireSysConf.serverType == CONNECTTYPE.CONNECTTYPE_AWSSERVER) ? FireSysConf.awsResUpdateServer : FireSysConf.resUpdateServer;
            if (InstallNewClient())
                return;
            if (!GetPlayerAccount())
                return;

            DisplayUpdateTemplateUI();

            TemplateFileSyncMgr.Sington().Init(GetSyncTemplateFileNumberCallBack, SyncTemplateFinishCallBack, updateServer);
        }

        /// <summary>
        /// Writes directly into the progress label. The next progress callback overwrites it.
        /// </summary>
        public void SetText(string text)
        {
            if (mUpdateLabe != null)
            {
                mUpdateLabe.text = text;
            }
        }

        /// <summary>
        /// Retries the failed download only while a resource sync is running, not over, and holding
        /// an error tag. The tag is then reset, so further clicks do nothing until a new error is
        /// recorded.
        /// </summary>
        void OnBackGroundClick()
        {
            if (bLoadStart && mFileSyncUpData != null && !mFileSyncUpData.bLoadOver)
            {
                if (mFileSyncUpData.enErrorTag_ != NETWORKERRORDOENTYPE.NETWORKTAG_NONE)
                {
                    mFileSyncUpData.fileSync_.TryDownResBackbyResTagCall(mFileSyncUpData.enErrorTag_);
                    mFileSyncUpData.ResetErrorTag();
                }
            }
        }

        /// <summary>
        /// Restarts the Google login. Setting PROCESSING here lets the retry button run it again
        /// after FAILED; the result arrives through OnLoginGoogleSuccessfully or
        /// OnLoginGoogleFailed.
        /// </summary>
        void LoginGoogleAccount()
        {
            sLoginGoogle = STATE.PROCESSING;
            ShowItem("ExitGoogleAccount", false);
            GameCenterManager.Sington().LoadUser();

            if (mUpdateDescLabel != null)
            {
                mUpdateDescLabel.gameObject.SetActive(true);
                mUpdateDescLabel.text = StringManager.Sington().GetUIString("LOGIN_GOOGLE_ACCOUNT");
            }
        }

        void OnExitGame()
        {
            Application.Quit();
        }

        /// <summary>
        /// Takes the uid as given, with no trim. An exactly empty uid opens the same dialog as
        /// GetPlayerAccount and stops.
        /// </summary>
        void LoginByUid(string uid)
        {
            if (uid == string.Empty)
            {
                string sTitle = StringManager.Sington().GetUIString("login_dialog_title");
                string sMsg = StringManager.Sington().GetUIString("login_dialog_msg01");
                string sBtn = StringManager.Sington().GetUIString("login_dialog_button_title");

                UICommonHandler.OpenConfirmDialog(sMsg, sTitle, sBtn);
                return;
            }

            RoleModel.Sington().UserID = uid;
            ConnectServer();
        }


        /// <summary>
        /// Saves the typed user ID and the tutorial and test toggles to PlayerPrefs as 1 or 0, and
        /// copies the toggles into GuideMgr and RoleModel. It then maps the server type to an
        /// address. The develop and QA types reuse serverPort with their own IPs; an unknown type
        /// only logs an error and keeps the previous address. SendLogin is passed as the callback
        /// for the connection.
        /// </summary>
        void ConnectServer()
        {
            RoleModel.Sington().FirstLoadGameState = true;

            PlayerPrefs.SetString(UILoginViewManager.lastLoginkey, logInScript.mEnterUserIDInput.value);

            int tutorialMark = logInScript.tutorialToggle.value == true ? 1 : 0;
            GuideMgr.Sington().IsGuiding = logInScript.tutorialToggle.value;
            PlayerPrefs.SetInt(UILoginViewManager.tutorialMarkKey, tutorialMark);

            int testMark = logInScript.testToggle.value == true ? 1 : 0;
            RoleModel.Sington().fleetTurnBackEnable = logInScript.testToggle.value;
            PlayerPrefs.SetInt(UILoginViewManager.testMarkKey, testMark);

            if (FireSysConf.serverType == CONNECTTYPE.CONNECTTYPE_STABLESERVER)
            {
                FireSysConf.realServerIP = FireSysConf.serverIP;
                FireSysConf.realServerPort = FireSysConf.serverPort;
            }
            else if (FireSysConf.serverType == CONNECTTYPE.CONNECTTYPE_AWSSERVER)
            {
                FireSysConf.realServerIP = FireSysConf.awsServerIp;
                FireSysConf.realServerPort = FireSysConf.awsServerPort;
            }
            else if (FireSysConf.serverType == CONNECTTYPE.CONNECTYPE_DEVELOPSERVER)
            {
                FireSysConf.realServerIP = FireSysConf.devServerIp;
                FireSysConf.realServerPort = FireSysConf.serverPort;
            }
            else if (FireSysConf.serverType == CONNECTTYPE.CONNECTYPE_QASERVER)
            {
                FireSysConf.realServerIP = FireSysConf.qaServerIp;
                FireSysConf.realServerPort = FireSysConf.serverPort;
            }
            else
            {
                Debug.LogError("Can not find ServerType");
            }

            Log.WriteToFile("ConnectServer: IP:" + FireSysConf.realServerIP + "realServerPort:" + FireSysConf.realServerPort 
                + " FireSysConf.sandBoxPort:" + FireSysConf.sandBoxPort);

            RPCMgr.Sington().ConnectServer(FireSysConf.realServerIP, FireSysConf.realServerPort, FireSysConf.sandBoxPort, SendLogin);
        }

        /// <summary>
        /// One click shows and the next hides the stable, QA and develop buttons, the role info bar
        /// and both debug toggles, together.
        /// </summary>
        void OnSyncLoadGame()
        {
            displayAdvanced = !displayAdvanced;
            if (mLoadButton != null) mLoadButton.SetVisible(displayAdvanced);
            if (mConnectQAButton != null) mConnectQAButton.SetVisible(displayAdvanced);
            if (mConnectDevSvrButton != null) mConnectDevSvrButton.SetVisible(displayAdvanced);
            if (listNode != null) listNode.SetActive(displayAdvanced);
            if (logInScript.tutorialToggle != null)
            {
                logInScript.tutorialToggle.gameObject.SetActive(displayAdvanced);
            }

            if (logInScript.testToggle != null)
            {
                logInScript.testToggle.gameObject.SetActive(displayAdvanced);
            }
        }

        /// <summary>
        /// Opens the event gate before sending the login, so that the LOGIN_RESPONSE passes
        /// UIHandleEvent.
        /// </summary>
        void SendLogin()
        {
            mGetServerInfo = true;
            mCanUpdateSeverData = true;
            LoginHelper.Sington().Login();
        }

        /// <summary>
        /// Both outcomes end the same way: the UGC scene loads when GuideMgr allows the main UI,
        /// and otherwise only this view is hidden.
        /// </summary>
        void OnGameCetnerLoadCallback(bool success)
        {
            if (success)
            {
                if (GuideMgr.Sington().CanShowUIMain())
                {
                    LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
                }
                else
                {
                    UIManager.Instance.HideView(mGuiName);
                }
            }
            else
            {
                if (GuideMgr.Sington().CanShowUIMain())
                {
                    LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
                }
                else
                {
                    UIManager.Instance.HideView(mGuiName);
                }
            }
        }

        /// <summary>
        /// Each handled event closes the gate, and every success branch reopens it before sending
        /// the next request, so one step runs at a time and a repeated event is ignored. A nonzero
        /// status on the login or game-login step leaves the gate closed with no dialog. Later
        /// steps record their name and open a timed-out dialog, and OnDialogCallBack reopens the
        /// gate and resends that step.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            if (!mCanUpdateSeverData)
                return;

            base.UIHandleEvent(ev, le);
            mCanUpdateSeverData = false;
            if (ev == EventDef.LOGIN_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    tagCurrtOpenMainIndex = 0;
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGameLogin();
                    LoginHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_PROTOVERSION);
                }
            }
            else if (ev == EventDef.LOGIN_GAME_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    tagCurrtOpenMainIndex = 0;
                    mCanUpdateSeverData = true;
                    Game.Sington().attacked_start_time = 0;
                    CSSystemMsgHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_CLIENT_CONFIG);
                    CSSystemMsgHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_PROTOVERSION);
                    CSSystemMsgHelper.Sington().SendMsg(COMMAND.CMD_C2G_CREATE_ROLE_TIMESTAMP);
   
                    // IntParam1 selects the path: 1 is an existing role and loads role info, and 2
                    // plays the guide video and creates a new role when it ends. 3 also loads role
                    // info, but first stores the time from IntParam2.
                    if (le.IntParam1 == 1)
                    {
                        SendMsgMgr.Sington().SendGetRoleInfo();
                    }
                    else if (le.IntParam1 == 2)
                    {
                        PlayGuideVideo();
                        ShowLoginUINode(false);
                    }
                    else if (le.IntParam1 == 3)
                    {
                        // The integer is cast to uint, and a zero becomes UInt32.MaxValue
                        // (4294967295), so a stored value of 0 only remains when IntParam1 is not
                        // 3.
                        Game.Sington().attacked_start_time = (uint)le.IntParam2;
                        if (Game.Sington().attacked_start_time == 0)
                        {
                            Game.Sington().attacked_start_time = UInt32.MaxValue;
                        }
                        
                        SendMsgMgr.Sington().SendGetRoleInfo();
                    }
                }
            }
            else if (ev == EventDef.GET_ROLE_INFO
                && tagCurrtOpenMainIndex <= 0)
            {
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
					SendMsgMgr.Sington().GetPlayerDebugConfig();
                    SendMsgMgr.Sington().SendGetShipInfo();
                }
            }
            else if (ev == EventDef.GET_SHIP_INFO_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
                else
                {
                    mTagCurrNetLinkState = "GET_SHIP_INFO_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.GET_FRIEND_INFO_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetBattleArray();
                    CSWispMsgHelper.Sington().RequestWispInfo();
                }
                else
                {
                    mTagCurrNetLinkState = "GET_FRIEND_INFO_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.GET_BATTLE_ARRAY_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetStageAreaInfo();
                }
                else 
                {
                    mTagCurrNetLinkState = "GET_BATTLE_ARRAY_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.STAGE_AREA_INFO_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetHelperShipReward();
                }
                else
                {
                    mTagCurrNetLinkState = "GET_STAGE_AREA_INFO_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.HELPER_SHIP_REWARD_RESPONSE)
            {
                // Last network step. The gate is reopened before GET_UNIVERSAL_RESPONSE is fired
                // locally, so the event passes the gate and is handled by the branch below.
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SystemInfoModel.Sington().RefreshUniversalInfo();


                    // store icon id
                    FireResMgr.Sington().questionMarkModelArtId = TemplateInfoModel.Sington().UniversalDataConfig.question_mark_art_id;
                    FireResMgr.Sington().publishVersionQuestionMarkArtId = TemplateInfoModel.Sington().UniversalDataConfig.publish_version_question_mark_art_id;
                    TipsMgr.Sington().InitData();
                    EventMgr.Sington().FireEvent(EventDef.GET_UNIVERSAL_RESPONSE, null);
                    
                }
                else
                {
                    mTagCurrNetLinkState = "GET_HELPER_SHIP_REWARD";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.GET_UNIVERSAL_RESPONSE)
            {
                // Both platform branches do the same thing: load the UGC scene when the main UI
                // may show, otherwise hide this view. This branch does not reopen the gate.
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    if (GuideMgr.Sington().CanShowUIMain())
                    {
                        LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
                    }
                    else
                    {
                        UIManager.Instance.HideView(mGuiName);
                    }
                }
                else
                {
                    if (GuideMgr.Sington().CanShowUIMain())
                    {
                        LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
                    }
                    else
                    {
                        UIManager.Instance.HideView(mGuiName);
                    }
                }

              
                
            }
            else if (ev == EventDef.CREATE_ROLE_RESPONSE)
            {
                // A created role joins the main chain at the ship info request and skips the role
                // info step. When no guide is running, guide id 0 is sent first.
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    if (!GuideMgr.Sington().IsGuiding)
                    {
                        SendMsgMgr.Sington().SendSingleGuideId(0, true);
                    }
                    SendMsgMgr.Sington().SendGetShipInfo();
                }
                else
                {
                    mTagCurrNetLinkState = "Create_Role_Response";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
        }

        /// <summary>
        /// Registered with GameCenterManager in BindListener. It enters the scene or hides the view
        /// by the same rule as the success callback.
        /// </summary>
        void GameCenterLocadFailCallback()
        {
            if (GuideMgr.Sington().CanShowUIMain())
            {
                LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
            }
            else
            {
                UIManager.Instance.HideView(mGuiName);
            }
        }

        void GameCenterLocadSuccessCallback()
        {
            if (GuideMgr.Sington().CanShowUIMain())
            {
                LoadingProcessManager.Sington().BeforeStartLoading(EnterUgcScene);
            }
            else
            {
                UIManager.Instance.HideView(mGuiName);
            }
        }

        /// <summary>
        /// Clears mGetServerInfo so a later open of this screen can connect again, then hides the
        /// login view and switches the game to the UGC state before loading the level.
        /// </summary>
        void EnterUgcScene()
        {
            mGetServerInfo = false;
            UIManager.Instance.HideView(FrameDefine.UILogin);
            Game.Sington().GameStatus = GameStatus.UGC;
            Game.Sington().LoadUGCLevel();
        }

        /// <summary>
        /// An empty string from the dialog does nothing and leaves the gate closed. Any other value
        /// logs the failed step and reopens the gate.
        /// </summary>
        void OnDialogCallBack(string str)
        {
            if (str != string.Empty)
            {
                UnityEngine.Debug.LogError("status from server msg is wrong, the status is: " + mTagCurrNetLinkState );
                mCanUpdateSeverData = true;
                // The names compared here must match the mTagCurrNetLinkState values set in
                // UIHandleEvent. A name with no branch here is logged and the gate reopens, but
                // nothing is resent.
                if (mTagCurrNetLinkState == "GET_SHIP_INFO_RESPONSE")
                {
                    SendMsgMgr.Sington().SendGetShipInfo();
                }
                else if (mTagCurrNetLinkState == "GET_FRIEND_INFO_RESPONSE")
                {
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
                else if (mTagCurrNetLinkState == "GET_BATTLE_ARRAY_RESPONSE")
                {
                    SendMsgMgr.Sington().SendGetBattleArray();
                }
                else if (mTagCurrNetLinkState == "GET_STAGE_AREA_INFO_RESPONSE")
                {
                    SendMsgMgr.Sington().SendGetStageAreaInfo();
                }
                else if (mTagCurrNetLinkState == "GET_HELPER_SHIP_REWARD")
                {
                    SendMsgMgr.Sington().SendGetHelperShipReward();
                }
                else if (mTagCurrNetLinkState == "Create_Role_Response")
                {
                    SendCreateRole();
                }
            }
        }
        void PlayGuideVideo()
        {
            // SendCreateRole runs when the guide video ends, once for each new role of the session.
            GuideMgr.Sington().GuideVideoEndedNotify -= SendCreateRole;
            GuideMgr.Sington().GuideVideoEndedNotify += SendCreateRole;
            GuideMgr.Sington().PlayVideo();
        }

        /// <summary>
        /// Reopens the gate so CREATE_ROLE_RESPONSE is handled. The name is "player" plus a number
        /// from 1 to 9999, since Unity's integer Random.Range excludes its upper bound; for example
        /// 42 gives "player42".
        /// </summary>
        void SendCreateRole()
        {
            mCanUpdateSeverData = true;
            int ran = UnityEngine.Random.Range(1, 10000);
            string name = "player" + ran.ToString();
            SendMsgMgr.Sington().SendCreateRole(name, (uint)FireSysConf.INITIAL_CLASS, 1);
        }

        /// <summary>
        /// Registers every event that UIHandleEvent handles, plus ARC_DIDLOGIN, which has no branch
        /// there. It also installs this instance's GameCenter callbacks; UnBindListener removes the
        /// same set and nulls the callbacks.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.LOGIN_RESPONSE);
            RegisterEvent(EventDef.LOGIN_GAME_RESPONSE);
            RegisterEvent(EventDef.GET_ROLE_INFO);
            RegisterEvent(EventDef.GET_SHIP_INFO_RESPONSE);
            RegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            RegisterEvent(EventDef.GET_BATTLE_ARRAY_RESPONSE);
            RegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            RegisterEvent(EventDef.GET_UNIVERSAL_RESPONSE);
            RegisterEvent(EventDef.CREATE_ROLE_RESPONSE);
            RegisterEvent(EventDef.ARC_DIDLOGIN);
            RegisterEvent(EventDef.HELPER_SHIP_REWARD_RESPONSE);

            GameCenterManager.Sington()._GameCenterLocadFailCallback = GameCenterLocadFailCallback;
            GameCenterManager.Sington()._GameCenterLocadSuccessCallback = GameCenterLocadSuccessCallback;
        

        }
        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.LOGIN_RESPONSE);
            UnRegisterEvent(EventDef.LOGIN_GAME_RESPONSE);
            UnRegisterEvent(EventDef.GET_ROLE_INFO);
            UnRegisterEvent(EventDef.GET_SHIP_INFO_RESPONSE);
            UnRegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            UnRegisterEvent(EventDef.GET_BATTLE_ARRAY_RESPONSE);
            UnRegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            UnRegisterEvent(EventDef.GET_UNIVERSAL_RESPONSE);
            UnRegisterEvent(EventDef.CREATE_ROLE_RESPONSE);
            UnRegisterEvent(EventDef.ARC_DIDLOGIN);
            UnRegisterEvent(EventDef.HELPER_SHIP_REWARD_RESPONSE);

            GameCenterManager.Sington()._GameCenterLocadFailCallback = null;
            GameCenterManager.Sington()._GameCenterLocadSuccessCallback = null;
        }
    }
}
