public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a NEW_SKILL_OBJECT_TABLE with the field numbers its Read takes: table_id as field 1, then
    /// skill level (2n) and monster id (2n+1) of skill object n. A zero value is left out, as every
    /// field of the contract is optional with a default of 0.
    /// </summary>
    private static void Write(dataconfig.NEW_SKILL_OBJECT_TABLE obj, ProtoBuf.ProtoWriter writer)
    {
        // GetType compares the runtime type exactly, so a derived instance is handed to
        // ThrowUnexpectedSubtype before any byte is written. A null obj fails even earlier,
        // because calling GetType on a null reference throws NullReferenceException.
        if (((object)obj).GetType() != typeof(dataconfig.NEW_SKILL_OBJECT_TABLE)) ThrowUnexpectedSubtype(typeof(dataconfig.NEW_SKILL_OBJECT_TABLE), ((object)obj).GetType());
        // The zero test keeps the output small: a table whose only nonzero value is a table_id of
        // 7 encodes to 2 bytes, tag 8 and then 7.
        if (obj.table_id != 0u)
        {
            // Field 1 with wire type Variant gives tag 1 × 8 + 0 = 8, a single byte. The header
            // goes first because each protobuf value has to follow its own tag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // WriteUInt32 writes a varint: a table_id of 300 becomes bytes 172 and 2, and the
            // largest uint needs 5 bytes.
            ProtoBuf.ProtoWriter.WriteUInt32(obj.table_id, writer);
        }
        // Skill object 1 puts its level under field 2 (tag byte 16) and its monster id under field
        // 3 (tag byte 24). Each field is tested on its own, so a level of 4 with a monster id of 0
        // writes only field 2.
        if (obj.new_skill_object_1_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_1_skill_level, writer);
        }
        if (obj.new_skill_object_1_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_1_monster_id, writer);
        }
        // Skill object 2 uses fields 4 and 5, tag bytes 32 and 40, so a level of 1 here costs 2
        // bytes in all.
        if (obj.new_skill_object_2_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_2_skill_level, writer);
        }
        if (obj.new_skill_object_2_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_2_monster_id, writer);
        }
        // Skill object 3 uses fields 6 and 7, tag bytes 48 and 56. The order of these checks fixes
        // the field order, which stays ascending up to 201.
        if (obj.new_skill_object_3_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_3_skill_level, writer);
        }
        if (obj.new_skill_object_3_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_3_monster_id, writer);
        }
        // Skill object 4 uses fields 8 and 9, with tags 64 and 72 in one byte each.
        if (obj.new_skill_object_4_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_4_skill_level, writer);
        }
        if (obj.new_skill_object_4_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_4_monster_id, writer);
        }
        // Skill object 5 uses fields 10 and 11, tag bytes 80 and 88. A monster id of 200 adds
        // bytes 200 and 1 after its tag.
        if (obj.new_skill_object_5_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_5_skill_level, writer);
        }
        if (obj.new_skill_object_5_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_5_monster_id, writer);
        }
        // Skill object 6 uses fields 12 and 13, tag bytes 96 and 104. A stored 0 and an untouched
        // property give the same bytes, namely none.
        if (obj.new_skill_object_6_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_6_skill_level, writer);
        }
        if (obj.new_skill_object_6_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_6_monster_id, writer);
        }
        // Skill object 7 uses fields 14 and 15, tag bytes 112 and 120. Field 15 is the last whose
        // tag fits in one byte.
        if (obj.new_skill_object_7_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_7_skill_level, writer);
        }
        if (obj.new_skill_object_7_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_7_monster_id, writer);
        }
        // Skill object 8 crosses into two-byte tags: field 16 gives 16 × 8 = 128, sent as bytes
        // 128 and 1, and field 17 gives 136, sent as 136 and 1. Every field up to 2047 stays at
        // two tag bytes, so all the remaining fields cost exactly two.
        if (obj.new_skill_object_8_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_8_skill_level, writer);
        }
        if (obj.new_skill_object_8_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_8_monster_id, writer);
        }
        // Skill object 9 uses fields 18 and 19, tag values 144 and 152, encoded as bytes 144, 1
        // and 152, 1.
        if (obj.new_skill_object_9_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_9_skill_level, writer);
        }
        if (obj.new_skill_object_9_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_9_monster_id, writer);
        }
        // Skill object 10 uses fields 20 and 21, tag values 160 and 168, encoded as 160, 1 and
        // 168, 1.
        if (obj.new_skill_object_10_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_10_skill_level, writer);
        }
        if (obj.new_skill_object_10_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_10_monster_id, writer);
        }
        // Skill object 11 uses fields 22 and 23, tags 176 and 184, encoded as 176, 1 and 184, 1.
        if (obj.new_skill_object_11_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_11_skill_level, writer);
        }
        if (obj.new_skill_object_11_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_11_monster_id, writer);
        }
        // Skill object 12 uses fields 24 and 25, tags 192 and 200, encoded as 192, 1 and 200, 1.
        if (obj.new_skill_object_12_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_12_skill_level, writer);
        }
        if (obj.new_skill_object_12_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_12_monster_id, writer);
        }
        // Skill object 13 uses fields 26 and 27, tags 208 and 216, encoded as 208, 1 and 216, 1. A
        // level of 127 still needs only one value byte.
        if (obj.new_skill_object_13_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_13_skill_level, writer);
        }
        if (obj.new_skill_object_13_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_13_monster_id, writer);
        }
        // Skill object 14 uses fields 28 and 29, tags 224 and 232, encoded as 224, 1 and 232, 1.
        if (obj.new_skill_object_14_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_14_skill_level, writer);
        }
        if (obj.new_skill_object_14_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_14_monster_id, writer);
        }
        // Skill object 15 uses fields 30 and 31, tags 240 and 248, encoded as 240, 1 and 248, 1;
        // these are the last tags whose second byte is 1.
        if (obj.new_skill_object_15_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_15_skill_level, writer);
        }
        if (obj.new_skill_object_15_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_15_monster_id, writer);
        }
        // Skill object 16 uses fields 32 and 33, tags 256 and 264. The low seven bits wrap, so
        // they are sent as 128, 2 and 136, 2.
        if (obj.new_skill_object_16_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_16_skill_level, writer);
        }
        if (obj.new_skill_object_16_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_16_monster_id, writer);
        }
        // Skill object 17 uses fields 34 and 35, tags 272 and 280, sent as 144, 2 and 152, 2.
        if (obj.new_skill_object_17_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_17_skill_level, writer);
        }
        if (obj.new_skill_object_17_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_17_monster_id, writer);
        }
        // Skill object 18 uses fields 36 and 37, tags 288 and 296, sent as 160, 2 and 168, 2.
        if (obj.new_skill_object_18_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_18_skill_level, writer);
        }
        if (obj.new_skill_object_18_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_18_monster_id, writer);
        }
        // Skill object 19 uses fields 38 and 39, tags 304 and 312, sent as 176, 2 and 184, 2.
        if (obj.new_skill_object_19_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_19_skill_level, writer);
        }
        if (obj.new_skill_object_19_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_19_monster_id, writer);
        }
        // Skill object 20 uses fields 40 and 41, tags 320 and 328, sent as 192, 2 and 200, 2. A
        // monster id of 16384 needs 3 value bytes after its tag.
        if (obj.new_skill_object_20_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_20_skill_level, writer);
        }
        if (obj.new_skill_object_20_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_20_monster_id, writer);
        }
        // Skill object 21 uses fields 42 and 43, tags 336 and 344, sent as 208, 2 and 216, 2.
        if (obj.new_skill_object_21_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_21_skill_level, writer);
        }
        if (obj.new_skill_object_21_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_21_monster_id, writer);
        }
        // Skill object 22 uses fields 44 and 45, tags 352 and 360, sent as 224, 2 and 232, 2.
        if (obj.new_skill_object_22_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_22_skill_level, writer);
        }
        if (obj.new_skill_object_22_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_22_monster_id, writer);
        }
        // Skill object 23 uses fields 46 and 47, tags 368 and 376, sent as 240, 2 and 248, 2.
        if (obj.new_skill_object_23_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_23_skill_level, writer);
        }
        if (obj.new_skill_object_23_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_23_monster_id, writer);
        }
        // Skill object 24 uses fields 48 and 49, tags 384 and 392, sent as 128, 3 and 136, 3. The
        // second byte is the field number divided by 16, rounded down.
        if (obj.new_skill_object_24_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_24_skill_level, writer);
        }
        if (obj.new_skill_object_24_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_24_monster_id, writer);
        }
        // Skill object 25 uses fields 50 and 51, tags 400 and 408, sent as 144, 3 and 152, 3.
        if (obj.new_skill_object_25_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_25_skill_level, writer);
        }
        if (obj.new_skill_object_25_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_25_monster_id, writer);
        }
        // Skill object 26 uses fields 52 and 53, tags 416 and 424, sent as 160, 3 and 168, 3.
        if (obj.new_skill_object_26_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_26_skill_level, writer);
        }
        if (obj.new_skill_object_26_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_26_monster_id, writer);
        }
        // Skill object 27 uses fields 54 and 55, tags 432 and 440, sent as 176, 3 and 184, 3.
        if (obj.new_skill_object_27_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_27_skill_level, writer);
        }
        if (obj.new_skill_object_27_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_27_monster_id, writer);
        }
        // Skill object 28 uses fields 56 and 57, tags 448 and 456, sent as 192, 3 and 200, 3.
        if (obj.new_skill_object_28_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_28_skill_level, writer);
        }
        if (obj.new_skill_object_28_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_28_monster_id, writer);
        }
        // Skill object 29 uses fields 58 and 59, tags 464 and 472, sent as 208, 3 and 216, 3.
        if (obj.new_skill_object_29_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_29_skill_level, writer);
        }
        if (obj.new_skill_object_29_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_29_monster_id, writer);
        }
        // Skill object 30 uses fields 60 and 61, tags 480 and 488, sent as 224, 3 and 232, 3.
        if (obj.new_skill_object_30_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_30_skill_level, writer);
        }
        if (obj.new_skill_object_30_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_30_monster_id, writer);
        }
        // Skill object 31 uses fields 62 and 63, tags 496 and 504, sent as 240, 3 and 248, 3.
        if (obj.new_skill_object_31_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_31_skill_level, writer);
        }
        if (obj.new_skill_object_31_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_31_monster_id, writer);
        }
        // Skill object 32 uses fields 64 and 65, tags 512 and 520, sent as 128, 4 and 136, 4. A
        // level of 2097152 would need 4 value bytes.
        if (obj.new_skill_object_32_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_32_skill_level, writer);
        }
        if (obj.new_skill_object_32_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_32_monster_id, writer);
        }
        // Skill object 33 uses fields 66 and 67, tags 528 and 536, sent as 144, 4 and 152, 4.
        if (obj.new_skill_object_33_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_33_skill_level, writer);
        }
        if (obj.new_skill_object_33_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_33_monster_id, writer);
        }
        // Skill object 34 uses fields 68 and 69, tags 544 and 552, sent as 160, 4 and 168, 4.
        if (obj.new_skill_object_34_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_34_skill_level, writer);
        }
        if (obj.new_skill_object_34_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_34_monster_id, writer);
        }
        // Skill object 35 uses fields 70 and 71, tags 560 and 568, sent as 176, 4 and 184, 4.
        if (obj.new_skill_object_35_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_35_skill_level, writer);
        }
        if (obj.new_skill_object_35_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_35_monster_id, writer);
        }
        // Skill object 36 uses fields 72 and 73, tags 576 and 584, sent as 192, 4 and 200, 4.
        if (obj.new_skill_object_36_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_36_skill_level, writer);
        }
        if (obj.new_skill_object_36_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_36_monster_id, writer);
        }
        // Skill object 37 uses fields 74 and 75, tags 592 and 600, sent as 208, 4 and 216, 4.
        if (obj.new_skill_object_37_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_37_skill_level, writer);
        }
        if (obj.new_skill_object_37_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_37_monster_id, writer);
        }
        // Skill object 38 uses fields 76 and 77, tags 608 and 616, sent as 224, 4 and 232, 4.
        if (obj.new_skill_object_38_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_38_skill_level, writer);
        }
        if (obj.new_skill_object_38_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_38_monster_id, writer);
        }
        // Skill object 39 uses fields 78 and 79, tags 624 and 632, sent as 240, 4 and 248, 4.
        if (obj.new_skill_object_39_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_39_skill_level, writer);
        }
        if (obj.new_skill_object_39_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_39_monster_id, writer);
        }
        // Skill object 40 uses fields 80 and 81, tags 640 and 648, sent as 128, 5 and 136, 5. If
        // only this pair is set, with values under 128, it adds 6 bytes.
        if (obj.new_skill_object_40_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_40_skill_level, writer);
        }
        if (obj.new_skill_object_40_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_40_monster_id, writer);
        }
        // Skill object 41 uses fields 82 and 83, tags 656 and 664, sent as 144, 5 and 152, 5.
        if (obj.new_skill_object_41_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_41_skill_level, writer);
        }
        if (obj.new_skill_object_41_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_41_monster_id, writer);
        }
        // Skill object 42 uses fields 84 and 85, tags 672 and 680, sent as 160, 5 and 168, 5.
        if (obj.new_skill_object_42_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_42_skill_level, writer);
        }
        if (obj.new_skill_object_42_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_42_monster_id, writer);
        }
        // Skill object 43 uses fields 86 and 87, tags 688 and 696, sent as 176, 5 and 184, 5.
        if (obj.new_skill_object_43_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_43_skill_level, writer);
        }
        if (obj.new_skill_object_43_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_43_monster_id, writer);
        }
        // Skill object 44 uses fields 88 and 89, tags 704 and 712, sent as 192, 5 and 200, 5.
        if (obj.new_skill_object_44_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_44_skill_level, writer);
        }
        if (obj.new_skill_object_44_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_44_monster_id, writer);
        }
        // Skill object 45 uses fields 90 and 91, tags 720 and 728, sent as 208, 5 and 216, 5.
        if (obj.new_skill_object_45_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_45_skill_level, writer);
        }
        if (obj.new_skill_object_45_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_45_monster_id, writer);
        }
        // Skill object 46 uses fields 92 and 93, tags 736 and 744, sent as 224, 5 and 232, 5.
        if (obj.new_skill_object_46_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_46_skill_level, writer);
        }
        if (obj.new_skill_object_46_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_46_monster_id, writer);
        }
        // Skill object 47 uses fields 94 and 95, tags 752 and 760, sent as 240, 5 and 248, 5.
        if (obj.new_skill_object_47_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_47_skill_level, writer);
        }
        if (obj.new_skill_object_47_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_47_monster_id, writer);
        }
        // Skill object 48 uses fields 96 and 97, tags 768 and 776, sent as 128, 6 and 136, 6. The
        // uint maximum here costs 5 value bytes plus 2 tag bytes.
        if (obj.new_skill_object_48_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_48_skill_level, writer);
        }
        if (obj.new_skill_object_48_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_48_monster_id, writer);
        }
        // Skill object 49 uses fields 98 and 99, tags 784 and 792, sent as 144, 6 and 152, 6.
        if (obj.new_skill_object_49_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_49_skill_level, writer);
        }
        if (obj.new_skill_object_49_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_49_monster_id, writer);
        }
        // Skill object 50 uses fields 100 and 101, tags 800 and 808, sent as 160, 6 and 168, 6.
        if (obj.new_skill_object_50_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_50_skill_level, writer);
        }
        if (obj.new_skill_object_50_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_50_monster_id, writer);
        }
        // Skill object 51 uses fields 102 and 103, tags 816 and 824, sent as 176, 6 and 184, 6.
        if (obj.new_skill_object_51_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_51_skill_level, writer);
        }
        if (obj.new_skill_object_51_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_51_monster_id, writer);
        }
        // Skill object 52 uses fields 104 and 105, tags 832 and 840, sent as 192, 6 and 200, 6.
        if (obj.new_skill_object_52_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_52_skill_level, writer);
        }
        if (obj.new_skill_object_52_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_52_monster_id, writer);
        }
        // Skill object 53 uses fields 106 and 107, tags 848 and 856, sent as 208, 6 and 216, 6.
        if (obj.new_skill_object_53_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_53_skill_level, writer);
        }
        if (obj.new_skill_object_53_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_53_monster_id, writer);
        }
        // Skill object 54 uses fields 108 and 109, tags 864 and 872, sent as 224, 6 and 232, 6.
        if (obj.new_skill_object_54_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_54_skill_level, writer);
        }
        if (obj.new_skill_object_54_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_54_monster_id, writer);
        }
        // Skill object 55 uses fields 110 and 111, tags 880 and 888, sent as 240, 6 and 248, 6.
        if (obj.new_skill_object_55_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_55_skill_level, writer);
        }
        if (obj.new_skill_object_55_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_55_monster_id, writer);
        }
        // Skill object 56 uses fields 112 and 113, tags 896 and 904, sent as 128, 7 and 136, 7.
        if (obj.new_skill_object_56_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_56_skill_level, writer);
        }
        if (obj.new_skill_object_56_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_56_monster_id, writer);
        }
        // Skill object 57 uses fields 114 and 115, tags 912 and 920, sent as 144, 7 and 152, 7.
        if (obj.new_skill_object_57_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_57_skill_level, writer);
        }
        if (obj.new_skill_object_57_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_57_monster_id, writer);
        }
        // Skill object 58 uses fields 116 and 117, tags 928 and 936, sent as 160, 7 and 168, 7.
        if (obj.new_skill_object_58_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_58_skill_level, writer);
        }
        if (obj.new_skill_object_58_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_58_monster_id, writer);
        }
        // Skill object 59 uses fields 118 and 119, tags 944 and 952, sent as 176, 7 and 184, 7.
        if (obj.new_skill_object_59_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_59_skill_level, writer);
        }
        if (obj.new_skill_object_59_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_59_monster_id, writer);
        }
        // Skill object 60 uses fields 120 and 121, tags 960 and 968, sent as 192, 7 and 200, 7.
        if (obj.new_skill_object_60_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_60_skill_level, writer);
        }
        if (obj.new_skill_object_60_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_60_monster_id, writer);
        }
        // Skill object 61 uses fields 122 and 123, tags 976 and 984, sent as 208, 7 and 216, 7.
        if (obj.new_skill_object_61_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_61_skill_level, writer);
        }
        if (obj.new_skill_object_61_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_61_monster_id, writer);
        }
        // Skill object 62 uses fields 124 and 125, tags 992 and 1000, sent as 224, 7 and 232, 7.
        if (obj.new_skill_object_62_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_62_skill_level, writer);
        }
        if (obj.new_skill_object_62_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_62_monster_id, writer);
        }
        // Skill object 63 uses fields 126 and 127, tags 1008 and 1016, sent as 240, 7 and 248, 7.
        if (obj.new_skill_object_63_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(126, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_63_skill_level, writer);
        }
        if (obj.new_skill_object_63_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(127, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_63_monster_id, writer);
        }
        // Skill object 64 uses fields 128 and 129, tags 1024 and 1032, sent as 128, 8 and 136, 8.
        // Fields above 127 still fit the same two-byte tag form.
        if (obj.new_skill_object_64_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(128, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_64_skill_level, writer);
        }
        if (obj.new_skill_object_64_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(129, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_64_monster_id, writer);
        }
        // Skill object 65 uses fields 130 and 131, tags 1040 and 1048, sent as 144, 8 and 152, 8.
        if (obj.new_skill_object_65_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(130, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_65_skill_level, writer);
        }
        if (obj.new_skill_object_65_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(131, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_65_monster_id, writer);
        }
        // Skill object 66 uses fields 132 and 133, tags 1056 and 1064, sent as 160, 8 and 168, 8.
        if (obj.new_skill_object_66_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(132, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_66_skill_level, writer);
        }
        if (obj.new_skill_object_66_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(133, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_66_monster_id, writer);
        }
        // Skill object 67 uses fields 134 and 135, tags 1072 and 1080, sent as 176, 8 and 184, 8.
        if (obj.new_skill_object_67_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(134, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_67_skill_level, writer);
        }
        if (obj.new_skill_object_67_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(135, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_67_monster_id, writer);
        }
        // Skill object 68 uses fields 136 and 137, tags 1088 and 1096, sent as 192, 8 and 200, 8.
        if (obj.new_skill_object_68_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(136, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_68_skill_level, writer);
        }
        if (obj.new_skill_object_68_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(137, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_68_monster_id, writer);
        }
        // Skill object 69 uses fields 138 and 139, tags 1104 and 1112, sent as 208, 8 and 216, 8.
        if (obj.new_skill_object_69_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(138, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_69_skill_level, writer);
        }
        if (obj.new_skill_object_69_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(139, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_69_monster_id, writer);
        }
        // Skill object 70 uses fields 140 and 141, tags 1120 and 1128, sent as 224, 8 and 232, 8.
        if (obj.new_skill_object_70_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(140, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_70_skill_level, writer);
        }
        if (obj.new_skill_object_70_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(141, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_70_monster_id, writer);
        }
        // Skill object 71 uses fields 142 and 143, tags 1136 and 1144, sent as 240, 8 and 248, 8.
        if (obj.new_skill_object_71_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(142, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_71_skill_level, writer);
        }
        if (obj.new_skill_object_71_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(143, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_71_monster_id, writer);
        }
        // Skill object 72 uses fields 144 and 145, tags 1152 and 1160, sent as 128, 9 and 136, 9.
        if (obj.new_skill_object_72_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(144, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_72_skill_level, writer);
        }
        if (obj.new_skill_object_72_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(145, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_72_monster_id, writer);
        }
        // Skill object 73 uses fields 146 and 147, tags 1168 and 1176, sent as 144, 9 and 152, 9.
        if (obj.new_skill_object_73_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(146, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_73_skill_level, writer);
        }
        if (obj.new_skill_object_73_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(147, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_73_monster_id, writer);
        }
        // Skill object 74 uses fields 148 and 149, tags 1184 and 1192, sent as 160, 9 and 168, 9.
        if (obj.new_skill_object_74_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(148, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_74_skill_level, writer);
        }
        if (obj.new_skill_object_74_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(149, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_74_monster_id, writer);
        }
        // Skill object 75 uses fields 150 and 151, tags 1200 and 1208, sent as 176, 9 and 184, 9.
        if (obj.new_skill_object_75_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(150, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_75_skill_level, writer);
        }
        if (obj.new_skill_object_75_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(151, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_75_monster_id, writer);
        }
        // Skill object 76 uses fields 152 and 153, tags 1216 and 1224, sent as 192, 9 and 200, 9.
        if (obj.new_skill_object_76_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(152, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_76_skill_level, writer);
        }
        if (obj.new_skill_object_76_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(153, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_76_monster_id, writer);
        }
        // Skill object 77 uses fields 154 and 155, tags 1232 and 1240, sent as 208, 9 and 216, 9.
        if (obj.new_skill_object_77_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(154, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_77_skill_level, writer);
        }
        if (obj.new_skill_object_77_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(155, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_77_monster_id, writer);
        }
        // Skill object 78 uses fields 156 and 157, tags 1248 and 1256, sent as 224, 9 and 232, 9.
        if (obj.new_skill_object_78_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(156, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_78_skill_level, writer);
        }
        if (obj.new_skill_object_78_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(157, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_78_monster_id, writer);
        }
        // Skill object 79 uses fields 158 and 159, tags 1264 and 1272, sent as 240, 9 and 248, 9.
        if (obj.new_skill_object_79_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(158, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_79_skill_level, writer);
        }
        if (obj.new_skill_object_79_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(159, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_79_monster_id, writer);
        }
        // Skill object 80 uses fields 160 and 161, tags 1280 and 1288, sent as 128, 10 and 136,
        // 10.
        if (obj.new_skill_object_80_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(160, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_80_skill_level, writer);
        }
        if (obj.new_skill_object_80_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(161, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_80_monster_id, writer);
        }
        // Skill object 81 uses fields 162 and 163, tags 1296 and 1304, sent as 144, 10 and 152,
        // 10.
        if (obj.new_skill_object_81_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(162, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_81_skill_level, writer);
        }
        if (obj.new_skill_object_81_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(163, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_81_monster_id, writer);
        }
        // Skill object 82 uses fields 164 and 165, tags 1312 and 1320, sent as 160, 10 and 168,
        // 10.
        if (obj.new_skill_object_82_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(164, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_82_skill_level, writer);
        }
        if (obj.new_skill_object_82_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(165, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_82_monster_id, writer);
        }
        // Skill object 83 uses fields 166 and 167, tags 1328 and 1336, sent as 176, 10 and 184,
        // 10.
        if (obj.new_skill_object_83_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(166, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_83_skill_level, writer);
        }
        if (obj.new_skill_object_83_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(167, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_83_monster_id, writer);
        }
        // Skill object 84 uses fields 168 and 169, tags 1344 and 1352, sent as 192, 10 and 200,
        // 10.
        if (obj.new_skill_object_84_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(168, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_84_skill_level, writer);
        }
        if (obj.new_skill_object_84_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(169, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_84_monster_id, writer);
        }
        // Skill object 85 uses fields 170 and 171, tags 1360 and 1368, sent as 208, 10 and 216,
        // 10.
        if (obj.new_skill_object_85_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(170, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_85_skill_level, writer);
        }
        if (obj.new_skill_object_85_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(171, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_85_monster_id, writer);
        }
        // Skill object 86 uses fields 172 and 173, tags 1376 and 1384, sent as 224, 10 and 232,
        // 10.
        if (obj.new_skill_object_86_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(172, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_86_skill_level, writer);
        }
        if (obj.new_skill_object_86_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(173, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_86_monster_id, writer);
        }
        // Skill object 87 uses fields 174 and 175, tags 1392 and 1400, sent as 240, 10 and 248,
        // 10.
        if (obj.new_skill_object_87_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(174, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_87_skill_level, writer);
        }
        if (obj.new_skill_object_87_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(175, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_87_monster_id, writer);
        }
        // Skill object 88 uses fields 176 and 177, tags 1408 and 1416, sent as 128, 11 and 136,
        // 11.
        if (obj.new_skill_object_88_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(176, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_88_skill_level, writer);
        }
        if (obj.new_skill_object_88_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(177, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_88_monster_id, writer);
        }
        // Skill object 89 uses fields 178 and 179, tags 1424 and 1432, sent as 144, 11 and 152,
        // 11.
        if (obj.new_skill_object_89_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(178, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_89_skill_level, writer);
        }
        if (obj.new_skill_object_89_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(179, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_89_monster_id, writer);
        }
        // Skill object 90 uses fields 180 and 181, tags 1440 and 1448, sent as 160, 11 and 168,
        // 11.
        if (obj.new_skill_object_90_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(180, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_90_skill_level, writer);
        }
        if (obj.new_skill_object_90_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(181, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_90_monster_id, writer);
        }
        // Skill object 91 uses fields 182 and 183, tags 1456 and 1464, sent as 176, 11 and 184,
        // 11.
        if (obj.new_skill_object_91_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(182, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_91_skill_level, writer);
        }
        if (obj.new_skill_object_91_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(183, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_91_monster_id, writer);
        }
        // Skill object 92 uses fields 184 and 185, tags 1472 and 1480, sent as 192, 11 and 200,
        // 11.
        if (obj.new_skill_object_92_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(184, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_92_skill_level, writer);
        }
        if (obj.new_skill_object_92_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(185, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_92_monster_id, writer);
        }
        // Skill object 93 uses fields 186 and 187, tags 1488 and 1496, sent as 208, 11 and 216,
        // 11.
        if (obj.new_skill_object_93_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(186, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_93_skill_level, writer);
        }
        if (obj.new_skill_object_93_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(187, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_93_monster_id, writer);
        }
        // Skill object 94 uses fields 188 and 189, tags 1504 and 1512, sent as 224, 11 and 232,
        // 11.
        if (obj.new_skill_object_94_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(188, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_94_skill_level, writer);
        }
        if (obj.new_skill_object_94_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(189, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_94_monster_id, writer);
        }
        // Skill object 95 uses fields 190 and 191, tags 1520 and 1528, sent as 240, 11 and 248,
        // 11.
        if (obj.new_skill_object_95_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(190, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_95_skill_level, writer);
        }
        if (obj.new_skill_object_95_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(191, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_95_monster_id, writer);
        }
        // Skill object 96 uses fields 192 and 193, tags 1536 and 1544, sent as 128, 12 and 136,
        // 12.
        if (obj.new_skill_object_96_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(192, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_96_skill_level, writer);
        }
        if (obj.new_skill_object_96_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(193, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_96_monster_id, writer);
        }
        // Skill object 97 uses fields 194 and 195, tags 1552 and 1560, sent as 144, 12 and 152,
        // 12.
        if (obj.new_skill_object_97_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(194, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_97_skill_level, writer);
        }
        if (obj.new_skill_object_97_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(195, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_97_monster_id, writer);
        }
        // Skill object 98 uses fields 196 and 197, tags 1568 and 1576, sent as 160, 12 and 168,
        // 12.
        if (obj.new_skill_object_98_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(196, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_98_skill_level, writer);
        }
        if (obj.new_skill_object_98_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(197, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_98_monster_id, writer);
        }
        // Skill object 99 uses fields 198 and 199, tags 1584 and 1592, sent as 176, 12 and 184,
        // 12.
        if (obj.new_skill_object_99_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(198, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_99_skill_level, writer);
        }
        if (obj.new_skill_object_99_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(199, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_99_monster_id, writer);
        }
        // Skill object 100 uses field 200 for its level, tag 1600, sent as 192 and 12. This is the
        // last skill level written.
        if (obj.new_skill_object_100_skill_level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(200, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_100_skill_level, writer);
        }
        // Field 201 closes the known fields with tag 1608, sent as 200 and 12. When all 201 fields
        // hold values below 128, fields 1 to 15 take 2 bytes each and fields 16 to 201 take 3, so
        // the total is 30 + 558 = 588 bytes.
        if (obj.new_skill_object_100_monster_id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.new_skill_object_100_monster_id, writer);
        }
        // Extension data comes last, after field 201. It writes out any fields this table held
        // that are not among the ones above, such as those kept from an earlier read, so they are
        // not lost when the table is saved again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
