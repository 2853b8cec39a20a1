public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one dataconfig.SKILL_TREE to the protobuf stream held by b. Each numeric member is
    /// checked against zero and, if nonzero, written as a field header plus an unsigned varint.
    /// Field numbers rise from 1 to 125 in the order the members are listed. There is one class id,
    /// then two skill groups of 62 fields each: an id, a required character level, and twenty
    /// (level, consume_sp, mana) triples. Any extension data the object carries is appended last.
    /// </summary>
    private static void Write(dataconfig.SKILL_TREE a, ProtoBuf.ProtoWriter b) {
        // Only the exact SKILL_TREE type may pass; an instance of a derived type makes
        // ThrowUnexpectedSubtype throw before any byte is written, so a partial record is never
        // emitted for it. The check calls GetType on a, so a null a throws a
        // NullReferenceException here; callers must hand over a real instance.
        if(((object)a).GetType()!=typeof(dataconfig.SKILL_TREE)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.SKILL_TREE), ((object)a).GetType());

				// Every member follows the same rule: a value of zero is skipped entirely, so
				// neither header nor value reaches the stream. The reader then finds no field for
				// that number and keeps whatever value its own object starts with. A record whose
				// members are all zero therefore produces no bytes from these blocks at all. Each
				// test is independent of the others, so a zero level in one triple does not stop
				// the sp or mana of that same triple from being written.
				if (((uint)0 != ((uint)(a.class_id)))) {
						// The header packs the field number and wire type into one varint: (1 <<
						// 3) | 0 = 8, a single byte 0x08. WriteUInt32 relies on this Variant
						// header coming first, so header and value must stay paired and in this
						// order. Changing the number 1 would break agreement with whatever reads
						// this field by number, including data written earlier.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
						// The member is cast to uint before both the zero test and the write, so
						// the bytes are the unsigned varint of that bit pattern. For example 300
						// becomes 0xAC 0x02. If the member is a signed type, -1 casts to
						// 4294967295, passes the nonzero test and is written as a five-byte
						// varint.
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.class_id)), b);
				}
				// The first skill group begins at field 2 with its id, followed by the required
				// character level at field 3. Its twenty triples then fill fields 4 to 63.
				if (((uint)0 != ((uint)(a.global_skill_1_id)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_id)), b);
				}
				// Field 3 has header (3 << 3) | 0 = 24. It is skipped when the level is zero, like
				// every other field here.
				if (((uint)0 != ((uint)(a.global_skill_1_require_character_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_require_character_level)), b);
				}
				// Triples in the first group follow one formula: triple k puts level at 3k+1,
				// consume_sp at 3k+2 and mana at 3k+3. Triple 1 therefore uses fields 4, 5 and 6,
				// and triple 20 uses 61, 62 and 63. New members inserted into this sequence would
				// need numbers outside 1 to 125 so the existing numbering stays intact.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_1_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_1_level)), b);
				}
				// Field 5, the consume_sp of triple 1, has header (5 << 3) | 0 = 40.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_1_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_1_consume_sp)), b);
				}
				// Field 6, the mana of triple 1, has header 48. It closes the first triple; the
				// next block starts triple 2 at field 7.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_1_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_1_mana)), b);
				}
				// Triple 2 starts here: 3·2+1 = 7 for level, 8 for consume_sp, 9 for mana.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_2_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_2_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_2_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_2_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_2_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_2_mana)), b);
				}
				// Triple 3 occupies fields 10, 11 and 12 by the same formula, with headers 80, 88
				// and 96.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_3_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_3_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_3_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_3_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_3_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_3_mana)), b);
				}
				// Field 13 is the level of triple 4, with header (13 << 3) | 0 = 104, still one
				// byte because it is below 128.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_4_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_4_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_4_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_4_consume_sp)), b);
				}
				// Field 15 has header 120. It is the last field number here whose header fits in
				// one byte, since headers for fields 1 to 15 stay under 128.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_4_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_4_mana)), b);
				}
				// From field 16 on, every header takes two varint bytes. For field 16, 16 << 3 =
				// 128 encodes as 0x80 0x01. Fields up to 2047 stay at two bytes, so all remaining
				// fields in this method cost one extra byte of header each when written.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_5_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_5_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_5_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_5_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_5_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_5_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_6_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_6_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_6_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_6_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_6_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_6_mana)), b);
				}
				// Triple 7 checks the formula: 3·7+1 = 22 for level, 23 for consume_sp, 24 for
				// mana.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_7_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_7_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_7_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_7_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_7_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_7_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_8_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_8_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_8_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_8_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_8_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_8_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_9_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_9_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_9_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_9_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_9_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_9_mana)), b);
				}
				// Triple 10 covers fields 31 to 33. The level at 31 has header 248, encoded as
				// 0xF8 0x01.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_10_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_10_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_10_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_10_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_10_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_10_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_11_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_11_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_11_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_11_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_11_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_11_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_12_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_12_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_12_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_12_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_12_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_12_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_13_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_13_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_13_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_13_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_13_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_13_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_14_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_14_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_14_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_14_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_14_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_14_mana)), b);
				}
				// Triple 15 covers fields 46 to 48; 3·15+1 = 46.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_15_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_15_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_15_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_15_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_15_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_15_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_16_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_16_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_16_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_16_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_16_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_16_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_17_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_17_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_17_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_17_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_17_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_17_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_18_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_18_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_18_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_18_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_18_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_18_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_19_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_19_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_19_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_19_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_19_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_19_mana)), b);
				}
				// Triple 20, the last of the first group, takes fields 61, 62 and 63. The first
				// group ends at 63, and the second group picks up directly at 64 with no gap in
				// the numbering.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_20_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_20_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_20_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_20_consume_sp)), b);
				}
				// Field 63 is the final field of the first group, with header (63 << 3) | 0 = 504,
				// encoded as 0xF8 0x03.
				if (((uint)0 != ((uint)(a.global_skill_1_level_consume_20_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_1_level_consume_20_mana)), b);
				}
				// The second skill group begins at field 64 with its id. Its header is 64 << 3 =
				// 512, encoded as 0x80 0x04. The group mirrors the first one, offset by 62 field
				// numbers.
				if (((uint)0 != ((uint)(a.global_skill_2_id)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_id)), b);
				}
				// Field 65 holds the second group's required character level, with header 520. It
				// sits in the same position the first group gave field 3.
				if (((uint)0 != ((uint)(a.global_skill_2_require_character_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_require_character_level)), b);
				}
				// Second-group triples follow the formula: triple k uses 63+3k for level, 64+3k
				// for consume_sp and 65+3k for mana. Triple 1 lands on 66, 67 and 68, and triple
				// 20 on 123, 124 and 125. Each second-group number equals the matching first-group
				// number plus 62.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_1_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_1_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_1_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_1_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_1_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_1_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_2_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_2_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_2_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_2_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_2_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_2_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_3_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_3_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_3_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_3_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_3_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_3_mana)), b);
				}
				// Triple 4 of the second group uses fields 75 to 77; 63+3·4 = 75, matching
				// first-group field 13 plus 62.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_4_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_4_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_4_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_4_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_4_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_4_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_5_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_5_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_5_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_5_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_5_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_5_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_6_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_6_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_6_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_6_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_6_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_6_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_7_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_7_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_7_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_7_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_7_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_7_mana)), b);
				}
				// Triple 8 of the second group covers fields 87 to 89, which are first-group
				// fields 25 to 27 plus 62.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_8_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_8_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_8_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_8_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_8_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_8_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_9_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_9_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_9_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_9_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_9_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_9_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_10_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_10_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_10_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_10_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_10_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_10_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_11_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_11_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_11_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_11_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_11_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_11_mana)), b);
				}
				// Field 99 has header 99 << 3 = 792, which is 0x98 0x06. The level of triple 12
				// lands here by 63+3·12 = 99.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_12_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_12_level)), b);
				}
				// Field 100 is the consume_sp of triple 12 in the second group; its header 800
				// encodes as 0xA0 0x06.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_12_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_12_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_12_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_12_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_13_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_13_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_13_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_13_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_13_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_13_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_14_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_14_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_14_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_14_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_14_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_14_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_15_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_15_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_15_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_15_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_15_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_15_mana)), b);
				}
				// Triple 16 of the second group takes fields 111 to 113; 63+3·16 = 111.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_16_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_16_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_16_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_16_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_16_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_16_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_17_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_17_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_17_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_17_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_17_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_17_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_18_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_18_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_18_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_18_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_18_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_18_mana)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_19_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_19_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_19_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_19_consume_sp)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_19_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_19_mana)), b);
				}
				// Triple 20 of the second group is the last fixed field block, covering fields 123
				// to 125.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_20_level)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_20_level)), b);
				}
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_20_consume_sp)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_20_consume_sp)), b);
				}
				// Field 125 is the highest field number written. Its header is 125 << 3 = 1000,
				// encoded as 0xE8 0x07, and is written only when this mana value is nonzero.
				if (((uint)0 != ((uint)(a.global_skill_2_level_consume_20_mana)))) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(((uint)(a.global_skill_2_level_consume_20_mana)), b);
				}
        // After every known field, any extension data attached to a is written unchanged. This
        // lets fields the reader did not recognise when the object was loaded pass through to the
        // output. It comes last, so those fields follow field 125 in the stream.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
