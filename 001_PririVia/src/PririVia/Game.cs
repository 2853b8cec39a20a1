/*
 * Game runs the client's lifetime as one lazily created instance: Start brings up the engine and
 * gameplay managers, Update ticks them each frame, OnGUI handles input focus, and Shutdown tears
 * them down. Scene changes flow from LoadUGCLevel, StartBattle or ResetGame into the LoadLevel
 * overloads, which release the current scene and push a loading item. OnLoadLevel then pops that
 * item and sets up the new scene according to GameStatus. The GameStatus setter saves config and
 * releases skills, traps or UGC buildings on transitions. A replay runs from Replay until a
 * delayed OnReplayFinish returns to UGC mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using FireEngine;
using FireGui;

namespace PririVia
{
	/// <summary>
	/// This is the class for game management
	/// </summary>
	class Game : EventHandler
	{
		public string googleEmail = String.Empty;
		public string googleUserID = string.Empty;
		public string googleAccessToken = string.Empty;
		public string deviceID = string.Empty;
		public string playerCreateTimeString = string.Empty;
		/// <summary>
		/// Reads the Android secure-settings ID through JNI on Android only; off Android
		/// (editor or Windows player) there is no UnityPlayer activity to query.
		/// </summary>
		public Game()
		{
			if (Application.platform != RuntimePlatform.Android)
			{
				return;
			}
			AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaObject contentResolver = currentActivity.Call<AndroidJavaObject>("getContentResolver");
			AndroidJavaClass secureSettings = new AndroidJavaClass("android.provider.Settings$Secure");
			string android_id = secureSettings.CallStatic<string>("getString",contentResolver,"android_id");
			// The ID is stored with a fixed prefix; on other platforms deviceID stays empty.
			deviceID = "Android_device_id_" + android_id;
		}
		private const float FAR_CLIP_MIN_DISTANCE = 5.0f;		
		public uint attacked_start_time = 0;
		private int 				serverTimeOffset = 0;		// Server time subtract client time roughly, seconds
															// Use Game.GetServerTime(), Game.SetServerTime(uint serverTime) to access set or get
		public float	createTime = 0;
		/// <summary>
		/// Starts at LOGIN so that Update can open the login view once the tables finish loading.
		/// </summary>
		private GameStatus mGameStatus = GameStatus.LOGIN;
		private GameObject mMainObj = null;
		private  FireCamera mCamera = new FireCamera();
		/// <summary>
		/// Set by OnLoadLevel and consumed by the next ClearGUIControl call from OnGUI, so focus is
		/// cleared once per loaded level.
		/// </summary>
		private bool mClearGUIControl = false;
		public AssetBundle mSceneAssetBundle;
		/// <summary>
		/// One-shot flag: Update opens the login view the first time status is LOGIN and the tables
		/// are loaded, then clears it.
		/// </summary>
		private bool mToShowLoginUI = true;
		/// <summary>
		/// Set only when a scene bundle from the map editor path was found; OnLoadLevel reads it to
		/// decide on static batching.
		/// </summary>
		private bool mMapGeneratedByMapEditor = false;
		/// <summary>
		/// Countdown in seconds until OnReplayFinish runs; zero means no replay end is pending.
		/// </summary>
		private float mReplayFinishSeconds = 0.0f;
		public ELANNotification notificationStaminaFull;
		public ELANNotification notificationGoldFull;
		private static Game mGame = null;
		/// <summary>
		/// Polled every frame by UpdateNetState to show or hide the loading frame.
		/// </summary>
		public bool OpenNetConnectingView = false;
		private static string SCENE_BUNDLE_SUFFIX = ".unity3d";

		/// <summary>
		/// Adds the stored offset to the client's current Unix time; e.g. an offset of 10 and a
		/// client time of 995 gives 1005.
		/// </summary>
		public uint GetServerTime()
		{
			double utc = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
			return (uint)(utc + serverTimeOffset);
		}

		public void SetServerTime(uint serverTime)
		{
			double utc = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
			// The offset is truncated to whole seconds: server 1000 against client 990.7 stores 9.
			serverTimeOffset = (int)((double)serverTime - utc);
		}
		
		/// <summary>
		/// Converts Unix seconds to DateTime ticks (10,000,000 per second) and keeps only the date,
		/// e.g. 86400 becomes 1970-01-02.
		/// </summary>
		public void SetPlayerCreateTime(uint serverTime)
		{
			createTime = (float)serverTime;
			DateTime dtStart = new DateTime(1970, 1, 1);
			long lTime = ((long)createTime*10000000);
			DateTime dateTime = new DateTime(dtStart.Ticks+lTime);
			playerCreateTimeString = String.Format("{0:yyyy-MM-dd}", dateTime);

		}

		
		public GameStatus GameStatus
		{
			get
			{
				return mGameStatus;
			}
			set
			{
				// Config is saved on a real change unless the old status is LOGIN or REPLAY or the
				// new one is LOGIN; e.g. UGC to BATTLE_BEGIN saves, LOGIN to UGC does not.
				if (mGameStatus != value &&
					mGameStatus != GameStatus.LOGIN &&
					mGameStatus != GameStatus.REPLAY &&
					value != GameStatus.LOGIN)
				{
					ClientConfig.Instance().Save();
				}

				// when the game status is changed then destroy global skill
				if (mGameStatus != value)
				{
					if ((value == GameStatus.LOGIN) || (value == GameStatus.UGC) || (value == GameStatus.REPLAY))
					{
						GlobalSkillHelperManager.Instance().Release();
					}
				}

				// The blocks below run on every assignment, even when the value is unchanged, so
				// setting REPLAY or UGC again repeats their releases.
				mGameStatus = value;

				// REPLAY hides the UGC building root and UGC shows it again; only UGC also
				// releases traps.
				if (mGameStatus == GameStatus.REPLAY)
				{
					if (UgcMgr.Sington().mUgcBuildingRoot != null)
					{
						UgcMgr.Sington().mUgcBuildingRoot.SetActive(false);
					}

					GlobalSkillHelperManager.Instance().Release();
				}
				else if (mGameStatus == GameStatus.UGC)
				{
					if (UgcMgr.Sington().mUgcBuildingRoot != null)
					{
						UgcMgr.Sington().mUgcBuildingRoot.SetActive(true);
					}

					GlobalSkillHelperManager.Instance().Release();
					TrapManager.Sington().Release();
				}

			}

		}

		public Main MainScript
		{
			get
			{
				// Looks the Main component up by name on every access; mMainObj must be assigned
				// first or this throws.
				return ((Main)(mMainObj.GetComponent("Main")));
			}
		}

		public GameObject MainObj
		{
			get
			{
				return mMainObj;
			}
			set
			{
				mMainObj = value;
			}
		}

		public bool GetClearGUIControl
		{
			get
			{
				return mClearGUIControl;
			}
		}

		public FireCamera Camera
		{
			get
			{
				return mCamera;
			}
		}

		public bool IsMapGeneratedByMapEditor()
		{
			return mMapGeneratedByMapEditor;
		}

		/// <summary>
		/// Creates the single instance on first call, which is when the constructor's Android ID
		/// lookup runs.
		/// </summary>
		public static Game Sington()
		{
			if (mGame == null)
			{
				mGame = new Game();
			}
			return mGame;
		}

		/// <summary>
		/// Must run before Update: it initializes the resource, version-file and gameplay managers
		/// that Update ticks, and binds the camera events last.
		/// </summary>
		public void Start()
		{
			CreateGooglePlayPlatform();
			LoadTemplateMgr.Instance().Init();
			LoadingProcessManager.CreateLoadingProcessManager();

			FireResMgr.Sington().Init();
			FireVersionFile.Sington().Init();
			BuglyMgr.BuglySetUp();
			
			FireLogger.Start();
			FireCommandMgr.Sington().Init();
			FireEffectMgr.Sington().Init();
			FireInputMgr.Sington().Init();
			KeyMapFactory.Build();
			SocketMgr.Sington().Init();
			TimerManager.Sington().Init();
			GuiMgr.Sington().Init();
			UIHandlerFactory.Register();
			RPCMgr.Sington().Init();
			MsgHandlerFactory.Build();
			InputLogicMgr.Sington().Init();
			ActorCtrlMgr.Sington().Init();
			BattleMgr.Sington().Init();
			UgcMgr.Sington().Init();
			FriendsMgr.Sington().Init();

			GuideMgr.Sington().Init();
			NotificationMgr.Sington().Init();
			StringManager.Sington().InitData();
			ArtGlobal.gameIsRunning = true;
			BindListener();
		}

		/// <summary>
		/// Unbinds events and unloads the scene bundle before destroying the camera and managers;
		/// mCamera is nulled, so a later Update would fail on it.
		/// </summary>
		public void Shutdown()
		{
			Log.WriteToFile("Game.Shutdown");
			UnBindListener();
			DestroySceneAssetBundle();
			if (mCamera != null)
			{
				mCamera.Destroy();
				mCamera = null;
			}
			FireCommandMgr.Sington().Destroy();
			FireVersionFile.Sington().Destroy();
			SocketMgr.Sington().Destroy();	
			FireEffectMgr.Sington().Destroy();
			FireResMgr.Sington().Destroy();
			FireLogger.Destroy();
			GuiMgr.Sington().Destroy();
			TimerManager.Sington().Destroy();
			RPCMgr.Sington().Destroy();
			FireTableMgr.Sington().Destory();
			ActorCtrlMgr.Sington().Destroy();
			BattleMgr.Sington().Destroy();
			UgcMgr.Sington().Destroy();
			// After UgcMgr, whose edit mode lets go of the input recognizers as it exits.
			FireInputMgr.Sington().Destroy();
			FriendsMgr.Sington().Destroy();
			StringManager.Sington().Destroy();
		}

		public void Update()
		{
			// Template and resource loading tick every frame; everything after the version-file
			// check waits until that file has loaded.
			LoadTemplateMgr.Instance().Update();
			FireResMgr.Sington().Update();
			if (FireVersionFile.Sington().LoadFinish == false)
			{
				return;
			}


			mCamera.Update();
			ReplayManager.Instance().Update();
			FireCommandMgr.Sington().Update();
			FireEffectMgr.Sington().Update();

			// Opens the login view only once, and only after the tables have loaded.
			if (mToShowLoginUI &&
			    (GameStatus == GameStatus.LOGIN) &&
			FireTableMgr.Sington().LoadFinish)
			{
				UIManager.Instance.OpenView(FrameDefine.UILogin, null);
				mToShowLoginUI = false;
			}

			TimerManager.Sington().Update();
			EventMgr.Sington().Update();
			RPCMgr.Sington().Update();
			MsgMgr.Sington().Update();
			InputLogicMgr.Sington().Update();
			BattleMgr.Sington().Update();
			ActorCtrlMgr.Sington().Update();
			GuideMgr.Sington().Update();
			UgcMgr.Sington().Update();
			DebugMgr.Sington().Update();
			UpdateNetState();
			// Replay end countdown armed by OnReplayFinishCallBack: 5 seconds at a frame time of
			// about 0.0167 s takes roughly 300 frames, then OnReplayFinish runs once and the timer
			// is reset to zero.
			if (mReplayFinishSeconds > 0.0f)
			{
				mReplayFinishSeconds -= Time.deltaTime;
				if (mReplayFinishSeconds < 0.001f)
				{
					mReplayFinishSeconds = 0.0f;
					OnReplayFinish();
				}
			}
			Log.Sington().Update();
			// The debug entrance is shown or hidden every frame from the debug-mode and
			// full-client flags.
			AUIManager.Sington().Show(FrameDefine.UIDebugEntrance, RoleModel.Sington().debugModeEnable || FireSysConf.fullClient);
			// While the no-tutorial debug switch is on, guiding is forced off each frame.
			if (AUIDebugCommand.noTutorial)
				GuideMgr.Sington().IsGuiding = false;
		}

		private void BindListener()
		{
			RegisterEvent(EventDef.MAIN_CAMERA_ACTIVE);
			RegisterEvent(EventDef.MAIN_CAMERA_INACTIVE);
		}

		private void UnBindListener()
		{
			UnRegisterEvent(EventDef.MAIN_CAMERA_ACTIVE);
			UnRegisterEvent(EventDef.MAIN_CAMERA_INACTIVE);
		}

		public override void HandleEvent(EventDef ev, LogicEvent le)
		{
			
		}

		/// <summary>
		/// Reapplies the connecting flag every frame, so other code only needs to toggle
		/// OpenNetConnectingView.
		/// </summary>
		private void UpdateNetState()
		{
			if (OpenNetConnectingView)
			{
				GuiMgr.Sington().OpenFrame(FrameDefine.UILoading);
			}
			else
			{
				GuiMgr.Sington().HideFrame(FrameDefine.UILoading);
			}

		}

		/// <summary>
		/// ClearGUIControl runs before DetectInputFocus, which then recomputes both focus flags
		/// from the current IMGUI state.
		/// </summary>
		public void OnGUI()
		{
			ActorCtrlMgr.Sington().OnGUI();
			ClearGUIControl();
			DetectInputFocus();
		}

		/// <summary>
		/// Called once a level has loaded: frees the previous bundle and unused assets, enters the
		/// camera into the scene, and sets up the scene by GameStatus.
		/// </summary>
		public void OnLoadLevel()
		{
			DestroySceneAssetBundle();
			FireResMgr.Sington().CheckAndReleaseUnusedBundle();
			Resources.UnloadUnusedAssets();
			GC.Collect();
			Camera.EnterScene();
			mClearGUIControl = true;

			// BATTLE_BEGIN is set by StartBattle before loading; any status other than
			// BATTLE_BEGIN or LOGIN ends up switched to UGC.
			if (GameStatus == GameStatus.BATTLE_BEGIN)
			{
				UgcMgr.Sington().Destroy();
				ActorCtrlMgr.Sington().InitFleetCtrl();
				BattleMgr.Sington().Reset();
			}
			else if (GameStatus == GameStatus.LOGIN)
			{
				ActorCtrlMgr.Sington().Init();
				UIManager.Instance.OpenView(FrameDefine.UILogin, null);
			}
			else
			{
				ActorCtrlMgr.Sington().Init();
				UgcMgr.Sington().InitMainScene();
				GameStatus = GameStatus.UGC;
			}

			// 如果地图是用地图编辑器创建的，开启静态合批
			if (mMapGeneratedByMapEditor)
			{
				TerrainTiles.Sington().StaticBatch();
			}
			// Pops the loading item that LoadLevel(string) pushed with the same value.
			LoadingProcessManager.Sington().PopItem(10);
			NotificationMgr.Sington().OpenView();
		}

		// 清除焦点GUI控件
		private void ClearGUIControl()
		{
			if (mClearGUIControl)
			{
				// Zero releases IMGUI keyboard and hot control, so no field keeps focus across the
				// level change.
				GUIUtility.keyboardControl = 0;
				GUIUtility.hotControl = 0;
				FireInputMgr.Sington().MouseFocus = true;
				FireInputMgr.Sington().KeyBoardFocus = true;
				mClearGUIControl = false;
			}
		}

		private void DetectInputFocus()
		{
			// 键盘检测
			FireInputMgr.Sington().KeyBoardFocus = true;

			// Any IMGUI control holding keyboard focus takes keyboard input away from
			// FireInputMgr.
			if (GUIUtility.keyboardControl != 0)
			{
				FireInputMgr.Sington().KeyBoardFocus = false;
			}

			FireInputMgr.Sington().MouseFocus = true;
			// Mouse focus is lost outside the screen rectangle; with a width of 1280, an x of 1280
			// already counts as outside.
			if(Event.current.mousePosition.x<0 || Event.current.mousePosition.x >= Screen.width
			   ||Event.current.mousePosition.y<0 || Event.current.mousePosition.y >= Screen.height)
				FireInputMgr.Sington().MouseFocus = false;
		}

		public void Disconnected()
		{
		}

		public static string GetStr(int strId)
		{
			return EasyGet.GetStr(strId);
		}


		/**
		 * 重新登录.
		 * */
		public void ResetGame()
		{
			// Going to LOGIN releases global skills through the setter and skips the config save.
			Sington().GameStatus = GameStatus.LOGIN;
			EventMgr.Sington().FireEvent(EventDef.RESET_GAME, null);
			UIManager.Instance.HideAllView();
			// The reload to the login scene is queued only on the Windows editor or player.
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				LoadingProcessManager.Sington().BeforeStartLoading(ResetToLogin);
			}
		}

		/// <summary>
		/// Loads scene id 1000 from the scene table and starts loading immediately.
		/// </summary>
		private void ResetToLogin()
		{
			mMapGeneratedByMapEditor = false;
			LoadLevel(1000, true);
			LoadingProcessManager.Sington().mPreLoadUI = true;
		}

		public void CreateGooglePlayPlatform()
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				GooglePlayGames.PlayGamesPlatform.Activate();
			}
		}

		public void LoadUGCLevel()
		{
			mMapGeneratedByMapEditor = false;
			// A map-editor bundle for UGC is preferred when the file exists; the part after the
			// last '/' is what LoadLevel receives.
			string createrData = FireResMgr.Sington().FileRelativePath + "res/Scenes/AutoGeneratedMap/UGC" + SCENE_BUNDLE_SUFFIX;
			if (createrData != null && createrData.Length > 0 && File.Exists(createrData))
			{
				int nPos = createrData.LastIndexOf('/');
				if (nPos >= 0)
				{
					mMapGeneratedByMapEditor = true;
					string fileName = createrData.Substring(nPos + 1);
					BattleMgr.Sington().Clear();
					// startLoading is false here, so this path does not call
					// LoadingProcessManager.StartLoading.
					LoadLevel(fileName, false);
					UgcMgr.Sington().ChangeToMode(MainSceneType.MST_UgcEditorUI);
					return;
				}
			}
			// Falls back to scene id 1001 from the table, also without starting loading.
			LoadLevel(1001, false);
			// 设置为编辑模式
			UgcMgr.Sington().ChangeToMode(MainSceneType.MST_UgcEditorUI);
		}
		public void StartBattle(bool isTestLevel)
		{
			// The through-figure type follows the battle mode: event, PvP, or stage for any other
			// mode.
			ThroughFigureTypeEnum typeStage = ThroughFigureTypeEnum.TypeStage;
			if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
			{
				typeStage = ThroughFigureTypeEnum.TypeEvent;
			}
			else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
			{
				typeStage = ThroughFigureTypeEnum.TypePvp;
			}

			bool ret = ThroughFigureModle.Sington().LoadThroughFigureForType(typeStage);

			// If that load fails, the battle is not started and the status is left unchanged.
			if(ret)
			{
				Sington().GameStatus = GameStatus.BATTLE_BEGIN;
				BattleMgr.Sington().isTestLevel = isTestLevel;

				LoadingProcessManager.Sington().BeforeStartLoading(Sington().LoadBattleLevel);
				UIManager.Instance.HideAllView();

				// Analytics errors are logged and swallowed so they cannot stop the battle start.
				try
				{ 
				string playerPlayeTime = Sington().playerCreateTimeString;

					GameAnalyticsSDK.GameAnalytics.NewProgressionEvent(GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusStart,
							playerPlayeTime, "World", BattleMgr.Sington().StageId.ToString());
				}
				catch ( Exception e)
				{
					Debug.LogError( e.ToString() );
				}
			}
		}

		/// <summary>
		/// Runs from the loading process queued in StartBattle and picks a map-editor bundle by
		/// mode and stage, e.g. stage mode with StageId 12 gives .../stage12.unity3d.
		/// </summary>
		private void LoadBattleLevel()
		{
			mMapGeneratedByMapEditor = false;
			string createrData = null;
			if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE
			    && BattleMgr.Sington().StageId > 0)
			{
				createrData = FireResMgr.Sington().FileRelativePath + "res/Scenes/AutoGeneratedMap/stage"+BattleMgr.Sington().StageId + SCENE_BUNDLE_SUFFIX;
			}
			else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT && BattleMgr.Sington().StageId > 0)
			{
				createrData = FireResMgr.Sington().FileRelativePath + "res/Scenes/AutoGeneratedMap/event" + BattleMgr.Sington().StageId + SCENE_BUNDLE_SUFFIX;
			}
			else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
			{
				createrData = FireResMgr.Sington().FileRelativePath + "res/Scenes/AutoGeneratedMap/UGC" + SCENE_BUNDLE_SUFFIX;
			}

			// When no path was built or the file is missing, the terrain art scene id from
			// StageInfoModel is loaded from the table instead.
			if (createrData != null && createrData.Length > 0 && File.Exists(createrData))
			{
				int nPos = createrData.LastIndexOf('/');
				if (nPos >= 0)
				{
					mMapGeneratedByMapEditor = true;
					string fileName = createrData.Substring(nPos + 1);
					BattleMgr.Sington().Clear();
					LoadLevel(fileName);
					return;
				}
			}
			BattleMgr.Sington().Clear();

			LoadLevel((int)StageInfoModel.Sington().LevelBaseTerrainArt);
		}

		
		/// <summary>
		/// A null stream is ignored; otherwise the REPLAY status hides UGC buildings and releases
		/// skills before the replay starts.
		/// </summary>
		public void Replay(ReplayStream stream)
		{
			if(stream == null) return;
			GameStatus = GameStatus.REPLAY;
			CameraAttachManager.Singtion().mUpdateDockCamera = false;
			if(UgcMgr.Sington().mUgcGameObject != null)
			{
				SceneModeUgcEditor ugcMain = UgcMgr.Sington().mUgcGameObject.GetComponent<SceneModeUgcEditor>();
				if(ugcMain != null)
				{
					ugcMain.SubMenuEnterUgcUICamera(true, "replay");
				}
			}
			// OnReplayFinishCallBack does not end the replay directly; it arms the 5-second
			// countdown that Update runs down.
			ReplayManager.Instance().Init(stream, OnReplayFinishCallBack);
			// change ui
			UIManager.Instance.HideView(FrameDefine.UIGameMain, "UIGameMainView_OnUnload");
			UIManager.Instance.OpenView(FrameDefine.UIGameReplay, null);
		}
		
		public void OnReplayFinishCallBack()
		{
			mReplayFinishSeconds = 5.0f;
		}
		public void OnReplayFinish()
		{
			// With no recorded list the method returns and the game stays in REPLAY status.
			if(ReplayManager.Instance().list == null || ReplayManager.Instance().list.Count <= 0)
			{
				return;
			}
			ReplayManager.Instance().Release();
			GameStatus = GameStatus.UGC;
			if(UgcMgr.Sington().mUgcGameObject != null)
			{
				SceneModeUgcEditor ugcMain = UgcMgr.Sington().mUgcGameObject.GetComponent<SceneModeUgcEditor>();
				if(ugcMain != null)
				{
					ugcMain.EnterSubMenuUICamera(true, "ugc");
				}
			}
			// change ui
			UIManager.Instance.HideView(FrameDefine.UIGameReplay);
			UIManager.Instance.OpenView(FrameDefine.UIGameMain, null);
		}

		/// <summary>
		/// Resolves a scene id through the scene definition table; a missing table, row or file
		/// name only logs a warning.
		/// </summary>
		private void LoadLevel(int idScene, bool startLoading = true)
		{
			mMapGeneratedByMapEditor = false;
			bool bSucceeded = false;
			FireTABFile sceneDefTabFile = FireTableMgr.Sington().mSceneDefTabFile;
			if (sceneDefTabFile != null)
			{
				List<FIELD> fields = sceneDefTabFile.GetFieldsByKey(idScene);

				TableData._TABLE_SCENE_DEF sceneInfo = null;
				if (TableData._TABLE_SCENE_DEF.InitializeValues(fields, out sceneInfo))
				{
					bSucceeded = LoadLevel(sceneInfo.szFileName, startLoading);
				}
			}

			if (!bSucceeded)
			{
				Debug.LogWarning("The scene id is invalid: " + idScene);
			}
		}
		
		/// <summary>
		/// An empty name returns false before anything is torn down; otherwise actors, the bundle
		/// and the camera scene are released first, and the scene is requested by name without
		/// extension, e.g. stage12.unity3d becomes stage12.
		/// </summary>
		private bool LoadLevel(string sceneName, bool startLoading = true)
		{
			if (sceneName != null && sceneName.Length > 0)
			{
				ActorCtrlMgr.Sington().Destroy();
				DestroySceneAssetBundle();
				Camera.LeaveScene();
				string name = Path.GetFileNameWithoutExtension(sceneName);

				FireResMgr.Sington().GetScene(name);

				// Pushes the loading item that OnLoadLevel later pops.
				LoadingProcessManager.Sington().PushItem(10);

				if (startLoading)
				{
					LoadingProcessManager.Sington().StartLoading();
				}
				return true;
			}
			return false;
		}

		public void DestroySceneAssetBundle()
		{
			// Unload(false) keeps already loaded assets alive; nulling the field makes repeat
			// calls do nothing.
			if (mSceneAssetBundle != null)
			{
				mSceneAssetBundle.Unload(false);
				UnityEngine.Object.Destroy(mSceneAssetBundle);
				mSceneAssetBundle = null;
			}
		}

	}
}
