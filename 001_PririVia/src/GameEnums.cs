// Game-layer codes the first commit names but no file defines. Where the code or data shows the
// numbers they are used (named at each type); otherwise the members follow their order of use.
using PririVia;

/// <summary>
/// Home harbour building kinds as the building views name them; the numbers are
/// EnumDef.UgcBuildingType's (the base is WALL_GS, the winery ACADEMY, the cellar LIBRARY).
/// </summary>
public enum BuildingType
{
    NOT_BULIDING = (int)EnumDef.UgcBuildingType.UGC_NONE,
    TOWER_AGRESSIVE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER,
    TOWER_CANNON = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER,
    TOWER_MAGIC = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER,
    BARRACKS = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BARRACK,
    FENCE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL,
    DOCK = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK,
    VAULT = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT,
    GOLDMINE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE,
    ACADEMY = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY,
    LIBRARY = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR,
    WALL_GS = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE,
    /// <summary>Battle building that spills gold when hit (the gold mine).</summary>
    GOLD_BUILING = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE,
    /// <summary>Battle building that spills grog when hit (the winery).</summary>
    GROG_BUILING = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY,
}

/// <summary>
/// Resource buildings a PvP raid steals from (EnumDef.UgcBuildingType numbers): the gold mine and
/// winery hold the produced stock (MID), the vault and cellar the stored stock (UPPER).
/// </summary>
public enum UGCType
{
    UGC_BANK_MID = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE,
    UGC_BANK_UPPER = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT,
    UGC_DEPOSIT_MID = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY,
    UGC_DEPOSIT_UPPER = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR,
}

/// <summary>
/// Portal building types of event maps. They follow the last EnumDef.UgcBuildingType code
/// (UGC_All, 22), so no harbour building is ever taken for a portal.
/// </summary>
public enum BUILDING_TYPE
{
    PORTAL = 23,
    PORTAL_HAZARD = 24,
    PORTAL_ESCAPE = 25,
    PORTAL_SUPPORT = 26,
}

/// <summary>Creature type flags of ActorCtrlMgr.CreateCreature; the bits are ObjTypeDef's.</summary>
public enum TYPE
{
    BATTLE_TYPE_SPACESHIP = (int)ObjTypeDef.CST_SHIP,
    BATTLE_TYPE_CHARACTER = (int)ObjTypeDef.CST_CHARACTER,
    BATTLE_TYPE_MONSTER = (int)ObjTypeDef.CST_MONSTER,
    BATTLE_TYPE_DESTRUCTIBLE = (int)ObjTypeDef.CST_DESTRUCTIBLE,
}

/// <summary>Widget combination of a guide step (GuideItem.uiType), as GuideMgr switches on it.</summary>
public static class GuildUIDef
{
    public const int NOUI = 0;
    public const int NPC_UI = 1;
    public const int MASK_UI = 2;
    public const int ARROW_UI = 3;
    public const int DIALOG_UI = 4;
    public const int FINGER_UI = 5;
    public const int ARROW_AND_MASK_UI = 6;
    public const int ARROW_3D_UI = 7;
    public const int ARROW_3D_EXTEND_UI = 8;
}

/// <summary>How the guide NPC finds the point it shows (GuideItem.uiType).</summary>
public static class GuideUItype
{
    public const int TileIndex = 0;
    public const int ScreenPoint = 1;
    public const int ScreenPointCenter = 2;
    public const int WholeUINode = 3;
    public const int ScreenRect = 4;
    public const int ScreenDarkHole = 5;
    public const int NoPoint = 6;
}

/// <summary>Result code of a network event (LogicEvent.IntParam0 carries the server result; 0 is success).</summary>
public enum ErrorCodeID
{
    NO_ERROR = 0,
}

/// <summary>Event wave notice panel.</summary>
public class UIEventNotify
{
    /// <summary>Panel shown between waves; passed as the delay before the countdown shows.</summary>
    public enum PanelType
    {
        PANEL_TYPE_WAIT = 0,
    }
}

/// <summary>Kind of the object an AUIData wraps.</summary>
public enum AUIDataType
{
}

/// <summary>Game-layer battle codes; the battle layer adds its own nested enums to this class.</summary>
public partial class InternalEnumDef
{
    /// <summary>Monster kinds a unit has in battle (EnumDef.MonsterType numbers).</summary>
    public enum ActorTypeInBattle
    {
        ACTOR_MONSTER = (int)EnumDef.MonsterType.ATTACK_WAY_FINDING_MONSTER,
        ACTOR_MONSTER_FIGHTER = (int)EnumDef.MonsterType.ATTACK_RAND_MOVE_MONSTER,
    }

    /// <summary>Black Corsair unit kinds: those below MAX_MONSTER (the attacking monsters) can drop pickups.</summary>
    public enum FactionBlackCorsairType
    {
        MAX_MONSTER = (int)EnumDef.MonsterType.DEFENCE_TOWER,
    }

    /// <summary>Battle factions; the last one (FACTION_MAX - 1) is the Black Corsair enemy side, 4.</summary>
    public enum FactionType
    {
        FACTION_MAX = 5,
    }

    /// <summary>Skill effect kinds (EnumDef.SkillNS_Reach_EffectType numbers), as SkillEffect's int type.</summary>
    public static class SkillEffectType
    {
        public const int TYPE_SPECIAL = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_SPECIALEFFECT;
    }

    /// <summary>Special effects on a unit (EnumDef.SkillNS_Reach_SpecialEffectType numbers).</summary>
    public enum EffectType
    {
        EFFECT_SHIELD = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_SHIELD,
        EFFECT_TAUNT = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_TAUNT,
        EFFECT_STUN = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_STUN,
        EFFECT_CURSE = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_CURSE,
        EFFECT_CHARM = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_CHARM,
        EFFECT_FLEET_VISUAL_EFFECT = (int)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_DISPLAYFLEETEFFECT,
        /// <summary>Not in SkillNS_Reach_SpecialEffectType; takes the next free code.</summary>
        EFFECT_MOON_TIDE = 13,
    }

    /// <summary>Why a map point cannot be sailed through.</summary>
    public enum UnreachablePointTypeEnum
    {
        NormalArea = 0,
        NormalTile = 1,
        Mountain = 2,
        OtherBuilding = 3,
        Gate = 4,
    }
}

namespace pxPb
{
    /// <summary>Pickup kinds of battle drops (EnumDef.PickUpType numbers; seashell n small is 12 + 2n, large 13 + 2n).</summary>
    public enum PbEnumResource
    {
        RES_TYPE_COINS_NORMAL = (int)EnumDef.PickUpType.PICKUPTYPE_GOLD,
        RES_TYPE_COINS_SUPER = (int)EnumDef.PickUpType.PICKUPTYPE_GROG,
        /// <summary>The super sail pickup (invulnerable ramming).</summary>
        RES_TYPE_SPECIAL_GOD_MODE_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_SUPERSAIL,
        RES_TYPE_SPEED_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_SPEEDBOOST,
        RES_TYPE_HEALTH_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_HEALITEM,
        RES_TYPE_ATTACK_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_RAGE,
        RES_TYPE_UNSINK_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_INVINCIBILITY,
        RES_TYPE_TIME_DROP = (int)EnumDef.PickUpType.PICKUPTYPE_EXTRATIME,
        RES_TYPE_SEASHELL_1_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_SGEM,
        RES_TYPE_SEASHELL_1 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_LGEM,
        RES_TYPE_SEASHELL_2_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_SGEM,
        RES_TYPE_SEASHELL_2 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_LGEM,
        RES_TYPE_SEASHELL_3_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_SGEM,
        RES_TYPE_SEASHELL_3 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_LGEM,
        RES_TYPE_SEASHELL_4_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_SGEM,
        RES_TYPE_SEASHELL_4 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_LGEM,
        RES_TYPE_SEASHELL_5_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_SGEM,
        RES_TYPE_SEASHELL_5 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_LGEM,
        RES_TYPE_SEASHELL_6_S = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_SGEM,
        RES_TYPE_SEASHELL_6 = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_LGEM,
    }
}

namespace proto.config
{
    /// <summary>
    /// Drop kinds, the index of SystemInfoModel's per-drop value tables (26 entries); the numbers
    /// are the pickup types (EnumDef.PickUpType), rNgem the small and rNNgem the large gem.
    /// </summary>
    public enum drop_type
    {
        drop_random = (int)EnumDef.PickUpType.PICKUPTYPE_NULL,
        drop_gold = (int)EnumDef.PickUpType.PICKUPTYPE_GOLD,
        drop_grog = (int)EnumDef.PickUpType.PICKUPTYPE_GROG,
        drop_health = (int)EnumDef.PickUpType.PICKUPTYPE_MANA,
        drop_stamina = (int)EnumDef.PickUpType.PICKUPTYPE_SUPERSAIL,
        drop_speedboost = (int)EnumDef.PickUpType.PICKUPTYPE_SPEEDBOOST,
        drop_healitem = (int)EnumDef.PickUpType.PICKUPTYPE_HEALITEM,
        drop_rage = (int)EnumDef.PickUpType.PICKUPTYPE_RAGE,
        drop_invincibility = (int)EnumDef.PickUpType.PICKUPTYPE_INVINCIBILITY,
        drop_extratime = (int)EnumDef.PickUpType.PICKUPTYPE_EXTRATIME,
        drop_r1gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_SGEM,
        drop_r11gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_LGEM,
        drop_r2gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_SGEM,
        drop_r22gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_LGEM,
        drop_r3gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_SGEM,
        drop_r33gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_LGEM,
        drop_r4gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_SGEM,
        drop_r44gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_LGEM,
        drop_r5gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_SGEM,
        drop_r55gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_LGEM,
        drop_r6gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_SGEM,
        drop_r66gem = (int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_LGEM,
    }
}

/// <summary>Frame-wide controller codes.</summary>
public static class FrameCommon
{
    /// <summary>The controller of a fleet ship (ControType.CT_SHIP).</summary>
    public const ControType CONTROLLER_CTRLTYPE_SHIP = ControType.CT_SHIP;
}
