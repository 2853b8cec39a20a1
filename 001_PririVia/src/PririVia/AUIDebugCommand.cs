/*
 * Implements an in-game debug console. Text typed into the "Input" field is trimmed, split on
 * spaces, echoed to the "Label_panel" log and dispatched by its first word. The CMD enum, mCMDText
 * and mCMDDesc are parallel: each enum value's integer is the index of its keyword and its help
 * text, so all three must keep the same order. ParseCommand either drives game singletons directly
 * (battle, login, camera, UI) or flips the public static flags that other classes read. The log
 * text survives a rebuild through OnSerialize and OnDeSerialize.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using dataconfig;

namespace PririVia
{
	public class AUIDebugCommand : AUIHandler
	{
		/// <summary>
		/// Values are indices into mCMDText and mCMDDesc. COUNT is not a command and has no entry
		/// in either array.
		/// </summary>
		private enum CMD
		{
			HELP = 0,
			PERFORMANCE,
			LOG,
			STAGE,
			EVENT,
			GMON,
			GMOFF,
			WIN,
			LOSE,
			BLOOD,
			MANA,
			KILLALL,
			LOGOUT,
			LOGIN,
			SHOW_ASSET,
			ACCESSAREA,
			FREE_CAMERA,
			CLS,
			NO_ATTACK,
			NO_DAMAGE,
			PROTOCOL,
			SHOW_ID,
			TEST_LEVEL,
			SHOW_RES,
			GS_COOL_DOWN,
			REWARD_TIME,
			REPLAY,
			CHAR_STS,
			GUARD,
			GRID,
			DAMSTAT,
			SPEED,
			EXP,
			PICK_UP,
			ALWAYSLOSEON,
			ALWAYSLOSEOFF,
			NO_TUTORIAL,
			COUNT
		}
		/// <summary>
		/// Debug toggles shared with the rest of the game, and most flip each time their command is
		/// entered. AUIDebugEntrance reads showGuardRoamRadius and showGrid when it renders.
		/// </summary>
		public static bool fleetNoAttack = false;
		public static bool fleetNoDamage = false;
		public static bool alwaysLoseBattle = false;
		public static bool showProtocol = false;
		public static bool showID = false;
		public static bool showGuardRoamRadius = false;
		public static bool showGrid = false;
		public static bool showDamageStateForever = false;
		public static bool showExp = false;
		public static bool showPickUpInfo = false;
		public static bool noTutorial = false;

		/// <summary>
		/// Typed keywords, matched ignoring case. Entry i belongs to CMD value i, so SPEED is typed
		/// as "s" and TEST_LEVEL as "test".
		/// </summary>
		private string[] mCMDText = { "help",
			"performance",
			"log",
			"stage",
			"event",
			"gmon",
			"gmoff",
			"win",
			"lose",
			"blood",
			"mana",
			"killall",
			"logout",
			"login",
			"showasset",
			"accessarea",
			"freecamera",
			"cls",
			"noattack",
			"nodamage",
			"protocol",
			"showid",
			"test",
			"res",
			"cd",
			"rewardtime",
			"replay",
			"charstats",
			"guard",
			"grid",
			"damstat",
			"s",
			"exp",
			"pickup",
			"alwaysloseon",
			"alwaysloseoff",
			"notutorial"
		};

		/// <summary>
		/// Help text for each command, in the same order as mCMDText. The help command prints each
		/// keyword beside its entry, and SPEED's missing-argument message reads its entry by index.
		/// </summary>
		private string[] mCMDDesc = {
			"Display all commands",
			"Show performance windows",
			"Show log window(Shortcut “F1”)",
			"Enter any stage level\nExample: stage 1",
			"Enter any event level\nExample(Enter event level 1 with difficulty 2): event 1 2",
			"God mode on",
			"God mode off",
			"Win level\nExample(Win level with 3 star):win\nExample(Win level with 2 star):win 2",
			"Lose level",
			"Refill blood",
			"Refill mana",
			"Kill all enemy",
			"Log out server",
			"Log in for special account and server, valid server name is: stb, dev, aws\nExample: login account1 stb",
			"Display asset’s AABB boundbox\nExample: showasset 5101",
			"Display access area\nFleet access area(“F5”):accessarea 5\nBuilding access area(“F6”):accessarea 6\nMonster access area(“F7”):accessarea 7\nSnake monster access area(“F8”):accessarea 8\nDisplay boss trigger zone(“F10”):accessarea 10\nDo not display(“F4”):accessarea 0",
			"Switch in/out free camera mode, shortcut'F12' ",
			"Clear screen content",
			"Fleet do not attack anybody",
			"Fleet do not do damage to monsters",
			"Show protocols sending to and receiving from server",
			"Show player id",
			"Enter test level levelname\nExample: testlevel testlevel1",
			"Display current storage of selected building",
			"Set global skill cool down(min cool down is 1)\nExample: cd 1",
			"Remaining time of helper rewards UI can be shown",
			"Replay a battle log. For example: replay 2015-03-30_14-35-13",
			"display char status or not",
			"show guard roam radius",
			"show grid",
			"show damage state for .5 seconds or forever",
			"tune player's speed with two parameters: speed and seconds. For example: speed 10 5",
			"show explorer's experience",
			"show log about picking up gold and grog",
			"always send lose battle to server function on",
			"always send lose battle to server function off",
			"turn off tutorial"
		};

		public AUIDebugCommand()
			: base()
		{

		}

		protected override void Awake()
		{
			base.Awake();

			SetViewMode(ViewMode.AUIDebugUI);

			RegisterButtonClick("Button_close", OnButtonClose);
			RegisterButtonClick("Button_submit", OnSubmit);

			// Pressing enter in the field submits it the same way the submit button does.
			UIInput input = GetComponent<UIInput>("Input");
			if (input != null)
			{
				EventDelegate.Add(input.onSubmit, OnSubmitInput);
			}
		}

		/// <summary>
		/// Returns the log text so the console can be restored later, or null when the label is not
		/// found.
		/// </summary>
		public override object OnSerialize()
		{
			UILabel content = GetComponent<UILabel>("Label_panel");
			if (content != null)
			{
				return content.text;
			}
			return null;
		}

		/// <summary>
		/// Restores the saved log and scrolls so that its last lines are visible.
		/// </summary>
		public override void OnDeSerialize(object obj)
		{
			SetItemText("Label_panel", obj as string);
			ScrollToEnd();
		}

		protected override void Update()
		{
			base.Update();
			// On Android and iOS, the input field is selected again on every frame in which it has
			// lost selection.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				UIInput input = GetComponent<UIInput>("Input");
				if (input != null && !input.isSelected)
				{
					input.isSelected = true;
				}
			}
		}

		void OnButtonClose(GameObject go)
		{
			Show(false);
		}

		void OnSubmitInput()
		{
			OnSubmit(null);
		}

		void ScrollToEnd()
		{
			UIScrollBar bar = GetComponent<UIScrollBar>("Scroll Bar");
			UIScrollView stBar = GetComponent<UIScrollView>("panel");
			if (bar != null && stBar != null)
			{
				// Pinning the content pivot to the bottom before ResetPosition keeps the newest
				// lines in view. Nothing happens unless both the scroll bar and the panel are
				// found.
				stBar.contentPivot = UIWidget.Pivot.Bottom;
				stBar.ResetPosition();
			}
		}

		/// <summary>
		/// Example: "  Win 2 \n" trims to "Win 2" and splits into ["Win","2"]. It matches "win"
		/// ignoring case, is echoed to the log, and ParseCommand then grants two stars.
		/// </summary>
		void OnSubmit(GameObject go)
		{
			UIInput input = GetComponent<UIInput>("Input");
			if (input == null || input.value == null || input.value.Length == 0)
			{
				return;
			}
			char[] trimChar = {'\t', '\r', '\n', ' '};
			string strCmd = input.value.Trim(trimChar);
			if (strCmd.Length == 0)
			{
				return;
			}
			char[] split = {' '};
			// RemoveEmptyEntries collapses repeated spaces, so "stage   3" still gives two tokens.
			string[] strArray = strCmd.Split(split, StringSplitOptions.RemoveEmptyEntries);
			if (strArray == null || strArray.Length == 0 || strArray[0] == null || strArray[0].Length == 0)
			{
				return;
			}

			bool bFind = false;
			foreach (string cmdText in mCMDText)
			{
				if (cmdText.ToUpper() == strArray[0].ToUpper()) {
					bFind = true;
					break;
				}
			}

			string strMsg = null;
			// An unknown keyword is echoed as an error but still passed to ParseCommand, which
			// finds no match and returns false.
			if (bFind)
			{
				strMsg = strCmd;
			}
			else
			{
				strMsg = "No command: \"" + strCmd + "\". Please input \"help\"";
			}
			// Echoing before parsing keeps the command line above any output it produces, such as
			// the help list.
			AddMessage(strMsg);

			ParseCommand(strArray);
		}

		void AddMessage(string text)
		{
			UILabel content = GetComponent<UILabel>("Label_panel");
			if (content != null)
			{
				content.text += "\n" + text;
				ScrollToEnd();
			}
		}

		/// <summary>
		/// Looks up cmd's keyword by its integer value. The range check keeps an enum value without
		/// a keyword, such as COUNT, from indexing past the array.
		/// </summary>
		bool IsEqual(string str, CMD cmd)
		{
			int iCmd = (int)cmd;
			if (iCmd >= 0 && iCmd < mCMDText.Length && str.ToUpper() == mCMDText[iCmd].ToUpper())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tests the commands in a fixed else-if chain and returns true if the first token named
		/// one of them, false otherwise. nValue1 and nValue2 hold parsed arguments and stay 0 when
		/// an argument is missing; int.TryParse also leaves 0 for unparsable text.
		/// </summary>
		bool ParseCommand(string[] commandArray)
		{
			string strCmd = commandArray[0];
			int nValue1 = 0;
			int nValue2 = 0;

			if (IsEqual(strCmd, CMD.HELP))
			{
				UILabel content = GetComponent<UILabel>("Label_panel");
				if (content != null)
				{
					content.text += "\n";
					// A keyword that has no description still gets its own line.
					for (int i = 0; i < mCMDText.Length; ++i)
					{
						string strCMDText = mCMDText[i];
						content.text += "\n" + strCMDText + ":";
						if (i < mCMDDesc.Length)
						{
							content.text += "\n" + mCMDDesc[i];
						}
						content.text += "\n";
					}
					content.text += "\n";
					ScrollToEnd();
				}
			}
			else if (IsEqual(strCmd, CMD.PERFORMANCE))
			{
				AUIManager.Sington().Switch(FrameDefine.UIPerformanceIndicator);
			}
			else if (IsEqual(strCmd, CMD.LOG))
			{
				AUIManager.Sington().Switch(FrameDefine.UILog);
			}
			else if (IsEqual(strCmd, CMD.STAGE))
			{
				// A missing, unparsable or non-positive level id does nothing.
				if (commandArray.Length >= 2)
				{
					int.TryParse(commandArray[1], out nValue1);
					if (nValue1 > 0)
					{
						BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
						BattleMgr.Sington().StageId = (uint)nValue1;
						SendMsgMgr.Sington().SendStageBegin((uint)nValue1, 0);
					}
				}
			}
			else if (IsEqual(strCmd, CMD.EVENT))
			{
				if (commandArray.Length >= 3)
				{
					int.TryParse(commandArray[1], out nValue1);
					int.TryParse(commandArray[2], out nValue2);
					if (nValue1 > 0 && nValue2 > 0)
					{
						BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_EVENT;
						BattleMgr.Sington().StageId = (uint)nValue1;
						// Difficulty 1 is easy, 2 is medium and any other positive value is hard.
						// The raw number is still what gets sent, so "event 4 7" starts hard
						// locally and sends 7.
						if (nValue2 == 1)
						{
							BattleMgr.Sington().EventDifficulty = EventLeveType.EASY_EVENT;
						}
						else if (nValue2 == 2)
						{
							BattleMgr.Sington().EventDifficulty = EventLeveType.MEDIUM_EVENT;
						}
						else
						{
							BattleMgr.Sington().EventDifficulty = EventLeveType.HARD_EVENT;
						}
						SendMsgMgr.Sington().SendEventBegin((uint)nValue1, (uint)nValue2);
					}
				}
			}
			else if (IsEqual(strCmd, CMD.TEST_LEVEL))
			{
				if (commandArray.Length >= 2)
				{
					string levelName = commandArray[1];
					BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
					BattleMgr.Sington().testLevelName = levelName;
					SendMsgMgr.Sington().SendTestLevelBegin(levelName);
				}
			}
			else if (IsEqual(strCmd, CMD.GS_COOL_DOWN))
			{
				if (commandArray.Length >= 2)
				{
					int.TryParse(commandArray[1], out nValue1);
				}
				// With no argument or an unparsable one, nValue1 is 0 and is raised to the minimum
				// of 1. So "cd" alone sets a cool down of 1.
				if (nValue1 < 1)
				{
					nValue1 = 1;
				}
				// Both the fleet controller and the battlefield UI receive the same value.
				ActorCtrlMgr.Sington().FleetCtrl.SetDebugManualSkillCoolDown(nValue1);
				UIBattleFieldNewHandler.Sington().SetCoolDown(nValue1);
			}
			else if (IsEqual(strCmd, CMD.REWARD_TIME))
			{
				int timeSeconds = (int)(DebugMgr.Sington().coolDownSeconds);
				// Example: 3725 seconds gives hour 1 and remainder 125. Then second is 125 % 60 =
				// 5 and minute is 125 / 60 = 2, shown unpadded as 1:2:5.
				int hour = timeSeconds / 3600;
				int minute = timeSeconds % 3600;
				int second = minute % 60;
				minute = minute / 60;
				string text = string.Format("INDEBUG_: next reward window displayed after time {0}:{1}:{2}", hour, minute, second);
				NotificationMgr.Sington().ShowText(text);
			}
			else if (IsEqual(strCmd, CMD.SHOW_RES))
			{
				// Acts only when the harbour handler is registered and a building is selected. The
				// building id and needDisplayResource are stored in DebugMgr before the build info
				// request is sent.
				UIHarborViewHandler handler = (UIHarborViewHandler)FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIMainMenuExView);
				if (handler != null)
				{
					if (handler.mCurSelectedBuilding != null)
					{
						DebugMgr.Sington().selectBuildingId = handler.mCurSelectedBuilding.mId;
						DebugMgr.Sington().needDisplayResource = true;
						SendMsgMgr.Sington().SendUgcBuildInfo();
					}
					else
					{
						NotificationMgr.Sington().ShowText("INDEBUG_  You need to select a gold mine or winery to show its current value");
					}
				}
			}
			else if (IsEqual(strCmd, CMD.GMON))
			{
				RoleModel.Sington().debugGodModeOn = true;
			}
			else if (IsEqual(strCmd, CMD.GMOFF))
			{
				RoleModel.Sington().debugGodModeOn = false;
			}
			else if (IsEqual(strCmd, CMD.ALWAYSLOSEON))
			{
				alwaysLoseBattle = true;
			}
			else if (IsEqual(strCmd, CMD.ALWAYSLOSEOFF))
			{
				alwaysLoseBattle = false;
			}
			else if (IsEqual(strCmd, CMD.WIN))
			{
				// Acts only in a battle that has started and is not paused.
				if (BattleMgr.Sington().IsBattleStarted &&
				!BattleInfoModel.Sington().IsBattleInPause())
				{
					nValue1 = 3;	// Default star rate is 3
					if (commandArray.Length >= 2)
					{
						int.TryParse(commandArray[1], out nValue1);
					}
					// An unparsable star count becomes 0 and is then raised to 1. "win 5" is
					// capped at 3.
					if (nValue1 <= 0) nValue1 = 1;		// Min star rate is 1
					if (nValue1 > 3) nValue1 = 3;		// Max star rate is 3

					// Complete all star objectives
    				for (int i = 1; i <= nValue1; ++i)
    				{
						RewardModel.Sington().SetRewardStar(i);
					}
					EventsBattle.Sington().GetObjectiveReward();

					// The win uses the star rate read back from BattleMgr after the stars were
					// set, not nValue1 itself.
					BattleMgr.Sington().WinBattle(BattleMgr.Sington().GetRewardStartRate());
				}
			}
			else if (IsEqual(strCmd, CMD.LOSE))
			{
				if (BattleMgr.Sington().IsBattleStarted &&
				!BattleInfoModel.Sington().IsBattleInPause())
				{
					// Objective rewards are collected before the loss is reported, the same order
					// as the win path.
					EventsBattle.Sington().GetObjectiveReward();
					BattleMgr.Sington().LoseBattle(0);
				}
			}
			else if (IsEqual(strCmd, CMD.ACCESSAREA))
			{
				nValue1 = 0;
				if (commandArray.Length >= 2)
				{
					int.TryParse(commandArray[1], out nValue1);
				}

				// Values below 5, including a missing argument, hide the areas. Values 5 to 8 pick
				// a layer, and 10 shows the boss zone and logs its bounds. A value of 9 or
				// anything above 10 changes nothing.
				if (nValue1 < 5)
				{
					RoleModel.Sington().debugDisplayType = 0;
					SceneAccessArea.SetDisplayAccessArea(false);
				}
				else if (nValue1 == 5)
				{
					RoleModel.Sington().debugDisplayType = 0;
					RoleModel.Sington().debugDisplayAccessLayer = ThroughFigureMask.FleetLayer;
					SceneAccessArea.SetDisplayAccessArea(true);
				}
				else if (nValue1 == 6)
				{
					RoleModel.Sington().debugDisplayType = 0;
					RoleModel.Sington().debugDisplayAccessLayer = ThroughFigureMask.BuildingLayer;
					SceneAccessArea.SetDisplayAccessArea(true);
				}
				else if (nValue1 == 7)
				{
					RoleModel.Sington().debugDisplayType = 0;
					RoleModel.Sington().debugDisplayAccessLayer = ThroughFigureMask.MonsterLayer;
					SceneAccessArea.SetDisplayAccessArea(true);
				}
				else if (nValue1 == 8)
				{
					RoleModel.Sington().debugDisplayType = 0;
					RoleModel.Sington().debugDisplayAccessLayer = ThroughFigureMask.SnakeMonsterLayer;
					SceneAccessArea.SetDisplayAccessArea(true);
				}
				else if (nValue1 == 10)
				{
					// Display type 1 leaves debugDisplayAccessLayer as it was.
					RoleModel.Sington().debugDisplayType = 1;
					SceneAccessArea.SetDisplayAccessArea(true);

					Log.Add(string.Format("the boss zone is from: {0},{1}  to {2}, {3}",
								StageInfoModel.Sington().BossAreaMinPosX, StageInfoModel.Sington().BossAreaMinPosY,
								StageInfoModel.Sington().BossAreaMaxPosX, StageInfoModel.Sington().BossAreaMaxPosY));
				}
			}
			else if (IsEqual(strCmd, CMD.FREE_CAMERA))
			{
				BattleCameraMovement.Sington().FreeCameraDebug();
			}
			else if (IsEqual(strCmd, CMD.BLOOD))
			{
				if (BattleMgr.Sington().IsBattleStarted &&
				!BattleInfoModel.Sington().IsBattleInPause())
				{
					ActorCtrlMgr.Sington().FleetCtrl.RefillBlood();
				}
			}
			else if (IsEqual(strCmd, CMD.MANA))
			{
			}
			else if (IsEqual(strCmd, CMD.KILLALL))
			{
				// Acts only in a battle that has started and is not paused. The monsters hit are
				// the enabled, ready ones whose FactionInBattle is 4.
				if (BattleMgr.Sington().IsBattleStarted &&
				!BattleInfoModel.Sington().IsBattleInPause())
				{
					// The monsters are picked first: one that dies leaves the dictionary, and an
					// event's next wave may rise at once.
					List<Controller> hit = new List<Controller>();
					foreach (Controller controller in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
					{
						if (controller.IsEnable() && controller.ControType == ControType.CT_MONSTER &&
						controller.IsActorReady() && controller.FactionInBattle == 4u)
						{
							hit.Add(controller);
						}
					}
					foreach (Controller controller in hit)
					{
						controller.LoseHp(20000, 1, 1.0f);
					}
				}
			}
			else if (IsEqual(strCmd, CMD.LOGOUT))
			{
				RPCMgr.Sington().LogOutServer();
			}
			else if (IsEqual(strCmd, CMD.LOGIN))
			{
				if (commandArray.Length >= 3)
				{
					string strAccount = commandArray[1];
					string serverName = commandArray[2];

					nValue1 = 0;
					// Server names are case-sensitive and map to CONNECTTYPE values 1 to 4. Any
					// other name leaves 0, which reports the usage error.
					if (string.Equals("stb", serverName))
					{
						nValue1 = 1; 
					}
					else if(string.Equals("aws", serverName))
					{
						nValue1 = 2; 
					}
					else if(string.Equals("dev", serverName))
					{
						nValue1 = 3;
					}
					else if(string.Equals("qa", serverName))
					{
						nValue1 = 4;
					}

					bool bInTutorial = false;
					// The tutorial flag is read only when exactly four tokens are given and the
					// fourth is "t".
					if (commandArray.Length == 4)
					{
						string tutorial = commandArray[3];
						if (string.Equals(tutorial, "t"))
						{
							bInTutorial = true;
						}
					}

					if (!string.IsNullOrEmpty(strAccount) && nValue1 != 0)
					{
						// The current session is logged out first. Then the account, server type
						// and tutorial flag are stored in DebugMgr and FireSysConf, with autoLogin
						// set.
						RPCMgr.Sington().LogOutServer();
						DebugMgr.Sington().autoLogin = true;
						DebugMgr.Sington().account = strAccount;
						FireEngine.FireSysConf.serverType = (FireEngine.CONNECTTYPE)nValue1;
						DebugMgr.Sington().inTutorial = bInTutorial;
					}
					else
					{
						NotificationMgr.Sington().ShowText("INDEBUG_  command error. The correct command is : login accountname servername");
					}
				}
				else
				{
					NotificationMgr.Sington().ShowText("INDEBUG_  command error. The correct command is : login accountname servername");
				}
			}
			else if (IsEqual(strCmd, CMD.SHOW_ASSET))
			{
				// A missing or unparsable id passes 0.
				uint assetId = 0;
				if (commandArray.Length >= 2)
				{
					uint.TryParse(commandArray[1], out assetId);
				}
				TerrainTiles.Sington().ShowBoundBox(assetId);
			}
			else if (IsEqual(strCmd, CMD.CLS))
			{
				// Clears the whole log, including any text restored by OnDeSerialize.
				SetItemText("Label_panel", string.Empty);
			}
			else if(IsEqual(strCmd, CMD.NO_ATTACK))
			{
				// Each of these commands flips its flag, so entering it twice restores the earlier
				// state.
				fleetNoAttack = !fleetNoAttack;
			}
			else if(IsEqual(strCmd, CMD.NO_DAMAGE))
			{
				fleetNoDamage = !fleetNoDamage;
			}
			else if (IsEqual(strCmd, CMD.PROTOCOL))
			{
				showProtocol = !showProtocol;
			}
			else if (IsEqual(strCmd, CMD.SHOW_ID))
			{
				showID = !showID;
			}
			else if (IsEqual(strCmd, CMD.REPLAY))
			{
				if (commandArray.Length >= 2)
				{
					string timeString = commandArray[1];
					BattleLogData logData = null;
					ReplayStream stream = null;
					// The argument gets the ".replay" extension added. ReplayManager is started
					// only if the file loads.
					if (ReplayFile.Instance().Load(out logData, out stream, timeString + ".replay"))
					{
						ReplayManager.Instance().Init(stream);
					}
				}
			}
			else if (IsEqual(strCmd, CMD.CHAR_STS))
			{
				UIBattleFieldNewHandler.Sington().SwitchDebugStsDisplay();
			}
			else if (IsEqual(strCmd, CMD.GUARD))
			{
				showGuardRoamRadius = !showGuardRoamRadius;
			}
			else if (IsEqual(strCmd, CMD.GRID))
			{
				showGrid = !showGrid;
			}
			else if (IsEqual(strCmd, CMD.DAMSTAT))
			{
				showDamageStateForever = !showDamageStateForever;
			}
			else if (IsEqual(strCmd, CMD.SPEED))
			{
				// Both values are parsed as floats and become 0 when unparsable. Fewer than two
				// arguments print the SPEED help text instead.
				if (commandArray.Length >= 3)
				{
					float fValue1 = 0;
					float fValue2 = 0;
					float.TryParse(commandArray[1], out fValue1);
					float.TryParse(commandArray[2], out fValue2);
					ActorCtrlMgr.Sington().FleetCtrl.mDebugSpeed = fValue1;
					ActorCtrlMgr.Sington().FleetCtrl.mDebugSpeedSeconds = fValue2;
				}
				else
				{
					AddMessage("Please input two paramters. Description:" + ((int)CMD.SPEED < mCMDDesc.Length ? mCMDDesc[(int)CMD.SPEED] : string.Empty));
				}
			}
			else if (IsEqual(strCmd, CMD.EXP))
			{
				showExp = !showExp;
				// Turning it on also lists each ship in formation as "name : current/needed".
				// Needed is 0 when no progression entry exists for the ship's type id and level.
				if (showExp)
				{
					List<pxprotocol.Ship> shipList = ShipModel.Sington().mShipList;
					if (shipList != null)
					{
						for (int i = 0; i < shipList.Count; i++)
						{
							pxprotocol.Ship tmpShip = shipList[i];
							if (tmpShip == null || tmpShip.status != (uint)EnumDef.ShipStatus.FORMATION)
							{
								continue;
							}
							string name = StringManager.Sington().GetString("SHIP_" + tmpShip.tid + "_NAME");
							dataconfig.SHIP_PROGRESSION progession = TemplateInfoModel.Sington().GetShipProgression(tmpShip.tid, tmpShip.level);
							string text = string.Format(name + "\t: " + tmpShip.current_level_exp + "/" + (progession != null ? progession.xp : 0), string.Empty);
							AddMessage(text);
						}
					}
				}
				// The views are refreshed whether the flag went on or off, so they pick up the new
				// showExp. The post-game panel is refreshed only while it is shown.
				AUICharacterUpgradeView characterExpView = AUIManager.Sington().Get(FrameDefine.UICharacterUpgradeView) as AUICharacterUpgradeView;
				if (characterExpView != null)
				{
					characterExpView.UpdateView();
				}
				AUIAdventurePlaySelectView shipSlotView = AUIManager.Sington().Get(FrameDefine.UIAdventurePlaySelectView) as AUIAdventurePlaySelectView;
				if (shipSlotView != null)
				{
					shipSlotView.UpdateView();
				}
				UIPostGameHandler postGameHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIPostGamePanel) as UIPostGameHandler;
				if (postGameHandler != null && postGameHandler.IsShow())
				{
					postGameHandler.OnOpenFrame();
				}
			}
			else if (IsEqual(strCmd, CMD.PICK_UP))
			{
				showPickUpInfo = !showPickUpInfo;
			}
			else if (IsEqual(strCmd, CMD.NO_TUTORIAL))
			{
				// Unlike the toggles, this command only sets the flag; no command clears it.
				noTutorial = true;
			}
			else
			{
				// Unknown first word: nothing runs and false is returned. OnSubmit ignores this
				// result.
				return false;
			}

			return true;
		}
	}
}
