/*
 * Central store of engine and game settings: file names and keys, the frame-rate target, socket
 * and packet limits, server and store endpoints, camera, harbor and PvP view bounds, and UI
 * timing, color and language values. The const members are fixed at compile time, while the static
 * fields are mutable defaults shared as global state that other code can overwrite at run time.
 */
using UnityEngine;

namespace FireEngine
{
	class FireSysConf
	{
		public const string CONFIG_FILE = "config.bytes";
		public const string GAME_VERSION_FILE = "game_version.txt";
		public const string GAME_VERSION_KEY = "VERSION";
		public const string SVN_VERSION_KEY = "svn_version";
        public const string BUILD_BUNDLES_INFORMATION_FILE = "build_bundles_information.txt";
		public const int TARGET_FPS = 45;
		/// <summary>
		/// With 1.0f as the dividend this is float division: 1/45 is about 0.0222 seconds per
		/// frame.
		/// </summary>
		public const float TARGET_FRAME_TIME = 1.0f / TARGET_FPS;
		public static bool fullClient = false;
		public static string clientVersion = string.Empty;
		public static string clientSVNVersion = string.Empty;
		public static string androidClientVersionDEV = string.Empty;
		public static string androidClientVersionAWS = string.Empty;

		public const int MAX_WWW_COUNT = 8;
		public const float DEADTH_LINK_TIME = 5;
		
		public const int SOCK_SELECT_TIMEOUT = 30000;
		public const int SOCK_THREAD_TIMER = 30;
		/// <summary>
		/// Evaluates to 524288, while PACKET_DEFAULT_LEN is 256.
		/// </summary>
		public const int PACKET_MAX_LEN = 512*1024;
		public const int PACKET_DEFAULT_LEN = 256;
		public const string UI_PREFAB_NAME = "uiObject.prefab";
		
		/// <summary>
		/// Being const, any test of this flag is fixed at compile time.
		/// </summary>
		public const bool ENABLE_COROUTINER = true;
		
		public static bool showSysInfo = false;
		
		public static bool isDebug = false;
		public static bool logToFile = false;
		
		public static bool monsterHaveCollideFleetDamage = false;
		public static bool monsterFlashAfterCollide = false;
		public static float monsterCollideFleetDamageRatio = 1.0f;
		
		/// <summary>
		/// serverIP and serverPort are defaults; realServerIP, realServerPort and serverType
		/// further down are kept as separate fields.
		/// </summary>
		public static string serverIP = "127.0.0.1";
		public static int serverPort = 8000;

		public static int sandBoxPort = 8000;

		public static string resUpdateServer = "http://203.0.113.4:8080/";
        
        /// <summary>
        /// Unlike the string fields set to string.Empty, this one starts as null until assigned.
        /// </summary>
        public static string realUpdateResAddr;

		/// <summary>
		/// Each store has a pair of links: an app-scheme URI that opens the store app and a web URL
		/// for the same product page.
		/// </summary>
		public static string MARKET_GOOGLE_URL = "market://details?id=com.garsatro.waveraiders";
		public static string WEB_GOOGLE_URL = "http://play.google.com/store/apps/details?id=com.garsatro.waveraiders";

		public static string MARKET_SAMSUNG_URL = "samsungapps://ProductDetail/com.garsatro.waveraiders";
		public static string WEB_SAMSUNG_URL = "http://www.samsungapps.com/appquery/appDetail.as?appId=com.garsatro.waveraiders";

		public static string MARKET_AMAZON_URL = "amzn://apps/android?p=com.garsatro.waveraiders";
		public static string WEB_AMAZON_URL = "http://www.amazon.com/gp/mas/dl/android?p=com.garsatro.waveraiders";
		
		public static string devServerIp = "127.0.0.1";
		public static string qaServerIp = "127.0.0.1";
		public static string awsServerIp = "203.0.113.138";
		public static int awsServerPort = 8000;
		/// <summary>
		/// Starts empty, unlike resUpdateServer, which has a default address.
		/// </summary>
		public static string awsResUpdateServer = string.Empty;

		//~ Ship operation constants
		public static float CAMERA_FOV = 55f;
		public static float CAMERA_FAR = 50f;
		public static float CAMERA_NEAR = 0.1f;
		public static float CAMERA_DISTANCE = 5;
		public static float CAMERA_HEIGHT = 5;
		public static float CAMERA_FOCUSHEIGHT = 0;
		public static float CAMERA_PVE_INTRO_MOVE_SPEED = 25f;
		public static float CAMERA_PVE_INTRO_PAN_DELAY = 2f;
		public static float CAMERA_PVE_INTRO_ZOOM_DELAY = 3f;
		public static float CAMERA_PVE_INTRO_START_DELAY = 1f;
		public static float CAMERA_PVE_INTRO_SKIP_RATIO = 1f;
		public static float CAMERA_ROTATION_X = 70;
		public static float CAMERA_FOLLOW_SMOOTH_TIME = 0.12f;
		public static float DEFAULT_CREATURE_POSITION_Z = 9;
		public static float SHIP_FOLLOW_SMOOTH_TIME = 0.075f;
		public static float FLEET_SPEED_DEFAULT = 20f;
		public static float EFFECT_CYCLE_TIME = 3;

		// MarineBase constant
		public static int INITIAL_CLASS = 6;
		
		//res sync
		public static string RES_SYNC_URL = "http://203.0.113.17/Bin/";
		public static string realServerIP = "127.0.0.1";
		public static int realServerPort = 8000;
		/// <summary>
		/// Starts as CONNECTYPE_NONE, so no connection type is selected until code sets one.
		/// </summary>
		public static CONNECTTYPE serverType = CONNECTTYPE.CONNECTYPE_NONE;

		// UGC
		public static Vector3 UGC_CAMERA_POS = Vector3.zero;
		public static Vector3 UGC_CAMERA_ANGLES = Vector3.zero;
		/// <summary>
		/// Harbor and PvP camera limits default to zero vectors, leaving only the height ranges of
		/// 40 to 100 set here.
		/// </summary>
		public static Vector2 HARBOR_CAMERA_MIN_LIMIT = Vector2.zero;
		public static Vector2 HARBOR_CAMERA_MAX_LIMIT = Vector2.zero;
		public static float HARBOR_CAMERA_MIN_HEIGHT = 40f;
		public static float HARBOR_CAMERA_MAX_HEIGHT = 100f;
		
		public static Vector2 PVP_CAMERA_MIN_LIMIT = Vector2.zero;
		public static Vector2 PVP_CAMERA_MAX_LIMIT = Vector2.zero;
		public static float PVP_CAMERA_MIN_HEIGHT = 40f;
		public static float PVP_CAMERA_MAX_HEIGHT = 100f;
		public static Vector3 PVP_CAMERA_BOUND_CENTER = Vector3.zero;
		public static Vector3 PVP_CAMERA_BOUND_SIZE = Vector3.zero;
		
		/// <summary>
		/// Footprint colors default to green for valid and red for bad placement.
		/// </summary>
		public static Color FOOTPRINT_VALID_COLOR = Color.green;
		public static Color FOOTPRINT_BAD_COLOR    = Color.red;
		
		public static Color FOOTPRINT_HELPER_COLOR = Color.green;
		public static Color UGC_GRID_LINE_COLOR = Color.green;
		
		public static string ANDROID_GOOGLE_APK_PATH = string.Empty;
		public static string FACEBOOKPOSTICON    = string.Empty;
		
		//推图动效
		public static float MOVE_INVU_FLATH_TIME    = 0.02f;
		public static float MOVE_INVU_FLATH_MAX_TIME = 0.07f;
		
		//背包抖动
		public static float NOTI_MOVETIME = 0.5f;// 移动完成时间
		public static float NOTI_FADEOUT_TIME = 0.5f;// 渐出时间
		
		//戒严 弹窗闪烁 氪金界面
		public static int TIMER_FLASH_LIMIT = 30;
		
		//战斗中旗帜刷新时间
		public static float IN_BATTLE_FLAG_REFRESH_TIME = 6;
		
		/// <summary>
		/// Stored as an int count, unlike the float refresh time above.
		/// </summary>
		public static int IN_BATTLE_FLAG_NUMBER = 3;
		
		//进入pvp选船 星图界面定位的ap图标偏移
		public static float PVP_SELECT_AP_FOLLOW_X = 245;
		public static float PVP_SELECT_AP_FOLLOW_Y = 195;
		//本地化
		public static string LANGUAGE = "EN";
	}
}
