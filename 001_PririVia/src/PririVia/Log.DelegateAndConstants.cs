/*
 * Holds a static log hook and a flat set of shared constants. LogDelegate.Add forwards a message
 * and an optional Unity object to every handler subscribed to its Delegate event. Constants
 * gathers map sizes, timing intervals, collision ratios, asset and node names, and numeric limits
 * as compile-time constants, plus one static field that can change at runtime.
 */
using System;
using UnityEngine;



namespace PririVia
{
    class LogDelegate
    {
        /// <summary>
        /// Starts with an empty handler so Add can invoke the event even when nothing has
        /// subscribed.
        /// </summary>
        public static event Action<string, UnityEngine.Object> Delegate =
            delegate(string a, UnityEngine.Object b) {
            };
        
        /// <summary>
        /// context defaults to null, so handlers must accept a missing object.
        /// </summary>
        public static void Add(string msg, UnityEngine.Object context = null) 
        {
            Delegate(msg, context);
        }

        private static System.Action<string, UnityEngine.Object> stLogCaptureObserver;
    }
    
    public class ConfigValue
    {
    }

    /// <summary>
    /// Every member except BUY_TOOLKIT_COST_PEARL is const, so its value is compiled into each
    /// caller, and changing one means rebuilding the callers.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// The grid is 102 by 102 cells of size 5, which is 510 units per side. MIN_BLOCK_NUMBER
        /// and MAX_BLOCK_NUMBER (0 to 101) span the same 102 indices, and BLOCK_SIZE repeats the
        /// cell size.
        /// </summary>
        public const int MAP_GRID_NUM_X = 102;
        public const int MAP_GRID_NUM_Z = 102;
        public const int MAP_GRID_SIZE = 5;
        public const uint EXPLORER_MAX_LEVEL = 60;
        public const uint SKILL_MAX_LEVEL = 60;
        public const string ASSETID_NAME = "AssetsID.bytes";
        /// <summary>
        /// Branches on IN_DEBUG are fixed at compile time.
        /// </summary>
        public const bool IN_DEBUG = true;
        public const int RESULT_OK = 0;
        public const int RESULT_ERROR = -1;
        /// <summary>
        /// INIT_SCENE_ID is negative, so it cannot equal LOGIN_SCENE_ID or UGC_SCENE_ID.
        /// </summary>
        public const int INIT_SCENE_ID = -1;
        public const int LOGIN_SCENE_ID = 1000;
        public const int UGC_SCENE_ID = 1001;
        public const int FLEET_TURN_LEFT = 0;
        public const int FLEET_TURN_RIGHT = 1;
        public const float SHOW_DIRECTION_INDICATOR_SECONDS = 3f;
        /// <summary>
        /// The four compass positions take the consecutive values 10 to 13.
        /// </summary>
        public const int POSITION_NORTHEAST = 10;
        public const int POSITION_SOURTHEAST = 11;
        public const int POSITION_SOURTHWEST = 12;
        public const int POSITION_NORTHWEST = 13;
        public const int PASSIVE_SKILL = 0;
        public const int NORMAL_ATTACK_SKILL = 1;
        public const int SPECIAL_SKILL = 2;
        public const int MAX_NORMAL_STAGE_ID = 11002;
        public const int TARGET_MAX_NUMBER = 20;
        public const float FLEET_STABLE_TIME = 0.4f;
        public const int FLEET_MAX_SHIPS = 8;
        /// <summary>
        /// NOT_IN_FLEET and SKILL_ID_RETURN_ONE share -1 with RESULT_ERROR and INIT_SCENE_ID, so
        /// the value alone does not tell these apart.
        /// </summary>
        public const int NOT_IN_FLEET = -1;
        public const int SKILL_ID_RETURN_ONE = -1;
        public const uint BATTLE_TYPE_ROLE = 0;
        public const float DISTANCE_CHECK_GLOBAL_SKILL = 5f;
        /// <summary>
        /// This is a ulong, like USER_MAX_ID, while the other IDs here are int.
        /// </summary>
        public const ulong WATER_EFFECT_ID = 5145;
        public const float MIN_DISTANCE_TO_DRAG = 10f;
        public const string WATER_EFFECT_ROOT_NODE = "WaterEffectRoot";
        public const float ATTACK_RANGE_DISPLAY_CYCLE = 5f;
        public const float TOWER_RANGE_POS_Y = 0.2f;
        /// <summary>
        /// The 30 s heartbeat limit is longer than the 13 s TIME_OUT_SECOND.
        /// </summary>
        public const float HEARTBEAT_MAX_SECOND = 30f;
        public const float SHIP_NOREDUCTANT_INTERVAL = 0.97f;
        public const float SHIP_MIN_DISTANCE = 5f;
        public const string SUPER_SAIL_VFX_PARENT_NODE = "SuperFleetVfxParentNode";
        /// <summary>
        /// Each re-enable time is longer than the matching check interval: 1 s against 0.1 s for
        /// monsters, and 0.5 s against 0.1 s for ships. The super-sail monster check interval is 0.
        /// </summary>
        public const float COLLIDE_WITH_MONSTER_REENABLE_TIME = 1f;
        public const float COLLIDE_WITH_GATE_INTERVAL = 0.2f;
        public const float COLLIDE_WITH_SHIP_REENABLE_TIME = 0.5f;
        public const float FLEET_COLLIDE_WITH_TERRAIN_TIME = 1f;
        public const float COLLIDE_WITH_MONSTER_CHECK_TIME = 0.1f;
        public const float SUPERSAIL_COLLIDE_WITH_MONSTER_CHECK_TIME = 0f;
        public const float COLLIDE_WITH_SHIP_CHECK_TIME = 0.1f;
        public const float SHIP_GET_TARGET_SEC = 0.05f;
        public const float BULLET_DISABLE_DISTANCE = 0.5f;
        public const float BULLET_DISABLE_DISTANCE2 = 1f;
        public const float SHIP_SIZE = 5f;
        public const float BULLET_SIZE = 1f;
        /// <summary>
        /// Fleets and creatures share a height of 0.3, while gates and water effects sit at 0.
        /// </summary>
        public const float FLEET_HEIGHT = 0.3f;
        public const float CREATURE_HEIGHT = 0.3f;
        public const float GATE_HEIGHT = 0f;
        public const float WATER_EFFECT_HEIGHT = 0f;
        public const float TILES_MIN_HEIGHT = 5f;
        public const int WATER_WALL_CORNER = 0;
        public const int WATER_WALL_S_HORIZONAL = 1;
        public const int WATER_WALL_S_VERTICAL = 2;
        /// <summary>
        /// This path ends in an underscore, not a slash, so it is a file-name prefix that needs a
        /// suffix appended.
        /// </summary>
        public const string DIALOG_FILE_FOLDER = "template/stage/dialog/dialogs_";
        public const string STRING_DEFAULT_LANGUAGE = "CN";
        public const string STRING_CONFIG_PATH = "template/locale/";
        public const int DROPS_AREA_WIDTH = 10;
        public const int NUMBER_OF_DROPS_TYPE = 26;
        public const int NUMBER_OF_NORMAL_DROPS_TYPE = 11;
        /// <summary>
        /// ERROR_DISTANCE is negative, so it cannot be mistaken for a real distance, unlike
        /// LONG_DISTANCE at the same magnitude.
        /// </summary>
        public const float ERROR_DISTANCE = -1000f;
        public const float LONG_DISTANCE = 1000f;
        /// <summary>
        /// Nine digits, the largest value below 10^9.
        /// </summary>
        public const ulong USER_MAX_ID = 999999999;
        public const string BIND_CHARACTER_NODE_NAME = "CharacterAttach";
        public const string BIND_RANGE_NODE_NAME = "RangeAttach";
        public const string BIND_WAKE_NODE_NAME = "WakeAttach";
        public const string EFFECT_NODE_HEAD = "EffectAttachHead";
        public const string EFFECT_NODE_BODY = "EffectAttachBody";
        public const string EFFECT_NODE_FOOT = "EffectAttachFoot";
        public const string EFFECT_NODE_WEAPON = "EffectAttachWeapon";
        public const string SELF_RANGE_ASSET_NAME = "EffectRangeLeader";
        public const string CAPTAIN_RANGE_ASSET_NAME = "EffectRangeExplorerCaptain";
        public const string FRIEND_RANGE_ASSET_NAME = "EffectRangeFriendLeader";
        public const string ENEMY_RANGE_ASSET_NAME = "EffectRangeEnemy";
        public const string ENEMY_LONG_RANGE_ASSET_NAME = "EffectRangeEnemyLong";
        public const string TOWER_RANGE_ASSET_NAME = "EffectRangeTower";
        public const string MOB_RANGE_ASSET_NAME = "EffectRangeMob";
        public const string EFFECT_SHIP_WAKE = "EffectShipWake";
        public const string EFFECT_SHIP_WAKE_TAIL = "EffectShipFollower";
        public const string SUPER_SHIP_WAKE_NODE = "EffectSuperShipWake";
        public const int MAX_BUFF_TYPE = 30;
        public const int BATTLE_CLASS_STAGE = 0;
        public const int BATTLE_CLASS_EVENT = 1;
        public const float MONSTER_CHANGE_DIRECTION_BASE_TIME = 6f;
        public const float BUBBLE_REFRESH_SEC = 8f;
        public const float BLOCK_SIZE = 5f;
        public const int MIN_BLOCK_NUMBER = 0;
        public const int MAX_BLOCK_NUMBER = 101;
        public const float MAX_BLOOD_VALUE = 20000f;
        public const float BATTLE_MONSTER_WARNING_DISTANCE = 35f;
        /// <summary>
        /// With these values, a fresh pool of 5 pays for one skill and a full pool of 10 pays for
        /// two.
        /// </summary>
        public const int SKILL_COST_ENERGY = 5;
        public const int ENERGY_INIT_NUMBER = 5;
        public const int ENERGY_MAX_NUMBER = 10;
        public const string UIShipSelectedBeam = "UIShipSelectedBeam";
        public const string DEVELOP_SERVER_IP = "10.251.36.6";
        public const int DEVELOP_SERVER_PORT = 8000;
        public const string QA_SERVER_IP = "10.251.36.7";
        public const float TIME_OUT_SECOND = 13f;
        public const float AFTER_STUN_CHECK_INTV = 1.5f;
        public const float DEFAULT_ATTACK_RANGE_DISTANCE = 25f;
        public const string RANGE_TURN_LEFT_INDICATOR = "EffectRangeExplorerCaptainLeft";
        public const string RANGE_TURN_RIGHT_INDICATOR = "EffectRangeExplorerCaptainRight";
        public const string SHIP_HEAD_NODE = "SnakeShipHead";
        public const string SHIP_BODY_NODE = "SnakeShipBody";
        public const string SHIP_TAIL_NODE = "SnakeShipTail";
        public const string SHIP_CAPTAIN_NODE = "SnakeShipCaptain";
        public const string SHIP_HITCH_FRONT_NODE = "HitchAttachFront";
        public const string SHIP_HITCH_BACK_NODE = "HitchAttachBack";
        public const string SHIP_HITCH_OBJECT = "HitchSetup";
        public const float RANGE_INDICATOR_ON_TIME = 0.5f;
        public const float ATTACK_RANGE_DEFAULT_RATIO = 20f;
        public const int SCENE_ITEM_NUMBER = 10;
        public const float CRI_ANGEL_90 = 90f;
        public const int STAR_NUBMER_ONE = 1;
        public const int STAR_NUBMER_TWO = 2;
        public const int STAR_NUBMER_THREE = 3;
        public const float DEFAULT_COLLIDE_DAMAGE_RATIO = 0.25f;
        public const float BUILDINGS_COLLIDE_DAMAGE_RATIO = 0.1f;
        public const float MONSTERS_COLLIDE_DAMAGE_RATIO = 0.2f;
        public const float BUILDING_GATE_MOVING_DAMAGE_RATIO = 0.4f;
        public const float PICKUP_DROP_TIME = 1.5f;
        public const int ROLE_MAX_TOOLKIT_COUNT = 5;
        public const int SHIP_ROBOT_SKILL1_ID = 9071;
        public const int SHIP_ROBOT_SKILL2_ID = 9072;

        /// <summary>
        /// This is not const, so it can be reassigned at runtime, and callers read the current
        /// value rather than a compiled-in copy.
        /// </summary>
        public static int BUY_TOOLKIT_COST_PEARL = 500;
    }

}
