using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612

public sealed partial class ProjectxSerializer : TypeModel
{
        /// <summary>
        /// Maps a wire integer to a COMMAND value. The incoming value is never consulted; each
        /// match returns a fresh value, so this reads a value rather than merging into one.
        /// </summary>
        private static pxprotocol.COMMAND Read(pxprotocol.COMMAND value, ProtoReader source)
        {
            // Codes are read as a plain Int32 varint. A value that does not fit in Int32 is not
            // truncated to a nearby code, so it cannot match any case here.
            int num = source.ReadInt32();
            switch (num)
            {
                // Any code without a case is rejected instead of being passed through as an
                // unnamed enum value. A new command therefore needs a case added here before peers
                // can send it, or reading fails.
                default:
                    // ThrowEnumException is expected to throw. The break only exists so the switch
                    // compiles, and it leads to the fallback return below.
                    source.ThrowEnumException(typeof(pxprotocol.COMMAND), num); break;
                // Client codes fall into blocks. 4096 is 0x1000, 4352 is 0x1100 and 8192 is
                // 0x2000. The largest block runs from 12544 (0x3100) to 12656 (0x3170) in steps of
                // one. A new code must not reuse a value already listed, or the switch will not
                // compile.
                case 4096: value = pxprotocol.COMMAND.C_LOGIN; return value;
                case 4097: value = pxprotocol.COMMAND.C_REGISTER; return value;
                case 4100: value = pxprotocol.COMMAND.C_UPDATE; return value;
                case 4352: value = pxprotocol.COMMAND.C_CONFIG; return value;
                case 4353: value = pxprotocol.COMMAND.C_ACCOUNT; return value;
                case 4354: value = pxprotocol.COMMAND.C_PASSWORD; return value;
                case 8192: value = pxprotocol.COMMAND.C_ADD_LEVEL; return value;
                case 8193: value = pxprotocol.COMMAND.C_REMOVE_LEVELS; return value;
                // From here to C_QUERY the codes are contiguous. Inserting a command in the middle
                // would shift the values on one side only, so new entries go at the end of the
                // run.
                case 12544: value = pxprotocol.COMMAND.C_PING; return value;
                case 12545: value = pxprotocol.COMMAND.C_CHAT_ALL; return value;
                case 12546: value = pxprotocol.COMMAND.C_CHAT_LOCATION; return value;
                case 12547: value = pxprotocol.COMMAND.C_CHAT_WHISPER; return value;
                case 12548: value = pxprotocol.COMMAND.C_CHARACTER_CLASS; return value;
                case 12549: value = pxprotocol.COMMAND.C_CHAT_SHOW; return value;
                case 12550: value = pxprotocol.COMMAND.C_ACTION_GET; return value;
                case 12551: value = pxprotocol.COMMAND.C_ACTION_CHANGE; return value;
                case 12552: value = pxprotocol.COMMAND.C_ACTION_REMOVE; return value;
                case 12553: value = pxprotocol.COMMAND.C_ADD_STAT; return value;
                case 12554: value = pxprotocol.COMMAND.C_ALERT; return value;
                case 12555: value = pxprotocol.COMMAND.C_BALLOON; return value;
                case 12556: value = pxprotocol.COMMAND.C_BALLOON_CLOSE; return value;
                case 12557: value = pxprotocol.COMMAND.C_BUY_ITEM; return value;
                case 12558: value = pxprotocol.COMMAND.C_CLAN_CREATE; return value;
                case 12559: value = pxprotocol.COMMAND.C_CLAN_AMESSAGE; return value;
                case 12560: value = pxprotocol.COMMAND.C_CLAN_DESC; return value;
                case 12561: value = pxprotocol.COMMAND.C_CLAN_DISBAND; return value;
                case 12562: value = pxprotocol.COMMAND.C_CLAN_INVITE; return value;
                case 12563: value = pxprotocol.COMMAND.C_CLAN_LEAVE; return value;
                case 12564: value = pxprotocol.COMMAND.C_CLAN_INFO; return value;
                case 12565: value = pxprotocol.COMMAND.C_COLOR_SHOW; return value;
                case 12566: value = pxprotocol.COMMAND.C_COLOR_BUY; return value;
                case 12567: value = pxprotocol.COMMAND.C_COLOR_CHANGE; return value;
                case 12568: value = pxprotocol.COMMAND.C_CREDITS; return value;
                case 12569: value = pxprotocol.COMMAND.C_CVAR; return value;
                case 12570: value = pxprotocol.COMMAND.C_ECHO; return value;
                case 12571: value = pxprotocol.COMMAND.C_FRIEND_ADD; return value;
                case 12572: value = pxprotocol.COMMAND.C_FRIEND_REMOVE; return value;
                case 12573: value = pxprotocol.COMMAND.C_FRIENDS; return value;
                case 12574: value = pxprotocol.COMMAND.C_GAME_STOP; return value;
                case 12575: value = pxprotocol.COMMAND.C_GIVE_ACCOUNT_CREDIT; return value;
                case 12576: value = pxprotocol.COMMAND.C_GIVE_ITEM; return value;
                case 12577: value = pxprotocol.COMMAND.C_GRANT_ITEM; return value;
                case 12578: value = pxprotocol.COMMAND.C_GRANT_CHARACTER; return value;
                case 12579: value = pxprotocol.COMMAND.C_GRANT_HEAD; return value;
                case 12580: value = pxprotocol.COMMAND.C_HEAD_BUY; return value;
                case 12581: value = pxprotocol.COMMAND.C_HEAD_CHANGE; return value;
                case 12582: value = pxprotocol.COMMAND.C_HEAD_SHOW; return value;
                case 12583: value = pxprotocol.COMMAND.C_INVENTORY; return value;
                case 12584: value = pxprotocol.COMMAND.C_INVENTORY_USE; return value;
                case 12585: value = pxprotocol.COMMAND.C_ITEM_LIST_OWNED; return value;
                case 12586: value = pxprotocol.COMMAND.C_KICK_USER; return value;
                case 12587: value = pxprotocol.COMMAND.C_LEVEL_BUY; return value;
                case 12588: value = pxprotocol.COMMAND.C_LEVEL_END; return value;
                case 12589: value = pxprotocol.COMMAND.C_LEVEL_FLAG; return value;
                case 12590: value = pxprotocol.COMMAND.C_LEVEL_GET; return value;
                case 12591: value = pxprotocol.COMMAND.C_LEVEL_LIST; return value;
                case 12592: value = pxprotocol.COMMAND.C_LEVEL_NOTIFY; return value;
                case 12593: value = pxprotocol.COMMAND.C_LEVEL_START; return value;
                case 12594: value = pxprotocol.COMMAND.C_LEVEL_OWNED; return value;
                case 12595: value = pxprotocol.COMMAND.C_MAP_GET; return value;
                case 12596: value = pxprotocol.COMMAND.C_MAP_LIVE; return value;
                case 12597: value = pxprotocol.COMMAND.C_PLAYER_LIST; return value;
                case 12598: value = pxprotocol.COMMAND.C_OBJ_TEMP; return value;
                case 12599: value = pxprotocol.COMMAND.C_OBJECT_SET_FLAG; return value;
                case 12600: value = pxprotocol.COMMAND.C_OBJECT_CLONE; return value;
                case 12601: value = pxprotocol.COMMAND.C_OBJECT_DUPLICATE; return value;
                case 12602: value = pxprotocol.COMMAND.C_OBJECT_GET_DATA; return value;
                case 12603: value = pxprotocol.COMMAND.C_OBJECT_RESCALE; return value;
                case 12604: value = pxprotocol.COMMAND.C_OBJECT_REMOVE; return value;
                case 12605: value = pxprotocol.COMMAND.C_P2P_COMMAND; return value;
                case 12606: value = pxprotocol.COMMAND.C_PARTY_CLEAR; return value;
                case 12607: value = pxprotocol.COMMAND.C_PARTY_FORM; return value;
                case 12608: value = pxprotocol.COMMAND.C_PARTY_INVITE; return value;
                case 12609: value = pxprotocol.COMMAND.C_PARTY_KICK; return value;
                case 12610: value = pxprotocol.COMMAND.C_PARTY_LEAVE; return value;
                case 12611: value = pxprotocol.COMMAND.C_PARTY_REQ; return value;
                case 12612: value = pxprotocol.COMMAND.C_PARTY_STATUS; return value;
                case 12613: value = pxprotocol.COMMAND.C_PARTY_VOTE; return value;
                case 12614: value = pxprotocol.COMMAND.C_PING_REPLY; return value;
                case 12615: value = pxprotocol.COMMAND.C_PLAYER_FLAG; return value;
                case 12616: value = pxprotocol.COMMAND.C_POINTS_GET; return value;
                case 12617: value = pxprotocol.COMMAND.C_POINTS_SET; return value;
                case 12618: value = pxprotocol.COMMAND.C_POINTS_RESET; return value;
                case 12619: value = pxprotocol.COMMAND.C_QUEUE_JOIN; return value;
                case 12620: value = pxprotocol.COMMAND.C_QUEUE_LEAVE; return value;
                case 12621: value = pxprotocol.COMMAND.C_RESPAWN; return value;
                case 12622: value = pxprotocol.COMMAND.C_SCORES_GET; return value;
                case 12623: value = pxprotocol.COMMAND.C_SCORES_CLAIM; return value;
                case 12624: value = pxprotocol.COMMAND.C_SCORES_RANK; return value;
                case 12625: value = pxprotocol.COMMAND.C_SCORES_SAVE; return value;
                case 12626: value = pxprotocol.COMMAND.C_SERVER_STATUS; return value;
                case 12627: value = pxprotocol.COMMAND.C_SKIN_CHANGE; return value;
                case 12628: value = pxprotocol.COMMAND.C_SKIN_BUY; return value;
                case 12629: value = pxprotocol.COMMAND.C_SKIN_GRANT; return value;
                case 12630: value = pxprotocol.COMMAND.C_SKIN_SHOW; return value;
                case 12631: value = pxprotocol.COMMAND.C_SPECTATE; return value;
                case 12632: value = pxprotocol.COMMAND.C_TEAM_CHANGE; return value;
                case 12633: value = pxprotocol.COMMAND.C_TIME; return value;
                case 12634: value = pxprotocol.COMMAND.C_VALIDATE; return value;
                case 12635: value = pxprotocol.COMMAND.C_VIEW_MODE; return value;
                case 12636: value = pxprotocol.COMMAND.C_VIEW_PLAYER; return value;
                case 12637: value = pxprotocol.COMMAND.C_VOTE_TEMP; return value;
                case 12638: value = pxprotocol.COMMAND.C_VOTE_ABSTAIN; return value;
                case 12639: value = pxprotocol.COMMAND.C_VOTE_DOWN; return value;
                case 12640: value = pxprotocol.COMMAND.C_VOTE_UP; return value;
                case 12641: value = pxprotocol.COMMAND.C_VOTE_BAN_PLAYER; return value;
                case 12642: value = pxprotocol.COMMAND.C_VOTE_NEXT_LEVEL; return value;
                case 12643: value = pxprotocol.COMMAND.C_VOTE_WARN_PLAYER; return value;
                case 12644: value = pxprotocol.COMMAND.C_VOTE_USER_CMD; return value;
                case 12645: value = pxprotocol.COMMAND.C_WEATHER_LIST; return value;
                case 12646: value = pxprotocol.COMMAND.C_WEAPON_ADJUST; return value;
                case 12647: value = pxprotocol.COMMAND.C_WEAPON_BUY; return value;
                case 12648: value = pxprotocol.COMMAND.C_WEAPON_EQUIP; return value;
                case 12649: value = pxprotocol.COMMAND.C_WEAPON_GRANT; return value;
                case 12650: value = pxprotocol.COMMAND.C_WEAPON_PREVEW; return value;
                case 12651: value = pxprotocol.COMMAND.C_WEAPON_SHOW; return value;
                case 12652: value = pxprotocol.COMMAND.C_WEAPON_UNEQUIP; return value;
                case 12653: value = pxprotocol.COMMAND.C_WEAPON_SLOT; return value;
                case 12654: value = pxprotocol.COMMAND.C_WINNER; return value;
                case 12655: value = pxprotocol.COMMAND.C_WORLD_INIT; return value;
                case 12656: value = pxprotocol.COMMAND.C_QUERY; return value;
                // Server codes start at 20480 (0x5000). The main S_ run covers 20736 (0x5100) to
                // 20848 (0x5170).
                case 20480: value = pxprotocol.COMMAND.S_RETURN_CLIENTDATA; return value;
                case 20481: value = pxprotocol.COMMAND.S_RETURN_INFO; return value;
                // S_END is numbered 12292 (0x3004). That falls outside the server blocks, and the
                // case is placed out of numeric order. Switch order has no effect on matching;
                // only the number on the wire counts.
                case 12292: value = pxprotocol.COMMAND.S_END; return value;
                case 20485: value = pxprotocol.COMMAND.S_RETURN_UPDATE; return value;
                case 20736: value = pxprotocol.COMMAND.S_ADD_PLAYER; return value;
                case 20737: value = pxprotocol.COMMAND.S_ADD_PROJECTILE; return value;
                case 20738: value = pxprotocol.COMMAND.S_ADD_STATIC; return value;
                case 20739: value = pxprotocol.COMMAND.S_ADD_WORLD; return value;
                case 20740: value = pxprotocol.COMMAND.S_COLOR_LIST; return value;
                case 20741: value = pxprotocol.COMMAND.S_DEL_PLAYER; return value;
                case 20742: value = pxprotocol.COMMAND.S_DEL_PROJECTILE; return value;
                case 20743: value = pxprotocol.COMMAND.S_DEL_STATIC; return value;
                case 20744: value = pxprotocol.COMMAND.S_DEL_WORLD; return value;
                case 20745: value = pxprotocol.COMMAND.S_FORCE_RESPAWN; return value;
                case 20746: value = pxprotocol.COMMAND.S_HEAD_LIST; return value;
                case 20747: value = pxprotocol.COMMAND.S_KILLED_BY_ENVIRONMENT; return value;
                case 20748: value = pxprotocol.COMMAND.S_KILLED_BY_PLAYER; return value;
                case 20749: value = pxprotocol.COMMAND.S_KILLED_BY_PROJECTILE; return value;
                case 20750: value = pxprotocol.COMMAND.S_KILL; return value;
                case 20751: value = pxprotocol.COMMAND.S_LISTEN; return value;
                case 20752: value = pxprotocol.COMMAND.S_NET_MESSAGE; return value;
                case 20753: value = pxprotocol.COMMAND.S_PING; return value;
                case 20754: value = pxprotocol.COMMAND.S_PARTY_LIST; return value;
                case 20755: value = pxprotocol.COMMAND.S_P2P_MESSAGE; return value;
                case 20756: value = pxprotocol.COMMAND.S_PARTIAL_HP_STATUS; return value;
                case 20757: value = pxprotocol.COMMAND.S_RETURN_ACCOUNT_CREDIT; return value;
                case 20758: value = pxprotocol.COMMAND.S_RETURN_ACTION_STRING; return value;
                case 20759: value = pxprotocol.COMMAND.S_RETURN_ACTIVE_PAGES; return value;
                case 20760: value = pxprotocol.COMMAND.S_RETURN_ALERT; return value;
                case 20761: value = pxprotocol.COMMAND.S_RETURN_BALLOON; return value;
                case 20762: value = pxprotocol.COMMAND.S_RETURN_BUY_ITEM; return value;
                case 20763: value = pxprotocol.COMMAND.S_RETURN_CHARACTER_CLASS; return value;
                case 20764: value = pxprotocol.COMMAND.S_RETURN_CLAN_INVITE; return value;
                case 20765: value = pxprotocol.COMMAND.S_RETURN_COLOR_BUY; return value;
                case 20766: value = pxprotocol.COMMAND.S_RETURN_COLOR_CHANGE; return value;
                case 20767: value = pxprotocol.COMMAND.S_RETURN_COLOR_SHOW; return value;
                case 20768: value = pxprotocol.COMMAND.S_RETURN_CREDITS; return value;
                case 20769: value = pxprotocol.COMMAND.S_RETURN_CVAR; return value;
                case 20770: value = pxprotocol.COMMAND.S_RETURN_ECHO; return value;
                case 20771: value = pxprotocol.COMMAND.S_RETURN_FRIEND_ADD; return value;
                case 20772: value = pxprotocol.COMMAND.S_RETURN_FRIEND_REMOVE; return value;
                case 20773: value = pxprotocol.COMMAND.S_RETURN_FRIENDS; return value;
                case 20774: value = pxprotocol.COMMAND.S_RETURN_HEAD_BUY; return value;
                case 20775: value = pxprotocol.COMMAND.S_RETURN_HEAD_CHANGE; return value;
                case 20776: value = pxprotocol.COMMAND.S_RETURN_ITEM_LIST_OWNED; return value;
                case 20777: value = pxprotocol.COMMAND.S_RETURN_INVENTORY; return value;
                case 20778: value = pxprotocol.COMMAND.S_RETURN_INVENTORY_USE; return value;
                case 20779: value = pxprotocol.COMMAND.S_RETURN_KICK_USER; return value;
                case 20780: value = pxprotocol.COMMAND.S_RETURN_LEVEL_BUY; return value;
                case 20781: value = pxprotocol.COMMAND.S_RETURN_LEVEL_FLAG; return value;
                case 20782: value = pxprotocol.COMMAND.S_RETURN_LEVEL_GET; return value;
                case 20783: value = pxprotocol.COMMAND.S_RETURN_LEVEL_LIST; return value;
                case 20784: value = pxprotocol.COMMAND.S_RETURN_LEVEL_OWNED; return value;
                case 20785: value = pxprotocol.COMMAND.S_RETURN_LEVEL_START; return value;
                case 20786: value = pxprotocol.COMMAND.S_RETURN_MAP_GET; return value;
                case 20787: value = pxprotocol.COMMAND.S_RETURN_MAP_LIVE; return value;
                case 20788: value = pxprotocol.COMMAND.S_RETURN_PARTY_CLEAR; return value;
                case 20789: value = pxprotocol.COMMAND.S_RETURN_PARTY_FORM; return value;
                case 20790: value = pxprotocol.COMMAND.S_RETURN_PARTY_LEAVE; return value;
                case 20791: value = pxprotocol.COMMAND.S_RETURN_PARTY_REQ; return value;
                case 20792: value = pxprotocol.COMMAND.S_RETURN_PARTY_VOTE; return value;
                case 20793: value = pxprotocol.COMMAND.S_RETURN_PING_REPLY; return value;
                case 20794: value = pxprotocol.COMMAND.S_RETURN_PLAYER_LIST; return value;
                case 20795: value = pxprotocol.COMMAND.S_RETURN_POINTS_GET; return value;
                case 20796: value = pxprotocol.COMMAND.S_RETURN_POINTS_SET; return value;
                case 20797: value = pxprotocol.COMMAND.S_RETURN_QUEUE_JOIN; return value;
                case 20798: value = pxprotocol.COMMAND.S_RETURN_QUEUE_LEAVE; return value;
                case 20799: value = pxprotocol.COMMAND.S_RETURN_SCORES_CLAIM; return value;
                case 20800: value = pxprotocol.COMMAND.S_RETURN_SCORES_GET; return value;
                case 20801: value = pxprotocol.COMMAND.S_RETURN_SCORES_RANK; return value;
                case 20802: value = pxprotocol.COMMAND.S_RETURN_SCORES_SAVE; return value;
                case 20803: value = pxprotocol.COMMAND.S_RETURN_SERVER_STATUS; return value;
                case 20804: value = pxprotocol.COMMAND.S_RETURN_SHORT_WEAPON_GET; return value;
                case 20805: value = pxprotocol.COMMAND.S_RETURN_SHORT_SHOP_GET; return value;
                case 20806: value = pxprotocol.COMMAND.S_RETURN_SHOP_COLOR_CATALOG; return value;
                case 20807: value = pxprotocol.COMMAND.S_RETURN_SHOP_HEAD_CATALOG; return value;
                case 20808: value = pxprotocol.COMMAND.S_RETURN_SHOP_SKIN_CATALOG; return value;
                case 20809: value = pxprotocol.COMMAND.S_RETURN_SHOP_WEAPON_CATALOG; return value;
                case 20810: value = pxprotocol.COMMAND.S_RETURN_SKIN_BUY; return value;
                case 20811: value = pxprotocol.COMMAND.S_RETURN_SKIN_CHANGE; return value;
                case 20812: value = pxprotocol.COMMAND.S_RETURN_SKIN_SHOW; return value;
                case 20813: value = pxprotocol.COMMAND.S_RETURN_SPECTATE; return value;
                case 20814: value = pxprotocol.COMMAND.S_RETURN_TIME; return value;
                case 20815: value = pxprotocol.COMMAND.S_RETURN_TEAM_CHANGE; return value;
                case 20816: value = pxprotocol.COMMAND.S_RETURN_VALIDATE; return value;
                case 20817: value = pxprotocol.COMMAND.S_RETURN_VIEW_MODE; return value;
                case 20818: value = pxprotocol.COMMAND.S_RETURN_VOTE_TEMP; return value;
                case 20819: value = pxprotocol.COMMAND.S_RETURN_VOTE_ABSTAIN; return value;
                case 20820: value = pxprotocol.COMMAND.S_RETURN_VOTE_DOWN; return value;
                case 20821: value = pxprotocol.COMMAND.S_RETURN_VOTE_UP; return value;
                case 20822: value = pxprotocol.COMMAND.S_RETURN_VOTE_BAN_PLAYER; return value;
                case 20823: value = pxprotocol.COMMAND.S_RETURN_VOTE_NEXT_LEVEL; return value;
                case 20824: value = pxprotocol.COMMAND.S_RETURN_VOTE_WARN_PLAYER; return value;
                case 20825: value = pxprotocol.COMMAND.S_RETURN_VOTE_USER_CMD; return value;
                case 20826: value = pxprotocol.COMMAND.S_RETURN_WEAPON_ADJUST; return value;
                case 20827: value = pxprotocol.COMMAND.S_RETURN_WEAPON_BUY; return value;
                case 20828: value = pxprotocol.COMMAND.S_RETURN_WEAPON_EQUIP; return value;
                case 20829: value = pxprotocol.COMMAND.S_RETURN_WEAPON_PREVEW; return value;
                case 20830: value = pxprotocol.COMMAND.S_RETURN_WEAPON_SHOW; return value;
                case 20831: value = pxprotocol.COMMAND.S_RETURN_WEAPON_UNEQUIP; return value;
                case 20832: value = pxprotocol.COMMAND.S_RETURN_WEAPON_SLOT; return value;
                case 20833: value = pxprotocol.COMMAND.S_RETURN_WINNER; return value;
                case 20834: value = pxprotocol.COMMAND.S_RETURN_WORLD_INIT; return value;
                case 20835: value = pxprotocol.COMMAND.S_RETURN_QUERY; return value;
                case 20836: value = pxprotocol.COMMAND.S_CHAT_MESSAGE; return value;
                case 20837: value = pxprotocol.COMMAND.S_CHAT_MESSAGE_ALL; return value;
                case 20838: value = pxprotocol.COMMAND.S_CHAT_MESSAGE_NEAR; return value;
                case 20839: value = pxprotocol.COMMAND.S_CHAT_MESSAGE_TEAM; return value;
                case 20840: value = pxprotocol.COMMAND.S_CHAT_MESSAGE_WHISPER; return value;
                case 20841: value = pxprotocol.COMMAND.S_REPLY_CHAT_SHOW; return value;
                case 20842: value = pxprotocol.COMMAND.S_EMIT_SOUND; return value;
                case 20843: value = pxprotocol.COMMAND.S_GET_CHAT_LIST; return value;
                case 20844: value = pxprotocol.COMMAND.S_GAME_START; return value;
                case 20845: value = pxprotocol.COMMAND.S_GAME_STOP; return value;
                case 20846: value = pxprotocol.COMMAND.S_INIT_COMPLETE; return value;
                case 20847: value = pxprotocol.COMMAND.S_YOUR_CID; return value;
                case 20848: value = pxprotocol.COMMAND.S_YOUR_PID; return value;
                // S_BEGIN is alone at 24832 (0x6100).
                case 24832: value = pxprotocol.COMMAND.S_BEGIN; return value;
            }
            // This is reached only after the default branch, so a caller would see the enum's
            // default instead of an error only if the throw above did not happen.
            return default(pxprotocol.COMMAND);
        }
        /// <summary>
        /// Writes Config as five unsigned varint fields numbered 1 to 5. The numbers must match the
        /// cases in the Read below, or the values will land in the wrong members.
        /// </summary>
        private static void Write(pxprotocol.Config value, ProtoWriter dest)
        {
            // Only the exact Config type is accepted. A subclass would have members this writer
            // cannot emit, so it is rejected instead of being silently cut down.
            if ((object)value.GetType() != typeof(pxprotocol.Config)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Config), value.GetType());
            // Every field is written even when it is 0. There is no default-value skip, so the
            // output always carries all five fields. For example, an all-zero Config still encodes
            // five header and value pairs of two bytes each.
            uint num = value.debug_mode;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(num, dest);
            uint num2 = value.logs;
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(num2, dest);
            uint num3 = value.ingame_cheats;
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(num3, dest);
            uint num4 = value.performance_indicators;
            ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(num4, dest);
            uint num5 = value.unlock_all_levels;
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(num5, dest);
            // Unknown fields captured by Read are written back after the known ones. This lets a
            // message from a peer with more fields pass through without loss.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads Config fields until the end of the message and merges them into value if one is
        /// given. A field that appears twice keeps the last value read.
        /// </summary>
        private static pxprotocol.Config Read(pxprotocol.Config value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or group. That is the only way
            // out of the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created lazily, on the first field read. It is registered
                        // with NoteObject before any member is set, so reference tracking sees
                        // this instance and not a later copy.
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // Values are stored as uint. Any non-negative varint within 32 bits is
                        // kept as-is; no check limits it to 0 or 1.
                        value.debug_mode = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.logs = source.ReadUInt32();
                        break;
                    case 3:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.ingame_cheats = source.ReadUInt32();
                        break;
                    case 4:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.performance_indicators = source.ReadUInt32();
                        break;
                    case 5:
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.unlock_all_levels = source.ReadUInt32();
                        break;
                    // Unrecognised field numbers are not an error. They go into the object's
                    // extension data so Write can emit them again.
                    default:
                    {
                        if (value == null) 
                        {
                            pxprotocol.Config created = new pxprotocol.Config();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // The object must exist before this call because the extension data is
                        // stored on the instance.
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            // An empty message, or one with no fields at all, still yields a new Config with all
            // members at their defaults. Callers never get null back.
            if (value == null) 
            {
                pxprotocol.Config created = new pxprotocol.Config();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            return value;
        }
}
#pragma warning restore CS1591, CS0612
