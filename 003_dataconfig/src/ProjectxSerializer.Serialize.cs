/*
 * Writes an object to a protocol-buffers stream by mapping an integer key to one concrete type.
 * The key selects a single case. That case casts the untyped value to its type, and the cast's
 * static type picks which Write overload of this class runs, with the same writer passed along.
 * Keys run without gaps from 0 to 480 and cover types in the dataconfig, pxprotocol and pxtemplate
 * namespaces. The method keeps no state of its own, and the ProtoWriter is passed through
 * unchanged. A key outside that range writes nothing and returns normally.
 */
using System;

public sealed partial class ProjectxSerializer:ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Overrides the protobuf-net TypeModel member that writes a value once its type has been
    /// resolved to a key. The caller supplies both key and value, so this method does no lookup by
    /// runtime type and relies on the two agreeing. dest is not checked or wrapped here, so the
    /// chosen Write overload sees the writer in exactly the state it arrived in.
    /// </summary>
    protected override void Serialize(int key, object value,
        global::ProtoBuf.ProtoWriter dest)
    {
        // Each case is a cast, a call and a return, so no key can fall through into another type's
        // writer. The selection depends only on the key's value, never on what value actually
        // holds, so a correct key with the wrong object still reaches that key's cast.
        switch(key)
        {
        // Default is listed first, but C# matches cases by value, not position, so it runs only
        // for keys that have no case. For example, key 481 or key -1 returns here with nothing
        // written and no exception, and the stream is left exactly as it was. A caller passing a
        // key that matches no case gets silent empty output, not an error.
        default: return;
        // Worked path for key 0: value is cast to dataconfig.DAILY_TASK, overload resolution binds
        // the Write overload taking that type, and the method returns once that call finishes. If
        // value's runtime type cannot be converted to DAILY_TASK, the explicit cast throws
        // InvalidCastException before Write starts, so nothing from this call reaches dest.
        case 0: Write((dataconfig.DAILY_TASK)value, dest); return;
        // Keys 0 to 31 cover dataconfig in strict pairs: each even key is a record type and the
        // next odd key is its _ARRAY type. For example, key 12 writes one PVP_REWARD and key 13
        // writes a PVP_REWARD_ARRAY. Because the pairs are adjacent, an off-by-one key sends a
        // record to its array's cast or an array to a record's cast.
        case 1: Write((dataconfig.DAILY_TASK_ARRAY)value, dest); return;
        case 2: Write((dataconfig.DAILY_TASK_REWARD)value, dest); return;
        case 3: Write((dataconfig.DAILY_TASK_REWARD_ARRAY)value, dest); return;
        case 4: Write((dataconfig.HELPER_GOLD_REWARD)value, dest); return;
        case 5: Write((dataconfig.HELPER_GOLD_REWARD_ARRAY)value, dest); return;
        // LEADERBOARD_FAKE_SCORE_EVENT (18) and LEADERBOARD_FAKE_SCORE_STAGE (20), with their
        // arrays at 19 and 21, follow the same even/odd rule as every other dataconfig entry. The
        // names are used exactly as they appear in the type declarations.
        case 6: Write((dataconfig.LEADERBOARD_FAKE_SCORE_EVENT)value, dest); return;
        case 7: Write((dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY)value, dest); return;
        case 8: Write((dataconfig.LEADERBOARD_FAKE_SCORE_STAGE)value, dest); return;
        case 9: Write((dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY)value, dest); return;
        case 10: Write((dataconfig.NEW_SKILL_OBJECT_TABLE)value, dest); return;
        case 11: Write((dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY)value, dest); return;
        case 12: Write((dataconfig.PVP_REWARD)value, dest); return;
        case 13: Write((dataconfig.PVP_REWARD_ARRAY)value, dest); return;
        case 14: Write((dataconfig.SFX)value, dest); return;
        case 15: Write((dataconfig.SFX_ARRAY)value, dest); return;
        case 16: Write((dataconfig.SHIP_BASE)value, dest); return;
        case 17: Write((dataconfig.SHIP_BASE_ARRAY)value, dest); return;
        case 18: Write((dataconfig.SHIP_PROGRESSION)value, dest); return;
        case 19: Write((dataconfig.SHIP_PROGRESSION_ARRAY)value, dest); return;
        case 20: Write((dataconfig.SKILL)value, dest); return;
        case 21: Write((dataconfig.SKILL_ARRAY)value, dest); return;
        case 22: Write((dataconfig.SKILL_TREE)value, dest); return;
        case 23: Write((dataconfig.SKILL_TREE_ARRAY)value, dest); return;
        case 24: Write((dataconfig.STAGE_REWARD)value, dest); return;
        case 25: Write((dataconfig.STAGE_REWARD_ARRAY)value, dest); return;
        case 26: Write((dataconfig.TASK)value, dest); return;
        case 27: Write((dataconfig.TASK_ARRAY)value, dest); return;
        case 28: Write((dataconfig.TUTORIAL_TASK)value, dest); return;
        case 29: Write((dataconfig.TUTORIAL_TASK_ARRAY)value, dest); return;
        case 30: Write((dataconfig.UNIVERSAL)value, dest); return;
        // UNIVERSAL_ARRAY at key 31 closes the dataconfig block. The next line begins pxprotocol,
        // which runs from key 32 to key 250. Every cast names its namespace in full, and that is
        // what tells same-named types from different namespaces apart.
        case 31: Write((dataconfig.UNIVERSAL_ARRAY)value, dest); return;
        // AccountType is used here only as a cast target. Whatever kind of type it is, an explicit
        // conversion from object either yields an AccountType or throws InvalidCastException. This
        // method does not catch that exception, so it reaches the caller unchanged.
        case 32: Write((pxprotocol.AccountType)value, dest); return;
        case 33: Write((pxprotocol.Achievement)value, dest); return;
        case 34: Write((pxprotocol.AchieveShare)value, dest); return;
        case 35: Write((pxprotocol.Base)value, dest); return;
        case 36: Write((pxprotocol.Battle)value, dest); return;
        // Nested types get keys of their own: Battle is 36, Battle.BattleArray is 37,
        // Battle.BattleArray.Unit is 38 and Battle.BattleArray.Unit.Type is 39. Writing an outer
        // object and writing one of its nested objects directly therefore use different keys and
        // bind different overloads.
        case 37: Write((pxprotocol.Battle.BattleArray)value, dest); return;
        case 38: Write((pxprotocol.Battle.BattleArray.Unit)value, dest); return;
        case 39: Write((pxprotocol.Battle.BattleArray.Unit.Type)value, dest); return;
        case 40: Write((pxprotocol.Battle.BattleType)value, dest); return;
        case 41: Write((pxprotocol.Battle.EventType)value, dest); return;
        case 42: Write((pxprotocol.Battle.EventType.Wave)value, dest); return;
        case 43: Write((pxprotocol.Battle.EventType.Wave.WaveMonster)value, dest); return;
        case 44: Write((pxprotocol.Battle.General)value, dest); return;
        case 45: Write((pxprotocol.Battle.PVPType)value, dest); return;
        case 46: Write((pxprotocol.Battle.StageType)value, dest); return;
        // pxprotocol.BattleArray, its Unit and its Unit.Type at keys 47 to 49 are separate types
        // from the Battle.BattleArray chain at 37 to 39, even though their short names match. Each
        // chain binds its own Write overloads, so the two sets of keys must not be swapped.
        case 47: Write((pxprotocol.BattleArray)value, dest); return;
        case 48: Write((pxprotocol.BattleArray.Unit)value, dest); return;
        // BattleSnakeMonsterGenerator.SnakeDropPickup at key 61 is a type nested in the one at key
        // 60. It is a different cast target from the top-level pxprotocol.DropPickup at key 126,
        // despite the similar name.
        case 49: Write((pxprotocol.BattleArray.Unit.Type)value, dest); return;
        case 50: Write((pxprotocol.BattleBuilding)value, dest); return;
        case 51: Write((pxprotocol.BattleBuildingGenerator)value, dest); return;
        // Keys 64 to 119 hold pxprotocol.Client and the types nested in it. Key 64 writes the
        // Client type itself, and each nested type from 65 up is written on its own through its
        // own key.
        case 52: Write((pxprotocol.BattleGuard)value, dest); return;
        // Client.AccelerateBC here and Server.AccelerateBC at key 154 share a short name but are
        // different types with different keys. The same holds for pairs such as BattleDetail (67
        // and 157), Login (93 and 203) and StageEnd (113 and 228), so a message must be sent with
        // the key of its own outer type.
        case 53: Write((pxprotocol.BattleHelper)value, dest); return;
        case 54: Write((pxprotocol.BattleLog)value, dest); return;
        case 55: Write((pxprotocol.BattleLog.FleetUI)value, dest); return;
        case 56: Write((pxprotocol.BattleLog.UnitUI)value, dest); return;
        case 57: Write((pxprotocol.BattleMonster)value, dest); return;
        case 58: Write((pxprotocol.BattleMonsterGenerator)value, dest); return;
        case 59: Write((pxprotocol.BattleSnakeMonster)value, dest); return;
        case 60: Write((pxprotocol.BattleSnakeMonsterGenerator)value, dest); return;
        case 61: Write((pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup)value, dest); return;
        case 62: Write((pxprotocol.Building)value, dest); return;
        case 63: Write((pxprotocol.Cellar)value, dest); return;
        case 64: Write((pxprotocol.Client)value, dest); return;
        case 65: Write((pxprotocol.Client.AccelerateBC)value, dest); return;
        case 66: Write((pxprotocol.Client.BattleBegin)value, dest); return;
        case 67: Write((pxprotocol.Client.BattleDetail)value, dest); return;
        case 68: Write((pxprotocol.Client.BindSocial)value, dest); return;
        case 69: Write((pxprotocol.Client.BuyMarketItem)value, dest); return;
        case 70: Write((pxprotocol.Client.BuyResumeStage)value, dest); return;
        case 71: Write((pxprotocol.Client.CancelBC)value, dest); return;
        case 72: Write((pxprotocol.Client.CaptainSkill)value, dest); return;
        case 73: Write((pxprotocol.Client.CheckMarketOrder)value, dest); return;
        case 74: Write((pxprotocol.Client.ClientConfig)value, dest); return;
        case 75: Write((pxprotocol.Client.ClientZone)value, dest); return;
        case 76: Write((pxprotocol.Client.CollectBuild)value, dest); return;
        // Every case treats its value the same way, and this method adds no per-type handling such
        // as filtering, defaults or validation. Any type-specific behaviour for GuideSyncStat or
        // its neighbours happens inside the Write overload that the cast selects.
        case 77: Write((pxprotocol.Client.CreateBuild)value, dest); return;
        case 78: Write((pxprotocol.Client.CreateRole)value, dest); return;
        case 79: Write((pxprotocol.Client.EventBattleBegin)value, dest); return;
        case 80: Write((pxprotocol.Client.EventBegin)value, dest); return;
        case 81: Write((pxprotocol.Client.EventEnd)value, dest); return;
        case 82: Write((pxprotocol.Client.EventFriendRanking)value, dest); return;
        case 83: Write((pxprotocol.Client.ExplorerPromotion)value, dest); return;
        case 84: Write((pxprotocol.Client.ExplorerUpgrade)value, dest); return;
        case 85: Write((pxprotocol.Client.GMAddObject)value, dest); return;
        case 86: Write((pxprotocol.Client.GMChangeAttr)value, dest); return;
        case 87: Write((pxprotocol.Client.GMRemoveBuilding)value, dest); return;
        case 88: Write((pxprotocol.Client.GMRemoveObject)value, dest); return;
        // Client PVP types sit at 101 to 106. PVPEnd, PVPMatch, PVPRevengeAttack, PVPRevengeEnd
        // and PVPRevengeScout also exist under Server at 211 to 215, but PVPBattleBegin appears
        // only under Client. The top-level pxprotocol.PVP (147) and PVPRevengeStatus (148) are
        // further separate types with their own keys.
        case 89: Write((pxprotocol.Client.GuideSyncStat)value, dest); return;
        case 90: Write((pxprotocol.Client.HiringExplorer)value, dest); return;
        case 91: Write((pxprotocol.Client.ImportBundle)value, dest); return;
        case 92: Write((pxprotocol.Client.LevelupWisp)value, dest); return;
        case 93: Write((pxprotocol.Client.Login)value, dest); return;
        case 94: Write((pxprotocol.Client.LoginKickAck)value, dest); return;
        case 95: Write((pxprotocol.Client.Logout)value, dest); return;
        case 96: Write((pxprotocol.Client.LvlupSkill)value, dest); return;
        case 97: Write((pxprotocol.Client.MergeSocialInfo)value, dest); return;
        case 98: Write((pxprotocol.Client.MoveBuild)value, dest); return;
        case 99: Write((pxprotocol.Client.MoveGuard)value, dest); return;
        case 100: Write((pxprotocol.Client.PlaceGuard)value, dest); return;
        case 101: Write((pxprotocol.Client.PVPBattleBegin)value, dest); return;
        case 102: Write((pxprotocol.Client.PVPEnd)value, dest); return;
        case 103: Write((pxprotocol.Client.PVPMatch)value, dest); return;
        case 104: Write((pxprotocol.Client.PVPRevengeAttack)value, dest); return;
        case 105: Write((pxprotocol.Client.PVPRevengeEnd)value, dest); return;
        case 106: Write((pxprotocol.Client.PVPRevengeScout)value, dest); return;
        case 107: Write((pxprotocol.Client.Register)value, dest); return;
        case 108: Write((pxprotocol.Client.RemoveGuard)value, dest); return;
        case 109: Write((pxprotocol.Client.SendFriendRequest)value, dest); return;
        case 110: Write((pxprotocol.Client.SetSea)value, dest); return;
        case 111: Write((pxprotocol.Client.SetWisp)value, dest); return;
        case 112: Write((pxprotocol.Client.StageBegin)value, dest); return;
        case 113: Write((pxprotocol.Client.StageEnd)value, dest); return;
        case 114: Write((pxprotocol.Client.StageFriendRanking)value, dest); return;
        case 115: Write((pxprotocol.Client.StatBC)value, dest); return;
        // Event.Difficulty at key 128 is one of several types with that short name.
        // Friend.EventScore.Difficulty (133) and pxtemplate.EventTemplate.Difficulty (301) are
        // distinct cast targets, and each binds its own overload.
        case 116: Write((pxprotocol.Client.TestLevelBattleBegin)value, dest); return;
        case 117: Write((pxprotocol.Client.TestLevelBegin)value, dest); return;
        case 118: Write((pxprotocol.Client.TestLevelEnd)value, dest); return;
        case 119: Write((pxprotocol.Client.UpgradeBuild)value, dest); return;
        // Friend at key 131 has two nested types, EventScore (132) and StageScore (134).
        // EventScore has its own nested Difficulty at 133, which places a third-level type between
        // two second-level ones in the key order.
        case 120: Write((pxprotocol.ClientReward)value, dest); return;
        case 121: Write((pxprotocol.ClientReward.Ship)value, dest); return;
        case 122: Write((pxprotocol.COMMAND)value, dest); return;
        case 123: Write((pxprotocol.Config)value, dest); return;
        case 124: Write((pxprotocol.DailyAchievement)value, dest); return;
        case 125: Write((pxprotocol.Dock)value, dest); return;
        case 126: Write((pxprotocol.DropPickup)value, dest); return;
        case 127: Write((pxprotocol.Event)value, dest); return;
        case 128: Write((pxprotocol.Event.Difficulty)value, dest); return;
        case 129: Write((pxprotocol.EventReward)value, dest); return;
        case 130: Write((pxprotocol.EventReward.EventObject)value, dest); return;
        case 131: Write((pxprotocol.Friend)value, dest); return;
        case 132: Write((pxprotocol.Friend.EventScore)value, dest); return;
        case 133: Write((pxprotocol.Friend.EventScore.Difficulty)value, dest); return;
        case 134: Write((pxprotocol.Friend.StageScore)value, dest); return;
        case 135: Write((pxprotocol.FriendRequest)value, dest); return;
        case 136: Write((pxprotocol.FriendUISpec)value, dest); return;
        // pxprotocol.Result at key 149 is a different type from Server.EventEnd.Result (191) and
        // Server.StageEnd.Result (229). All three have the short name Result, but each has its own
        // key and its own Write overload.
        case 137: Write((pxprotocol.GoldMine)value, dest); return;
        case 138: Write((pxprotocol.Guard)value, dest); return;
        case 139: Write((pxprotocol.GuideMessage)value, dest); return;
        case 140: Write((pxprotocol.Helpee)value, dest); return;
        // Keys 153 to 235 hold pxprotocol.Server and every type nested in it. At 83 keys, this is
        // the longest run under a single outer type in the switch.
        case 141: Write((pxprotocol.Helper)value, dest); return;
        case 142: Write((pxprotocol.Helper.HelperType)value, dest); return;
        case 143: Write((pxprotocol.Market)value, dest); return;
        case 144: Write((pxprotocol.MarketItem)value, dest); return;
        case 145: Write((pxprotocol.NetworkBinding)value, dest); return;
        case 146: Write((pxprotocol.Pickup)value, dest); return;
        case 147: Write((pxprotocol.PVP)value, dest); return;
        case 148: Write((pxprotocol.PVPRevengeStatus)value, dest); return;
        // BuildStat at key 160 is followed by its four nested types, CellarStat, GoldMineStat,
        // VaultStat and WineryStat, at 161 to 164. Each is written alone through its own key.
        case 149: Write((pxprotocol.Result)value, dest); return;
        case 150: Write((pxprotocol.ResultFactor)value, dest); return;
        case 151: Write((pxprotocol.Role)value, dest); return;
        case 152: Write((pxprotocol.SeashellBox)value, dest); return;
        case 153: Write((pxprotocol.Server)value, dest); return;
        case 154: Write((pxprotocol.Server.AccelerateBC)value, dest); return;
        case 155: Write((pxprotocol.Server.AchievementInfo)value, dest); return;
        // The Server.Buy types at 168 to 174 include BuyMarketItem and BuyResumeStage. These have
        // Client counterparts at 69 and 70, and they are still separate types with separate keys.
        case 156: Write((pxprotocol.Server.BattleArrayInfo)value, dest); return;
        case 157: Write((pxprotocol.Server.BattleDetail)value, dest); return;
        case 158: Write((pxprotocol.Server.BattleLogInfo)value, dest); return;
        case 159: Write((pxprotocol.Server.BuildInfo)value, dest); return;
        case 160: Write((pxprotocol.Server.BuildStat)value, dest); return;
        case 161: Write((pxprotocol.Server.BuildStat.CellarStat)value, dest); return;
        case 162: Write((pxprotocol.Server.BuildStat.GoldMineStat)value, dest); return;
        case 163: Write((pxprotocol.Server.BuildStat.VaultStat)value, dest); return;
        case 164: Write((pxprotocol.Server.BuildStat.WineryStat)value, dest); return;
        case 165: Write((pxprotocol.Server.BuildUnlock)value, dest); return;
        case 166: Write((pxprotocol.Server.BuildUnlock.FakeBuilding)value, dest); return;
        case 167: Write((pxprotocol.Server.BuildUnlock.NewBuildings)value, dest); return;
        case 168: Write((pxprotocol.Server.BuyFriendShip)value, dest); return;
        case 169: Write((pxprotocol.Server.BuyMarketItem)value, dest); return;
        case 170: Write((pxprotocol.Server.BuyMonsterSlot)value, dest); return;
        case 171: Write((pxprotocol.Server.BuyRechargeStamina)value, dest); return;
        case 172: Write((pxprotocol.Server.BuyResumeStage)value, dest); return;
        case 173: Write((pxprotocol.Server.BuyToolkit)value, dest); return;
        case 174: Write((pxprotocol.Server.BuyWispSlot)value, dest); return;
        case 175: Write((pxprotocol.Server.CancelBC)value, dest); return;
        case 176: Write((pxprotocol.Server.ClassInfo)value, dest); return;
        case 177: Write((pxprotocol.Server.ClientConfig)value, dest); return;
        case 178: Write((pxprotocol.Server.ClientZone)value, dest); return;
        case 179: Write((pxprotocol.Server.CollectBuild)value, dest); return;
        case 180: Write((pxprotocol.Server.CombineShip)value, dest); return;
        case 181: Write((pxprotocol.Server.CreateBuild)value, dest); return;
        case 182: Write((pxprotocol.Server.CreateRoleTimestamp)value, dest); return;
        case 183: Write((pxprotocol.Server.CurGold)value, dest); return;
        // Server.FriendRankingList.Friend at key 196 is distinct from the top-level
        // pxprotocol.Friend (131) and from pxtemplate.FleetTemplate.Friend (321). Only the full
        // namespace and nesting path in each cast tells them apart.
        case 184: Write((pxprotocol.Server.CurGrog)value, dest); return;
        case 185: Write((pxprotocol.Server.CurPearl)value, dest); return;
        case 186: Write((pxprotocol.Server.CurStamina)value, dest); return;
        case 187: Write((pxprotocol.Server.CurTimeStamp)value, dest); return;
        case 188: Write((pxprotocol.Server.EatShips)value, dest); return;
        case 189: Write((pxprotocol.Server.EventBegin)value, dest); return;
        case 190: Write((pxprotocol.Server.EventEnd)value, dest); return;
        case 191: Write((pxprotocol.Server.EventEnd.Result)value, dest); return;
        case 192: Write((pxprotocol.Server.EventInfo)value, dest); return;
        case 193: Write((pxprotocol.Server.ExportBundle)value, dest); return;
        case 194: Write((pxprotocol.Server.FriendInfo)value, dest); return;
        case 195: Write((pxprotocol.Server.FriendRankingList)value, dest); return;
        case 196: Write((pxprotocol.Server.FriendRankingList.Friend)value, dest); return;
        case 197: Write((pxprotocol.Server.FriendShipStatus)value, dest); return;
        case 198: Write((pxprotocol.Server.GuideMessageInfo)value, dest); return;
        case 199: Write((pxprotocol.Server.HelperShipRecommend)value, dest); return;
        case 200: Write((pxprotocol.Server.ImportBundle)value, dest); return;
        case 201: Write((pxprotocol.Server.KickFromGate)value, dest); return;
        case 202: Write((pxprotocol.Server.LevelupWisp)value, dest); return;
        case 203: Write((pxprotocol.Server.Login)value, dest); return;
        case 204: Write((pxprotocol.Server.LoginInfo)value, dest); return;
        case 205: Write((pxprotocol.Server.LoginInfo.LoginStatus)value, dest); return;
        case 206: Write((pxprotocol.Server.LvlupSkill)value, dest); return;
        case 207: Write((pxprotocol.Server.Monster)value, dest); return;
        case 208: Write((pxprotocol.Server.MoveBuild)value, dest); return;
        case 209: Write((pxprotocol.Server.ProfileStatus)value, dest); return;
        case 210: Write((pxprotocol.Server.ProtoVersion)value, dest); return;
        case 211: Write((pxprotocol.Server.PVPEnd)value, dest); return;
        case 212: Write((pxprotocol.Server.PVPMatch)value, dest); return;
        case 213: Write((pxprotocol.Server.PVPRevengeAttack)value, dest); return;
        case 214: Write((pxprotocol.Server.PVPRevengeEnd)value, dest); return;
        case 215: Write((pxprotocol.Server.PVPRevengeScout)value, dest); return;
        case 216: Write((pxprotocol.Server.PVPStatus)value, dest); return;
        case 217: Write((pxprotocol.Server.RecieveRewardAsHelper)value, dest); return;
        case 218: Write((pxprotocol.Server.RewardAsHelperInfo)value, dest); return;
        case 219: Write((pxprotocol.Server.RewardAsHelperInfo.Reward)value, dest); return;
        case 220: Write((pxprotocol.Server.RoleInfo)value, dest); return;
        case 221: Write((pxprotocol.Server.ShipInfo)value, dest); return;
        case 222: Write((pxprotocol.Server.SkillTree)value, dest); return;
        case 223: Write((pxprotocol.Server.SkillTree.Category)value, dest); return;
        // ServerReward (236) has nested Objective (237) and Ship (238). ServerReward.Ship is a
        // different cast target from ClientReward.Ship at key 121, and from the top-level
        // pxprotocol.Ship at key 239 on the next lines.
        case 224: Write((pxprotocol.Server.SkillTree.Node)value, dest); return;
        case 225: Write((pxprotocol.Server.SocialUid)value, dest); return;
        case 226: Write((pxprotocol.Server.StageAreaInfo)value, dest); return;
        case 227: Write((pxprotocol.Server.StageBegin)value, dest); return;
        case 228: Write((pxprotocol.Server.StageEnd)value, dest); return;
        case 229: Write((pxprotocol.Server.StageEnd.Result)value, dest); return;
        case 230: Write((pxprotocol.Server.StageInfo)value, dest); return;
        case 231: Write((pxprotocol.Server.StatBC)value, dest); return;
        case 232: Write((pxprotocol.Server.TestLevelBegin)value, dest); return;
        case 233: Write((pxprotocol.Server.TestLevelEnd)value, dest); return;
        case 234: Write((pxprotocol.Server.UpgradeBuild)value, dest); return;
        case 235: Write((pxprotocol.Server.WispInfo)value, dest); return;
        case 236: Write((pxprotocol.ServerReward)value, dest); return;
        case 237: Write((pxprotocol.ServerReward.Objective)value, dest); return;
        // pxprotocol.YieldSpeed here and pxtemplate.YieldSpeed at key 480 share a short name in
        // different namespaces. The namespace in each cast decides which Write overload binds, so
        // keys 250 and 480 are not interchangeable.
        case 238: Write((pxprotocol.ServerReward.Ship)value, dest); return;
        // From here to the end the types come from pxtemplate, 230 keys in all. Many template
        // types are followed by a List type at the next key, such as BlockTemplate (256) and
        // BlockTemplateList (257). Unlike in dataconfig, this is not a fixed even/odd rule:
        // BaseTemplate at 251 is followed by its nested LevelCurve, and its list type never
        // appears.
        case 239: Write((pxprotocol.Ship)value, dest); return;
        // A nested LevelCurve appears under eight templates: BaseTemplate (252), BuildingTemplate
        // (263), CellarTemplate (266), DockTemplate (273), GoldMineTemplate (334), VaultTemplate
        // (471), WineryTemplate (475) and WispTemplate (477). These are eight different types,
        // each with its own key.
        case 240: Write((pxprotocol.Skill)value, dest); return;
        case 241: Write((pxprotocol.SocialId)value, dest); return;
        case 242: Write((pxprotocol.Stage)value, dest); return;
        case 243: Write((pxprotocol.StageList)value, dest); return;
        case 244: Write((pxprotocol.TestLevel)value, dest); return;
        case 245: Write((pxprotocol.UUIDCOOKIE)value, dest); return;
        case 246: Write((pxprotocol.Vault)value, dest); return;
        case 247: Write((pxprotocol.Version)value, dest); return;
        case 248: Write((pxprotocol.Winery)value, dest); return;
        case 249: Write((pxprotocol.Wisp)value, dest); return;
        case 250: Write((pxprotocol.YieldSpeed)value, dest); return;
        case 251: Write((pxtemplate.BaseTemplate)value, dest); return;
        case 252: Write((pxtemplate.BaseTemplate.LevelCurve)value, dest); return;
        case 253: Write((pxtemplate.BaseUnlockTemplate)value, dest); return;
        case 254: Write((pxtemplate.BaseUnlockTemplate.UnlockBuildings)value, dest); return;
        case 255: Write((pxtemplate.BaseUnlockTemplateList)value, dest); return;
        case 256: Write((pxtemplate.BlockTemplate)value, dest); return;
        case 257: Write((pxtemplate.BlockTemplateList)value, dest); return;
        case 258: Write((pxtemplate.BombTemplate)value, dest); return;
        case 259: Write((pxtemplate.BombTemplateList)value, dest); return;
        case 260: Write((pxtemplate.BountyBadgeTemplate)value, dest); return;
        case 261: Write((pxtemplate.BountyBadgeTemplateList)value, dest); return;
        case 262: Write((pxtemplate.BuildingTemplate)value, dest); return;
        case 263: Write((pxtemplate.BuildingTemplate.LevelCurve)value, dest); return;
        case 264: Write((pxtemplate.BuildingTemplateList)value, dest); return;
        case 265: Write((pxtemplate.CellarTemplate)value, dest); return;
        case 266: Write((pxtemplate.CellarTemplate.LevelCurve)value, dest); return;
        case 267: Write((pxtemplate.ClassTemplate)value, dest); return;
        case 268: Write((pxtemplate.ClassTemplateList)value, dest); return;
        case 269: Write((pxtemplate.CurDailyTaskTemplate)value, dest); return;
        case 270: Write((pxtemplate.DailyAchievementRewardTemplate)value, dest); return;
        case 271: Write((pxtemplate.DailyAchievementRewardTemplateList)value, dest); return;
        case 272: Write((pxtemplate.DockTemplate)value, dest); return;
        case 273: Write((pxtemplate.DockTemplate.LevelCurve)value, dest); return;
        case 274: Write((pxtemplate.DropPickupTemplate)value, dest); return;
        case 275: Write((pxtemplate.EventBlockTemplate)value, dest); return;
        case 276: Write((pxtemplate.EventBlockTemplateList)value, dest); return;
        case 277: Write((pxtemplate.EventBuildingGeneratorTemplate)value, dest); return;
        case 278: Write((pxtemplate.EventBuildingTemplate)value, dest); return;
        case 279: Write((pxtemplate.EventBuildingTemplateList)value, dest); return;
        case 280: Write((pxtemplate.EventDropPickupTemplate)value, dest); return;
        case 281: Write((pxtemplate.EventDropPickupTemplateList)value, dest); return;
        case 282: Write((pxtemplate.EventFleetTemplate)value, dest); return;
        case 283: Write((pxtemplate.EventFleetTemplateList)value, dest); return;
        case 284: Write((pxtemplate.EventGateTemplate)value, dest); return;
        case 285: Write((pxtemplate.EventGateTemplateList)value, dest); return;
        // EventTemplate_General (299) and EventTemplate_GeneralList (300) are top-level types
        // whose names contain an underscore; they are not nested in EventTemplate. The types truly
        // nested in EventTemplate, Difficulty through Reward, follow at 301 to 304, and
        // EventTemplateList comes after them at 305.
        case 286: Write((pxtemplate.EventGlobalSkillHelperTemplate)value, dest); return;
        case 287: Write((pxtemplate.EventGlobalSkillHelperTemplateList)value, dest); return;
        case 288: Write((pxtemplate.EventGroundTemplate)value, dest); return;
        case 289: Write((pxtemplate.EventGroundTemplateList)value, dest); return;
        // EventTemplate.DropGem here is one of three DropGem types, alongside
        // MonsterTemplate.DropGem (359) and StageTemplate.DropGem (443). Likewise,
        // EventTemplate.Reward (304) is separate from PoolProbabilityTemplate.Reward (371).
        case 290: Write((pxtemplate.EventGroupSpawnPointTemplate)value, dest); return;
        case 291: Write((pxtemplate.EventGroupSpawnPointTemplateList)value, dest); return;
        case 292: Write((pxtemplate.EventMonsterGeneratorTemplate)value, dest); return;
        case 293: Write((pxtemplate.EventMonsterGeneratorTemplateList)value, dest); return;
        case 294: Write((pxtemplate.EventPickupGeneralTemplate)value, dest); return;
        case 295: Write((pxtemplate.EventPickupGeneralTemplateList)value, dest); return;
        case 296: Write((pxtemplate.EventSnakeMonsterGeneratorTemplate)value, dest); return;
        case 297: Write((pxtemplate.EventSnakeMonsterGeneratorTemplateList)value, dest); return;
        case 298: Write((pxtemplate.EventTemplate)value, dest); return;
        case 299: Write((pxtemplate.EventTemplate_General)value, dest); return;
        case 300: Write((pxtemplate.EventTemplate_GeneralList)value, dest); return;
        case 301: Write((pxtemplate.EventTemplate.Difficulty)value, dest); return;
        // EventWaveTemplate at key 314 has four nested types at 315 to 318. Its list type only
        // follows at 319, so the key after a template is not always its list.
        case 302: Write((pxtemplate.EventTemplate.DropGem)value, dest); return;
        case 303: Write((pxtemplate.EventTemplate.PartakeLimit)value, dest); return;
        case 304: Write((pxtemplate.EventTemplate.Reward)value, dest); return;
        case 305: Write((pxtemplate.EventTemplateList)value, dest); return;
        case 306: Write((pxtemplate.EventThroughFigureTemplate)value, dest); return;
        case 307: Write((pxtemplate.EventThroughFigureTemplateList)value, dest); return;
        case 308: Write((pxtemplate.EventTileTemplate)value, dest); return;
        case 309: Write((pxtemplate.EventTileTemplateList)value, dest); return;
        case 310: Write((pxtemplate.EventTrapTemplate)value, dest); return;
        case 311: Write((pxtemplate.EventTrapTemplateList)value, dest); return;
        case 312: Write((pxtemplate.EventWaveLevelTemplate)value, dest); return;
        case 313: Write((pxtemplate.EventWaveLevelTemplateList)value, dest); return;
        case 314: Write((pxtemplate.EventWaveTemplate)value, dest); return;
        case 315: Write((pxtemplate.EventWaveTemplate.DropGemProbability)value, dest); return;
        case 316: Write((pxtemplate.EventWaveTemplate.DropPickup)value, dest); return;
        case 317: Write((pxtemplate.EventWaveTemplate.Monster)value, dest); return;
        case 318: Write((pxtemplate.EventWaveTemplate.RewardPickup)value, dest); return;
        case 319: Write((pxtemplate.EventWaveTemplateList)value, dest); return;
        case 320: Write((pxtemplate.FleetTemplate)value, dest); return;
        case 321: Write((pxtemplate.FleetTemplate.Friend)value, dest); return;
        case 322: Write((pxtemplate.FleetTemplate.Ship)value, dest); return;
        case 323: Write((pxtemplate.FloatingLogTemplate)value, dest); return;
        case 324: Write((pxtemplate.FloatingLogTemplateList)value, dest); return;
        case 325: Write((pxtemplate.GateGeneratorTemplate)value, dest); return;
        case 326: Write((pxtemplate.GateTemplate)value, dest); return;
        case 327: Write((pxtemplate.GateTemplateList)value, dest); return;
        case 328: Write((pxtemplate.GiftTemplate)value, dest); return;
        case 329: Write((pxtemplate.GiftTemplate.Item)value, dest); return;
        case 330: Write((pxtemplate.GiftTemplateList)value, dest); return;
        case 331: Write((pxtemplate.GlobalSkill)value, dest); return;
        case 332: Write((pxtemplate.GlobalSkillHelperTemplate)value, dest); return;
        case 333: Write((pxtemplate.GoldMineTemplate)value, dest); return;
        case 334: Write((pxtemplate.GoldMineTemplate.LevelCurve)value, dest); return;
        case 335: Write((pxtemplate.GroundTemplate)value, dest); return;
        case 336: Write((pxtemplate.GroupSpawnPointTemplate)value, dest); return;
        case 337: Write((pxtemplate.GuardCostTemplate)value, dest); return;
        case 338: Write((pxtemplate.GuardCostTemplateList)value, dest); return;
        case 339: Write((pxtemplate.GuideMessageTemplate)value, dest); return;
        case 340: Write((pxtemplate.GuideMessageTemplateList)value, dest); return;
        // MonsterLevelProbabilityTemplate (353) is followed by its nested MonsterLevel (354) and
        // only then by MonsterLevelProbabilityTemplateList (355), the same outer, nested, list
        // order seen at 314 to 319.
        case 341: Write((pxtemplate.GuideTemplate)value, dest); return;
        case 342: Write((pxtemplate.GuideTemplateList)value, dest); return;
        case 343: Write((pxtemplate.HeadquarterDestroy)value, dest); return;
        case 344: Write((pxtemplate.HelperGoldRewardTemplate)value, dest); return;
        case 345: Write((pxtemplate.HelperGoldRewardTemplateList)value, dest); return;
        case 346: Write((pxtemplate.HelperShipRewardTemplate)value, dest); return;
        case 347: Write((pxtemplate.HelperShipRewardTemplateList)value, dest); return;
        case 348: Write((pxtemplate.MainRewardPoolTemplate)value, dest); return;
        case 349: Write((pxtemplate.MainRewardPoolTemplateList)value, dest); return;
        case 350: Write((pxtemplate.MarketTemplate)value, dest); return;
        case 351: Write((pxtemplate.MarketTemplateList)value, dest); return;
        // pxtemplate.Object has to keep its namespace prefix. With System imported at the top, a
        // bare Object would name System.Object, which every value already is. The cast would then
        // no longer select the template type's Write overload.
        case 352: Write((pxtemplate.MonsterGeneratorTemplate)value, dest); return;
        case 353: Write((pxtemplate.MonsterLevelProbabilityTemplate)value, dest); return;
        case 354: Write((pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel)value, dest); return;
        case 355: Write((pxtemplate.MonsterLevelProbabilityTemplateList)value, dest); return;
        case 356: Write((pxtemplate.MonsterSlotTemplate)value, dest); return;
        case 357: Write((pxtemplate.MonsterSlotTemplateList)value, dest); return;
        case 358: Write((pxtemplate.MonsterTemplate)value, dest); return;
        case 359: Write((pxtemplate.MonsterTemplate.DropGem)value, dest); return;
        case 360: Write((pxtemplate.MonsterTemplate.Score)value, dest); return;
        case 361: Write((pxtemplate.MonsterTemplateList)value, dest); return;
        case 362: Write((pxtemplate.NewSkillObjectTableTemplate)value, dest); return;
        case 363: Write((pxtemplate.NewSkillObjectTableTemplateList)value, dest); return;
        case 364: Write((pxtemplate.Object)value, dest); return;
        case 365: Write((pxtemplate.PickupGeneralTemplate)value, dest); return;
        case 366: Write((pxtemplate.PickupTemplate)value, dest); return;
        case 367: Write((pxtemplate.PickupTemplateList)value, dest); return;
        case 368: Write((pxtemplate.PlayerLevelCurveTemplate)value, dest); return;
        case 369: Write((pxtemplate.PlayerLevelCurveTemplateList)value, dest); return;
        case 370: Write((pxtemplate.PoolProbabilityTemplate)value, dest); return;
        case 371: Write((pxtemplate.PoolProbabilityTemplate.Reward)value, dest); return;
        case 372: Write((pxtemplate.PoolProbabilityTemplateList)value, dest); return;
        case 373: Write((pxtemplate.PreferredDropPickupTemplate)value, dest); return;
        case 374: Write((pxtemplate.PreferredDropPickupTemplate.DropPickup)value, dest); return;
        case 375: Write((pxtemplate.ProjectXTemplate)value, dest); return;
        case 376: Write((pxtemplate.PvpGeneralTemplate)value, dest); return;
        case 377: Write((pxtemplate.PvpHeadquarterDropTemplate)value, dest); return;
        case 378: Write((pxtemplate.PvpRewardTemplate)value, dest); return;
        case 379: Write((pxtemplate.PvpRewardTemplateList)value, dest); return;
        case 380: Write((pxtemplate.PvpThroughFigureTemplate)value, dest); return;
        // ShipTemplate opens the most deeply nested chain in the switch. MonsterShip (394) is
        // followed by Upgrade, Upgrade.Quality, Upgrade.Quality.Tier and
        // Upgrade.Quality.Tier.MonsterShipCost at 395 to 398. Each level of that chain is a
        // separate key, and ShipTemplateList comes last at 399.
        case 381: Write((pxtemplate.SeaTemplate)value, dest); return;
        case 382: Write((pxtemplate.SeaTemplateList)value, dest); return;
        case 383: Write((pxtemplate.SeaweedTemplate)value, dest); return;
        case 384: Write((pxtemplate.SeaweedTemplateList)value, dest); return;
        case 385: Write((pxtemplate.ShipCombineTemplate)value, dest); return;
        case 386: Write((pxtemplate.ShipCombineTemplateList)value, dest); return;
        case 387: Write((pxtemplate.ShipDropTableTemplate)value, dest); return;
        case 388: Write((pxtemplate.ShipDropTableTemplateList)value, dest); return;
        case 389: Write((pxtemplate.ShipEnhanceLevelAttr)value, dest); return;
        case 390: Write((pxtemplate.ShipLevelConsume)value, dest); return;
        case 391: Write((pxtemplate.ShipLevelCurveTemplate)value, dest); return;
        case 392: Write((pxtemplate.ShipLevelCurveTemplateList)value, dest); return;
        case 393: Write((pxtemplate.ShipTemplate)value, dest); return;
        case 394: Write((pxtemplate.ShipTemplate.MonsterShip)value, dest); return;
        case 395: Write((pxtemplate.ShipTemplate.Upgrade)value, dest); return;
        case 396: Write((pxtemplate.ShipTemplate.Upgrade.Quality)value, dest); return;
        case 397: Write((pxtemplate.ShipTemplate.Upgrade.Quality.Tier)value, dest); return;
        case 398: Write((pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost)value, dest); return;
        case 399: Write((pxtemplate.ShipTemplateList)value, dest); return;
        case 400: Write((pxtemplate.SkillTreeLevelupConsume)value, dest); return;
        case 401: Write((pxtemplate.SkillTreeNode)value, dest); return;
        case 402: Write((pxtemplate.SkillTreeTemplate)value, dest); return;
        case 403: Write((pxtemplate.SkillTreeTemplateList)value, dest); return;
        case 404: Write((pxtemplate.SnakeMonsterGeneratorTemplate)value, dest); return;
        case 405: Write((pxtemplate.SnakeMonsterGroupTemplate)value, dest); return;
        case 406: Write((pxtemplate.SnakeMonsterGroupTemplateList)value, dest); return;
        case 407: Write((pxtemplate.SnakeMonsterTemplate)value, dest); return;
        case 408: Write((pxtemplate.SnakeMonsterTemplateList)value, dest); return;
        case 409: Write((pxtemplate.SoundTemplate)value, dest); return;
        case 410: Write((pxtemplate.SoundTemplateList)value, dest); return;
        case 411: Write((pxtemplate.SpecialRewardPoolTemplate)value, dest); return;
        case 412: Write((pxtemplate.SpecialRewardPoolTemplateList)value, dest); return;
        case 413: Write((pxtemplate.StageBlockTemplate)value, dest); return;
        case 414: Write((pxtemplate.StageBlockTemplateList)value, dest); return;
        case 415: Write((pxtemplate.StageDropPickupTemplate)value, dest); return;
        case 416: Write((pxtemplate.StageDropPickupTemplateList)value, dest); return;
        case 417: Write((pxtemplate.StageFleetTemplate)value, dest); return;
        case 418: Write((pxtemplate.StageFleetTemplateList)value, dest); return;
        case 419: Write((pxtemplate.StageGateTemplate)value, dest); return;
        case 420: Write((pxtemplate.StageGateTemplateList)value, dest); return;
        case 421: Write((pxtemplate.StageGlobalSkillHelperTemplate)value, dest); return;
        case 422: Write((pxtemplate.StageGlobalSkillHelperTemplateList)value, dest); return;
        case 423: Write((pxtemplate.StageGroundTemplate)value, dest); return;
        case 424: Write((pxtemplate.StageGroundTemplateList)value, dest); return;
        case 425: Write((pxtemplate.StageListTemplate)value, dest); return;
        case 426: Write((pxtemplate.StageListTemplateList)value, dest); return;
        case 427: Write((pxtemplate.StageMonsterGeneratorTemplate)value, dest); return;
        case 428: Write((pxtemplate.StageMonsterGeneratorTemplateList)value, dest); return;
        // StageTemplate_General.Npc is nested in the underscore-named type at 440, not in
        // StageTemplate. StageTemplate's own nested DropGem and DropPickup come later at 443 and
        // 444.
        case 429: Write((pxtemplate.StageNPCBuildingListTemplate)value, dest); return;
        case 430: Write((pxtemplate.StageNPCBuildingListTemplateList)value, dest); return;
        case 431: Write((pxtemplate.StageNPCBuildingTemplate)value, dest); return;
        case 432: Write((pxtemplate.StagePickupGeneralTemplate)value, dest); return;
        case 433: Write((pxtemplate.StagePickupGeneralTemplateList)value, dest); return;
        case 434: Write((pxtemplate.StageReward)value, dest); return;
        case 435: Write((pxtemplate.StageRewardShipDropTable)value, dest); return;
        case 436: Write((pxtemplate.StageShipDropProbability)value, dest); return;
        case 437: Write((pxtemplate.StageSnakeMonsterGeneratorTemplate)value, dest); return;
        case 438: Write((pxtemplate.StageSnakeMonsterGeneratorTemplateList)value, dest); return;
        case 439: Write((pxtemplate.StageTemplate)value, dest); return;
        case 440: Write((pxtemplate.StageTemplate_General)value, dest); return;
        case 441: Write((pxtemplate.StageTemplate_General.Npc)value, dest); return;
        case 442: Write((pxtemplate.StageTemplate_GeneralList)value, dest); return;
        case 443: Write((pxtemplate.StageTemplate.DropGem)value, dest); return;
        case 444: Write((pxtemplate.StageTemplate.DropPickup)value, dest); return;
        case 445: Write((pxtemplate.StageTemplateList)value, dest); return;
        case 446: Write((pxtemplate.StageThroughFigureTemplate)value, dest); return;
        case 447: Write((pxtemplate.StageThroughFigureTemplateList)value, dest); return;
        case 448: Write((pxtemplate.StageTileTemplate)value, dest); return;
        case 449: Write((pxtemplate.StageTileTemplateList)value, dest); return;
        // The Ugc types at 462 to 467 have no List counterpart anywhere in this switch.
        // UgcInitialTemplate.Building at 465 is its own cast target, and it is unrelated to the
        // pxprotocol.Server.BuildUnlock types.
        case 450: Write((pxtemplate.StageTrapTemplate)value, dest); return;
        case 451: Write((pxtemplate.StageTrapTemplateList)value, dest); return;
        case 452: Write((pxtemplate.TestLevelTemplate)value, dest); return;
        case 453: Write((pxtemplate.TestLevelTemplateList)value, dest); return;
        case 454: Write((pxtemplate.TipRangeTemplate)value, dest); return;
        case 455: Write((pxtemplate.TipRangeTemplateList)value, dest); return;
        case 456: Write((pxtemplate.TipTemplate)value, dest); return;
        case 457: Write((pxtemplate.TipTemplate.Valid)value, dest); return;
        case 458: Write((pxtemplate.TipTemplateList)value, dest); return;
        case 459: Write((pxtemplate.ToolkitTemplate)value, dest); return;
        case 460: Write((pxtemplate.ToolkitTemplateList)value, dest); return;
        case 461: Write((pxtemplate.TrapGeneratorTemplate)value, dest); return;
        case 462: Write((pxtemplate.UgcGateTemplate)value, dest); return;
        case 463: Write((pxtemplate.UgcGroundTemplate)value, dest); return;
        case 464: Write((pxtemplate.UgcInitialTemplate)value, dest); return;
        case 465: Write((pxtemplate.UgcInitialTemplate.Building)value, dest); return;
        case 466: Write((pxtemplate.UgcThroughFigureTemplate)value, dest); return;
        case 467: Write((pxtemplate.UgcTileTemplate)value, dest); return;
        // This is the highest key, so the switch covers 481 types in all, and any key of 481 or
        // more reaches default. Each key is a hard-coded literal. If the key the model assigns to
        // a type ever differs from the literal here, that type's values either fail this cast with
        // InvalidCastException or land on default and write nothing.
        case 468: Write((pxtemplate.UnlockGameModeTemplate)value, dest); return;
        case 469: Write((pxtemplate.UnlockGameModeTemplateList)value, dest); return;
        case 470: Write((pxtemplate.VaultTemplate)value, dest); return;
        case 471: Write((pxtemplate.VaultTemplate.LevelCurve)value, dest); return;
        case 472: Write((pxtemplate.WhirlpoolTemplate)value, dest); return;
        case 473: Write((pxtemplate.WhirlpoolTemplateList)value, dest); return;
        case 474: Write((pxtemplate.WineryTemplate)value, dest); return;
        case 475: Write((pxtemplate.WineryTemplate.LevelCurve)value, dest); return;
        case 476: Write((pxtemplate.WispTemplate)value, dest); return;
        case 477: Write((pxtemplate.WispTemplate.LevelCurve)value, dest); return;
        case 478: Write((pxtemplate.WispTemplate.WispEffect)value, dest); return;
        case 479: Write((pxtemplate.WispTemplateList)value, dest); return;
        case 480: Write((pxtemplate.YieldSpeed)value, dest); return;
        }
    }
}
