/*
 * Encodes a pxtemplate.ProjectXTemplate as protocol buffer bytes through protobuf-net's
 * ProtoWriter, as one Write overload on the ProjectxSerializer type model. It first insists that
 * the object is exactly ProjectXTemplate. It then visits the members in ascending field-number
 * order. Each non-null member becomes a length-delimited field: a header, then a nested body
 * bracketed by StartSubItem and EndSubItem, with the body produced by the Write overload for the
 * member's declared type. Null members produce no bytes, and any extension data the object carries
 * is appended after the known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes each known member of obj to writer and returns nothing. The bytes land at the
    /// writer's current position, and the method neither flushes nor disposes writer, so that stays
    /// with whoever passed it in. Because the blocks are in ascending field-number order, a given
    /// object always encodes to the same bytes. A protobuf reader would still accept the fields in
    /// another order, but the bytes would differ. A new member belongs in its own block at the
    /// position matching its field number, using a number not already taken below.
    /// </summary>
    private static void Write(pxtemplate.ProjectXTemplate obj, ProtoWriter writer) {
        // The check compares exact runtime types, so an instance of any class derived from
        // ProjectXTemplate is refused through ThrowUnexpectedSubtype before a byte is written.
        // This method knows only the fields listed below, so anything a subtype adds would
        // otherwise be dropped without notice. A null obj never reaches that call, because
        // obj.GetType() on null raises NullReferenceException first; callers must pass a real
        // instance.
        if (obj.GetType() != typeof(pxtemplate.ProjectXTemplate)) ThrowUnexpectedSubtype(typeof(pxtemplate.ProjectXTemplate), obj.GetType());
        {
            // Each member gets its own pair of braces, so the local names tmp and token can be
            // reused in every block. Reading the member once into tmp means the null test and the
            // write act on the same reference. When class_list is null the whole block is skipped:
            // no header and no bytes, so a reader sees the field as absent and keeps its default.
            pxtemplate.ClassTemplateList tmp = obj.class_list;
            if (tmp != null) {
                // Field 2 with wire type String (length-delimited, wire value 2) gives the tag (2
                // << 3) | 2 = 18, written as the single varint byte 0x12. Every block below
                // follows the same rule, tag = number * 8 + 2, encoded as a varint.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-delimited nested message and returns a token for it.
                // The size of the nested bytes is not yet known at this point, and the token is
                // what later lets the writer settle the length prefix. Tokens must be closed in
                // the reverse order of opening, which the strictly nested Start, Write, End
                // sequence in each block keeps.
                var token = ProtoWriter.StartSubItem(tmp, writer);
                // Overload resolution uses the declared type of tmp, ClassTemplateList, so this
                // call goes to the Write overload for that type and not back into this method.
                // Changing the local's declared type would change which overload encodes the body.
                Write(tmp, writer);
                // EndSubItem takes the token from the matching StartSubItem and completes the
                // length prefix for everything written since. For example, a 300-byte body gets
                // the varint prefix 0xAC 0x02, because 300 mod 128 = 44 (0x2C plus the
                // continuation bit) and 300 >> 7 = 2. A non-null member still emits a header and a
                // prefix even if its nested Write produces no bytes; the prefix is then 0x00. If
                // the nested Write throws, this line is never reached and the writer is left
                // inside an unfinished item.
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.MonsterTemplateList tmp = obj.monster_list;
            if (tmp != null) {
                // Numbering goes from 2 to 12 here. Protobuf needs no contiguous numbers, only
                // that each number maps to the same member for writer and reader. The tag is 12 *
                // 8 + 2 = 98, the single byte 0x62.
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.PlayerLevelCurveTemplateList tmp = obj.player_level_curve_list;
            if (tmp != null) {
                // Field 13 gives tag 106, the single byte 0x6A.
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.ShipLevelCurveTemplateList tmp = obj.ship_level_curve_list;
            if (tmp != null) {
                // Field 15 is the last number in this method whose tag fits in one byte: 15 * 8 +
                // 2 = 122 (0x7A). Every later field has a tag of at least 128 and so needs two
                // varint bytes.
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SkillTreeTemplateList tmp = obj.skill_tree_list;
            if (tmp != null) {
                // Field 18 gives tag 146. As a varint, that is its low seven bits (18) with the
                // continuation bit set, 0x92, followed by 146 >> 7 = 1. The result is 0x92 0x01.
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SnakeMonsterTemplateList tmp = obj.snake_monster_list;
            if (tmp != null) {
                // Field 20 gives tag 162, varint 0xA2 0x01.
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SnakeMonsterGroupTemplateList tmp = obj.snake_monster_group_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageListTemplateList tmp = obj.campaign_list;
            if (tmp != null) {
                // campaign_list is typed StageListTemplateList and written as field 22, while
                // stage_list further down is a StageTemplateList under field 25. The two are
                // separate types with separate Write overloads, so swapping their numbers or the
                // locals' types would encode one as the other. The tag for 22 is 178, varint 0xB2
                // 0x01.
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.ShipDropTableTemplateList tmp = obj.ship_drop_table_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SeaTemplateList tmp = obj.sea_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageTemplateList tmp = obj.stage_list;
            if (tmp != null) {
                // Field 25 gives tag 202, varint 0xCA 0x01.
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventTemplateList tmp = obj.event_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventBuildingTemplateList tmp = obj.event_building_list;
            if (tmp != null) {
                // Field 27 gives tag 218, varint 0xDA 0x01.
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageFleetTemplateList tmp = obj.stage_fleet_list;
            if (tmp != null) {
                // Field 31 gives tag 250, varint 0xFA 0x01. The second byte is still 1 because 250
                // is below 256.
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventFleetTemplateList tmp = obj.event_fleet_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // pvp_fleet_template holds a single FleetTemplate rather than a list type, yet it is
            // framed the same way, as one length-delimited field whose body is the nested message.
            // Field 33 gives tag 266, varint 0x8A 0x02, the first tag in this method whose second
            // byte is 2.
            pxtemplate.FleetTemplate tmp = obj.pvp_fleet_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Fields 34 to 39, base_template through dock_template, are single template objects.
            // Each is written as one nested message only when non-null. Field 34 gives tag 274,
            // varint 0x92 0x02.
            pxtemplate.BaseTemplate tmp = obj.base_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.VaultTemplate tmp = obj.vault_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GoldMineTemplate tmp = obj.goldmine_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.WineryTemplate tmp = obj.winery_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.CellarTemplate tmp = obj.cellar_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.DockTemplate tmp = obj.dock_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.BaseUnlockTemplateList tmp = obj.base_unlock_list;
            if (tmp != null) {
                // Field 40 gives tag 322, varint 0xC2 0x02.
                ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.BuildingTemplateList tmp = obj.building_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GateTemplateList tmp = obj.gate_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageNPCBuildingListTemplateList tmp = obj.stage_npc_building_list;
            if (tmp != null) {
                // Field 43 gives tag 346, varint 0xDA 0x02.
                ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageGateTemplateList tmp = obj.stage_gate_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageSnakeMonsterGeneratorTemplateList tmp = obj.stage_snake_monster_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventMonsterGeneratorTemplateList tmp = obj.event_monster_list;
            if (tmp != null) {
                // Field 46 gives tag 370, varint 0xF2 0x02.
                ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageMonsterGeneratorTemplateList tmp = obj.stage_monster_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventSnakeMonsterGeneratorTemplateList tmp = obj.event_snake_monster_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GuideTemplateList tmp = obj.guide_list;
            if (tmp != null) {
                // Numbering goes from 48 to 56 here, which is harmless in protobuf. Field 56 gives
                // tag 450, varint 0xC2 0x03.
                ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GiftTemplateList tmp = obj.gift_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(57, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventBlockTemplateList tmp = obj.event_block_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageBlockTemplateList tmp = obj.stage_block_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // pvp_block_list and ugc_block_list, the next member, share the type BlockTemplateList
            // and so the same Write overload. In the bytes they differ only by field number: 61
            // (tag 490, 0xEA 0x03) versus 62 (tag 498, 0xF2 0x03). Exchanging those two numbers
            // would raise no error, but data written for one member would decode as the other.
            pxtemplate.BlockTemplateList tmp = obj.pvp_block_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Same type and overload as the block above; only the header number 62 marks this body
            // as ugc_block_list.
            pxtemplate.BlockTemplateList tmp = obj.ugc_block_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.PvpGeneralTemplate tmp = obj.pvp_general_template;
            if (tmp != null) {
                // pvp_general_template is a single object under field 63, tag 506, varint 0xFA
                // 0x03.
                ProtoWriter.WriteFieldHeader(63, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.PickupTemplateList tmp = obj.pickup_list;
            if (tmp != null) {
                // Field 64 gives tag 514, varint 0x82 0x04. The first byte drops back to a low
                // value because 514 mod 128 = 2.
                ProtoWriter.WriteFieldHeader(64, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventPickupGeneralTemplateList tmp = obj.event_pickup_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StagePickupGeneralTemplateList tmp = obj.stage_pickup_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventDropPickupTemplateList tmp = obj.event_drop_pickup_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageDropPickupTemplateList tmp = obj.stage_drop_pickup_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // stage_general_list (StageTemplate_GeneralList, field 69) and event_general_list
            // (field 70) are distinct from stage_list and event_list at 25 and 26, and each has
            // its own overload. Field 69 gives tag 554, varint 0xAA 0x04.
            pxtemplate.StageTemplate_GeneralList tmp = obj.stage_general_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventTemplate_GeneralList tmp = obj.event_general_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.NewSkillObjectTableTemplateList tmp = obj.new_skill_object_table_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(71, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventThroughFigureTemplateList tmp = obj.event_throughfigure_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(72, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageThroughFigureTemplateList tmp = obj.stage_throughfigure_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Fields 74 to 76 are single template objects rather than lists, each written only
            // when non-null. Field 74 gives tag 594, varint 0xD2 0x04.
            pxtemplate.PvpThroughFigureTemplate tmp = obj.pvp_throughfigure_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.UgcThroughFigureTemplate tmp = obj.ugc_throughfigure_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.UgcInitialTemplate tmp = obj.ugc_initial_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(76, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventGroupSpawnPointTemplateList tmp = obj.event_group_spawn_point_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventWaveLevelTemplateList tmp = obj.event_wave_level_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(78, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventWaveTemplateList tmp = obj.event_wave_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SoundTemplateList tmp = obj.sound_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GuardCostTemplateList tmp = obj.guard_cost_list;
            if (tmp != null) {
                // Field 81 gives tag 650, varint 0x8A 0x05.
                ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.GuideMessageTemplateList tmp = obj.guide_message_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.BombTemplateList tmp = obj.bomb_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.WhirlpoolTemplateList tmp = obj.whirlpool_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SeaweedTemplateList tmp = obj.seaweed_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.FloatingLogTemplateList tmp = obj.floating_log_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageTrapTemplateList tmp = obj.stage_trap_list;
            if (tmp != null) {
                // Field 87 gives tag 698, varint 0xBA 0x05. event_trap_list follows as 88.
                ProtoWriter.WriteFieldHeader(87, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventTrapTemplateList tmp = obj.event_trap_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventGateTemplateList tmp = obj.event_gate_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(89, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.UnlockGameModeTemplateList tmp = obj.unlock_game_mode_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.ToolkitTemplateList tmp = obj.toolkit_list;
            if (tmp != null) {
                // Numbering goes from 90 to 92 here. Field 92 gives tag 738: 738 mod 128 = 98,
                // written 0xE2 with the continuation bit, then 738 >> 7 = 5, giving 0xE2 0x05.
                ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.ShipCombineTemplateList tmp = obj.ship_combine_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(93, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.MainRewardPoolTemplateList tmp = obj.main_reward_pool_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(94, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.MonsterLevelProbabilityTemplateList tmp = obj.monster_level_probability_list;
            if (tmp != null) {
                // Field 95 gives tag 762, varint 0xFA 0x05.
                ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.PoolProbabilityTemplateList tmp = obj.pool_probability_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.SpecialRewardPoolTemplateList tmp = obj.special_reward_pool_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(97, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageTileTemplateList tmp = obj.stage_tile_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(98, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventTileTemplateList tmp = obj.event_tile_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // ugc_tile_template is a single object under field 100, tag 802, varint 0xA2 0x06.
            pxtemplate.UgcTileTemplate tmp = obj.ugc_tile_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.MarketTemplateList tmp = obj.market_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageGroundTemplateList tmp = obj.stage_ground_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.WispTemplateList tmp = obj.wisp_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventGroundTemplateList tmp = obj.event_ground_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // ugc_ground_template is a single object under field 105, tag 842, varint 0xCA 0x06.
            pxtemplate.UgcGroundTemplate tmp = obj.ugc_ground_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.TipTemplateList tmp = obj.tip_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.TipRangeTemplateList tmp = obj.tip_range_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.TestLevelTemplateList tmp = obj.test_level_list;
            if (tmp != null) {
                // Field 108 gives tag 866, varint 0xE2 0x06.
                ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.PvpRewardTemplateList tmp = obj.pvp_reward_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(109, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.HelperGoldRewardTemplateList tmp = obj.helper_gold_reward_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.HelperShipRewardTemplateList tmp = obj.helper_ship_reward_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.BountyBadgeTemplateList tmp = obj.bounty_badge_list;
            if (tmp != null) {
                // Field 112 gives tag 898, varint 0x82 0x07.
                ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.MonsterSlotTemplateList tmp = obj.monster_slot_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.DailyAchievementRewardTemplateList tmp = obj.daily_achievement_reward_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // pvp_headquarter_drop_template is a single object under field 115, tag 922, varint
            // 0x9A 0x07.
            pxtemplate.PvpHeadquarterDropTemplate tmp = obj.pvp_headquarter_drop_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // ugc_gate_template is a single object under field 116, tag 930, varint 0xA2 0x07.
            pxtemplate.UgcGateTemplate tmp = obj.ugc_gate_template;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(116, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.StageGlobalSkillHelperTemplateList tmp = obj.stage_global_skill_helper_list;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(117, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            pxtemplate.EventGlobalSkillHelperTemplateList tmp = obj.event_global_skill_helper_list;
            if (tmp != null) {
                // Field 118 is the highest number this method writes. Its tag 946 encodes as 0xB2
                // 0x07. Any tag up to 16383 still fits in two bytes, which with this wire type
                // covers field numbers up to 2047 (2047 * 8 + 2 = 16378).
                ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // AppendExtensionData runs only after all the known fields, so any extension bytes follow
        // the last known member. In protobuf-net it writes the data held by objects implementing
        // IExtensible, such as fields not recognised when the object was read, and writes nothing
        // for other objects. That lets a read-then-write round trip keep fields this method does
        // not list.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
