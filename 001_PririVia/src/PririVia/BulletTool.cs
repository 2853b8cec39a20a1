/*
 * Gathers shared value types for the game and its FireEngine and FireGui layers: enumerations,
 * constant tables, small data structs, callback delegate signatures and two GUI-facing interfaces.
 * Nothing here holds state or runs logic. Other code stores, compares, casts or indexes by these
 * values, so explicit numbers are part of the contract, and inserting an entry without an explicit
 * value shifts every implicit value after it. Several enums close with a COUNT, Max or MaxType
 * entry one past the last ordinary value, and three add a SHOW_CRIT entry at 1024, far above their
 * ordinary values.
 */
using System;
using FireEngine;
using PririVia;

#region BULLET
namespace PririVia
{
	/// <summary>
	/// Start data for a bullet; a default-constructed value has position Vector3.zero and
	/// delaySeconds 0.
	/// </summary>
	public struct BulletInitInfo
	{
		public UnityEngine.Vector3 position;
		public float delaySeconds;
	}
}
#endregion

// level up info
#region LEVEL UP
internal enum BaseLevelUnlockEnum
{
	//level requirement
	UnlockSkill = 1,
	/// <summary>
	/// Entries run 1 to 6 in steps of one from UnlockSkill; no entry is 0, so
	/// default(BaseLevelUnlockEnum) names none of them.
	/// </summary>
	UnlockFleet4 = 2,
	UnlockFleet5 = 3,
	UnlockSalvage = 4,
	UnlockCombine = 5,
	UnlockFigureHead = 6,
}
#endregion

#region FriendConnect
/// <summary>
/// NONE is 0 and the other methods are single bits 1, 2 and 4, so an OR of methods such as INGAME |
/// OWNER = 5 still lets each be tested with &amp;.
/// </summary>
public enum FriendConnectMethod
{
	FRIENDCONNECTMETHOD_NONE		        =   0,
	FRIENDCONNECTMETHOD_INGAME		        =	1,
	FRIENDCONNECTMETHOD_FACEBOOK		    =	2,
	FRIENDCONNECTMETHOD_OWNER		        =	4,
}
#endregion

// 冲锋类型 
#region BATTLE
public enum EnumBattleBeginType
{
	BATTLE_BGEIN_TYPE_STAGE = 0              ,     
	BATTLE_BEGIN_TYPE_EVENT                  ,       
	BATTLE_BEGIN_TYPE_TESTLEVEL              ,       
	BATTLE_BEGIN_TYPE_PVP	                 ,    
	BATTLE_BEGIN_TYPE_REVENGE                ,
}
/// <summary>
/// All values are implicit from 0: TIMEUP is 0 and TIMMER_COMPLETE is 12, so adding an entry
/// anywhere but the end renumbers every entry after it.
/// </summary>
public enum EnumBattleEndType
{
	BATTLE_END_TYPE_TIMEUP                   , //倒计时基地终点战斗的
	BATTLE_END_TYPE_ROLE_DIE                 , //角色死亡
	BATTLE_END_TYPE_TARGET_NOBLOOD           , //打死目标
	BATTLE_END_TYPE_ALLWAYFINDINGMONSTER_DIE , //所有导航性怪物死亡
	BATTLE_END_TYPE_ALLENEMYMONSTER_DIE      , //所有的敌方怪物死亡
	BATTLE_END_TYPE_KILL_TARGET_BASE         , //杀死对方主基地
    BATTLE_END_TYPE_NO_VALID_OBJECTIVE_TARGET,
    BATTLE_END_TYPE_KILL_ALL_GOLD_BUILDING   ,
    BATTLE_END_TYPE_KILL_ALL_GROG_BUILDING   ,
	BATTLE_END_TYPE_COLLECT_STAR             , //收集所有宝箱
	BATTLE_END_TYPE_RETREAT                  , //撤退
    BATTLE_END_TYPE_TOHIT_ROLE_DIE	         , //目标点角色死亡
	BATTLE_END_TYPE_TIMMER_COMPLETE          , // the stage's time limit ran out
}

// 战斗的结果
public enum EnumBattleResult
{
	/// <summary>
	/// WIN is 0, RETREAT 1 and LOSE 2; default(EnumBattleResult) is therefore WIN.
	/// </summary>
	BATTLE_RESULT_WIN = 0   , 
	BATTLE_RESULT_RETREAT   ,
	BATTLE_RESULT_LOSE	    	
}

// 冲锋风格类型
public enum BATTLE_STYLE_ENUM
{
	/// <summary>
	/// NONE_BATTLE through EVENT_BATTLE are explicitly 0 to 4, and BATTLE_COUNT follows implicitly
	/// at 5, the number of styles including NONE_BATTLE.
	/// </summary>
	NONE_BATTLE             = 0     ,
	PVP_BATTLE              = 1     ,
	PVE_BATTLE              = 2     ,
	PVE_BOSS_BATTLE         = 3     ,
	EVENT_BATTLE            = 4     ,
	BATTLE_COUNT                    ,
}

#endregion

#region GuideStep
internal enum GuideFleetEnum
{
	/// <summary>
	/// 0 is the release case; 1 to 3 name what is off: direction and position together, direction
	/// only, or position only.
	/// </summary>
	ReleaseFleet = 0,
	ErrorDirAndPos = 1,
	ErrorDir = 2,
	ErrorPos = 3,
}

internal enum GuideNPCPanelPos
{
    None        = 0,
    TopLeft     = 1,
    TopRight    = 2,
    BottomRight = 3,
    BottomLeft  = 4,
}

internal enum GuideArrowDirection
{
    /// <summary>
    /// Directions start at 20, not 0, so a zero-initialized field matches none of them; the order
    /// is Down 20, Left 21, Right 22, Up 23.
    /// </summary>
    Down = 20,
    Left = 21,
    Right = 22,
    Up = 23,
}

internal enum GuideNumberEnum
{
    /// <summary>
    /// Each nonzero value names the set of guide pieces to show, from NPC only at 1 to NPC with
    /// mask at 8; the notes on 4 and 8 give the NPC look used with the mask.
    /// </summary>
    None            = 0,
    NpcOnly         = 1,
    NpcAndArrow     = 2,
    NpcAndFinger    = 3,
    NpcAndArrowAndMask = 4,             // NPC(Normal/dim), Arrow, Mask
    NpcAnd3dArrow   = 5,
    Only3DArrow     = 6,
    OnlyFinger      = 7,
    NpcAndMask      = 8,                // NPC(None), Mask
}

#endregion

#region SCREENCOLLISION
internal enum ScreenDimMaskType
{
    NoDim = 0,
    MaskWithDim,
    MaskWithOutDim,
    Dim3DBuilding,
    PartMaskWithOutDim,
}
#endregion

#region MainUI

public enum HEALTH_TYPE
{
	/// <summary>
	/// HEALTH_COUNT is 3, one past BOSS_HEALTH, so it equals the number of health kinds and can
	/// size an array indexed by them.
	/// </summary>
	FLEET_HEALTH             ,
	MONSTER_BUILDING_HEALTH  ,
	BOSS_HEALTH              ,
	HEALTH_COUNT             ,  
}

public struct LogItem
{
	/// <summary>
	/// All three fields are references, so default(LogItem) has icon, name and sentences all null.
	/// </summary>
	public string icon;
	public string name;
	public string[] sentences;
}
#endregion

#region DAILYMISSION
public enum ITEM_STATE_TYPE
{
	/// <summary>
	/// TYPE_COUNT is 3, one past OPEN_TYPE.
	/// </summary>
	NONE_TYPE = 0		,
	CLOSE_TYPE			,
	OPEN_TYPE           ,

	TYPE_COUNT			,
}
#endregion

#region BURROW
public enum ModelType
{
	None,
	Mob,							// use AitoComMob
	Character,						// use AutoCom
	NPC,							// use AutoCom
}
#endregion


#region UI_BUBBLE
public enum ShipSortType
{
    /// <summary>
    /// After Default at 0, sorts come in ascending and descending pairs by quality, level, HP and
    /// attack, so each descending value is its ascending value plus one (LevelAscending 3,
    /// LevelDescending 4); MaxType is 9.
    /// </summary>
    Default,
    QualityAscending,
    QualityDescending,
    LevelAscending,
    LevelDescending,
    HpAcsending,
    HpDecsending,
    AttackAcsending,
    AttackDecsending,
    MaxType,
}

public enum ShipPrimaryInfoEnum
{
    Figurehead,
    Combine,
    Salvage,
}
public enum ShipTabEnum
{
    Rearrange,
    Operation,
    Wisp,
    Skill,
}
#endregion

#region UPGRADE UI
/// <summary>
/// Shares names with ShipPrimaryInfoEnum and ShipTabEnum but not values: Salvage is 0 here and 2
/// there, Rearrange 3 here and 0 in ShipTabEnum, so map between them by name, not by integer.
/// </summary>
public enum ShipUpgradeTabEnum
{
    Salvage,
    Upgrade,
    FigureHead,
    Rearrange,
}
public enum ShipEffectUIEnum
{
    None = 0,
    Combine = 1,
    Upgrade = 2,
}
public enum MoneyType
{
    NONE  = 0,
    DOLLER = 1,
    PEARL = 2,
    GOLD = 3,
    GROG = 4,
}

/// <summary>
/// TYPE_COUNT is 3, one past NO_CONTROL.
/// </summary>
public enum MOVE_TYPE
{
    HORIZONTAL = 0          ,
    VERTICAL			    ,
    NO_CONTROL              ,
    TYPE_COUNT              ,
}

/// <summary>
/// Values are implicit from normal at 0 to AUIDebugUI at 8; the blank lines only group entries and
/// do not change numbering.
/// </summary>
public enum ViewMode
{
    normal,
    prompt,
    advanced,

    top,
    bottom,

    notificationUI,						    // 浮漂通知
    loadingUI,						        // 浮漂通知

    TutorialUI,//新手教程

    AUIDebugUI,//autoui debug ui
}

/// <summary>
/// Transition entries are named From-To and the others name a resting view or replay; all values
/// are implicit, from SubMenuIntro 0 to Replay 18.
/// </summary>
public enum CAMERA_ANI_TYPE
{
    SubMenuIntro		,
    SubMenuIdle			,
    UgcIdle			    ,
    SubMenuToUgc		,
    UgcToSubMenu        ,
    FleetToSubMenu      ,
    CombineToSubMenu    ,
    UpgradeToSubMenu    ,
    FleetToIdle         ,
    SubMenuToFleet	    ,
    CombineToFleet	    ,
    UpgradeToFleet	    ,
    CombineIdle         ,
    FleetToCombine      ,
    UpgradeToCombin     ,
    UpgradeIdle         ,
    FleetToUpgrade      ,
    CombineToUpgrad     ,
    Replay              ,
};

#endregion

/// <summary>
/// Kinds are explicit from 0 to 14; SHOW_CRIT at 1024 lies far above them, and CT_COUNT, being
/// implicit after it, is 1025, not 15.
/// </summary>
public enum BulleControType
{
    CT_NONE  = 0,
    CT_ROLE_SHIP = 1,
    CT_SHIP = 2,
    CT_MONSTER = 3,
    CT_ROLE = 4,
    CT_BASE = 5 ,
    CT_BOSS  = 6 ,
    CT_CHESS = 7,
    CT_COIN = 8,
    CT_ENEMY = 9,
    CT_ENEMY_SPECIAL = 10,
    CT_FRIEND = 11,
    CT_GROG = 12,
    CT_STAR = 13,
    CT_UNIT = 14,
    SHOW_CRIT = 1024,               // 当为负分的时候 显示暴击数字
    CT_COUNT,
}

/// <summary>
/// After NONE_OBJ at 0, each target kind has five consecutive entries in the order DOWN, LEFT,
/// RIGHT, UP, CENTER, so kind k (0-based in listing order) has DOWN at 5k + 1 and CENTER at 5k + 5.
/// ENEMY is kind 4, giving ENEMY_DOWN 21 and ENEMY_CENTER 25.
/// </summary>
public enum Bubble_Type
{
    NONE_OBJ  = 0   ,
    BASE_DOWN       ,
    BASE_LEFT       ,
    BASE_RIGHT      ,
    BASE_UP         ,
    BASE_CENTER     ,

    BOSS_DOWN       ,
    BOSS_LEFT       ,
    BOSS_RIGHT      ,
    BOSS_UP         ,
    BOSS_CENTER     ,

    CHESS_DOWN      ,
    CHESS_LEFT      ,
    CHESS_RIGHT     ,
    CHESS_UP        ,
    CHESS_CENTER    ,

    COIN_DOWN       ,
    COIN_LEFT       ,
    COIN_RIGHT      ,
    COIN_UP         ,
    COIN_CENTER     ,

    ENEMY_DOWN      ,
    ENEMY_LEFT      ,
    ENEMY_RIGHT     ,
    ENEMY_UP        ,
    ENEMY_CENTER    ,

    ENEMY_SPECIAL_DOWN,
    ENEMY_SPECIAL_LEFT,
    ENEMY_SPECIAL_RIGHT,
    ENEMY_SPECIAL_UP,
    ENEMY_SPECIAL_CENTER    ,

    FRIEND_DOWN     ,
    FRIEND_LEFT     ,
    FRIEND_RIGHT    ,
    FRIEND_UP       ,
    FRIEND_CENTER   ,

    GROG_DOWN       ,
    GROG_LEFT       ,
    GROG_RIGHT      ,
    GROG_UP         ,
    GROG_CENTER     ,

    STAR_DOWN       ,
    STAR_LEFT       ,
    STAR_RIGHT      ,
    STAR_UP         ,
    STAR_CENTER     ,

    UNIT_DOWN       ,
    UNIT_LEFT       ,
    UNIT_RIGHT      ,
    UNIT_UP         ,
    UNIT_CENTER     ,

    /// <summary>
    /// Set explicitly to 1022, independent of the entries above, which end at UNIT_CENTER 50;
    /// SHOW_CRIT sits two above it at 1024.
    /// </summary>
    BUBBLE_COUNT = 1022,
    SHOW_CRIT = 1024                // 当为负分的时候 显示暴击数字
}

/// <summary>
/// Uses the same five-per-kind layout as Bubble_Type. BASE and BOSS match Bubble_Type value for
/// value (1 to 10), while MONSTER takes 11 to 15, the values of the CHESS entries in Bubble_Type.
/// </summary>
public enum EnumIndicatorSpriteType
{
    NONE_OBJ = 0,
    BASE_DOWN,
    BASE_LEFT,
    BASE_RIGHT,
    BASE_UP,
    BASE_CENTER,

    BOSS_DOWN,
    BOSS_LEFT,
    BOSS_RIGHT,
    BOSS_UP,
    BOSS_CENTER,

    MONSTER_DOWN,
    MONSTER_LEFT,
    MONSTER_RIGHT,
    MONSTER_UP,
    MONSTER_CENTER,

    BUBBLE_COUNT = 1022,
    SHOW_CRIT = 1024 			    // 当为负分的时候 显示暴击数字
};

/// <summary>
/// Numbering differs from BulleControType (CT_SHIP is 1 here and 2 there), and CT_COUNT again
/// follows SHOW_CRIT, at 1025.
/// </summary>
public enum EnumIndicatorTargetType
{
	CT_NONE = 0,
	CT_SHIP = 1,
	CT_MONSTER = 2,
	CT_BASE = 3,
	CT_BOSS = 4,
    SHOW_CRIT = 1024, 				// 当为负分的时候 显示暴击数字
    CT_COUNT
};

/// <summary>
/// Explicit values 1 to 15 with no zero entry; where a stat has both an add and a reduce entry they
/// sit side by side, such as fleet defence at 7 and 8.
/// </summary>
public enum WispEffectTypeEnum
{
    WISPEFFECTTYPE_ADD_SKILL_DAMAGE = 1,
    WISPEFFECTTYPE_REDUCE_SKILL_DAMAGE = 2,
    WISPEFFECTTYPE_ADD_SKILL_HEALING = 3,
    WISPEFFECTTYPE_ADD_SKILL_COOL_DOWN = 4,
    WISPEFFECTTYPE_ADD_SKILL_TARGET_NUMBER = 5,
    WISPEFFECTTYPE_ADD_SKILL_MAINTAIN_TIME = 6,
    WISPEFFECTTYPE_ADD_FLEET_DEFENCE = 7,
    WISPEFFECTTYPE_REDUCE_FLEET_DEFENCE = 8,
    WISPEFFECTTYPE_ADD_FLEET_SPEED = 9,
    WISPEFFECTTYPE_REDUCE_FLEET_SPEED = 10,             // 属于debuff负面状态
    WISPEFFECTTYPE_ADD_FLEET_ATTACK = 11,
    WISPEFFECTTYPE_ADD_SPEEDUP_POSIBILITY = 12,
    WISPEFFECTTYPE_ADD_STAMINA_RECOVERY = 13,           // 增加体力恢复概率
    WISPEFFECTTYPE_ADD_STAMINA_VALUE = 14,              // 增加体力回复值
    WISPEFFECTTYPE_PRODUCE_MORE_GOLD = 15,              // 战斗中消灭敌方建筑物额外增加金矿
}

/// <summary>
/// 开始关的UI过场
/// </summary>
public enum BATTLE_STAR_STYLE_ENUM
{
	NONE_STAR			    = 0,		                // 默认

	BASE_STAR			    ,		                    // 基地危机倒计时（摧毁敌方基地）
	CLOCK_STAR			    ,			                // 物资运输定时（倒计时后无法到达目的地） // 定时收集任务 定时自毁任务（收集完水晶后，本基地开始倒计时，在时间到前杀死对方主基地胜利，否则倒计时后本基地被炸毁）
	COIN_STAR			    ,				            // 金币掩护（防御波次）
	ENEMY_STAR			    ,			                // 驱逐危机（消灭基地周边的敌人）
	ENEMY_SNAKE_STAR	    ,		                    // 流窜危机（击杀所有流窜的敌人）
	GROG_STAR			    ,				            // 劫掠资源（限时）
	STAR3D_STAR			    ,			                // 回收元件 收集所有宝箱完成任务
	BOX_STAR			    ,					        // 任务开始_宝箱_宝箱
	/// <summary>
	/// NONE_STAR is 0 and the styles follow implicitly up to BOX_STAR at 8, so STAR_COUNT is 9.
	/// </summary>
	STAR_COUNT			    
}

#region FireEngine

#region EnumSomething

namespace FireEngine
{
	public enum FIELD_TYPE
	{
		EFT_NUM,
		EFT_FLOAT,
		EFT_TEXT
	}

    /// <summary>
    /// Fourteen implicit values from PT_BOOL 0 to PT_COLOURVALUE 13; the blank line does not break
    /// the sequence, so PT_MATRIX3 is 10.
    /// </summary>
    public enum ParameterType
    {
        PT_BOOL,
        PT_FLOAT,
        PT_INT,
        PT_UNSIGNED_INT,
        PT_SHORT,
        PT_UNSIGNED_SHORT,
        PT_LONG,
        PT_UNSIGNED_LONG,
        PT_STRING,
        PT_VECTOR3,

        PT_MATRIX3,
        PT_MATRIX4,
        PT_QUATERNION,
        PT_COLOURVALUE,
    }

    public enum CommandType
    {
        /// <summary>
        /// Cmd_T_None is -1, below Cmd_T_Normal at 0; Cmd_T_Max is 13, one past Cmd_T_CameraShake,
        /// and so equals the number of command types from 0 upward.
        /// </summary>
        Cmd_T_None = -1,
        Cmd_T_Normal= 0,
        Cmd_T_Move = 1,
        Cmd_T_Rotate = 2,
        Cmd_T_Scale = 3,
        Cmd_T_Play_Action = 4,
        Cmd_T_Play_Sound = 5,
        Cmd_T_Add_Effect = 6,		// new add effect type
        Cmd_T_Parent = 7,		    // 杂志界面子父物体关系设置
        Cmd_T_Attach = 8,		    // 杂志界面挂接资源机械设置
        Cmd_T_Change_Scene = 9,
        Cmd_T_Equip = 10,
        Cmd_T_Physics = 11, 	    // 有物理对象受力的动作
        Cmd_T_CameraShake = 12, 	    
        Cmd_T_Max = 13,		               
    }

    public enum CommandStatus
    {
        /// <summary>
        /// Explicit 0 to 5 in step order from begin to finish; CS_Future at 5 comes after CS_Finish
        /// and is marked as timed out.
        /// </summary>
        CS_None				= 0,			// none
        CS_Begin			= 1,			// begin
        CS_Continue			= 2,			// continue
        CS_WaitFinish		= 3,			// finishing
        CS_Finish			= 4,			// complete
        CS_Future         	= 5,	        // time out
    }

    public enum CommandRT
    {
        /// <summary>
        /// Implicit from CR_Unknow at 0 to CR_Delay_Call at 6; CR_Max is 7, one past the last
        /// result.
        /// </summary>
        CR_Unknow,
        CR_No_Command,
        CR_Success,
        CR_Failed,
        CR_Block,
        CR_Block_Timeout,
        CR_Delay_Call,
        CR_Max
    }

    public enum HudType
    {
        HT_NAME,
        HT_HIT,
        HT_MONEY
    }

    public enum CONNECTTYPE
    {
        CONNECTYPE_NONE ,//无效
        CONNECTTYPE_STABLESERVER ,//stable
        CONNECTTYPE_AWSSERVER, //内网地址
        CONNECTYPE_DEVELOPSERVER, //dev
        CONNECTYPE_QASERVER, //qa地址
    }

    /// <summary>
    /// 文件下载状态，切换连服就判断状态
    /// </summary>
    public enum DOWNSTATUS
    {
        DOWNREADY, //空闲
        DOWNDOWNING, //下载中
        /// <summary>
        /// DOWNREADY is 0 and DOWNDOWNING 1, while DOWNERROR is set to 3, so the value 2 matches no
        /// entry.
        /// </summary>
        DOWNERROR = 3, //下载出错
    }

    public enum RETURN_RESULT
    {
        /// <summary>
        /// KRR_INVALID is -1, KRR_FAILED 0 and KRR_SUCCEED 1, but KRR_FILE_OPEN_FAILED is 2, so a
        /// test of value &gt; 0 alone would count a file-open failure as success.
        /// </summary>
        KRR_INVALID = -1,
        KRR_FAILED = 0,
        KRR_SUCCEED = 1,
        KRR_FILE_OPEN_FAILED = 2,
    }

    internal enum ThreadState
    {
        THREAD_STATE_RUN,
        THREAD_STATE_SUS,
        THREAD_STATE_SLEEP,
        THREAD_STATE_DEAD,
    }

    public enum TimerState
    {
        TIMER_STOP,
        TIMER_RUN,
    }

    public enum ResType
    {
        NONE = 0,           //无效类型
        BUNDLE,             //从Bundle中读取
        GAMEOBJECT,         //gameobject类型
        AUDIOCLIP,          //audioclip类型
        TEXTURE,            //图片
    }

    public enum ResStatus
    {
        NONE = 0,
        OK,
        ERROR,
        WAIT,
    }

    /// <summary>
    /// Implicit 0 to 4, EXPLOSION being 4; FirePhysicsForce.type stores one of these as a plain
    /// int.
    /// </summary>
    internal enum PhysicsForceType
    {
        PHYSICS_FORCE_TYPE_NONE,
        PHYSICS_FORCE_TYPE_TANGENT_LEFT,            // 切线方向左
        PHYSICS_FORCE_TYPE_TANGENT_RIGHT,           // 切线方向右
        PHYSICS_FORCE_TYPE_DIRECTION,               // 指向方向
        PHYSICS_FORCE_TYPE_EXPLOSION,               // 爆炸，以中心点向外扩散
    }

    /// <summary>
    /// TOP 0, MIDDLE 1, BOTTOM 2; FirePhysicsForce holds one in force_height, next to a matching
    /// force_if_ correction field for each entry.
    /// </summary>
    public enum PhysicsForceHeight
    {
        PHYSICS_FORCE_HEIGHT_TOP,                   // 上
        PHYSICS_FORCE_HEIGHT_MIDDLE,                // 中
        PHYSICS_FORCE_HEIGHT_BOTTOM,                // 下
    }
	
	/// <summary>
	/// physics region type
	/// </summary>
	enum PhysicsForceRegionType
	{                               // 力受力范围参数含义
		/// <summary>
		/// The enum has no access modifier, so it is internal; FirePhysicsTarget.region_type
		/// carries it as an int, with SINGLE stored as 1, SECTOR as 3 and RECTANGLE as 4.
		/// </summary>
		PHYSICS_FORCE_REGION_NONE,
		PHYSICS_FORCE_REGION_SINGLE,                // 单体受力范围，使用ObjectID，其余参数无效
		PHYSICS_FORCE_REGION_AROUND,                // 圆周形状受力范围，使用param1为半径
		PHYSICS_FORCE_REGION_SECTOR,                // 扇形受力范围，使用param1为半径，param2为左右的夹角范围（负数表示左右夹角按飞行反向分别规定，正数表示，左右夹角相同）
		PHYSICS_FORCE_REGION_RECTANGLE,             // 矩形受力范围，使用param1为左右厚度（半边），param2为上下长度，param3为矩形往前偏移值
	}

    /// <summary>
    /// NONE is -1, leaving INDEX at 0 and RES at 1; NetWorkProduceErrorCallBack receives one of
    /// these.
    /// </summary>
    public enum NETWORKERRORDOENTYPE{
		NETWORKTAG_NONE = -1,
		NETWORKTAG_INDEX,
		NETWORKTAG_RES,
    }
	internal enum FILEDOWNTAG{
		DOWNTAG_IMMEDIATELY,
		DWONTAG_NO,
	}
	
	//file config tag
	public enum FILECONFIGTAG{
		TAG_VERFILE,
		TAG_ASSETS,
	};
	
	//render type
	public enum RenderType{
		RT_NO , 
		RT_OUTLINE , 
		RT_PROJ_TEX , 
		RT_TRAIL_ACTOR ,
		RT_LOWHP,
		RT_HIT,
		RT_BUFF,
		RT_WEAPON_TRAIL,
	};
    //渲染层定义
    public static class FireRenderLayerDef{
        /// <summary>
        /// Values lie in 0 to 31, the range of Unity layers; used as a layer, an entry's mask bit
        /// is 1 &lt;&lt; value, e.g. 1 &lt;&lt; RL_WATER = 2048.
        /// </summary>
        public const int RL_ACTOR = 9;
        public const int RL_EFFECT = 10;
        public const int RL_WATER = 11;
        public const int RL_SCENE = 12;
        public const int RL_MONSTER = 13;
        public const int RL_STATIC_REFLECTION = 14;
        public const int RL_STATIC_REFRACTION = 15;     //场景折射
        public const int RL_STATIC_BOTH = 16;           //场景反射和折射
        public const int RL_TERRAIN = 28;
        public const int RL_DESTRICTIBLE_OBJECTS = 31;
        public const int RL_PHYSICS_OBJECTS = 30;
        public const int RL_SHADOW_RECV = 27;
        public const int RL_COLLIDER = 26;
        public const int RL_NONAV = 25;     //不允许导航层
        public const int RL_WALK_SURFACE = 24;     //可导航面（根据真实高度,可能希望物体直接处于障碍物时将物体上推到障碍物上方）
        public const int RL_UI = 15;
        public const int RL_3DUI = 16;      //场景中的3D UI，将作用在场景模型上，比如头顶状态显示条
        public const int RL_SCN_OBJ = 8;    //组,该位置只提供并不设置
        public const int RL_GROUP = 9;      //默认动态组,该位置只提供并不设置
    };
	public static class CONST
	{
		/// <summary>
		/// INVALID_ID and INVALID_UID make 0 mean no id for both int and ulong ids, while
		/// INVALID_INDEX is -1 because 0 is a usable index.
		/// </summary>
		public const int INVALID_ID = 0 ;
		public const ulong INVALID_UID = 0 ;
		public const string INVALID_GUID = "" ;
		public const int INVALID_INDEX = -1;
		public const int MAX_THREAD_COUNT = 10;
		public const float COMMAND_WAIT_TIMEOUT = 5.0f;
	    public const string SCN_INFO_BIN_FLAG = "scn_info" ;
	};
	
	//do download update file
	public delegate void UpdateTemplateFinishCallBack(string error_msg);
	//ref handle call back
	public delegate void RefLoadFinishCallBack(string name , UnityEngine.GameObject go);
	//sync update file size
	public delegate void FileSyncFileCurrentCallBack(string fileSize);
	//sync update file number
	public delegate void FileSyncFileNumberCallBack(int currenIndex , int totalNum , float percent);
	//when sync update success call back
	public delegate void FileSyncFinishCallBack();
	//network error callback
	public delegate void NetWorkProduceErrorCallBack(NETWORKERRORDOENTYPE tag);
	/// <summary>
	/// Same parameter shape as FileSyncFileNumberCallBack, so one method taking (int, int, float)
	/// can be bound to either delegate.
	/// </summary>
	public delegate void NeedUpdateFileNumberCallBack(int current,int all , float percent);
	public delegate void NetWorkDownAssetErrorCallBack();
}
#endregion

#region MyRegion
namespace FireEngine
{
    /// <summary>
    /// The nested Direction is separate from AnimationOrTween.Direction; outside this struct it is
    /// written ReverserInfo.Direction, with ASC 0 and DESC 1.
    /// </summary>
    public struct ReverserInfo
    {
        public enum Target
        {
            CUSTOMER,
            FORM,
            FIELD,
            SERVER,
        }

        public enum Direction
        {
            ASC,	//id顺序 0 - MAXINT
            DESC,	//id倒序 MAXINT - 0
        }

        public string mName;		            //反射的Object的名字
        public Direction mDirection;            //反射的方向
        public Target mTarget;		            //反射目标类型
    }

    /// <summary>
    /// The region parameters are read according to region_type. As the PhysicsForceRegionType notes
    /// set out, AROUND uses region_param1 as radius, SECTOR adds region_param2 as the side angle,
    /// and RECTANGLE uses region_param1 to region_param3 as half width, length and forward offset.
    /// </summary>
    public struct FirePhysicsTarget
    {
        public int              region_type;            // 受力范围类型：PhysicsForceRegionType中定义
        public Single           region_param1;
        public Single           region_param2;
        public Single           region_param3;
        public Single           region_param4;
        public UInt64           single_target;
    }

    /// <summary>
    /// force_height picks one of three positions, and force_if_top, force_if_middle and
    /// force_if_bottom are the corrections for each PhysicsForceHeight entry.
    /// </summary>
    public struct FirePhysicsForce
    {
        public int              type;                   // 受力类型：PhysicsForceType中定义
        public Single           force;                  // 受力值
        public Single           force_adjust_y;         // 竖直方向受力值
        public Single           force_adjust_angle;     // 横向修正角度

        public PhysicsForceHeight       force_height;   // 受力位置
        public Single           force_if_top;           // 上受力修正
        public Single           force_if_middle;        // 中受力修正
        public Single           force_if_bottom;        // 下受力修正
    }

    /// <summary>
    /// Bundles a force definition with its target region and the two positions its direction is
    /// computed from; as a struct it is copied on assignment, nested structs included, so changing
    /// a copy leaves the original unchanged.
    /// </summary>
    public struct FireForce
    {
        public FirePhysicsForce     def;                // 受力定义
        public FirePhysicsTarget    target;             // 受力目标
        public UnityEngine.Vector3   src_position;       // 施力源位置，用于计算方向
        public UnityEngine.Vector3   dst_position;       // 受力源位置，用于计算方向
    }
}

#endregion

#endregion

#region FireGui
namespace FireGui
{
    /// <summary>
    /// _VectorDelegate passes the GameObject together with a Vector2 delta; the others pass one
    /// value or none.
    /// </summary>
    public delegate void _IntDelegate(int nVal);
    public delegate void _ObjectDelegate(object Data);
    public delegate void _VectorDelegate(UnityEngine.GameObject go, UnityEngine.Vector2 delta); 
    public delegate void _VoidDelegate();
    public delegate void HyperlinkDelegate(string cmd);
    public delegate void _StringDelegate(string text);
    public delegate void _GameObjectDelegate(UnityEngine.GameObject go);
}

namespace FireGui
{
    /// <summary>
    /// Contract for a GUI view: its name, open and data flags, the ViewParam pushed on open and its
    /// FireFrame, lifecycle hooks, StartNetData and EndNetData, BindListener and UnBindListener,
    /// and per-frame Update and LateUpdate. The interface itself fixes no call order.
    /// </summary>
    internal interface IGuiHandler
    {
        string GuiName { get; }
        
        /// <summary>
        /// Read-write, unlike UpdateData, so the open status can be set from outside the handler.
        /// </summary>
        bool PushSelf { get; set; } //open status
        bool UpdateData { get; }
        //push parameter
        ViewParam Param { get; set; }
        
        //hide frame param
        FireFrame Frame { get; set; }
        
        bool CanOpenView { get; set; }

        void OnLoadFrame();
        
        void OnFrameShow();
        
        void OnRegFrameEvent();

        void OnOpenFrame();

        void StartNetData();

        void EndNetData();
        
        void BindListener();

        void UnBindListener();
        
        void Update();
        
        void LateUpdate();
    }

}
#endregion

namespace GameAnalyticsSDK
{
    /// <summary>
    /// None is 0 here, making iOS 1 and Android 2, while GAPlatformSignUp numbers iOS 0 and Android
    /// 1; casting GAPlatformSignUp.Android through int to GAPlatform gives iOS.
    /// </summary>
    public enum GAPlatform
    {
        None,
        iOS,
        Android
    }

    public enum GAPlatformSignUp
    {
        iOS,
        Android
    }

}

namespace PririVia
{
    /// <summary>
    /// CLOSE_STATE through FINISH_STATE are 0 to 3 and STATE_COUNT is 4.
    /// </summary>
    public enum AdvMapState
    {
        CLOSE_STATE = 0                                  ,             // 关闭状态
        INACTIVITY_STATE                                 ,             // 不激活状态
        ACTIVITY_STATE                                   ,             // 激活状态
        FINISH_STATE                                     ,             // 完成状态
        STATE_COUNT                                      ,
    }

    /// <summary>
    /// Info dialogs take 0 to 9 and upgrade dialogs 10 to 19 in the same building order, so a
    /// building's upgrade dialog is its info dialog plus 10 (dock: 4 to 14); BUILDING_DIALOG_COUNT
    /// is 20.
    /// </summary>
    public enum BUILDING_IFNO_DIALOG
    {
	    building_info_brewery_dialog                          = 0     ,
	    building_info_cellar_dialog                           = 1     ,
	    building_info_defence_attack_dialog                   = 2     ,
	    building_info_defence_heal_dialog                     = 3     , 
	    building_info_dock_dialog                             = 4     , 
	    building_info_base_dialog                             = 5     ,  
	    building_info_gold_mine_dialog                        = 6     , 
	    building_info_gold_storage_dialog                     = 7     , 
	    building_info_head_quarters_dialog                    = 8     , 
	    building_info_wall_dialog                             = 9     , 
	    building_upgrade_brewer_dialog                        = 10    ,
	    building_upgrade_cellar_dialog                        = 11    ,
	    building_upgrade_defence_attack_dialog                = 12    ,
	    building_upgrade_defence_heal_dialog                  = 13    ,
	    building_upgrade_dock_dialog                          = 14    ,
	    building_upgrade_base_dialog                          = 15    ,
	    building_upgrade_gold_mine_dialog                     = 16    ,
	    building_upgrade_gold_storage_dialog                  = 17    , 
	    building_upgrade_head_quarters_dialog                 = 18    , 
	    building_upgrade_wall_dialog                          = 19    ,

	    BUILDING_DIALOG_COUNT                                         ,
    };

    /// <summary>
    /// Starts at 1, so CLASS_UNDEADREVENGER is 8 and 0 matches no class.
    /// </summary>
    public enum ClassEnum
    {
	    CLASS_ADVERNTURER               = 1,
	    CLASS_MERMAID	                    ,
	    CLASS_STRONGOCTOPUSMAN              ,
	    CLASS_CANNONPIRATE              ,
	    CLASS_VAMPIRE	                    ,
	    CLASS_MISSIONARY                    ,
	    CLASS_ROBOT	                        ,
	    CLASS_UNDEADREVENGER                ,
    }

    public delegate void CFaceBookAccessManagerCallBack(bool bSuccess);
    public delegate void BoolDelegate(UnityEngine.GameObject go, bool state);
}

/// <summary>
/// PS_UNLOCK is 0 and therefore the default value; PS_COUNT is 5.
/// </summary>
public enum BuildInPackState
{
    PS_UNLOCK                     = 0     ,
    PS_LOCK                               ,
    PS_FULL                               ,
    PS_TOTOP	                          ,
    PS_GUARD_LOCK                         ,

    PS_COUNT                              ,
}

internal interface LoopListState
{
	void SetState(bool isSelected);
}

internal interface LoopItemSetValue
{
	void SetValue(Object o);
}

/// <summary>
/// Keys run without gaps from 1 to 86 and none is 0. Their prefixes group them into perform keys
/// (search range, target count, cooldown), fly keys (bullet travel) and reach keys (effects on
/// arrival).
/// </summary>
public enum SkillValueType
{
    ns_perform_search_range_ring_option_1_min_radius = 1,//环形搜索范围的最小半径
    ns_perform_search_range_ring_option_1_max_radius = 2,//环形搜索范围的大半径
    ns_perform_search_range_wedge_option_2_min_radius = 3,//扇形搜索范围最小半径
    ns_perform_search_range_wedge_option_2_max_radius = 4,//扇形搜索范围最大半径
    ns_perform_search_range_wedge_option_2_front_angle = 5,//扇形前

    ns_perform_search_range_wedge_option_2_back_angle = 6,//扇形后
    ns_perform_search_range_fleet_option_3_distance=7,
    ns_perform_affect_object_multi_num_num  = 8,
    ns_perform_cooldown_sec                 = 9,
    ns_fly_straight_bullet_option_3_max_fly_distance =10,
    ns_fly_straight_bullet_option_3_through_num = 11,
    ns_fly_straight_bullet_option_3_decayfactor1_rate = 12,
    ns_fly_straight_bullet_option_3_decayfactor2_rate = 13,
    ns_fly_jump_bullet_option_4_jump_range = 14,//弹射跳跃类子弹的跳跃范围
    ns_fly_jump_bullet_option_4_through_num = 15,//弹射跳跃类子弹的跳跃个数
    ns_fly_jump_bullet_option_4_decayfactor1_rate = 16,//弹射第一次衰减因子
    ns_fly_jump_bullet_option_4_decayfactor2_rate = 17,//弹射第二个衰减因子
    ns_fly_jump_bullet_cone_max_distance = 18,//弹射类子弹的范围指示器最大距离
    ns_fly_jump_bullet_cone_angle = 19,//弹射类子弹的范围指示器的角度

    ns_fly_bullet_speed=20,                                       // 子弹基本飞行速度
    ns_fly_additional_bullet_hit_rate=21,                         // 子弹额外命中值

    ns_reach_bullet_reach_explosion_option_2_explosion_radius = 22,
    ns_reach_bullet_reach_explosion_option_2_object_num = 23,

    ns_reach_direct_effect_direct_damage_option_1_ratio = 24,//直伤的伤害系数
    ns_reach_direct_effect_direct_damage_option_1_plus1 = 25,//直伤的伤害加值一
    ns_reach_direct_effect_direct_damage_option_1_plus2 = 26,//直伤的伤害加值二
    ns_reach_direct_effect_direct_heal_option_2_ratio = 27,//直接治疗百分比系数
    ns_reach_direct_effect_direct_heal_option_2_plus1 = 28,//直接治疗+一
    ns_reach_direct_effect_direct_heal_option_2_plus2 = 29,//直接治疗+二
    ns_reach_overtime_effect_overtime_damage_ratio_per_time = 30,//持续伤害加成基本值系数
    ns_reach_overtime_effect_overtime_damage_plus_per_time = 31,//持续伤害+一
    ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time = 32,//持续加成倍率增加
    ns_reach_overtime_effect_overtime_damage_plus_increase_per_time = 33,//持续伤害每次增加部分（两种增幅叠加）
    ns_reach_overtime_effect_overtime_damage_total_increase_per_time = 34,//持续伤害总值增加值（百分比和附加值）
    ns_reach_overtime_effect_overtime_heal_ratio_per_time = 35,//持续治疗基本系数
    ns_reach_overtime_effect_overtime_heal_plus_per_time = 36,//持续治疗加值
    ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time = 37,//（如果有持续治疗）持续治疗每次增幅倍率上限
    ns_reach_overtime_effect_overtime_heal_plus_increase_per_time = 38,//（如果有持续治疗）持续治疗与每次的附加值上限系数
    ns_reach_overtime_effect_overtime_heal_total_increase_per_time = 39,//()因为值可以持续治疗
    ns_reach_overtime_effect_calculate_cycle = 40,//持续伤害周期
    ns_reach_overtime_effect_total_calculate_times = 41,//持续伤害次数
    ns_reach_overtime_effect_hit_rate = 42,//（如果有持续伤害组件）持续伤害命中值

    /// <summary>
    /// The first, second and self buff blocks use the same four-key order (percent, value,
    /// lasted_sec, hit_rate), so the matching second-buff key is the first-buff key plus 4 and the
    /// self-buff key is plus 8; e.g. hit_rate is 46, 50 and 54.
    /// </summary>
    ns_reach_first_buff_effect_percent = 43,
    ns_reach_first_buff_effect_value = 44,
    ns_reach_first_buff_lasted_sec = 45,
    ns_reach_first_buff_hit_rate = 46,

    ns_reach_second_buff_effect_percent = 47,
    ns_reach_second_buff_effect_value = 48,
    ns_reach_second_buff_lasted_sec = 49,
    ns_reach_second_buff_hit_rate = 50,

    ns_reach_self_buff_effect_percent = 51,
    ns_reach_self_buff_effect_value = 52,
    ns_reach_self_buff_lasted_sec = 53,
    ns_reach_self_buff_hit_rate = 54,

    ns_reach_special_effect_hematophagia_percent_blood = 55,
    ns_reach_special_effect_hematophagia_plus_blood = 56,
    ns_reach_special_effect_moon_tide_percent_blood = 57,//第一阶段扣血百分比
    ns_reach_special_effect_moon_tide_plus_blood = 58,//第一阶段扣血数值
    ns_reach_special_effect_moon_tide_limit_sec = 59,//第一次阶段结束后计时的时间

    /// <summary>
    /// The five new_skill_object_inputdata_index keys are 60 to 64, so index n has the value 59 +
    /// n.
    /// </summary>
    ns_reach_special_effect_new_skill_object_inputdata_index_1 = 60,
    ns_reach_special_effect_new_skill_object_inputdata_index_2 = 61 ,
    ns_reach_special_effect_new_skill_object_inputdata_index_3 = 62,
    ns_reach_special_effect_new_skill_object_inputdata_index_4 = 63 ,
    ns_reach_special_effect_new_skill_object_inputdata_index_5 = 64,
    ns_reach_special_effect_shield_limit_sec = 65,
    ns_reach_special_effect_shield_reduce_damage_rate = 66,
    ns_reach_special_effect_shield_trans_heal_rate = 67,
    ns_reach_special_effect_shield_hit_rate = 68,
    ns_reach_special_effect_taunt_limit_sec = 69,

    ns_reach_special_effect_taunt_hit_rate = 70,
    ns_reach_special_effect_stun_last_sec = 71,
    ns_reach_special_effect_stun_hit_rate = 72,
    ns_reach_special_effect_curse_last_sec = 73,
    ns_reach_special_effect_curse_hit_rate = 74,
    ns_reach_special_effect_charm_last_sec = 75,
    ns_reach_special_effect_charm_hit_rate = 76,
    ns_reach_special_effect_change_loc_hit_rate = 77,
    ns_reach_special_effect_heal_by_ratio_hit_rate = 78,
    ns_reach_special_effect_heal_by_ratio_ratio = 79,

    ns_reach_special_effect_display_fleet_effect_hit_rate=80,
    ns_reach_special_effect_display_fleet_effect_last_sec=81,

    ns_fly_magnetic_bullet_option_5_far_range=82,                 // 磁性子弹远距离和近距离阈值
    ns_fly_magnetic_bullet_option_5_near_range=83,                
    ns_fly_magnetic_bullet_option_5_move_time=84,                 // 磁性子弹消失时间
    ns_fly_magnetic_bullet_option_5_remain_time=85,               // 磁性子弹残留时间
    /// <summary>
    /// 86 is the highest key; it is a fly key placed after the magnetic block, not beside
    /// ns_fly_bullet_speed at 20.
    /// </summary>
    ns_fly_bullet_max_duration_time = 86,                         // 子弹存在时间
}
