/*
 * Decodes a protobuf stream into a pxprotocol.Client message one field at a time, using each field
 * number read from the stream to choose which member to fill. Most fields hold nested messages.
 * Each nested message is wrapped in StartSubItem and EndSubItem so that the matching Read overload
 * sees only that field's bytes, and the overload's result is stored only when it is non-null. A
 * few fields hold scalars (a string and unsigned integers) read directly, and three are repeated,
 * including a list of unsigned 64-bit values accepted in both packed and unpacked form. Field
 * numbers with no case are kept on the object as extension data. The Client instance is created
 * lazily, at the first field or at the end if no field arrived, and registered with the reader
 * through NoteObject as soon as it exists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Fills obj, or a new Client when obj is null, from every field up to the reader's current
    /// limit, and returns it. A caller passing an existing instance gets that same instance back:
    /// scalar members are overwritten and message members are set to whatever the nested Read
    /// returns. The method relies on one Read overload per member type, each picked by the static
    /// type of the argument.
    /// </summary>
    private static pxprotocol.Client Read(pxprotocol.Client obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the current header; the repeated cases copy it so they can ask
        // whether the next header carries the same number.
        int field;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current
        // sub-item's range, which ends the loop. Every case finishes with continue, so control
        // always returns here for the next header and no case falls through.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            // Field 1 carries a length-delimited message: its header byte is 1<<3|2 = 10, and
            // fields 1 through 15 all fit their header in one byte.
            case 1:
                // Creating the Client inside each case means an instance appears only once a field
                // has been seen; NoteObject registers it with the reader immediately, before any
                // nested read runs.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_5 = obj;
                // The member's current value is passed as the target of the nested read, so a
                // second occurrence of field 1 is handed whatever the first occurrence produced.
                var __val_5 = obj.register;
                // StartSubItem reads the length prefix and narrows the reader to that many bytes;
                // the returned token must reach EndSubItem after the nested read, or the outer
                // limit is never restored.
                var __tok_5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Uses the same reader, so the nested overload reads until its own ReadFieldHeader
                // reports the end of the narrowed range.
                var __typed_5 = Read(__val_5, reader);
                // Restores the limit saved in the token and checks that the nested read stopped at
                // the sub-item's end boundary.
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_5, reader);
                // A null result leaves the member as it was instead of clearing it.
                if (__typed_5 != null) __key_5.register = __typed_5;
                continue;
            // Field 2 follows the field 1 pattern for login; only the member and the overload
            // chosen by its type differ.
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_3 = obj;
                var __val_3 = obj.login;
                var __tok_3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_3 = Read(__val_3, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_3, reader);
                if (__typed_3 != null) __key_3.login = __typed_3;
                continue;
            // Field 3 fills create_role in the same way: current value in, non-null result stored.
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_1 = obj;
                var __val_1 = obj.create_role;
                var __tok_1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_1 = Read(__val_1, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_1, reader);
                if (__typed_1 != null) __key_1.create_role = __typed_1;
                continue;
            // Field 4 is handled like fields 1 to 3, with the sub-item boundary checked after
            // stage_begin is read.
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key = obj;
                var __val = obj.stage_begin;
                var __tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed = Read(__val, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                if (__typed != null) __key.stage_begin = __typed;
                continue;
            // Field 5 is followed directly by field 7 in this switch, so a header numbered 6
            // reaches the default case and is kept as extension data.
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_6 = obj;
                var __val_6 = obj.stage_end;
                var __tok_6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_6 = Read(__val_6, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_6, reader);
                if (__typed_6 != null) __key_6.stage_end = __typed_6;
                continue;
            // Field 7 fills battle_array through its own overload inside a length-limited
            // sub-item.
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_0 = obj;
                var __val_0 = obj.battle_array;
                var __tok_0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_0 = Read(__val_0, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_0, reader);
                if (__typed_0 != null) __key_0.battle_array = __typed_0;
                continue;
            // Field 8 is a string, read in place rather than through a nested message.
            case 8:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_2 = obj;
                // ReadString consumes both the length prefix and the bytes, so no
                // StartSubItem/EndSubItem pair is needed here.
                var __val_2 = reader.ReadString();
                // nickname is assigned only for a non-null string; if field 8 appears twice, the
                // later value replaces the earlier one.
                if (__val_2 != null) __key_2.nickname = __val_2;
                continue;
            // Field 9 has no case, so it goes to default; field 10 fills lvlup_skill.
            case 10:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_4 = obj;
                var __val_4 = obj.lvlup_skill;
                var __tok_4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_4 = Read(__val_4, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_4, reader);
                if (__typed_4 != null) __key_4.lvlup_skill = __typed_4;
                continue;
            // Fields 11, 12 and 13 are three separate members, each with its own case and its own
            // sub-item token.
            case 11:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_10 = obj;
                var __val_10 = obj.move_build;
                var __tok_10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_10 = Read(__val_10, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_10, reader);
                if (__typed_10 != null) __key_10.move_build = __typed_10;
                continue;
            case 12:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_8 = obj;
                var __val_8 = obj.collect_build;
                var __tok_8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_8 = Read(__val_8, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_8, reader);
                if (__typed_8 != null) __key_8.collect_build = __typed_8;
                continue;
            case 13:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_9 = obj;
                var __val_9 = obj.upgrade_build;
                var __tok_9 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_9 = Read(__val_9, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_9, reader);
                if (__typed_9 != null) __key_9.upgrade_build = __typed_9;
                continue;
            // Field 14 is the last of the one-byte-header range that appears here; field 15 has no
            // case.
            case 14:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_7 = obj;
                var __val_7 = obj.battle_begin;
                var __tok_7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_7 = Read(__val_7, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_7, reader);
                if (__typed_7 != null) __key_7.battle_begin = __typed_7;
                continue;
            // Field 16 is the first with a two-byte header: 16<<3|2 = 130, which is above 127, so
            // the varint needs a second byte.
            case 16:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_20 = obj;
                var __val_20 = obj.set_sea;
                var __tok_20 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_20 = Read(__val_20, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_20, reader);
                if (__typed_20 != null) __key_20.set_sea = __typed_20;
                continue;
            // Fields 17, 18 and 19 each open and close their own sub-item; a nested read that
            // overruns its length fails at EndSubItem rather than consuming the next field.
            case 17:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_24 = obj;
                var __val_24 = obj.event_begin;
                var __tok_24 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_24 = Read(__val_24, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_24, reader);
                if (__typed_24 != null) __key_24.event_begin = __typed_24;
                continue;
            case 18:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_13 = obj;
                var __val_13 = obj.event_battle_begin;
                var __tok_13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_13 = Read(__val_13, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_13, reader);
                if (__typed_13 != null) __key_13.event_battle_begin = __typed_13;
                continue;
            case 19:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_17 = obj;
                var __val_17 = obj.event_end;
                var __tok_17 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_17 = Read(__val_17, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_17, reader);
                if (__typed_17 != null) __key_17.event_end = __typed_17;
                continue;
            // Field 20 fills guide_sync_stat; field 21 has no case and falls to default.
            case 20:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_21 = obj;
                var __val_21 = obj.guide_sync_stat;
                var __tok_21 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_21 = Read(__val_21, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_21, reader);
                if (__typed_21 != null) __key_21.guide_sync_stat = __typed_21;
                continue;
            // Field 22 is a plain varint assigned straight to the member with no null check; when
            // the field repeats, the last value wins.
            case 22:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                // For example, the varint bytes AC 02 decode as 0x2C + (0x02 << 7) = 44 + 256 =
                // 300.
                obj.gm_change_level = reader.ReadUInt32();
                continue;
            // Field 23 fills create_build like the other message fields.
            case 23:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_18 = obj;
                var __val_18 = obj.create_build;
                var __tok_18 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_18 = Read(__val_18, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_18, reader);
                if (__typed_18 != null) __key_18.create_build = __typed_18;
                continue;
            // Fields 24 and 25 each fill one member; field 26 has no case and goes to default.
            case 24:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_15 = obj;
                var __val_15 = obj.pvp_match;
                var __tok_15 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_15 = Read(__val_15, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_15, reader);
                if (__typed_15 != null) __key_15.pvp_match = __typed_15;
                continue;
            case 25:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_44 = obj;
                var __val_44 = obj.pvp_battle_begin;
                var __tok_44 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_44 = Read(__val_44, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_44, reader);
                if (__typed_44 != null) __key_44.pvp_battle_begin = __typed_44;
                continue;

            // Field 27 is repeated with one header per element, and the inner loop reads a run of
            // consecutive elements in one pass.
            case 27:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                // Uses the member's list when it is set, or a new empty list when the member is
                // null.
                var __col_27 = obj.gm_add_objects ?? new List<global::pxprotocol.Client.GMAddObject> { };
                // The current number is copied so that TryReadFieldHeader can compare each
                // following header against 27.
                var __tmp_27 = field;
                do
                {
                    // Each element is its own length-delimited sub-item, so a token is opened and
                    // closed for every item.
                    var __item_tok_27 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // default(...) is null here, so each element is decoded into a fresh object
                    // rather than merged into an existing one.
                    var __item_27 = Read(default(global::pxprotocol.Client.GMAddObject), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(__item_tok_27, reader);
                    // Elements are added in the order they occur in the stream.
                    __col_27.Add(__item_27);
                } while (reader.TryReadFieldHeader(__tmp_27));
                continue;
            // Field 28 has the same repeated shape as field 27, with GMChangeAttr elements.
            case 28:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __col_28 = obj.gm_change_attrs ?? new List<global::pxprotocol.Client.GMChangeAttr> { };
                var __tmp_28 = field;
                do
                {
                    var __item_tok_28 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Again a null target, so every element read here is a new GMChangeAttr.
                    var __item_28 = Read(default(global::pxprotocol.Client.GMChangeAttr), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(__item_tok_28, reader);
                    __col_28.Add(__item_28);
                } while (reader.TryReadFieldHeader(__tmp_28));
                continue;
            // Field 29 returns to the single nested-message pattern, for kick_ack.
            case 29:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_43 = obj;
                var __val_43 = obj.kick_ack;
                var __tok_43 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_43 = Read(__val_43, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_43, reader);
                if (__typed_43 != null) __key_43.kick_ack = __typed_43;
                continue;
            // Fields 30 through 36 each fill one message member through the same start, read and
            // end sequence.
            case 30:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_29 = obj;
                var __val_29 = obj.logout;
                var __tok_29 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_29 = Read(__val_29, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_29, reader);
                if (__typed_29 != null) __key_29.logout = __typed_29;
                continue;
            case 31:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_32 = obj;
                var __val_32 = obj.place_guard;
                var __tok_32 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_32 = Read(__val_32, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_32, reader);
                if (__typed_32 != null) __key_32.place_guard = __typed_32;
                continue;
            case 32:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_30 = obj;
                var __val_30 = obj.move_guard;
                var __tok_30 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_30 = Read(__val_30, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_30, reader);
                if (__typed_30 != null) __key_30.move_guard = __typed_30;
                continue;
            case 33:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_33 = obj;
                var __val_33 = obj.remove_guard;
                var __tok_33 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_33 = Read(__val_33, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_33, reader);
                if (__typed_33 != null) __key_33.remove_guard = __typed_33;
                continue;
            case 34:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_49 = obj;
                var __val_49 = obj.bind_social;
                var __tok_49 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_49 = Read(__val_49, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_49, reader);
                if (__typed_49 != null) __key_49.bind_social = __typed_49;
                continue;
            case 35:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_47 = obj;
                var __val_47 = obj.merge_social_info;
                var __tok_47 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_47 = Read(__val_47, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_47, reader);
                if (__typed_47 != null) __key_47.merge_social_info = __typed_47;
                continue;
            case 36:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_46 = obj;
                var __val_46 = obj.send_friend_request;
                var __tok_46 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_46 = Read(__val_46, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_46, reader);
                if (__typed_46 != null) __key_46.send_friend_request = __typed_46;
                continue;
            // Field 37 is an unsigned 64-bit varint assigned directly; a repeat overwrites it.
            case 37:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                obj.friend_request_seq = reader.ReadUInt64();
                continue;
            // Field 38 is read the same way as field 37 and also overwrites on repeat.
            case 38:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                obj.friend_uid = reader.ReadUInt64();
                continue;
            // Field 39 is a repeated list of unsigned 64-bit values.
            case 39:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                // Uses the member's list when it is set, or a new list when the member is null.
                var __lst_39 = obj.pvp_accounts ?? new List<ulong> { };
                // The wire type of the current header selects the encoding. Anything other than
                // String means one varint per header; String means a length-delimited packed
                // block.
                if (reader.WireType != global::ProtoBuf.WireType.String)
                {
                    var __tmp_39 = field;
                    // Unpacked form: read one value, then continue while the next header is 39.
                    // For example, two headers carrying 5 and 7 add 5 and then 7.
                    do { __lst_39.Add(reader.ReadUInt64()); } while (reader.TryReadFieldHeader(__tmp_39));
                }
                else
                {
                    // Packed form: one length prefix bounds a block of consecutive varints. For
                    // example, length byte 03 followed by 01 02 03 yields the values 1, 2, 3.
                    var __packed_tok_39 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __lst_39.Add(reader.ReadUInt64());
                    // Closes the packed block. Packed and unpacked occurrences of field 39 may
                    // both appear in one stream, and each one adds to the list.
                    global::ProtoBuf.ProtoReader.EndSubItem(__packed_tok_39, reader);
                }
                continue;
            // Fields 40, 41 and 42 are distinct members, each decoded by the overload that matches
            // its type.
            case 40:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_11 = obj;
                var __val_11 = obj.accelerate_bc;
                var __tok_11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_11 = Read(__val_11, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_11, reader);
                if (__typed_11 != null) __key_11.accelerate_bc = __typed_11;
                continue;
            case 41:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_16 = obj;
                var __val_16 = obj.cancel_bc;
                var __tok_16 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_16 = Read(__val_16, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_16, reader);
                if (__typed_16 != null) __key_16.cancel_bc = __typed_16;
                continue;
            case 42:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_45 = obj;
                var __val_45 = obj.stat_bc;
                var __tok_45 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_45 = Read(__val_45, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_45, reader);
                if (__typed_45 != null) __key_45.stat_bc = __typed_45;
                continue;
            // Field 43 fills gm_remove_building; like every message field, a null result keeps the
            // earlier value.
            case 43:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_27 = obj;
                var __val_27 = obj.gm_remove_building;
                var __tok_27 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_27 = Read(__val_27, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_27, reader);
                if (__typed_27 != null) __key_27.gm_remove_building = __typed_27;
                continue;
            // Field 44 fills config and field 59 fills client_config; they are separate members
            // with separate cases.
            case 44:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_36 = obj;
                var __val_36 = obj.config;
                var __tok_36 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_36 = Read(__val_36, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_36, reader);
                if (__typed_36 != null) __key_36.config = __typed_36;
                continue;
            // Fields 45 through 53 follow the single nested-message pattern without exceptions.
            case 45:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_40 = obj;
                var __val_40 = obj.import_bundle;
                var __tok_40 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_40 = Read(__val_40, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_40, reader);
                if (__typed_40 != null) __key_40.import_bundle = __typed_40;
                continue;
            case 46:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_25 = obj;
                var __val_25 = obj.buy_resume_stage;
                var __tok_25 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_25 = Read(__val_25, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_25, reader);
                if (__typed_25 != null) __key_25.buy_resume_stage = __typed_25;
                continue;
            case 47:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_31 = obj;
                var __val_31 = obj.buy_market_item;
                var __tok_31 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_31 = Read(__val_31, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_31, reader);
                if (__typed_31 != null) __key_31.buy_market_item = __typed_31;
                continue;
            case 48:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_22 = obj;
                var __val_22 = obj.set_wisp;
                var __tok_22 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_22 = Read(__val_22, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_22, reader);
                if (__typed_22 != null) __key_22.set_wisp = __typed_22;
                continue;
            case 49:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_39 = obj;
                var __val_39 = obj.levelup_wisp;
                var __tok_39 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_39 = Read(__val_39, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_39, reader);
                if (__typed_39 != null) __key_39.levelup_wisp = __typed_39;
                continue;
            case 50:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_28 = obj;
                var __val_28 = obj.gm_remove_object;
                var __tok_28 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_28 = Read(__val_28, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_28, reader);
                if (__typed_28 != null) __key_28.gm_remove_object = __typed_28;
                continue;
            case 51:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_37 = obj;
                var __val_37 = obj.test_level_battle_begin;
                var __tok_37 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_37 = Read(__val_37, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_37, reader);
                if (__typed_37 != null) __key_37.test_level_battle_begin = __typed_37;
                continue;
            case 52:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_35 = obj;
                var __val_35 = obj.test_level_begin;
                var __tok_35 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_35 = Read(__val_35, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_35, reader);
                if (__typed_35 != null) __key_35.test_level_begin = __typed_35;
                continue;
            case 53:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_41 = obj;
                var __val_41 = obj.test_level_end;
                var __tok_41 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_41 = Read(__val_41, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_41, reader);
                if (__typed_41 != null) __key_41.test_level_end = __typed_41;
                continue;
            // Field 54 fills revenge_scout; field 55 has no case and goes to default, and field 56
            // follows.
            case 54:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_26 = obj;
                var __val_26 = obj.revenge_scout;
                var __tok_26 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_26 = Read(__val_26, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_26, reader);
                if (__typed_26 != null) __key_26.revenge_scout = __typed_26;
                continue;
            case 56:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_48 = obj;
                var __val_48 = obj.revenge_attack;
                var __tok_48 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_48 = Read(__val_48, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_48, reader);
                if (__typed_48 != null) __key_48.revenge_attack = __typed_48;
                continue;
            case 57:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_34 = obj;
                var __val_34 = obj.revenge_end;
                var __tok_34 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_34 = Read(__val_34, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_34, reader);
                if (__typed_34 != null) __key_34.revenge_end = __typed_34;
                continue;
            // Fields 58 through 67 each fill one message member in the same way.
            case 58:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_50 = obj;
                var __val_50 = obj.battle_detail;
                var __tok_50 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_50 = Read(__val_50, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_50, reader);
                if (__typed_50 != null) __key_50.battle_detail = __typed_50;
                continue;
            case 59:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_51 = obj;
                var __val_51 = obj.client_config;
                var __tok_51 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_51 = Read(__val_51, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_51, reader);
                if (__typed_51 != null) __key_51.client_config = __typed_51;
                continue;
            case 60:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_52 = obj;
                var __val_52 = obj.hiring_explorer;
                var __tok_52 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_52 = Read(__val_52, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_52, reader);
                if (__typed_52 != null) __key_52.hiring_explorer = __typed_52;
                continue;
            case 61:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_53 = obj;
                var __val_53 = obj.explorer_upgrade;
                var __tok_53 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_53 = Read(__val_53, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_53, reader);
                if (__typed_53 != null) __key_53.explorer_upgrade = __typed_53;
                continue;
            case 62:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_12 = obj;
                var __val_12 = obj.explorer_promotion;
                var __tok_12 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_12 = Read(__val_12, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_12, reader);
                if (__typed_12 != null) __key_12.explorer_promotion = __typed_12;
                continue;
            case 63:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_23 = obj;
                var __val_23 = obj.stage_friend_ranking;
                var __tok_23 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_23 = Read(__val_23, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_23, reader);
                if (__typed_23 != null) __key_23.stage_friend_ranking = __typed_23;
                continue;
            case 64:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_19 = obj;
                var __val_19 = obj.event_friend_ranking;
                var __tok_19 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_19 = Read(__val_19, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_19, reader);
                if (__typed_19 != null) __key_19.event_friend_ranking = __typed_19;
                continue;
            case 65:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_38 = obj;
                var __val_38 = obj.client_zone;
                var __tok_38 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_38 = Read(__val_38, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_38, reader);
                if (__typed_38 != null) __key_38.client_zone = __typed_38;
                continue;
            case 66:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_14 = obj;
                var __val_14 = obj.captain_skill;
                var __tok_14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_14 = Read(__val_14, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_14, reader);
                if (__typed_14 != null) __key_14.captain_skill = __typed_14;
                continue;
            // Field 67 is the last consecutive number handled; anything from 68 through 265
            // reaches default.
            case 67:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_54 = obj;
                var __val_54 = obj.check_market_order;
                var __tok_54 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_54 = Read(__val_54, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_54, reader);
                if (__typed_54 != null) __key_54.check_market_order = __typed_54;
                continue;
            // Field 266 has the header value 266<<3|2 = 2130, which needs two varint bytes, but
            // the read is otherwise identical to the other message fields.
            case 266:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                var __key_42 = obj;
                var __val_42 = obj.pvp_end;
                var __tok_42 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var __typed_42 = Read(__val_42, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(__tok_42, reader);
                if (__typed_42 != null) __key_42.pvp_end = __typed_42;
                continue;
            // Any number without a case ends up here, including the gaps 6, 9, 15, 21, 26 and 55.
            // The Client is created first because AppendExtensionData stores the raw field on obj,
            // so it is kept rather than dropped.
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        // obj can still be null here only when no field was read at all, such as a zero-length
        // sub-item. Creating it at this point means the method never returns null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::pxprotocol.Client(), reader);
        // Returns the instance passed in when it was non-null, or the one created during the read.
        return obj;
    }
}
