#pragma warning disable CS1591, CS0612, CS3021

  public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
  {
      /// <summary>
      /// Runs at most once per application domain, before the first instance is created or any
      /// static member is accessed. The runtime holds other threads back until it returns, so no
      /// reader sees knownTypes half filled. If any statement here throws, the runtime rethrows it
      /// as TypeInitializationException. Every later use of ProjectxSerializer in that domain then
      /// fails the same way, with no second attempt. A duplicate Add below would be one such case.
      /// </summary>
      static ProjectxSerializer()
      {
          // The capacity 481 equals the number of Add calls that follow (keys 0 through 480, so
          // 480 + 1 entries). This lets the dictionary take every entry without growing and
          // rehashing midway. Adding or removing a line without touching this figure still works,
          // since the dictionary resizes itself, but the capacity then no longer matches the
          // count.
          knownTypes = new System.Collections.Generic.Dictionary<System.Type,int>(481);
          // Keys are Type objects compared with the default equality for Type, which matches only
          // the very same type. A subclass of a listed type gets no entry unless it is listed
          // itself. Add throws ArgumentException if the same Type is added twice, so every typeof
          // below must name a distinct type. The int values are not checked at all, so two lines
          // carrying the same number would be accepted silently.
          knownTypes.Add(typeof(global::dataconfig.DAILY_TASK), 0);
          // The dataconfig group, 0 to 31, is written as sixteen pairs, each name immediately
          // followed by its _ARRAY form. The plain name therefore gets an even key and the _ARRAY
          // form the next odd one, as DAILY_TASK at 0 and DAILY_TASK_ARRAY at 1 show.
          knownTypes.Add(typeof(global::dataconfig.DAILY_TASK_ARRAY), 1);
          knownTypes.Add(typeof(global::dataconfig.DAILY_TASK_REWARD), 2);
          knownTypes.Add(typeof(global::dataconfig.DAILY_TASK_REWARD_ARRAY), 3);
          knownTypes.Add(typeof(global::dataconfig.HELPER_GOLD_REWARD), 4);
          knownTypes.Add(typeof(global::dataconfig.HELPER_GOLD_REWARD_ARRAY), 5);
          knownTypes.Add(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_EVENT), 6);
          knownTypes.Add(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY), 7);
          knownTypes.Add(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE), 8);
          knownTypes.Add(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY), 9);
          // Each key is the 1-based position of its Add call minus one, because the first call
          // used 0; NEW_SKILL_OBJECT_TABLE is the eleventh Add and so gets 10. Inserting a line in
          // the middle keeps the numbers consecutive only if every later line is renumbered.
          knownTypes.Add(typeof(global::dataconfig.NEW_SKILL_OBJECT_TABLE), 10);
          knownTypes.Add(typeof(global::dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY), 11);
          knownTypes.Add(typeof(global::dataconfig.PVP_REWARD), 12);
          knownTypes.Add(typeof(global::dataconfig.PVP_REWARD_ARRAY), 13);
          knownTypes.Add(typeof(global::dataconfig.SFX), 14);
          knownTypes.Add(typeof(global::dataconfig.SFX_ARRAY), 15);
          knownTypes.Add(typeof(global::dataconfig.SHIP_BASE), 16);
          knownTypes.Add(typeof(global::dataconfig.SHIP_BASE_ARRAY), 17);
          knownTypes.Add(typeof(global::dataconfig.SHIP_PROGRESSION), 18);
          knownTypes.Add(typeof(global::dataconfig.SHIP_PROGRESSION_ARRAY), 19);
          // dataconfig.SKILL (20) and pxprotocol.Skill (240) are unrelated keys. Their namespaces
          // differ, and C# type names are case-sensitive, so even inside one namespace SKILL and
          // Skill would be two separate types.
          knownTypes.Add(typeof(global::dataconfig.SKILL), 20);
          knownTypes.Add(typeof(global::dataconfig.SKILL_ARRAY), 21);
          knownTypes.Add(typeof(global::dataconfig.SKILL_TREE), 22);
          knownTypes.Add(typeof(global::dataconfig.SKILL_TREE_ARRAY), 23);
          // dataconfig.STAGE_REWARD (24) and pxtemplate.StageReward (434) are likewise distinct
          // keys. Nothing in this table links types across namespaces; each entry stands on its
          // own.
          knownTypes.Add(typeof(global::dataconfig.STAGE_REWARD), 24);
          knownTypes.Add(typeof(global::dataconfig.STAGE_REWARD_ARRAY), 25);
          knownTypes.Add(typeof(global::dataconfig.TASK), 26);
          knownTypes.Add(typeof(global::dataconfig.TASK_ARRAY), 27);
          knownTypes.Add(typeof(global::dataconfig.TUTORIAL_TASK), 28);
          knownTypes.Add(typeof(global::dataconfig.TUTORIAL_TASK_ARRAY), 29);
          // UNIVERSAL and UNIVERSAL_ARRAY close the dataconfig group at 30 and 31. The next key,
          // 32, opens pxprotocol, so each group boundary falls exactly where the namespace in the
          // typeof changes.
          knownTypes.Add(typeof(global::dataconfig.UNIVERSAL), 30);
          knownTypes.Add(typeof(global::dataconfig.UNIVERSAL_ARRAY), 31);
          // The pxprotocol group runs from 32 to YieldSpeed at 250, 219 entries (250 − 32 + 1).
          // Unlike dataconfig, it contains nested types written with their full dotted path. Each
          // nesting level is its own Type and needs its own line, because adding a containing type
          // does not add its members.
          knownTypes.Add(typeof(global::pxprotocol.AccountType), 32);
          knownTypes.Add(typeof(global::pxprotocol.Achievement), 33);
          knownTypes.Add(typeof(global::pxprotocol.AchieveShare), 34);
          knownTypes.Add(typeof(global::pxprotocol.Base), 35);
          knownTypes.Add(typeof(global::pxprotocol.Battle), 36);
          // pxprotocol.Battle.BattleArray (37) and the top-level pxprotocol.BattleArray (47) share
          // a simple name but are different types, so both can be added without a duplicate-key
          // error. The same holds for their Unit and Unit.Type members, 38 and 39 against 48 and
          // 49.
          knownTypes.Add(typeof(global::pxprotocol.Battle.BattleArray), 37);
          knownTypes.Add(typeof(global::pxprotocol.Battle.BattleArray.Unit), 38);
          // This nested type is named Type, yet it does not clash with System.Type. The dictionary
          // above spells out System.Type in full, and every entry is reached through global::,
          // which starts name lookup at the root namespace.
          knownTypes.Add(typeof(global::pxprotocol.Battle.BattleArray.Unit.Type), 39);
          knownTypes.Add(typeof(global::pxprotocol.Battle.BattleType), 40);
          knownTypes.Add(typeof(global::pxprotocol.Battle.EventType), 41);
          knownTypes.Add(typeof(global::pxprotocol.Battle.EventType.Wave), 42);
          // WaveMonster sits three levels below Battle (Battle, EventType, Wave, WaveMonster).
          // Each of those containers holds a key of its own: 36, 41, 42 and 43.
          knownTypes.Add(typeof(global::pxprotocol.Battle.EventType.Wave.WaveMonster), 43);
          knownTypes.Add(typeof(global::pxprotocol.Battle.General), 44);
          knownTypes.Add(typeof(global::pxprotocol.Battle.PVPType), 45);
          // StageType closes Battle's members at 46. Battle and its listed nested types fill 36
          // through 46, eleven consecutive keys, and the top-level BattleArray resumes at 47.
          knownTypes.Add(typeof(global::pxprotocol.Battle.StageType), 46);
          knownTypes.Add(typeof(global::pxprotocol.BattleArray), 47);
          knownTypes.Add(typeof(global::pxprotocol.BattleArray.Unit), 48);
          knownTypes.Add(typeof(global::pxprotocol.BattleArray.Unit.Type), 49);
          knownTypes.Add(typeof(global::pxprotocol.BattleBuilding), 50);
          knownTypes.Add(typeof(global::pxprotocol.BattleBuildingGenerator), 51);
          knownTypes.Add(typeof(global::pxprotocol.BattleGuard), 52);
          knownTypes.Add(typeof(global::pxprotocol.BattleHelper), 53);
          knownTypes.Add(typeof(global::pxprotocol.BattleLog), 54);
          knownTypes.Add(typeof(global::pxprotocol.BattleLog.FleetUI), 55);
          knownTypes.Add(typeof(global::pxprotocol.BattleLog.UnitUI), 56);
          knownTypes.Add(typeof(global::pxprotocol.BattleMonster), 57);
          knownTypes.Add(typeof(global::pxprotocol.BattleMonsterGenerator), 58);
          knownTypes.Add(typeof(global::pxprotocol.BattleSnakeMonster), 59);
          knownTypes.Add(typeof(global::pxprotocol.BattleSnakeMonsterGenerator), 60);
          // SnakeDropPickup (61) is nested in BattleSnakeMonsterGenerator and is a different type
          // from pxprotocol.DropPickup at 126. The DropPickup members of EventWaveTemplate,
          // PreferredDropPickupTemplate and StageTemplate, at 316, 374 and 444, are also separate
          // types. A lookup by one of them never finds another.
          knownTypes.Add(typeof(global::pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup), 61);
          knownTypes.Add(typeof(global::pxprotocol.Building), 62);
          knownTypes.Add(typeof(global::pxprotocol.Cellar), 63);
          // Client's nested types run from 65 to 119, 55 entries. ClientReward at 120 is the next
          // type directly under pxprotocol.
          knownTypes.Add(typeof(global::pxprotocol.Client), 64);
          // Client.AccelerateBC (65) and Server.AccelerateBC (154) share a simple name but sit in
          // different containers, so they are different Type keys with different numbers. The same
          // goes for the other Client and Server pairs, such as Login at 93 and 203.
          knownTypes.Add(typeof(global::pxprotocol.Client.AccelerateBC), 65);
          knownTypes.Add(typeof(global::pxprotocol.Client.BattleBegin), 66);
          knownTypes.Add(typeof(global::pxprotocol.Client.BattleDetail), 67);
          knownTypes.Add(typeof(global::pxprotocol.Client.BindSocial), 68);
          knownTypes.Add(typeof(global::pxprotocol.Client.BuyMarketItem), 69);
          knownTypes.Add(typeof(global::pxprotocol.Client.BuyResumeStage), 70);
          knownTypes.Add(typeof(global::pxprotocol.Client.CancelBC), 71);
          knownTypes.Add(typeof(global::pxprotocol.Client.CaptainSkill), 72);
          knownTypes.Add(typeof(global::pxprotocol.Client.CheckMarketOrder), 73);
          knownTypes.Add(typeof(global::pxprotocol.Client.ClientConfig), 74);
          knownTypes.Add(typeof(global::pxprotocol.Client.ClientZone), 75);
          knownTypes.Add(typeof(global::pxprotocol.Client.CollectBuild), 76);
          knownTypes.Add(typeof(global::pxprotocol.Client.CreateBuild), 77);
          knownTypes.Add(typeof(global::pxprotocol.Client.CreateRole), 78);
          knownTypes.Add(typeof(global::pxprotocol.Client.EventBattleBegin), 79);
          knownTypes.Add(typeof(global::pxprotocol.Client.EventBegin), 80);
          knownTypes.Add(typeof(global::pxprotocol.Client.EventEnd), 81);
          knownTypes.Add(typeof(global::pxprotocol.Client.EventFriendRanking), 82);
          knownTypes.Add(typeof(global::pxprotocol.Client.ExplorerPromotion), 83);
          knownTypes.Add(typeof(global::pxprotocol.Client.ExplorerUpgrade), 84);
          knownTypes.Add(typeof(global::pxprotocol.Client.GMAddObject), 85);
          knownTypes.Add(typeof(global::pxprotocol.Client.GMChangeAttr), 86);
          knownTypes.Add(typeof(global::pxprotocol.Client.GMRemoveBuilding), 87);
          knownTypes.Add(typeof(global::pxprotocol.Client.GMRemoveObject), 88);
          knownTypes.Add(typeof(global::pxprotocol.Client.GuideSyncStat), 89);
          knownTypes.Add(typeof(global::pxprotocol.Client.HiringExplorer), 90);
          knownTypes.Add(typeof(global::pxprotocol.Client.ImportBundle), 91);
          knownTypes.Add(typeof(global::pxprotocol.Client.LevelupWisp), 92);
          knownTypes.Add(typeof(global::pxprotocol.Client.Login), 93);
          knownTypes.Add(typeof(global::pxprotocol.Client.LoginKickAck), 94);
          knownTypes.Add(typeof(global::pxprotocol.Client.Logout), 95);
          knownTypes.Add(typeof(global::pxprotocol.Client.LvlupSkill), 96);
          knownTypes.Add(typeof(global::pxprotocol.Client.MergeSocialInfo), 97);
          knownTypes.Add(typeof(global::pxprotocol.Client.MoveBuild), 98);
          knownTypes.Add(typeof(global::pxprotocol.Client.MoveGuard), 99);
          knownTypes.Add(typeof(global::pxprotocol.Client.PlaceGuard), 100);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPBattleBegin), 101);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPEnd), 102);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPMatch), 103);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPRevengeAttack), 104);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPRevengeEnd), 105);
          knownTypes.Add(typeof(global::pxprotocol.Client.PVPRevengeScout), 106);
          knownTypes.Add(typeof(global::pxprotocol.Client.Register), 107);
          knownTypes.Add(typeof(global::pxprotocol.Client.RemoveGuard), 108);
          knownTypes.Add(typeof(global::pxprotocol.Client.SendFriendRequest), 109);
          knownTypes.Add(typeof(global::pxprotocol.Client.SetSea), 110);
          knownTypes.Add(typeof(global::pxprotocol.Client.SetWisp), 111);
          knownTypes.Add(typeof(global::pxprotocol.Client.StageBegin), 112);
          knownTypes.Add(typeof(global::pxprotocol.Client.StageEnd), 113);
          knownTypes.Add(typeof(global::pxprotocol.Client.StageFriendRanking), 114);
          knownTypes.Add(typeof(global::pxprotocol.Client.StatBC), 115);
          knownTypes.Add(typeof(global::pxprotocol.Client.TestLevelBattleBegin), 116);
          knownTypes.Add(typeof(global::pxprotocol.Client.TestLevelBegin), 117);
          knownTypes.Add(typeof(global::pxprotocol.Client.TestLevelEnd), 118);
          knownTypes.Add(typeof(global::pxprotocol.Client.UpgradeBuild), 119);
          // ClientReward.Ship (121), ServerReward.Ship (238), the top-level pxprotocol.Ship (239)
          // and pxtemplate.FleetTemplate.Ship (322) are four separate keys. Code that looks one up
          // must hold the exact type it means.
          knownTypes.Add(typeof(global::pxprotocol.ClientReward), 120);
          knownTypes.Add(typeof(global::pxprotocol.ClientReward.Ship), 121);
          knownTypes.Add(typeof(global::pxprotocol.COMMAND), 122);
          knownTypes.Add(typeof(global::pxprotocol.Config), 123);
          knownTypes.Add(typeof(global::pxprotocol.DailyAchievement), 124);
          knownTypes.Add(typeof(global::pxprotocol.Dock), 125);
          knownTypes.Add(typeof(global::pxprotocol.DropPickup), 126);
          knownTypes.Add(typeof(global::pxprotocol.Event), 127);
          // Event.Difficulty (128), Friend.EventScore.Difficulty (133) and
          // pxtemplate.EventTemplate.Difficulty (301) are three distinct entries, each found only
          // by its own type.
          knownTypes.Add(typeof(global::pxprotocol.Event.Difficulty), 128);
          knownTypes.Add(typeof(global::pxprotocol.EventReward), 129);
          knownTypes.Add(typeof(global::pxprotocol.EventReward.EventObject), 130);
          // pxprotocol.Friend (131), Server.FriendRankingList.Friend (196) and
          // pxtemplate.FleetTemplate.Friend (321) are separate keys despite the shared name.
          knownTypes.Add(typeof(global::pxprotocol.Friend), 131);
          knownTypes.Add(typeof(global::pxprotocol.Friend.EventScore), 132);
          knownTypes.Add(typeof(global::pxprotocol.Friend.EventScore.Difficulty), 133);
          knownTypes.Add(typeof(global::pxprotocol.Friend.StageScore), 134);
          knownTypes.Add(typeof(global::pxprotocol.FriendRequest), 135);
          knownTypes.Add(typeof(global::pxprotocol.FriendUISpec), 136);
          knownTypes.Add(typeof(global::pxprotocol.GoldMine), 137);
          knownTypes.Add(typeof(global::pxprotocol.Guard), 138);
          knownTypes.Add(typeof(global::pxprotocol.GuideMessage), 139);
          knownTypes.Add(typeof(global::pxprotocol.Helpee), 140);
          knownTypes.Add(typeof(global::pxprotocol.Helper), 141);
          knownTypes.Add(typeof(global::pxprotocol.Helper.HelperType), 142);
          knownTypes.Add(typeof(global::pxprotocol.Market), 143);
          knownTypes.Add(typeof(global::pxprotocol.MarketItem), 144);
          knownTypes.Add(typeof(global::pxprotocol.NetworkBinding), 145);
          knownTypes.Add(typeof(global::pxprotocol.Pickup), 146);
          knownTypes.Add(typeof(global::pxprotocol.PVP), 147);
          knownTypes.Add(typeof(global::pxprotocol.PVPRevengeStatus), 148);
          // pxprotocol.Result (149) shares its simple name with Server.EventEnd.Result (191) and
          // Server.StageEnd.Result (229); all three are separate entries.
          knownTypes.Add(typeof(global::pxprotocol.Result), 149);
          knownTypes.Add(typeof(global::pxprotocol.ResultFactor), 150);
          knownTypes.Add(typeof(global::pxprotocol.Role), 151);
          knownTypes.Add(typeof(global::pxprotocol.SeashellBox), 152);
          // Server's nested types run from 154 to 235, 82 entries, the longest run under one
          // containing type in this table. ServerReward at 236 is the next type directly under
          // pxprotocol.
          knownTypes.Add(typeof(global::pxprotocol.Server), 153);
          knownTypes.Add(typeof(global::pxprotocol.Server.AccelerateBC), 154);
          knownTypes.Add(typeof(global::pxprotocol.Server.AchievementInfo), 155);
          knownTypes.Add(typeof(global::pxprotocol.Server.BattleArrayInfo), 156);
          knownTypes.Add(typeof(global::pxprotocol.Server.BattleDetail), 157);
          knownTypes.Add(typeof(global::pxprotocol.Server.BattleLogInfo), 158);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildInfo), 159);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildStat), 160);
          // BuildStat (160) has four nested types at 161 through 164, so inside Server's run the
          // nesting goes two levels deep. BuildUnlock at 165 follows the same layout, with its
          // members at 166 and 167.
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildStat.CellarStat), 161);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildStat.GoldMineStat), 162);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildStat.VaultStat), 163);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildStat.WineryStat), 164);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildUnlock), 165);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildUnlock.FakeBuilding), 166);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuildUnlock.NewBuildings), 167);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyFriendShip), 168);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyMarketItem), 169);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyMonsterSlot), 170);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyRechargeStamina), 171);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyResumeStage), 172);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyToolkit), 173);
          knownTypes.Add(typeof(global::pxprotocol.Server.BuyWispSlot), 174);
          knownTypes.Add(typeof(global::pxprotocol.Server.CancelBC), 175);
          knownTypes.Add(typeof(global::pxprotocol.Server.ClassInfo), 176);
          knownTypes.Add(typeof(global::pxprotocol.Server.ClientConfig), 177);
          knownTypes.Add(typeof(global::pxprotocol.Server.ClientZone), 178);
          knownTypes.Add(typeof(global::pxprotocol.Server.CollectBuild), 179);
          knownTypes.Add(typeof(global::pxprotocol.Server.CombineShip), 180);
          knownTypes.Add(typeof(global::pxprotocol.Server.CreateBuild), 181);
          knownTypes.Add(typeof(global::pxprotocol.Server.CreateRoleTimestamp), 182);
          knownTypes.Add(typeof(global::pxprotocol.Server.CurGold), 183);
          knownTypes.Add(typeof(global::pxprotocol.Server.CurGrog), 184);
          knownTypes.Add(typeof(global::pxprotocol.Server.CurPearl), 185);
          knownTypes.Add(typeof(global::pxprotocol.Server.CurStamina), 186);
          knownTypes.Add(typeof(global::pxprotocol.Server.CurTimeStamp), 187);
          knownTypes.Add(typeof(global::pxprotocol.Server.EatShips), 188);
          knownTypes.Add(typeof(global::pxprotocol.Server.EventBegin), 189);
          knownTypes.Add(typeof(global::pxprotocol.Server.EventEnd), 190);
          knownTypes.Add(typeof(global::pxprotocol.Server.EventEnd.Result), 191);
          knownTypes.Add(typeof(global::pxprotocol.Server.EventInfo), 192);
          knownTypes.Add(typeof(global::pxprotocol.Server.ExportBundle), 193);
          knownTypes.Add(typeof(global::pxprotocol.Server.FriendInfo), 194);
          knownTypes.Add(typeof(global::pxprotocol.Server.FriendRankingList), 195);
          knownTypes.Add(typeof(global::pxprotocol.Server.FriendRankingList.Friend), 196);
          knownTypes.Add(typeof(global::pxprotocol.Server.FriendShipStatus), 197);
          knownTypes.Add(typeof(global::pxprotocol.Server.GuideMessageInfo), 198);
          knownTypes.Add(typeof(global::pxprotocol.Server.HelperShipRecommend), 199);
          knownTypes.Add(typeof(global::pxprotocol.Server.ImportBundle), 200);
          knownTypes.Add(typeof(global::pxprotocol.Server.KickFromGate), 201);
          knownTypes.Add(typeof(global::pxprotocol.Server.LevelupWisp), 202);
          knownTypes.Add(typeof(global::pxprotocol.Server.Login), 203);
          knownTypes.Add(typeof(global::pxprotocol.Server.LoginInfo), 204);
          knownTypes.Add(typeof(global::pxprotocol.Server.LoginInfo.LoginStatus), 205);
          knownTypes.Add(typeof(global::pxprotocol.Server.LvlupSkill), 206);
          // Server.Monster (207) and pxtemplate.EventWaveTemplate.Monster (317) are unrelated keys
          // that only share a name.
          knownTypes.Add(typeof(global::pxprotocol.Server.Monster), 207);
          knownTypes.Add(typeof(global::pxprotocol.Server.MoveBuild), 208);
          knownTypes.Add(typeof(global::pxprotocol.Server.ProfileStatus), 209);
          knownTypes.Add(typeof(global::pxprotocol.Server.ProtoVersion), 210);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPEnd), 211);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPMatch), 212);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPRevengeAttack), 213);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPRevengeEnd), 214);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPRevengeScout), 215);
          knownTypes.Add(typeof(global::pxprotocol.Server.PVPStatus), 216);
          knownTypes.Add(typeof(global::pxprotocol.Server.RecieveRewardAsHelper), 217);
          knownTypes.Add(typeof(global::pxprotocol.Server.RewardAsHelperInfo), 218);
          // Server.RewardAsHelperInfo.Reward (219), pxtemplate.EventTemplate.Reward (304) and
          // pxtemplate.PoolProbabilityTemplate.Reward (371) are three separate types and so three
          // separate entries.
          knownTypes.Add(typeof(global::pxprotocol.Server.RewardAsHelperInfo.Reward), 219);
          knownTypes.Add(typeof(global::pxprotocol.Server.RoleInfo), 220);
          knownTypes.Add(typeof(global::pxprotocol.Server.ShipInfo), 221);
          knownTypes.Add(typeof(global::pxprotocol.Server.SkillTree), 222);
          knownTypes.Add(typeof(global::pxprotocol.Server.SkillTree.Category), 223);
          knownTypes.Add(typeof(global::pxprotocol.Server.SkillTree.Node), 224);
          knownTypes.Add(typeof(global::pxprotocol.Server.SocialUid), 225);
          knownTypes.Add(typeof(global::pxprotocol.Server.StageAreaInfo), 226);
          knownTypes.Add(typeof(global::pxprotocol.Server.StageBegin), 227);
          knownTypes.Add(typeof(global::pxprotocol.Server.StageEnd), 228);
          knownTypes.Add(typeof(global::pxprotocol.Server.StageEnd.Result), 229);
          knownTypes.Add(typeof(global::pxprotocol.Server.StageInfo), 230);
          knownTypes.Add(typeof(global::pxprotocol.Server.StatBC), 231);
          knownTypes.Add(typeof(global::pxprotocol.Server.TestLevelBegin), 232);
          knownTypes.Add(typeof(global::pxprotocol.Server.TestLevelEnd), 233);
          knownTypes.Add(typeof(global::pxprotocol.Server.UpgradeBuild), 234);
          knownTypes.Add(typeof(global::pxprotocol.Server.WispInfo), 235);
          // ServerReward is the first entry after Server's run of nested types, which ended at
          // 235. Its own members, Objective and Ship, follow at 237 and 238.
          knownTypes.Add(typeof(global::pxprotocol.ServerReward), 236);
          knownTypes.Add(typeof(global::pxprotocol.ServerReward.Objective), 237);
          knownTypes.Add(typeof(global::pxprotocol.ServerReward.Ship), 238);
          knownTypes.Add(typeof(global::pxprotocol.Ship), 239);
          knownTypes.Add(typeof(global::pxprotocol.Skill), 240);
          knownTypes.Add(typeof(global::pxprotocol.SocialId), 241);
          knownTypes.Add(typeof(global::pxprotocol.Stage), 242);
          knownTypes.Add(typeof(global::pxprotocol.StageList), 243);
          knownTypes.Add(typeof(global::pxprotocol.TestLevel), 244);
          knownTypes.Add(typeof(global::pxprotocol.UUIDCOOKIE), 245);
          knownTypes.Add(typeof(global::pxprotocol.Vault), 246);
          knownTypes.Add(typeof(global::pxprotocol.Version), 247);
          knownTypes.Add(typeof(global::pxprotocol.Winery), 248);
          knownTypes.Add(typeof(global::pxprotocol.Wisp), 249);
          // YieldSpeed closes pxprotocol at 250. A type of the same simple name in pxtemplate
          // takes 480, the very last key; the two differ only by namespace, which global:: and the
          // full path keep apart.
          knownTypes.Add(typeof(global::pxprotocol.YieldSpeed), 250);
          // The pxtemplate group runs 251 through 480, 230 entries. Together with the 32
          // dataconfig and 219 pxprotocol entries, that makes the 481 the dictionary was sized
          // for. Many names here come as a type and a companion ending in List, with any nested
          // types between them, as BaseUnlockTemplate (253), UnlockBuildings (254) and
          // BaseUnlockTemplateList (255) show.
          knownTypes.Add(typeof(global::pxtemplate.BaseTemplate), 251);
          // A nested type named LevelCurve appears under several templates: BaseTemplate,
          // BuildingTemplate, CellarTemplate, DockTemplate, GoldMineTemplate, VaultTemplate,
          // WineryTemplate and WispTemplate, at 252, 263, 266, 273, 334, 471, 475 and 477. Each is
          // its own key.
          knownTypes.Add(typeof(global::pxtemplate.BaseTemplate.LevelCurve), 252);
          knownTypes.Add(typeof(global::pxtemplate.BaseUnlockTemplate), 253);
          knownTypes.Add(typeof(global::pxtemplate.BaseUnlockTemplate.UnlockBuildings), 254);
          knownTypes.Add(typeof(global::pxtemplate.BaseUnlockTemplateList), 255);
          knownTypes.Add(typeof(global::pxtemplate.BlockTemplate), 256);
          knownTypes.Add(typeof(global::pxtemplate.BlockTemplateList), 257);
          knownTypes.Add(typeof(global::pxtemplate.BombTemplate), 258);
          knownTypes.Add(typeof(global::pxtemplate.BombTemplateList), 259);
          knownTypes.Add(typeof(global::pxtemplate.BountyBadgeTemplate), 260);
          knownTypes.Add(typeof(global::pxtemplate.BountyBadgeTemplateList), 261);
          knownTypes.Add(typeof(global::pxtemplate.BuildingTemplate), 262);
          knownTypes.Add(typeof(global::pxtemplate.BuildingTemplate.LevelCurve), 263);
          knownTypes.Add(typeof(global::pxtemplate.BuildingTemplateList), 264);
          knownTypes.Add(typeof(global::pxtemplate.CellarTemplate), 265);
          knownTypes.Add(typeof(global::pxtemplate.CellarTemplate.LevelCurve), 266);
          knownTypes.Add(typeof(global::pxtemplate.ClassTemplate), 267);
          knownTypes.Add(typeof(global::pxtemplate.ClassTemplateList), 268);
          // CurDailyTaskTemplate (269) has no List companion in this table, and neither does
          // BaseTemplate at 251. The pairing is a pattern of the listing, not a rule the
          // dictionary checks.
          knownTypes.Add(typeof(global::pxtemplate.CurDailyTaskTemplate), 269);
          knownTypes.Add(typeof(global::pxtemplate.DailyAchievementRewardTemplate), 270);
          knownTypes.Add(typeof(global::pxtemplate.DailyAchievementRewardTemplateList), 271);
          knownTypes.Add(typeof(global::pxtemplate.DockTemplate), 272);
          knownTypes.Add(typeof(global::pxtemplate.DockTemplate.LevelCurve), 273);
          knownTypes.Add(typeof(global::pxtemplate.DropPickupTemplate), 274);
          knownTypes.Add(typeof(global::pxtemplate.EventBlockTemplate), 275);
          knownTypes.Add(typeof(global::pxtemplate.EventBlockTemplateList), 276);
          knownTypes.Add(typeof(global::pxtemplate.EventBuildingGeneratorTemplate), 277);
          knownTypes.Add(typeof(global::pxtemplate.EventBuildingTemplate), 278);
          knownTypes.Add(typeof(global::pxtemplate.EventBuildingTemplateList), 279);
          knownTypes.Add(typeof(global::pxtemplate.EventDropPickupTemplate), 280);
          knownTypes.Add(typeof(global::pxtemplate.EventDropPickupTemplateList), 281);
          knownTypes.Add(typeof(global::pxtemplate.EventFleetTemplate), 282);
          knownTypes.Add(typeof(global::pxtemplate.EventFleetTemplateList), 283);
          knownTypes.Add(typeof(global::pxtemplate.EventGateTemplate), 284);
          knownTypes.Add(typeof(global::pxtemplate.EventGateTemplateList), 285);
          knownTypes.Add(typeof(global::pxtemplate.EventGlobalSkillHelperTemplate), 286);
          knownTypes.Add(typeof(global::pxtemplate.EventGlobalSkillHelperTemplateList), 287);
          knownTypes.Add(typeof(global::pxtemplate.EventGroundTemplate), 288);
          knownTypes.Add(typeof(global::pxtemplate.EventGroundTemplateList), 289);
          knownTypes.Add(typeof(global::pxtemplate.EventGroupSpawnPointTemplate), 290);
          knownTypes.Add(typeof(global::pxtemplate.EventGroupSpawnPointTemplateList), 291);
          knownTypes.Add(typeof(global::pxtemplate.EventMonsterGeneratorTemplate), 292);
          knownTypes.Add(typeof(global::pxtemplate.EventMonsterGeneratorTemplateList), 293);
          knownTypes.Add(typeof(global::pxtemplate.EventPickupGeneralTemplate), 294);
          knownTypes.Add(typeof(global::pxtemplate.EventPickupGeneralTemplateList), 295);
          knownTypes.Add(typeof(global::pxtemplate.EventSnakeMonsterGeneratorTemplate), 296);
          knownTypes.Add(typeof(global::pxtemplate.EventSnakeMonsterGeneratorTemplateList), 297);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate), 298);
          // EventTemplate_General and EventTemplate_GeneralList, at 299 and 300, sit between
          // EventTemplate (298) and its nested types Difficulty, DropGem, PartakeLimit and Reward
          // (301 to 304). A nested type's key is therefore not always next to its container's key.
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate_General), 299);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate_GeneralList), 300);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate.Difficulty), 301);
          // EventTemplate.DropGem (302), MonsterTemplate.DropGem (359) and StageTemplate.DropGem
          // (443) are distinct types with distinct keys.
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate.DropGem), 302);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate.PartakeLimit), 303);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplate.Reward), 304);
          knownTypes.Add(typeof(global::pxtemplate.EventTemplateList), 305);
          knownTypes.Add(typeof(global::pxtemplate.EventThroughFigureTemplate), 306);
          knownTypes.Add(typeof(global::pxtemplate.EventThroughFigureTemplateList), 307);
          knownTypes.Add(typeof(global::pxtemplate.EventTileTemplate), 308);
          knownTypes.Add(typeof(global::pxtemplate.EventTileTemplateList), 309);
          knownTypes.Add(typeof(global::pxtemplate.EventTrapTemplate), 310);
          knownTypes.Add(typeof(global::pxtemplate.EventTrapTemplateList), 311);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveLevelTemplate), 312);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveLevelTemplateList), 313);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplate), 314);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplate.DropGemProbability), 315);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplate.DropPickup), 316);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplate.Monster), 317);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplate.RewardPickup), 318);
          knownTypes.Add(typeof(global::pxtemplate.EventWaveTemplateList), 319);
          knownTypes.Add(typeof(global::pxtemplate.FleetTemplate), 320);
          knownTypes.Add(typeof(global::pxtemplate.FleetTemplate.Friend), 321);
          knownTypes.Add(typeof(global::pxtemplate.FleetTemplate.Ship), 322);
          knownTypes.Add(typeof(global::pxtemplate.FloatingLogTemplate), 323);
          knownTypes.Add(typeof(global::pxtemplate.FloatingLogTemplateList), 324);
          knownTypes.Add(typeof(global::pxtemplate.GateGeneratorTemplate), 325);
          knownTypes.Add(typeof(global::pxtemplate.GateTemplate), 326);
          knownTypes.Add(typeof(global::pxtemplate.GateTemplateList), 327);
          knownTypes.Add(typeof(global::pxtemplate.GiftTemplate), 328);
          knownTypes.Add(typeof(global::pxtemplate.GiftTemplate.Item), 329);
          knownTypes.Add(typeof(global::pxtemplate.GiftTemplateList), 330);
          knownTypes.Add(typeof(global::pxtemplate.GlobalSkill), 331);
          knownTypes.Add(typeof(global::pxtemplate.GlobalSkillHelperTemplate), 332);
          knownTypes.Add(typeof(global::pxtemplate.GoldMineTemplate), 333);
          knownTypes.Add(typeof(global::pxtemplate.GoldMineTemplate.LevelCurve), 334);
          knownTypes.Add(typeof(global::pxtemplate.GroundTemplate), 335);
          knownTypes.Add(typeof(global::pxtemplate.GroupSpawnPointTemplate), 336);
          knownTypes.Add(typeof(global::pxtemplate.GuardCostTemplate), 337);
          knownTypes.Add(typeof(global::pxtemplate.GuardCostTemplateList), 338);
          knownTypes.Add(typeof(global::pxtemplate.GuideMessageTemplate), 339);
          knownTypes.Add(typeof(global::pxtemplate.GuideMessageTemplateList), 340);
          knownTypes.Add(typeof(global::pxtemplate.GuideTemplate), 341);
          knownTypes.Add(typeof(global::pxtemplate.GuideTemplateList), 342);
          knownTypes.Add(typeof(global::pxtemplate.HeadquarterDestroy), 343);
          knownTypes.Add(typeof(global::pxtemplate.HelperGoldRewardTemplate), 344);
          knownTypes.Add(typeof(global::pxtemplate.HelperGoldRewardTemplateList), 345);
          knownTypes.Add(typeof(global::pxtemplate.HelperShipRewardTemplate), 346);
          knownTypes.Add(typeof(global::pxtemplate.HelperShipRewardTemplateList), 347);
          knownTypes.Add(typeof(global::pxtemplate.MainRewardPoolTemplate), 348);
          knownTypes.Add(typeof(global::pxtemplate.MainRewardPoolTemplateList), 349);
          knownTypes.Add(typeof(global::pxtemplate.MarketTemplate), 350);
          knownTypes.Add(typeof(global::pxtemplate.MarketTemplateList), 351);
          knownTypes.Add(typeof(global::pxtemplate.MonsterGeneratorTemplate), 352);
          knownTypes.Add(typeof(global::pxtemplate.MonsterLevelProbabilityTemplate), 353);
          knownTypes.Add(typeof(global::pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel), 354);
          knownTypes.Add(typeof(global::pxtemplate.MonsterLevelProbabilityTemplateList), 355);
          knownTypes.Add(typeof(global::pxtemplate.MonsterSlotTemplate), 356);
          knownTypes.Add(typeof(global::pxtemplate.MonsterSlotTemplateList), 357);
          knownTypes.Add(typeof(global::pxtemplate.MonsterTemplate), 358);
          knownTypes.Add(typeof(global::pxtemplate.MonsterTemplate.DropGem), 359);
          knownTypes.Add(typeof(global::pxtemplate.MonsterTemplate.Score), 360);
          knownTypes.Add(typeof(global::pxtemplate.MonsterTemplateList), 361);
          knownTypes.Add(typeof(global::pxtemplate.NewSkillObjectTableTemplate), 362);
          knownTypes.Add(typeof(global::pxtemplate.NewSkillObjectTableTemplateList), 363);
          // pxtemplate.Object (364) is a type of its own that happens to be named Object. It is
          // not System.Object, and because lookups match exact types, this entry covers only
          // pxtemplate.Object itself.
          knownTypes.Add(typeof(global::pxtemplate.Object), 364);
          knownTypes.Add(typeof(global::pxtemplate.PickupGeneralTemplate), 365);
          knownTypes.Add(typeof(global::pxtemplate.PickupTemplate), 366);
          knownTypes.Add(typeof(global::pxtemplate.PickupTemplateList), 367);
          knownTypes.Add(typeof(global::pxtemplate.PlayerLevelCurveTemplate), 368);
          knownTypes.Add(typeof(global::pxtemplate.PlayerLevelCurveTemplateList), 369);
          knownTypes.Add(typeof(global::pxtemplate.PoolProbabilityTemplate), 370);
          knownTypes.Add(typeof(global::pxtemplate.PoolProbabilityTemplate.Reward), 371);
          knownTypes.Add(typeof(global::pxtemplate.PoolProbabilityTemplateList), 372);
          knownTypes.Add(typeof(global::pxtemplate.PreferredDropPickupTemplate), 373);
          knownTypes.Add(typeof(global::pxtemplate.PreferredDropPickupTemplate.DropPickup), 374);
          knownTypes.Add(typeof(global::pxtemplate.ProjectXTemplate), 375);
          knownTypes.Add(typeof(global::pxtemplate.PvpGeneralTemplate), 376);
          knownTypes.Add(typeof(global::pxtemplate.PvpHeadquarterDropTemplate), 377);
          knownTypes.Add(typeof(global::pxtemplate.PvpRewardTemplate), 378);
          knownTypes.Add(typeof(global::pxtemplate.PvpRewardTemplateList), 379);
          knownTypes.Add(typeof(global::pxtemplate.PvpThroughFigureTemplate), 380);
          knownTypes.Add(typeof(global::pxtemplate.SeaTemplate), 381);
          knownTypes.Add(typeof(global::pxtemplate.SeaTemplateList), 382);
          knownTypes.Add(typeof(global::pxtemplate.SeaweedTemplate), 383);
          knownTypes.Add(typeof(global::pxtemplate.SeaweedTemplateList), 384);
          knownTypes.Add(typeof(global::pxtemplate.ShipCombineTemplate), 385);
          knownTypes.Add(typeof(global::pxtemplate.ShipCombineTemplateList), 386);
          knownTypes.Add(typeof(global::pxtemplate.ShipDropTableTemplate), 387);
          knownTypes.Add(typeof(global::pxtemplate.ShipDropTableTemplateList), 388);
          knownTypes.Add(typeof(global::pxtemplate.ShipEnhanceLevelAttr), 389);
          knownTypes.Add(typeof(global::pxtemplate.ShipLevelConsume), 390);
          knownTypes.Add(typeof(global::pxtemplate.ShipLevelCurveTemplate), 391);
          knownTypes.Add(typeof(global::pxtemplate.ShipLevelCurveTemplateList), 392);
          // ShipTemplate holds the deepest nesting in the table. MonsterShipCost at 398 sits four
          // levels below it, under Upgrade, Quality and Tier at 395, 396 and 397, with MonsterShip
          // at 394 as a direct member. ShipTemplateList follows at 399.
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate), 393);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate.MonsterShip), 394);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate.Upgrade), 395);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate.Upgrade.Quality), 396);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier), 397);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost), 398);
          knownTypes.Add(typeof(global::pxtemplate.ShipTemplateList), 399);
          knownTypes.Add(typeof(global::pxtemplate.SkillTreeLevelupConsume), 400);
          knownTypes.Add(typeof(global::pxtemplate.SkillTreeNode), 401);
          knownTypes.Add(typeof(global::pxtemplate.SkillTreeTemplate), 402);
          knownTypes.Add(typeof(global::pxtemplate.SkillTreeTemplateList), 403);
          knownTypes.Add(typeof(global::pxtemplate.SnakeMonsterGeneratorTemplate), 404);
          knownTypes.Add(typeof(global::pxtemplate.SnakeMonsterGroupTemplate), 405);
          knownTypes.Add(typeof(global::pxtemplate.SnakeMonsterGroupTemplateList), 406);
          knownTypes.Add(typeof(global::pxtemplate.SnakeMonsterTemplate), 407);
          knownTypes.Add(typeof(global::pxtemplate.SnakeMonsterTemplateList), 408);
          knownTypes.Add(typeof(global::pxtemplate.SoundTemplate), 409);
          knownTypes.Add(typeof(global::pxtemplate.SoundTemplateList), 410);
          knownTypes.Add(typeof(global::pxtemplate.SpecialRewardPoolTemplate), 411);
          knownTypes.Add(typeof(global::pxtemplate.SpecialRewardPoolTemplateList), 412);
          knownTypes.Add(typeof(global::pxtemplate.StageBlockTemplate), 413);
          knownTypes.Add(typeof(global::pxtemplate.StageBlockTemplateList), 414);
          knownTypes.Add(typeof(global::pxtemplate.StageDropPickupTemplate), 415);
          knownTypes.Add(typeof(global::pxtemplate.StageDropPickupTemplateList), 416);
          knownTypes.Add(typeof(global::pxtemplate.StageFleetTemplate), 417);
          knownTypes.Add(typeof(global::pxtemplate.StageFleetTemplateList), 418);
          knownTypes.Add(typeof(global::pxtemplate.StageGateTemplate), 419);
          knownTypes.Add(typeof(global::pxtemplate.StageGateTemplateList), 420);
          knownTypes.Add(typeof(global::pxtemplate.StageGlobalSkillHelperTemplate), 421);
          knownTypes.Add(typeof(global::pxtemplate.StageGlobalSkillHelperTemplateList), 422);
          knownTypes.Add(typeof(global::pxtemplate.StageGroundTemplate), 423);
          knownTypes.Add(typeof(global::pxtemplate.StageGroundTemplateList), 424);
          knownTypes.Add(typeof(global::pxtemplate.StageListTemplate), 425);
          knownTypes.Add(typeof(global::pxtemplate.StageListTemplateList), 426);
          knownTypes.Add(typeof(global::pxtemplate.StageMonsterGeneratorTemplate), 427);
          knownTypes.Add(typeof(global::pxtemplate.StageMonsterGeneratorTemplateList), 428);
          knownTypes.Add(typeof(global::pxtemplate.StageNPCBuildingListTemplate), 429);
          knownTypes.Add(typeof(global::pxtemplate.StageNPCBuildingListTemplateList), 430);
          knownTypes.Add(typeof(global::pxtemplate.StageNPCBuildingTemplate), 431);
          knownTypes.Add(typeof(global::pxtemplate.StagePickupGeneralTemplate), 432);
          knownTypes.Add(typeof(global::pxtemplate.StagePickupGeneralTemplateList), 433);
          knownTypes.Add(typeof(global::pxtemplate.StageReward), 434);
          knownTypes.Add(typeof(global::pxtemplate.StageRewardShipDropTable), 435);
          knownTypes.Add(typeof(global::pxtemplate.StageShipDropProbability), 436);
          knownTypes.Add(typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplate), 437);
          knownTypes.Add(typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplateList), 438);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate), 439);
          // StageTemplate repeats the EventTemplate layout. StageTemplate (439) is followed by
          // StageTemplate_General (440), its Npc member (441) and StageTemplate_GeneralList (442),
          // and only then by StageTemplate's own nested DropGem and DropPickup (443, 444) and
          // StageTemplateList (445).
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate_General), 440);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate_General.Npc), 441);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate_GeneralList), 442);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate.DropGem), 443);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplate.DropPickup), 444);
          knownTypes.Add(typeof(global::pxtemplate.StageTemplateList), 445);
          knownTypes.Add(typeof(global::pxtemplate.StageThroughFigureTemplate), 446);
          knownTypes.Add(typeof(global::pxtemplate.StageThroughFigureTemplateList), 447);
          knownTypes.Add(typeof(global::pxtemplate.StageTileTemplate), 448);
          knownTypes.Add(typeof(global::pxtemplate.StageTileTemplateList), 449);
          knownTypes.Add(typeof(global::pxtemplate.StageTrapTemplate), 450);
          knownTypes.Add(typeof(global::pxtemplate.StageTrapTemplateList), 451);
          knownTypes.Add(typeof(global::pxtemplate.TestLevelTemplate), 452);
          knownTypes.Add(typeof(global::pxtemplate.TestLevelTemplateList), 453);
          knownTypes.Add(typeof(global::pxtemplate.TipRangeTemplate), 454);
          knownTypes.Add(typeof(global::pxtemplate.TipRangeTemplateList), 455);
          knownTypes.Add(typeof(global::pxtemplate.TipTemplate), 456);
          knownTypes.Add(typeof(global::pxtemplate.TipTemplate.Valid), 457);
          knownTypes.Add(typeof(global::pxtemplate.TipTemplateList), 458);
          knownTypes.Add(typeof(global::pxtemplate.ToolkitTemplate), 459);
          knownTypes.Add(typeof(global::pxtemplate.ToolkitTemplateList), 460);
          knownTypes.Add(typeof(global::pxtemplate.TrapGeneratorTemplate), 461);
          knownTypes.Add(typeof(global::pxtemplate.UgcGateTemplate), 462);
          knownTypes.Add(typeof(global::pxtemplate.UgcGroundTemplate), 463);
          knownTypes.Add(typeof(global::pxtemplate.UgcInitialTemplate), 464);
          // UgcInitialTemplate.Building (465) and pxprotocol.Building (62) are different types, so
          // each has its own entry.
          knownTypes.Add(typeof(global::pxtemplate.UgcInitialTemplate.Building), 465);
          knownTypes.Add(typeof(global::pxtemplate.UgcThroughFigureTemplate), 466);
          knownTypes.Add(typeof(global::pxtemplate.UgcTileTemplate), 467);
          knownTypes.Add(typeof(global::pxtemplate.UnlockGameModeTemplate), 468);
          knownTypes.Add(typeof(global::pxtemplate.UnlockGameModeTemplateList), 469);
          knownTypes.Add(typeof(global::pxtemplate.VaultTemplate), 470);
          knownTypes.Add(typeof(global::pxtemplate.VaultTemplate.LevelCurve), 471);
          knownTypes.Add(typeof(global::pxtemplate.WhirlpoolTemplate), 472);
          knownTypes.Add(typeof(global::pxtemplate.WhirlpoolTemplateList), 473);
          knownTypes.Add(typeof(global::pxtemplate.WineryTemplate), 474);
          knownTypes.Add(typeof(global::pxtemplate.WineryTemplate.LevelCurve), 475);
          knownTypes.Add(typeof(global::pxtemplate.WispTemplate), 476);
          // WispTemplate (476) is followed by its nested LevelCurve and WispEffect at 477 and 478,
          // then WispTemplateList at 479, keeping the type, members, List order seen elsewhere in
          // this group.
          knownTypes.Add(typeof(global::pxtemplate.WispTemplate.LevelCurve), 477);
          knownTypes.Add(typeof(global::pxtemplate.WispTemplate.WispEffect), 478);
          knownTypes.Add(typeof(global::pxtemplate.WispTemplateList), 479);
          // pxtemplate.YieldSpeed takes 480, the last key, one less than the capacity of 481 set
          // at the top. A type appended after it would take 481, and raising the capacity to 482
          // would keep the capacity equal to the count.
          knownTypes.Add(typeof(global::pxtemplate.YieldSpeed), 480);
      }
  }

#pragma warning restore CS1591, CS0612, CS3021
