/*
 * Converts protocol values between pxprotocol types and the protobuf wire format, as members of a
 * TypeModel subclass. One routine reads a varint from the stream and maps it to a COMMAND enum
 * member through a fixed table of integer cases; any integer outside that table goes to the
 * reader's enum error path. A second pair writes and reads Config, a message of five unsigned
 * integer fields numbered 1 to 5. The Config writer and reader must agree on those field numbers,
 * and they share the object's extension data store. Fields the reader does not recognise are
 * stored on the object, and the writer appends them after the known fields. No state is kept
 * between calls: each routine works only on the value and the reader or writer passed to it.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612

public sealed partial class ProjectxSerializer : TypeModel
{
        /// <summary>
        /// Decodes one COMMAND from the current field. The incoming value argument is never read.
        /// Every matched case overwrites it and returns at once, so a caller cannot use it to
        /// supply a fallback for unknown numbers.
        /// </summary>
        private static pxprotocol.COMMAND Read(pxprotocol.COMMAND value, ProtoReader source)
        {
            // Protobuf carries enums as varint integers, so the raw number is read as a signed
            // 32-bit value. No range check happens before the switch; every value that is not
            // listed falls through to default.
            int num = source.ReadInt32();
            // Matching is by exact value, and the order of the cases has no effect on it. A
            // repeated case label would not compile, so each listed integer selects exactly one
            // member. For example, reading 12545 takes the CMD_C2G_KEEP_ALIVE case and returns
            // that member immediately.
            switch (num)
            {
                // Any integer without its own case lands here. That includes zero, every negative
                // number and every number in the gaps between the listed blocks.
                default:
                    // ThrowEnumException reports the unknown number together with the enum type.
                    // The break after it matters only if that call returns: control then leaves
                    // the switch and reaches the final return below.
                    source.ThrowEnumException(typeof(pxprotocol.COMMAND), num); break;
                // Values 4096 to 4354 form the first, non-contiguous block of cases. A new command
                // number on the wire needs its own case here; otherwise it reaches default and the
                // whole read fails.
                case 4096: value = pxprotocol.COMMAND.CMD_C2A_REGISTER; return value;
                case 4097: value = pxprotocol.COMMAND.CMD_C2A_LOGIN; return value;
                case 4100: value = pxprotocol.COMMAND.CMD_C2A_SET_NICKNAME; return value;
                case 4352: value = pxprotocol.COMMAND.CMD_T2A_GATEID; return value;
                case 4353: value = pxprotocol.COMMAND.CMD_T2A_KICK_ACK; return value;
                case 4354: value = pxprotocol.COMMAND.CMD_T2A_LOGOUT; return value;
                case 8192: value = pxprotocol.COMMAND.CMD_C2T_HEARTBEAT; return value;
                case 8193: value = pxprotocol.COMMAND.CMD_A2T_KICK; return value;
                // The run from 12544 to 12656 is contiguous: each case is one more than the one
                // before, 113 values in all. Inserting or shifting a number here changes which
                // member every later number decodes to.
                case 12544: value = pxprotocol.COMMAND.CMD_C2G_FIRST_COMMAND; return value;
                case 12545: value = pxprotocol.COMMAND.CMD_C2G_KEEP_ALIVE; return value;
                case 12546: value = pxprotocol.COMMAND.CMD_C2G_CREATE_ROLE; return value;
                case 12547: value = pxprotocol.COMMAND.CMD_C2G_ROLE_INFO; return value;
                case 12548: value = pxprotocol.COMMAND.CMD_C2G_SHIP_INFO; return value;
                case 12549: value = pxprotocol.COMMAND.CMD_C2G_ACHIEVEMENT_INFO; return value;
                case 12550: value = pxprotocol.COMMAND.CMD_C2G_EAT_SHIPS; return value;
                case 12551: value = pxprotocol.COMMAND.CMD_C2G_SET_BATTLE_ARRAY; return value;
                case 12552: value = pxprotocol.COMMAND.CMD_C2G_CREATE_BUILD; return value;
                case 12553: value = pxprotocol.COMMAND.CMD_C2G_FRIEND_INFO; return value;
                case 12554: value = pxprotocol.COMMAND.CMD_C2G_STAGE_BEGIN; return value;
                case 12555: value = pxprotocol.COMMAND.CMD_C2G_STAGE_END; return value;
                case 12556: value = pxprotocol.COMMAND.CMD_C2G_GET_BATTLE_ARRAY; return value;
                case 12557: value = pxprotocol.COMMAND.CMD_C2G_CLASS_SELECTION_INFO; return value;
                case 12558: value = pxprotocol.COMMAND.CMD_C2G_ROLE_SET_NICKNAME; return value;
                case 12559: value = pxprotocol.COMMAND.CMD_C2G_STAGE_AREA_INFO; return value;
                case 12560: value = pxprotocol.COMMAND.CMD_C2G_SKILL_TREE; return value;
                case 12561: value = pxprotocol.COMMAND.CMD_C2G_LVLUP_SKILL; return value;
                case 12562: value = pxprotocol.COMMAND.CMD_C2G_BUILD_INFO; return value;
                case 12563: value = pxprotocol.COMMAND.CMD_C2G_MOVE_BUILD; return value;
                case 12564: value = pxprotocol.COMMAND.CMD_C2G_COLLECT_BUILD; return value;
                case 12565: value = pxprotocol.COMMAND.CMD_C2G_UPGRADE_BUILD; return value;
                case 12566: value = pxprotocol.COMMAND.CMD_C2G_UNIVERSAL; return value;
                case 12567: value = pxprotocol.COMMAND.CMD_C2G_BATTLE_BEGIN; return value;
                case 12568: value = pxprotocol.COMMAND.CMD_C2G_SET_SEA; return value;
                case 12569: value = pxprotocol.COMMAND.CMD_C2G_EVENT_BEGIN; return value;
                case 12570: value = pxprotocol.COMMAND.CMD_C2G_EVENT_BATTLE_BEGIN; return value;
                case 12571: value = pxprotocol.COMMAND.CMD_C2G_EVENT_END; return value;
                case 12572: value = pxprotocol.COMMAND.CMD_C2G_COMBINE_SHIP; return value;
                case 12573: value = pxprotocol.COMMAND.CMD_C2G_GM_CHANGE_LEVEL; return value;
                case 12574: value = pxprotocol.COMMAND.CMD_C2G_PVP_MATCH; return value;
                case 12575: value = pxprotocol.COMMAND.CMD_C2G_PVP_BATTLE_BEGIN; return value;
                case 12576: value = pxprotocol.COMMAND.CMD_C2G_PVP_END; return value;
                case 12577: value = pxprotocol.COMMAND.CMD_C2G_GM_ADD_OBJECT; return value;
                case 12578: value = pxprotocol.COMMAND.CMD_C2G_GM_CHANGE_ATTR; return value;
                case 12579: value = pxprotocol.COMMAND.CMD_C2G_PLACE_GUARD; return value;
                case 12580: value = pxprotocol.COMMAND.CMD_C2G_REMOVE_GUARD; return value;
                case 12581: value = pxprotocol.COMMAND.CMD_C2G_MOVE_GUARD; return value;
                case 12582: value = pxprotocol.COMMAND.CMD_C2G_BIND_SOCIAL; return value;
                case 12583: value = pxprotocol.COMMAND.CMD_C2G_MERGE_SOCIAL_INFO; return value;
                case 12584: value = pxprotocol.COMMAND.CMD_C2G_SEND_FRIEND_REQUEST; return value;
                case 12585: value = pxprotocol.COMMAND.CMD_C2G_ACCEPT_FRIEND_REQUEST; return value;
                case 12586: value = pxprotocol.COMMAND.CMD_C2G_REJECT_FRIEND_REQUEST; return value;
                case 12587: value = pxprotocol.COMMAND.CMD_C2G_GET_FRIEND_REQUESTS_SIZE; return value;
                case 12588: value = pxprotocol.COMMAND.CMD_C2G_GET_FRIEND_REQUESTS; return value;
                case 12589: value = pxprotocol.COMMAND.CMD_C2G_REMOVE_FRIEND; return value;
                case 12590: value = pxprotocol.COMMAND.CMD_C2G_LOGIN; return value;
                case 12591: value = pxprotocol.COMMAND.CMD_C2G_LOGOUT; return value;
                case 12592: value = pxprotocol.COMMAND.CMD_C2G_HELPER_SHIP_RECOMMEND; return value;
                case 12593: value = pxprotocol.COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO; return value;
                case 12594: value = pxprotocol.COMMAND.CMD_C2G_GM_SET_PVP_ACCOUNTS; return value;
                case 12595: value = pxprotocol.COMMAND.CMD_C2G_GM_GET_PVP_ACCOUNTS; return value;
                case 12596: value = pxprotocol.COMMAND.CMD_C2G_ACCELERATE_BC; return value;
                case 12597: value = pxprotocol.COMMAND.CMD_C2G_CANCLE_BC; return value;
                case 12598: value = pxprotocol.COMMAND.CMD_C2G_STAT_BC; return value;
                case 12599: value = pxprotocol.COMMAND.CMD_C2G_GUIDE_MESSAGE_INFO; return value;
                case 12600: value = pxprotocol.COMMAND.CMD_C2G_BUY_TOOLKIT; return value;
                case 12601: value = pxprotocol.COMMAND.CMD_C2G_GM_RESET_ACCOUNT; return value;
                case 12602: value = pxprotocol.COMMAND.CMD_C2G_GM_REMOVE_BUILDING; return value;
                case 12603: value = pxprotocol.COMMAND.CMD_C2G_GM_SET_CONFIG; return value;
                case 12604: value = pxprotocol.COMMAND.CMD_C2G_GM_GET_CONFIG; return value;
                case 12605: value = pxprotocol.COMMAND.CMD_C2G_GM_IMPORT_BUNDLE; return value;
                case 12606: value = pxprotocol.COMMAND.CMD_C2G_GM_EXPORT_BUNDLE; return value;
                case 12607: value = pxprotocol.COMMAND.CMD_C2G_MARKET_INFO; return value;
                case 12608: value = pxprotocol.COMMAND.CMD_C2G_BUY_RECHARGE_STAMINA; return value;
                case 12609: value = pxprotocol.COMMAND.CMD_C2G_BUY_RESUME_STAGE; return value;
                case 12610: value = pxprotocol.COMMAND.CMD_C2G_BUY_FRIEND_SHIP; return value;
                case 12611: value = pxprotocol.COMMAND.CMD_C2G_BUY_MARKET_ITEM; return value;
                case 12612: value = pxprotocol.COMMAND.CMD_C2G_BUY_MONSTER_SLOTS; return value;
                case 12613: value = pxprotocol.COMMAND.CMD_C2G_BUY_WISP_SLOTS; return value;
                case 12614: value = pxprotocol.COMMAND.CMD_C2G_FRIEND_SHIP_STATUS; return value;
                case 12615: value = pxprotocol.COMMAND.CMD_C2G_WISP_INFO; return value;
                case 12616: value = pxprotocol.COMMAND.CMD_C2G_SET_WISP; return value;
                case 12617: value = pxprotocol.COMMAND.CMD_C2G_LEVELUP_WISP; return value;
                case 12618: value = pxprotocol.COMMAND.CMD_C2G_GM_REMOVE_OBJECT; return value;
                case 12619: value = pxprotocol.COMMAND.CMD_C2G_PVP_STATUS; return value;
                case 12620: value = pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_BATTLE_BEGIN; return value;
                case 12621: value = pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_BEGIN; return value;
                case 12622: value = pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_END; return value;
                case 12623: value = pxprotocol.COMMAND.CMD_C2G_BATTLE_LOG_INFO; return value;
                case 12624: value = pxprotocol.COMMAND.CMD_C2G_GUIDE_SYNC_STAT; return value;
                case 12625: value = pxprotocol.COMMAND.CMD_C2G_REMOVE_SHIELD; return value;
                case 12626: value = pxprotocol.COMMAND.CMD_C2G_REVENGE_SCOUT; return value;
                case 12627: value = pxprotocol.COMMAND.CMD_C2G_REVENGE_ATTACK; return value;
                case 12628: value = pxprotocol.COMMAND.CMD_C2G_REVENGE_END; return value;
                case 12629: value = pxprotocol.COMMAND.CMD_C2G_RECIEVE_REWARD_AS_HELPER; return value;
                case 12630: value = pxprotocol.COMMAND.CMD_C2G_BATTLE_DETAIL; return value;
                case 12631: value = pxprotocol.COMMAND.CMD_C2G_CUR_TIMESTAMP; return value;
                case 12632: value = pxprotocol.COMMAND.CMD_C2G_SET_CLIENT_CONFIG; return value;
                case 12633: value = pxprotocol.COMMAND.CMD_C2G_GET_CLIENT_CONFIG; return value;
                case 12634: value = pxprotocol.COMMAND.CMD_C2G_GET_PROFILE_STATUS; return value;
                case 12635: value = pxprotocol.COMMAND.CMD_C2G_GET_CUR_STAMINA; return value;
                case 12636: value = pxprotocol.COMMAND.CMD_C2G_HIRING_EXPLORER; return value;
                case 12637: value = pxprotocol.COMMAND.CMD_C2G_EXPLORER_UPGRADE; return value;
                case 12638: value = pxprotocol.COMMAND.CMD_C2G_EXPLORER_PROMOTION; return value;
                case 12639: value = pxprotocol.COMMAND.CMD_C2G_GET_MONSTERS; return value;
                case 12640: value = pxprotocol.COMMAND.CMD_C2G_GET_GUARDS; return value;
                case 12641: value = pxprotocol.COMMAND.CMD_C2G_GET_STAGE_FRIEND_RANKING; return value;
                case 12642: value = pxprotocol.COMMAND.CMD_C2G_GET_EVENT_FRIEND_RANKING; return value;
                case 12643: value = pxprotocol.COMMAND.CMD_C2G_GET_ACHIEVEMENT_REWARD; return value;
                case 12644: value = pxprotocol.COMMAND.CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD; return value;
                case 12645: value = pxprotocol.COMMAND.CMD_C2G_GET_CLIENT_ZONE; return value;
                case 12646: value = pxprotocol.COMMAND.CMD_C2G_SET_CLIENT_ZONE; return value;
                case 12647: value = pxprotocol.COMMAND.CMD_C2G_USE_CAPTAIN_SKILL; return value;
                case 12648: value = pxprotocol.COMMAND.CMD_C2G_GET_TUTORIAL_REWARD; return value;
                case 12649: value = pxprotocol.COMMAND.CMD_C2G_CHECK_MARKET_ORDER; return value;
                case 12650: value = pxprotocol.COMMAND.CMD_C2G_UNFINISHED_MARKET_ORDER; return value;
                case 12651: value = pxprotocol.COMMAND.CMD_C2G_CREATE_ROLE_TIMESTAMP; return value;
                case 12652: value = pxprotocol.COMMAND.CMD_C2G_GET_PROTOVERSION; return value;
                case 12653: value = pxprotocol.COMMAND.CMD_C2G_UNBIND_SOCIAL; return value;
                case 12654: value = pxprotocol.COMMAND.CMD_C2G_GM_BIND_SOCIAL_UID; return value;
                case 12655: value = pxprotocol.COMMAND.CMD_C2G_GM_KICK_PLAYER; return value;
                case 12656: value = pxprotocol.COMMAND.CMD_C2G_LAST_COMMAND; return value;
                // The next block is 20480, 20481 and 20485, followed by the run from 20736 to
                // 20848. Each number in that run is exactly 8192 above the number in the same
                // position of the 12544 to 12656 run. For example, 20737 sits where 12545 does.
                case 20480: value = pxprotocol.COMMAND.CMD_A2C_REGISTER_ACK; return value;
                case 20481: value = pxprotocol.COMMAND.CMD_A2C_LOGIN_ACK; return value;
                // 12292 is listed out of numeric order among the 20480 block. Only the value
                // matters for matching, so its position here does not change how it is decoded.
                case 12292: value = pxprotocol.COMMAND.CMD_A2C_SET_NICKNAME_ACK; return value;
                case 20485: value = pxprotocol.COMMAND.CMD_A2G_SET_NICKNAME_ACK; return value;
                case 20736: value = pxprotocol.COMMAND.CMD_G2C_FIRST_COMMAND_ACK; return value;
                case 20737: value = pxprotocol.COMMAND.CMD_G2C_KEEP_ALIVE_ACK; return value;
                case 20738: value = pxprotocol.COMMAND.CMD_G2C_CREATE_ROLE_ACK; return value;
                case 20739: value = pxprotocol.COMMAND.CMD_G2C_ROLE_INFO_ACK; return value;
                case 20740: value = pxprotocol.COMMAND.CMD_G2C_SHIP_INFO_ACK; return value;
                case 20741: value = pxprotocol.COMMAND.CMD_G2C_ACHIEVEMENT_INFO_ACK; return value;
                case 20742: value = pxprotocol.COMMAND.CMD_G2C_EAT_SHIPS_ACK; return value;
                case 20743: value = pxprotocol.COMMAND.CMD_G2C_SET_BATTLE_ARRAY_ACK; return value;
                case 20744: value = pxprotocol.COMMAND.CMD_G2C_CREATE_BUILD_ACK; return value;
                case 20745: value = pxprotocol.COMMAND.CMD_G2C_FRIEND_INFO_ACK; return value;
                case 20746: value = pxprotocol.COMMAND.CMD_G2C_STAGE_BEGIN_ACK; return value;
                case 20747: value = pxprotocol.COMMAND.CMD_G2C_STAGE_END_ACK; return value;
                case 20748: value = pxprotocol.COMMAND.CMD_G2C_GET_BATTLE_ARRAY_ACK; return value;
                case 20749: value = pxprotocol.COMMAND.CMD_G2C_CLASS_SELECTION_INFO_ACK; return value;
                case 20750: value = pxprotocol.COMMAND.CMD_G2C_ROLE_SET_NICKNAME_ACK; return value;
                case 20751: value = pxprotocol.COMMAND.CMD_G2C_STAGE_AREA_INFO_ACK; return value;
                case 20752: value = pxprotocol.COMMAND.CMD_G2C_SKILL_TREE_ACK; return value;
                case 20753: value = pxprotocol.COMMAND.CMD_G2C_LVLUP_SKILL_ACK; return value;
                case 20754: value = pxprotocol.COMMAND.CMD_G2C_BUILD_INFO_ACK; return value;
                case 20755: value = pxprotocol.COMMAND.CMD_G2C_MOVE_BUILD_ACK; return value;
                case 20756: value = pxprotocol.COMMAND.CMD_G2C_COLLECT_BUILD_ACK; return value;
                case 20757: value = pxprotocol.COMMAND.CMD_G2C_UPGRADE_BUILD_ACK; return value;
                case 20758: value = pxprotocol.COMMAND.CMD_G2C_UNIVERSAL_ACK; return value;
                case 20759: value = pxprotocol.COMMAND.CMD_G2C_BATTLE_BEGIN_ACK; return value;
                case 20760: value = pxprotocol.COMMAND.CMD_G2C_SET_SEA_ACK; return value;
                case 20761: value = pxprotocol.COMMAND.CMD_G2C_EVENT_BEGIN_ACK; return value;
                case 20762: value = pxprotocol.COMMAND.CMD_G2C_EVENT_BATTLE_BEGIN_ACK; return value;
                case 20763: value = pxprotocol.COMMAND.CMD_G2C_EVENT_END_ACK; return value;
                case 20764: value = pxprotocol.COMMAND.CMD_G2C_COMBINE_SHIP_ACK; return value;
                case 20765: value = pxprotocol.COMMAND.CMD_G2C_GM_CHANGE_LEVEL_ACK; return value;
                case 20766: value = pxprotocol.COMMAND.CMD_G2C_PVP_MATCH_ACK; return value;
                case 20767: value = pxprotocol.COMMAND.CMD_G2C_PVP_BATTLE_BEGIN_ACK; return value;
                case 20768: value = pxprotocol.COMMAND.CMD_G2C_PVP_END_ACK; return value;
                case 20769: value = pxprotocol.COMMAND.CMD_G2C_GM_ADD_OBJECT_ACK; return value;
                case 20770: value = pxprotocol.COMMAND.CMD_G2C_GM_CHANGE_ATTR_ACK; return value;
                case 20771: value = pxprotocol.COMMAND.CMD_G2C_PLACE_GUARD_ACK; return value;
                case 20772: value = pxprotocol.COMMAND.CMD_G2C_REMOVE_GUARD_ACK; return value;
                case 20773: value = pxprotocol.COMMAND.CMD_G2C_MOVE_GUARD_ACK; return value;
                case 20774: value = pxprotocol.COMMAND.CMD_G2C_BIND_SOCIAL_ACK; return value;
                case 20775: value = pxprotocol.COMMAND.CMD_G2C_MERGE_SOCIAL_INFO_ACK; return value;
                case 20776: value = pxprotocol.COMMAND.CMD_G2C_SEND_FRIEND_REQUEST_ACK; return value;
                case 20777: value = pxprotocol.COMMAND.CMD_G2C_ACCEPT_FRIEND_REQUEST_ACK; return value;
                case 20778: value = pxprotocol.COMMAND.CMD_G2C_REJECT_FRIEND_REQUEST_ACK; return value;
                case 20779: value = pxprotocol.COMMAND.CMD_G2C_GET_FRIEND_REQUESTS_SIZE_ACK; return value;
                case 20780: value = pxprotocol.COMMAND.CMD_G2C_GET_FRIEND_REQUESTS_ACK; return value;
                case 20781: value = pxprotocol.COMMAND.CMD_G2C_REMOVE_FRIEND_ACK; return value;
                case 20782: value = pxprotocol.COMMAND.CMD_G2C_LOGIN_ACK; return value;
                case 20783: value = pxprotocol.COMMAND.CMD_G2C_LOGOUT_ACK; return value;
                case 20784: value = pxprotocol.COMMAND.CMD_G2C_HELPER_SHIP_RECOMMEND_ACK; return value;
                case 20785: value = pxprotocol.COMMAND.CMD_G2C_REWARD_AS_HELPER_INFO_ACK; return value;
                case 20786: value = pxprotocol.COMMAND.CMD_G2C_GM_SET_PVP_ACCOUNTS_ACK; return value;
                case 20787: value = pxprotocol.COMMAND.CMD_G2C_GM_GET_PVP_ACCOUNTS_ACK; return value;
                case 20788: value = pxprotocol.COMMAND.CMD_G2C_ACCELERATE_BC_ACK; return value;
                case 20789: value = pxprotocol.COMMAND.CMD_G2C_CANCEL_BC_ACK; return value;
                case 20790: value = pxprotocol.COMMAND.CMD_G2C_STAT_BC_ACK; return value;
                case 20791: value = pxprotocol.COMMAND.CMD_G2C_GUIDE_MESSAGE_INFO_ACK; return value;
                case 20792: value = pxprotocol.COMMAND.CMD_G2C_BUY_TOOLKIT_ACK; return value;
                case 20793: value = pxprotocol.COMMAND.CMD_G2C_GM_RESET_ACCOUNT_ACK; return value;
                case 20794: value = pxprotocol.COMMAND.CMD_G2C_GM_REMOVE_BUILDING_ACK; return value;
                case 20795: value = pxprotocol.COMMAND.CMD_G2C_GM_SET_CONFIG_ACK; return value;
                case 20796: value = pxprotocol.COMMAND.CMD_G2C_GM_GET_CONFIG_ACK; return value;
                case 20797: value = pxprotocol.COMMAND.CMD_G2C_GM_IMPORT_BUNDLE_ACK; return value;
                case 20798: value = pxprotocol.COMMAND.CMD_G2C_GM_EXPORT_BUNDLE_ACK; return value;
                case 20799: value = pxprotocol.COMMAND.CMD_G2C_MARKET_INFO_ACK; return value;
                case 20800: value = pxprotocol.COMMAND.CMD_G2C_BUY_RECHARGE_STAMINA_ACK; return value;
                case 20801: value = pxprotocol.COMMAND.CMD_G2C_BUY_RESUME_STAGE_ACK; return value;
                case 20802: value = pxprotocol.COMMAND.CMD_G2C_BUY_FRIEND_SHIP_ACK; return value;
                case 20803: value = pxprotocol.COMMAND.CMD_G2C_BUY_MARKET_ITEM_ACK; return value;
                case 20804: value = pxprotocol.COMMAND.CMD_G2C_BUY_MONSTER_SLOTS_ACK; return value;
                case 20805: value = pxprotocol.COMMAND.CMD_G2C_BUY_WISP_SLOTS_ACK; return value;
                case 20806: value = pxprotocol.COMMAND.CMD_G2C_FRIEND_SHIP_STATUS_ACK; return value;
                case 20807: value = pxprotocol.COMMAND.CMD_G2C_WISP_INFO_ACK; return value;
                case 20808: value = pxprotocol.COMMAND.CMD_G2C_SET_WISP_ACK; return value;
                case 20809: value = pxprotocol.COMMAND.CMD_G2C_LEVELUP_WISP_ACK; return value;
                case 20810: value = pxprotocol.COMMAND.CMD_G2C_REMOVE_OBJECT_ACK; return value;
                case 20811: value = pxprotocol.COMMAND.CMD_G2C_PVP_STATUS_ACK; return value;
                case 20812: value = pxprotocol.COMMAND.CMD_G2C_TEST_LEVEL_BATTLE_BEGIN_ACK; return value;
                case 20813: value = pxprotocol.COMMAND.CMD_G2C_TEST_LEVEL_BEGIN_ACK; return value;
                case 20814: value = pxprotocol.COMMAND.CMD_G2C_TEST_LEVEL_END_ACK; return value;
                case 20815: value = pxprotocol.COMMAND.CMD_G2C_BATTLE_LOG_INFO_ACK; return value;
                case 20816: value = pxprotocol.COMMAND.CMD_G2C_GUIDE_SYNC_STAT_ACK; return value;
                case 20817: value = pxprotocol.COMMAND.CMD_G2C_REMOVE_SHIELD_ACK; return value;
                case 20818: value = pxprotocol.COMMAND.CMD_G2C_REVENGE_SCOUT_ACK; return value;
                case 20819: value = pxprotocol.COMMAND.CMD_G2C_REVENGE_ATTACK_ACK; return value;
                case 20820: value = pxprotocol.COMMAND.CMD_G2C_REVENGE_END_ACK; return value;
                case 20821: value = pxprotocol.COMMAND.CMD_G2C_RECIEVE_REWARD_AS_HELPER_ACK; return value;
                case 20822: value = pxprotocol.COMMAND.CMD_G2C_BATTLE_DETAIL_ACK; return value;
                case 20823: value = pxprotocol.COMMAND.CMD_G2C_CUR_TIMESTAMP_ACK; return value;
                case 20824: value = pxprotocol.COMMAND.CMD_G2C_SET_CLIENT_CONFIG_ACK; return value;
                case 20825: value = pxprotocol.COMMAND.CMD_G2C_GET_CLIENT_CONFIG_ACK; return value;
                case 20826: value = pxprotocol.COMMAND.CMD_G2C_GET_PROFILE_STATUS_ACK; return value;
                case 20827: value = pxprotocol.COMMAND.CMD_G2C_GET_CUR_STAMINA_ACK; return value;
                case 20828: value = pxprotocol.COMMAND.CMD_G2C_HIRING_EXPLORER_ACK; return value;
                case 20829: value = pxprotocol.COMMAND.CMD_G2C_EXPLORER_UPGRADE_ACK; return value;
                case 20830: value = pxprotocol.COMMAND.CMD_G2C_EXPLORER_PROMOTION_ACK; return value;
                case 20831: value = pxprotocol.COMMAND.CMD_G2C_GET_MONSTERS_ACK; return value;
                case 20832: value = pxprotocol.COMMAND.CMD_G2C_GET_GUARDS_ACK; return value;
                case 20833: value = pxprotocol.COMMAND.CMD_G2C_GET_STAGE_FRIEND_RANKING_ACK; return value;
                case 20834: value = pxprotocol.COMMAND.CMD_G2C_GET_EVENT_FRIEND_RANKING_ACK; return value;
                case 20835: value = pxprotocol.COMMAND.CMD_G2C_GET_ACHIEVEMENT_REWARD_ACK; return value;
                case 20836: value = pxprotocol.COMMAND.CMD_G2C_GET_DAILY_ACHIEVEMENT_REWARD_ACK; return value;
                case 20837: value = pxprotocol.COMMAND.CMD_G2C_GET_CLIENT_ZONE_ACK; return value;
                case 20838: value = pxprotocol.COMMAND.CMD_G2C_SET_CLIENT_ZONE_ACK; return value;
                case 20839: value = pxprotocol.COMMAND.CMD_C2G_USE_CAPTAIN_SKILL_ACK; return value;
                case 20840: value = pxprotocol.COMMAND.CMD_G2C_GET_TUTORIAL_REWARD_ACK; return value;
                case 20841: value = pxprotocol.COMMAND.CMD_G2C_CHECK_MARKET_ORDER_ACK; return value;
                case 20842: value = pxprotocol.COMMAND.CMD_G2C_UNFINISHED_MARKET_ORDER_ACK; return value;
                case 20843: value = pxprotocol.COMMAND.CMD_G2C_CREATE_ROLE_TIMESTAMP_ACK; return value;
                case 20844: value = pxprotocol.COMMAND.CMD_G2C_GET_PROTOVERSION_ACK; return value;
                case 20845: value = pxprotocol.COMMAND.CMD_G2C_UNBIND_SOCIAL_ACK; return value;
                case 20846: value = pxprotocol.COMMAND.CMD_G2C_GM_BIND_SOCIAL_UID_ACK; return value;
                case 20847: value = pxprotocol.COMMAND.CMD_G2C_GM_KICK_PLAYER_ACK; return value;
                case 20848: value = pxprotocol.COMMAND.CMD_G2C_LAST_COMMAND_ACK; return value;
                // 24832 is the only listed number above 20848. It stands alone, with no
                // neighbouring cases.
                case 24832: value = pxprotocol.COMMAND.CMD_T2C_UNAVAILABLE; return value;
            }
            // Reached only if the call in the default branch returns without throwing. It then
            // yields the enum's zero value rather than the number read, so the unknown integer is
            // not passed on to the caller.
            return default(pxprotocol.COMMAND);
        }
        /// <summary>
        /// Serializes a Config by writing fields 1 to 5 in ascending order, then any extension data
        /// stored on the object. The field numbers and the Variant wire type here must stay in step
        /// with the cases in the Config reader below; otherwise data read back lands in the wrong
        /// property or is treated as unknown.
        /// </summary>
        private static void Write(pxprotocol.Config value, ProtoWriter dest)
        {
            // The exact-type comparison rejects derived classes as well as other types, because
            // this writer only emits the five Config fields. value must not be null, since GetType
            // is called on it before anything is written.
            if ((object)value.GetType() != typeof(pxprotocol.Config)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Config), value.GetType());
            // Each field is written even when it holds 0, so every call emits all five headers.
            // For example, a Config whose debug_mode is 0 still produces the two bytes 08 00 for
            // field 1: tag 08 is field 1 shifted left three bits with wire type 0, and 00 is the
            // value.
            uint num = value.debug_mode;
            // The header must come before the value. It combines the field number and wire type
            // into the tag that ReadFieldHeader in the reader returns as 1.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteUInt32 uses varint encoding. Values below 128 take one byte, and the largest
            // uint value, 4294967295, takes five.
            ProtoWriter.WriteUInt32(num, dest);
            uint num2 = value.logs;
            // Field 2 carries logs and follows the same header-then-value order as field 1. Its
            // number matches case 2 in the reader.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
            uint num3 = value.ingame_cheats;
            // Field 3 carries ingame_cheats. It is written unconditionally like the others, so a
            // zero value still appears on the wire.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
            uint num4 = value.performance_indicators;
            // Field 4 carries performance_indicators. The reader handles it in case 4 with the
            // same uint decoding.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
            uint num5 = value.unlock_all_levels;
            // Field 5 is the last known field. A sixth property would need a header and value here
            // and a case 6 in the reader; without that case, the reader would route it to
            // extension data.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num5, dest);
            // Writes any fields that the reader could not match and stored on this object, after
            // the five known ones. If nothing was stored, nothing more is written, and the output
            // is just the five fields above.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Deserializes a Config. If the caller passes one, the fields are merged into it;
        /// otherwise a new one is created. A field present on the wire overwrites the matching
        /// property. A property whose field is absent keeps its previous value, or whatever new
        /// Config() gave it on a new instance.
        /// </summary>
        private static pxprotocol.Config Read(pxprotocol.Config value, ProtoReader source)
        {
            // Declared outside the loop because the loop condition assigns it and tests it in one
            // expression.
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message. The
            // loop therefore consumes every field and stops at the message boundary. Trace: the
            // bytes 08 01 10 00 yield field 1 with value 1, then field 2 with value 0, and the
            // third call returns 0.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // A field number may appear more than once. Each occurrence assigns again, so the
                // last value read for that field wins.
                switch (num)
                {
                    case 1:
                        // The object is created on the first field read, so a caller who passes an
                        // existing instance has it filled in place. Every case repeats this check
                        // because any field can arrive first.
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            // Registers the new instance with the reader as soon as it exists,
                            // before any of its fields are filled.
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // ReadUInt32 decodes the value using the wire type taken from the header.
                        // With the bytes 08 01, debug_mode becomes 1.
                        value.debug_mode = source.ReadUInt32();
                        break;
                    // Case 2 fills logs. Its body matches case 1 except for the property assigned.
                    case 2:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.logs = source.ReadUInt32();
                        break;
                    // Case 3 fills ingame_cheats, again creating the object first if no instance
                    // exists yet.
                    case 3:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.ingame_cheats = source.ReadUInt32();
                        break;
                    // Case 4 fills performance_indicators.
                    case 4:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.performance_indicators = source.ReadUInt32();
                        break;
                    // Case 5 fills unlock_all_levels, the highest field number that Write emits.
                    case 5:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.unlock_all_levels = source.ReadUInt32();
                        break;
                    // A field number other than 1 to 5 is not discarded. The object is still
                    // created if needed, so the unknown data has an instance to be stored on.
                    default:
                    {
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // Stores the unrecognised field on the object's extension data. The final
                        // AppendExtensionData call in Write emits it again, so unknown fields are
                        // kept when a Config is read and then written.
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            // For an empty message, the first ReadFieldHeader returns 0 and no case runs. This
            // creation means the method returns a new Config instead of null in that case. A
            // non-null incoming value skips this block and is returned with its properties
            // untouched.
            if (value == null) 
            {
                pxprotocol.Config created = new pxprotocol.Config();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            // Returns either the caller's object, now updated, or a new instance. Callers must use
            // this return value, because a new object is created when null was passed in.
            return value;
        }
}
#pragma warning restore CS1591, CS0612
