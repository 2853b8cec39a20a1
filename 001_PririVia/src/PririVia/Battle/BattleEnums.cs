// Battle codes the first commit names but no file defines. Their numbers are the ones the
// template data carries, taken from the matching PririVia.EnumDef enums (named at each type), so
// values read from templates and protocol messages compare equal.
namespace PririVia
{
    /// <summary>Bullet kinds of a skill's fly stage (EnumDef.SkillNS_Fly_BulletType).</summary>
    public enum BulletType
    {
        T_BALLISTIC = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_BALLISTIC_BULLET_OPTION_1,
        T_STRAIGHTLINE = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_STRAIGHT_BULLET_OPTION_2,
        T_THROUGH = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_STRAIGHT_BULLET_OPTION_3,
        T_JUMP = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_JUMP_BULLET_OPTION_4,
        T_MISSLE = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_TRACE_BULLET_OPTION_5,
        T_INSTANT = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_MOMENTARY_BULLET_OPTION_6,
        T_REVERSE = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_BACK_TRACE_BULLET_OPTION_7,
        T_LIGHTNING = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_LIGHTING_BULLET_IPTION_8,
        T_CONE = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_CONE_BULLET_IPTION_8,
        T_MAGNETIC = (int)EnumDef.SkillNS_Fly_BulletType.SKILLNS_FLY_BULLETTYPE_MAGNETIC_BULLET_IPTION_10,
    }

    /// <summary>The stat a buff changes (a skill's buff effect_attr_type; EnumDef.ExtraAttr_AttrType).</summary>
    public enum EnumSkillValueType
    {
        Attack = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_ATTACK,
        Defence = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_DEFENCE,
        MaxHp = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_HP,
        HitRate = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_HITRATE,
        DodgeRate = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_DODGERATE,
        CriRate = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_CRIRATE,
        CriDamage = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_CRIDAMAGE,
        NormalSkillCd = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_NORMALATTACKRATEFACTOR,
        SpecialSkillCd = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_SKILLATTACKRATEFACTOR,
        MoveSpeed = (int)EnumDef.ExtraAttr_AttrType.EXTRAATTR_ATTRTYPE_MOVESPEEDFACTOR,
    }

    /// <summary>A battle building's BuildingType, which is its ugc type (EnumDef.UgcBuildingType).</summary>
    public enum EnumTiledMapBuildingForMonsterType
    {
        EnumTiledMapBuilding_Tower_1 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER,
        EnumTiledMapBuilding_Tower_2 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER,
        EnumTiledMapBuilding_Tower_3 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER,
        EnumTiledMapBuilding_Wall_Water = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL,
        EnumTiledMapBuilding_Harvest_Grog_1 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT,
        EnumTiledMapBuilding_Harvest_Grog_2 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE,
        EnumTiledMapBuilding_Norma_Grog_1 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY,
        EnumTiledMapBuilding_Norma_Grog_2 = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR,
        EnumTiledMapBuilding_StrongHold = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE,
    }

    /// <summary>Static harbour building kinds of a PvP building generator (EnumDef.UgcBuildingType).</summary>
    public enum EnumPropType
    {
        UGC_MILITARY_DOCK = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK,
        UGC_VAULT_TYPE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT,
        UGC_GOLD_MINE_TYPE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE,
        UGC_WINERY_TYPE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY,
        UGC_CELLAR_TYPE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR,
        UGC_PLANET_FIELD_TYPE = (int)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE,
    }

    /// <summary>Trap template types (EnumDef.TrapType).</summary>
    public enum EnumTrapType
    {
        TRAP_TYPE_BOMB = (int)EnumDef.TrapType.TRAPTYPE_BOMB,
        TRAP_TYPE_WHIRLPOOL = (int)EnumDef.TrapType.TRAPTYPE_WHIRLPOOLS,
        TRAP_TYPE_SEAWEED = (int)EnumDef.TrapType.TRAPTYPE_SEAWEED,
        TRAP_TYPE_FLOATING_LOG = (int)EnumDef.TrapType.TRAPTYPE_FLOATINGLOGS,
    }

    /// <summary>The attacker's faction when a monster dies (EnumDef.Skill_ObjectFaction bits).</summary>
    public enum EnumSkillObjectFaction
    {
        EnumSkillObjectFaction_Fleet = (int)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACITON_SELF,
        EnumSkillObjectFaction_Friend = (int)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACTION_FRIEND,
        EnumSkillObjectFaction_Enemy = (int)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACTION_ENEMY,
    }

    /// <summary>Logical keys mapped to device keys by KeyMapFactory.</summary>
    public enum GameInputKey
    {
        SYS_KEY_BACK = 1,
        SYS_KEY_HOME = 2,
        SYS_KEY_MENU = 3,
    }

    /// <summary>SkillEffect.SkillType of the over-time and buff effects (EnumDef.SkillNS_Reach_EffectType).</summary>
    public enum EnumEffectType
    {
        Cycle = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_OVERTIMEEFFECT,
        Buff = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_BUFF,
    }

    /// <summary>Same code as EnumEffectType.Buff, as ShipController names it.</summary>
    public enum BUFF_TYPE
    {
        BUFF_TYPE_SKILL = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_BUFF,
    }

    /// <summary>Same code as EnumEffectType.Buff, as MonsterController names it.</summary>
    public enum EnumSkillEffectType
    {
        EnumSkillEffectType_Buff = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_BUFF,
    }

    /// <summary>A monster's TypeInBattle (EnumDef.MonsterType).</summary>
    public enum EnumMonsterType
    {
        EnumMonsterType_ByPath = (int)EnumDef.MonsterType.ATTACK_WAY_FINDING_MONSTER,
        EnumMonsterType_Omens = (int)EnumDef.MonsterType.DEFENCE_TOWER,
    }

    /// <summary>Monster group member kinds (EnumDef.MonsterType).</summary>
    public enum MonsterTypes
    {
        MonsterTypesCannon = (int)EnumDef.MonsterType.DEFENCE_TOWER,
    }

    /// <summary>Battle type given to static resource buildings (EnumDef.MonsterType.DEFENCE_BUILDING).</summary>
    public enum EnumFreightType
    {
        UM_DEVELOP_TYPE_RESOURCE = (int)EnumDef.MonsterType.DEFENCE_BUILDING,
    }

    /// <summary>Over-time effect kinds (EnumDef.SkillNS_Reach_OvertimeEffectType).</summary>
    public enum EnumOvertimeEffectVariety
    {
        Damage = (int)EnumDef.SkillNS_Reach_OvertimeEffectType.SKILLNS_REACH_OVERTIMEEFFECTTYPE_OVERTIME_DAMAGE,
        Heal = (int)EnumDef.SkillNS_Reach_OvertimeEffectType.SKILLNS_REACH_OVERTIMEEFFECTTYPE_OVERTIME_HEAL,
    }

    /// <summary>Direct effect kinds (EnumDef.SkillNS_Reach_DirectEffectType).</summary>
    public enum SPECIAL_DIRECT_EFFECT
    {
        NORMAL_DIRECT_DAMAGE = (int)EnumDef.SkillNS_Reach_DirectEffectType.SKILLNS_REACH_DIRECTEFFECTTYPE_DIRECT_DAMAGE,
        DIRECT_TREATMENT = (int)EnumDef.SkillNS_Reach_DirectEffectType.SKILLNS_REACH_DIRECTEFFECTTYPE_DIRECT_HEAL,
    }

    /// <summary>
    /// A direct effect that lands on a point rather than on a unit; the data's damage (1) and
    /// heal (2) kinds are not it.
    /// </summary>
    public enum EnumDirectEffectType
    {
        EnumDirectEffectType_Point = 3,
    }

    /// <summary>Skill config type of the normal, bullet-firing skills (EnumDef.SkillType.SKILLTYPE_NS).</summary>
    public enum EnumSkillType
    {
        EnumSkillType_ByAmmo = (int)EnumDef.SkillType.SKILLTYPE_NS,
    }

    /// <summary>Skill category whose ns_reach buff and over-time columns apply (EnumDef.SkillType.SKILLTYPE_NS).</summary>
    public enum EnumSkillCategory
    {
        KyId = (int)EnumDef.SkillType.SKILLTYPE_NS,
    }

    /// <summary>Skill config type whose effect lands when the bullet does (EnumDef.SkillType.SKILLTYPE_NS).</summary>
    public enum SKILL_CHILD_TYPE
    {
        IMMEDIATE = (int)EnumDef.SkillType.SKILLTYPE_NS,
    }

    /// <summary>Search by the slot order of the fleet (EnumDef.SkillNS_Perform_SearchRangeType.FLEET).</summary>
    public enum SKILLNS_PERFORM_SEARCHRANGETYPE
    {
        SKILLNS_PERFORM_SEARCHRANGETYPE_POINT = (int)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_FLEET,
    }

    /// <summary>
    /// Compared with the uint ns_perform_affect_object_affect_object_num_type, so a constant
    /// (EnumDef.SkillNS_Perform_AffectObjectNumType.SINGEL).
    /// </summary>
    public static class PerformAffectObjectNumType
    {
        public const uint PF_AFFECT_OJECT_NUM_TYPE_ONE = (uint)EnumDef.SkillNS_Perform_AffectObjectNumType.SKILLNS_PERFORM_AFFECTOBJECTNUMTYPE_SINGEL;
    }

    /// <summary>Monster start state of the monster template (EnumDef.InitMoveState).</summary>
    public enum EnumMonsterInitMoveState
    {
        RANDOM_MOVE = (int)EnumDef.InitMoveState.INITMOVESTATE_RANDMOVE,
    }

    /// <summary>Actor faction of PvP defenders; 4 is the enemy side everywhere in battle.</summary>
    public enum ActorFactions
    {
        ACTOR_ALLIANCE2 = 4,
    }

    /// <summary>Creature type flags of ActorCtrlMgr.CreateCreature (ObjTypeDef).</summary>
    public enum ActorType
    {
        ACTOR_TYPE_MONSTER = (int)ObjTypeDef.CST_MONSTER,
    }

    /// <summary>A unit on no side, which no skill faction selects.</summary>
    public enum EnumBattleFaction
    {
        NONE = 0,
    }

    /// <summary>Node codes of effect attachment; 6 is the weapon node bullets start from.</summary>
    public enum EffectAttachNode
    {
        AttackNode = 6,
    }

    /// <summary>
    /// Fleet directions as Global.DirEnumToVector numbers them: 0 up, then clockwise, wrapping
    /// modulo 4.
    /// </summary>
    public enum DirEnum
    {
        DIR_UP = 0,
    }

    /// <summary>Same numbering as DirEnum, passed to Global.DirEnumToVector without a cast.</summary>
    public static class EnumDirection
    {
        public const int RIGHT = 1;
    }

    /// <summary>Pickup types (EnumDef.PickUpType) as the pickup code names them.</summary>
    public enum PickupType
    {
        PICKUP_TYPE_GOLD = (int)EnumDef.PickUpType.PICKUPTYPE_GOLD,
        PICKUP_TYPE_GROG = (int)EnumDef.PickUpType.PICKUPTYPE_GROG,
    }

}

/// <summary>
/// Internal battle codes. The class is partial: the game layer adds its other nested enums in
/// the same global-namespace class.
/// </summary>
public partial class InternalEnumDef
{
    /// <summary>How a monster left the battle; decides drops (BattlePickup.CheckCreateDropPickUp).</summary>
    public enum MonsterDeathType
    {
        KILLED_BY_FACITON_SELF = 1,
        KILLED_BY_FACITON_FRIEND = 2,
        KILLED_BY_FACITON_ENEMY = 3,
        SURVIVE_TIME_REACH = 4,
    }
}

namespace pxPvp
{
    /// <summary>PvP pickup types (PririVia.EnumDef.PickUpType numbers).</summary>
    public enum PickUpItemTypes
    {
        kPVP_ITEM_SUPER_SAIL = (int)PririVia.EnumDef.PickUpType.PICKUPTYPE_SUPERSAIL,
        kPVP_ITEM_CLOCK = (int)PririVia.EnumDef.PickUpType.PICKUPTYPE_TIME,
        kPVP_ITEM_PVP_COIN_DROP = (int)PririVia.EnumDef.PickUpType.PICKUPTYPE_PVPGOLD,
        kPVP_ITEM_PVP_GROG_DROP = (int)PririVia.EnumDef.PickUpType.PICKUPTYPE_PVPGROG,
    }

    /// <summary>Battle factions; the Black Corsair pirates are the enemy side (4).</summary>
    public enum ShipArmyFaction
    {
        BATTLE_FACTION_BLACK_CORSAIR = 4,
    }
}

namespace pxmsg
{
    /// <summary>Ship quality grades (PririVia.EnumDef.TreasureShipQuality numbers).</summary>
    public enum ShipQuality
    {
        SHIP_QUALITY_C = (int)PririVia.EnumDef.TreasureShipQuality.TREASURESHIPQUALITY_UNCOMMON,
        SHIP_QUALITY_B = (int)PririVia.EnumDef.TreasureShipQuality.TREASURESHIPQUALITY_RARE,
        SHIP_QUALITY_E = (int)PririVia.EnumDef.TreasureShipQuality.TREASURESHIPQUALITY_EPIC,
        SHIP_QUALITY_F = (int)PririVia.EnumDef.TreasureShipQuality.TREASURESHIPQUALITY_LEGENDARY,
    }
}
