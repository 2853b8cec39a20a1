/*
 * Decodes one protobuf-encoded SKILL_TREE record from a ProtoReader into a dataconfig.SKILL_TREE
 * object, one field at a time. A single loop reads each field header, and a switch maps field
 * numbers 1 to 125 onto unsigned 32-bit properties. Field 1 is class_id. Fields 2 to 63 describe
 * the first global skill and fields 64 to 125 the second, each as an id, a required character
 * level and twenty triples of level, consume_sp and mana. The target object is created on first
 * need and registered with the reader at once, and field numbers without a case are kept as
 * extension data. The caller always gets a non-null object back unless the reader throws.
 */
using dataconfig;
using ProtoBuf;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The value parameter may be null or an existing object. With an existing object, every field
    /// present in the stream overwrites the matching property and every absent field keeps its old
    /// value, so reading into a filled object merges rather than replaces. With null, a new object
    /// is built inside the loop or at the end. Reading stops when ReadFieldHeader returns zero or
    /// less, which protobuf-net does when the current message or stream has no more fields.
    /// </summary>
    private static dataconfig.SKILL_TREE Read(dataconfig.SKILL_TREE value, ProtoBuf.ProtoReader source) {
// num holds the field number from the latest header. Protobuf field numbers start at 1, so a
// result of 0 cannot be a real field and ends the loop.
int num;
// The assignment inside the condition fetches the next header on every pass. Each case ends with
// continue, which jumps straight back to this read. The reader keeps the wire type from that
// header, and the ReadUInt32 or AppendExtensionData call in the chosen case relies on it to
// consume exactly one value before the next header is read.
while ((num = source.ReadFieldHeader()) > 0)	switch (num) {
		// Field 1 goes to class_id. If a field number appears twice, each occurrence overwrites
		// the property, so the last one wins: field 1 carrying 3 and then 5 leaves class_id at 5.
		case 1:
// The same null check is repeated in every case because the first field to arrive can be any of
// them. Whichever case runs first builds the object, and NoteObject registers it with the reader
// before any value is stored. Later cases see a non-null value and skip this step. For example, in
// a stream ordered 2 then 1, case 2 creates the object and case 1 reuses it.
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.class_id = source.ReadUInt32();
			continue;
		// Field 2 is the id of the first global skill.
		case 2:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_id = source.ReadUInt32();
			continue;
		// Field 3 is the required character level of the first global skill. After this field come
		// its twenty consume tiers.
		case 3:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_require_character_level = source.ReadUInt32();
			continue;
		// Fields 4 to 63 hold twenty consume tiers for the first skill, three fields each, in the
		// order level, consume_sp, mana. Tier k starts at field 4 + 3*(k-1): tier 1 is 4, 5 and 6,
		// tier 2 is 7, 8 and 9, and tier 20 is 61, 62 and 63.
		case 4:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_1_level = source.ReadUInt32();
			continue;
		// Each member of a tier is a separate field, so a stream may carry part of a tier. For
		// example, tier 1 level and consume_sp may be present while mana is absent, and then mana
		// keeps whatever the object held before this read.
		case 5:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_1_consume_sp = source.ReadUInt32();
			continue;
		case 6:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_1_mana = source.ReadUInt32();
			continue;
		// Tier 2 of the first skill starts here at field 7, which is 4 + 3*1.
		case 7:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_2_level = source.ReadUInt32();
			continue;
		case 8:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_2_consume_sp = source.ReadUInt32();
			continue;
		case 9:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_2_mana = source.ReadUInt32();
			continue;
		// Tier 3 of the first skill occupies fields 10, 11 and 12.
		case 10:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_3_level = source.ReadUInt32();
			continue;
		case 11:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_3_consume_sp = source.ReadUInt32();
			continue;
		case 12:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_3_mana = source.ReadUInt32();
			continue;
		// Tier 4 starts at field 13, which is 4 + 3*3.
		case 13:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_4_level = source.ReadUInt32();
			continue;
		case 14:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_4_consume_sp = source.ReadUInt32();
			continue;
		case 15:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_4_mana = source.ReadUInt32();
			continue;
		case 16:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_5_level = source.ReadUInt32();
			continue;
		case 17:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_5_consume_sp = source.ReadUInt32();
			continue;
		case 18:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_5_mana = source.ReadUInt32();
			continue;
		case 19:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_6_level = source.ReadUInt32();
			continue;
		case 20:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_6_consume_sp = source.ReadUInt32();
			continue;
		case 21:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_6_mana = source.ReadUInt32();
			continue;
		case 22:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_7_level = source.ReadUInt32();
			continue;
		case 23:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_7_consume_sp = source.ReadUInt32();
			continue;
		case 24:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_7_mana = source.ReadUInt32();
			continue;
		case 25:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_8_level = source.ReadUInt32();
			continue;
		case 26:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_8_consume_sp = source.ReadUInt32();
			continue;
		case 27:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_8_mana = source.ReadUInt32();
			continue;
		// Tier 9 of the first skill starts at field 28, which is 4 + 3*8.
		case 28:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_9_level = source.ReadUInt32();
			continue;
		case 29:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_9_consume_sp = source.ReadUInt32();
			continue;
		case 30:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_9_mana = source.ReadUInt32();
			continue;
		case 31:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_10_level = source.ReadUInt32();
			continue;
		case 32:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_10_consume_sp = source.ReadUInt32();
			continue;
		case 33:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_10_mana = source.ReadUInt32();
			continue;
		case 34:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_11_level = source.ReadUInt32();
			continue;
		case 35:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_11_consume_sp = source.ReadUInt32();
			continue;
		case 36:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_11_mana = source.ReadUInt32();
			continue;
		case 37:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_12_level = source.ReadUInt32();
			continue;
		case 38:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_12_consume_sp = source.ReadUInt32();
			continue;
		case 39:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_12_mana = source.ReadUInt32();
			continue;
		case 40:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_13_level = source.ReadUInt32();
			continue;
		case 41:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_13_consume_sp = source.ReadUInt32();
			continue;
		case 42:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_13_mana = source.ReadUInt32();
			continue;
		// Tier 14 starts at field 43, which is 4 + 3*13.
		case 43:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_14_level = source.ReadUInt32();
			continue;
		case 44:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_14_consume_sp = source.ReadUInt32();
			continue;
		case 45:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_14_mana = source.ReadUInt32();
			continue;
		case 46:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_15_level = source.ReadUInt32();
			continue;
		case 47:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_15_consume_sp = source.ReadUInt32();
			continue;
		case 48:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_15_mana = source.ReadUInt32();
			continue;
		case 49:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_16_level = source.ReadUInt32();
			continue;
		case 50:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_16_consume_sp = source.ReadUInt32();
			continue;
		case 51:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_16_mana = source.ReadUInt32();
			continue;
		case 52:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_17_level = source.ReadUInt32();
			continue;
		case 53:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_17_consume_sp = source.ReadUInt32();
			continue;
		case 54:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_17_mana = source.ReadUInt32();
			continue;
		case 55:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_18_level = source.ReadUInt32();
			continue;
		case 56:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_18_consume_sp = source.ReadUInt32();
			continue;
		case 57:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_18_mana = source.ReadUInt32();
			continue;
		// Tier 19 starts at field 58, which is 4 + 3*18.
		case 58:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_19_level = source.ReadUInt32();
			continue;
		case 59:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_19_consume_sp = source.ReadUInt32();
			continue;
		case 60:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_19_mana = source.ReadUInt32();
			continue;
		// Tier 20 is the last tier of the first skill, at fields 61, 62 and 63. Field 63 is the
		// final field of that block.
		case 61:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_20_level = source.ReadUInt32();
			continue;
		case 62:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_20_consume_sp = source.ReadUInt32();
			continue;
		case 63:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_1_level_consume_20_mana = source.ReadUInt32();
			continue;
		// The second global skill mirrors the first, with every field number shifted by 62. The
		// first skill's id in field 2 becomes field 64 here, field 3 becomes 65, and tier fields 4
		// to 63 become 66 to 125.
		case 64:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_id = source.ReadUInt32();
			continue;
		// Field 65 is the required character level of the second skill; the matching field for the
		// first skill is 3.
		case 65:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_require_character_level = source.ReadUInt32();
			continue;
		// Tier k of the second skill starts at field 66 + 3*(k-1), still in the order level,
		// consume_sp, mana. Tier 1 is 66, 67 and 68.
		case 66:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_1_level = source.ReadUInt32();
			continue;
		case 67:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_1_consume_sp = source.ReadUInt32();
			continue;
		case 68:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_1_mana = source.ReadUInt32();
			continue;
		case 69:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_2_level = source.ReadUInt32();
			continue;
		case 70:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_2_consume_sp = source.ReadUInt32();
			continue;
		case 71:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_2_mana = source.ReadUInt32();
			continue;
		case 72:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_3_level = source.ReadUInt32();
			continue;
		case 73:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_3_consume_sp = source.ReadUInt32();
			continue;
		case 74:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_3_mana = source.ReadUInt32();
			continue;
		case 75:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_4_level = source.ReadUInt32();
			continue;
		case 76:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_4_consume_sp = source.ReadUInt32();
			continue;
		case 77:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_4_mana = source.ReadUInt32();
			continue;
		case 78:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_5_level = source.ReadUInt32();
			continue;
		case 79:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_5_consume_sp = source.ReadUInt32();
			continue;
		case 80:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_5_mana = source.ReadUInt32();
			continue;
		case 81:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_6_level = source.ReadUInt32();
			continue;
		case 82:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_6_consume_sp = source.ReadUInt32();
			continue;
		case 83:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_6_mana = source.ReadUInt32();
			continue;
		case 84:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_7_level = source.ReadUInt32();
			continue;
		case 85:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_7_consume_sp = source.ReadUInt32();
			continue;
		case 86:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_7_mana = source.ReadUInt32();
			continue;
		case 87:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_8_level = source.ReadUInt32();
			continue;
		case 88:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_8_consume_sp = source.ReadUInt32();
			continue;
		case 89:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_8_mana = source.ReadUInt32();
			continue;
		case 90:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_9_level = source.ReadUInt32();
			continue;
		case 91:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_9_consume_sp = source.ReadUInt32();
			continue;
		case 92:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_9_mana = source.ReadUInt32();
			continue;
		// Tier 10 of the second skill starts at field 93, which is 66 + 3*9, or the first skill's
		// field 31 plus 62.
		case 93:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_10_level = source.ReadUInt32();
			continue;
		case 94:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_10_consume_sp = source.ReadUInt32();
			continue;
		case 95:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_10_mana = source.ReadUInt32();
			continue;
		case 96:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_11_level = source.ReadUInt32();
			continue;
		case 97:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_11_consume_sp = source.ReadUInt32();
			continue;
		case 98:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_11_mana = source.ReadUInt32();
			continue;
		case 99:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_12_level = source.ReadUInt32();
			continue;
		case 100:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_12_consume_sp = source.ReadUInt32();
			continue;
		case 101:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_12_mana = source.ReadUInt32();
			continue;
		case 102:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_13_level = source.ReadUInt32();
			continue;
		case 103:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_13_consume_sp = source.ReadUInt32();
			continue;
		case 104:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_13_mana = source.ReadUInt32();
			continue;
		case 105:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_14_level = source.ReadUInt32();
			continue;
		case 106:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_14_consume_sp = source.ReadUInt32();
			continue;
		case 107:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_14_mana = source.ReadUInt32();
			continue;
		// Tier 15 of the second skill starts at field 108, which is 66 + 3*14.
		case 108:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_15_level = source.ReadUInt32();
			continue;
		case 109:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_15_consume_sp = source.ReadUInt32();
			continue;
		case 110:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_15_mana = source.ReadUInt32();
			continue;
		case 111:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_16_level = source.ReadUInt32();
			continue;
		case 112:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_16_consume_sp = source.ReadUInt32();
			continue;
		case 113:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_16_mana = source.ReadUInt32();
			continue;
		case 114:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_17_level = source.ReadUInt32();
			continue;
		case 115:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_17_consume_sp = source.ReadUInt32();
			continue;
		case 116:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_17_mana = source.ReadUInt32();
			continue;
		case 117:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_18_level = source.ReadUInt32();
			continue;
		case 118:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_18_consume_sp = source.ReadUInt32();
			continue;
		case 119:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_18_mana = source.ReadUInt32();
			continue;
		case 120:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_19_level = source.ReadUInt32();
			continue;
		case 121:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_19_consume_sp = source.ReadUInt32();
			continue;
		case 122:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_19_mana = source.ReadUInt32();
			continue;
		// Tier 20 of the second skill, at fields 123, 124 and 125, closes the numbered cases.
		case 123:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_20_level = source.ReadUInt32();
			continue;
		case 124:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_20_consume_sp = source.ReadUInt32();
			continue;
		// Field 125 is the highest number with its own case. Any larger number falls through to
		// default.
		case 125:
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
value.global_skill_2_level_consume_20_mana = source.ReadUInt32();
			continue;

		// Every number from 1 to 125 has a case, and the loop admits only numbers above zero. So
		// default catches only field numbers of 126 and higher.
		default:
// The object is created even for an unknown field, so there is an instance to hold the extension
// data. A stream made only of unknown fields therefore still yields a registered object.
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
 // AppendExtensionData reads the unmatched field's value from the stream and appends it to the
 // object's extension data. This moves the reader past the payload, so the next ReadFieldHeader
 // lands on a real header. It also keeps those bytes with the object instead of discarding them.
 source.AppendExtensionData(value);
		// The break exits only the switch, not the while loop. Control then returns to the header
		// read, with the same effect as the continue used in the numbered cases.
		break;
	}
// This line is reached when the loop ends. It covers a message with no fields at all and a null
// value passed in. For zero-length input with null, the method returns a fresh, registered
// SKILL_TREE whose properties are whatever its constructor leaves, rather than null.
if((object)value == null) { value = new dataconfig.SKILL_TREE(); ProtoBuf.ProtoReader.NoteObject(value, source); }
// When the caller passed a non-null value, this returns that same reference after updating it in
// place. Any code holding that reference sees the changes.
return value;}
}
