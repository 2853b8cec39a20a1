/*
 * Holds the game's configuration tables in one shared instance and answers lookups over them by
 * id, level or type. Sington creates the instance, and Init must then be called to fill it. Init
 * loads each table through LoadTemplateMgr and unwraps some tables into plain row lists. From what
 * it loaded, it then derives the universal config row, a base-unlock dictionary, and the lowest
 * and highest level curves of six building templates. The getters read these fields, mostly
 * through Find, a first-match linear scan, and turn a missing table or row into null or 0.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using pxtemplate;
using dataconfig;
using PririVia;

/// <summary>
/// Lookups over the template tables that LoadTemplateMgr registers. Init loads every table once
/// (after the template files are synced) and keeps the references, so the lookups stay valid after
/// LoadTemplateMgr drops its cache. A lookup that finds nothing returns null (or 0 for numbers).
/// </summary>
public class TemplateInfoModel
{
    /// <summary>
    /// Shared instance, created lazily by Sington; null until the first call.
    /// </summary>
    private static TemplateInfoModel mSington = null;

    /// <summary>
    /// Returns the one shared instance, building it on first use. Building it loads nothing: Init
    /// must be called on it before lookups return data, and until then every instance lookup
    /// answers null or 0.
    /// </summary>
    public static TemplateInfoModel Sington()
    {
        if (mSington == null)
        {
            mSington = new TemplateInfoModel();
        }
        return mSington;
    }

    #region tables
    /// <summary>
    /// Raw tables as the loader returned them. Each stays null if its load failed, and every getter
    /// that reads one checks for null before touching its row list.
    /// </summary>
    private ClassTemplateList mClassList;
    private MonsterTemplateList mMonsterList;
    private PlayerLevelCurveTemplateList mPlayerLevelCurveList;
    private ShipTemplateList mShipList;
    private SkillTreeTemplateList mSkillTreeList;
    private SnakeMonsterTemplateList mSnakeMonsterList;
    private SeaTemplateList mSeaList;
    private StageTemplateList mStageList;
    private EventTemplateList mEventList;
    private EventBuildingTemplateList mEventBuildingList;
    private StageFleetTemplateList mStageFleetList;
    private EventFleetTemplateList mEventFleetList;
    private BaseUnlockTemplateList mBaseUnlockList;
    private BuildingTemplateList mBuildingList;
    private StageNPCBuildingListTemplateList mStageNPCBuildingList;
    private StageGateTemplateList mStageGateList;
    private EventGateTemplateList mEventGateList;
    private StageSnakeMonsterGeneratorTemplateList mStageSnakeMonsterGenList;
    private StageMonsterGeneratorTemplateList mStageMonsterGenList;
    private EventBlockTemplateList mEventBlockList;
    private StageBlockTemplateList mStageBlockList;
    private EventPickupGeneralTemplateList mEventPickupList;
    private StagePickupGeneralTemplateList mStagePickupList;
    private StageTemplate_GeneralList mStageGeneralList;
    private EventTemplate_GeneralList mEventGeneralList;
    private NewSkillObjectTableTemplateList mNewSkillObjectList;
    private EventThroughFigureTemplateList mEventThroughFigureList;
    private StageThroughFigureTemplateList mStageThroughFigureList;
    private EventGroupSpawnPointTemplateList mEventGroupSpawnPointList;
    private EventWaveLevelTemplateList mEventWaveLevelList;
    private EventWaveTemplateList mEventWaveList;
    private StageTrapTemplateList mStageTrapList;
    private EventTrapTemplateList mEventTrapList;
    private StageTileTemplateList mStageTileList;
    private EventTileTemplateList mEventTileList;
    private StageGroundTemplateList mStageGroundList;
    private EventGroundTemplateList mEventGroundList;
    private MarketTemplateList mMarketList;
    private WispTemplateList mWispList;
    private GuideMessageTemplateList mGuideMessageList;
    private TestLevelTemplateList mTestLevelList;

    /// <summary>
    /// Tables whose rows sit in an items list. UNIVERSAL_ARRAY is only read through its first row,
    /// which Init copies into UniversalDataConfig.
    /// </summary>
    private UNIVERSAL_ARRAY mUniversalArray;
    private SKILL_ARRAY mSkillArray;
    private SHIP_PROGRESSION_ARRAY mShipProgressionArray;
    private SHIP_BASE_ARRAY mShipBaseArray;
    private STAGE_REWARD_ARRAY mStageRewardArray;
    private TASK_ARRAY mTaskArray;
    private DAILY_TASK_ARRAY mDailyTaskArray;
    private DAILY_TASK_REWARD_ARRAY mDailyTaskRewardArray;
    private LEADERBOARD_FAKE_SCORE_STAGE_ARRAY mFakeScoreStageArray;
    private LEADERBOARD_FAKE_SCORE_EVENT_ARRAY mFakeScoreEventArray;
    #endregion

    #region single templates and whole lists
    /// <summary>
    /// Single templates kept whole. The six building ones also feed the min/max curve fields and
    /// the checks at the top of GetBuildingIcon.
    /// </summary>
    public BaseTemplate mBaseTemplate { get; private set; }
    public VaultTemplate mVaultTemplate { get; private set; }
    public GoldMineTemplate mGoldMineTemplate { get; private set; }
    public WineryTemplate mWineryTemplate { get; private set; }
    public CellarTemplate mCellarTemplate { get; private set; }
    public DockTemplate mDockTemplate { get; private set; }
    public FleetTemplate mPvpFleetTemplate { get; private set; }
    public PvpGeneralTemplate mPvpGeneralTemplate { get; private set; }
    public PvpHeadquarterDropTemplate mPvpHeadquarterDropTemplate { get; private set; }
    /// <summary>
    /// Plain public fields, unlike the properties above, so code outside the class can also replace
    /// them after Init has set them.
    /// </summary>
    public UgcThroughFigureTemplate mUgcThroughFigureTemplate;
    public UgcGroundTemplate mUgcGroundTemplate;
    public UgcTileTemplate mUgcTileTemplate;

    /// <summary>
    /// Row lists taken out of their wrapper tables in Init. Each is null when its wrapper failed to
    /// load, so callers must check before iterating.
    /// </summary>
    public List<BlockTemplate> mUgcBlockTemplateList { get; private set; }
    public List<BombTemplate> mBombTemplateList { get; private set; }
    public List<WhirlpoolTemplate> mWhirlpoolTemplateList { get; private set; }
    public List<FloatingLogTemplate> mFloatingLogTemplateList { get; private set; }
    public List<SeaweedTemplate> mSeaweedTemplateList { get; private set; }
    public List<GuardCostTemplate> mListGuardCostTemplate { get; private set; }
    public List<MonsterSlotTemplate> mListMonsterSlotTemplate { get; private set; }
    public List<PickupTemplate> mListPickupTemplate { get; private set; }
    public List<SoundTemplate> mListSoundTemplate { get; private set; }
    public List<TipTemplate> mListTipTemplate { get; private set; }
    public List<TipRangeTemplate> mListTipRangeTemplate { get; private set; }

    /// <summary>Base unlock rows keyed by base level.</summary>
    public Dictionary<uint, BaseUnlockTemplate> mDicBaseUnlockTemplate { get; private set; }
    /// <summary>Highest base level that has an unlock row.</summary>
    public uint mUnlockTemplateMaxBaseLevel;

    /// <summary>
    /// Lowest and highest level rows of each building curve, chosen once in Init through MaxCurve
    /// and MinCurve. Each is null when its template or its curve list is missing.
    /// </summary>
    public BaseTemplate.LevelCurve mMaxBaseTemplateLevelCurve;
    public BaseTemplate.LevelCurve mMinBaseTemplateLevelCurve;
    public VaultTemplate.LevelCurve mMaxVaultTemplateLevelCurve;
    public VaultTemplate.LevelCurve mMinVaultTemplateLevelCurve;
    public GoldMineTemplate.LevelCurve mMaxGoldMineTemplateLevelCurve;
    public GoldMineTemplate.LevelCurve mMinGoldMineTemplateLevelCurve;
    public WineryTemplate.LevelCurve mMaxWineryTemplateLevelCurve;
    public WineryTemplate.LevelCurve mMinWineryTemplateLevelCurve;
    public CellarTemplate.LevelCurve mMaxCellarTemplateLevelCurve;
    public CellarTemplate.LevelCurve mMinCellarTemplateLevelCurve;
    public DockTemplate.LevelCurve mMaxDockTemplateLevelCurve;
    public DockTemplate.LevelCurve mMinDockTemplateLevelCurve;

    /// <summary>The single row of the universal table, or null before Init.</summary>
    public UNIVERSAL UniversalDataConfig { get; private set; }
    #endregion

    /// <summary>
    /// Asks LoadTemplateMgr for the table of type T. The as cast turns both a null result and an
    /// object of another type into null, so a failed or mismatched load leaves the target field
    /// null rather than throwing here.
    /// </summary>
    private static T Load<T>() where T : class
    {
        return LoadTemplateMgr.Instance().Load(typeof(T)) as T;
    }

    /// <summary>
    /// Loads every table from the template folder. Tables that fail to load stay null and their
    /// lookups answer null.
    /// </summary>
    public void Init()
    {
        // The loads must come before the derived steps at the end of Init, which read these
        // fields. Calling Init again reloads every table and rebuilds all derived values from the
        // new data.
        mClassList = Load<ClassTemplateList>();
        mMonsterList = Load<MonsterTemplateList>();
        mPlayerLevelCurveList = Load<PlayerLevelCurveTemplateList>();
        mShipList = Load<ShipTemplateList>();
        mSkillTreeList = Load<SkillTreeTemplateList>();
        mSnakeMonsterList = Load<SnakeMonsterTemplateList>();
        mSeaList = Load<SeaTemplateList>();
        mStageList = Load<StageTemplateList>();
        mEventList = Load<EventTemplateList>();
        mEventBuildingList = Load<EventBuildingTemplateList>();
        mStageFleetList = Load<StageFleetTemplateList>();
        mEventFleetList = Load<EventFleetTemplateList>();
        mBaseUnlockList = Load<BaseUnlockTemplateList>();
        mBuildingList = Load<BuildingTemplateList>();
        mStageNPCBuildingList = Load<StageNPCBuildingListTemplateList>();
        mStageGateList = Load<StageGateTemplateList>();
        mEventGateList = Load<EventGateTemplateList>();
        mStageSnakeMonsterGenList = Load<StageSnakeMonsterGeneratorTemplateList>();
        mStageMonsterGenList = Load<StageMonsterGeneratorTemplateList>();
        mEventBlockList = Load<EventBlockTemplateList>();
        mStageBlockList = Load<StageBlockTemplateList>();
        mEventPickupList = Load<EventPickupGeneralTemplateList>();
        mStagePickupList = Load<StagePickupGeneralTemplateList>();
        mStageGeneralList = Load<StageTemplate_GeneralList>();
        mEventGeneralList = Load<EventTemplate_GeneralList>();
        mNewSkillObjectList = Load<NewSkillObjectTableTemplateList>();
        mEventThroughFigureList = Load<EventThroughFigureTemplateList>();
        mStageThroughFigureList = Load<StageThroughFigureTemplateList>();
        mEventGroupSpawnPointList = Load<EventGroupSpawnPointTemplateList>();
        mEventWaveLevelList = Load<EventWaveLevelTemplateList>();
        mEventWaveList = Load<EventWaveTemplateList>();
        mStageTrapList = Load<StageTrapTemplateList>();
        mEventTrapList = Load<EventTrapTemplateList>();
        mStageTileList = Load<StageTileTemplateList>();
        mEventTileList = Load<EventTileTemplateList>();
        mStageGroundList = Load<StageGroundTemplateList>();
        mEventGroundList = Load<EventGroundTemplateList>();
        mMarketList = Load<MarketTemplateList>();
        mWispList = Load<WispTemplateList>();
        mGuideMessageList = Load<GuideMessageTemplateList>();
        mTestLevelList = Load<TestLevelTemplateList>();

        mUniversalArray = Load<UNIVERSAL_ARRAY>();
        mSkillArray = Load<SKILL_ARRAY>();
        mShipProgressionArray = Load<SHIP_PROGRESSION_ARRAY>();
        mShipBaseArray = Load<SHIP_BASE_ARRAY>();
        mStageRewardArray = Load<STAGE_REWARD_ARRAY>();
        mTaskArray = Load<TASK_ARRAY>();
        mDailyTaskArray = Load<DAILY_TASK_ARRAY>();
        mDailyTaskRewardArray = Load<DAILY_TASK_REWARD_ARRAY>();
        mFakeScoreStageArray = Load<LEADERBOARD_FAKE_SCORE_STAGE_ARRAY>();
        mFakeScoreEventArray = Load<LEADERBOARD_FAKE_SCORE_EVENT_ARRAY>();

        // Single templates are stored directly; their curve lists are scanned later by the
        // level-curve getters and the min/max steps below.
        mBaseTemplate = Load<BaseTemplate>();
        mVaultTemplate = Load<VaultTemplate>();
        mGoldMineTemplate = Load<GoldMineTemplate>();
        mWineryTemplate = Load<WineryTemplate>();
        mCellarTemplate = Load<CellarTemplate>();
        mDockTemplate = Load<DockTemplate>();
        mPvpFleetTemplate = Load<FleetTemplate>();
        mPvpGeneralTemplate = Load<PvpGeneralTemplate>();
        mPvpHeadquarterDropTemplate = Load<PvpHeadquarterDropTemplate>();
        mUgcThroughFigureTemplate = Load<UgcThroughFigureTemplate>();
        mUgcGroundTemplate = Load<UgcGroundTemplate>();
        mUgcTileTemplate = Load<UgcTileTemplate>();

        // For these wrappers only the inner row list is kept. The wrapper itself is dropped once
        // its null check has chosen between its list and null.
        BlockTemplateList blocks = Load<BlockTemplateList>();
        mUgcBlockTemplateList = blocks != null ? blocks.block_templates : null;
        BombTemplateList bombs = Load<BombTemplateList>();
        mBombTemplateList = bombs != null ? bombs.bomb_templates : null;
        WhirlpoolTemplateList whirlpools = Load<WhirlpoolTemplateList>();
        mWhirlpoolTemplateList = whirlpools != null ? whirlpools.whirlpool_templates : null;
        FloatingLogTemplateList logs = Load<FloatingLogTemplateList>();
        mFloatingLogTemplateList = logs != null ? logs.floating_log_templates : null;
        SeaweedTemplateList seaweeds = Load<SeaweedTemplateList>();
        mSeaweedTemplateList = seaweeds != null ? seaweeds.seaweed_templates : null;
        GuardCostTemplateList guardCosts = Load<GuardCostTemplateList>();
        mListGuardCostTemplate = guardCosts != null ? guardCosts.guard_cost_templates : null;
        MonsterSlotTemplateList slots = Load<MonsterSlotTemplateList>();
        mListMonsterSlotTemplate = slots != null ? slots.monster_slot_templates : null;
        PickupTemplateList pickups = Load<PickupTemplateList>();
        mListPickupTemplate = pickups != null ? pickups.pickup_templates : null;
        SoundTemplateList sounds = Load<SoundTemplateList>();
        mListSoundTemplate = sounds != null ? sounds.sound_templates : null;
        TipTemplateList tips = Load<TipTemplateList>();
        mListTipTemplate = tips != null ? tips.tip_templates : null;
        TipRangeTemplateList tipRanges = Load<TipRangeTemplateList>();
        mListTipRangeTemplate = tipRanges != null ? tipRanges.tip_range_templates : null;

        // Only the first row of the universal table is used. An absent table, a null items list or
        // zero rows all leave the config null, and GetUniversalPropertyValue then answers 0.
        UniversalDataConfig = (mUniversalArray != null && mUniversalArray.items != null && mUniversalArray.items.Count > 0)
            ? mUniversalArray.items[0] : null;

        // A fresh dictionary on each Init, so rows from an earlier call don't linger. After Init
        // it is never null. If the unlock table is missing, it stays empty and the max level stays
        // 0.
        mDicBaseUnlockTemplate = new Dictionary<uint, BaseUnlockTemplate>();
        mUnlockTemplateMaxBaseLevel = 0;
        if (mBaseUnlockList != null && mBaseUnlockList.base_unlock_templates != null)
        {
            foreach (BaseUnlockTemplate t in mBaseUnlockList.base_unlock_templates)
            {
                // The indexer overwrites, so when two rows share a base_level the later row wins
                // instead of throwing as Add would. Example: rows at levels 1, 3 and 2 give three
                // keys and a max level of 3.
                mDicBaseUnlockTemplate[t.base_level] = t;
                if (t.base_level > mUnlockTemplateMaxBaseLevel)
                {
                    mUnlockTemplateMaxBaseLevel = t.base_level;
                }
            }
        }

        // Each pair scans the same curve list twice. Example: curves at levels 1, 5 and 3 give the
        // level-5 row as max and the level-1 row as min.
        mMaxBaseTemplateLevelCurve = MaxCurve(mBaseTemplate != null ? mBaseTemplate.curves : null, c => c.level);
        mMinBaseTemplateLevelCurve = MinCurve(mBaseTemplate != null ? mBaseTemplate.curves : null, c => c.level);
        mMaxVaultTemplateLevelCurve = MaxCurve(mVaultTemplate != null ? mVaultTemplate.curves : null, c => c.level);
        mMinVaultTemplateLevelCurve = MinCurve(mVaultTemplate != null ? mVaultTemplate.curves : null, c => c.level);
        mMaxGoldMineTemplateLevelCurve = MaxCurve(mGoldMineTemplate != null ? mGoldMineTemplate.curves : null, c => c.level);
        mMinGoldMineTemplateLevelCurve = MinCurve(mGoldMineTemplate != null ? mGoldMineTemplate.curves : null, c => c.level);
        mMaxWineryTemplateLevelCurve = MaxCurve(mWineryTemplate != null ? mWineryTemplate.curves : null, c => c.level);
        mMinWineryTemplateLevelCurve = MinCurve(mWineryTemplate != null ? mWineryTemplate.curves : null, c => c.level);
        mMaxCellarTemplateLevelCurve = MaxCurve(mCellarTemplate != null ? mCellarTemplate.curves : null, c => c.level);
        mMinCellarTemplateLevelCurve = MinCurve(mCellarTemplate != null ? mCellarTemplate.curves : null, c => c.level);
        mMaxDockTemplateLevelCurve = MaxCurve(mDockTemplate != null ? mDockTemplate.curves : null, c => c.level);
        mMinDockTemplateLevelCurve = MinCurve(mDockTemplate != null ? mDockTemplate.curves : null, c => c.level);
    }

    #region helpers
    /// <summary>
    /// Shared lookup behind the getters below. It does a linear scan that returns the first
    /// matching row. It returns null when nothing matches or the list itself is null, since T is a
    /// class and List.Find then yields its default. Each call walks the list again, so cost grows
    /// with the row count.
    /// </summary>
    private static T Find<T>(List<T> list, Predicate<T> match) where T : class
    {
        if (list == null)
        {
            return null;
        }
        return list.Find(match);
    }

    /// <summary>
    /// Picks the row with the highest level. The strict greater-than keeps the first of several
    /// rows with equal level: levels 2, 5, 5 pick the first 5. A null or empty list gives null.
    /// </summary>
    private static T MaxCurve<T>(List<T> curves, Func<T, uint> level) where T : class
    {
        T best = null;
        if (curves != null)
        {
            foreach (T c in curves)
            {
                if (best == null || level(c) > level(best))
                {
                    best = c;
                }
            }
        }
        return best;
    }

    /// <summary>
    /// Mirror of MaxCurve for the lowest level. Ties again keep the earliest row, and a null or
    /// empty list gives null.
    /// </summary>
    private static T MinCurve<T>(List<T> curves, Func<T, uint> level) where T : class
    {
        T best = null;
        if (curves != null)
        {
            foreach (T c in curves)
            {
                if (best == null || level(c) < level(best))
                {
                    best = c;
                }
            }
        }
        return best;
    }
    #endregion

    #region ugc buildings
    /// <summary>
    /// Exact-level match on the base curve. A level outside the table returns null rather than
    /// being clamped to the cached min or max curve.
    /// </summary>
    public BaseTemplate.LevelCurve GetBaseTemplateLevelCurve(uint level)
    {
        return Find(mBaseTemplate != null ? mBaseTemplate.curves : null, c => c.level == level);
    }

    public VaultTemplate.LevelCurve GetVaultTemplateLevelCurve(uint level)
    {
        return Find(mVaultTemplate != null ? mVaultTemplate.curves : null, c => c.level == level);
    }

    public GoldMineTemplate.LevelCurve GetGoldMineTemplateLevelCurve(uint level)
    {
        return Find(mGoldMineTemplate != null ? mGoldMineTemplate.curves : null, c => c.level == level);
    }

    public WineryTemplate.LevelCurve GetWineryTemplateLevelCurve(uint level)
    {
        return Find(mWineryTemplate != null ? mWineryTemplate.curves : null, c => c.level == level);
    }

    public CellarTemplate.LevelCurve GetCellarTemplateLevelCurve(uint level)
    {
        return Find(mCellarTemplate != null ? mCellarTemplate.curves : null, c => c.level == level);
    }

    public DockTemplate.LevelCurve GetDockTemplateLevelCurve(uint level)
    {
        return Find(mDockTemplate != null ? mDockTemplate.curves : null, c => c.level == level);
    }

    /// <summary>
    /// Uses the dictionary built by Init instead of scanning the unlock list. Before Init the
    /// dictionary is null and the result is null. A level without a row also gives null, since
    /// TryGetValue leaves t at its default.
    /// </summary>
    public BaseUnlockTemplate GetBaseUnlockTemplate(uint baseLevel)
    {
        BaseUnlockTemplate t = null;
        if (mDicBaseUnlockTemplate != null)
        {
            mDicBaseUnlockTemplate.TryGetValue(baseLevel, out t);
        }
        return t;
    }

    /// <summary>Building row whose ugc_type is the given type (defence buildings, gates ...).</summary>
    public BuildingTemplate GetBuildingTemplate(uint ugcType)
    {
        return Find(mBuildingList != null ? mBuildingList.building_templates : null, t => t.ugc_type == ugcType);
    }

    /// <summary>
    /// Two-step lookup: first the building row by ugc_type, then its curve at that exact level. A
    /// missing building and a missing level both give null.
    /// </summary>
    public BuildingTemplate.LevelCurve GetBuildingTemplateLevelCurve(uint ugcType, uint level)
    {
        BuildingTemplate t = GetBuildingTemplate(ugcType);
        return Find(t != null ? t.curves : null, c => c.level == level);
    }

    /// <summary>
    /// Unlike the six single templates, a list building's min and max curves are not cached. Each
    /// call finds the building again and rescans its curves.
    /// </summary>
    public BuildingTemplate.LevelCurve GetMaxBuildingTemplateLevelCurve(uint ugcType)
    {
        BuildingTemplate t = GetBuildingTemplate(ugcType);
        return MaxCurve(t != null ? t.curves : null, c => c.level);
    }

    public BuildingTemplate.LevelCurve GetMinBuildingTemplateLevelCurve(uint ugcType)
    {
        BuildingTemplate t = GetBuildingTemplate(ugcType);
        return MinCurve(t != null ? t.curves : null, c => c.level);
    }

    /// <summary>
    /// Icon art id of a building type: the single templates (base, vault, gold mine, winery,
    /// cellar, dock) are matched by their ugc_type first, then the building list. 0 when unknown.
    /// </summary>
    public uint GetBuildingIcon(uint ugcType)
    {
        // Checked in this order, so if a single template and a list row share a ugc_type, the
        // single template's icon wins. The building list is only consulted when none of the six
        // match.
        if (mBaseTemplate != null && mBaseTemplate.ugc_type == ugcType) return mBaseTemplate.icon;
        if (mVaultTemplate != null && mVaultTemplate.ugc_type == ugcType) return mVaultTemplate.icon;
        if (mGoldMineTemplate != null && mGoldMineTemplate.ugc_type == ugcType) return mGoldMineTemplate.icon;
        if (mWineryTemplate != null && mWineryTemplate.ugc_type == ugcType) return mWineryTemplate.icon;
        if (mCellarTemplate != null && mCellarTemplate.ugc_type == ugcType) return mCellarTemplate.icon;
        if (mDockTemplate != null && mDockTemplate.ugc_type == ugcType) return mDockTemplate.icon;
        BuildingTemplate t = GetBuildingTemplate(ugcType);
        // 0 covers both an unknown type and a type whose templates were not loaded.
        return t != null ? t.icon : 0;
    }
    #endregion

    #region stages and events
    /// <summary>
    /// The stage and event getters below match one row by its id. Those that return an inner list
    /// or byte array give null both when no row has that id and when the row's field is null.
    /// </summary>
    public StageTemplate GetStageTemplate(uint id)
    {
        return Find(mStageList != null ? mStageList.stage_templates : null, t => t.id == id);
    }

    public StageTemplate_General GetStageTemplate_General(uint id)
    {
        return Find(mStageGeneralList != null ? mStageGeneralList.stage_general_templates : null, t => t.id == id);
    }

    public EventTemplate GetEventTemplate(uint id)
    {
        return Find(mEventList != null ? mEventList.event_templates : null, t => t.id == id);
    }

    public EventTemplate_General GetEventTemplate_General(uint id)
    {
        return Find(mEventGeneralList != null ? mEventGeneralList.event_general_templates : null, t => t.id == id);
    }

    public TestLevelTemplate GetTestLevelTemplate(uint id)
    {
        return Find(mTestLevelList != null ? mTestLevelList.test_level_templates : null, t => t.id == id);
    }

    /// <summary>
    /// Fleet, NPC building and event building rows carry the stage or event id in their id column,
    /// so the argument is matched against id.
    /// </summary>
    public StageFleetTemplate GetStageFleetTemplate(uint stageId)
    {
        return Find(mStageFleetList != null ? mStageFleetList.stage_fleet_templates : null, t => t.id == stageId);
    }

    public EventFleetTemplate GetEventFleetTemplate(uint eventId)
    {
        return Find(mEventFleetList != null ? mEventFleetList.event_fleet_templates : null, t => t.id == eventId);
    }

    public StageNPCBuildingListTemplate GetStageNPCBuildingTemplate(uint stageId)
    {
        return Find(mStageNPCBuildingList != null ? mStageNPCBuildingList.stage_npc_building_list_templates : null, t => t.id == stageId);
    }

    public EventBuildingTemplate GetEventBuildingTemplate(uint eventId)
    {
        return Find(mEventBuildingList != null ? mEventBuildingList.event_building_templates : null, t => t.id == eventId);
    }

    /// <summary>
    /// Gate, block, ground, pickup and trap getters return the matched row's inner list rather than
    /// the row itself.
    /// </summary>
    public List<GateGeneratorTemplate> GetStageGateGeneratorTemplate(uint stageId)
    {
        StageGateTemplate t = Find(mStageGateList != null ? mStageGateList.stage_gate_templates : null, x => x.id == stageId);
        return t != null ? t.gates : null;
    }

    public List<GateGeneratorTemplate> GetEventGateGeneratorTemplate(uint eventId)
    {
        EventGateTemplate t = Find(mEventGateList != null ? mEventGateList.event_gate_templates : null, x => x.id == eventId);
        return t != null ? t.gates : null;
    }

    public StageMonsterGeneratorTemplate GetStageMonsterGeneratorTemplate(uint stageId)
    {
        return Find(mStageMonsterGenList != null ? mStageMonsterGenList.stage_monster_templates : null, t => t.id == stageId);
    }

    public StageSnakeMonsterGeneratorTemplate GetStageSnakeMonsterGenTemplate(uint stageId)
    {
        return Find(mStageSnakeMonsterGenList != null ? mStageSnakeMonsterGenList.stage_snake_monster_templates : null, t => t.id == stageId);
    }

    public List<BlockTemplate> GetStageBlockTemplate(uint stageId)
    {
        StageBlockTemplate t = Find(mStageBlockList != null ? mStageBlockList.stage_block_templates : null, x => x.id == stageId);
        return t != null ? t.block_templates : null;
    }

    public List<BlockTemplate> GetEventBlockTemplate(uint eventId)
    {
        EventBlockTemplate t = Find(mEventBlockList != null ? mEventBlockList.event_block_templates : null, x => x.id == eventId);
        return t != null ? t.block_templates : null;
    }

    public List<GroundTemplate> GetStageGroundTemplate(uint stageId)
    {
        StageGroundTemplate t = Find(mStageGroundList != null ? mStageGroundList.stage_ground_templates : null, x => x.id == stageId);
        return t != null ? t.grounds : null;
    }

    public List<GroundTemplate> GetEventGroundTemplate(uint eventId)
    {
        EventGroundTemplate t = Find(mEventGroundList != null ? mEventGroundList.event_ground_templates : null, x => x.id == eventId);
        return t != null ? t.grounds : null;
    }

    public List<PickupGeneralTemplate> GetStagePresetPickupTemplate(uint stageId)
    {
        StagePickupGeneralTemplate t = Find(mStagePickupList != null ? mStagePickupList.stage_pickup_templates : null, x => x.id == stageId);
        return t != null ? t.pickup_templates : null;
    }

    public List<PickupGeneralTemplate> GetEventPresetPickupTemplate(uint eventId)
    {
        EventPickupGeneralTemplate t = Find(mEventPickupList != null ? mEventPickupList.event_pickup_templates : null, x => x.id == eventId);
        return t != null ? t.pickup_templates : null;
    }

    public List<TrapGeneratorTemplate> GetStageTrapGenTemplate(uint stageId)
    {
        StageTrapTemplate t = Find(mStageTrapList != null ? mStageTrapList.stage_trap_templates : null, x => x.id == stageId);
        return t != null ? t.traps : null;
    }

    public List<TrapGeneratorTemplate> GetEventTrapGenTemplate(uint eventId)
    {
        EventTrapTemplate t = Find(mEventTrapList != null ? mEventTrapList.event_trap_templates : null, x => x.id == eventId);
        return t != null ? t.traps : null;
    }

    /// <summary>
    /// Returns the row's raw byte data; decoding it is left to the caller.
    /// </summary>
    public byte[] GetStageThroughFigureData(uint stageId)
    {
        StageThroughFigureTemplate t = Find(mStageThroughFigureList != null ? mStageThroughFigureList.stage_throughfigure_templates : null, x => x.id == stageId);
        return t != null ? t.through_figure : null;
    }

    public byte[] GetEventThroughFigureData(uint eventId)
    {
        EventThroughFigureTemplate t = Find(mEventThroughFigureList != null ? mEventThroughFigureList.event_throughfigure_templates : null, x => x.id == eventId);
        return t != null ? t.through_figure : null;
    }

    public byte[] GetStageTileData(uint stageId)
    {
        StageTileTemplate t = Find(mStageTileList != null ? mStageTileList.stage_tile_templates : null, x => x.id == stageId);
        return t != null ? t.tiles : null;
    }

    public byte[] GetEventTileData(uint eventId)
    {
        EventTileTemplate t = Find(mEventTileList != null ? mEventTileList.event_tile_templates : null, x => x.id == eventId);
        return t != null ? t.tiles : null;
    }

    /// <summary>
    /// Spawn points are matched by event id alone, with no difficulty or wave key.
    /// </summary>
    public EventGroupSpawnPointTemplate GetEventGroupSpawnPointTemplate(uint eventId)
    {
        return Find(mEventGroupSpawnPointList != null ? mEventGroupSpawnPointList.event_group_spawn_point_templates : null, t => t.id == eventId);
    }

    /// <summary>Wave row of one event, difficulty and wave number.</summary>
    public EventWaveTemplate GetEventWaveTemplate(uint eventId, uint difficulty, uint wave)
    {
        // All three keys must match. The first such row is returned, so any later duplicate is
        // never reached.
        return Find(mEventWaveList != null ? mEventWaveList.event_wave_templates : null,
            t => t.event_id == eventId && t.difficulty_id == difficulty && t.wave == wave);
    }

    /// <summary>
    /// Matches on level alone, independent of any event or difficulty.
    /// </summary>
    public EventWaveLevelTemplate GetEventWaveLevelInfo(uint level)
    {
        return Find(mEventWaveLevelList != null ? mEventWaveLevelList.event_wave_level_templates : null, t => t.level == level);
    }

    /// <summary>
    /// Reward, leaderboard, task and skill lookups scan the items list of their array table.
    /// </summary>
    public STAGE_REWARD GetStageReward(uint stageId)
    {
        return Find(mStageRewardArray != null ? mStageRewardArray.items : null, t => t.id == stageId);
    }

    public LEADERBOARD_FAKE_SCORE_STAGE GetLeaderboardFakeScoreStage(uint stageId)
    {
        return Find(mFakeScoreStageArray != null ? mFakeScoreStageArray.items : null, t => t.id == stageId);
    }

    public LEADERBOARD_FAKE_SCORE_EVENT GetLeaderboardFakeScoreEvent(uint eventId)
    {
        return Find(mFakeScoreEventArray != null ? mFakeScoreEventArray.items : null, t => t.id == eventId);
    }
    #endregion

    #region monsters
    public MonsterTemplate GetMonsterTemplate(uint id)
    {
        return Find(mMonsterList != null ? mMonsterList.monster_templates : null, t => t.id == id);
    }

    /// <summary>First monster of a group whose category is the given monster type.</summary>
    public MonsterTemplate GetMonsterTemplateByGroup(uint group, uint monsterType)
    {
        // Both group and category must match. With several such monsters, the first in table order
        // is returned.
        return Find(mMonsterList != null ? mMonsterList.monster_templates : null, t => t.group == group && t.category == monsterType);
    }

    public SnakeMonsterTemplate GetSnakeMonsterTemplate(uint id)
    {
        return Find(mSnakeMonsterList != null ? mSnakeMonsterList.snake_monster_templates : null, t => t.id == id);
    }

    /// <summary>
    /// Keyed on table_id rather than id.
    /// </summary>
    public NewSkillObjectTableTemplate GetNewSkillObject(uint tableId)
    {
        return Find(mNewSkillObjectList != null ? mNewSkillObjectList.new_skill_object_table_templates : null, t => t.table_id == tableId);
    }
    #endregion

    #region ships, skills, player
    public ShipTemplate GetShipTemplate(uint id)
    {
        // The ship list and SHIP_BASE are separate tables, each with its own id lookup.
        return Find(mShipList != null ? mShipList.ship_templates : null, t => t.id == id);
    }

    public SHIP_BASE GetShipBase(uint tid)
    {
        return Find(mShipBaseArray != null ? mShipBaseArray.items : null, t => t.id == tid);
    }

    /// <summary>Progression row of an explorer at a level.</summary>
    public SHIP_PROGRESSION GetShipProgression(uint tid, uint level)
    {
        // Matches explorer_id and level together. The overload below instead matches the row's own
        // ID column.
        return Find(mShipProgressionArray != null ? mShipProgressionArray.items : null, t => t.explorer_id == tid && t.level == level);
    }

    /// <summary>Progression row by its own ID (the promo_target of another row).</summary>
    public SHIP_PROGRESSION GetShipProgression(uint id)
    {
        return Find(mShipProgressionArray != null ? mShipProgressionArray.items : null, t => t.ID == id);
    }

    /// <summary>
    /// Portrait art id of an explorer: SHIP_BASE holds one inventory image per promotion (each
    /// promotion raises the level cap by 10), so levels 1-10 use image 1, 11-20 image 2, and so on
    /// up to image 10.
    /// </summary>
    public uint GetShipIcon(uint tid, uint level)
    {
        // An unknown explorer or an unloaded SHIP_BASE table gives 0, the same value
        // GetBuildingIcon uses for an unknown building.
        SHIP_BASE b = GetShipBase(tid);
        if (b == null)
        {
            return 0;
        }
        // Level 0 is mapped to tier 1 explicitly. Without the check, 0 - 1 would wrap in unsigned
        // arithmetic to 4294967295 and land on tier 429496730. Examples: level 10 gives 9 / 10 + 1
        // = 1, level 11 gives 2, level 25 gives 3.
        uint tier = level == 0 ? 1 : (level - 1) / 10 + 1;
        switch (tier)
        {
            case 1: return b.inventory_image_1;
            case 2: return b.inventory_image_2;
            case 3: return b.inventory_image_3;
            case 4: return b.inventory_image_4;
            case 5: return b.inventory_image_5;
            case 6: return b.inventory_image_6;
            case 7: return b.inventory_image_7;
            case 8: return b.inventory_image_8;
            case 9: return b.inventory_image_9;
            // Tier 10 and every tier above it share the last image, so level 91 and level 300 both
            // return image 10.
            default: return b.inventory_image_10;
        }
    }

    /// <summary>The progression column that a basic attribute reads; 0 for an unknown one.</summary>
    public static float GetShipBasicalAttributeData(SHIP_PROGRESSION progression, EnumDef.ShipBasicAttribute attribute)
    {
        // Static, so it works on any progression row, not only rows found through this instance. A
        // null row gives 0.
        if (progression == null)
        {
            return 0;
        }
        switch (attribute)
        {
            case EnumDef.ShipBasicAttribute.DAMAGE: return progression.damage;
            case EnumDef.ShipBasicAttribute.HEALING: return progression.healing;
            case EnumDef.ShipBasicAttribute.ATTACK_RATE: return progression.attack_rate;
            case EnumDef.ShipBasicAttribute.HEALTH: return progression.health;
            case EnumDef.ShipBasicAttribute.ARMOR: return progression.armor;
            case EnumDef.ShipBasicAttribute.RANGE: return progression.range;
            case EnumDef.ShipBasicAttribute.MOVE_SPEED: return progression.move_speed;
            case EnumDef.ShipBasicAttribute.EXPLOSION_RADIUS: return progression.explosion_radius;
        }
        // Reached for any attribute the switch does not name, giving 0 just as a null row does.
        return 0;
    }

    /// <summary>Skill config row wrapped with the level it is used at; null for an unknown id.</summary>
    public SkillInfo GetSkill(uint id, uint level)
    {
        // Only the id is matched. The level is stored as given and is not checked against the
        // config row.
        SKILL config = Find(mSkillArray != null ? mSkillArray.items : null, t => t.id == id);
        if (config == null)
        {
            return null;
        }
        // A new SkillInfo is built on every call, so two calls never return the same object,
        // though both wrap the same config row.
        SkillInfo info = new SkillInfo();
        info.id = id;
        info.level = level;
        info.mSkillConfig = config;
        return info;
    }

    public SkillTreeTemplate GetSkillTree(uint classId)
    {
        // Skill trees are keyed by class_id, one lookup per class.
        return Find(mSkillTreeList != null ? mSkillTreeList.skill_tree_templates : null, t => t.class_id == classId);
    }

    public WispTemplate GetWisp(uint tid)
    {
        return Find(mWispList != null ? mWispList.wisp_templates : null, t => t.id == tid);
    }

    /// <summary>
    /// Unlike the other getters, this one takes an int level, which is compared directly with the
    /// row's level.
    /// </summary>
    public PlayerLevelCurveTemplate GetPlayerLevelCurveTemplate(int level)
    {
        return Find(mPlayerLevelCurveList != null ? mPlayerLevelCurveList.player_level_curve_template : null, t => t.level == level);
    }

    public SeaTemplate GetSeaTemplate(uint id)
    {
        return Find(mSeaList != null ? mSeaList.sea_templates : null, t => t.id == id);
    }

    /// <summary>
    /// Both market_type and item_enum must match; the first such row is returned.
    /// </summary>
    public MarketTemplate GetMaket(uint marketType, uint itemEnum)
    {
        return Find(mMarketList != null ? mMarketList.market_templates : null, t => t.market_type == marketType && t.item_enum == itemEnum);
    }

    public GuideMessageTemplate GetGuideMessage(uint id)
    {
        return Find(mGuideMessageList != null ? mGuideMessageList.guide_message_templates : null, t => t.id == id);
    }

    public TASK GetTask(uint id)
    {
        return Find(mTaskArray != null ? mTaskArray.items : null, t => t.id == id);
    }

    public DAILY_TASK GetDailyTask(uint id)
    {
        return Find(mDailyTaskArray != null ? mDailyTaskArray.items : null, t => t.id == id);
    }

    /// <summary>Daily bounty reward row for a base level.</summary>
    public DAILY_TASK_REWARD GetDailyTaskReward(uint baseLevel)
    {
        // Matches base_level exactly. A base level with no row gives null, with no fallback to a
        // lower row.
        return Find(mDailyTaskRewardArray != null ? mDailyTaskRewardArray.items : null, t => t.base_level == baseLevel);
    }

    /// <summary>
    /// Reads the universal column buffs_buff_{buffType}_{name} (for example max_num, art,
    /// attach_node); 0 when the column does not exist.
    /// </summary>
    public uint GetUniversalPropertyValue(int buffType, string name)
    {
        // A null name or an unloaded universal row returns 0 before any reflection runs.
        if (UniversalDataConfig == null || name == null)
        {
            return 0;
        }
        // Builds the property name by concatenation: buffType 2 and name art look up
        // buffs_buff_2_art. Type.GetProperty(string) finds public properties only, so a public
        // field of that name is not found and also gives 0.
        PropertyInfo prop = typeof(UNIVERSAL).GetProperty("buffs_buff_" + buffType + "_" + name);
        if (prop == null)
        {
            return 0;
        }
        // Reads the property from the cached first universal row, boxed as object.
        object value = prop.GetValue(UniversalDataConfig, null);
        // Convert.ToUInt32 converts whatever the property holds. A negative or too large number
        // throws OverflowException instead of returning 0, and a fractional value is rounded.
        return value != null ? Convert.ToUInt32(value) : 0;
    }
    #endregion
}
