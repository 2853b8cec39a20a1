public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one Server message into dest as protobuf fields. It visits the members in
    /// ascending field-number order, from 1 to 434, and ends by appending the extension data.
    /// Scalars are written as varints. Nested messages are written as length-delimited blocks, each
    /// produced by the Write overload of this class for that member's type. Lists are written as
    /// one field per element. obj must not be null, because the type check first calls GetType on
    /// it and would throw a NullReferenceException.
    /// </summary>
    private static void Write(global::pxprotocol.Server obj, global::ProtoBuf.ProtoWriter dest) {
        // Only an exact Server instance passes this check. An object of a class derived from
        // Server fails the comparison, and ThrowUnexpectedSubtype raises an error before anything
        // is written to dest.
        if (((object) obj).GetType() != typeof(global::pxprotocol.Server)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server), ((object) obj).GetType()); }
        // Field 1 has no default-value test. result is written even when it is 0, so every message
        // produced here begins with this field.
        int result = obj.result;
        // The header for field 1 with the varint wire type is the single byte (1 << 3) | 0 = 0x08,
        // so a result of 5 encodes as 08 05. WriteInt32 sign-extends negative values to 64 bits,
        // so a result of -1 takes ten varint bytes after the header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        {
            // Every block from here on follows the same shape. It reads one member into a local
            // and skips it entirely when null. Otherwise it writes a header, opens a
            // length-delimited body, fills it and closes it. A null member leaves no trace, while
            // a non-null one is present even if its nested writer adds no bytes: an empty-bodied
            // login would give 12 00.
            global::pxprotocol.Server.Login value = obj.login;
            if (value != null) {
                // Wire type String means length-delimited. The header here is (2 << 3) | 2 = 0x12.
                // Field numbers 1 through 15 fit in one header byte, which covers fields 1 to 14
                // in this method.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // The token marks where this nested block begins. It must be passed back to
                // EndSubItem on the same writer, and any inner blocks opened by the nested Write
                // must close before this one does.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                // C# picks the overload from the static type of value, here Server.Login, so this
                // call goes to the Login writer rather than back into the Server method. Each
                // block below dispatches the same way, to the writer for its own declared type.
                Write(value, dest);
                // Closing the block settles the length that precedes the body. Omitting this call,
                // or pairing tokens in the wrong order, would leave that length wrong and make the
                // rest of the stream unreadable to a protobuf reader.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.RoleInfo value = obj.role_info;
            if (value != null) {
                // role_info goes under field 3, header 0x1A. Each number here must match the
                // number the reading side uses for that member, or the bytes will not reach the
                // intended member there.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ShipInfo value = obj.ship_info;
            if (value != null) {
                // Field 4 gives header 4 × 8 + 2 = 34, which is 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ClassInfo value = obj.class_info;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.AchievementInfo value = obj.achievement_info;
            if (value != null) {
                // Field 6 gives header 0x32.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.FriendInfo value = obj.friend_info;
            if (value != null) {
                // friend_info at field 7 (header 0x3A) is a separate member from
                // friend_ship_status at 59 and friend_ranking_list at 80. Each is written on its
                // own, so any combination of them may appear.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.StageInfo value = obj.stage_info;
            if (value != null) {
                // The numbers jump from 7 to 9 here, and later pass over others such as 13, 15 to
                // 20, 28 and 34. Field numbers need not be contiguous, and this method emits none
                // of those numbers. Field 9 gives header 0x4A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // battle_array has the top-level type BattleArray rather than a Server nested type, so
            // its body comes from the BattleArray overload. Field 32 below carries the separate
            // Server.BattleArrayInfo type.
            global::pxprotocol.BattleArray value = obj.battle_array;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.StageBegin value = obj.stage_begin;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.StageEnd value = obj.stage_end;
            if (value != null) {
                // stage_end is field 12, header 0x62. stage_begin at 11 and stage_end at 12 are
                // checked independently, so one message may carry both, either or neither.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.EatShips value = obj.eat_ships;
            if (value != null) {
                // Field 14, header 0x72, is the last field in this method whose header fits in one
                // byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.StageAreaInfo value = obj.stage_area_info;
            if (value != null) {
                // From field 16 upward the header needs two varint bytes. Field 21 gives 21 × 8 +
                // 2 = 170, written as AA 01: the low seven bits, 42, with the continuation bit
                // set, then 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.SkillTree value = obj.skill_tree;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.LvlupSkill value = obj.lvlup_skill;
            if (value != null) {
                // lvlup_skill at field 23 gives 186, bytes BA 01. It follows skill_tree at 22 (B2
                // 01) because blocks are ordered by number, not by meaning.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuildInfo value = obj.build_info;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.MoveBuild value = obj.move_build;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CollectBuild value = obj.collect_build;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.UpgradeBuild value = obj.upgrade_build;
            if (value != null) {
                // Field 27 gives 218, bytes DA 01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.EventBegin value = obj.event_begin;
            if (value != null) {
                // event_begin, event_end and event_info take fields 29, 30 and 31, with headers EA
                // 01, F2 01 and FA 01. Field 31 is the last one whose second header byte is 01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.EventEnd value = obj.event_end;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.EventInfo value = obj.event_info;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BattleArrayInfo value = obj.battle_array_info;
            if (value != null) {
                // Field 32 gives 258, written as 82 02. Every field from 16 through 2047 has a
                // two-byte header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CreateBuild value = obj.create_build;
            if (value != null) {
                // create_build at 33 (8A 02) comes after battle_array_info at 32 even though other
                // build-related members sit at 24 to 27. The sequence follows field numbers only.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPMatch value = obj.pvp_match;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPEnd value = obj.pvp_end;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.KickFromGate value = obj.kick_from_gate;
            if (value != null) {
                // Field 37 gives 298, bytes AA 02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // current_friend_requests_size is an unsigned count written only when nonzero. Unlike
        // result at field 1, a zero here produces no bytes, so a reader cannot tell 0 from
        // absence.
        uint friendRequestsSize = obj.current_friend_requests_size;
        if (friendRequestsSize != 0U) {
            // The header for field 38 as a varint is 38 × 8 = 304, bytes B0 02, so a size of 3
            // becomes B0 02 03.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(friendRequestsSize, dest);
        }
        {
            // friend_requests is written unpacked: each element gets its own field-39 header and
            // length, in list order. A null list and an empty list both produce no bytes.
            global::System.Collections.Generic.List<global::pxprotocol.FriendRequest> list = obj.friend_requests;
            if (list != null) {
                foreach (global::pxprotocol.FriendRequest item in list) {
                    // The field-39 header is 39 × 8 + 2 = 314, bytes BA 02, and it precedes every
                    // element. Two requests give BA 02 len body BA 02 len body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            global::pxprotocol.Friend value = obj.new_friend;
            if (value != null) {
                // new_friend is one pxprotocol.Friend under field 40 (header C2 02), apart from
                // the FriendRequest list just above.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.LoginInfo value = obj.login_info;
            if (value != null) {
                // login_info at field 41 (CA 02) has type Server.LoginInfo and is independent of
                // login at field 2, which has type Server.Login. Each goes through its own
                // overload.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.HelperShipRecommend value = obj.helper_ship_recommend;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.RewardAsHelperInfo value = obj.reward_as_helper_info;
            if (value != null) {
                // reward_as_helper_info uses field 43, which gives 346 or DA 02.
                // recieve_reward_as_helper at 69 is a different member and type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // pvp_accounts holds 64-bit values written one per field, not as a packed block. Each
            // value repeats the field-44 varint header 352, bytes E0 02. An account of 300 gives
            // E0 02 AC 02, and values of 2^63 or more take ten bytes after the header.
            global::System.Collections.Generic.List<ulong> list = obj.pvp_accounts;
            if (list != null) {
                foreach (ulong account in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt64(account, dest);
                }
            }
        }
        {
            global::pxprotocol.Server.AccelerateBC value = obj.accelerate_bc;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.StatBC value = obj.stat_bc;
            if (value != null) {
                // Field 46 gives 370, bytes F2 02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.GuideMessageInfo value = obj.guide_message_info;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyToolkit value = obj.buy_toolkit;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // config has the top-level type Config and goes under field 49, whose header 394 is
            // written 8A 03. The Server.ClientConfig member at field 73 is a different type with
            // its own writer.
            global::pxprotocol.Config value = obj.config;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ImportBundle value = obj.import_bundle;
            if (value != null) {
                // import_bundle at 50 (92 03) and export_bundle at 51 (9A 03) are written
                // independently of each other.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ExportBundle value = obj.export_bundle;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Market value = obj.market;
            if (value != null) {
                // market is the top-level Market type at field 52, header A2 03. It is written
                // before the buy members at 53 to 58.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyRechargeStamina value = obj.buy_recharge_stamina;
            if (value != null) {
                // The buy members at 53 to 58 each sit in their own block. Only the non-null ones
                // are written, and field 53 gives header 426, bytes AA 03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyResumeStage value = obj.buy_resume_stage;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyFriendShip value = obj.buy_friend_ship;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // buy_market_item at field 56 uses the same Server.BuyMarketItem writer as each
            // element of unfinished_market_orders at field 83. Any change to that writer's output
            // therefore shows up under both fields.
            global::pxprotocol.Server.BuyMarketItem value = obj.buy_market_item;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyMonsterSlot value = obj.buy_monster_slot;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BuyWispSlot value = obj.buy_wisp_slot;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.FriendShipStatus value = obj.friend_ship_status;
            if (value != null) {
                // Field 59 gives 474, bytes DA 03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.WispInfo value = obj.wisp_info;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.LevelupWisp value = obj.levelup_wisp;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPStatus value = obj.pvp_status;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.TestLevelBegin value = obj.test_level_begin;
            if (value != null) {
                // test_level_begin at 63 gives 506, bytes FA 03. test_level_end at 64 gives 514,
                // bytes 82 04, which is where the second header byte rises from 03 to 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.TestLevelEnd value = obj.test_level_end;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BattleLogInfo value = obj.battle_log_info;
            if (value != null) {
                // Field 65 gives 522, bytes 8A 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPRevengeScout value = obj.revenge_scout;
            if (value != null) {
                // The three revenge members take fields 66, 67 and 68, and each is written only
                // when its own reference is non-null.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPRevengeAttack value = obj.revenge_attack;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.PVPRevengeEnd value = obj.revenge_end;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.RecieveRewardAsHelper value = obj.recieve_reward_as_helper;
            if (value != null) {
                // recieve_reward_as_helper is field 69, header 554, bytes AA 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.BattleDetail value = obj.battle_detail;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CurTimeStamp value = obj.cur_timestamp;
            if (value != null) {
                // cur_timestamp is a nested message, not a bare number. Whether it appears depends
                // only on the reference being non-null, never on the values inside it. Field 71
                // gives BA 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CancelBC value = obj.cancel_bc;
            if (value != null) {
                // Field 72 gives 578, bytes C2 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ClientConfig value = obj.client_config;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ProfileStatus value = obj.profile_status;
            if (value != null) {
                // Field 74 gives 594, bytes D2 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CurStamina value = obj.cur_stamina;
            if (value != null) {
                // cur_stamina, cur_gold, cur_grog and cur_pearl are each wrapped in their own
                // message type at fields 75, 76, 77 and 81. Any of them can be sent or left out
                // independently of the others.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CurGold value = obj.cur_gold;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CurGrog value = obj.cur_grog;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // monsters is written one element per field 78, header F2 04, keeping list order. Null
            // and empty lists both write nothing.
            global::System.Collections.Generic.List<global::pxprotocol.Server.Monster> list = obj.monsters;
            if (list != null) {
                foreach (global::pxprotocol.Server.Monster item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // guards holds the top-level Guard type and is written one element per field 79,
            // header FA 04.
            global::System.Collections.Generic.List<global::pxprotocol.Guard> list = obj.guards;
            if (list != null) {
                foreach (global::pxprotocol.Guard item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            global::pxprotocol.Server.FriendRankingList value = obj.friend_ranking_list;
            if (value != null) {
                // Field 80 gives 642, bytes 82 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.CurPearl value = obj.cur_pearl;
            if (value != null) {
                // Field 81 gives 650, bytes 8A 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ClientZone value = obj.client_zone;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // unfinished_market_orders repeats field 83 (9A 05) once per order, using the same
            // body writer as buy_market_item.
            global::System.Collections.Generic.List<global::pxprotocol.Server.BuyMarketItem> list = obj.unfinished_market_orders;
            if (list != null) {
                foreach (global::pxprotocol.Server.BuyMarketItem item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // nickname is the only plain string member. It is skipped when null or zero length, so
            // both cases produce no bytes. A nonempty value is written under header A2 05, then
            // the UTF-8 byte length, then the bytes: "abc" gives A2 05 03 61 62 63.
            string nickname = obj.nickname;
            if (nickname != null)
                if (!global::System.String.Equals(nickname, "")) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(nickname, dest);
                }
        }
        {
            global::pxprotocol.Server.CreateRoleTimestamp value = obj.create_role_timestamp;
            if (value != null) {
                // Field 85 gives 682, bytes AA 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.ProtoVersion value = obj.proto_version;
            if (value != null) {
                // Field 86 gives 690, bytes B2 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::pxprotocol.Server.SocialUid value = obj.social_uid;
            if (value != null) {
                // Field 87 gives 698, bytes BA 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // combine_ship uses field 434, far above the others, and must keep that exact number.
            // Its header 434 × 8 + 2 = 3474 still fits in two bytes, 92 1B, because it is below
            // 16384.
            global::pxprotocol.Server.CombineShip value = obj.combine_ship;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(434, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Runs last, so any extension data carried by obj is appended after all the known fields.
        // protobuf-net fills that data with unmapped fields when it reads, so such fields survive
        // a read-then-write round trip. The explicit cast requires Server to implement
        // IExtensible; otherwise an InvalidCastException is thrown after everything above is
        // already in dest.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }
}
