/*
 * Names event ids in one int-backed enum covering loading, login, UI frames, responses, building
 * editing, fleet and upgrade screens, guilds, guides, notifications, social binding, UI animation
 * and purchases. Only NONE has an explicit value; every other member takes the next number in the
 * list, so declaration order alone fixes the values.
 */
namespace PririVia
{
	public enum EventDef
	{
		/// <summary>
		/// Zero, so an unset EventDef is NONE; counting on, ENTER_SCENE is 1, OPEN_LOAD 2,
		/// HIDE_LOAD 3 and MAIN_SUBMIT 13.
		/// </summary>
		NONE = 0,
		//EnetWork					
		ENTER_SCENE,
                            // Load UI		
		OPEN_LOAD,
		/// <summary>
		/// Inserting, removing or reordering any member shifts the value of every member after it,
		/// changing any raw integer stored or compared elsewhere.
		/// </summary>
		HIDE_LOAD,
                            // Login UI		
		OPEN_LOGIN,
		HIDE_LOGIN,
                            // Frame UI		
		HIDE_FRAME,
		DESTROY_FRAME,		//	关闭某个UI		
		HOTKEY_HIDE_FRAME,	//	关闭某个UI标志位设置	
		HOTKEY_SHOW_FRAME,	//	打开某个UI标志位设置	
		TURN_SHOW_FRAME,	//	打开下一个	附带打开标志位，表示从哪来到哪去	
		HIDE_ALL_FRAME,		//	打开上一个UI前关掉所有UI	
                            // 数值窗口内关闭此窗口之前调用此方法，去掉高亮框和tips框		
		ITEM_CURSUR_CHG,	// 	GivenFunction类可调用tips和高亮框	
		MAIN_SUBMIT,
		INPUT_KEYCODE,
		CHAT_MSG,
		/// <summary>
		/// Ship, battle array, login, role and enhancement ids follow, most ending in _RESPONSE.
		/// </summary>
		GET_SHIP_INFO_RESPONSE,
	    SHOW_EAT_SHIPS,
		EAT_SHIPS,
        GET_BATTLE_ARRAY_RESPONSE,
        LOGIN_RESPONSE,
		LOGIN_GAME_RESPONSE,
		CREATE_ROLE_RESPONSE,
        GET_ROLE_INFO,
        SET_BATTLE_ARRAY_RESPONSE,
        SHIP_ENHANCE_HP_RESPONSE,
        SHIP_ENHANCE_ATTACK_RESPONSE,
        SHIP_ENHANCE_DEFENCE_RESPONSE,
        SHIP_ENHANCE_RESET_RESPONSE,
		SET_NICK_NAME_RESPONSE,		
		/// <summary>
		/// Stage and skill-tree ids; each name is its own value even where two look paired.
		/// </summary>
		STAGE_BEGIN_RESPONSE,
		STAGE_END_RESPONSE,
		STAGE_AREA_INFO_RESPONSE,
		SHOW_GAME_REWARD_VIEW,
		SKILL_GET_SKILL_TREE,
		SKILL_EARN_SKILL,
		SKILL_LVL_UP_SKILL,
		SKILL_ACTIVATE_SKILL,
		BATTLE_DIALOGS_FINISH,
		BATTLE_FIELD_UI_OK,
		RESOURCE_LOAD_FINISHED,
		RESOURCE_LOADING_UI_DESTROYED,
		/// <summary>
		/// PvP ids, separate from BATTLE_END_RESPONSE below and EVENT_END_RESPONSE further down.
		/// </summary>
		PVP_STATUS_RESPONSE,
		PVP_MATCH_RESPONSE,
		PVP_BATTLE_BEGIN_RESPONSE,
		PVP_END_RESPONSE,
        BATTLE_END_RESPONSE,
        /// <summary>
        /// Figure ids mix RESPONSE_ prefixes with a RESPONES_ spelling, and every reference must
        /// use each name exactly as written.
        /// </summary>
        RESPONSE_SHIP_FIGURE_INFO,
        RESPONSE_SELL_FIGURE,
        RESPONSE_BUY_FIGURE,
        RESPONSE_FIGURE_SUIT_INFO,
        RESPONSE_FIGURE_SELL_INFO,
        RESPONSE_OPERATE_FIGURE,
        RESPONES_UPGRADE_SHIP_SUCCEED,
		/// <summary>
		/// Guard place, place failure, remove and move each get their own id.
		/// </summary>
		GUARD_PLACE_CALL_BACK,
		GUARD_PLACE_FAIL_CALL_BACK,
		GUARD_REMOVE_CALL_BACK,
		GUARD_MOVE_CALL_BACK,
        /// <summary>
        /// NET_TIMEOUT sits among the ordinary ids; the enum has no reserved ranges.
        /// </summary>
        NET_TIMEOUT,
        REFRESH_BUILD_INFO_DATA,
        BUILDING_LOAD_COMPLETELY,
        /// <summary>
        /// Ids with the UGC_ prefix run from here through UGC_BUILDING_COMPLETE.
        /// </summary>
        UGC_CHOOSE_OBJ_FROM_UI,
        UGC_CHOOSE_GUARD_FROM_UI,
        // 物件摆放情况
        UGC_SELECT_OBJ,
        UGC_SELECT_NONE,
		UGC_REAL_PUT_OBJ_OK,		//建筑真实摆放成功
        UGC_REAL_PUT_OBJ_REMOVE,	//点击建筑屏蔽按钮，发送建筑
        UGC_ALL_BUILD_SELECTED,           // 选中了建筑
        UGC_ALL_BUILD_NO_SELECTED,       // 没有建筑被选中
		UGC_REAL_PUT_OBJ_CANCEL,			//摆放时，取消真实摆放物件
		
		/// <summary>
		/// Outcome ids from here on often come as SUCCESS and FAIL pairs, one value each.
		/// </summary>
		UGC_PUT_OBJ_SUCCESS,		//摆放成功
		UGC_PUT_OBJ_FAIL,			//摆放失败
		
		UGC_COLLECT_GOLD,			//gold领取
        UGC_COLLECT_RESEARCH,            // 科研点领取
		UGC_COLLECT_SUCCESS,		//领取成功
		UGC_COLLECT_FAIL,			//领取失败
		
		UGC_UPGRADE_SUCCESS,
		UGC_UPGRADE_FAIL,
        UGC_SOMETHING_ENTER,         // 进ugc场景了
		UGC_BUILDING_FROM_UI,		//从UI上选建筑过来
		
		UGC_UPDATE_BUILDINGS,		
		
		/// <summary>
		/// Most build actions below are directly followed by a matching _FAIL member.
		/// </summary>
		UGC_UPGRADE_FINISH,			//建筑升级完成回复
		UGC_CREATE_BUILDING_FINISH,		//建造完成返回
		UGC_CREATE_BUILDING_FINISH_FAIL,//建造完成返回
		UGC_ACCELERATE_BUILDINGS,	//建筑加速
		UGC_ACCELERATE_BUILDINGS_FAIL,
		UGC_CANCEL_BUILDINGS,		//取消建造或者升级
		UGC_CANCEL_BUILDINGS_FAIL,
		UGC_BUILDING_STAT,			//建筑开启或取消复制状态
		UGC_BUILDING_STAT_FAIL,		//开启，取消失败
		UGC_UPDATE_UI_BUTTONS,		//建造后跟新菜单的按钮状态
        UGC_BUILDING_CREATE_OR_UPGRADE_FINISH,
        UGC_BUILDING_COMPLETE,//红点消失，开始快速完成
		/// <summary>
		/// Fleet ids; the SHIP and PLAYER variants of an action sit next to each other.
		/// </summary>
		FLEET_ADD_SHIP_FROM_UI,
        // 船队编辑器
        FLEET_ADD_PLAYER_FROM_UI,		// 从界面拖动実例

        FLEET_SWAP_SHIP_FROM_UI,// 在界面上换位置
        FLEET_SWAP_PLAYER_FROM_UI,

        FLEET_ADD_SHIP_TO_UI,			// 从界面取出
        FLEET_ADD_PLAYER_TO_UI,

        FLEET_SWAP_SHIP_IN_SCENE,// 在场景内换位置
        FLEET_SWAP_PLAYER_IN_SCENE,

        FLEET_INSERT_SHIP_IN_SCENE,
        FLEET_INSERT_SHIP_FROM_UI,
        FLEET_ADD_PLAYER_IN_SCENE,      // 从界面拉到場景中

        /// <summary>
        /// Mirrored later by UPGRADE_LONGPRESS_OBJ and UPGRADE_TAP_OBJ, which have different
        /// values.
        /// </summary>
        FLEET_LONGPRESS_OBJ,
        FLEET_TAP_OBJ,

        FLEET_UPDATE_SHIP_INVENTORY, // 更新当前背包UI中的数据
        FLEET_UPDATE_PLAYER_INVENTORY,

        /// <summary>
        /// UPGRADE_UPDATE_SHIP_INVENTORY further down has a value distinct from
        /// FLEET_UPDATE_SHIP_INVENTORY.
        /// </summary>
        UPGRADE_DROP_OBJ_FROM_UI,      // 删除一个物件
        UPGRADE_UPDATE_HOLDER,          // 更新物件的slot显示
        UPGRADE_BEGIN_STRENGTHEN,      // 开始强化
        UPGRADE_DRAG_TO_HOLDER_SUCCESS, // 从UI拖动到holder中成功
        UPGRADE_DRAG_TO_HOLDER_FAIL,
        UPGRADE_DRAG_FIGUREHEAD_TO_HODLER_SUCCESS,
        UPGRADE_LONGPRESS_OBJ,
        UPGRADE_TAP_OBJ,
		/// <summary>
		/// A tutorial id placed inside the upgrade group; its value still follows list position.
		/// </summary>
		TURORIAL_TAP_FLEET_MEMBER,
        UPGRADE_UPDATE_SHIP_INVENTORY, // 更新当前背包UI中的数据
		
		UPGRADE_SCENE_DRAG_END,
		
		// 港口模块消息
		SEAPROT_SET_SEAPORT,
		
		
		GUILD_ENTER_GUILD,				// 进入公会找寻模块
		GUILD_CREATE_GUILD,				// 创建一个公会
		GUILD_GET_RANDOM_GUILDS,		// 给出随机公会推荐
		GUILD_SEARCH_GUILDS,			// 搜索公会
		GUILD_JOIN_GUILD,				// 加入公会
		GUILD_GUILD_INFOR,				// 获取指定公会的信息，进入公会
		GUILD_LEAVE_GUILD,				// 离开公会
		GUILD_UPDATE_GUILD,				// 更改公会信息
		GUILD_KICK_MEMBER,				// 管理员踢出公会成员
		GUILD_GET_GUILD_MEMBER,			// 获取某一公会成员信息
		GUILD_SEND_CHAT,				// 发送一条公会聊天信息
		GUILD_GET_CHAT,					// 获取公会聊天信息
        GUILD_STAGE_BUILDBASE_INTRO,	// 公会关卡关卡介绍
        GUILD_EVENT_MONSTER_KILLED,     // event中打（创建公会）的怪死掉了
		GUILD_CONNECT_FACEBOOK_FINISH,    // 和facebook连接上了，获得人数
		GET_EVENTINFO_RESPONSE,
		GET_UNIVERSAL_RESPONSE,
		
		/// <summary>
		/// GUIDE_ ids; their numbers shift if any member above them changes.
		/// </summary>
		GUIDE_ACITIVE_SKILL,	// 新手种植技能完成
		GUIDE_SET_SEA,			// 新手珍藏一个属性成功（发完摇杆消息）
		GUIDE_STAGE_END,		// 第一关通关并收船成功
		GUIDE_SET_FLEET,		// 装备船队
		GUIDE_EDIT_UGC,			// 摆放防御塔
		GUIDE_SINGLE_SET_GUIDE, // 切换导引信号
		GUIDE_FIRE_EVENT,       // 触发
		
		EVENT_BEGIN_RESPONSE,
		EVENT_END_RESPONSE,
		
		// notify协议
		NOTIFY_BATTLE_LIST,
		/// <summary>
		/// Notify ids come in battle, prize, friend and system groups, each opening with a _LIST
		/// member.
		/// </summary>
		NOTIFY_BATTLE_INSERT,
		NOTIFY_BATTLE_REPLAY,
		NOTIFY_BATTLE_REVENGE,
		
		NOTIFY_PRIZE_LIST,  
		NOTIFY_PRIZE_GIVE,  
		NOTIFY_PRIZE_ACCEPT,
		
		NOTIFY_FRIEND_LIST,
		NOTIFY_FRIEND_ADD,
		NOTIFY_FRIEND_ACK,
		
		NOTIFY_SYSTEM_LIST,
		NOTIFY_SYSTEM_REPORT,
		GET_REPLAY_LIST,
		GET_REPLAY_DATA,
		SET_REPLAY_DATA,
		/// <summary>
		/// Mixed case is part of the name; Enum.Parse without ignoreCase accepts only this exact
		/// spelling.
		/// </summary>
		Achievement_Get_List,
		Achievement_Share,
		BATTLE_CAST_MANUAL_SKILL, // 战时主动施放技能
		MANUAL_EXIT_BATTLE,
		
		BATTLE_UNIT_ONLOAD_RES,
		RETURN_FROM_SCOUT_VIEW,
		
		PVP_ATTACK_BUTTON_CLICK,	// 当点击pvp的attack按钮时发出
		/// <summary>
		/// Two values, with and without _WITH_NET; the casing must be copied exactly.
		/// </summary>
		UPDATE_PlAYER_INFOMATION,
		UPDATE_PlAYER_INFOMATION_WITH_NET,
		UPDATE_UGC_MAIN_DATA,
		UPDATE_PVP_DATA,
		OPEN_BATTLE_LOG_VIEW,		// 打开战斗记录页面
		CLOSE_BATTLE_LOG_VIEW,		// 关闭战斗记录页面
		SELECTED_BATTLE_ITEM_FROM_LIST,//在战斗记录界面上选中了某项
		
		// Arcplateform
		ARC_DIDLOGIN,
		/// <summary>
		/// Pairs with ARC_DIDLOGIN just above.
		/// </summary>
		ARC_DIDLOGOUT,

        /// <summary>
        /// Adventure UI load, close and per-mode dialog data ids.
        /// </summary>
        LOAD_ADVENTUREUI_FINISHED,
        TEMP_CLOSE_ADVENTUREUI,
        ADV_DIALOG_STAGE_DATA,
        ADV_DIALOG_PVP_DATA,
        ADV_DIALOG_EVENT_DATA,

		// 重置游戏
		RESET_GAME,
		// 主相机事件
		MAIN_CAMERA_ACTIVE,
		MAIN_CAMERA_INACTIVE,
		SIMULATED_BATTLE_START,
		SIMULATED_BATTLE_END,

		// facebook
		FB_GET_USER_INFO,			// 获得自己的信息
		FB_GET_GAME_FRIENDS,		// 获得游戏好友包括自己
		FB_GET_INITABLE_FRIENDS,	// 获得所有可初始化好友
		FB_GET_TAGGABLE_FRIENDS, //获得所有需求物品好友

		// facebook-friend互绑模块
		FS_BIND_SOCIAL_FINISH,
		/// <summary>
		/// Social binding and friend-request completions, each ending in _FINISH;
		/// FS_merge_FRIEND_FINISH keeps its lower-case part.
		/// </summary>
		FS_UNBIND_SOCIAL_FINISH,
		FS_merge_FRIEND_FINISH,
		FS_FRIEND_REQUEST_FINISH,
		FS_ACCEPT_FRIEND_FINISH, 
		FS_REJECT_FRIEND_FINISH,
		FS_REMOVE_FRIEND_FINISH,
		FS_GET_REQUEST_FRIENDS_FINISH,
		FS_GET_REQUEST_FRIENDS_SIZE_FINISH,
		
		GET_FRIEND_INFO_RESPONSE,
		MAKE_FRIEND_SUCCESS,
        FS_HELPER_SHIP_RECOMMAND,
		FRIEND_SHIP_STATUS,
		
		// UI动画事件
		CA_UGC_ENTER_ANI,
		CA_UGC_ENTER_SUBMENU_ANI,
		CA_SUBMENU_ENTER_UGC_ANI,
		CA_NORMAL_ENTER_SUBMENU_ANI,
		CA_FLEET_ENTER_SUBMENU_ANI,
		CA_COMBINE_ENTER_SUBMENU_ANI,
		CA_UPGRADE_ENTER_SUBMENU_ANI,
        FIRST_TIME_ENTER_GAME_MAIN_VIEW,
        ENTER_GAME_UGC_VIEW,
		
		CA_SUBMENU_TO_FLEET,	// ----ani
		CA_FLEET_TO_SUBMENU,
		
		CA_FLEET_TO_UPGRADE,
		CA_UPGRADE_TO_FLEET,
		
		CA_COMBINE_TO_UPGRADE,
		CA_UPGRADE_TO_COMBINE,
		
		CA_COMBINE_TO_FLEET,
		CA_FLEET_TO_COMBINE,
		
		AD_STAGE_LIST_DIALOG_CLOSE,
		AD_STAGE_INFO_DIALOG_CLOSE,
		
		/// <summary>
		/// From here to TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK, every id except this one ends in
		/// CALL_BACK.
		/// </summary>
		HELPER_SHIP_REWARD_RESPONSE,
		RECHARGE_STAMINA_CALL_BACK,
		BUY_RESUME_STAGE_CALL_BACK,
		BUY_FRIEND_SHIP_CALL_BACK,
		MARKET_INFO_CALL_BACK,
		BUY_TOOL_KIT_CALL_BACK,
		ACCELERATE_CALL_BACK,
		
		BUY_MONSTER_SLOT_CALL_BACK,
		PVP_BATTLE_STATUS_CALL_BACK,
		BUY_PVP_BATTLE_CALL_BACK,
        BUY_MARKET_ITEM_CALL_BACK,
        TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK,

        /// <summary>
        /// Wisp ids; RESPONSR_SET_WISP must be referenced with that spelling.
        /// </summary>
        RESPONSE_WISP_INFO,
        RESPONSR_SET_WISP,
        RESPONSE_WISP_LV_UP,
		ON_CLICK_NEXT_STAGE_BUTTON_MSG,
		ON_CLICK_NEXT_PVP_BUTTON_MSG,
		ON_CLICK_NEXT_EVENT_BUTTON_MSG,
		BATTLE_LOG_INFO_MSG,
		RECIEVE_REWARD_AS_HELPER_MSG,
		/// <summary>
		/// Last member; new ids added after it leave every existing value unchanged.
		/// </summary>
		OPEN_HARBOR_ATTACTED_INFO_DIALOG,
    }
}
