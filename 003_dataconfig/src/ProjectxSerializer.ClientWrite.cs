#pragma warning disable CS1591

using System;
using ProtoBuf;
using ProtoBuf.Meta;
using pxprotocol;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Writes one Client instance to writer as a flat run of tag-value pairs: one pair per present
    /// scalar, one per nested message and one per list element, followed by extension data. Like
    /// the nested calls below, it writes no length prefix of its own, so framing is left to whoever
    /// calls it. A member that is absent produces no bytes. A Client with every member unset and no
    /// extension data therefore encodes to zero bytes.
    /// </summary>
    private static void Write(global::pxprotocol.Client obj, ProtoWriter writer)
    {
        // The field layout below is written for Client exactly, so a derived type is refused
        // rather than written with only its base fields. ThrowUnexpectedSubtype raises an
        // exception naming the expected and actual types before any byte is written. obj must not
        // be null, because GetType is called on it first.
        if (obj.GetType() != typeof(global::pxprotocol.Client)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Client), obj.GetType());
        // A null reference means the field is absent and nothing is emitted. There is no check for
        // an empty nested message, so a non-null register with nothing set still writes its header
        // and a zero length.
        if (obj.register != null)
        {
            // Wire type String means length-delimited. For field 1 the key is (1 << 3) | 2 = 10, a
            // single byte, and field numbers 1 to 15 all fit in one key byte.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the length prefix and returns a token marking where
            // this sub-message begins. That token must be handed back to EndSubItem on the same
            // writer.
            var tok = ProtoWriter.StartSubItem(obj.register, writer);
            // Overload resolution picks the Write method for register's own type, which writes its
            // fields into the open sub-item.
            Write(obj.register, writer);
            // EndSubItem fills in the prefix with the byte count written since StartSubItem.
            // Sub-items must be closed in the reverse order they were opened, which is why each
            // one is closed here before the next field header.
            ProtoWriter.EndSubItem(tok, writer);
        }
        // Each following nested message repeats this same sequence. Only the field number, the
        // member, and the overload chosen by the member's type change.
        if (obj.login != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.login, writer);
            Write(obj.login, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.create_role != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.create_role, writer);
            Write(obj.create_role, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.stage_begin != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.stage_begin, writer);
            Write(obj.stage_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.stage_end != null)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.stage_end, writer);
            Write(obj.stage_end, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.battle_array != null)
        {
            // Field numbers jump from 5 to 7 here. Numbers 6, 9, 15, 21, 26 and 55 never appear in
            // output from this method.
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.battle_array, writer);
            Write(obj.battle_array, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // Both null and "" are treated as absent, so a reader cannot tell an empty nickname from
        // an unset one. A non-empty value is written under field 8 with wire type String, and
        // WriteString emits its UTF-8 bytes behind a length prefix.
        if (obj.nickname != null && obj.nickname != "")
        {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(obj.nickname, writer);
        }
        if (obj.lvlup_skill != null)
        {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.lvlup_skill, writer);
            Write(obj.lvlup_skill, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.move_build != null)
        {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.move_build, writer);
            Write(obj.move_build, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.collect_build != null)
        {
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.collect_build, writer);
            Write(obj.collect_build, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.upgrade_build != null)
        {
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.upgrade_build, writer);
            Write(obj.upgrade_build, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.battle_begin != null)
        {
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.battle_begin, writer);
            Write(obj.battle_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.set_sea != null)
        {
            // From field 16 onward the key takes two varint bytes. For example, (16 << 3) | 2 =
            // 130 is above 127, so it is encoded as 0x82 0x01.
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.set_sea, writer);
            Write(obj.set_sea, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.event_begin != null)
        {
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.event_begin, writer);
            Write(obj.event_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.event_battle_begin != null)
        {
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.event_battle_begin, writer);
            Write(obj.event_battle_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.event_end != null)
        {
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.event_end, writer);
            Write(obj.event_end, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.guide_sync_stat != null)
        {
            ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.guide_sync_stat, writer);
            Write(obj.guide_sync_stat, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // An unsigned 32-bit value is skipped when it equals 0, its default, so 0 is never sent
        // explicitly. Any other value is written as a varint under wire type Variant. For 5, the
        // key for field 22 is (22 << 3) | 0 = 176, sent as 0xB0 0x01, followed by the single byte
        // 0x05.
        if (obj.gm_change_level != default(uint))
        {
            ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.gm_change_level, writer);
        }
        if (obj.create_build != null)
        {
            ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.create_build, writer);
            Write(obj.create_build, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.pvp_match != null)
        {
            ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.pvp_match, writer);
            Write(obj.pvp_match, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.pvp_battle_begin != null)
        {
            ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.pvp_battle_begin, writer);
            Write(obj.pvp_battle_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // A null list and an empty list both produce no output. Each element gets its own field-27
        // header and its own length-delimited sub-item. Three elements therefore yield three
        // separate field-27 entries in list order, which a protobuf reader appends back into a
        // list.
        if (obj.gm_add_objects != null)
        {
            var list = obj.gm_add_objects;
            foreach (var item in list)
            {
                // The header sits inside the loop because repeated message fields cannot be
                // packed, so each entry must carry its own key.
                ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        // Same layout as field 27, applied to gm_change_attrs under field 28.
        if (obj.gm_change_attrs != null)
        {
            var list = obj.gm_change_attrs;
            foreach (var item in list)
            {
                ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        if (obj.kick_ack != null)
        {
            ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.kick_ack, writer);
            Write(obj.kick_ack, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.logout != null)
        {
            ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.logout, writer);
            Write(obj.logout, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.place_guard != null)
        {
            ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.place_guard, writer);
            Write(obj.place_guard, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.move_guard != null)
        {
            ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.move_guard, writer);
            Write(obj.move_guard, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.remove_guard != null)
        {
            ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.remove_guard, writer);
            Write(obj.remove_guard, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.bind_social != null)
        {
            ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.bind_social, writer);
            Write(obj.bind_social, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.merge_social_info != null)
        {
            ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.merge_social_info, writer);
            Write(obj.merge_social_info, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.send_friend_request != null)
        {
            ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.send_friend_request, writer);
            Write(obj.send_friend_request, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // Both 64-bit identifiers follow the same zero-means-absent rule as gm_change_level.
        // WriteUInt64 writes them as varints of up to ten bytes.
        if (obj.friend_request_seq != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt64(obj.friend_request_seq, writer);
        }
        if (obj.friend_uid != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt64(obj.friend_uid, writer);
        }
        // These repeated 64-bit integers are written unpacked: each element gets its own Variant
        // header rather than one shared length-delimited block. Unlike the single scalars above,
        // elements are not filtered. The list [7, 0] writes two entries, 7 and then 0, and a
        // reader sees both. A null or empty list writes nothing.
        if (obj.pvp_accounts != null)
        {
            var list = obj.pvp_accounts;
            foreach (var item in list)
            {
                // The key for field 39 with wire type Variant is 39 << 3 = 312, encoded as the two
                // bytes 0xB8 0x02 before every element.
                ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt64(item, writer);
            }
        }
        if (obj.accelerate_bc != null)
        {
            ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.accelerate_bc, writer);
            Write(obj.accelerate_bc, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.cancel_bc != null)
        {
            ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.cancel_bc, writer);
            Write(obj.cancel_bc, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.stat_bc != null)
        {
            ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.stat_bc, writer);
            Write(obj.stat_bc, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.gm_remove_building != null)
        {
            ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.gm_remove_building, writer);
            Write(obj.gm_remove_building, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.config != null)
        {
            ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.config, writer);
            Write(obj.config, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.import_bundle != null)
        {
            ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.import_bundle, writer);
            Write(obj.import_bundle, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.buy_resume_stage != null)
        {
            ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.buy_resume_stage, writer);
            Write(obj.buy_resume_stage, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.buy_market_item != null)
        {
            ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.buy_market_item, writer);
            Write(obj.buy_market_item, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.set_wisp != null)
        {
            ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.set_wisp, writer);
            Write(obj.set_wisp, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.levelup_wisp != null)
        {
            ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.levelup_wisp, writer);
            Write(obj.levelup_wisp, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.gm_remove_object != null)
        {
            ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.gm_remove_object, writer);
            Write(obj.gm_remove_object, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.test_level_battle_begin != null)
        {
            ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.test_level_battle_begin, writer);
            Write(obj.test_level_battle_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.test_level_begin != null)
        {
            ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.test_level_begin, writer);
            Write(obj.test_level_begin, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.test_level_end != null)
        {
            ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.test_level_end, writer);
            Write(obj.test_level_end, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.revenge_scout != null)
        {
            ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.revenge_scout, writer);
            Write(obj.revenge_scout, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.revenge_attack != null)
        {
            ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.revenge_attack, writer);
            Write(obj.revenge_attack, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.revenge_end != null)
        {
            ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.revenge_end, writer);
            Write(obj.revenge_end, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.battle_detail != null)
        {
            ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.battle_detail, writer);
            Write(obj.battle_detail, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.client_config != null)
        {
            ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.client_config, writer);
            Write(obj.client_config, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.hiring_explorer != null)
        {
            ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.hiring_explorer, writer);
            Write(obj.hiring_explorer, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.explorer_upgrade != null)
        {
            ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.explorer_upgrade, writer);
            Write(obj.explorer_upgrade, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.explorer_promotion != null)
        {
            ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.explorer_promotion, writer);
            Write(obj.explorer_promotion, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.stage_friend_ranking != null)
        {
            ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.stage_friend_ranking, writer);
            Write(obj.stage_friend_ranking, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.event_friend_ranking != null)
        {
            ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.event_friend_ranking, writer);
            Write(obj.event_friend_ranking, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.client_zone != null)
        {
            ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.client_zone, writer);
            Write(obj.client_zone, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.captain_skill != null)
        {
            ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.captain_skill, writer);
            Write(obj.captain_skill, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.check_market_order != null)
        {
            ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.check_market_order, writer);
            Write(obj.check_market_order, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        if (obj.pvp_end != null)
        {
            // pvp_end is the only field numbered above 67, and it is written after field 67, so
            // ascending order is kept. Its key is (266 << 3) | 2 = 2130, which takes two varint
            // bytes, 0xD2 0x10.
            ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(obj.pvp_end, writer);
            Write(obj.pvp_end, writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // AppendExtensionData copies any fields held in obj's extension storage to the end of the
        // output, such as unknown fields kept from an earlier read. Because it runs last, those
        // fields can follow field 266 even when their numbers are lower. Protobuf readers accept
        // fields in any order, so the result still decodes. The call's parameter type requires obj
        // to support extension storage.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
