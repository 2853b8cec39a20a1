/*
 * Maps each command name to the fixed integer that identifies it in messages encoded with
 * protobuf-net, and holds no executable code. Each member gives its number twice, in the ProtoEnum
 * attribute and as the C# constant, and the two match throughout. The numbers fall into separate
 * blocks. Every value from 20736 to 20848 is exactly 8192 above one from 12544 to 12656, and the
 * names line up, so CMD_C2G_LOGIN 12590 pairs with CMD_G2C_LOGIN_ACK 20782. Peers exchange only
 * these numbers, so renumbering a member breaks any peer built against the old value.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    /// <summary>
    /// The contract name equals the C# type name, so renaming the type in C# alone leaves the name
    /// protobuf-net reports unchanged. The enum has no explicit base, so it is an int; its largest
    /// value, 24832, fits easily. No member has the value 0. A default(COMMAND), such as an unset
    /// field or a fresh array slot, therefore matches no member, and a switch over it falls to its
    /// default branch.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"COMMAND")]
    public enum COMMAND
    {

            /// <summary>
            /// This block holds 4096, 4097 and 4100 (hex 0x1000, 0x1001, 0x1004). The values 4098
            /// and 4099 are unused, so a new member can take them without a collision. The
            /// attribute Name repeats the identifier, and it must be edited along with any rename.
            /// CMD_A2C_REGISTER_ACK is 20480, which is 16384 above this value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2A_REGISTER", Value = 4096)]
            CMD_C2A_REGISTER = 4096,
            /// <summary>
            /// CMD_A2C_LOGIN_ACK is 20481, again 16384 above this value, the same offset as the
            /// register pair. This login value is separate from CMD_C2G_LOGIN 12590, so a case
            /// label for one never matches the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2A_LOGIN", Value = 4097)]
            CMD_C2A_LOGIN = 4097,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2A_SET_NICKNAME", Value = 4100)]
            CMD_C2A_SET_NICKNAME = 4100,
            /// <summary>
            /// A second small block of three consecutive values, 4352 to 4354, starts at hex
            /// 0x1100, which is 256 above the first block. Values 4101 to 4351 between the two
            /// blocks are unused.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_T2A_GATEID", Value = 4352)]
            CMD_T2A_GATEID = 4352,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_T2A_KICK_ACK", Value = 4353)]
            CMD_T2A_KICK_ACK = 4353,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_T2A_LOGOUT", Value = 4354)]
            CMD_T2A_LOGOUT = 4354,
            /// <summary>
            /// The values 8192 and 8193 (hex 0x2000 and 0x2001) form a block of two, well apart
            /// from both neighbouring blocks.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2T_HEARTBEAT", Value = 8192)]
            CMD_C2T_HEARTBEAT = 8192,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_A2T_KICK", Value = 8193)]
            CMD_A2T_KICK = 8193,
            /// <summary>
            /// This member opens a run of 113 consecutive values, from 12544 (hex 0x3100) to
            /// CMD_C2G_LAST_COMMAND 12656, with no gaps. Subtracting 12544 gives a zero-based
            /// position from 0 to 112. For example, CMD_C2G_LOGIN 12590 lands at 46.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_FIRST_COMMAND", Value = 12544)]
            CMD_C2G_FIRST_COMMAND = 12544,
            /// <summary>
            /// The matching acknowledgement, CMD_G2C_KEEP_ALIVE_ACK, is 12545 + 8192 = 20737.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_KEEP_ALIVE", Value = 12545)]
            CMD_C2G_KEEP_ALIVE = 12545,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CREATE_ROLE", Value = 12546)]
            CMD_C2G_CREATE_ROLE = 12546,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_ROLE_INFO", Value = 12547)]
            CMD_C2G_ROLE_INFO = 12547,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SHIP_INFO", Value = 12548)]
            CMD_C2G_SHIP_INFO = 12548,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_ACHIEVEMENT_INFO", Value = 12549)]
            CMD_C2G_ACHIEVEMENT_INFO = 12549,
            /// <summary>
            /// The run is in declaration order, so each name's position follows directly from its
            /// value. For example, 12550 - 12544 gives position 6.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EAT_SHIPS", Value = 12550)]
            CMD_C2G_EAT_SHIPS = 12550,
            /// <summary>
            /// Setting and getting the battle array use separate, non-adjacent values, 12551 and
            /// 12556. A handler keyed on one does not receive the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SET_BATTLE_ARRAY", Value = 12551)]
            CMD_C2G_SET_BATTLE_ARRAY = 12551,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CREATE_BUILD", Value = 12552)]
            CMD_C2G_CREATE_BUILD = 12552,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_FRIEND_INFO", Value = 12553)]
            CMD_C2G_FRIEND_INFO = 12553,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_STAGE_BEGIN", Value = 12554)]
            CMD_C2G_STAGE_BEGIN = 12554,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_STAGE_END", Value = 12555)]
            CMD_C2G_STAGE_END = 12555,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_BATTLE_ARRAY", Value = 12556)]
            CMD_C2G_GET_BATTLE_ARRAY = 12556,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CLASS_SELECTION_INFO", Value = 12557)]
            CMD_C2G_CLASS_SELECTION_INFO = 12557,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_ROLE_SET_NICKNAME", Value = 12558)]
            CMD_C2G_ROLE_SET_NICKNAME = 12558,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_STAGE_AREA_INFO", Value = 12559)]
            CMD_C2G_STAGE_AREA_INFO = 12559,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SKILL_TREE", Value = 12560)]
            CMD_C2G_SKILL_TREE = 12560,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_LVLUP_SKILL", Value = 12561)]
            CMD_C2G_LVLUP_SKILL = 12561,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUILD_INFO", Value = 12562)]
            CMD_C2G_BUILD_INFO = 12562,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_MOVE_BUILD", Value = 12563)]
            CMD_C2G_MOVE_BUILD = 12563,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_COLLECT_BUILD", Value = 12564)]
            CMD_C2G_COLLECT_BUILD = 12564,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_UPGRADE_BUILD", Value = 12565)]
            CMD_C2G_UPGRADE_BUILD = 12565,
            /// <summary>
            /// The acknowledgement CMD_G2C_UNIVERSAL_ACK is 12566 + 8192 = 20758.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_UNIVERSAL", Value = 12566)]
            CMD_C2G_UNIVERSAL = 12566,
            /// <summary>
            /// Four battle-start commands carry distinct values: this one (12567),
            /// CMD_C2G_EVENT_BATTLE_BEGIN (12570), CMD_C2G_PVP_BATTLE_BEGIN (12575) and
            /// CMD_C2G_TEST_LEVEL_BATTLE_BEGIN (12620). Each needs its own case.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BATTLE_BEGIN", Value = 12567)]
            CMD_C2G_BATTLE_BEGIN = 12567,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SET_SEA", Value = 12568)]
            CMD_C2G_SET_SEA = 12568,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EVENT_BEGIN", Value = 12569)]
            CMD_C2G_EVENT_BEGIN = 12569,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EVENT_BATTLE_BEGIN", Value = 12570)]
            CMD_C2G_EVENT_BATTLE_BEGIN = 12570,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EVENT_END", Value = 12571)]
            CMD_C2G_EVENT_END = 12571,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_COMBINE_SHIP", Value = 12572)]
            CMD_C2G_COMBINE_SHIP = 12572,
            /// <summary>
            /// The GM_ members are spread through the run rather than kept in a range of their own:
            /// 12573, 12577, 12578, 12594, 12595, 12601 to 12606, 12618, 12654 and 12655. A numeric
            /// range test therefore cannot separate them from the other commands; only the name
            /// can.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_CHANGE_LEVEL", Value = 12573)]
            CMD_C2G_GM_CHANGE_LEVEL = 12573,
            /// <summary>
            /// The three PVP values 12574, 12575 and 12576 are consecutive. Their acknowledgements
            /// are likewise consecutive, 20766 to 20768.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_PVP_MATCH", Value = 12574)]
            CMD_C2G_PVP_MATCH = 12574,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_PVP_BATTLE_BEGIN", Value = 12575)]
            CMD_C2G_PVP_BATTLE_BEGIN = 12575,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_PVP_END", Value = 12576)]
            CMD_C2G_PVP_END = 12576,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_ADD_OBJECT", Value = 12577)]
            CMD_C2G_GM_ADD_OBJECT = 12577,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_CHANGE_ATTR", Value = 12578)]
            CMD_C2G_GM_CHANGE_ATTR = 12578,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_PLACE_GUARD", Value = 12579)]
            CMD_C2G_PLACE_GUARD = 12579,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REMOVE_GUARD", Value = 12580)]
            CMD_C2G_REMOVE_GUARD = 12580,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_MOVE_GUARD", Value = 12581)]
            CMD_C2G_MOVE_GUARD = 12581,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BIND_SOCIAL", Value = 12582)]
            CMD_C2G_BIND_SOCIAL = 12582,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_MERGE_SOCIAL_INFO", Value = 12583)]
            CMD_C2G_MERGE_SOCIAL_INFO = 12583,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SEND_FRIEND_REQUEST", Value = 12584)]
            CMD_C2G_SEND_FRIEND_REQUEST = 12584,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_ACCEPT_FRIEND_REQUEST", Value = 12585)]
            CMD_C2G_ACCEPT_FRIEND_REQUEST = 12585,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REJECT_FRIEND_REQUEST", Value = 12586)]
            CMD_C2G_REJECT_FRIEND_REQUEST = 12586,
            /// <summary>
            /// The size query (12587) and the list query (12588) are adjacent but distinct. Their
            /// acknowledgements are 20779 and 20780.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_FRIEND_REQUESTS_SIZE", Value = 12587)]
            CMD_C2G_GET_FRIEND_REQUESTS_SIZE = 12587,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_FRIEND_REQUESTS", Value = 12588)]
            CMD_C2G_GET_FRIEND_REQUESTS = 12588,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REMOVE_FRIEND", Value = 12589)]
            CMD_C2G_REMOVE_FRIEND = 12589,
            /// <summary>
            /// Adding 8192 gives 20782, the value of CMD_G2C_LOGIN_ACK. Subtracting 8192 from that
            /// acknowledgement returns this value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_LOGIN", Value = 12590)]
            CMD_C2G_LOGIN = 12590,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_LOGOUT", Value = 12591)]
            CMD_C2G_LOGOUT = 12591,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_HELPER_SHIP_RECOMMEND", Value = 12592)]
            CMD_C2G_HELPER_SHIP_RECOMMEND = 12592,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REWARD_AS_HELPER_INFO", Value = 12593)]
            CMD_C2G_REWARD_AS_HELPER_INFO = 12593,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_SET_PVP_ACCOUNTS", Value = 12594)]
            CMD_C2G_GM_SET_PVP_ACCOUNTS = 12594,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_GET_PVP_ACCOUNTS", Value = 12595)]
            CMD_C2G_GM_GET_PVP_ACCOUNTS = 12595,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_ACCELERATE_BC", Value = 12596)]
            CMD_C2G_ACCELERATE_BC = 12596,
            /// <summary>
            /// The acknowledgement for this value, 12597 + 8192 = 20789, is declared as
            /// CMD_G2C_CANCEL_BC_ACK. Its stem is spelled differently, so a text search on one name
            /// does not find the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CANCLE_BC", Value = 12597)]
            CMD_C2G_CANCLE_BC = 12597,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_STAT_BC", Value = 12598)]
            CMD_C2G_STAT_BC = 12598,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GUIDE_MESSAGE_INFO", Value = 12599)]
            CMD_C2G_GUIDE_MESSAGE_INFO = 12599,
            /// <summary>
            /// BUY_TOOLKIT (12600) stands apart from the later purchase commands, which form their
            /// own consecutive stretch from 12608 to 12613.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_TOOLKIT", Value = 12600)]
            CMD_C2G_BUY_TOOLKIT = 12600,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_RESET_ACCOUNT", Value = 12601)]
            CMD_C2G_GM_RESET_ACCOUNT = 12601,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_REMOVE_BUILDING", Value = 12602)]
            CMD_C2G_GM_REMOVE_BUILDING = 12602,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_SET_CONFIG", Value = 12603)]
            CMD_C2G_GM_SET_CONFIG = 12603,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_GET_CONFIG", Value = 12604)]
            CMD_C2G_GM_GET_CONFIG = 12604,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_IMPORT_BUNDLE", Value = 12605)]
            CMD_C2G_GM_IMPORT_BUNDLE = 12605,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_EXPORT_BUNDLE", Value = 12606)]
            CMD_C2G_GM_EXPORT_BUNDLE = 12606,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_MARKET_INFO", Value = 12607)]
            CMD_C2G_MARKET_INFO = 12607,
            /// <summary>
            /// The BUY_ values 12608 to 12613 are consecutive, and their acknowledgements run from
            /// 20800 to 20805.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_RECHARGE_STAMINA", Value = 12608)]
            CMD_C2G_BUY_RECHARGE_STAMINA = 12608,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_RESUME_STAGE", Value = 12609)]
            CMD_C2G_BUY_RESUME_STAGE = 12609,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_FRIEND_SHIP", Value = 12610)]
            CMD_C2G_BUY_FRIEND_SHIP = 12610,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_MARKET_ITEM", Value = 12611)]
            CMD_C2G_BUY_MARKET_ITEM = 12611,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_MONSTER_SLOTS", Value = 12612)]
            CMD_C2G_BUY_MONSTER_SLOTS = 12612,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BUY_WISP_SLOTS", Value = 12613)]
            CMD_C2G_BUY_WISP_SLOTS = 12613,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_FRIEND_SHIP_STATUS", Value = 12614)]
            CMD_C2G_FRIEND_SHIP_STATUS = 12614,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_WISP_INFO", Value = 12615)]
            CMD_C2G_WISP_INFO = 12615,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SET_WISP", Value = 12616)]
            CMD_C2G_SET_WISP = 12616,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_LEVELUP_WISP", Value = 12617)]
            CMD_C2G_LEVELUP_WISP = 12617,
            /// <summary>
            /// The paired acknowledgement, 12618 + 8192 = 20810, is declared as
            /// CMD_G2C_REMOVE_OBJECT_ACK without the GM_ part. Matching request and acknowledgement
            /// by name therefore misses this pair, while matching by value finds it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_REMOVE_OBJECT", Value = 12618)]
            CMD_C2G_GM_REMOVE_OBJECT = 12618,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_PVP_STATUS", Value = 12619)]
            CMD_C2G_PVP_STATUS = 12619,
            /// <summary>
            /// The three test-level values are 12620 to 12622. The battle-start member comes first
            /// numerically, before the plain begin and end.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_TEST_LEVEL_BATTLE_BEGIN", Value = 12620)]
            CMD_C2G_TEST_LEVEL_BATTLE_BEGIN = 12620,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_TEST_LEVEL_BEGIN", Value = 12621)]
            CMD_C2G_TEST_LEVEL_BEGIN = 12621,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_TEST_LEVEL_END", Value = 12622)]
            CMD_C2G_TEST_LEVEL_END = 12622,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BATTLE_LOG_INFO", Value = 12623)]
            CMD_C2G_BATTLE_LOG_INFO = 12623,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GUIDE_SYNC_STAT", Value = 12624)]
            CMD_C2G_GUIDE_SYNC_STAT = 12624,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REMOVE_SHIELD", Value = 12625)]
            CMD_C2G_REMOVE_SHIELD = 12625,
            /// <summary>
            /// The three revenge values 12626 to 12628 are consecutive, and their acknowledgements
            /// are 20818 to 20820.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REVENGE_SCOUT", Value = 12626)]
            CMD_C2G_REVENGE_SCOUT = 12626,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REVENGE_ATTACK", Value = 12627)]
            CMD_C2G_REVENGE_ATTACK = 12627,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_REVENGE_END", Value = 12628)]
            CMD_C2G_REVENGE_END = 12628,
            /// <summary>
            /// The stem is spelled the same way here and in its acknowledgement,
            /// CMD_G2C_RECIEVE_REWARD_AS_HELPER_ACK 20821. A search by name finds both.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_RECIEVE_REWARD_AS_HELPER", Value = 12629)]
            CMD_C2G_RECIEVE_REWARD_AS_HELPER = 12629,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_BATTLE_DETAIL", Value = 12630)]
            CMD_C2G_BATTLE_DETAIL = 12630,
            /// <summary>
            /// This timestamp query (12631) and CMD_C2G_CREATE_ROLE_TIMESTAMP (12651) are unrelated
            /// values, twenty apart.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CUR_TIMESTAMP", Value = 12631)]
            CMD_C2G_CUR_TIMESTAMP = 12631,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SET_CLIENT_CONFIG", Value = 12632)]
            CMD_C2G_SET_CLIENT_CONFIG = 12632,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_CLIENT_CONFIG", Value = 12633)]
            CMD_C2G_GET_CLIENT_CONFIG = 12633,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_PROFILE_STATUS", Value = 12634)]
            CMD_C2G_GET_PROFILE_STATUS = 12634,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_CUR_STAMINA", Value = 12635)]
            CMD_C2G_GET_CUR_STAMINA = 12635,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_HIRING_EXPLORER", Value = 12636)]
            CMD_C2G_HIRING_EXPLORER = 12636,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EXPLORER_UPGRADE", Value = 12637)]
            CMD_C2G_EXPLORER_UPGRADE = 12637,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_EXPLORER_PROMOTION", Value = 12638)]
            CMD_C2G_EXPLORER_PROMOTION = 12638,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_MONSTERS", Value = 12639)]
            CMD_C2G_GET_MONSTERS = 12639,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_GUARDS", Value = 12640)]
            CMD_C2G_GET_GUARDS = 12640,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_STAGE_FRIEND_RANKING", Value = 12641)]
            CMD_C2G_GET_STAGE_FRIEND_RANKING = 12641,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_EVENT_FRIEND_RANKING", Value = 12642)]
            CMD_C2G_GET_EVENT_FRIEND_RANKING = 12642,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_ACHIEVEMENT_REWARD", Value = 12643)]
            CMD_C2G_GET_ACHIEVEMENT_REWARD = 12643,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD", Value = 12644)]
            CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD = 12644,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_CLIENT_ZONE", Value = 12645)]
            CMD_C2G_GET_CLIENT_ZONE = 12645,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_SET_CLIENT_ZONE", Value = 12646)]
            CMD_C2G_SET_CLIENT_ZONE = 12646,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_USE_CAPTAIN_SKILL", Value = 12647)]
            CMD_C2G_USE_CAPTAIN_SKILL = 12647,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_TUTORIAL_REWARD", Value = 12648)]
            CMD_C2G_GET_TUTORIAL_REWARD = 12648,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CHECK_MARKET_ORDER", Value = 12649)]
            CMD_C2G_CHECK_MARKET_ORDER = 12649,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_UNFINISHED_MARKET_ORDER", Value = 12650)]
            CMD_C2G_UNFINISHED_MARKET_ORDER = 12650,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_CREATE_ROLE_TIMESTAMP", Value = 12651)]
            CMD_C2G_CREATE_ROLE_TIMESTAMP = 12651,
            /// <summary>
            /// The acknowledgement for this value is CMD_G2C_GET_PROTOVERSION_ACK, 12652 + 8192 =
            /// 20844.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GET_PROTOVERSION", Value = 12652)]
            CMD_C2G_GET_PROTOVERSION = 12652,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_UNBIND_SOCIAL", Value = 12653)]
            CMD_C2G_UNBIND_SOCIAL = 12653,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_BIND_SOCIAL_UID", Value = 12654)]
            CMD_C2G_GM_BIND_SOCIAL_UID = 12654,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_GM_KICK_PLAYER", Value = 12655)]
            CMD_C2G_GM_KICK_PLAYER = 12655,
            /// <summary>
            /// This member closes the run at 12656. A command appended after it would get 12657,
            /// which lies outside the 12544 to 12656 span. Inserting one before it would mean
            /// renumbering this member, and that changes its wire value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_LAST_COMMAND", Value = 12656)]
            CMD_C2G_LAST_COMMAND = 12656,
            /// <summary>
            /// The value 20480 (hex 0x5000) equals 4096 + 16384. As a protobuf varint it takes
            /// three bytes, because two-byte varints reach only 16383. Every value below that, such
            /// as 4096 or 12656, fits in two.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_A2C_REGISTER_ACK", Value = 20480)]
            CMD_A2C_REGISTER_ACK = 20480,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_A2C_LOGIN_ACK", Value = 20481)]
            CMD_A2C_LOGIN_ACK = 20481,
            /// <summary>
            /// This value, 12292, is declared among the 20480s but is numerically smaller than the
            /// whole 12544 run. Enum.GetValues returns members sorted by value, so it is listed
            /// before CMD_C2G_FIRST_COMMAND, which differs from declaration order.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_A2C_SET_NICKNAME_ACK", Value = 12292)]
            CMD_A2C_SET_NICKNAME_ACK = 12292,
            /// <summary>
            /// This value is 20485. The values 20482 to 20484 are unused, and 4100 + 16384 would be
            /// 20484.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_A2G_SET_NICKNAME_ACK", Value = 20485)]
            CMD_A2G_SET_NICKNAME_ACK = 20485,
            /// <summary>
            /// This member opens the acknowledgement run: 20736 (hex 0x5100) = 12544 + 8192. The
            /// run continues without gaps to 20848, giving 113 values, the same count as the
            /// request run, so position n in one matches position n in the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_FIRST_COMMAND_ACK", Value = 20736)]
            CMD_G2C_FIRST_COMMAND_ACK = 20736,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_KEEP_ALIVE_ACK", Value = 20737)]
            CMD_G2C_KEEP_ALIVE_ACK = 20737,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CREATE_ROLE_ACK", Value = 20738)]
            CMD_G2C_CREATE_ROLE_ACK = 20738,
            /// <summary>
            /// The acknowledgement 20739 sits at position 3, matching CMD_C2G_ROLE_INFO, 12547 =
            /// 12544 + 3.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_ROLE_INFO_ACK", Value = 20739)]
            CMD_G2C_ROLE_INFO_ACK = 20739,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SHIP_INFO_ACK", Value = 20740)]
            CMD_G2C_SHIP_INFO_ACK = 20740,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_ACHIEVEMENT_INFO_ACK", Value = 20741)]
            CMD_G2C_ACHIEVEMENT_INFO_ACK = 20741,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EAT_SHIPS_ACK", Value = 20742)]
            CMD_G2C_EAT_SHIPS_ACK = 20742,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SET_BATTLE_ARRAY_ACK", Value = 20743)]
            CMD_G2C_SET_BATTLE_ARRAY_ACK = 20743,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CREATE_BUILD_ACK", Value = 20744)]
            CMD_G2C_CREATE_BUILD_ACK = 20744,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_FRIEND_INFO_ACK", Value = 20745)]
            CMD_G2C_FRIEND_INFO_ACK = 20745,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_STAGE_BEGIN_ACK", Value = 20746)]
            CMD_G2C_STAGE_BEGIN_ACK = 20746,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_STAGE_END_ACK", Value = 20747)]
            CMD_G2C_STAGE_END_ACK = 20747,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_BATTLE_ARRAY_ACK", Value = 20748)]
            CMD_G2C_GET_BATTLE_ARRAY_ACK = 20748,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CLASS_SELECTION_INFO_ACK", Value = 20749)]
            CMD_G2C_CLASS_SELECTION_INFO_ACK = 20749,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_ROLE_SET_NICKNAME_ACK", Value = 20750)]
            CMD_G2C_ROLE_SET_NICKNAME_ACK = 20750,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_STAGE_AREA_INFO_ACK", Value = 20751)]
            CMD_G2C_STAGE_AREA_INFO_ACK = 20751,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SKILL_TREE_ACK", Value = 20752)]
            CMD_G2C_SKILL_TREE_ACK = 20752,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_LVLUP_SKILL_ACK", Value = 20753)]
            CMD_G2C_LVLUP_SKILL_ACK = 20753,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUILD_INFO_ACK", Value = 20754)]
            CMD_G2C_BUILD_INFO_ACK = 20754,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_MOVE_BUILD_ACK", Value = 20755)]
            CMD_G2C_MOVE_BUILD_ACK = 20755,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_COLLECT_BUILD_ACK", Value = 20756)]
            CMD_G2C_COLLECT_BUILD_ACK = 20756,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_UPGRADE_BUILD_ACK", Value = 20757)]
            CMD_G2C_UPGRADE_BUILD_ACK = 20757,
            /// <summary>
            /// The value 20758 = 12566 + 8192 pairs this with CMD_C2G_UNIVERSAL.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_UNIVERSAL_ACK", Value = 20758)]
            CMD_G2C_UNIVERSAL_ACK = 20758,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BATTLE_BEGIN_ACK", Value = 20759)]
            CMD_G2C_BATTLE_BEGIN_ACK = 20759,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SET_SEA_ACK", Value = 20760)]
            CMD_G2C_SET_SEA_ACK = 20760,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EVENT_BEGIN_ACK", Value = 20761)]
            CMD_G2C_EVENT_BEGIN_ACK = 20761,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EVENT_BATTLE_BEGIN_ACK", Value = 20762)]
            CMD_G2C_EVENT_BATTLE_BEGIN_ACK = 20762,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EVENT_END_ACK", Value = 20763)]
            CMD_G2C_EVENT_END_ACK = 20763,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_COMBINE_SHIP_ACK", Value = 20764)]
            CMD_G2C_COMBINE_SHIP_ACK = 20764,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_CHANGE_LEVEL_ACK", Value = 20765)]
            CMD_G2C_GM_CHANGE_LEVEL_ACK = 20765,
            /// <summary>
            /// The values 20766 to 20768 line up with the PVP requests 12574 to 12576.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_PVP_MATCH_ACK", Value = 20766)]
            CMD_G2C_PVP_MATCH_ACK = 20766,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_PVP_BATTLE_BEGIN_ACK", Value = 20767)]
            CMD_G2C_PVP_BATTLE_BEGIN_ACK = 20767,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_PVP_END_ACK", Value = 20768)]
            CMD_G2C_PVP_END_ACK = 20768,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_ADD_OBJECT_ACK", Value = 20769)]
            CMD_G2C_GM_ADD_OBJECT_ACK = 20769,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_CHANGE_ATTR_ACK", Value = 20770)]
            CMD_G2C_GM_CHANGE_ATTR_ACK = 20770,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_PLACE_GUARD_ACK", Value = 20771)]
            CMD_G2C_PLACE_GUARD_ACK = 20771,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REMOVE_GUARD_ACK", Value = 20772)]
            CMD_G2C_REMOVE_GUARD_ACK = 20772,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_MOVE_GUARD_ACK", Value = 20773)]
            CMD_G2C_MOVE_GUARD_ACK = 20773,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BIND_SOCIAL_ACK", Value = 20774)]
            CMD_G2C_BIND_SOCIAL_ACK = 20774,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_MERGE_SOCIAL_INFO_ACK", Value = 20775)]
            CMD_G2C_MERGE_SOCIAL_INFO_ACK = 20775,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SEND_FRIEND_REQUEST_ACK", Value = 20776)]
            CMD_G2C_SEND_FRIEND_REQUEST_ACK = 20776,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_ACCEPT_FRIEND_REQUEST_ACK", Value = 20777)]
            CMD_G2C_ACCEPT_FRIEND_REQUEST_ACK = 20777,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REJECT_FRIEND_REQUEST_ACK", Value = 20778)]
            CMD_G2C_REJECT_FRIEND_REQUEST_ACK = 20778,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_FRIEND_REQUESTS_SIZE_ACK", Value = 20779)]
            CMD_G2C_GET_FRIEND_REQUESTS_SIZE_ACK = 20779,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_FRIEND_REQUESTS_ACK", Value = 20780)]
            CMD_G2C_GET_FRIEND_REQUESTS_ACK = 20780,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REMOVE_FRIEND_ACK", Value = 20781)]
            CMD_G2C_REMOVE_FRIEND_ACK = 20781,
            /// <summary>
            /// This login acknowledgement (20782) is separate from CMD_A2C_LOGIN_ACK (20481). Code
            /// that waits for one never sees the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_LOGIN_ACK", Value = 20782)]
            CMD_G2C_LOGIN_ACK = 20782,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_LOGOUT_ACK", Value = 20783)]
            CMD_G2C_LOGOUT_ACK = 20783,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_HELPER_SHIP_RECOMMEND_ACK", Value = 20784)]
            CMD_G2C_HELPER_SHIP_RECOMMEND_ACK = 20784,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REWARD_AS_HELPER_INFO_ACK", Value = 20785)]
            CMD_G2C_REWARD_AS_HELPER_INFO_ACK = 20785,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_SET_PVP_ACCOUNTS_ACK", Value = 20786)]
            CMD_G2C_GM_SET_PVP_ACCOUNTS_ACK = 20786,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_GET_PVP_ACCOUNTS_ACK", Value = 20787)]
            CMD_G2C_GM_GET_PVP_ACCOUNTS_ACK = 20787,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_ACCELERATE_BC_ACK", Value = 20788)]
            CMD_G2C_ACCELERATE_BC_ACK = 20788,
            /// <summary>
            /// The value 20789 - 8192 = 12597 leads back to CMD_C2G_CANCLE_BC.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CANCEL_BC_ACK", Value = 20789)]
            CMD_G2C_CANCEL_BC_ACK = 20789,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_STAT_BC_ACK", Value = 20790)]
            CMD_G2C_STAT_BC_ACK = 20790,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GUIDE_MESSAGE_INFO_ACK", Value = 20791)]
            CMD_G2C_GUIDE_MESSAGE_INFO_ACK = 20791,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_TOOLKIT_ACK", Value = 20792)]
            CMD_G2C_BUY_TOOLKIT_ACK = 20792,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_RESET_ACCOUNT_ACK", Value = 20793)]
            CMD_G2C_GM_RESET_ACCOUNT_ACK = 20793,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_REMOVE_BUILDING_ACK", Value = 20794)]
            CMD_G2C_GM_REMOVE_BUILDING_ACK = 20794,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_SET_CONFIG_ACK", Value = 20795)]
            CMD_G2C_GM_SET_CONFIG_ACK = 20795,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_GET_CONFIG_ACK", Value = 20796)]
            CMD_G2C_GM_GET_CONFIG_ACK = 20796,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_IMPORT_BUNDLE_ACK", Value = 20797)]
            CMD_G2C_GM_IMPORT_BUNDLE_ACK = 20797,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_EXPORT_BUNDLE_ACK", Value = 20798)]
            CMD_G2C_GM_EXPORT_BUNDLE_ACK = 20798,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_MARKET_INFO_ACK", Value = 20799)]
            CMD_G2C_MARKET_INFO_ACK = 20799,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_RECHARGE_STAMINA_ACK", Value = 20800)]
            CMD_G2C_BUY_RECHARGE_STAMINA_ACK = 20800,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_RESUME_STAGE_ACK", Value = 20801)]
            CMD_G2C_BUY_RESUME_STAGE_ACK = 20801,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_FRIEND_SHIP_ACK", Value = 20802)]
            CMD_G2C_BUY_FRIEND_SHIP_ACK = 20802,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_MARKET_ITEM_ACK", Value = 20803)]
            CMD_G2C_BUY_MARKET_ITEM_ACK = 20803,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_MONSTER_SLOTS_ACK", Value = 20804)]
            CMD_G2C_BUY_MONSTER_SLOTS_ACK = 20804,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BUY_WISP_SLOTS_ACK", Value = 20805)]
            CMD_G2C_BUY_WISP_SLOTS_ACK = 20805,
            /// <summary>
            /// The value 20806 - 8192 = 12614 leads back to CMD_C2G_FRIEND_SHIP_STATUS.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_FRIEND_SHIP_STATUS_ACK", Value = 20806)]
            CMD_G2C_FRIEND_SHIP_STATUS_ACK = 20806,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_WISP_INFO_ACK", Value = 20807)]
            CMD_G2C_WISP_INFO_ACK = 20807,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SET_WISP_ACK", Value = 20808)]
            CMD_G2C_SET_WISP_ACK = 20808,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_LEVELUP_WISP_ACK", Value = 20809)]
            CMD_G2C_LEVELUP_WISP_ACK = 20809,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REMOVE_OBJECT_ACK", Value = 20810)]
            CMD_G2C_REMOVE_OBJECT_ACK = 20810,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_PVP_STATUS_ACK", Value = 20811)]
            CMD_G2C_PVP_STATUS_ACK = 20811,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_TEST_LEVEL_BATTLE_BEGIN_ACK", Value = 20812)]
            CMD_G2C_TEST_LEVEL_BATTLE_BEGIN_ACK = 20812,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_TEST_LEVEL_BEGIN_ACK", Value = 20813)]
            CMD_G2C_TEST_LEVEL_BEGIN_ACK = 20813,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_TEST_LEVEL_END_ACK", Value = 20814)]
            CMD_G2C_TEST_LEVEL_END_ACK = 20814,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BATTLE_LOG_INFO_ACK", Value = 20815)]
            CMD_G2C_BATTLE_LOG_INFO_ACK = 20815,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GUIDE_SYNC_STAT_ACK", Value = 20816)]
            CMD_G2C_GUIDE_SYNC_STAT_ACK = 20816,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REMOVE_SHIELD_ACK", Value = 20817)]
            CMD_G2C_REMOVE_SHIELD_ACK = 20817,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REVENGE_SCOUT_ACK", Value = 20818)]
            CMD_G2C_REVENGE_SCOUT_ACK = 20818,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REVENGE_ATTACK_ACK", Value = 20819)]
            CMD_G2C_REVENGE_ATTACK_ACK = 20819,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_REVENGE_END_ACK", Value = 20820)]
            CMD_G2C_REVENGE_END_ACK = 20820,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_RECIEVE_REWARD_AS_HELPER_ACK", Value = 20821)]
            CMD_G2C_RECIEVE_REWARD_AS_HELPER_ACK = 20821,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_BATTLE_DETAIL_ACK", Value = 20822)]
            CMD_G2C_BATTLE_DETAIL_ACK = 20822,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CUR_TIMESTAMP_ACK", Value = 20823)]
            CMD_G2C_CUR_TIMESTAMP_ACK = 20823,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SET_CLIENT_CONFIG_ACK", Value = 20824)]
            CMD_G2C_SET_CLIENT_CONFIG_ACK = 20824,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_CLIENT_CONFIG_ACK", Value = 20825)]
            CMD_G2C_GET_CLIENT_CONFIG_ACK = 20825,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_PROFILE_STATUS_ACK", Value = 20826)]
            CMD_G2C_GET_PROFILE_STATUS_ACK = 20826,
            /// <summary>
            /// The value 20827 = 12635 + 8192 pairs this with CMD_C2G_GET_CUR_STAMINA.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_CUR_STAMINA_ACK", Value = 20827)]
            CMD_G2C_GET_CUR_STAMINA_ACK = 20827,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_HIRING_EXPLORER_ACK", Value = 20828)]
            CMD_G2C_HIRING_EXPLORER_ACK = 20828,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EXPLORER_UPGRADE_ACK", Value = 20829)]
            CMD_G2C_EXPLORER_UPGRADE_ACK = 20829,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_EXPLORER_PROMOTION_ACK", Value = 20830)]
            CMD_G2C_EXPLORER_PROMOTION_ACK = 20830,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_MONSTERS_ACK", Value = 20831)]
            CMD_G2C_GET_MONSTERS_ACK = 20831,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_GUARDS_ACK", Value = 20832)]
            CMD_G2C_GET_GUARDS_ACK = 20832,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_STAGE_FRIEND_RANKING_ACK", Value = 20833)]
            CMD_G2C_GET_STAGE_FRIEND_RANKING_ACK = 20833,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_EVENT_FRIEND_RANKING_ACK", Value = 20834)]
            CMD_G2C_GET_EVENT_FRIEND_RANKING_ACK = 20834,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_ACHIEVEMENT_REWARD_ACK", Value = 20835)]
            CMD_G2C_GET_ACHIEVEMENT_REWARD_ACK = 20835,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_DAILY_ACHIEVEMENT_REWARD_ACK", Value = 20836)]
            CMD_G2C_GET_DAILY_ACHIEVEMENT_REWARD_ACK = 20836,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_CLIENT_ZONE_ACK", Value = 20837)]
            CMD_G2C_GET_CLIENT_ZONE_ACK = 20837,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_SET_CLIENT_ZONE_ACK", Value = 20838)]
            CMD_G2C_SET_CLIENT_ZONE_ACK = 20838,
            /// <summary>
            /// This value, 20839 = 12647 + 8192, lies inside the acknowledgement run even though
            /// its name begins with C2G. A check by name prefix and a check by value range
            /// therefore classify it differently.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_C2G_USE_CAPTAIN_SKILL_ACK", Value = 20839)]
            CMD_C2G_USE_CAPTAIN_SKILL_ACK = 20839,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_TUTORIAL_REWARD_ACK", Value = 20840)]
            CMD_G2C_GET_TUTORIAL_REWARD_ACK = 20840,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CHECK_MARKET_ORDER_ACK", Value = 20841)]
            CMD_G2C_CHECK_MARKET_ORDER_ACK = 20841,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_UNFINISHED_MARKET_ORDER_ACK", Value = 20842)]
            CMD_G2C_UNFINISHED_MARKET_ORDER_ACK = 20842,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_CREATE_ROLE_TIMESTAMP_ACK", Value = 20843)]
            CMD_G2C_CREATE_ROLE_TIMESTAMP_ACK = 20843,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GET_PROTOVERSION_ACK", Value = 20844)]
            CMD_G2C_GET_PROTOVERSION_ACK = 20844,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_UNBIND_SOCIAL_ACK", Value = 20845)]
            CMD_G2C_UNBIND_SOCIAL_ACK = 20845,
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_BIND_SOCIAL_UID_ACK", Value = 20846)]
            CMD_G2C_GM_BIND_SOCIAL_UID_ACK = 20846,
            /// <summary>
            /// The value 20847 - 8192 = 12655 leads back to CMD_C2G_GM_KICK_PLAYER.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_GM_KICK_PLAYER_ACK", Value = 20847)]
            CMD_G2C_GM_KICK_PLAYER_ACK = 20847,
            /// <summary>
            /// This member closes the acknowledgement run at 20848 = 12656 + 8192, matching
            /// CMD_C2G_LAST_COMMAND.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_G2C_LAST_COMMAND_ACK", Value = 20848)]
            CMD_G2C_LAST_COMMAND_ACK = 20848,
            /// <summary>
            /// The value 24832 (hex 0x6100) is the only member above the acknowledgement run and
            /// the largest in the enum, so every member fits in a 16-bit integer. It is the last
            /// member and has no trailing comma, so appending a member means adding one here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_T2C_UNAVAILABLE", Value = 24832)]
            CMD_T2C_UNAVAILABLE = 24832
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
