/*
 * Maps each template type to a file under the templates folder and returns that file deserialized,
 * caching the result per type. Init must fill the map first; types that are not registered always
 * come back null. Load(Type) reads the file synchronously, and the callback form of Load reads it
 * through a coroutine. Both forms store the result in the type's Info and give it a 60-second
 * lifetime. Each cache hit resets that lifetime, and Update counts it down every frame, dropping
 * the data when it runs out. Because the object is a MonoBehaviour, Unity drives Update and the
 * coroutines.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using FireGui;
using PririVia;
using pxtemplate;
using FireEngine;
using UnityEngine;

namespace PririVia
{
    public class LoadTemplateMgr : MonoBehaviour
    {
        /// <summary>
        /// Receives the deserialized object, or null when the type is unknown, the file could not
        /// be read or deserialization failed.
        /// </summary>
        public delegate void LoadFinishCallBack(object obj);

        /// <summary>
        /// Lifetime of a cached object after it is loaded or last read. For example, data loaded at
        /// t=0 and read again at t=50 is dropped at about t=110 unless it is read again first.
        /// </summary>
        private const float CACHE_SECONDS = 60f;

        /// <summary>
        /// Per-type cache entry: a file name relative to "templates/", the cached object, and the
        /// seconds left before Update clears that object.
        /// </summary>
        private class Info
        {
            public string fileName = null;
            public object data = null;
            /// <summary>
            /// Zero means no countdown is running: nothing is cached, or the last load failed.
            /// </summary>
            public float expireSeconds = 0;

            public Info()
            {
            }

            public Info(string name)
            {
                fileName = name;
            }
        }

        private static ProjectxSerializer mSer = new ProjectxSerializer();

        private Dictionary<Type, Info> mDic = new Dictionary<Type, Info>();

        private static LoadTemplateMgr instance = null;

        /// <summary>
        /// Creates the singleton on first use as a component on a new GameObject marked
        /// DontDestroyOnLoad, so it survives scene loads and keeps receiving Update and running
        /// coroutines.
        /// </summary>
        public static LoadTemplateMgr Instance()
        {
            if (instance == null)
            {
                GameObject gameObj = new GameObject("LoadTemplateMgr");
                GameObject.DontDestroyOnLoad(gameObj);
                instance = gameObj.AddComponent<LoadTemplateMgr>();
            }
            return instance;
        }

        /// <summary>
        /// Must run before any Load call. It uses the indexer, so a type listed twice keeps its
        /// last file name. Calling it again replaces every Info and discards any cached data.
        /// </summary>
        public void Init()
        {
            mDic[typeof(ClassTemplateList)] = new Info("classes.pb");
            mDic[typeof(MonsterTemplateList)] = new Info("monsters.pb");
            mDic[typeof(PlayerLevelCurveTemplateList)] = new Info("player_level_curves.pb");
            mDic[typeof(ShipLevelCurveTemplateList)] = new Info("ship_level_curves.pb");
            mDic[typeof(ShipTemplateList)] = new Info("ships.pb");
            mDic[typeof(SkillTreeTemplateList)] = new Info("skill_trees.pb");
            mDic[typeof(SnakeMonsterTemplateList)] = new Info("snake_monsters.pb");
            mDic[typeof(StageListTemplateList)] = new Info("stage_lists.pb");
            mDic[typeof(ShipDropTableTemplateList)] = new Info("ship_drop_tables.pb");
            mDic[typeof(SeaTemplateList)] = new Info("seas.pb");
            mDic[typeof(StageTemplateList)] = new Info("stages.pb");
            mDic[typeof(EventTemplateList)] = new Info("event/events.pb");
            mDic[typeof(EventBuildingTemplateList)] = new Info("event/building_generators.pb");
            mDic[typeof(StageFleetTemplateList)] = new Info("stage/fleets.pb");
            mDic[typeof(EventFleetTemplateList)] = new Info("event/fleets.pb");
            mDic[typeof(FleetTemplate)] = new Info("pvp/fleet.pb");
            mDic[typeof(BaseTemplate)] = new Info("ugc/base.pb");
            mDic[typeof(VaultTemplate)] = new Info("ugc/vault.pb");
            mDic[typeof(GoldMineTemplate)] = new Info("ugc/goldmine.pb");
            mDic[typeof(WineryTemplate)] = new Info("ugc/winery.pb");
            mDic[typeof(CellarTemplate)] = new Info("ugc/cellar.pb");
            mDic[typeof(DockTemplate)] = new Info("ugc/dock.pb");
            mDic[typeof(BaseUnlockTemplateList)] = new Info("ugc/base_unlocks.pb");
            mDic[typeof(BuildingTemplateList)] = new Info("ugc/buildings.pb");
            mDic[typeof(GateTemplateList)] = new Info("ugc/gates.pb");
            mDic[typeof(StageNPCBuildingListTemplateList)] = new Info("stage/npc_buildings.pb");
            mDic[typeof(StageGateTemplateList)] = new Info("stage/gates.pb");
            mDic[typeof(EventGateTemplateList)] = new Info("event/gates.pb");
            mDic[typeof(StageSnakeMonsterGeneratorTemplateList)] = new Info("stage/snake_monsters.pb");
            mDic[typeof(EventMonsterGeneratorTemplateList)] = new Info("event/monster_generators.pb");
            mDic[typeof(StageMonsterGeneratorTemplateList)] = new Info("stage/monsters.pb");
            mDic[typeof(EventSnakeMonsterGeneratorTemplateList)] = new Info("event/snake_monster_generators.pb");
            mDic[typeof(GuideTemplateList)] = new Info("guide.pb");
            mDic[typeof(GiftTemplateList)] = new Info("gifts.pb");
            mDic[typeof(EventBlockTemplateList)] = new Info("event/blocks.pb");
            mDic[typeof(StageBlockTemplateList)] = new Info("stage/blocks.pb");
            mDic[typeof(BlockTemplateList)] = new Info("ugc/blocks.pb");
            mDic[typeof(PvpGeneralTemplate)] = new Info("pvp/general.pb");
            mDic[typeof(PickupTemplateList)] = new Info("pickups.pb");
            mDic[typeof(EventPickupGeneralTemplateList)] = new Info("event/pickups.pb");
            mDic[typeof(StagePickupGeneralTemplateList)] = new Info("stage/pickups.pb");
            mDic[typeof(StageTemplate_GeneralList)] = new Info("stage/generals.pb");
            mDic[typeof(EventTemplate_GeneralList)] = new Info("event/generals.pb");
            mDic[typeof(NewSkillObjectTableTemplateList)] = new Info("new_skill_object_tables.pb");
            mDic[typeof(EventThroughFigureTemplateList)] = new Info("event/throughfigure.pb");
            mDic[typeof(StageThroughFigureTemplateList)] = new Info("stage/throughfigure.pb");
            mDic[typeof(PvpThroughFigureTemplate)] = new Info("pvp/throughfigure.pb");
            mDic[typeof(UgcThroughFigureTemplate)] = new Info("ugc/throughfigure.pb");
            mDic[typeof(UgcInitialTemplate)] = new Info("ugc/initial_buildings.pb");
            mDic[typeof(EventGroupSpawnPointTemplateList)] = new Info("event/group_spawn_points.pb");
            mDic[typeof(EventWaveLevelTemplateList)] = new Info("event/wave_levels.pb");
            mDic[typeof(EventWaveTemplateList)] = new Info("event/waves.pb");
            mDic[typeof(SoundTemplateList)] = new Info("sounds.pb");
            mDic[typeof(GuardCostTemplateList)] = new Info("guard_costs.pb");
            mDic[typeof(BombTemplateList)] = new Info("trap/bombs.pb");
            mDic[typeof(WhirlpoolTemplateList)] = new Info("trap/whirlpools.pb");
            mDic[typeof(FloatingLogTemplateList)] = new Info("trap/floating_logs.pb");
            mDic[typeof(SeaweedTemplateList)] = new Info("trap/seaweeds.pb");
            mDic[typeof(StageTrapTemplateList)] = new Info("stage/traps.pb");
            mDic[typeof(EventTrapTemplateList)] = new Info("event/traps.pb");
            mDic[typeof(MainRewardPoolTemplateList)] = new Info("event/main_reward_pool.pb");
            mDic[typeof(MonsterLevelProbabilityTemplateList)] = new Info("event/monster_level_probability.pb");
            mDic[typeof(PoolProbabilityTemplateList)] = new Info("event/pool_probability.pb");
            mDic[typeof(SpecialRewardPoolTemplateList)] = new Info("event/special_reward_pool.pb");
            mDic[typeof(StageTileTemplateList)] = new Info("stage/tiles.pb");
            mDic[typeof(EventTileTemplateList)] = new Info("event/tiles.pb");
            mDic[typeof(StageGroundTemplateList)] = new Info("stage/ground.pb");
            mDic[typeof(EventGroundTemplateList)] = new Info("event/grounds.pb");
            mDic[typeof(UgcGroundTemplate)] = new Info("ugc/grounds.pb");
            mDic[typeof(UgcTileTemplate)] = new Info("ugc/tiles.pb");
            mDic[typeof(MarketTemplateList)] = new Info("markets.pb");
            mDic[typeof(WispTemplateList)] = new Info("wisps.pb");
            mDic[typeof(GuideMessageTemplateList)] = new Info("guide_messages.pb");
            mDic[typeof(TipTemplateList)] = new Info("tips.pb");
            mDic[typeof(TipRangeTemplateList)] = new Info("tip_ranges.pb");
            mDic[typeof(UnlockGameModeTemplateList)] = new Info("unlock_game_modes.pb");
            mDic[typeof(TestLevelTemplateList)] = new Info("test_levels.pb");
            mDic[typeof(PvpRewardTemplateList)] = new Info("pvp_rewards.pb");
            mDic[typeof(HelperGoldRewardTemplateList)] = new Info("helper_gold_rewards.pb");
            mDic[typeof(HelperShipRewardTemplateList)] = new Info("helper_ship_rewards.pb");
            mDic[typeof(MonsterSlotTemplateList)] = new Info("monster_slots.pb");
            mDic[typeof(BountyBadgeTemplateList)] = new Info("bounty_badges.pb");
            mDic[typeof(DailyAchievementRewardTemplateList)] = new Info("daily_achievement_rewards.pb");
            mDic[typeof(PvpHeadquarterDropTemplate)] = new Info("pvp_headquarter_drop.pb");
            mDic[typeof(UgcGateTemplate)] = new Info("ugc/ugc_gates.pb");
            mDic[typeof(StageGlobalSkillHelperTemplateList)] = new Info("stage/global_skill_helpers.pb");
            mDic[typeof(EventGlobalSkillHelperTemplateList)] = new Info("event/global_skill_helpers.pb");
            mDic[typeof(GuideMessageTemplateList)] = new Info("guide_messages.pb");
            // Entries from here on use ".bytes" files but go through the same path-building and
            // deserializer as the ".pb" entries.
            mDic[typeof(dataconfig.UNIVERSAL_ARRAY)] = new Info("dataconfig_universal.bytes");
            mDic[typeof(dataconfig.SKILL_ARRAY)] = new Info("dataconfig_skill.bytes");
            mDic[typeof(dataconfig.SHIP_PROGRESSION_ARRAY)] = new Info("dataconfig_ship_progression.bytes");
            mDic[typeof(dataconfig.SHIP_BASE_ARRAY)] = new Info("dataconfig_ship_base.bytes");
            mDic[typeof(dataconfig.STAGE_REWARD_ARRAY)] = new Info("dataconfig_stage_reward.bytes");
            mDic[typeof(dataconfig.TASK_ARRAY)] = new Info("dataconfig_task.bytes");
            mDic[typeof(dataconfig.DAILY_TASK_ARRAY)] = new Info("dataconfig_daily_task.bytes");
            mDic[typeof(dataconfig.DAILY_TASK_REWARD_ARRAY)] = new Info("dataconfig_daily_task_reward.bytes");
            mDic[typeof(dataconfig.SFX_ARRAY)] = new Info("dataconfig_sfx.bytes");
            mDic[typeof(dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY)] = new Info("dataconfig_leaderboard_fake_score_stage.bytes");
            mDic[typeof(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY)] = new Info("dataconfig_leaderboard_fake_score_event.bytes");
        }

        /// <summary>
        /// Loads every registered type synchronously to check that each file can be read and
        /// deserialized. A failure does not stop the loop, so every failing file is reported. As a
        /// side effect, each successful load stays cached for CACHE_SECONDS.
        /// </summary>
        public bool TestProtocolBufferData()
        {
            bool result = true;
            // May be null when the login view is not open; errors are then only written to the
            // log.
            UILoginHandler uiLogin = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UILogin) as UILoginHandler;
            foreach (KeyValuePair<Type, Info> pair in mDic)
            {
                if (pair.Value == null)
                    continue;
                object obj = Load(pair.Key);
                if (obj == null)
                {
                    string error = "Failed to load protocol buffer file: " + pair.Value.fileName;
                    if (uiLogin != null)
                        uiLogin.AddError(error);
                    Debug.LogError(error);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Only the fields of existing Info objects change, never the dictionary itself, so editing
        /// them inside the foreach is allowed.
        /// </summary>
        public void Update()
        {
            float deltaTime = Time.deltaTime;
            foreach (KeyValuePair<Type, Info> pair in mDic)
            {
                Info info = pair.Value;
                if (info != null && info.expireSeconds > 0)
                {
                    info.expireSeconds -= deltaTime;
                    if (info.expireSeconds <= 0)
                    {
                        // Clamped to zero so the entry stops counting down until the next
                        // successful load sets it to CACHE_SECONDS again.
                        info.expireSeconds = 0;
                        info.data = null;
                    }                    
                }
            }
        }

        /// <summary>
        /// Asynchronous form. A cache hit or an unknown type invokes the callback right away,
        /// inside this call. Otherwise the callback runs later, from LoadFileCo. Two calls for the
        /// same uncached type start two coroutines, and each one writes the cache.
        /// </summary>
        public void Load(Type type, LoadFinishCallBack loadFinish)
        {
            // Without a callback there is nobody to hand the result to, so no load is started.
            if (loadFinish == null)
                return;

            Info info = null;
            if (mDic.TryGetValue(type, out info) && info != null)
            {
                if (info.data != null)
                {
                    info.expireSeconds = CACHE_SECONDS;
                    loadFinish(info.data);
                    return;
                }
                else if (info.fileName != null && info.fileName.Length > 0)
                {
                    string resFolder = FireResMgr.Sington().GetTemplateFilePath();
                    // Plain concatenation, so GetTemplateFilePath must already end with a
                    // separator.
                    string pathName = resFolder + "templates/" + info.fileName;
                    pathName = "file:///" + pathName;
                    StartCoroutine(LoadFileCo(pathName, type, loadFinish));
                    return;
                }
            }
            loadFinish(null);
        }

        /// <summary>
        /// Synchronous form. It returns the cached object, or reads the whole file, deserializes it
        /// and caches it. Every error is logged and null is returned instead.
        /// </summary>
        public object Load(Type type)
        {
            String resFolder = null;
            Info info = null;
            if (mDic.TryGetValue(type, out info) && info != null)
            {
                if (info.data != null)
                {
                    info.expireSeconds = CACHE_SECONDS;
                    return info.data;
                }
                else if (info.fileName != null && info.fileName.Length > 0)
                {
                    resFolder = FireResMgr.Sington().GetTemplateFilePath();
                    resFolder = resFolder + "templates/" + info.fileName;
                }
            }
            // This is reached for unregistered types or an empty file name. The cache is left
            // untouched.
            if (resFolder == null || resFolder.Length <= 0)
            {
                Debug.LogError("Could not load pb type: " + type);
                return null;
            }

            object obj = null;
            try
            {
                using (FileStream fs = File.OpenRead(resFolder))
                {
                    byte[] bytes = new byte[fs.Length];
                    if (bytes == null)
                    {
                        throw new Exception("Not enough memory");
                    }
                    // Read may return fewer bytes than requested. A short read is turned into an
                    // exception, so a partly read file is never deserialized.
                    int readLen = fs.Read(bytes, 0, (int)fs.Length);
                    if (readLen != fs.Length)
                    {
                        throw new Exception("Read file failed: readLen " + readLen + " stream.Length" + fs.Length);
                    }
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
                    obj = mSer.Deserialize(ms, null, type);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("LoadTemplateMgr fail " + resFolder + " " + ex.ToString());
            }

            // A failed load still updates the entry. It stores null with a zero lifetime, so the
            // next call tries the file again.
            if (info != null)
            {
                info.data = obj;
                info.expireSeconds = info.data != null ? CACHE_SECONDS : 0;
            }
            return obj;
        }

        /// <summary>
        /// Coroutine behind the callback form of Load. It waits for the WWW request, deserializes
        /// the bytes, and reports null if the request fails or the data does not deserialize.
        /// </summary>
        private IEnumerator LoadFileCo(string pathName, Type type, LoadFinishCallBack loadFinish)
        {
            if (loadFinish == null)
                yield break;

            object obj = null;
            if (pathName != null && pathName.Length > 0)
            {
                WWW www = Global.NewWWW(pathName);
                yield return www;
                if (www.error == null && www.bytes != null)
                {
                    try
                    {
                        MemoryStream stream = new MemoryStream(www.bytes);
                        obj = mSer.Deserialize(stream, null, type);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogError("LoadTemplateMgr fail " + ex.ToString());
                    }
                }
            }
            // The callback runs before the cache is written. A synchronous Load of the same type
            // made from inside the callback therefore finds no cached data and reads the file
            // again.
            loadFinish(obj);
            Info info = null;
            if (mDic.TryGetValue(type, out info) && info != null)
            {
                info.data = obj;
                info.expireSeconds = info.data != null ? CACHE_SECONDS : 0;
            }
        }
    }
}
