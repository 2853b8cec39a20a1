public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Maps an integer key to one concrete message type and hands the decoding of source to the
	/// Read overload for that type, returning whatever that call returns. In protobuf-net the model
	/// calls this override with the key it assigned to the type being read. value holds an existing
	/// instance to merge into, or null when there is none. The switch itself reads nothing from
	/// source; it only chooses the target, so the reader position after this call is whatever the
	/// chosen Read or helper leaves.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
		// Keys run from 0 to 480 in order with no gaps, and each appears once, so every key in
		// that range selects exactly one branch. The branches are grouped by namespace: dataconfig
		// types at 0–31, a helper at 32, pxprotocol types at 33–250 and pxtemplate types at
		// 251–480.
		switch(key) {
			// The default label sits first, but C# matches case labels by value, not by their
			// order in the switch, so its position changes nothing. It only catches keys outside
			// 0–480, such as -1 or 481.
			default:
				// An unknown key yields null without touching source, so the caller gets no object
				// and the reader has not advanced. No exception is raised at this level for a key
				// the switch does not list.
				return null;
			#region _DAILY_TASK
			// The dataconfig block pairs each type with its _ARRAY type: an even key k reads the
			// single type and k+1 reads the array type. Sixteen types fill keys 0 to 31 this way,
			// for example 0 and 1 for DAILY_TASK and 30 and 31 for UNIVERSAL.
			case 0:
				// The cast does two jobs: it checks value against the type the key promises, and
				// its static type picks which Read overload runs. A non-null value of another type
				// throws InvalidCastException before source is read. A null value passes through a
				// cast to a class as null and reaches Read as null.
				return Read((global::dataconfig.DAILY_TASK) value, source);
			#endregion
			#region _DAILY_TASK_ARRAY
			// DAILY_TASK_ARRAY has its own key and its own Read overload, so it and DAILY_TASK are
			// never decoded by the same branch even though their names share a stem.
			case 1:
				return Read((global::dataconfig.DAILY_TASK_ARRAY) value, source);
			#endregion
			#region _DAILY_TASK_REWARD
			// Key 2 starts the DAILY_TASK_REWARD pair. Renumbering any case here changes which
			// type an incoming key decodes as, so a key and its cast type have to be edited
			// together.
			case 2:
				return Read((global::dataconfig.DAILY_TASK_REWARD) value, source);
			#endregion
			#region _DAILY_TASK_REWARD_ARRAY
			case 3:
				return Read((global::dataconfig.DAILY_TASK_REWARD_ARRAY) value, source);
			#endregion
			#region _HELPER_GOLD_REWARD
			// Keys 4 and 5 form the HELPER_GOLD_REWARD pair. The case number and the cast type are
			// the only link between a key and its type, since nothing else in this method names
			// the type.
			case 4:
				return Read((global::dataconfig.HELPER_GOLD_REWARD) value, source);
			#endregion
			#region _HELPER_GOLD_REWARD_ARRAY
			case 5:
				return Read((global::dataconfig.HELPER_GOLD_REWARD_ARRAY) value, source);
			#endregion
			#region _LEADERBOARD_FAKE_SCORE_EVENT
			// Keys 6 to 9 hold two pairs sharing the LEADERBOARD_FAKE_SCORE_ prefix, and EVENT and
			// STAGE differ only in that suffix. When tracing a key, read the cast rather than the
			// region label.
			case 6:
				return Read((global::dataconfig.LEADERBOARD_FAKE_SCORE_EVENT) value, source);
			#endregion
			#region _LEADERBOARD_FAKE_SCORE_EVENT_ARRAY
			case 7:
				return Read((global::dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY) value, source);
			#endregion
			#region _LEADERBOARD_FAKE_SCORE_STAGE
			case 8:
				return Read((global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE) value, source);
			#endregion
			#region _LEADERBOARD_FAKE_SCORE_STAGE_ARRAY
			case 9:
				return Read((global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY) value, source);
			#endregion
			#region _NEW_SKILL_OBJECT_TABLE
			// Key 10 reads dataconfig.NEW_SKILL_OBJECT_TABLE.
			// pxtemplate.NewSkillObjectTableTemplate at key 362 is a distinct type with its own
			// key, so a value built for one fails the cast of the other.
			case 10:
				return Read((global::dataconfig.NEW_SKILL_OBJECT_TABLE) value, source);
			#endregion
			#region _NEW_SKILL_OBJECT_TABLE_ARRAY
			case 11:
				return Read((global::dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY) value, source);
			#endregion
			#region _PVP_REWARD
			// Whatever the PVP_REWARD overload returns, including null, goes back to the caller as
			// object with no further check. The caller has to cast the result back to the type it
			// asked for.
			case 12:
				return Read((global::dataconfig.PVP_REWARD) value, source);
			#endregion
			#region _PVP_REWARD_ARRAY
			case 13:
				return Read((global::dataconfig.PVP_REWARD_ARRAY) value, source);
			#endregion
			#region _SFX
			// Keys 14 and 15 read SFX and SFX_ARRAY. The global:: prefix on every cast makes the
			// name resolve from the root namespace, so a same-named type nearer to this class
			// cannot capture the cast.
			case 14:
				return Read((global::dataconfig.SFX) value, source);
			#endregion
			#region _SFX_ARRAY
			case 15:
				return Read((global::dataconfig.SFX_ARRAY) value, source);
			#endregion
			#region _SHIP_BASE
			// Keys 16 to 19 cover SHIP_BASE and SHIP_PROGRESSION with their arrays. For example,
			// key 18 casts to SHIP_PROGRESSION, so a value holding a SHIP_BASE instance fails that
			// cast rather than being read as the wrong type.
			case 16:
				return Read((global::dataconfig.SHIP_BASE) value, source);
			#endregion
			#region _SHIP_BASE_ARRAY
			case 17:
				return Read((global::dataconfig.SHIP_BASE_ARRAY) value, source);
			#endregion
			#region _SHIP_PROGRESSION
			case 18:
				return Read((global::dataconfig.SHIP_PROGRESSION) value, source);
			#endregion
			#region _SHIP_PROGRESSION_ARRAY
			case 19:
				return Read((global::dataconfig.SHIP_PROGRESSION_ARRAY) value, source);
			#endregion
			#region _SKILL
			// Key 20 reads dataconfig.SKILL, while key 240 reads pxprotocol.Skill. The two differ
			// only by namespace and letter case, so the fully qualified cast is what decides which
			// overload runs.
			case 20:
				return Read((global::dataconfig.SKILL) value, source);
			#endregion
			#region _SKILL_ARRAY
			case 21:
				return Read((global::dataconfig.SKILL_ARRAY) value, source);
			#endregion
			#region _SKILL_TREE
			// Key 22 reads dataconfig.SKILL_TREE. pxprotocol.Server.SkillTree at key 222 and
			// pxtemplate.SkillTreeTemplate at key 402 are separate types, so a key from one group
			// cannot stand in for another.
			case 22:
				return Read((global::dataconfig.SKILL_TREE) value, source);
			#endregion
			#region _SKILL_TREE_ARRAY
			case 23:
				return Read((global::dataconfig.SKILL_TREE_ARRAY) value, source);
			#endregion
			#region _STAGE_REWARD
			// Key 24 reads dataconfig.STAGE_REWARD. pxtemplate.StageReward at key 434 shares the
			// name apart from letter case and underscore but is a separate type with a separate
			// overload.
			case 24:
				return Read((global::dataconfig.STAGE_REWARD) value, source);
			#endregion
			#region _STAGE_REWARD_ARRAY
			case 25:
				return Read((global::dataconfig.STAGE_REWARD_ARRAY) value, source);
			#endregion
			#region _TASK
			// Keys 26 and 27 read TASK and TASK_ARRAY. DAILY_TASK at 0 and TUTORIAL_TASK at 28 are
			// unrelated as far as this switch is concerned; each name gets its own pair of keys.
			case 26:
				return Read((global::dataconfig.TASK) value, source);
			#endregion
			#region _TASK_ARRAY
			case 27:
				return Read((global::dataconfig.TASK_ARRAY) value, source);
			#endregion
			#region _TUTORIAL_TASK
			// Keys 28 and 29 read TUTORIAL_TASK and its array type, continuing the even-single,
			// odd-array pattern of the dataconfig block.
			case 28:
				return Read((global::dataconfig.TUTORIAL_TASK) value, source);
			#endregion
			#region _TUTORIAL_TASK_ARRAY
			case 29:
				return Read((global::dataconfig.TUTORIAL_TASK_ARRAY) value, source);
			#endregion
			#region _UNIVERSAL
			// Keys 30 and 31 close the dataconfig block: 16 pairs of 2 keys give 32 keys, numbered
			// 0 through 31.
			case 30:
				return Read((global::dataconfig.UNIVERSAL) value, source);
			#endregion
			#region _UNIVERSAL_ARRAY
			case 31:
				return Read((global::dataconfig.UNIVERSAL_ARRAY) value, source);
			#endregion
			// Key 32 sits between the dataconfig and pxprotocol blocks and, unlike the cast cases,
			// hands value to _32 as a plain object. This method therefore makes no type check on
			// value for this key, and the result of _32 is returned unchanged.
			case 32:
				return _32(value, source);
			#region _pxprotocol_Achievement
			// pxprotocol begins at key 33. Nested types follow their outer type directly: Battle
			// is at 36, Battle.BattleArray at 37 and Battle.BattleArray.Unit at 38.
			case 33:
				return Read((global::pxprotocol.Achievement) value, source);
			#endregion
			#region _pxprotocol_AchieveShare
			case 34:
				return Read((global::pxprotocol.AchieveShare) value, source);
			#endregion
			#region _pxprotocol_Base
			// Key 35 reads the top-level pxprotocol.Base. No nested types follow it, so key 36
			// moves straight on to Battle.
			case 35:
				return Read((global::pxprotocol.Base) value, source);
			#endregion
			#region _pxprotocol_Battle
			// Key 36 reads the outer Battle type only. Its nested types occupy keys 37 to 46, and
			// a value of one of those nested types would fail this cast.
			case 36:
				return Read((global::pxprotocol.Battle) value, source);
			#endregion
			#region _pxprotocol_Battle_BattleArray
			case 37:
				return Read((global::pxprotocol.Battle.BattleArray) value, source);
			#endregion
			#region _pxprotocol_Battle_BattleArray_Unit
			// Key 38 reaches two levels down. Battle.BattleArray.Unit is a different type from
			// pxprotocol.BattleArray.Unit at key 48, even though the last two names match.
			case 38:
				return Read((global::pxprotocol.Battle.BattleArray.Unit) value, source);
			#endregion
			// Keys 39 and 40 route through helpers rather than a cast, so value reaches _39 or _40
			// as object. Any type check for these keys is not made in this method.
			case 39:
				return _39(value, source);
			case 40:
				return _40(value, source);
			#region _pxprotocol_Battle_EventType
			case 41:
				return Read((global::pxprotocol.Battle.EventType) value, source);
			#endregion
			#region _pxprotocol_Battle_EventType_Wave
			case 42:
				return Read((global::pxprotocol.Battle.EventType.Wave) value, source);
			#endregion
			#region _pxprotocol_Battle_EventType_Wave_WaveMonster
			// Key 43 is three levels under Battle. Key 44 then returns to the second level with
			// Battle.General, so nesting depth can change between neighbouring keys and only the
			// cast shows it.
			case 43:
				return Read((global::pxprotocol.Battle.EventType.Wave.WaveMonster) value, source);
			#endregion
			#region _pxprotocol_Battle_General
			case 44:
				return Read((global::pxprotocol.Battle.General) value, source);
			#endregion
			#region _pxprotocol_Battle_PVPType
			// Keys 45 and 46 read Battle.PVPType and Battle.StageType. Both are nested in Battle
			// and are distinct from Battle.EventType at 41, so each has its own overload.
			case 45:
				return Read((global::pxprotocol.Battle.PVPType) value, source);
			#endregion
			#region _pxprotocol_Battle_StageType
			case 46:
				return Read((global::pxprotocol.Battle.StageType) value, source);
			#endregion
			#region _pxprotocol_BattleArray
			// Key 47 reads the top-level pxprotocol.BattleArray, which is not Battle.BattleArray
			// at key 37. A value built for one fails the cast of the other.
			case 47:
				return Read((global::pxprotocol.BattleArray) value, source);
			#endregion
			#region _pxprotocol_BattleArray_Unit
			case 48:
				return Read((global::pxprotocol.BattleArray.Unit) value, source);
			#endregion
			// Key 49, like 32, passes value uncast to _49, so the type check applied to the
			// neighbouring keys 48 and 50 does not happen here.
			case 49:
				return _49(value, source);
			#region _pxprotocol_BattleBuilding
			case 50:
				return Read((global::pxprotocol.BattleBuilding) value, source);
			#endregion
			#region _pxprotocol_BattleBuildingGenerator
			case 51:
				return Read((global::pxprotocol.BattleBuildingGenerator) value, source);
			#endregion
			#region _pxprotocol_BattleGuard
			case 52:
				return Read((global::pxprotocol.BattleGuard) value, source);
			#endregion
			#region _pxprotocol_BattleHelper
			case 53:
				return Read((global::pxprotocol.BattleHelper) value, source);
			#endregion
			#region _pxprotocol_BattleLog
			// Keys 54 to 56 are BattleLog and its nested FleetUI and UnitUI. A BattleLog.FleetUI
			// value sent with key 54 fails the cast, because the nested type is distinct from its
			// outer type.
			case 54:
				return Read((global::pxprotocol.BattleLog) value, source);
			#endregion
			#region _pxprotocol_BattleLog_FleetUI
			case 55:
				return Read((global::pxprotocol.BattleLog.FleetUI) value, source);
			#endregion
			#region _pxprotocol_BattleLog_UnitUI
			case 56:
				return Read((global::pxprotocol.BattleLog.UnitUI) value, source);
			#endregion
			#region _pxprotocol_BattleMonster
			case 57:
				return Read((global::pxprotocol.BattleMonster) value, source);
			#endregion
			#region _pxprotocol_BattleMonsterGenerator
			// Keys 57 to 61 hold the BattleMonster and BattleSnakeMonster families. The generator
			// types at 58 and 60 have their own keys, separate from the monster types they are
			// named after.
			case 58:
				return Read((global::pxprotocol.BattleMonsterGenerator) value, source);
			#endregion
			#region _pxprotocol_BattleSnakeMonster
			case 59:
				return Read((global::pxprotocol.BattleSnakeMonster) value, source);
			#endregion
			#region _pxprotocol_BattleSnakeMonsterGenerator
			case 60:
				return Read((global::pxprotocol.BattleSnakeMonsterGenerator) value, source);
			#endregion
			#region _pxprotocol_BattleSnakeMonsterGenerator_SnakeDropPickup
			// Key 61 reads BattleSnakeMonsterGenerator.SnakeDropPickup. pxprotocol.DropPickup at
			// 126 and the pxtemplate DropPickup types at 316, 374 and 444 are separate types, each
			// with its own key.
			case 61:
				return Read((global::pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup) value, source);
			#endregion
			#region _pxprotocol_Building
			case 62:
				return Read((global::pxprotocol.Building) value, source);
			#endregion
			#region _pxprotocol_Cellar
			case 63:
				return Read((global::pxprotocol.Cellar) value, source);
			#endregion
			#region _pxprotocol_Client
			// Key 64 reads the outer Client type. Its nested types take the 55 keys from 65 to
			// 119, and Client.ClientConfig at 74 is a different type from Server.ClientConfig at
			// 177.
			case 64:
				return Read((global::pxprotocol.Client) value, source);
			#endregion
			#region _pxprotocol_Client_AccelerateBC
			case 65:
				return Read((global::pxprotocol.Client.AccelerateBC) value, source);
			#endregion
			#region _pxprotocol_Client_BattleBegin
			case 66:
				return Read((global::pxprotocol.Client.BattleBegin) value, source);
			#endregion
			#region _pxprotocol_Client_BattleDetail
			case 67:
				return Read((global::pxprotocol.Client.BattleDetail) value, source);
			#endregion
			#region _pxprotocol_Client_BindSocial
			case 68:
				return Read((global::pxprotocol.Client.BindSocial) value, source);
			#endregion
			#region _pxprotocol_Client_BuyMarketItem
			case 69:
				return Read((global::pxprotocol.Client.BuyMarketItem) value, source);
			#endregion
			#region _pxprotocol_Client_BuyResumeStage
			case 70:
				return Read((global::pxprotocol.Client.BuyResumeStage) value, source);
			#endregion
			#region _pxprotocol_Client_CancelBC
			case 71:
				return Read((global::pxprotocol.Client.CancelBC) value, source);
			#endregion
			#region _pxprotocol_Client_CaptainSkill
			case 72:
				return Read((global::pxprotocol.Client.CaptainSkill) value, source);
			#endregion
			#region _pxprotocol_Client_CheckMarketOrder
			case 73:
				return Read((global::pxprotocol.Client.CheckMarketOrder) value, source);
			#endregion
			#region _pxprotocol_Client_ClientConfig
			case 74:
				return Read((global::pxprotocol.Client.ClientConfig) value, source);
			#endregion
			#region _pxprotocol_Client_ClientZone
			case 75:
				return Read((global::pxprotocol.Client.ClientZone) value, source);
			#endregion
			#region _pxprotocol_Client_CollectBuild
			case 76:
				return Read((global::pxprotocol.Client.CollectBuild) value, source);
			#endregion
			#region _pxprotocol_Client_CreateBuild
			case 77:
				return Read((global::pxprotocol.Client.CreateBuild) value, source);
			#endregion
			#region _pxprotocol_Client_CreateRole
			case 78:
				return Read((global::pxprotocol.Client.CreateRole) value, source);
			#endregion
			#region _pxprotocol_Client_EventBattleBegin
			case 79:
				return Read((global::pxprotocol.Client.EventBattleBegin) value, source);
			#endregion
			#region _pxprotocol_Client_EventBegin
			case 80:
				return Read((global::pxprotocol.Client.EventBegin) value, source);
			#endregion
			#region _pxprotocol_Client_EventEnd
			case 81:
				return Read((global::pxprotocol.Client.EventEnd) value, source);
			#endregion
			#region _pxprotocol_Client_EventFriendRanking
			case 82:
				return Read((global::pxprotocol.Client.EventFriendRanking) value, source);
			#endregion
			#region _pxprotocol_Client_ExplorerPromotion
			case 83:
				return Read((global::pxprotocol.Client.ExplorerPromotion) value, source);
			#endregion
			#region _pxprotocol_Client_ExplorerUpgrade
			case 84:
				return Read((global::pxprotocol.Client.ExplorerUpgrade) value, source);
			#endregion
			#region _pxprotocol_Client_GMAddObject
			// Keys 85 to 88 form the Client GM group. This switch reads them exactly like every
			// other nested Client type, with no separate handling.
			case 85:
				return Read((global::pxprotocol.Client.GMAddObject) value, source);
			#endregion
			#region _pxprotocol_Client_GMChangeAttr
			case 86:
				return Read((global::pxprotocol.Client.GMChangeAttr) value, source);
			#endregion
			#region _pxprotocol_Client_GMRemoveBuilding
			case 87:
				return Read((global::pxprotocol.Client.GMRemoveBuilding) value, source);
			#endregion
			#region _pxprotocol_Client_GMRemoveObject
			case 88:
				return Read((global::pxprotocol.Client.GMRemoveObject) value, source);
			#endregion
			#region _pxprotocol_Client_GuideSyncStat
			case 89:
				return Read((global::pxprotocol.Client.GuideSyncStat) value, source);
			#endregion
			#region _pxprotocol_Client_HiringExplorer
			case 90:
				return Read((global::pxprotocol.Client.HiringExplorer) value, source);
			#endregion
			#region _pxprotocol_Client_ImportBundle
			case 91:
				return Read((global::pxprotocol.Client.ImportBundle) value, source);
			#endregion
			#region _pxprotocol_Client_LevelupWisp
			case 92:
				return Read((global::pxprotocol.Client.LevelupWisp) value, source);
			#endregion
			#region _pxprotocol_Client_Login
			// Client.Login at 93 and Server.Login at 203 share a short name. The key alone decides
			// which Read overload runs, so a non-null value sent with the key of the other side
			// fails the cast.
			case 93:
				return Read((global::pxprotocol.Client.Login) value, source);
			#endregion
			#region _pxprotocol_Client_LoginKickAck
			case 94:
				return Read((global::pxprotocol.Client.LoginKickAck) value, source);
			#endregion
			#region _pxprotocol_Client_Logout
			case 95:
				return Read((global::pxprotocol.Client.Logout) value, source);
			#endregion
			#region _pxprotocol_Client_LvlupSkill
			case 96:
				return Read((global::pxprotocol.Client.LvlupSkill) value, source);
			#endregion
			#region _pxprotocol_Client_MergeSocialInfo
			case 97:
				return Read((global::pxprotocol.Client.MergeSocialInfo) value, source);
			#endregion
			#region _pxprotocol_Client_MoveBuild
			case 98:
				return Read((global::pxprotocol.Client.MoveBuild) value, source);
			#endregion
			#region _pxprotocol_Client_MoveGuard
			case 99:
				return Read((global::pxprotocol.Client.MoveGuard) value, source);
			#endregion
			#region _pxprotocol_Client_PlaceGuard
			case 100:
				return Read((global::pxprotocol.Client.PlaceGuard) value, source);
			#endregion
			#region _pxprotocol_Client_PVPBattleBegin
			// Keys 101 to 106 are the Client PVP group. Each has its own key even where Server has
			// a type with the same short name, such as Client.PVPEnd at 102 and Server.PVPEnd at
			// 211.
			case 101:
				return Read((global::pxprotocol.Client.PVPBattleBegin) value, source);
			#endregion
			#region _pxprotocol_Client_PVPEnd
			case 102:
				return Read((global::pxprotocol.Client.PVPEnd) value, source);
			#endregion
			#region _pxprotocol_Client_PVPMatch
			case 103:
				return Read((global::pxprotocol.Client.PVPMatch) value, source);
			#endregion
			#region _pxprotocol_Client_PVPRevengeAttack
			case 104:
				return Read((global::pxprotocol.Client.PVPRevengeAttack) value, source);
			#endregion
			#region _pxprotocol_Client_PVPRevengeEnd
			case 105:
				return Read((global::pxprotocol.Client.PVPRevengeEnd) value, source);
			#endregion
			#region _pxprotocol_Client_PVPRevengeScout
			case 106:
				return Read((global::pxprotocol.Client.PVPRevengeScout) value, source);
			#endregion
			#region _pxprotocol_Client_Register
			case 107:
				return Read((global::pxprotocol.Client.Register) value, source);
			#endregion
			#region _pxprotocol_Client_RemoveGuard
			case 108:
				return Read((global::pxprotocol.Client.RemoveGuard) value, source);
			#endregion
			#region _pxprotocol_Client_SendFriendRequest
			case 109:
				return Read((global::pxprotocol.Client.SendFriendRequest) value, source);
			#endregion
			#region _pxprotocol_Client_SetSea
			case 110:
				return Read((global::pxprotocol.Client.SetSea) value, source);
			#endregion
			#region _pxprotocol_Client_SetWisp
			case 111:
				return Read((global::pxprotocol.Client.SetWisp) value, source);
			#endregion
			#region _pxprotocol_Client_StageBegin
			case 112:
				return Read((global::pxprotocol.Client.StageBegin) value, source);
			#endregion
			#region _pxprotocol_Client_StageEnd
			case 113:
				return Read((global::pxprotocol.Client.StageEnd) value, source);
			#endregion
			#region _pxprotocol_Client_StageFriendRanking
			case 114:
				return Read((global::pxprotocol.Client.StageFriendRanking) value, source);
			#endregion
			#region _pxprotocol_Client_StatBC
			case 115:
				return Read((global::pxprotocol.Client.StatBC) value, source);
			#endregion
			#region _pxprotocol_Client_TestLevelBattleBegin
			// Keys 116 to 118 read the Client TestLevel types. The top-level pxprotocol.TestLevel
			// at 244 and pxtemplate.TestLevelTemplate at 452 have separate keys.
			case 116:
				return Read((global::pxprotocol.Client.TestLevelBattleBegin) value, source);
			#endregion
			#region _pxprotocol_Client_TestLevelBegin
			case 117:
				return Read((global::pxprotocol.Client.TestLevelBegin) value, source);
			#endregion
			#region _pxprotocol_Client_TestLevelEnd
			case 118:
				return Read((global::pxprotocol.Client.TestLevelEnd) value, source);
			#endregion
			#region _pxprotocol_Client_UpgradeBuild
			// Key 119 is the last nested Client type. Key 120 returns to the top level with
			// ClientReward.
			case 119:
				return Read((global::pxprotocol.Client.UpgradeBuild) value, source);
			#endregion
			#region _pxprotocol_ClientReward
			case 120:
				return Read((global::pxprotocol.ClientReward) value, source);
			#endregion
			#region _pxprotocol_ClientReward_Ship
			// Key 121 reads ClientReward.Ship. The name Ship recurs as ServerReward.Ship at 238,
			// pxprotocol.Ship at 239 and pxtemplate.FleetTemplate.Ship at 322, each with its own
			// key and overload.
			case 121:
				return Read((global::pxprotocol.ClientReward.Ship) value, source);
			#endregion
			// Key 122 passes value uncast to _122 and returns its result as is. Only this method's
			// cast check is skipped for this key.
			case 122:
				return _122(value, source);
			#region _pxprotocol_Config
			// Key 123 reads pxprotocol.Config. It is a distinct type from the two ClientConfig
			// types at 74 and 177.
			case 123:
				return Read((global::pxprotocol.Config) value, source);
			#endregion
			#region _pxprotocol_DailyAchievement
			case 124:
				return Read((global::pxprotocol.DailyAchievement) value, source);
			#endregion
			#region _pxprotocol_Dock
			case 125:
				return Read((global::pxprotocol.Dock) value, source);
			#endregion
			#region _pxprotocol_DropPickup
			case 126:
				return Read((global::pxprotocol.DropPickup) value, source);
			#endregion
			#region _pxprotocol_Event
			case 127:
				return Read((global::pxprotocol.Event) value, source);
			#endregion
			#region _pxprotocol_Event_Difficulty
			// Key 128 reads Event.Difficulty. Friend.EventScore.Difficulty at 133 and
			// pxtemplate.EventTemplate.Difficulty at 301 share the short name but are three
			// distinct casts.
			case 128:
				return Read((global::pxprotocol.Event.Difficulty) value, source);
			#endregion
			#region _pxprotocol_EventReward
			case 129:
				return Read((global::pxprotocol.EventReward) value, source);
			#endregion
			#region _pxprotocol_EventReward_EventObject
			case 130:
				return Read((global::pxprotocol.EventReward.EventObject) value, source);
			#endregion
			#region _pxprotocol_Friend
			// Keys 131 to 134 are Friend and its nested types. Friend.EventScore.Difficulty at 133
			// lies one level deeper than Friend.StageScore at 134, which follows it.
			case 131:
				return Read((global::pxprotocol.Friend) value, source);
			#endregion
			#region _pxprotocol_Friend_EventScore
			case 132:
				return Read((global::pxprotocol.Friend.EventScore) value, source);
			#endregion
			#region _pxprotocol_Friend_EventScore_Difficulty
			case 133:
				return Read((global::pxprotocol.Friend.EventScore.Difficulty) value, source);
			#endregion
			#region _pxprotocol_Friend_StageScore
			case 134:
				return Read((global::pxprotocol.Friend.StageScore) value, source);
			#endregion
			#region _pxprotocol_FriendRequest
			case 135:
				return Read((global::pxprotocol.FriendRequest) value, source);
			#endregion
			#region _pxprotocol_FriendUISpec
			case 136:
				return Read((global::pxprotocol.FriendUISpec) value, source);
			#endregion
			#region _pxprotocol_GoldMine
			// Key 137 reads the protocol GoldMine. The template side has GoldMineTemplate at 333
			// and GoldMineTemplate.LevelCurve at 334 as separate keys.
			case 137:
				return Read((global::pxprotocol.GoldMine) value, source);
			#endregion
			#region _pxprotocol_Guard
			case 138:
				return Read((global::pxprotocol.Guard) value, source);
			#endregion
			#region _pxprotocol_GuideMessage
			case 139:
				return Read((global::pxprotocol.GuideMessage) value, source);
			#endregion
			#region _pxprotocol_Helpee
			case 140:
				return Read((global::pxprotocol.Helpee) value, source);
			#endregion
			#region _pxprotocol_Helper
			case 141:
				return Read((global::pxprotocol.Helper) value, source);
			#endregion
			// Key 142 passes value to _142 without a cast. Keys 141 and 143 on either side use the
			// usual cast-and-Read path.
			case 142:
				return _142(value, source);
			#region _pxprotocol_Market
			case 143:
				return Read((global::pxprotocol.Market) value, source);
			#endregion
			#region _pxprotocol_MarketItem
			case 144:
				return Read((global::pxprotocol.MarketItem) value, source);
			#endregion
			#region _pxprotocol_NetworkBinding
			case 145:
				return Read((global::pxprotocol.NetworkBinding) value, source);
			#endregion
			#region _pxprotocol_Pickup
			case 146:
				return Read((global::pxprotocol.Pickup) value, source);
			#endregion
			#region _pxprotocol_PVP
			// Key 147 reads the top-level pxprotocol.PVP. The many PVP-prefixed Client and Server
			// types are nested types with their own keys, not variants of this one.
			case 147:
				return Read((global::pxprotocol.PVP) value, source);
			#endregion
			// Keys 148 and 149 both route to helpers, _148 and _149, with value uncast. The result
			// of each helper goes back to the caller unchanged.
			case 148:
				return _148(value, source);
			case 149:
				return _149(value, source);
			#region _pxprotocol_ResultFactor
			case 150:
				return Read((global::pxprotocol.ResultFactor) value, source);
			#endregion
			#region _pxprotocol_Role
			case 151:
				return Read((global::pxprotocol.Role) value, source);
			#endregion
			#region _pxprotocol_SeashellBox
			case 152:
				return Read((global::pxprotocol.SeashellBox) value, source);
			#endregion
			#region _pxprotocol_Server
			// Key 153 reads the outer Server type. Its nested types take keys 154 to 235, which is
			// 82 keys and the longest nested run in this switch.
			case 153:
				return Read((global::pxprotocol.Server) value, source);
			#endregion
			#region _pxprotocol_Server_AccelerateBC
			case 154:
				return Read((global::pxprotocol.Server.AccelerateBC) value, source);
			#endregion
			#region _pxprotocol_Server_AchievementInfo
			case 155:
				return Read((global::pxprotocol.Server.AchievementInfo) value, source);
			#endregion
			#region _pxprotocol_Server_BattleArrayInfo
			case 156:
				return Read((global::pxprotocol.Server.BattleArrayInfo) value, source);
			#endregion
			#region _pxprotocol_Server_BattleDetail
			case 157:
				return Read((global::pxprotocol.Server.BattleDetail) value, source);
			#endregion
			#region _pxprotocol_Server_BattleLogInfo
			case 158:
				return Read((global::pxprotocol.Server.BattleLogInfo) value, source);
			#endregion
			#region _pxprotocol_Server_BuildInfo
			case 159:
				return Read((global::pxprotocol.Server.BuildInfo) value, source);
			#endregion
			#region _pxprotocol_Server_BuildStat
			case 160:
				return Read((global::pxprotocol.Server.BuildStat) value, source);
			#endregion
			#region _pxprotocol_Server_BuildStat_CellarStat
			// Keys 161 to 164 are the four types nested in Server.BuildStat, which itself sits at
			// 160. A BuildStat value sent with any of these keys fails the cast.
			case 161:
				return Read((global::pxprotocol.Server.BuildStat.CellarStat) value, source);
			#endregion
			#region _pxprotocol_Server_BuildStat_GoldMineStat
			case 162:
				return Read((global::pxprotocol.Server.BuildStat.GoldMineStat) value, source);
			#endregion
			#region _pxprotocol_Server_BuildStat_VaultStat
			case 163:
				return Read((global::pxprotocol.Server.BuildStat.VaultStat) value, source);
			#endregion
			#region _pxprotocol_Server_BuildStat_WineryStat
			case 164:
				return Read((global::pxprotocol.Server.BuildStat.WineryStat) value, source);
			#endregion
			#region _pxprotocol_Server_BuildUnlock
			case 165:
				return Read((global::pxprotocol.Server.BuildUnlock) value, source);
			#endregion
			#region _pxprotocol_Server_BuildUnlock_FakeBuilding
			// Keys 166 and 167 are nested in Server.BuildUnlock at 165.
			// pxtemplate.BaseUnlockTemplate.UnlockBuildings at 254 is a separate template type.
			case 166:
				return Read((global::pxprotocol.Server.BuildUnlock.FakeBuilding) value, source);
			#endregion
			#region _pxprotocol_Server_BuildUnlock_NewBuildings
			case 167:
				return Read((global::pxprotocol.Server.BuildUnlock.NewBuildings) value, source);
			#endregion
			#region _pxprotocol_Server_BuyFriendShip
			case 168:
				return Read((global::pxprotocol.Server.BuyFriendShip) value, source);
			#endregion
			#region _pxprotocol_Server_BuyMarketItem
			case 169:
				return Read((global::pxprotocol.Server.BuyMarketItem) value, source);
			#endregion
			#region _pxprotocol_Server_BuyMonsterSlot
			case 170:
				return Read((global::pxprotocol.Server.BuyMonsterSlot) value, source);
			#endregion
			#region _pxprotocol_Server_BuyRechargeStamina
			case 171:
				return Read((global::pxprotocol.Server.BuyRechargeStamina) value, source);
			#endregion
			#region _pxprotocol_Server_BuyResumeStage
			case 172:
				return Read((global::pxprotocol.Server.BuyResumeStage) value, source);
			#endregion
			#region _pxprotocol_Server_BuyToolkit
			case 173:
				return Read((global::pxprotocol.Server.BuyToolkit) value, source);
			#endregion
			#region _pxprotocol_Server_BuyWispSlot
			case 174:
				return Read((global::pxprotocol.Server.BuyWispSlot) value, source);
			#endregion
			#region _pxprotocol_Server_CancelBC
			case 175:
				return Read((global::pxprotocol.Server.CancelBC) value, source);
			#endregion
			#region _pxprotocol_Server_ClassInfo
			case 176:
				return Read((global::pxprotocol.Server.ClassInfo) value, source);
			#endregion
			#region _pxprotocol_Server_ClientConfig
			case 177:
				return Read((global::pxprotocol.Server.ClientConfig) value, source);
			#endregion
			#region _pxprotocol_Server_ClientZone
			case 178:
				return Read((global::pxprotocol.Server.ClientZone) value, source);
			#endregion
			#region _pxprotocol_Server_CollectBuild
			case 179:
				return Read((global::pxprotocol.Server.CollectBuild) value, source);
			#endregion
			#region _pxprotocol_Server_CombineShip
			case 180:
				return Read((global::pxprotocol.Server.CombineShip) value, source);
			#endregion
			#region _pxprotocol_Server_CreateBuild
			case 181:
				return Read((global::pxprotocol.Server.CreateBuild) value, source);
			#endregion
			#region _pxprotocol_Server_CreateRoleTimestamp
			case 182:
				return Read((global::pxprotocol.Server.CreateRoleTimestamp) value, source);
			#endregion
			#region _pxprotocol_Server_CurGold
			case 183:
				return Read((global::pxprotocol.Server.CurGold) value, source);
			#endregion
			#region _pxprotocol_Server_CurGrog
			case 184:
				return Read((global::pxprotocol.Server.CurGrog) value, source);
			#endregion
			#region _pxprotocol_Server_CurPearl
			case 185:
				return Read((global::pxprotocol.Server.CurPearl) value, source);
			#endregion
			#region _pxprotocol_Server_CurStamina
			case 186:
				return Read((global::pxprotocol.Server.CurStamina) value, source);
			#endregion
			#region _pxprotocol_Server_CurTimeStamp
			case 187:
				return Read((global::pxprotocol.Server.CurTimeStamp) value, source);
			#endregion
			#region _pxprotocol_Server_EatShips
			case 188:
				return Read((global::pxprotocol.Server.EatShips) value, source);
			#endregion
			#region _pxprotocol_Server_EventBegin
			case 189:
				return Read((global::pxprotocol.Server.EventBegin) value, source);
			#endregion
			#region _pxprotocol_Server_EventEnd
			case 190:
				return Read((global::pxprotocol.Server.EventEnd) value, source);
			#endregion
			#region _pxprotocol_Server_EventEnd_Result
			// Key 191 reads Server.EventEnd.Result, while Server.StageEnd.Result is at 229. Both
			// are named Result, so only the full path in the cast tells them apart.
			case 191:
				return Read((global::pxprotocol.Server.EventEnd.Result) value, source);
			#endregion
			#region _pxprotocol_Server_EventInfo
			case 192:
				return Read((global::pxprotocol.Server.EventInfo) value, source);
			#endregion
			#region _pxprotocol_Server_ExportBundle
			case 193:
				return Read((global::pxprotocol.Server.ExportBundle) value, source);
			#endregion
			#region _pxprotocol_Server_FriendInfo
			case 194:
				return Read((global::pxprotocol.Server.FriendInfo) value, source);
			#endregion
			#region _pxprotocol_Server_FriendRankingList
			case 195:
				return Read((global::pxprotocol.Server.FriendRankingList) value, source);
			#endregion
			#region _pxprotocol_Server_FriendRankingList_Friend
			// Key 196 reads Server.FriendRankingList.Friend. This is neither pxprotocol.Friend at
			// 131 nor pxtemplate.FleetTemplate.Friend at 321.
			case 196:
				return Read((global::pxprotocol.Server.FriendRankingList.Friend) value, source);
			#endregion
			#region _pxprotocol_Server_FriendShipStatus
			case 197:
				return Read((global::pxprotocol.Server.FriendShipStatus) value, source);
			#endregion
			#region _pxprotocol_Server_GuideMessageInfo
			case 198:
				return Read((global::pxprotocol.Server.GuideMessageInfo) value, source);
			#endregion
			#region _pxprotocol_Server_HelperShipRecommend
			case 199:
				return Read((global::pxprotocol.Server.HelperShipRecommend) value, source);
			#endregion
			#region _pxprotocol_Server_ImportBundle
			case 200:
				return Read((global::pxprotocol.Server.ImportBundle) value, source);
			#endregion
			#region _pxprotocol_Server_KickFromGate
			case 201:
				return Read((global::pxprotocol.Server.KickFromGate) value, source);
			#endregion
			#region _pxprotocol_Server_LevelupWisp
			case 202:
				return Read((global::pxprotocol.Server.LevelupWisp) value, source);
			#endregion
			#region _pxprotocol_Server_Login
			case 203:
				return Read((global::pxprotocol.Server.Login) value, source);
			#endregion
			#region _pxprotocol_Server_LoginInfo
			case 204:
				return Read((global::pxprotocol.Server.LoginInfo) value, source);
			#endregion
			// Key 205 passes value uncast to _205. It is the only helper key inside the Server
			// nested run from 154 to 235.
			case 205:
				return _205(value, source);
			#region _pxprotocol_Server_LvlupSkill
			case 206:
				return Read((global::pxprotocol.Server.LvlupSkill) value, source);
			#endregion
			#region _pxprotocol_Server_Monster
			case 207:
				return Read((global::pxprotocol.Server.Monster) value, source);
			#endregion
			#region _pxprotocol_Server_MoveBuild
			case 208:
				return Read((global::pxprotocol.Server.MoveBuild) value, source);
			#endregion
			#region _pxprotocol_Server_ProfileStatus
			case 209:
				return Read((global::pxprotocol.Server.ProfileStatus) value, source);
			#endregion
			#region _pxprotocol_Server_ProtoVersion
			case 210:
				return Read((global::pxprotocol.Server.ProtoVersion) value, source);
			#endregion
			#region _pxprotocol_Server_PVPEnd
			case 211:
				return Read((global::pxprotocol.Server.PVPEnd) value, source);
			#endregion
			#region _pxprotocol_Server_PVPMatch
			case 212:
				return Read((global::pxprotocol.Server.PVPMatch) value, source);
			#endregion
			#region _pxprotocol_Server_PVPRevengeAttack
			case 213:
				return Read((global::pxprotocol.Server.PVPRevengeAttack) value, source);
			#endregion
			#region _pxprotocol_Server_PVPRevengeEnd
			case 214:
				return Read((global::pxprotocol.Server.PVPRevengeEnd) value, source);
			#endregion
			#region _pxprotocol_Server_PVPRevengeScout
			case 215:
				return Read((global::pxprotocol.Server.PVPRevengeScout) value, source);
			#endregion
			#region _pxprotocol_Server_PVPStatus
			case 216:
				return Read((global::pxprotocol.Server.PVPStatus) value, source);
			#endregion
			#region _pxprotocol_Server_RecieveRewardAsHelper
			case 217:
				return Read((global::pxprotocol.Server.RecieveRewardAsHelper) value, source);
			#endregion
			#region _pxprotocol_Server_RewardAsHelperInfo
			case 218:
				return Read((global::pxprotocol.Server.RewardAsHelperInfo) value, source);
			#endregion
			#region _pxprotocol_Server_RewardAsHelperInfo_Reward
			// Key 219 reads Server.RewardAsHelperInfo.Reward. The Reward types nested in
			// pxtemplate.EventTemplate at 304 and pxtemplate.PoolProbabilityTemplate at 371 are
			// separate casts.
			case 219:
				return Read((global::pxprotocol.Server.RewardAsHelperInfo.Reward) value, source);
			#endregion
			#region _pxprotocol_Server_RoleInfo
			case 220:
				return Read((global::pxprotocol.Server.RoleInfo) value, source);
			#endregion
			#region _pxprotocol_Server_ShipInfo
			case 221:
				return Read((global::pxprotocol.Server.ShipInfo) value, source);
			#endregion
			#region _pxprotocol_Server_SkillTree
			case 222:
				return Read((global::pxprotocol.Server.SkillTree) value, source);
			#endregion
			#region _pxprotocol_Server_SkillTree_Category
			case 223:
				return Read((global::pxprotocol.Server.SkillTree.Category) value, source);
			#endregion
			#region _pxprotocol_Server_SkillTree_Node
			// Keys 223 and 224 are nested in Server.SkillTree at 222. The template side has
			// SkillTreeNode at 401 as its own top-level type.
			case 224:
				return Read((global::pxprotocol.Server.SkillTree.Node) value, source);
			#endregion
			#region _pxprotocol_Server_SocialUid
			case 225:
				return Read((global::pxprotocol.Server.SocialUid) value, source);
			#endregion
			#region _pxprotocol_Server_StageAreaInfo
			case 226:
				return Read((global::pxprotocol.Server.StageAreaInfo) value, source);
			#endregion
			#region _pxprotocol_Server_StageBegin
			case 227:
				return Read((global::pxprotocol.Server.StageBegin) value, source);
			#endregion
			#region _pxprotocol_Server_StageEnd
			case 228:
				return Read((global::pxprotocol.Server.StageEnd) value, source);
			#endregion
			#region _pxprotocol_Server_StageEnd_Result
			case 229:
				return Read((global::pxprotocol.Server.StageEnd.Result) value, source);
			#endregion
			#region _pxprotocol_Server_StageInfo
			case 230:
				return Read((global::pxprotocol.Server.StageInfo) value, source);
			#endregion
			#region _pxprotocol_Server_StatBC
			case 231:
				return Read((global::pxprotocol.Server.StatBC) value, source);
			#endregion
			#region _pxprotocol_Server_TestLevelBegin
			case 232:
				return Read((global::pxprotocol.Server.TestLevelBegin) value, source);
			#endregion
			#region _pxprotocol_Server_TestLevelEnd
			case 233:
				return Read((global::pxprotocol.Server.TestLevelEnd) value, source);
			#endregion
			#region _pxprotocol_Server_UpgradeBuild
			case 234:
				return Read((global::pxprotocol.Server.UpgradeBuild) value, source);
			#endregion
			#region _pxprotocol_Server_WispInfo
			// Key 235 ends the Server nested run. Key 236 returns to the top level with
			// ServerReward, whose nested types follow at 237 and 238.
			case 235:
				return Read((global::pxprotocol.Server.WispInfo) value, source);
			#endregion
			#region _pxprotocol_ServerReward
			case 236:
				return Read((global::pxprotocol.ServerReward) value, source);
			#endregion
			#region _pxprotocol_ServerReward_Objective
			case 237:
				return Read((global::pxprotocol.ServerReward.Objective) value, source);
			#endregion
			#region _pxprotocol_ServerReward_Ship
			case 238:
				return Read((global::pxprotocol.ServerReward.Ship) value, source);
			#endregion
			#region _pxprotocol_Ship
			case 239:
				return Read((global::pxprotocol.Ship) value, source);
			#endregion
			#region _pxprotocol_Skill
			case 240:
				return Read((global::pxprotocol.Skill) value, source);
			#endregion
			#region _pxprotocol_SocialId
			case 241:
				return Read((global::pxprotocol.SocialId) value, source);
			#endregion
			#region _pxprotocol_Stage
			case 242:
				return Read((global::pxprotocol.Stage) value, source);
			#endregion
			#region _pxprotocol_StageList
			case 243:
				return Read((global::pxprotocol.StageList) value, source);
			#endregion
			#region _pxprotocol_TestLevel
			case 244:
				return Read((global::pxprotocol.TestLevel) value, source);
			#endregion
			#region _pxprotocol_UUIDCOOKIE
			case 245:
				return Read((global::pxprotocol.UUIDCOOKIE) value, source);
			#endregion
			#region _pxprotocol_Vault
			case 246:
				return Read((global::pxprotocol.Vault) value, source);
			#endregion
			// Key 247 passes value uncast to _247. It is the last helper key; every key from 248
			// to 480 uses a cast.
			case 247:
				return _247(value, source);
			#region _pxprotocol_Winery
			case 248:
				return Read((global::pxprotocol.Winery) value, source);
			#endregion
			#region _pxprotocol_Wisp
			case 249:
				return Read((global::pxprotocol.Wisp) value, source);
			#endregion
			#region _pxprotocol_YieldSpeed
			// Key 250 reads pxprotocol.YieldSpeed and closes the pxprotocol block.
			// pxtemplate.YieldSpeed at 480 is a different type despite the identical short name.
			case 250:
				return Read((global::pxprotocol.YieldSpeed) value, source);
			#endregion
			#region _pxtemplate_BaseTemplate
			// pxtemplate begins at key 251 and runs to 480, which is 230 keys. Many entries come
			// as a template type followed by its List type, for example 256 BlockTemplate and 257
			// BlockTemplateList.
			case 251:
				return Read((global::pxtemplate.BaseTemplate) value, source);
			#endregion
			#region _pxtemplate_BaseTemplate_LevelCurve
			// Key 252 reads BaseTemplate.LevelCurve, one of eight nested LevelCurve types. The
			// others are at 263, 266, 273, 334, 471, 475 and 477, and each needs its own key
			// because the casts differ.
			case 252:
				return Read((global::pxtemplate.BaseTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_BaseUnlockTemplate
			case 253:
				return Read((global::pxtemplate.BaseUnlockTemplate) value, source);
			#endregion
			#region _pxtemplate_BaseUnlockTemplate_UnlockBuildings
			case 254:
				return Read((global::pxtemplate.BaseUnlockTemplate.UnlockBuildings) value, source);
			#endregion
			#region _pxtemplate_BaseUnlockTemplateList
			// Key 255 reads BaseUnlockTemplateList. It comes after the nested UnlockBuildings at
			// 254 because nested types sit directly under their outer type, before its List type.
			case 255:
				return Read((global::pxtemplate.BaseUnlockTemplateList) value, source);
			#endregion
			#region _pxtemplate_BlockTemplate
			case 256:
				return Read((global::pxtemplate.BlockTemplate) value, source);
			#endregion
			#region _pxtemplate_BlockTemplateList
			case 257:
				return Read((global::pxtemplate.BlockTemplateList) value, source);
			#endregion
			#region _pxtemplate_BombTemplate
			case 258:
				return Read((global::pxtemplate.BombTemplate) value, source);
			#endregion
			#region _pxtemplate_BombTemplateList
			case 259:
				return Read((global::pxtemplate.BombTemplateList) value, source);
			#endregion
			#region _pxtemplate_BountyBadgeTemplate
			case 260:
				return Read((global::pxtemplate.BountyBadgeTemplate) value, source);
			#endregion
			#region _pxtemplate_BountyBadgeTemplateList
			case 261:
				return Read((global::pxtemplate.BountyBadgeTemplateList) value, source);
			#endregion
			#region _pxtemplate_BuildingTemplate
			case 262:
				return Read((global::pxtemplate.BuildingTemplate) value, source);
			#endregion
			#region _pxtemplate_BuildingTemplate_LevelCurve
			case 263:
				return Read((global::pxtemplate.BuildingTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_BuildingTemplateList
			case 264:
				return Read((global::pxtemplate.BuildingTemplateList) value, source);
			#endregion
			#region _pxtemplate_CellarTemplate
			case 265:
				return Read((global::pxtemplate.CellarTemplate) value, source);
			#endregion
			#region _pxtemplate_CellarTemplate_LevelCurve
			case 266:
				return Read((global::pxtemplate.CellarTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_ClassTemplate
			case 267:
				return Read((global::pxtemplate.ClassTemplate) value, source);
			#endregion
			#region _pxtemplate_ClassTemplateList
			case 268:
				return Read((global::pxtemplate.ClassTemplateList) value, source);
			#endregion
			#region _pxtemplate_CurDailyTaskTemplate
			case 269:
				return Read((global::pxtemplate.CurDailyTaskTemplate) value, source);
			#endregion
			#region _pxtemplate_DailyAchievementRewardTemplate
			case 270:
				return Read((global::pxtemplate.DailyAchievementRewardTemplate) value, source);
			#endregion
			#region _pxtemplate_DailyAchievementRewardTemplateList
			case 271:
				return Read((global::pxtemplate.DailyAchievementRewardTemplateList) value, source);
			#endregion
			#region _pxtemplate_DockTemplate
			case 272:
				return Read((global::pxtemplate.DockTemplate) value, source);
			#endregion
			#region _pxtemplate_DockTemplate_LevelCurve
			case 273:
				return Read((global::pxtemplate.DockTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_DropPickupTemplate
			case 274:
				return Read((global::pxtemplate.DropPickupTemplate) value, source);
			#endregion
			#region _pxtemplate_EventBlockTemplate
			case 275:
				return Read((global::pxtemplate.EventBlockTemplate) value, source);
			#endregion
			#region _pxtemplate_EventBlockTemplateList
			case 276:
				return Read((global::pxtemplate.EventBlockTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventBuildingGeneratorTemplate
			// Key 277 reads EventBuildingGeneratorTemplate, which has no List partner. The
			// template-then-List pattern is not universal, so do not assume k+1 is a list.
			case 277:
				return Read((global::pxtemplate.EventBuildingGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_EventBuildingTemplate
			case 278:
				return Read((global::pxtemplate.EventBuildingTemplate) value, source);
			#endregion
			#region _pxtemplate_EventBuildingTemplateList
			case 279:
				return Read((global::pxtemplate.EventBuildingTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventDropPickupTemplate
			case 280:
				return Read((global::pxtemplate.EventDropPickupTemplate) value, source);
			#endregion
			#region _pxtemplate_EventDropPickupTemplateList
			case 281:
				return Read((global::pxtemplate.EventDropPickupTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventFleetTemplate
			case 282:
				return Read((global::pxtemplate.EventFleetTemplate) value, source);
			#endregion
			#region _pxtemplate_EventFleetTemplateList
			case 283:
				return Read((global::pxtemplate.EventFleetTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventGateTemplate
			case 284:
				return Read((global::pxtemplate.EventGateTemplate) value, source);
			#endregion
			#region _pxtemplate_EventGateTemplateList
			case 285:
				return Read((global::pxtemplate.EventGateTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventGlobalSkillHelperTemplate
			case 286:
				return Read((global::pxtemplate.EventGlobalSkillHelperTemplate) value, source);
			#endregion
			#region _pxtemplate_EventGlobalSkillHelperTemplateList
			case 287:
				return Read((global::pxtemplate.EventGlobalSkillHelperTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventGroundTemplate
			case 288:
				return Read((global::pxtemplate.EventGroundTemplate) value, source);
			#endregion
			#region _pxtemplate_EventGroundTemplateList
			case 289:
				return Read((global::pxtemplate.EventGroundTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventGroupSpawnPointTemplate
			case 290:
				return Read((global::pxtemplate.EventGroupSpawnPointTemplate) value, source);
			#endregion
			#region _pxtemplate_EventGroupSpawnPointTemplateList
			case 291:
				return Read((global::pxtemplate.EventGroupSpawnPointTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventMonsterGeneratorTemplate
			case 292:
				return Read((global::pxtemplate.EventMonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_EventMonsterGeneratorTemplateList
			case 293:
				return Read((global::pxtemplate.EventMonsterGeneratorTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventPickupGeneralTemplate
			case 294:
				return Read((global::pxtemplate.EventPickupGeneralTemplate) value, source);
			#endregion
			#region _pxtemplate_EventPickupGeneralTemplateList
			case 295:
				return Read((global::pxtemplate.EventPickupGeneralTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventSnakeMonsterGeneratorTemplate
			case 296:
				return Read((global::pxtemplate.EventSnakeMonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_EventSnakeMonsterGeneratorTemplateList
			case 297:
				return Read((global::pxtemplate.EventSnakeMonsterGeneratorTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventTemplate
			// Key 298 reads EventTemplate. Its nested types are not at 299, because
			// EventTemplate_General and its list take 299 and 300 first.
			case 298:
				return Read((global::pxtemplate.EventTemplate) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_General
			// EventTemplate_General is a type whose own name contains an underscore, not a nested
			// type. The region labels flatten both kinds to the same underscore form, so only the
			// cast tells them apart.
			case 299:
				return Read((global::pxtemplate.EventTemplate_General) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_GeneralList
			case 300:
				return Read((global::pxtemplate.EventTemplate_GeneralList) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_Difficulty
			// Keys 301 to 304 are the types nested in EventTemplate, and EventTemplateList follows
			// at 305. A value of EventTemplate itself is read only through key 298.
			case 301:
				return Read((global::pxtemplate.EventTemplate.Difficulty) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_DropGem
			case 302:
				return Read((global::pxtemplate.EventTemplate.DropGem) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_PartakeLimit
			case 303:
				return Read((global::pxtemplate.EventTemplate.PartakeLimit) value, source);
			#endregion
			#region _pxtemplate_EventTemplate_Reward
			case 304:
				return Read((global::pxtemplate.EventTemplate.Reward) value, source);
			#endregion
			#region _pxtemplate_EventTemplateList
			case 305:
				return Read((global::pxtemplate.EventTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventThroughFigureTemplate
			case 306:
				return Read((global::pxtemplate.EventThroughFigureTemplate) value, source);
			#endregion
			#region _pxtemplate_EventThroughFigureTemplateList
			case 307:
				return Read((global::pxtemplate.EventThroughFigureTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventTileTemplate
			case 308:
				return Read((global::pxtemplate.EventTileTemplate) value, source);
			#endregion
			#region _pxtemplate_EventTileTemplateList
			case 309:
				return Read((global::pxtemplate.EventTileTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventTrapTemplate
			case 310:
				return Read((global::pxtemplate.EventTrapTemplate) value, source);
			#endregion
			#region _pxtemplate_EventTrapTemplateList
			case 311:
				return Read((global::pxtemplate.EventTrapTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventWaveLevelTemplate
			case 312:
				return Read((global::pxtemplate.EventWaveLevelTemplate) value, source);
			#endregion
			#region _pxtemplate_EventWaveLevelTemplateList
			case 313:
				return Read((global::pxtemplate.EventWaveLevelTemplateList) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplate
			case 314:
				return Read((global::pxtemplate.EventWaveTemplate) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplate_DropGemProbability
			// Keys 315 to 318 are the four types nested in EventWaveTemplate at 314, and
			// EventWaveTemplateList follows at 319.
			case 315:
				return Read((global::pxtemplate.EventWaveTemplate.DropGemProbability) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplate_DropPickup
			case 316:
				return Read((global::pxtemplate.EventWaveTemplate.DropPickup) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplate_Monster
			case 317:
				return Read((global::pxtemplate.EventWaveTemplate.Monster) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplate_RewardPickup
			case 318:
				return Read((global::pxtemplate.EventWaveTemplate.RewardPickup) value, source);
			#endregion
			#region _pxtemplate_EventWaveTemplateList
			case 319:
				return Read((global::pxtemplate.EventWaveTemplateList) value, source);
			#endregion
			#region _pxtemplate_FleetTemplate
			// Keys 320 to 322 are FleetTemplate and its nested Friend and Ship. FleetTemplate has
			// no List partner in this switch.
			case 320:
				return Read((global::pxtemplate.FleetTemplate) value, source);
			#endregion
			#region _pxtemplate_FleetTemplate_Friend
			case 321:
				return Read((global::pxtemplate.FleetTemplate.Friend) value, source);
			#endregion
			#region _pxtemplate_FleetTemplate_Ship
			case 322:
				return Read((global::pxtemplate.FleetTemplate.Ship) value, source);
			#endregion
			#region _pxtemplate_FloatingLogTemplate
			case 323:
				return Read((global::pxtemplate.FloatingLogTemplate) value, source);
			#endregion
			#region _pxtemplate_FloatingLogTemplateList
			case 324:
				return Read((global::pxtemplate.FloatingLogTemplateList) value, source);
			#endregion
			#region _pxtemplate_GateGeneratorTemplate
			case 325:
				return Read((global::pxtemplate.GateGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_GateTemplate
			case 326:
				return Read((global::pxtemplate.GateTemplate) value, source);
			#endregion
			#region _pxtemplate_GateTemplateList
			case 327:
				return Read((global::pxtemplate.GateTemplateList) value, source);
			#endregion
			#region _pxtemplate_GiftTemplate
			case 328:
				return Read((global::pxtemplate.GiftTemplate) value, source);
			#endregion
			#region _pxtemplate_GiftTemplate_Item
			// Key 329 reads GiftTemplate.Item, which sits between GiftTemplate at 328 and
			// GiftTemplateList at 330, following the outer, nested, list order.
			case 329:
				return Read((global::pxtemplate.GiftTemplate.Item) value, source);
			#endregion
			#region _pxtemplate_GiftTemplateList
			case 330:
				return Read((global::pxtemplate.GiftTemplateList) value, source);
			#endregion
			#region _pxtemplate_GlobalSkill
			// Key 331 reads pxtemplate.GlobalSkill. GlobalSkillHelperTemplate at 332 and the Event
			// and Stage variants at 286 and 421 are separate types.
			case 331:
				return Read((global::pxtemplate.GlobalSkill) value, source);
			#endregion
			#region _pxtemplate_GlobalSkillHelperTemplate
			case 332:
				return Read((global::pxtemplate.GlobalSkillHelperTemplate) value, source);
			#endregion
			#region _pxtemplate_GoldMineTemplate
			case 333:
				return Read((global::pxtemplate.GoldMineTemplate) value, source);
			#endregion
			#region _pxtemplate_GoldMineTemplate_LevelCurve
			case 334:
				return Read((global::pxtemplate.GoldMineTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_GroundTemplate
			case 335:
				return Read((global::pxtemplate.GroundTemplate) value, source);
			#endregion
			#region _pxtemplate_GroupSpawnPointTemplate
			case 336:
				return Read((global::pxtemplate.GroupSpawnPointTemplate) value, source);
			#endregion
			#region _pxtemplate_GuardCostTemplate
			case 337:
				return Read((global::pxtemplate.GuardCostTemplate) value, source);
			#endregion
			#region _pxtemplate_GuardCostTemplateList
			case 338:
				return Read((global::pxtemplate.GuardCostTemplateList) value, source);
			#endregion
			#region _pxtemplate_GuideMessageTemplate
			case 339:
				return Read((global::pxtemplate.GuideMessageTemplate) value, source);
			#endregion
			#region _pxtemplate_GuideMessageTemplateList
			case 340:
				return Read((global::pxtemplate.GuideMessageTemplateList) value, source);
			#endregion
			#region _pxtemplate_GuideTemplate
			case 341:
				return Read((global::pxtemplate.GuideTemplate) value, source);
			#endregion
			#region _pxtemplate_GuideTemplateList
			case 342:
				return Read((global::pxtemplate.GuideTemplateList) value, source);
			#endregion
			#region _pxtemplate_HeadquarterDestroy
			case 343:
				return Read((global::pxtemplate.HeadquarterDestroy) value, source);
			#endregion
			#region _pxtemplate_HelperGoldRewardTemplate
			case 344:
				return Read((global::pxtemplate.HelperGoldRewardTemplate) value, source);
			#endregion
			#region _pxtemplate_HelperGoldRewardTemplateList
			case 345:
				return Read((global::pxtemplate.HelperGoldRewardTemplateList) value, source);
			#endregion
			#region _pxtemplate_HelperShipRewardTemplate
			case 346:
				return Read((global::pxtemplate.HelperShipRewardTemplate) value, source);
			#endregion
			#region _pxtemplate_HelperShipRewardTemplateList
			case 347:
				return Read((global::pxtemplate.HelperShipRewardTemplateList) value, source);
			#endregion
			#region _pxtemplate_MainRewardPoolTemplate
			case 348:
				return Read((global::pxtemplate.MainRewardPoolTemplate) value, source);
			#endregion
			#region _pxtemplate_MainRewardPoolTemplateList
			case 349:
				return Read((global::pxtemplate.MainRewardPoolTemplateList) value, source);
			#endregion
			#region _pxtemplate_MarketTemplate
			case 350:
				return Read((global::pxtemplate.MarketTemplate) value, source);
			#endregion
			#region _pxtemplate_MarketTemplateList
			case 351:
				return Read((global::pxtemplate.MarketTemplateList) value, source);
			#endregion
			#region _pxtemplate_MonsterGeneratorTemplate
			case 352:
				return Read((global::pxtemplate.MonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_MonsterLevelProbabilityTemplate
			case 353:
				return Read((global::pxtemplate.MonsterLevelProbabilityTemplate) value, source);
			#endregion
			#region _pxtemplate_MonsterLevelProbabilityTemplate_MonsterLevel
			case 354:
				return Read((global::pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel) value, source);
			#endregion
			#region _pxtemplate_MonsterLevelProbabilityTemplateList
			case 355:
				return Read((global::pxtemplate.MonsterLevelProbabilityTemplateList) value, source);
			#endregion
			#region _pxtemplate_MonsterSlotTemplate
			case 356:
				return Read((global::pxtemplate.MonsterSlotTemplate) value, source);
			#endregion
			#region _pxtemplate_MonsterSlotTemplateList
			case 357:
				return Read((global::pxtemplate.MonsterSlotTemplateList) value, source);
			#endregion
			#region _pxtemplate_MonsterTemplate
			case 358:
				return Read((global::pxtemplate.MonsterTemplate) value, source);
			#endregion
			#region _pxtemplate_MonsterTemplate_DropGem
			// Keys 359 and 360 are nested in MonsterTemplate at 358. MonsterTemplateList follows
			// at 361, and StageTemplate.DropGem and EventTemplate.DropGem are further DropGem
			// types with other keys.
			case 359:
				return Read((global::pxtemplate.MonsterTemplate.DropGem) value, source);
			#endregion
			#region _pxtemplate_MonsterTemplate_Score
			case 360:
				return Read((global::pxtemplate.MonsterTemplate.Score) value, source);
			#endregion
			#region _pxtemplate_MonsterTemplateList
			case 361:
				return Read((global::pxtemplate.MonsterTemplateList) value, source);
			#endregion
			#region _pxtemplate_NewSkillObjectTableTemplate
			case 362:
				return Read((global::pxtemplate.NewSkillObjectTableTemplate) value, source);
			#endregion
			#region _pxtemplate_NewSkillObjectTableTemplateList
			case 363:
				return Read((global::pxtemplate.NewSkillObjectTableTemplateList) value, source);
			#endregion
			#region _pxtemplate_Object
			// pxtemplate.Object is a type named Object. The global::pxtemplate prefix in the cast
			// keeps it apart from System.Object, which is the declared type of value itself.
			case 364:
				return Read((global::pxtemplate.Object) value, source);
			#endregion
			#region _pxtemplate_PickupGeneralTemplate
			case 365:
				return Read((global::pxtemplate.PickupGeneralTemplate) value, source);
			#endregion
			#region _pxtemplate_PickupTemplate
			case 366:
				return Read((global::pxtemplate.PickupTemplate) value, source);
			#endregion
			#region _pxtemplate_PickupTemplateList
			case 367:
				return Read((global::pxtemplate.PickupTemplateList) value, source);
			#endregion
			#region _pxtemplate_PlayerLevelCurveTemplate
			case 368:
				return Read((global::pxtemplate.PlayerLevelCurveTemplate) value, source);
			#endregion
			#region _pxtemplate_PlayerLevelCurveTemplateList
			case 369:
				return Read((global::pxtemplate.PlayerLevelCurveTemplateList) value, source);
			#endregion
			#region _pxtemplate_PoolProbabilityTemplate
			case 370:
				return Read((global::pxtemplate.PoolProbabilityTemplate) value, source);
			#endregion
			#region _pxtemplate_PoolProbabilityTemplate_Reward
			case 371:
				return Read((global::pxtemplate.PoolProbabilityTemplate.Reward) value, source);
			#endregion
			#region _pxtemplate_PoolProbabilityTemplateList
			case 372:
				return Read((global::pxtemplate.PoolProbabilityTemplateList) value, source);
			#endregion
			#region _pxtemplate_PreferredDropPickupTemplate
			case 373:
				return Read((global::pxtemplate.PreferredDropPickupTemplate) value, source);
			#endregion
			#region _pxtemplate_PreferredDropPickupTemplate_DropPickup
			case 374:
				return Read((global::pxtemplate.PreferredDropPickupTemplate.DropPickup) value, source);
			#endregion
			#region _pxtemplate_ProjectXTemplate
			// Key 375 reads ProjectXTemplate. In this switch it is just one key among the 230
			// template keys, with no special handling.
			case 375:
				return Read((global::pxtemplate.ProjectXTemplate) value, source);
			#endregion
			#region _pxtemplate_PvpGeneralTemplate
			case 376:
				return Read((global::pxtemplate.PvpGeneralTemplate) value, source);
			#endregion
			#region _pxtemplate_PvpHeadquarterDropTemplate
			case 377:
				return Read((global::pxtemplate.PvpHeadquarterDropTemplate) value, source);
			#endregion
			#region _pxtemplate_PvpRewardTemplate
			case 378:
				return Read((global::pxtemplate.PvpRewardTemplate) value, source);
			#endregion
			#region _pxtemplate_PvpRewardTemplateList
			case 379:
				return Read((global::pxtemplate.PvpRewardTemplateList) value, source);
			#endregion
			#region _pxtemplate_PvpThroughFigureTemplate
			case 380:
				return Read((global::pxtemplate.PvpThroughFigureTemplate) value, source);
			#endregion
			#region _pxtemplate_SeaTemplate
			case 381:
				return Read((global::pxtemplate.SeaTemplate) value, source);
			#endregion
			#region _pxtemplate_SeaTemplateList
			case 382:
				return Read((global::pxtemplate.SeaTemplateList) value, source);
			#endregion
			#region _pxtemplate_SeaweedTemplate
			case 383:
				return Read((global::pxtemplate.SeaweedTemplate) value, source);
			#endregion
			#region _pxtemplate_SeaweedTemplateList
			case 384:
				return Read((global::pxtemplate.SeaweedTemplateList) value, source);
			#endregion
			#region _pxtemplate_ShipCombineTemplate
			case 385:
				return Read((global::pxtemplate.ShipCombineTemplate) value, source);
			#endregion
			#region _pxtemplate_ShipCombineTemplateList
			case 386:
				return Read((global::pxtemplate.ShipCombineTemplateList) value, source);
			#endregion
			#region _pxtemplate_ShipDropTableTemplate
			case 387:
				return Read((global::pxtemplate.ShipDropTableTemplate) value, source);
			#endregion
			#region _pxtemplate_ShipDropTableTemplateList
			case 388:
				return Read((global::pxtemplate.ShipDropTableTemplateList) value, source);
			#endregion
			#region _pxtemplate_ShipEnhanceLevelAttr
			case 389:
				return Read((global::pxtemplate.ShipEnhanceLevelAttr) value, source);
			#endregion
			#region _pxtemplate_ShipLevelConsume
			case 390:
				return Read((global::pxtemplate.ShipLevelConsume) value, source);
			#endregion
			#region _pxtemplate_ShipLevelCurveTemplate
			case 391:
				return Read((global::pxtemplate.ShipLevelCurveTemplate) value, source);
			#endregion
			#region _pxtemplate_ShipLevelCurveTemplateList
			case 392:
				return Read((global::pxtemplate.ShipLevelCurveTemplateList) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate
			// Key 393 reads ShipTemplate. Keys 394 to 398 descend through its nested types down to
			// MonsterShipCost, and ShipTemplateList waits until 399.
			case 393:
				return Read((global::pxtemplate.ShipTemplate) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate_MonsterShip
			case 394:
				return Read((global::pxtemplate.ShipTemplate.MonsterShip) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate_Upgrade
			case 395:
				return Read((global::pxtemplate.ShipTemplate.Upgrade) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate_Upgrade_Quality
			case 396:
				return Read((global::pxtemplate.ShipTemplate.Upgrade.Quality) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate_Upgrade_Quality_Tier
			case 397:
				return Read((global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier) value, source);
			#endregion
			#region _pxtemplate_ShipTemplate_Upgrade_Quality_Tier_MonsterShipCost
			// Key 398 is the deepest type in the switch, five names below pxtemplate:
			// ShipTemplate, Upgrade, Quality, Tier and MonsterShipCost. A Tier value sent with
			// this key fails the cast.
			case 398:
				return Read((global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost) value, source);
			#endregion
			#region _pxtemplate_ShipTemplateList
			case 399:
				return Read((global::pxtemplate.ShipTemplateList) value, source);
			#endregion
			#region _pxtemplate_SkillTreeLevelupConsume
			case 400:
				return Read((global::pxtemplate.SkillTreeLevelupConsume) value, source);
			#endregion
			#region _pxtemplate_SkillTreeNode
			case 401:
				return Read((global::pxtemplate.SkillTreeNode) value, source);
			#endregion
			#region _pxtemplate_SkillTreeTemplate
			case 402:
				return Read((global::pxtemplate.SkillTreeTemplate) value, source);
			#endregion
			#region _pxtemplate_SkillTreeTemplateList
			case 403:
				return Read((global::pxtemplate.SkillTreeTemplateList) value, source);
			#endregion
			#region _pxtemplate_SnakeMonsterGeneratorTemplate
			case 404:
				return Read((global::pxtemplate.SnakeMonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_SnakeMonsterGroupTemplate
			case 405:
				return Read((global::pxtemplate.SnakeMonsterGroupTemplate) value, source);
			#endregion
			#region _pxtemplate_SnakeMonsterGroupTemplateList
			case 406:
				return Read((global::pxtemplate.SnakeMonsterGroupTemplateList) value, source);
			#endregion
			#region _pxtemplate_SnakeMonsterTemplate
			case 407:
				return Read((global::pxtemplate.SnakeMonsterTemplate) value, source);
			#endregion
			#region _pxtemplate_SnakeMonsterTemplateList
			case 408:
				return Read((global::pxtemplate.SnakeMonsterTemplateList) value, source);
			#endregion
			#region _pxtemplate_SoundTemplate
			case 409:
				return Read((global::pxtemplate.SoundTemplate) value, source);
			#endregion
			#region _pxtemplate_SoundTemplateList
			case 410:
				return Read((global::pxtemplate.SoundTemplateList) value, source);
			#endregion
			#region _pxtemplate_SpecialRewardPoolTemplate
			case 411:
				return Read((global::pxtemplate.SpecialRewardPoolTemplate) value, source);
			#endregion
			#region _pxtemplate_SpecialRewardPoolTemplateList
			case 412:
				return Read((global::pxtemplate.SpecialRewardPoolTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageBlockTemplate
			case 413:
				return Read((global::pxtemplate.StageBlockTemplate) value, source);
			#endregion
			#region _pxtemplate_StageBlockTemplateList
			case 414:
				return Read((global::pxtemplate.StageBlockTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageDropPickupTemplate
			case 415:
				return Read((global::pxtemplate.StageDropPickupTemplate) value, source);
			#endregion
			#region _pxtemplate_StageDropPickupTemplateList
			case 416:
				return Read((global::pxtemplate.StageDropPickupTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageFleetTemplate
			case 417:
				return Read((global::pxtemplate.StageFleetTemplate) value, source);
			#endregion
			#region _pxtemplate_StageFleetTemplateList
			case 418:
				return Read((global::pxtemplate.StageFleetTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageGateTemplate
			case 419:
				return Read((global::pxtemplate.StageGateTemplate) value, source);
			#endregion
			#region _pxtemplate_StageGateTemplateList
			case 420:
				return Read((global::pxtemplate.StageGateTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageGlobalSkillHelperTemplate
			case 421:
				return Read((global::pxtemplate.StageGlobalSkillHelperTemplate) value, source);
			#endregion
			#region _pxtemplate_StageGlobalSkillHelperTemplateList
			case 422:
				return Read((global::pxtemplate.StageGlobalSkillHelperTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageGroundTemplate
			case 423:
				return Read((global::pxtemplate.StageGroundTemplate) value, source);
			#endregion
			#region _pxtemplate_StageGroundTemplateList
			case 424:
				return Read((global::pxtemplate.StageGroundTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageListTemplate
			case 425:
				return Read((global::pxtemplate.StageListTemplate) value, source);
			#endregion
			#region _pxtemplate_StageListTemplateList
			case 426:
				return Read((global::pxtemplate.StageListTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageMonsterGeneratorTemplate
			case 427:
				return Read((global::pxtemplate.StageMonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_StageMonsterGeneratorTemplateList
			case 428:
				return Read((global::pxtemplate.StageMonsterGeneratorTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageNPCBuildingListTemplate
			case 429:
				return Read((global::pxtemplate.StageNPCBuildingListTemplate) value, source);
			#endregion
			#region _pxtemplate_StageNPCBuildingListTemplateList
			case 430:
				return Read((global::pxtemplate.StageNPCBuildingListTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageNPCBuildingTemplate
			case 431:
				return Read((global::pxtemplate.StageNPCBuildingTemplate) value, source);
			#endregion
			#region _pxtemplate_StagePickupGeneralTemplate
			case 432:
				return Read((global::pxtemplate.StagePickupGeneralTemplate) value, source);
			#endregion
			#region _pxtemplate_StagePickupGeneralTemplateList
			case 433:
				return Read((global::pxtemplate.StagePickupGeneralTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageReward
			case 434:
				return Read((global::pxtemplate.StageReward) value, source);
			#endregion
			#region _pxtemplate_StageRewardShipDropTable
			case 435:
				return Read((global::pxtemplate.StageRewardShipDropTable) value, source);
			#endregion
			#region _pxtemplate_StageShipDropProbability
			case 436:
				return Read((global::pxtemplate.StageShipDropProbability) value, source);
			#endregion
			#region _pxtemplate_StageSnakeMonsterGeneratorTemplate
			case 437:
				return Read((global::pxtemplate.StageSnakeMonsterGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_StageSnakeMonsterGeneratorTemplateList
			case 438:
				return Read((global::pxtemplate.StageSnakeMonsterGeneratorTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageTemplate
			// Key 439 reads StageTemplate. StageTemplate_General, its nested Npc and its list take
			// 440 to 442, so the types nested directly in StageTemplate start at 443.
			case 439:
				return Read((global::pxtemplate.StageTemplate) value, source);
			#endregion
			#region _pxtemplate_StageTemplate_General
			case 440:
				return Read((global::pxtemplate.StageTemplate_General) value, source);
			#endregion
			#region _pxtemplate_StageTemplate_General_Npc
			// Key 441 reads Npc nested in StageTemplate_General, the type with an underscore in
			// its name, not a type nested in StageTemplate itself.
			case 441:
				return Read((global::pxtemplate.StageTemplate_General.Npc) value, source);
			#endregion
			#region _pxtemplate_StageTemplate_GeneralList
			case 442:
				return Read((global::pxtemplate.StageTemplate_GeneralList) value, source);
			#endregion
			#region _pxtemplate_StageTemplate_DropGem
			case 443:
				return Read((global::pxtemplate.StageTemplate.DropGem) value, source);
			#endregion
			#region _pxtemplate_StageTemplate_DropPickup
			case 444:
				return Read((global::pxtemplate.StageTemplate.DropPickup) value, source);
			#endregion
			#region _pxtemplate_StageTemplateList
			case 445:
				return Read((global::pxtemplate.StageTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageThroughFigureTemplate
			case 446:
				return Read((global::pxtemplate.StageThroughFigureTemplate) value, source);
			#endregion
			#region _pxtemplate_StageThroughFigureTemplateList
			case 447:
				return Read((global::pxtemplate.StageThroughFigureTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageTileTemplate
			case 448:
				return Read((global::pxtemplate.StageTileTemplate) value, source);
			#endregion
			#region _pxtemplate_StageTileTemplateList
			case 449:
				return Read((global::pxtemplate.StageTileTemplateList) value, source);
			#endregion
			#region _pxtemplate_StageTrapTemplate
			case 450:
				return Read((global::pxtemplate.StageTrapTemplate) value, source);
			#endregion
			#region _pxtemplate_StageTrapTemplateList
			case 451:
				return Read((global::pxtemplate.StageTrapTemplateList) value, source);
			#endregion
			#region _pxtemplate_TestLevelTemplate
			case 452:
				return Read((global::pxtemplate.TestLevelTemplate) value, source);
			#endregion
			#region _pxtemplate_TestLevelTemplateList
			case 453:
				return Read((global::pxtemplate.TestLevelTemplateList) value, source);
			#endregion
			#region _pxtemplate_TipRangeTemplate
			case 454:
				return Read((global::pxtemplate.TipRangeTemplate) value, source);
			#endregion
			#region _pxtemplate_TipRangeTemplateList
			case 455:
				return Read((global::pxtemplate.TipRangeTemplateList) value, source);
			#endregion
			#region _pxtemplate_TipTemplate
			case 456:
				return Read((global::pxtemplate.TipTemplate) value, source);
			#endregion
			#region _pxtemplate_TipTemplate_Valid
			case 457:
				return Read((global::pxtemplate.TipTemplate.Valid) value, source);
			#endregion
			#region _pxtemplate_TipTemplateList
			case 458:
				return Read((global::pxtemplate.TipTemplateList) value, source);
			#endregion
			#region _pxtemplate_ToolkitTemplate
			case 459:
				return Read((global::pxtemplate.ToolkitTemplate) value, source);
			#endregion
			#region _pxtemplate_ToolkitTemplateList
			case 460:
				return Read((global::pxtemplate.ToolkitTemplateList) value, source);
			#endregion
			#region _pxtemplate_TrapGeneratorTemplate
			case 461:
				return Read((global::pxtemplate.TrapGeneratorTemplate) value, source);
			#endregion
			#region _pxtemplate_UgcGateTemplate
			case 462:
				return Read((global::pxtemplate.UgcGateTemplate) value, source);
			#endregion
			#region _pxtemplate_UgcGroundTemplate
			case 463:
				return Read((global::pxtemplate.UgcGroundTemplate) value, source);
			#endregion
			#region _pxtemplate_UgcInitialTemplate
			case 464:
				return Read((global::pxtemplate.UgcInitialTemplate) value, source);
			#endregion
			#region _pxtemplate_Building
			// The region label here reads _pxtemplate_Building, but the cast reads the nested
			// UgcInitialTemplate.Building. When tracing key 465, go by the cast.
			case 465:
				return Read((global::pxtemplate.UgcInitialTemplate.Building) value, source);
			#endregion
			#region _pxtemplate_UgcThroughFigureTemplate
			case 466:
				return Read((global::pxtemplate.UgcThroughFigureTemplate) value, source);
			#endregion
			#region _pxtemplate_UgcTileTemplate
			case 467:
				return Read((global::pxtemplate.UgcTileTemplate) value, source);
			#endregion
			#region _pxtemplate_UnlockGameModeTemplate
			case 468:
				return Read((global::pxtemplate.UnlockGameModeTemplate) value, source);
			#endregion
			#region _pxtemplate_UnlockGameModeTemplateList
			case 469:
				return Read((global::pxtemplate.UnlockGameModeTemplateList) value, source);
			#endregion
			#region _pxtemplate_VaultTemplate
			// Keys 470 and 471 read VaultTemplate and its LevelCurve. The protocol-side Vault is
			// at 246 and Server.BuildStat.VaultStat is at 163.
			case 470:
				return Read((global::pxtemplate.VaultTemplate) value, source);
			#endregion
			#region _pxtemplate_VaultTemplate_LevelCurve
			case 471:
				return Read((global::pxtemplate.VaultTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_WhirlpoolTemplate
			case 472:
				return Read((global::pxtemplate.WhirlpoolTemplate) value, source);
			#endregion
			#region _pxtemplate_WhirlpoolTemplateList
			case 473:
				return Read((global::pxtemplate.WhirlpoolTemplateList) value, source);
			#endregion
			#region _pxtemplate_WineryTemplate
			case 474:
				return Read((global::pxtemplate.WineryTemplate) value, source);
			#endregion
			#region _pxtemplate_WineryTemplate_LevelCurve
			case 475:
				return Read((global::pxtemplate.WineryTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_WispTemplate
			case 476:
				return Read((global::pxtemplate.WispTemplate) value, source);
			#endregion
			#region _pxtemplate_WispTemplate_LevelCurve
			// Keys 477 and 478 are nested in WispTemplate at 476, with WispTemplateList at 479.
			// The protocol-side Wisp is at 249 and Server.WispInfo is at 235.
			case 477:
				return Read((global::pxtemplate.WispTemplate.LevelCurve) value, source);
			#endregion
			#region _pxtemplate_WispTemplate_WispEffect
			case 478:
				return Read((global::pxtemplate.WispTemplate.WispEffect) value, source);
			#endregion
			#region _pxtemplate_WispTemplateList
			case 479:
				return Read((global::pxtemplate.WispTemplateList) value, source);
			#endregion
			#region _pxtemplate_YieldSpeed
			// Key 480 is the highest key. Anything above it falls to the default and returns null,
			// so a new type needs both a new case number and a matching cast here to be readable.
			case 480:
				return Read((global::pxtemplate.YieldSpeed) value, source);
			#endregion
		}
	}
}
