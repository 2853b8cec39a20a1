/*
 * Encodes one dataconfig.SKILL record as protobuf binary through protobuf-net's ProtoWriter,
 * emitting fields in ascending number order from 1 to 401. The method first checks that the object
 * is exactly SKILL. For each property it then copies the value into a local, writes a field header
 * and writes the value: unsigned integers and the two int properties as varints, floats as
 * four-byte Fixed32 values, and one string as a length-prefixed value. Field 1 is always written.
 * Every other field is left out when it holds 0, 0f, null or an empty string. Extension data held
 * by the object is appended last.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Appends the SKILL's fields to whatever the writer currently has open. It neither starts nor
    /// ends a message or sub-item, so the caller must have positioned the writer first. A null
    /// skill fails at the GetType call with a NullReferenceException before any byte is written.
    /// The output length depends only on which properties are nonzero. The smallest possible output
    /// is field 1 alone plus any extension data; for example, id 7 gives the two bytes 08 07.
    /// </summary>
    private static void Write(dataconfig.SKILL skill, ProtoWriter writer)
    {
        // Compares exact runtime types instead of testing with "is". An instance of a class
        // derived from SKILL is therefore rejected rather than written with only the base layout,
        // which would silently drop the derived members. ThrowUnexpectedSubtype raises an
        // exception, so on that path nothing reaches the writer.
        if (skill.GetType() != typeof(dataconfig.SKILL))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.SKILL), skill.GetType());
        }
        // id is the only field written without a zero test, so every encoded SKILL carries field 1
        // even when id is 0, as the bytes 08 00. Adding the same check used below would let an
        // id-0 record with all other properties at zero produce no field bytes at all. Worked
        // example: id 300 becomes the varint AC 02, giving 08 AC 02.
        uint id = skill.id;
        // The header is the varint of (field number << 3) | wire type. For field 1 with Variant
        // (0) that is 8, the single byte 0x08. Fields 1 to 15 fit in one header byte. Fields 16
        // through 2047 take two bytes, and that range covers every number used in this method.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        // From here each optional field follows three steps: read the property once into a local,
        // compare it with zero, and only then emit header and value. The header must stay inside
        // the condition, because a header written without its value leaves the stream malformed
        // for any reader. Skipping zero loses nothing only if the reading side treats an absent
        // field as 0. Example: type 5 encodes as 10 05, since (2 << 3) | 0 = 16 = 0x10.
        uint type = skill.type;
        if (type != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        // Field 3 has header (3 << 3) | 0 = 24, byte 0x18. A uint varint grows with magnitude: 0
        // to 127 take one byte, 128 to 16383 take two, and 4294967295 takes five (FF FF FF FF 0F).
        // A value of 200 therefore produces 18 C8 01, three bytes in all.
        uint priAttackCategory = skill.pri_attack_category;
        if (priAttackCategory != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(priAttackCategory, writer);
        }
        // Field 4 has header 0x20. Any nonzero bit pattern is emitted verbatim. This method does
        // not interpret the value, map it to an enum or check it against a range, so whatever the
        // property holds is what the reader receives.
        uint attackCapability = skill.attack_capability;
        if (attackCapability != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(attackCapability, writer);
        }
        // Field 5 has header 0x28. Reading the property into a local before testing it means a
        // computed or side-effecting getter runs once. The value that passes the zero test is
        // exactly the value that gets written.
        uint currentTarget = skill.current_target;
        if (currentTarget != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(currentTarget, writer);
        }
        // Field 6 has header 0x30. An icon value of 1 costs two bytes in total (30 01), while 0
        // costs none; nonzero values are the only ones that add to the record's size.
        uint icon = skill.icon;
        if (icon != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(icon, writer);
        }
        // Field 7 has header 0x38. Through field 15 every header remains a single byte, ending at
        // 0x78, because 15 << 3 = 120 is still below the 128 that forces a second varint byte.
        uint nsSkillType = skill.ns_skill_type;
        if (nsSkillType != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsSkillType, writer);
        }
        // Field 8 has header 0x40. Values such as art identifiers are carried as opaque numbers. A
        // value of 1000 becomes E8 07, so the field costs 40 E8 07, three bytes.
        uint nsPerformPerformMotionArt = skill.ns_perform_perform_motion_art;
        if (nsPerformPerformMotionArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformPerformMotionArt, writer);
        }
        // Field 9 has header 0x48. Writing the same number as field 8 would produce a message with
        // two values under one number; the distinct numbers are what keep these two properties
        // apart on the wire.
        uint nsPerformPerformEffectArt = skill.ns_perform_perform_effect_art;
        if (nsPerformPerformEffectArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformPerformEffectArt, writer);
        }
        // Field 10 has header 0x50. Order of emission follows field number, and this method keeps
        // it strictly ascending. Protobuf readers accept any order, but the ascending order makes
        // the byte stream for a given SKILL deterministic.
        uint nsPerformPerformEffectAttachNode = skill.ns_perform_perform_effect_attach_node;
        if (nsPerformPerformEffectAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformPerformEffectAttachNode, writer);
        }
        // Field 11 has header 0x58. Although the name reads like a yes/no flag, the property is a
        // uint. 1 and 2 are both written and stay distinguishable; only 0 disappears and is
        // indistinguishable from an absent field.
        uint nsPerformWhetherGoWithCaster = skill.ns_perform_whether_go_with_caster;
        if (nsPerformWhetherGoWithCaster != 0u)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformWhetherGoWithCaster, writer);
        }
        // Field 12 has header 0x60. The value 127 fits in one byte (60 7F), but 128 needs two (60
        // 80 01), the boundary where a varint gains its continuation byte.
        uint nsPerformAttackRangeAssetEnum = skill.ns_perform_attack_range_asset_enum;
        if (nsPerformAttackRangeAssetEnum != 0u)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformAttackRangeAssetEnum, writer);
        }
        // Field 13 has header 0x68. A faction value of 0 is not sent, so a reader cannot
        // distinguish "faction 0" from "faction unspecified" in this record.
        uint nsPerformObjectFaction = skill.ns_perform_object_faction;
        if (nsPerformObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformObjectFaction, writer);
        }
        // Field 14 has header 0x70. The header value is 112 = (14 << 3) | 0, still one byte.
        uint nsPerformObjectType = skill.ns_perform_object_type;
        if (nsPerformObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformObjectType, writer);
        }
        // Field 15 has header 0x78, the last single-byte header in the method. An sfx id of 42
        // encodes as 78 2A.
        uint nsPerformPerformSfxId = skill.ns_perform_perform_sfx_id;
        if (nsPerformPerformSfxId != 0u)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformPerformSfxId, writer);
        }
        // Field 16 is the first with a two-byte header: (16 << 3) | 0 = 128, written as 80 01.
        // Field numbers are the contract with every reader of this format. Renumbering a field to
        // save a header byte would make existing data decode into the wrong properties.
        uint nsPerformSearchRangeSearchRangeType = skill.ns_perform_search_range_search_range_type;
        if (nsPerformSearchRangeSearchRangeType != 0u)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformSearchRangeSearchRangeType, writer);
        }
        // First Fixed32 field. The header is (17 << 3) | 5 = 141, written as 8D 01, followed by
        // four little-endian IEEE 754 bytes whatever the magnitude. So 2.5f becomes 00 00 20 40,
        // and the field costs six bytes in total. The zero test is floating-point equality: -0f
        // equals 0f and is dropped, while NaN is unequal to 0f and is therefore written.
        float nsPerformSearchRangeRingOption1MinRadiusInitial = skill.ns_perform_search_range_ring_option_1_min_radius_initial;
        if (nsPerformSearchRangeRingOption1MinRadiusInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MinRadiusInitial, writer);
        }
        // Fields 17, 18 and 19 form a triple of initial, per-level and per-level-square values, a
        // pattern that repeats throughout the record. Each member is tested and written on its
        // own. A triple with initial 0 and per-level 0.5 writes only field 18, as header 95 01 and
        // then 00 00 00 3F.
        float nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevel = skill.ns_perform_search_range_ring_option_1_min_radius_increase_per_level;
        if (nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevel, writer);
        }
        // Field 19 has header 9D 01. A value of 1.0f is written as 00 00 80 3F. Any member of a
        // triple can be absent while its neighbours are present, so a reader must not assume the
        // three travel together.
        float nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevelSquare = skill.ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square;
        if (nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MinRadiusIncreasePerLevelSquare, writer);
        }
        // Field 20 has header A5 01. Minimum and maximum radii are written independently; this
        // method does not compare them, so whatever ordering the properties hold reaches the
        // stream unchanged.
        float nsPerformSearchRangeRingOption1MaxRadiusInitial = skill.ns_perform_search_range_ring_option_1_max_radius_initial;
        if (nsPerformSearchRangeRingOption1MaxRadiusInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MaxRadiusInitial, writer);
        }
        // Field 21 has header AD 01 (173 = 128 + 45). A per-level value of 0.2f goes out as CD CC
        // 4C 3E. That pattern is the nearest float to 0.2, not 0.2 exactly, since float cannot
        // represent it.
        float nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevel = skill.ns_perform_search_range_ring_option_1_max_radius_increase_per_level;
        if (nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevelSquare = skill.ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square;
        if (nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeRingOption1MaxRadiusIncreasePerLevelSquare, writer);
        }
        // The wedge block, fields 23 to 34, repeats the ring block's radius triples and adds front
        // and back angle triples. Field 23 has header BD 01. These are written whatever type field
        // 16 selects, so a ring-shaped skill still emits wedge values that are nonzero.
        float nsPerformSearchRangeWedgeOption2MinRadiusInitial = skill.ns_perform_search_range_wedge_option_2_min_radius_initial;
        if (nsPerformSearchRangeWedgeOption2MinRadiusInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MinRadiusInitial, writer);
        }
        float nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevel = skill.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level;
        if (nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevelSquare = skill.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square;
        if (nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MinRadiusIncreasePerLevelSquare, writer);
        }
        // Field 26 has header D5 01 (213 = 128 + 85). Each float field that is present costs a
        // fixed six bytes: two for the header and four for the value.
        float nsPerformSearchRangeWedgeOption2MaxRadiusInitial = skill.ns_perform_search_range_wedge_option_2_max_radius_initial;
        if (nsPerformSearchRangeWedgeOption2MaxRadiusInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MaxRadiusInitial, writer);
        }
        float nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevel = skill.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level;
        if (nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevelSquare = skill.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square;
        if (nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2MaxRadiusIncreasePerLevelSquare, writer);
        }
        // Field 29 has header ED 01. Angles are stored as raw floats with no normalisation or
        // clamping here, so 90f goes out as 00 00 B4 42 and 450f would be sent just as it is.
        float nsPerformSearchRangeWedgeOption2FrontAngleInitial = skill.ns_perform_search_range_wedge_option_2_front_angle_initial;
        if (nsPerformSearchRangeWedgeOption2FrontAngleInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2FrontAngleInitial, writer);
        }
        float nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevel = skill.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level;
        if (nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevelSquare = skill.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square;
        if (nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2FrontAngleIncreasePerLevelSquare, writer);
        }
        // Field 32 has header 85 02. 261 = (32 << 3) | 5, and 261 − 256 = 5 gives the low byte
        // 0x85 with continuation 0x02.
        float nsPerformSearchRangeWedgeOption2BackAngleInitial = skill.ns_perform_search_range_wedge_option_2_back_angle_initial;
        if (nsPerformSearchRangeWedgeOption2BackAngleInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2BackAngleInitial, writer);
        }
        float nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevel = skill.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level;
        if (nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevelSquare = skill.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square;
        if (nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeWedgeOption2BackAngleIncreasePerLevelSquare, writer);
        }
        // Fields 35 to 37 form a single distance triple. Field 35 has header 9D 02 (285 = 256 +
        // 29). A distance of 20f is written as 00 00 A0 41.
        float nsPerformSearchRangeFleetOption3DistanceInitial = skill.ns_perform_search_range_fleet_option_3_distance_initial;
        if (nsPerformSearchRangeFleetOption3DistanceInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeFleetOption3DistanceInitial, writer);
        }
        float nsPerformSearchRangeFleetOption3DistanceIncreasePerLevel = skill.ns_perform_search_range_fleet_option_3_distance_increase_per_level;
        if (nsPerformSearchRangeFleetOption3DistanceIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(36, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeFleetOption3DistanceIncreasePerLevel, writer);
        }
        float nsPerformSearchRangeFleetOption3DistanceIncreasePerLevelSquare = skill.ns_perform_search_range_fleet_option_3_distance_increase_per_level_square;
        if (nsPerformSearchRangeFleetOption3DistanceIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformSearchRangeFleetOption3DistanceIncreasePerLevelSquare, writer);
        }
        // After the float run the wire type returns to Variant for field 38, header B0 02. The
        // header's wire type must match the write call that follows: protobuf-net's writer checks
        // the pending header and throws if, for example, WriteUInt32 follows a Fixed32 header.
        uint nsPerformAffectObjectAffectObjectNumType = skill.ns_perform_affect_object_affect_object_num_type;
        if (nsPerformAffectObjectAffectObjectNumType != 0u)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformAffectObjectAffectObjectNumType, writer);
        }
        // Field 39 has header BD 02. A count-like quantity held as a float always costs four value
        // bytes. Three targets becomes 00 00 40 40, where a uint varint would have needed one
        // byte.
        float nsPerformAffectObjectMultiNumNumInitial = skill.ns_perform_affect_object_multi_num_num_initial;
        if (nsPerformAffectObjectMultiNumNumInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformAffectObjectMultiNumNumInitial, writer);
        }
        float nsPerformAffectObjectMultiNumNumIncreasePerLevel = skill.ns_perform_affect_object_multi_num_num_increase_per_level;
        if (nsPerformAffectObjectMultiNumNumIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformAffectObjectMultiNumNumIncreasePerLevel, writer);
        }
        float nsPerformAffectObjectMultiNumNumIncreasePerLevelSquare = skill.ns_perform_affect_object_multi_num_num_increase_per_level_square;
        if (nsPerformAffectObjectMultiNumNumIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformAffectObjectMultiNumNumIncreasePerLevelSquare, writer);
        }
        // Field 42 has header D0 02 (336 = 256 + 80). A sort-method selector of 2 produces D0 02
        // 02.
        uint nsPerformAffectObjectMultiNumSortMethod = skill.ns_perform_affect_object_multi_num_sort_method;
        if (nsPerformAffectObjectMultiNumSortMethod != 0u)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformAffectObjectMultiNumSortMethod, writer);
        }
        // Field 43 has header DD 02. A cooldown triple with initial 1.5 and both growth terms at 0
        // writes just DD 02 00 00 C0 3F, six bytes, because fields 44 and 45 are skipped.
        float nsPerformCooldownSecInitial = skill.ns_perform_cooldown_sec_initial;
        if (nsPerformCooldownSecInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformCooldownSecInitial, writer);
        }
        float nsPerformCooldownSecIncreasePerLevel = skill.ns_perform_cooldown_sec_increase_per_level;
        if (nsPerformCooldownSecIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformCooldownSecIncreasePerLevel, writer);
        }
        float nsPerformCooldownSecIncreasePerLevelSquare = skill.ns_perform_cooldown_sec_increase_per_level_square;
        if (nsPerformCooldownSecIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsPerformCooldownSecIncreasePerLevelSquare, writer);
        }
        // Fields 46 to 53 are four level/cooldown pairs held as uints, not floats. Field 46 has
        // header F0 02. Each member of a pair is dropped on its own when zero, so level 5 with
        // cooldown 0 still writes the level.
        uint nsPerformCooldownSecMilestone1Level = skill.ns_perform_cooldown_sec_milestone_1_level;
        if (nsPerformCooldownSecMilestone1Level != 0u)
        {
            ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecMilestone1Level, writer);
        }
        // Field 47 has header F8 02. A cooldown of 12 is the single byte 0C, so this field costs
        // three bytes against six for a float cooldown field.
        uint nsPerformCooldownSecCooldown1 = skill.ns_perform_cooldown_sec_cooldown_1;
        if (nsPerformCooldownSecCooldown1 != 0u)
        {
            ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecCooldown1, writer);
        }
        uint nsPerformCooldownSecMilestone2Level = skill.ns_perform_cooldown_sec_milestone_2_level;
        if (nsPerformCooldownSecMilestone2Level != 0u)
        {
            ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecMilestone2Level, writer);
        }
        uint nsPerformCooldownSecCooldown2 = skill.ns_perform_cooldown_sec_cooldown_2;
        if (nsPerformCooldownSecCooldown2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecCooldown2, writer);
        }
        // Field 50 has header 90 03. The header value 400 exceeds 383, so the second byte moves
        // from 02 to 03.
        uint nsPerformCooldownSecMilestone3Level = skill.ns_perform_cooldown_sec_milestone_3_level;
        if (nsPerformCooldownSecMilestone3Level != 0u)
        {
            ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecMilestone3Level, writer);
        }
        uint nsPerformCooldownSecCooldown3 = skill.ns_perform_cooldown_sec_cooldown_3;
        if (nsPerformCooldownSecCooldown3 != 0u)
        {
            ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecCooldown3, writer);
        }
        uint nsPerformCooldownSecMilestone4Level = skill.ns_perform_cooldown_sec_milestone_4_level;
        if (nsPerformCooldownSecMilestone4Level != 0u)
        {
            ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecMilestone4Level, writer);
        }
        uint nsPerformCooldownSecCooldown4 = skill.ns_perform_cooldown_sec_cooldown_4;
        if (nsPerformCooldownSecCooldown4 != 0u)
        {
            ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformCooldownSecCooldown4, writer);
        }
        // Field 54 has header B0 03. Like other is-style properties it is a uint, so any nonzero
        // value survives a round trip.
        uint nsPerformIsCooldownBegin = skill.ns_perform_is_cooldown_begin;
        if (nsPerformIsCooldownBegin != 0u)
        {
            ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsPerformIsCooldownBegin, writer);
        }
        // Field 55 has header B8 03. From here the property names change prefix, but the numbering
        // continues without a gap. A reader matches the number, not the name.
        uint nsFlyBulletArt = skill.ns_fly_bullet_art;
        if (nsFlyBulletArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(55, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyBulletArt, writer);
        }
        uint nsFlyPlayHitArtWhenHitByItself = skill.ns_fly_play_hit_art_when_hit_by_itself;
        if (nsFlyPlayHitArtWhenHitByItself != 0u)
        {
            ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyPlayHitArtWhenHitByItself, writer);
        }
        uint nsFlyBulletStartAttachNode = skill.ns_fly_bullet_start_attach_node;
        if (nsFlyBulletStartAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyBulletStartAttachNode, writer);
        }
        // Field 58 has header D0 03. Hit art and miss art (field 60) are written independently;
        // both may appear, or neither.
        uint nsFlyBulletHitArt = skill.ns_fly_bullet_hit_art;
        if (nsFlyBulletHitArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyBulletHitArt, writer);
        }
        uint nsFlyHitSfxId = skill.ns_fly_hit_sfx_id;
        if (nsFlyHitSfxId != 0u)
        {
            ProtoWriter.WriteFieldHeader(59, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyHitSfxId, writer);
        }
        uint nsFlyBulletMissArt = skill.ns_fly_bullet_miss_art;
        if (nsFlyBulletMissArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyBulletMissArt, writer);
        }
        // Field 61 has header E8 03 (488 = 384 + 104).
        uint nsFlyMissSfxId = skill.ns_fly_miss_sfx_id;
        if (nsFlyMissSfxId != 0u)
        {
            ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyMissSfxId, writer);
        }
        // Field 62 has header F5 03. A maximum duration of 5f becomes 00 00 A0 40.
        float nsFlyMaxBulletDurationTimeInitial = skill.ns_fly_max_bullet_duration_time_initial;
        if (nsFlyMaxBulletDurationTimeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(62, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMaxBulletDurationTimeInitial, writer);
        }
        float nsFlyMaxBulletDurationTimeIncreasePerLevel = skill.ns_fly_max_bullet_duration_time_increase_per_level;
        if (nsFlyMaxBulletDurationTimeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(63, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMaxBulletDurationTimeIncreasePerLevel, writer);
        }
        float nsFlyMaxBulletDurationTimeIncreasePerLevelSquare = skill.ns_fly_max_bullet_duration_time_increase_per_level_square;
        if (nsFlyMaxBulletDurationTimeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(64, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMaxBulletDurationTimeIncreasePerLevelSquare, writer);
        }
        // Field 65 has header 88 04. This selector is written independently of the straight, jump
        // and magnetic blocks that follow. Each block is emitted whenever its values are nonzero,
        // whichever bullet type is set here.
        uint nsFlyBulletType = skill.ns_fly_bullet_type;
        if (nsFlyBulletType != 0u)
        {
            ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsFlyBulletType, writer);
        }
        // Field 66 starts the straight-bullet block (66 to 77), with header 95 04. The block holds
        // a distance triple, a through-count triple and two decay-factor triples.
        float nsFlyStraightBulletOption3MaxFlyDistanceInitial = skill.ns_fly_straight_bullet_option_3_max_fly_distance_initial;
        if (nsFlyStraightBulletOption3MaxFlyDistanceInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(66, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3MaxFlyDistanceInitial, writer);
        }
        float nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevel = skill.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level;
        if (nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(67, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevel, writer);
        }
        float nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevelSquare = skill.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square;
        if (nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(68, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3MaxFlyDistanceIncreasePerLevelSquare, writer);
        }
        // Field 69 has header AD 04. Through-counts are floats here, so fractional values such as
        // 1.5 survive the trip rather than being truncated.
        float nsFlyStraightBulletOption3ThroughNumInitial = skill.ns_fly_straight_bullet_option_3_through_num_initial;
        if (nsFlyStraightBulletOption3ThroughNumInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(69, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3ThroughNumInitial, writer);
        }
        float nsFlyStraightBulletOption3ThroughNumIncreasePerLevel = skill.ns_fly_straight_bullet_option_3_through_num_increase_per_level;
        if (nsFlyStraightBulletOption3ThroughNumIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(70, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3ThroughNumIncreasePerLevel, writer);
        }
        float nsFlyStraightBulletOption3ThroughNumIncreasePerLevelSquare = skill.ns_fly_straight_bullet_option_3_through_num_increase_per_level_square;
        if (nsFlyStraightBulletOption3ThroughNumIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(71, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3ThroughNumIncreasePerLevelSquare, writer);
        }
        // Field 72 has header C5 04. Decay factor 1 occupies 72 to 74 and decay factor 2 occupies
        // 75 to 77; each value has its own zero test.
        float nsFlyStraightBulletOption3Decayfactor1RateInitial = skill.ns_fly_straight_bullet_option_3_decayfactor1_rate_initial;
        if (nsFlyStraightBulletOption3Decayfactor1RateInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(72, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor1RateInitial, writer);
        }
        float nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevel = skill.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level;
        if (nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(73, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevel, writer);
        }
        float nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevelSquare = skill.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square;
        if (nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(74, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor1RateIncreasePerLevelSquare, writer);
        }
        float nsFlyStraightBulletOption3Decayfactor2RateInitial = skill.ns_fly_straight_bullet_option_3_decayfactor2_rate_initial;
        if (nsFlyStraightBulletOption3Decayfactor2RateInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(75, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor2RateInitial, writer);
        }
        float nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevel = skill.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level;
        if (nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(76, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevel, writer);
        }
        float nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevelSquare = skill.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square;
        if (nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(77, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyStraightBulletOption3Decayfactor2RateIncreasePerLevelSquare, writer);
        }
        // Field 78 begins the jump-bullet block (78 to 89), whose four triples repeat the straight
        // block's layout shifted by 12 field numbers. Its header is F5 04.
        float nsFlyJumpBulletOption4JumpRangeInitial = skill.ns_fly_jump_bullet_option_4_jump_range_initial;
        if (nsFlyJumpBulletOption4JumpRangeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(78, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4JumpRangeInitial, writer);
        }
        float nsFlyJumpBulletOption4JumpRangeIncreasePerLevel = skill.ns_fly_jump_bullet_option_4_jump_range_increase_per_level;
        if (nsFlyJumpBulletOption4JumpRangeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(79, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4JumpRangeIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletOption4JumpRangeIncreasePerLevelSquare = skill.ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square;
        if (nsFlyJumpBulletOption4JumpRangeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(80, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4JumpRangeIncreasePerLevelSquare, writer);
        }
        // Field 81 has header 8D 05 (653 = 640 + 13).
        float nsFlyJumpBulletOption4ThroughNumInitial = skill.ns_fly_jump_bullet_option_4_through_num_initial;
        if (nsFlyJumpBulletOption4ThroughNumInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(81, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4ThroughNumInitial, writer);
        }
        float nsFlyJumpBulletOption4ThroughNumIncreasePerLevel = skill.ns_fly_jump_bullet_option_4_through_num_increase_per_level;
        if (nsFlyJumpBulletOption4ThroughNumIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(82, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4ThroughNumIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletOption4ThroughNumIncreasePerLevelSquare = skill.ns_fly_jump_bullet_option_4_through_num_increase_per_level_square;
        if (nsFlyJumpBulletOption4ThroughNumIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(83, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4ThroughNumIncreasePerLevelSquare, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor1RateInitial = skill.ns_fly_jump_bullet_option_4_decayfactor1_rate_initial;
        if (nsFlyJumpBulletOption4Decayfactor1RateInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(84, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor1RateInitial, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevel = skill.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level;
        if (nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(85, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevelSquare = skill.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square;
        if (nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(86, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor1RateIncreasePerLevelSquare, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor2RateInitial = skill.ns_fly_jump_bullet_option_4_decayfactor2_rate_initial;
        if (nsFlyJumpBulletOption4Decayfactor2RateInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(87, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor2RateInitial, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevel = skill.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level;
        if (nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(88, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevelSquare = skill.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square;
        if (nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(89, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletOption4Decayfactor2RateIncreasePerLevelSquare, writer);
        }
        // Fields 90 to 95 hold two cone triples. Field 90 has header D5 05.
        float nsFlyJumpBulletConeMaxDistanceInitial = skill.ns_fly_jump_bullet_cone_max_distance_initial;
        if (nsFlyJumpBulletConeMaxDistanceInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(90, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeMaxDistanceInitial, writer);
        }
        float nsFlyJumpBulletConeMaxDistanceIncreasePerLevel = skill.ns_fly_jump_bullet_cone_max_distance_increase_per_level;
        if (nsFlyJumpBulletConeMaxDistanceIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(91, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeMaxDistanceIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletConeMaxDistanceIncreasePerLevelSquare = skill.ns_fly_jump_bullet_cone_max_distance_increase_per_level_square;
        if (nsFlyJumpBulletConeMaxDistanceIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(92, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeMaxDistanceIncreasePerLevelSquare, writer);
        }
        // Field 93 has header ED 05. A cone angle of 45f is written as 00 00 34 42.
        float nsFlyJumpBulletConeAngleInitial = skill.ns_fly_jump_bullet_cone_angle_initial;
        if (nsFlyJumpBulletConeAngleInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(93, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeAngleInitial, writer);
        }
        float nsFlyJumpBulletConeAngleIncreasePerLevel = skill.ns_fly_jump_bullet_cone_angle_increase_per_level;
        if (nsFlyJumpBulletConeAngleIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(94, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeAngleIncreasePerLevel, writer);
        }
        float nsFlyJumpBulletConeAngleIncreasePerLevelSquare = skill.ns_fly_jump_bullet_cone_angle_increase_per_level_square;
        if (nsFlyJumpBulletConeAngleIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(95, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyJumpBulletConeAngleIncreasePerLevelSquare, writer);
        }
        // Field 96 begins the magnetic-bullet block (96 to 107): far range, near range, move time
        // and remain time triples. Its header is 85 06.
        float nsFlyMagneticBulletOption5FarRangeInitial = skill.ns_fly_magnetic_bullet_option_5_far_range_initial;
        if (nsFlyMagneticBulletOption5FarRangeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(96, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5FarRangeInitial, writer);
        }
        float nsFlyMagneticBulletOption5FarRangeIncreasePerLevel = skill.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level;
        if (nsFlyMagneticBulletOption5FarRangeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(97, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5FarRangeIncreasePerLevel, writer);
        }
        float nsFlyMagneticBulletOption5FarRangeIncreasePerLevelSquare = skill.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square;
        if (nsFlyMagneticBulletOption5FarRangeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(98, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5FarRangeIncreasePerLevelSquare, writer);
        }
        // Field 99 has header 9D 06. Near range is not compared with far range here; each is
        // written as stored.
        float nsFlyMagneticBulletOption5NearRangeInitial = skill.ns_fly_magnetic_bullet_option_5_near_range_initial;
        if (nsFlyMagneticBulletOption5NearRangeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(99, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5NearRangeInitial, writer);
        }
        float nsFlyMagneticBulletOption5NearRangeIncreasePerLevel = skill.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level;
        if (nsFlyMagneticBulletOption5NearRangeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5NearRangeIncreasePerLevel, writer);
        }
        float nsFlyMagneticBulletOption5NearRangeIncreasePerLevelSquare = skill.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square;
        if (nsFlyMagneticBulletOption5NearRangeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5NearRangeIncreasePerLevelSquare, writer);
        }
        // Field 102 has header B5 06 (821 = 768 + 53).
        float nsFlyMagneticBulletOption5MoveTimeInitial = skill.ns_fly_magnetic_bullet_option_5_move_time_initial;
        if (nsFlyMagneticBulletOption5MoveTimeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(102, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5MoveTimeInitial, writer);
        }
        float nsFlyMagneticBulletOption5MoveTimeIncreasePerLevel = skill.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level;
        if (nsFlyMagneticBulletOption5MoveTimeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(103, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5MoveTimeIncreasePerLevel, writer);
        }
        float nsFlyMagneticBulletOption5MoveTimeIncreasePerLevelSquare = skill.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square;
        if (nsFlyMagneticBulletOption5MoveTimeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(104, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5MoveTimeIncreasePerLevelSquare, writer);
        }
        // Field 105 has header CD 06. A remain time of 4f goes out as 00 00 80 40.
        float nsFlyMagneticBulletOption5RemainTimeInitial = skill.ns_fly_magnetic_bullet_option_5_remain_time_initial;
        if (nsFlyMagneticBulletOption5RemainTimeInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(105, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5RemainTimeInitial, writer);
        }
        float nsFlyMagneticBulletOption5RemainTimeIncreasePerLevel = skill.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level;
        if (nsFlyMagneticBulletOption5RemainTimeIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(106, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5RemainTimeIncreasePerLevel, writer);
        }
        float nsFlyMagneticBulletOption5RemainTimeIncreasePerLevelSquare = skill.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square;
        if (nsFlyMagneticBulletOption5RemainTimeIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(107, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyMagneticBulletOption5RemainTimeIncreasePerLevelSquare, writer);
        }
        // Field 108 has header E5 06. A speed of 1000f is written as 00 00 7A 44.
        float nsFlyBulletSpeedInitial = skill.ns_fly_bullet_speed_initial;
        if (nsFlyBulletSpeedInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(108, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyBulletSpeedInitial, writer);
        }
        float nsFlyBulletSpeedIncreasePerLevel = skill.ns_fly_bullet_speed_increase_per_level;
        if (nsFlyBulletSpeedIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyBulletSpeedIncreasePerLevel, writer);
        }
        float nsFlyBulletSpeedIncreasePerLevelSquare = skill.ns_fly_bullet_speed_increase_per_level_square;
        if (nsFlyBulletSpeedIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyBulletSpeedIncreasePerLevelSquare, writer);
        }
        // Field 111 has header FD 06. This is the last header whose second byte is 06; 113 × 8 + 5
        // = 909 already needs 07.
        float nsFlyAdditionalBulletHitRateInitial = skill.ns_fly_additional_bullet_hit_rate_initial;
        if (nsFlyAdditionalBulletHitRateInitial != 0f)
        {
            ProtoWriter.WriteFieldHeader(111, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyAdditionalBulletHitRateInitial, writer);
        }
        float nsFlyAdditionalBulletHitRateIncreasePerLevel = skill.ns_fly_additional_bullet_hit_rate_increase_per_level;
        if (nsFlyAdditionalBulletHitRateIncreasePerLevel != 0f)
        {
            ProtoWriter.WriteFieldHeader(112, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyAdditionalBulletHitRateIncreasePerLevel, writer);
        }
        float nsFlyAdditionalBulletHitRateIncreasePerLevelSquare = skill.ns_fly_additional_bullet_hit_rate_increase_per_level_square;
        if (nsFlyAdditionalBulletHitRateIncreasePerLevelSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(113, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsFlyAdditionalBulletHitRateIncreasePerLevelSquare, writer);
        }
        // Field 114 is one of only two int properties. Its header is 90 07 (912 = 896 + 16).
        // WriteInt32 writes a plain signed varint, not zigzag. Negative values are sign-extended
        // to 64 bits, so -1 costs ten bytes: FF FF FF FF FF FF FF FF FF 01. A small positive such
        // as 3 is just 03.
        int nsReachGeneralCriAngleAdditionTwoTimes = skill.ns_reach_general_cri_angle_addition_two_times;
        if (nsReachGeneralCriAngleAdditionTwoTimes != 0)
        {
            ProtoWriter.WriteFieldHeader(114, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nsReachGeneralCriAngleAdditionTwoTimes, writer);
        }
        // Field 115 has header 98 07. The zero test uses the int literal 0, so negative values
        // pass the test and are written.
        int nsReachGeneralCriAngleAdditionThreeTimes = skill.ns_reach_general_cri_angle_addition_three_times;
        if (nsReachGeneralCriAngleAdditionThreeTimes != 0)
        {
            ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nsReachGeneralCriAngleAdditionThreeTimes, writer);
        }
        // Field 116 has header A5 07. A factor of 0.5 becomes 00 00 00 3F.
        float nsReachGeneralSplashDamageSplashObjectFactor = skill.ns_reach_general_splash_damage_splash_object_factor;
        if (nsReachGeneralSplashDamageSplashObjectFactor != 0f)
        {
            ProtoWriter.WriteFieldHeader(116, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachGeneralSplashDamageSplashObjectFactor, writer);
        }
        // Field 117 has header A8 07. The proc value is written even when the chance in field 118
        // is 0, because each field is tested only against itself.
        uint nsReachGeneralProc = skill.ns_reach_general_proc;
        if (nsReachGeneralProc != 0u)
        {
            ProtoWriter.WriteFieldHeader(117, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachGeneralProc, writer);
        }
        // Field 118 has header B5 07. A chance of 0.25 goes out as 00 00 80 3E, stored exactly
        // since 0.25 is a power of two.
        float nsReachGeneralProcChance = skill.ns_reach_general_proc_chance;
        if (nsReachGeneralProcChance != 0f)
        {
            ProtoWriter.WriteFieldHeader(118, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachGeneralProcChance, writer);
        }
        // Field 119 has header B8 07. Proc times are a uint varint, so any count below 128 takes
        // one byte.
        uint nsReachGeneralProcTimes = skill.ns_reach_general_proc_times;
        if (nsReachGeneralProcTimes != 0u)
        {
            ProtoWriter.WriteFieldHeader(119, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachGeneralProcTimes, writer);
        }
        // Field 120 has header C0 07. It starts the group from 120 to 130, which ends with
        // explosion radius and object-count triples.
        uint nsReachBulletReachObjectNumType = skill.ns_reach_bullet_reach_object_num_type;
        if (nsReachBulletReachObjectNumType != 0u)
        {
            ProtoWriter.WriteFieldHeader(120, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachBulletReachObjectNumType, writer);
        }
        // Field 121 has header C8 07 (968 = 896 + 72).
        uint nsReachBulletReachExplosionEffect = skill.ns_reach_bullet_reach_explosion_effect;
        if (nsReachBulletReachExplosionEffect != 0u)
        {
            ProtoWriter.WriteFieldHeader(121, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachBulletReachExplosionEffect, writer);
        }
        uint nsReachBulletReachExplosionAreaIndicatorVfx = skill.ns_reach_bullet_reach_explosion_area_indicator_vfx;
        if (nsReachBulletReachExplosionAreaIndicatorVfx != 0u)
        {
            ProtoWriter.WriteFieldHeader(122, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachBulletReachExplosionAreaIndicatorVfx, writer);
        }
        uint nsReachBulletReachExplosionOption2ObjectFaction = skill.ns_reach_bullet_reach_explosion_option_2_object_faction;
        if (nsReachBulletReachExplosionOption2ObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(123, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachBulletReachExplosionOption2ObjectFaction, writer);
        }
        uint nsReachBulletReachExplosionOption2ObjectType = skill.ns_reach_bullet_reach_explosion_option_2_object_type;
        if (nsReachBulletReachExplosionOption2ObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(124, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachBulletReachExplosionOption2ObjectType, writer);
        }
        // Field 125 has header ED 07. The radius triple occupies 125 to 127 and the object-count
        // triple 128 to 130.
        float nsReachBulletReachExplosionOption2ExplosionRadiusInitial1 = skill.ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1;
        if (nsReachBulletReachExplosionOption2ExplosionRadiusInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(125, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ExplosionRadiusInitial1, writer);
        }
        float nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevel1 = skill.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1;
        if (nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(126, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevel1, writer);
        }
        float nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevelSquare1 = skill.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1;
        if (nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(127, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ExplosionRadiusIncreasePerLevelSquare1, writer);
        }
        // Field 128 has header 85 08. Passing field 127 does not lengthen the header. Headers stay
        // at two bytes until field 2048, well beyond 401.
        float nsReachBulletReachExplosionOption2ObjectNumInitial1 = skill.ns_reach_bullet_reach_explosion_option_2_object_num_initial_1;
        if (nsReachBulletReachExplosionOption2ObjectNumInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(128, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ObjectNumInitial1, writer);
        }
        float nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevel1 = skill.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1;
        if (nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(129, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevel1, writer);
        }
        float nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevelSquare1 = skill.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1;
        if (nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(130, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachBulletReachExplosionOption2ObjectNumIncreasePerLevelSquare1, writer);
        }
        // Field 131 has header 98 08. This is-valid value is written like any other uint. The
        // direct-effect values that follow (132 to 153) are not gated on it here, so they are
        // emitted whenever nonzero even if this flag is 0.
        uint nsReachDirectEffectIsValid = skill.ns_reach_direct_effect_is_valid;
        if (nsReachDirectEffectIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(131, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachDirectEffectIsValid, writer);
        }
        // Field 132 has header A0 08. Type, faction and object type (132 to 134) are separate
        // varints, each dropped only when its own value is 0.
        uint nsReachDirectEffectDirectEffectType = skill.ns_reach_direct_effect_direct_effect_type;
        if (nsReachDirectEffectDirectEffectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(132, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachDirectEffectDirectEffectType, writer);
        }
        uint nsReachDirectEffectObjectFaction = skill.ns_reach_direct_effect_object_faction;
        if (nsReachDirectEffectObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(133, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachDirectEffectObjectFaction, writer);
        }
        uint nsReachDirectEffectObjectType = skill.ns_reach_direct_effect_object_type;
        if (nsReachDirectEffectObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(134, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachDirectEffectObjectType, writer);
        }
        // Field 135 starts the damage triples (135 to 143: ratio, plus1, plus2). Its header is BD
        // 08. A ratio of 1.0 is written as 00 00 80 3F.
        float nsReachDirectEffectDirectDamageOption1RatioInitial1 = skill.ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1;
        if (nsReachDirectEffectDirectDamageOption1RatioInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(135, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1RatioInitial1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevel1 = skill.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1;
        if (nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(136, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevel1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1;
        if (nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(137, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1RatioIncreasePerLevelSquare1, writer);
        }
        // Field 138 has header D5 08 (1109 = 1024 + 85).
        float nsReachDirectEffectDirectDamageOption1Plus1Initial1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1;
        if (nsReachDirectEffectDirectDamageOption1Plus1Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(138, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus1Initial1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevel1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1;
        if (nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(139, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevel1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1;
        if (nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(140, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus1IncreasePerLevelSquare1, writer);
        }
        // Field 141 has header ED 08. Plus2's triple runs from 141 to 143.
        float nsReachDirectEffectDirectDamageOption1Plus2Initial1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1;
        if (nsReachDirectEffectDirectDamageOption1Plus2Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(141, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus2Initial1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevel1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1;
        if (nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(142, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevel1, writer);
        }
        float nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1;
        if (nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(143, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectDamageOption1Plus2IncreasePerLevelSquare1, writer);
        }
        // Field 144 starts the heal triples, which follow the damage layout nine numbers later.
        // Its header is 85 09 (1157 = 1152 + 5).
        float nsReachDirectEffectDirectHealOption2RatioInitial1 = skill.ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1;
        if (nsReachDirectEffectDirectHealOption2RatioInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(144, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2RatioInitial1, writer);
        }
        float nsReachDirectEffectDirectHealOption2RatioIncreasePerLevel1 = skill.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1;
        if (nsReachDirectEffectDirectHealOption2RatioIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(145, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2RatioIncreasePerLevel1, writer);
        }
        float nsReachDirectEffectDirectHealOption2RatioIncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1;
        if (nsReachDirectEffectDirectHealOption2RatioIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(146, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2RatioIncreasePerLevelSquare1, writer);
        }
        // Field 147 has header 9D 09.
        float nsReachDirectEffectDirectHealOption2Plus1Initial1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1;
        if (nsReachDirectEffectDirectHealOption2Plus1Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(147, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus1Initial1, writer);
        }
        float nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevel1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1;
        if (nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(148, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevel1, writer);
        }
        float nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1;
        if (nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(149, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus1IncreasePerLevelSquare1, writer);
        }
        // Field 150 has header B5 09 (1205 = 1152 + 53).
        float nsReachDirectEffectDirectHealOption2Plus2Initial1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1;
        if (nsReachDirectEffectDirectHealOption2Plus2Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(150, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus2Initial1, writer);
        }
        float nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1;
        if (nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(151, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel1, writer);
        }
        // Field 152 has header C5 09. It is written between 151 and 153 like every other member,
        // and the number is what places it on the wire.
        float nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel2 = skill.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2;
        if (nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(152, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevel2, writer);
        }
        float nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevelSquare1 = skill.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1;
        if (nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(153, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachDirectEffectDirectHealOption2Plus2IncreasePerLevelSquare1, writer);
        }
        // Field 154 has header D0 09. It opens the group from 154 to 199 and, like 131, does not
        // gate the values written after it.
        uint nsReachOvertimeEffectIsValid = skill.ns_reach_overtime_effect_is_valid;
        if (nsReachOvertimeEffectIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(154, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectIsValid, writer);
        }
        uint nsReachOvertimeEffectEffectArt = skill.ns_reach_overtime_effect_effect_art;
        if (nsReachOvertimeEffectEffectArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(155, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectEffectArt, writer);
        }
        // Field 156 has header E0 09. Effect art (155) and calculate art (156) are independent
        // identifiers, each omitted only when zero.
        uint nsReachOvertimeEffectCalculateArt = skill.ns_reach_overtime_effect_calculate_art;
        if (nsReachOvertimeEffectCalculateArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(156, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectCalculateArt, writer);
        }
        uint nsReachOvertimeEffectOvertimeEffectType = skill.ns_reach_overtime_effect_overtime_effect_type;
        if (nsReachOvertimeEffectOvertimeEffectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(157, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectOvertimeEffectType, writer);
        }
        uint nsReachOvertimeEffectObjectFaction = skill.ns_reach_overtime_effect_object_faction;
        if (nsReachOvertimeEffectObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(158, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectObjectFaction, writer);
        }
        uint nsReachOvertimeEffectObjectType = skill.ns_reach_overtime_effect_object_type;
        if (nsReachOvertimeEffectObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(159, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectObjectType, writer);
        }
        // Field 160 has header 80 0A. 1280 is exactly 10 × 128, so the low byte carries only the
        // continuation bit.
        uint nsReachOvertimeEffectIsCalculateBegin = skill.ns_reach_overtime_effect_is_calculate_begin;
        if (nsReachOvertimeEffectIsCalculateBegin != 0u)
        {
            ProtoWriter.WriteFieldHeader(160, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachOvertimeEffectIsCalculateBegin, writer);
        }
        // Field 161 starts the damage sub-block (161 to 175): five triples covering ratio, plus,
        // ratio increase, plus increase and total increase per time. Its header is 8D 0A.
        float nsReachOvertimeEffectOvertimeDamageRatioPerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioPerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(161, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioPerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(162, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(163, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioPerTimeIncreasePerLevelSquare1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusPerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusPerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(164, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusPerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(165, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(166, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusPerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 167 has header BD 0A (1341 = 1280 + 61).
        float nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(167, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(168, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(169, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageRatioIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(170, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(171, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(172, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamagePlusIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 173 has header ED 0A. The total-increase triple runs from 173 to 175.
        float nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(173, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(174, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(175, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeDamageTotalIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 176 starts the heal sub-block (176 to 190), mirroring damage fifteen numbers
        // later. Its header is 85 0B.
        float nsReachOvertimeEffectOvertimeHealRatioPerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeHealRatioPerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(176, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioPerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(177, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(178, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioPerTimeIncreasePerLevelSquare1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusPerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeHealPlusPerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(179, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusPerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(180, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(181, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusPerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 182 has header B5 0B (1461 = 1408 + 53).
        float nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(182, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(183, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(184, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealRatioIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(185, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(186, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(187, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealPlusIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 188 has header E5 0B. This triple closes the heal sub-block at 190.
        float nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeInitial1 = skill.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1;
        if (nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(188, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeInitial1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevel1 = skill.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1;
        if (nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(189, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1;
        if (nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(190, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectOvertimeHealTotalIncreasePerTimeIncreasePerLevelSquare1, writer);
        }
        // Field 191 has header FD 0B (1533 = 1408 + 125). A cycle of 1.0 is 00 00 80 3F.
        float nsReachOvertimeEffectCalculateCycleInitial1 = skill.ns_reach_overtime_effect_calculate_cycle_initial_1;
        if (nsReachOvertimeEffectCalculateCycleInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(191, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectCalculateCycleInitial1, writer);
        }
        float nsReachOvertimeEffectCalculateCycleIncreasePerLevel1 = skill.ns_reach_overtime_effect_calculate_cycle_increase_per_level_1;
        if (nsReachOvertimeEffectCalculateCycleIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(192, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectCalculateCycleIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectCalculateCycleIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1;
        if (nsReachOvertimeEffectCalculateCycleIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(193, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectCalculateCycleIncreasePerLevelSquare1, writer);
        }
        // Field 194 has header 95 0C. Calculate counts are floats here, so 3 becomes 00 00 40 40.
        float nsReachOvertimeEffectTotalCalculateTimesInitial1 = skill.ns_reach_overtime_effect_total_calculate_times_initial_1;
        if (nsReachOvertimeEffectTotalCalculateTimesInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(194, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectTotalCalculateTimesInitial1, writer);
        }
        float nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevel1 = skill.ns_reach_overtime_effect_total_calculate_times_increase_per_level_1;
        if (nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(195, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1;
        if (nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(196, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectTotalCalculateTimesIncreasePerLevelSquare1, writer);
        }
        // Field 197 has header AD 0C. The hit-rate triple (197 to 199) closes this group.
        float nsReachOvertimeEffectHitRateInitial1 = skill.ns_reach_overtime_effect_hit_rate_initial_1;
        if (nsReachOvertimeEffectHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(197, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectHitRateInitial1, writer);
        }
        float nsReachOvertimeEffectHitRateIncreasePerLevel1 = skill.ns_reach_overtime_effect_hit_rate_increase_per_level_1;
        if (nsReachOvertimeEffectHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(198, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectHitRateIncreasePerLevel1, writer);
        }
        float nsReachOvertimeEffectHitRateIncreasePerLevelSquare1 = skill.ns_reach_overtime_effect_hit_rate_increase_per_level_square_1;
        if (nsReachOvertimeEffectHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(199, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachOvertimeEffectHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 200 has header C0 0C. The three buff groups share one layout: each first-buff
        // field n corresponds to second-buff n + 17 and self-buff n + 34. Each group's flag is
        // written like any uint and does not gate its group's values here.
        uint nsReachFirstBuffIsValid = skill.ns_reach_first_buff_is_valid;
        if (nsReachFirstBuffIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(200, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachFirstBuffIsValid, writer);
        }
        uint nsReachFirstBuffBuffLogicType = skill.ns_reach_first_buff_buff_logic_type;
        if (nsReachFirstBuffBuffLogicType != 0u)
        {
            ProtoWriter.WriteFieldHeader(201, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachFirstBuffBuffLogicType, writer);
        }
        uint nsReachFirstBuffObjectFaction = skill.ns_reach_first_buff_object_faction;
        if (nsReachFirstBuffObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(202, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachFirstBuffObjectFaction, writer);
        }
        uint nsReachFirstBuffObjectType = skill.ns_reach_first_buff_object_type;
        if (nsReachFirstBuffObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(203, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachFirstBuffObjectType, writer);
        }
        // Field 204 has header E0 0C. The attribute type is a uint selector with no range check in
        // this method.
        uint nsReachFirstBuffEffectAttrType = skill.ns_reach_first_buff_effect_attr_type;
        if (nsReachFirstBuffEffectAttrType != 0u)
        {
            ProtoWriter.WriteFieldHeader(204, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachFirstBuffEffectAttrType, writer);
        }
        // Field 205 has header ED 0C. The percent triple (205 to 207) and value triple (208 to
        // 210) are separate, so a buff can carry both.
        float nsReachFirstBuffEffectPercentInitial1 = skill.ns_reach_first_buff_effect_percent_initial_1;
        if (nsReachFirstBuffEffectPercentInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(205, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectPercentInitial1, writer);
        }
        float nsReachFirstBuffEffectPercentIncreasePerLevel1 = skill.ns_reach_first_buff_effect_percent_increase_per_level_1;
        if (nsReachFirstBuffEffectPercentIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(206, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectPercentIncreasePerLevel1, writer);
        }
        float nsReachFirstBuffEffectPercentIncreasePerLevelSquare1 = skill.ns_reach_first_buff_effect_percent_increase_per_level_square_1;
        if (nsReachFirstBuffEffectPercentIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(207, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectPercentIncreasePerLevelSquare1, writer);
        }
        // Field 208 has header 85 0D (1669 = 1664 + 5).
        float nsReachFirstBuffEffectValueInitial1 = skill.ns_reach_first_buff_effect_value_initial_1;
        if (nsReachFirstBuffEffectValueInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(208, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectValueInitial1, writer);
        }
        float nsReachFirstBuffEffectValueIncreasePerLevel1 = skill.ns_reach_first_buff_effect_value_increase_per_level_1;
        if (nsReachFirstBuffEffectValueIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(209, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectValueIncreasePerLevel1, writer);
        }
        float nsReachFirstBuffEffectValueIncreasePerLevelSquare1 = skill.ns_reach_first_buff_effect_value_increase_per_level_square_1;
        if (nsReachFirstBuffEffectValueIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(210, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffEffectValueIncreasePerLevelSquare1, writer);
        }
        // Field 211 has header 9D 0D. A duration of 3.0 is 00 00 40 40.
        float nsReachFirstBuffLastedSecInitial1 = skill.ns_reach_first_buff_lasted_sec_initial_1;
        if (nsReachFirstBuffLastedSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(211, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffLastedSecInitial1, writer);
        }
        float nsReachFirstBuffLastedSecIncreasePerLevel1 = skill.ns_reach_first_buff_lasted_sec_increase_per_level_1;
        if (nsReachFirstBuffLastedSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(212, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffLastedSecIncreasePerLevel1, writer);
        }
        float nsReachFirstBuffLastedSecIncreasePerLevelSquare1 = skill.ns_reach_first_buff_lasted_sec_increase_per_level_square_1;
        if (nsReachFirstBuffLastedSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(213, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffLastedSecIncreasePerLevelSquare1, writer);
        }
        // Field 214 has header B5 0D. A hit rate of 0.5 becomes 00 00 00 3F.
        float nsReachFirstBuffHitRateInitial1 = skill.ns_reach_first_buff_hit_rate_initial_1;
        if (nsReachFirstBuffHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(214, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffHitRateInitial1, writer);
        }
        float nsReachFirstBuffHitRateIncreasePerLevel1 = skill.ns_reach_first_buff_hit_rate_increase_per_level_1;
        if (nsReachFirstBuffHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(215, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffHitRateIncreasePerLevel1, writer);
        }
        float nsReachFirstBuffHitRateIncreasePerLevelSquare1 = skill.ns_reach_first_buff_hit_rate_increase_per_level_square_1;
        if (nsReachFirstBuffHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(216, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachFirstBuffHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 217 has header C8 0D. It is first-buff field 200 plus 17, the start of the second
        // buff's copy of that layout.
        uint nsReachSecondBuffIsValid = skill.ns_reach_second_buff_is_valid;
        if (nsReachSecondBuffIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(217, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSecondBuffIsValid, writer);
        }
        uint nsReachSecondBuffBuffLogicType = skill.ns_reach_second_buff_buff_logic_type;
        if (nsReachSecondBuffBuffLogicType != 0u)
        {
            ProtoWriter.WriteFieldHeader(218, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSecondBuffBuffLogicType, writer);
        }
        uint nsReachSecondBuffObjectFaction = skill.ns_reach_second_buff_object_faction;
        if (nsReachSecondBuffObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(219, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSecondBuffObjectFaction, writer);
        }
        uint nsReachSecondBuffObjectType = skill.ns_reach_second_buff_object_type;
        if (nsReachSecondBuffObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(220, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSecondBuffObjectType, writer);
        }
        uint nsReachSecondBuffEffectAttrType = skill.ns_reach_second_buff_effect_attr_type;
        if (nsReachSecondBuffEffectAttrType != 0u)
        {
            ProtoWriter.WriteFieldHeader(221, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSecondBuffEffectAttrType, writer);
        }
        // Field 222 has header F5 0D (1781 = 1664 + 117).
        float nsReachSecondBuffEffectPercentInitial1 = skill.ns_reach_second_buff_effect_percent_initial_1;
        if (nsReachSecondBuffEffectPercentInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(222, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectPercentInitial1, writer);
        }
        float nsReachSecondBuffEffectPercentIncreasePerLevel1 = skill.ns_reach_second_buff_effect_percent_increase_per_level_1;
        if (nsReachSecondBuffEffectPercentIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(223, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectPercentIncreasePerLevel1, writer);
        }
        float nsReachSecondBuffEffectPercentIncreasePerLevelSquare1 = skill.ns_reach_second_buff_effect_percent_increase_per_level_square_1;
        if (nsReachSecondBuffEffectPercentIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(224, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectPercentIncreasePerLevelSquare1, writer);
        }
        float nsReachSecondBuffEffectValueInitial1 = skill.ns_reach_second_buff_effect_value_initial_1;
        if (nsReachSecondBuffEffectValueInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(225, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectValueInitial1, writer);
        }
        float nsReachSecondBuffEffectValueIncreasePerLevel1 = skill.ns_reach_second_buff_effect_value_increase_per_level_1;
        if (nsReachSecondBuffEffectValueIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(226, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectValueIncreasePerLevel1, writer);
        }
        float nsReachSecondBuffEffectValueIncreasePerLevelSquare1 = skill.ns_reach_second_buff_effect_value_increase_per_level_square_1;
        if (nsReachSecondBuffEffectValueIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(227, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffEffectValueIncreasePerLevelSquare1, writer);
        }
        float nsReachSecondBuffLastedSecInitial1 = skill.ns_reach_second_buff_lasted_sec_initial_1;
        if (nsReachSecondBuffLastedSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(228, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffLastedSecInitial1, writer);
        }
        float nsReachSecondBuffLastedSecIncreasePerLevel1 = skill.ns_reach_second_buff_lasted_sec_increase_per_level_1;
        if (nsReachSecondBuffLastedSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(229, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffLastedSecIncreasePerLevel1, writer);
        }
        float nsReachSecondBuffLastedSecIncreasePerLevelSquare1 = skill.ns_reach_second_buff_lasted_sec_increase_per_level_square_1;
        if (nsReachSecondBuffLastedSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(230, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffLastedSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSecondBuffHitRateInitial1 = skill.ns_reach_second_buff_hit_rate_initial_1;
        if (nsReachSecondBuffHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(231, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffHitRateInitial1, writer);
        }
        float nsReachSecondBuffHitRateIncreasePerLevel1 = skill.ns_reach_second_buff_hit_rate_increase_per_level_1;
        if (nsReachSecondBuffHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(232, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffHitRateIncreasePerLevel1, writer);
        }
        float nsReachSecondBuffHitRateIncreasePerLevelSquare1 = skill.ns_reach_second_buff_hit_rate_increase_per_level_square_1;
        if (nsReachSecondBuffHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(233, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSecondBuffHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 234 has header D0 0E. The self buff reuses the same layout, offset 34 from the
        // first buff.
        uint nsReachSelfBuffIsValid = skill.ns_reach_self_buff_is_valid;
        if (nsReachSelfBuffIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(234, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSelfBuffIsValid, writer);
        }
        uint nsReachSelfBuffBuffLogicType = skill.ns_reach_self_buff_buff_logic_type;
        if (nsReachSelfBuffBuffLogicType != 0u)
        {
            ProtoWriter.WriteFieldHeader(235, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSelfBuffBuffLogicType, writer);
        }
        uint nsReachSelfBuffObjectFaction = skill.ns_reach_self_buff_object_faction;
        if (nsReachSelfBuffObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(236, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSelfBuffObjectFaction, writer);
        }
        uint nsReachSelfBuffObjectType = skill.ns_reach_self_buff_object_type;
        if (nsReachSelfBuffObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(237, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSelfBuffObjectType, writer);
        }
        uint nsReachSelfBuffEffectAttrType = skill.ns_reach_self_buff_effect_attr_type;
        if (nsReachSelfBuffEffectAttrType != 0u)
        {
            ProtoWriter.WriteFieldHeader(238, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSelfBuffEffectAttrType, writer);
        }
        // Field 239 has header FD 0E (1917 = 1792 + 125).
        float nsReachSelfBuffEffectPercentInitial1 = skill.ns_reach_self_buff_effect_percent_initial_1;
        if (nsReachSelfBuffEffectPercentInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(239, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectPercentInitial1, writer);
        }
        float nsReachSelfBuffEffectPercentIncreasePerLevel1 = skill.ns_reach_self_buff_effect_percent_increase_per_level_1;
        if (nsReachSelfBuffEffectPercentIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(240, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectPercentIncreasePerLevel1, writer);
        }
        float nsReachSelfBuffEffectPercentIncreasePerLevelSquare1 = skill.ns_reach_self_buff_effect_percent_increase_per_level_square_1;
        if (nsReachSelfBuffEffectPercentIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(241, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectPercentIncreasePerLevelSquare1, writer);
        }
        float nsReachSelfBuffEffectValueInitial1 = skill.ns_reach_self_buff_effect_value_initial_1;
        if (nsReachSelfBuffEffectValueInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(242, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectValueInitial1, writer);
        }
        float nsReachSelfBuffEffectValueIncreasePerLevel1 = skill.ns_reach_self_buff_effect_value_increase_per_level_1;
        if (nsReachSelfBuffEffectValueIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(243, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectValueIncreasePerLevel1, writer);
        }
        float nsReachSelfBuffEffectValueIncreasePerLevelSquare1 = skill.ns_reach_self_buff_effect_value_increase_per_level_square_1;
        if (nsReachSelfBuffEffectValueIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(244, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffEffectValueIncreasePerLevelSquare1, writer);
        }
        float nsReachSelfBuffLastedSecInitial1 = skill.ns_reach_self_buff_lasted_sec_initial_1;
        if (nsReachSelfBuffLastedSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(245, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffLastedSecInitial1, writer);
        }
        float nsReachSelfBuffLastedSecIncreasePerLevel1 = skill.ns_reach_self_buff_lasted_sec_increase_per_level_1;
        if (nsReachSelfBuffLastedSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(246, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffLastedSecIncreasePerLevel1, writer);
        }
        float nsReachSelfBuffLastedSecIncreasePerLevelSquare1 = skill.ns_reach_self_buff_lasted_sec_increase_per_level_square_1;
        if (nsReachSelfBuffLastedSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(247, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffLastedSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSelfBuffHitRateInitial1 = skill.ns_reach_self_buff_hit_rate_initial_1;
        if (nsReachSelfBuffHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(248, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffHitRateInitial1, writer);
        }
        float nsReachSelfBuffHitRateIncreasePerLevel1 = skill.ns_reach_self_buff_hit_rate_increase_per_level_1;
        if (nsReachSelfBuffHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(249, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffHitRateIncreasePerLevel1, writer);
        }
        float nsReachSelfBuffHitRateIncreasePerLevelSquare1 = skill.ns_reach_self_buff_hit_rate_increase_per_level_square_1;
        if (nsReachSelfBuffHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(250, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSelfBuffHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 251 has header D8 0F. It is a general flag, and each special effect below carries
        // its own is-valid at 252, 267, 284, 305, 308, 323, 332, 341, 350, 359, 363 and 372. All
        // are written independently of one another.
        uint nsReachSpecialEffectIsValid = skill.ns_reach_special_effect_is_valid;
        if (nsReachSpecialEffectIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(251, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectIsValid, writer);
        }
        // Field 252 has header E0 0F and opens the block from 252 to 266.
        uint nsReachSpecialEffectHematophagiaIsValid = skill.ns_reach_special_effect_hematophagia_is_valid;
        if (nsReachSpecialEffectHematophagiaIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(252, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaIsValid, writer);
        }
        uint nsReachSpecialEffectHematophagiaArt = skill.ns_reach_special_effect_hematophagia_art;
        if (nsReachSpecialEffectHematophagiaArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(253, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaArt, writer);
        }
        uint nsReachSpecialEffectHematophagiaAttachNode = skill.ns_reach_special_effect_hematophagia_attach_node;
        if (nsReachSpecialEffectHematophagiaAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(254, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaAttachNode, writer);
        }
        // Field 255 has header F8 0F (2040 = 1920 + 120).
        uint nsReachSpecialEffectHematophagiaObjectFaction = skill.ns_reach_special_effect_hematophagia_object_faction;
        if (nsReachSpecialEffectHematophagiaObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(255, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaObjectFaction, writer);
        }
        // Field 256 has header 80 10. 2048 is 16 × 128, leaving the low seven bits zero.
        uint nsReachSpecialEffectHematophagiaObjectType = skill.ns_reach_special_effect_hematophagia_object_type;
        if (nsReachSpecialEffectHematophagiaObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaObjectType, writer);
        }
        // Field 257 has header 8D 10. It starts the percent triple (257 to 259).
        float nsReachSpecialEffectHematophagiaPercentBloodInitial1 = skill.ns_reach_special_effect_hematophagia_percent_blood_initial_1;
        if (nsReachSpecialEffectHematophagiaPercentBloodInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPercentBloodInitial1, writer);
        }
        float nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevel1 = skill.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1;
        if (nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevelSquare1 = skill.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1;
        if (nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPercentBloodIncreasePerLevelSquare1, writer);
        }
        // Field 260 has header A5 10. Unlike its neighbours, this float stands alone with no
        // per-level triple.
        float nsReachSpecialEffectHematophagiaReverseSpeed = skill.ns_reach_special_effect_hematophagia_reverse_speed;
        if (nsReachSpecialEffectHematophagiaReverseSpeed != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaReverseSpeed, writer);
        }
        // Field 261 has header A8 10. The id is a uint varint, so values up to 127 cost a single
        // byte.
        uint nsReachSpecialEffectHematophagiaHealArtId = skill.ns_reach_special_effect_hematophagia_heal_art_id;
        if (nsReachSpecialEffectHematophagiaHealArtId != 0u)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaHealArtId, writer);
        }
        // Field 262 has header B0 10. Heal times is an integer count, in contrast with the float
        // counts used elsewhere.
        uint nsReachSpecialEffectHematophagiaHealTimes = skill.ns_reach_special_effect_hematophagia_heal_times;
        if (nsReachSpecialEffectHematophagiaHealTimes != 0u)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaHealTimes, writer);
        }
        // Field 263 has header BD 10. The plus triple occupies 263 to 265.
        float nsReachSpecialEffectHematophagiaPlusBloodInitial1 = skill.ns_reach_special_effect_hematophagia_plus_blood_initial_1;
        if (nsReachSpecialEffectHematophagiaPlusBloodInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPlusBloodInitial1, writer);
        }
        float nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevel1 = skill.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1;
        if (nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevelSquare1 = skill.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1;
        if (nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHematophagiaPlusBloodIncreasePerLevelSquare1, writer);
        }
        // Field 266 has header D0 10 and closes this block.
        uint nsReachSpecialEffectHematophagiaHealFleet = skill.ns_reach_special_effect_hematophagia_heal_fleet;
        if (nsReachSpecialEffectHematophagiaHealFleet != 0u)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHematophagiaHealFleet, writer);
        }
        // Field 267 has header D8 10. The moon tide block repeats the previous layout fifteen
        // numbers later through the plus triple (278 to 280), then adds a limit-seconds triple at
        // 281 to 283.
        uint nsReachSpecialEffectMoonTideIsValid = skill.ns_reach_special_effect_moon_tide_is_valid;
        if (nsReachSpecialEffectMoonTideIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideIsValid, writer);
        }
        uint nsReachSpecialEffectMoonTideArt = skill.ns_reach_special_effect_moon_tide_art;
        if (nsReachSpecialEffectMoonTideArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideArt, writer);
        }
        uint nsReachSpecialEffectMoonTideAttachNode = skill.ns_reach_special_effect_moon_tide_attach_node;
        if (nsReachSpecialEffectMoonTideAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideAttachNode, writer);
        }
        uint nsReachSpecialEffectMoonTideObjectFaction = skill.ns_reach_special_effect_moon_tide_object_faction;
        if (nsReachSpecialEffectMoonTideObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideObjectFaction, writer);
        }
        uint nsReachSpecialEffectMoonTideObjectType = skill.ns_reach_special_effect_moon_tide_object_type;
        if (nsReachSpecialEffectMoonTideObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideObjectType, writer);
        }
        float nsReachSpecialEffectMoonTidePercentBloodInitial1 = skill.ns_reach_special_effect_moon_tide_percent_blood_initial_1;
        if (nsReachSpecialEffectMoonTidePercentBloodInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePercentBloodInitial1, writer);
        }
        float nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevel1 = skill.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1;
        if (nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevelSquare1 = skill.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1;
        if (nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePercentBloodIncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectMoonTideReverseSpeed = skill.ns_reach_special_effect_moon_tide_reverse_speed;
        if (nsReachSpecialEffectMoonTideReverseSpeed != 0f)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTideReverseSpeed, writer);
        }
        uint nsReachSpecialEffectMoonTideHealArtId = skill.ns_reach_special_effect_moon_tide_heal_art_id;
        if (nsReachSpecialEffectMoonTideHealArtId != 0u)
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideHealArtId, writer);
        }
        uint nsReachSpecialEffectMoonTideHealTimes = skill.ns_reach_special_effect_moon_tide_heal_times;
        if (nsReachSpecialEffectMoonTideHealTimes != 0u)
        {
            ProtoWriter.WriteFieldHeader(277, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectMoonTideHealTimes, writer);
        }
        float nsReachSpecialEffectMoonTidePlusBloodInitial1 = skill.ns_reach_special_effect_moon_tide_plus_blood_initial_1;
        if (nsReachSpecialEffectMoonTidePlusBloodInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePlusBloodInitial1, writer);
        }
        float nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevel1 = skill.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1;
        if (nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(279, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevelSquare1 = skill.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1;
        if (nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(280, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTidePlusBloodIncreasePerLevelSquare1, writer);
        }
        // Field 281 has header CD 11 (2253 = 2176 + 77).
        float nsReachSpecialEffectMoonTideLimitSecInitial1 = skill.ns_reach_special_effect_moon_tide_limit_sec_initial_1;
        if (nsReachSpecialEffectMoonTideLimitSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(281, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTideLimitSecInitial1, writer);
        }
        float nsReachSpecialEffectMoonTideLimitSecIncreasePerLevel1 = skill.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1;
        if (nsReachSpecialEffectMoonTideLimitSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(282, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTideLimitSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectMoonTideLimitSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectMoonTideLimitSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(283, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectMoonTideLimitSecIncreasePerLevelSquare1, writer);
        }
        // Field 284 has header E0 11 and opens the block from 284 to 304.
        uint nsReachSpecialEffectNewSkillObjectIsValid = skill.ns_reach_special_effect_new_skill_object_is_valid;
        if (nsReachSpecialEffectNewSkillObjectIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(284, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectIsValid, writer);
        }
        // Field 285 has header E8 11. A table id of 1000 adds E8 07, making five bytes in total.
        uint nsReachSpecialEffectNewSkillObjectTableId = skill.ns_reach_special_effect_new_skill_object_table_id;
        if (nsReachSpecialEffectNewSkillObjectTableId != 0u)
        {
            ProtoWriter.WriteFieldHeader(285, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectTableId, writer);
        }
        uint nsReachSpecialEffectNewSkillObjectMonsterFaction = skill.ns_reach_special_effect_new_skill_object_monster_faction;
        if (nsReachSpecialEffectNewSkillObjectMonsterFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(286, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectMonsterFaction, writer);
        }
        uint nsReachSpecialEffectNewSkillObjectMonsterType = skill.ns_reach_special_effect_new_skill_object_monster_type;
        if (nsReachSpecialEffectNewSkillObjectMonsterType != 0u)
        {
            ProtoWriter.WriteFieldHeader(287, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectMonsterType, writer);
        }
        // Fields 288 to 302 are five triples, with index k starting at field 285 + 3k. Field 288
        // has header 85 12.
        float nsReachSpecialEffectNewSkillObjectInputdataIndex1Initial1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex1Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(288, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex1Initial1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevel1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(289, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevelSquare1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(290, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex1IncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex2Initial1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex2Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(291, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex2Initial1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevel1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(292, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevelSquare1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(293, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex2IncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex3Initial1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex3Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(294, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex3Initial1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevel1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(295, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevelSquare1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(296, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex3IncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex4Initial1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex4Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(297, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex4Initial1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevel1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(298, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevelSquare1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(299, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex4IncreasePerLevelSquare1, writer);
        }
        // Field 300 has header E5 12 and starts the fifth triple (300 to 302).
        float nsReachSpecialEffectNewSkillObjectInputdataIndex5Initial1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex5Initial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(300, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex5Initial1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevel1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(301, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevelSquare1 = skill.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1;
        if (nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(302, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectNewSkillObjectInputdataIndex5IncreasePerLevelSquare1, writer);
        }
        // Field 303 has header F8 12. Survival seconds are a uint, so whole seconds only; 60
        // encodes as F8 12 3C.
        uint nsReachSpecialEffectNewSkillObjectSurvivalSec = skill.ns_reach_special_effect_new_skill_object_survival_sec;
        if (nsReachSpecialEffectNewSkillObjectSurvivalSec != 0u)
        {
            ProtoWriter.WriteFieldHeader(303, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectSurvivalSec, writer);
        }
        // Field 304 has header 80 13 (2432 = 19 × 128).
        uint nsReachSpecialEffectNewSkillObjectIsReduce = skill.ns_reach_special_effect_new_skill_object_is_reduce;
        if (nsReachSpecialEffectNewSkillObjectIsReduce != 0u)
        {
            ProtoWriter.WriteFieldHeader(304, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectNewSkillObjectIsReduce, writer);
        }
        // Field 305 has header 88 13. This block has only the is-valid value, faction and object
        // type (305 to 307).
        uint nsReachSpecialEffectClearCooldownIsValid = skill.ns_reach_special_effect_clear_cooldown_is_valid;
        if (nsReachSpecialEffectClearCooldownIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(305, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectClearCooldownIsValid, writer);
        }
        uint nsReachSpecialEffectClearCooldownObjectFaction = skill.ns_reach_special_effect_clear_cooldown_object_faction;
        if (nsReachSpecialEffectClearCooldownObjectFaction != 0u)
        {
            ProtoWriter.WriteFieldHeader(306, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectClearCooldownObjectFaction, writer);
        }
        uint nsReachSpecialEffectClearCooldownObjectType = skill.ns_reach_special_effect_clear_cooldown_object_type;
        if (nsReachSpecialEffectClearCooldownObjectType != 0u)
        {
            ProtoWriter.WriteFieldHeader(307, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectClearCooldownObjectType, writer);
        }
        // Field 308 has header A0 13. The block from 308 to 322 holds art, attach node and four
        // triples: limit, damage reduction, heal transfer and hit rate.
        uint nsReachSpecialEffectShieldIsValid = skill.ns_reach_special_effect_shield_is_valid;
        if (nsReachSpecialEffectShieldIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(308, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectShieldIsValid, writer);
        }
        uint nsReachSpecialEffectShieldArt = skill.ns_reach_special_effect_shield_art;
        if (nsReachSpecialEffectShieldArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(309, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectShieldArt, writer);
        }
        uint nsReachSpecialEffectShieldAttachNode = skill.ns_reach_special_effect_shield_attach_node;
        if (nsReachSpecialEffectShieldAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(310, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectShieldAttachNode, writer);
        }
        // Field 311 has header BD 13 (2493 = 2432 + 61).
        float nsReachSpecialEffectShieldLimitSecInitial1 = skill.ns_reach_special_effect_shield_limit_sec_initial_1;
        if (nsReachSpecialEffectShieldLimitSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(311, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldLimitSecInitial1, writer);
        }
        float nsReachSpecialEffectShieldLimitSecIncreasePerLevel1 = skill.ns_reach_special_effect_shield_limit_sec_increase_per_level_1;
        if (nsReachSpecialEffectShieldLimitSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(312, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldLimitSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectShieldLimitSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectShieldLimitSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(313, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldLimitSecIncreasePerLevelSquare1, writer);
        }
        // Field 314 has header D5 13. A reduction rate of 0.25 goes out as 00 00 80 3E.
        float nsReachSpecialEffectShieldReduceDamageRateInitial1 = skill.ns_reach_special_effect_shield_reduce_damage_rate_initial_1;
        if (nsReachSpecialEffectShieldReduceDamageRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(314, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldReduceDamageRateInitial1, writer);
        }
        float nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevel1 = skill.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1;
        if (nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(315, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(316, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldReduceDamageRateIncreasePerLevelSquare1, writer);
        }
        // Field 317 has header ED 13.
        float nsReachSpecialEffectShieldTransHealRateInitial1 = skill.ns_reach_special_effect_shield_trans_heal_rate_initial_1;
        if (nsReachSpecialEffectShieldTransHealRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(317, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldTransHealRateInitial1, writer);
        }
        float nsReachSpecialEffectShieldTransHealRateIncreasePerLevel1 = skill.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1;
        if (nsReachSpecialEffectShieldTransHealRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(318, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldTransHealRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectShieldTransHealRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectShieldTransHealRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(319, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldTransHealRateIncreasePerLevelSquare1, writer);
        }
        // Field 320 has header 85 14 (2565 = 2560 + 5).
        float nsReachSpecialEffectShieldHitRateInitial1 = skill.ns_reach_special_effect_shield_hit_rate_initial_1;
        if (nsReachSpecialEffectShieldHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(320, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldHitRateInitial1, writer);
        }
        float nsReachSpecialEffectShieldHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_shield_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectShieldHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(321, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectShieldHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectShieldHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(322, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectShieldHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 323 has header 98 14. The taunt, stun, curse and charm blocks each have nine
        // fields: is-valid, art, attach node, a duration triple and a hit-rate triple.
        uint nsReachSpecialEffectTauntIsValid = skill.ns_reach_special_effect_taunt_is_valid;
        if (nsReachSpecialEffectTauntIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(323, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectTauntIsValid, writer);
        }
        uint nsReachSpecialEffectTauntArt = skill.ns_reach_special_effect_taunt_art;
        if (nsReachSpecialEffectTauntArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(324, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectTauntArt, writer);
        }
        uint nsReachSpecialEffectTauntAttachNode = skill.ns_reach_special_effect_taunt_attach_node;
        if (nsReachSpecialEffectTauntAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(325, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectTauntAttachNode, writer);
        }
        // Field 326 has header B5 14. A limit of 2f is 00 00 00 40.
        float nsReachSpecialEffectTauntLimitSecInitial1 = skill.ns_reach_special_effect_taunt_limit_sec_initial_1;
        if (nsReachSpecialEffectTauntLimitSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(326, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntLimitSecInitial1, writer);
        }
        float nsReachSpecialEffectTauntLimitSecIncreasePerLevel1 = skill.ns_reach_special_effect_taunt_limit_sec_increase_per_level_1;
        if (nsReachSpecialEffectTauntLimitSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(327, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntLimitSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectTauntLimitSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectTauntLimitSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(328, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntLimitSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectTauntHitRateInitial1 = skill.ns_reach_special_effect_taunt_hit_rate_initial_1;
        if (nsReachSpecialEffectTauntHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(329, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntHitRateInitial1, writer);
        }
        float nsReachSpecialEffectTauntHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_taunt_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectTauntHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(330, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectTauntHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectTauntHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(331, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectTauntHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 332 has header E0 14. The stun block follows taunt nine numbers later.
        uint nsReachSpecialEffectStunIsValid = skill.ns_reach_special_effect_stun_is_valid;
        if (nsReachSpecialEffectStunIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(332, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectStunIsValid, writer);
        }
        uint nsReachSpecialEffectStunArt = skill.ns_reach_special_effect_stun_art;
        if (nsReachSpecialEffectStunArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(333, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectStunArt, writer);
        }
        uint nsReachSpecialEffectStunAttachNode = skill.ns_reach_special_effect_stun_attach_node;
        if (nsReachSpecialEffectStunAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(334, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectStunAttachNode, writer);
        }
        // Field 335 has header FD 14 (2685 = 2560 + 125).
        float nsReachSpecialEffectStunLastSecInitial1 = skill.ns_reach_special_effect_stun_last_sec_initial_1;
        if (nsReachSpecialEffectStunLastSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(335, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunLastSecInitial1, writer);
        }
        float nsReachSpecialEffectStunLastSecIncreasePerLevel1 = skill.ns_reach_special_effect_stun_last_sec_increase_per_level_1;
        if (nsReachSpecialEffectStunLastSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(336, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunLastSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectStunLastSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_stun_last_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectStunLastSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(337, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunLastSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectStunHitRateInitial1 = skill.ns_reach_special_effect_stun_hit_rate_initial_1;
        if (nsReachSpecialEffectStunHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(338, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunHitRateInitial1, writer);
        }
        float nsReachSpecialEffectStunHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_stun_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectStunHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(339, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectStunHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectStunHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(340, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectStunHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 341 has header A8 15. The curse block follows stun nine numbers later.
        uint nsReachSpecialEffectCurseIsValid = skill.ns_reach_special_effect_curse_is_valid;
        if (nsReachSpecialEffectCurseIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(341, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCurseIsValid, writer);
        }
        uint nsReachSpecialEffectCurseArt = skill.ns_reach_special_effect_curse_art;
        if (nsReachSpecialEffectCurseArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(342, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCurseArt, writer);
        }
        uint nsReachSpecialEffectCurseAttachNode = skill.ns_reach_special_effect_curse_attach_node;
        if (nsReachSpecialEffectCurseAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(343, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCurseAttachNode, writer);
        }
        float nsReachSpecialEffectCurseLastSecInitial1 = skill.ns_reach_special_effect_curse_last_sec_initial_1;
        if (nsReachSpecialEffectCurseLastSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(344, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseLastSecInitial1, writer);
        }
        float nsReachSpecialEffectCurseLastSecIncreasePerLevel1 = skill.ns_reach_special_effect_curse_last_sec_increase_per_level_1;
        if (nsReachSpecialEffectCurseLastSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(345, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseLastSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectCurseLastSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_curse_last_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectCurseLastSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(346, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseLastSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectCurseHitRateInitial1 = skill.ns_reach_special_effect_curse_hit_rate_initial_1;
        if (nsReachSpecialEffectCurseHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(347, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseHitRateInitial1, writer);
        }
        float nsReachSpecialEffectCurseHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_curse_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectCurseHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(348, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectCurseHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectCurseHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(349, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCurseHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 350 has header F0 15. The charm block follows curse nine numbers later.
        uint nsReachSpecialEffectCharmIsValid = skill.ns_reach_special_effect_charm_is_valid;
        if (nsReachSpecialEffectCharmIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(350, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCharmIsValid, writer);
        }
        uint nsReachSpecialEffectCharmArt = skill.ns_reach_special_effect_charm_art;
        if (nsReachSpecialEffectCharmArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(351, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCharmArt, writer);
        }
        uint nsReachSpecialEffectCharmAttachNode = skill.ns_reach_special_effect_charm_attach_node;
        if (nsReachSpecialEffectCharmAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(352, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectCharmAttachNode, writer);
        }
        float nsReachSpecialEffectCharmLastSecInitial1 = skill.ns_reach_special_effect_charm_last_sec_initial_1;
        if (nsReachSpecialEffectCharmLastSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(353, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmLastSecInitial1, writer);
        }
        float nsReachSpecialEffectCharmLastSecIncreasePerLevel1 = skill.ns_reach_special_effect_charm_last_sec_increase_per_level_1;
        if (nsReachSpecialEffectCharmLastSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(354, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmLastSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectCharmLastSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_charm_last_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectCharmLastSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(355, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmLastSecIncreasePerLevelSquare1, writer);
        }
        float nsReachSpecialEffectCharmHitRateInitial1 = skill.ns_reach_special_effect_charm_hit_rate_initial_1;
        if (nsReachSpecialEffectCharmHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(356, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmHitRateInitial1, writer);
        }
        float nsReachSpecialEffectCharmHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_charm_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectCharmHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(357, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectCharmHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectCharmHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(358, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectCharmHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 359 has header B8 16. This block has only the is-valid value and one hit-rate
        // triple (360 to 362), four fields in all.
        uint nsReachSpecialEffectChangeLocIsValid = skill.ns_reach_special_effect_change_loc_is_valid;
        if (nsReachSpecialEffectChangeLocIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(359, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectChangeLocIsValid, writer);
        }
        float nsReachSpecialEffectChangeLocHitRateInitial1 = skill.ns_reach_special_effect_change_loc_hit_rate_initial_1;
        if (nsReachSpecialEffectChangeLocHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(360, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectChangeLocHitRateInitial1, writer);
        }
        float nsReachSpecialEffectChangeLocHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectChangeLocHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(361, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectChangeLocHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectChangeLocHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectChangeLocHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(362, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectChangeLocHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 363 has header D8 16. The block from 363 to 371 holds art, attach node, a hit-rate
        // triple and a ratio triple.
        uint nsReachSpecialEffectHealByRatioIsValid = skill.ns_reach_special_effect_heal_by_ratio_is_valid;
        if (nsReachSpecialEffectHealByRatioIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(363, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHealByRatioIsValid, writer);
        }
        uint nsReachSpecialEffectHealByRatioArt = skill.ns_reach_special_effect_heal_by_ratio_art;
        if (nsReachSpecialEffectHealByRatioArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(364, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHealByRatioArt, writer);
        }
        uint nsReachSpecialEffectHealByRatioAttachNode = skill.ns_reach_special_effect_heal_by_ratio_attach_node;
        if (nsReachSpecialEffectHealByRatioAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(365, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectHealByRatioAttachNode, writer);
        }
        float nsReachSpecialEffectHealByRatioHitRateInitial1 = skill.ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1;
        if (nsReachSpecialEffectHealByRatioHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(366, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioHitRateInitial1, writer);
        }
        float nsReachSpecialEffectHealByRatioHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectHealByRatioHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(367, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectHealByRatioHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectHealByRatioHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(368, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 369 has header 8D 17 (2957 = 2944 + 13).
        float nsReachSpecialEffectHealByRatioRatioInitial1 = skill.ns_reach_special_effect_heal_by_ratio_ratio_initial_1;
        if (nsReachSpecialEffectHealByRatioRatioInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(369, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioRatioInitial1, writer);
        }
        float nsReachSpecialEffectHealByRatioRatioIncreasePerLevel1 = skill.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1;
        if (nsReachSpecialEffectHealByRatioRatioIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(370, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioRatioIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectHealByRatioRatioIncreasePerLevelSquare1 = skill.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1;
        if (nsReachSpecialEffectHealByRatioRatioIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(371, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectHealByRatioRatioIncreasePerLevelSquare1, writer);
        }
        // Field 372 has header A0 17 and starts the last special-effect block (372 to 380).
        uint nsReachSpecialEffectDisplayFleetEffectIsValid = skill.ns_reach_special_effect_display_fleet_effect_is_valid;
        if (nsReachSpecialEffectDisplayFleetEffectIsValid != 0u)
        {
            ProtoWriter.WriteFieldHeader(372, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectDisplayFleetEffectIsValid, writer);
        }
        uint nsReachSpecialEffectDisplayFleetEffectArt = skill.ns_reach_special_effect_display_fleet_effect_art;
        if (nsReachSpecialEffectDisplayFleetEffectArt != 0u)
        {
            ProtoWriter.WriteFieldHeader(373, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectDisplayFleetEffectArt, writer);
        }
        uint nsReachSpecialEffectDisplayFleetEffectAttachNode = skill.ns_reach_special_effect_display_fleet_effect_attach_node;
        if (nsReachSpecialEffectDisplayFleetEffectAttachNode != 0u)
        {
            ProtoWriter.WriteFieldHeader(374, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nsReachSpecialEffectDisplayFleetEffectAttachNode, writer);
        }
        float nsReachSpecialEffectDisplayFleetEffectHitRateInitial1 = skill.ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1;
        if (nsReachSpecialEffectDisplayFleetEffectHitRateInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(375, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectHitRateInitial1, writer);
        }
        float nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevel1 = skill.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1;
        if (nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(376, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevelSquare1 = skill.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1;
        if (nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(377, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectHitRateIncreasePerLevelSquare1, writer);
        }
        // Field 378 has header D5 17. A duration of 1.5 becomes 00 00 C0 3F.
        float nsReachSpecialEffectDisplayFleetEffectLastSecInitial1 = skill.ns_reach_special_effect_display_fleet_effect_last_sec_initial_1;
        if (nsReachSpecialEffectDisplayFleetEffectLastSecInitial1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(378, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectLastSecInitial1, writer);
        }
        float nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevel1 = skill.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1;
        if (nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevel1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(379, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevel1, writer);
        }
        float nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevelSquare1 = skill.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1;
        if (nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevelSquare1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(380, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(nsReachSpecialEffectDisplayFleetEffectLastSecIncreasePerLevelSquare1, writer);
        }
        // Field 381 has header E8 17. It starts three uint fields (381 to 383), stored as integers
        // rather than float triples.
        uint psAttrType = skill.ps_attr_type;
        if (psAttrType != 0u)
        {
            ProtoWriter.WriteFieldHeader(381, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(psAttrType, writer);
        }
        // Field 382 has header F0 17. An initial value of 50 is written as 32.
        uint psAttrInitialNum = skill.ps_attr_initial_num;
        if (psAttrInitialNum != 0u)
        {
            ProtoWriter.WriteFieldHeader(382, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(psAttrInitialNum, writer);
        }
        uint psAttrGrowNum = skill.ps_attr_grow_num;
        if (psAttrGrowNum != 0u)
        {
            ProtoWriter.WriteFieldHeader(383, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(psAttrGrowNum, writer);
        }
        // Field 384 has header 80 18 (3072 = 24 × 128). The jump floats that follow (385 to 390)
        // are written whether or not this value is nonzero.
        uint isJump = skill.is_jump;
        if (isJump != 0u)
        {
            ProtoWriter.WriteFieldHeader(384, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(isJump, writer);
        }
        // Field 385 has header 8D 18. A time of 0.5 goes out as 00 00 00 3F.
        float attackJumpSec = skill.attack_jump_sec;
        if (attackJumpSec != 0f)
        {
            ProtoWriter.WriteFieldHeader(385, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpSec, writer);
        }
        float attackJumpHorizontalDistance = skill.attack_jump_horizontal_distance;
        if (attackJumpHorizontalDistance != 0f)
        {
            ProtoWriter.WriteFieldHeader(386, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpHorizontalDistance, writer);
        }
        float attackJumpVerticalDistance = skill.attack_jump_vertical_distance;
        if (attackJumpVerticalDistance != 0f)
        {
            ProtoWriter.WriteFieldHeader(387, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpVerticalDistance, writer);
        }
        float attackJumpReturnSpeed = skill.attack_jump_return_speed;
        if (attackJumpReturnSpeed != 0f)
        {
            ProtoWriter.WriteFieldHeader(388, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpReturnSpeed, writer);
        }
        float attackJumpMaxReturnTime = skill.attack_jump_max_return_time;
        if (attackJumpMaxReturnTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(389, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpMaxReturnTime, writer);
        }
        float attackJumpReturnTurnSpeed = skill.attack_jump_return_turn_speed;
        if (attackJumpReturnTurnSpeed != 0f)
        {
            ProtoWriter.WriteFieldHeader(390, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attackJumpReturnTurnSpeed, writer);
        }
        // The only string field. null and "" both produce no bytes, so a reader cannot tell them
        // apart. The header is (391 << 3) | 2 = 3130, written as BA 18, followed by a varint
        // length in UTF-8 bytes and then those bytes; for example "abc" gives BA 18 03 61 62 63.
        string attackJumpReturnAnimationName = skill.attack_jump_return_animation_name;
        if (attackJumpReturnAnimationName != null && !(attackJumpReturnAnimationName == ""))
        {
            ProtoWriter.WriteFieldHeader(391, WireType.String, writer);
            // The length prefix counts bytes, not characters. A character outside ASCII takes two
            // to four UTF-8 bytes, so "é" is sent with length 02.
            ProtoWriter.WriteString(attackJumpReturnAnimationName, writer);
        }
        // Field 392 has header C0 18. The three identifiers that follow (393 to 395) are written
        // regardless of this value.
        uint attackJumpIsDive = skill.attack_jump_is_dive;
        if (attackJumpIsDive != 0u)
        {
            ProtoWriter.WriteFieldHeader(392, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(attackJumpIsDive, writer);
        }
        uint attackJumpDiveShadowId = skill.attack_jump_dive_shadow_id;
        if (attackJumpDiveShadowId != 0u)
        {
            ProtoWriter.WriteFieldHeader(393, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(attackJumpDiveShadowId, writer);
        }
        uint attackJumpDiveSplashFx = skill.attack_jump_dive_splash_fx;
        if (attackJumpDiveSplashFx != 0u)
        {
            ProtoWriter.WriteFieldHeader(394, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(attackJumpDiveSplashFx, writer);
        }
        uint attackJumpReturnSpashFx = skill.attack_jump_return_spash_fx;
        if (attackJumpReturnSpashFx != 0u)
        {
            ProtoWriter.WriteFieldHeader(395, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(attackJumpReturnSpashFx, writer);
        }
        // Field 396 has header E0 18. It starts four uint fields (396 to 399).
        uint mainIncreaseUi = skill.main_increase_ui;
        if (mainIncreaseUi != 0u)
        {
            ProtoWriter.WriteFieldHeader(396, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(mainIncreaseUi, writer);
        }
        uint minorIncrease1Ui = skill.minor_increase_1_ui;
        if (minorIncrease1Ui != 0u)
        {
            ProtoWriter.WriteFieldHeader(397, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(minorIncrease1Ui, writer);
        }
        uint minorIncrease2Ui = skill.minor_increase_2_ui;
        if (minorIncrease2Ui != 0u)
        {
            ProtoWriter.WriteFieldHeader(398, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(minorIncrease2Ui, writer);
        }
        uint minorIncrease3Ui = skill.minor_increase_3_ui;
        if (minorIncrease3Ui != 0u)
        {
            ProtoWriter.WriteFieldHeader(399, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(minorIncrease3Ui, writer);
        }
        // Field 400 has header 80 19 (3200 = 25 × 128).
        uint spellerType = skill.speller_type;
        if (spellerType != 0u)
        {
            ProtoWriter.WriteFieldHeader(400, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(spellerType, writer);
        }
        // Field 401 is the highest number written. Its header is (401 << 3) | 5 = 3213, written as
        // 8D 19. A cast time of 2f appends 00 00 00 40.
        float skillCastTime = skill.skill_cast_time;
        if (skillCastTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(401, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(skillCastTime, writer);
        }
        // Writes back the extension data the SKILL object holds. In protobuf-net these are fields
        // that were not recognised when the object was read. Omitting this call would drop them on
        // every re-encode, so data added by a newer writer would not survive a round trip through
        // this code.
        ProtoWriter.AppendExtensionData(skill, writer);
    }
}
