/*
 * Reads one dataconfig.NEW_SKILL_OBJECT_TABLE record from a protobuf-net ProtoReader by turning
 * each numbered wire field into an assignment on the record. The single static Read method loops
 * over field headers, switches on the field number, and stores the decoded unsigned 32-bit value
 * in the matching property. Field 1 fills table_id. Fields 2 through 201 fill one hundred numbered
 * slots, each with a skill_level at an even field number followed by a monster_id at the next odd
 * one. Any other field number is kept on the record as extension data instead of being dropped.
 * The record is created lazily, on the first field or after the loop if no field arrived, so the
 * caller always gets a non-null instance: either the one it passed in, now updated, or a new one
 * registered with the reader.
 */
using dataconfig;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the fields found in source into obj and returns the result. Passing null asks for a
    /// new record. Passing an existing record overwrites only the properties whose fields appear in
    /// the stream and leaves every other property as it was. The method keeps consuming headers
    /// until ReadFieldHeader stops yielding a positive number, so the reader must already be
    /// positioned at the first field of this record when Read is called. Being private and static,
    /// it is reachable only from inside ProjectxSerializer.
    /// </summary>
    private static dataconfig.NEW_SKILL_OBJECT_TABLE Read(dataconfig.NEW_SKILL_OBJECT_TABLE obj, ProtoBuf.ProtoReader source)
    {
        // key holds only the field number of the latest header. The wire type that arrives with it
        // stays inside the reader, and the following ReadUInt32 or AppendExtensionData call relies
        // on that stored state to decode or copy the value. For that reason exactly one read must
        // follow each header.
        int key;
        // A result of zero or below ends the loop, which is how the reader signals that this
        // record has no more fields. Because the test is strictly greater than zero, an empty
        // record never enters the loop and goes straight to the null check after it.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            // Dispatch uses the field number alone, so fields may arrive in any order: slot 50
            // written before table_id gives the same result. If one number appears twice, the
            // later assignment overwrites the earlier, so the last value in the stream wins.
            // Nothing follows the switch inside the loop body, so each case could end with break
            // instead of continue and behave the same.
            switch (key)
            {
                // Field 1 is the only field outside the slot pattern. Every case, including this
                // one, opens with the same null guard, so whichever field happens to arrive first
                // creates the record. Every later case then finds obj non-null and only assigns.
                case 1:
                    // The guard runs only when the caller passed null and this is the first field
                    // read. The new instance goes through NoteObject before any property is set,
                    // so the reader knows the object from the moment it exists. A caller-supplied
                    // obj is never replaced and never passed to NoteObject.
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    // table_id receives the decoded unsigned value, from 0 up to 4294967295. If
                    // field 1 never appears, table_id keeps its prior value, which for a record
                    // created in this method is whatever the type sets on construction. This
                    // method gives zero no special meaning and stores it like any other value.
                    obj.table_id = source.ReadUInt32();
                    // continue goes back to the header read at the top of the loop. Every case
                    // ends this way, so control never falls from one case into the next, and each
                    // header is paired with exactly one value read.
                    continue;
                // From here on, field k of 2 to 201 belongs to slot k / 2 with integer division.
                // An even k sets that slot's skill_level and an odd k sets its monster_id. For
                // field 2, 2 / 2 = 1 and 2 is even, so it becomes new_skill_object_1_skill_level.
                case 2:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_1_skill_level = source.ReadUInt32();
                    continue;
                // Field 3 closes slot 1: 3 / 2 = 1 with integer division and 3 is odd, so it sets
                // monster_id. Both fields of a slot therefore share one slot number, and the pair
                // for slot n always sits at 2n and 2n + 1.
                case 3:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_1_monster_id = source.ReadUInt32();
                    continue;
                // Field 4 opens slot 2, since 4 / 2 = 2 and 4 is even. If a case label and its
                // property ever disagree with the numbering the writer used, values land in the
                // wrong slot without any error, because both fields carry the same uint type and
                // nothing here checks them.
                case 4:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_2_skill_level = source.ReadUInt32();
                    continue;
                case 5:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_2_monster_id = source.ReadUInt32();
                    continue;
                case 6:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_3_skill_level = source.ReadUInt32();
                    continue;
                case 7:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_3_monster_id = source.ReadUInt32();
                    continue;
                // Field 8 is slot 4's skill_level. The two fields of a slot are assigned
                // independently. A stream carrying field 8 without field 9 updates the level and
                // leaves new_skill_object_4_monster_id untouched, so on a caller-supplied record a
                // new level can end up paired with an older monster id.
                case 8:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_4_skill_level = source.ReadUInt32();
                    continue;
                case 9:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_4_monster_id = source.ReadUInt32();
                    continue;
                // Field 10 sets slot 5's skill_level (10 / 2 = 5, even), and field 11 two cases
                // below sets slot 5's monster_id. Every slot follows this same stride of two,
                // which is why the case number is always one more than twice the previous slot's
                // number.
                case 10:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_5_skill_level = source.ReadUInt32();
                    continue;
                case 11:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_5_monster_id = source.ReadUInt32();
                    continue;
                case 12:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_6_skill_level = source.ReadUInt32();
                    continue;
                case 13:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_6_monster_id = source.ReadUInt32();
                    continue;
                case 14:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_7_skill_level = source.ReadUInt32();
                    continue;
                // Field 15 is the last field whose header fits in one byte on the wire. The tag
                // packs the field number shifted left by three bits together with the wire type,
                // so 15 shifted gives 120, which stays under 128. This case (slot 7's monster_id,
                // since 15 / 2 = 7 and 15 is odd) reads exactly like the ones before it.
                case 15:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_7_monster_id = source.ReadUInt32();
                    continue;
                // From field 16 on, the header takes two bytes, because 16 shifted left by three
                // is 128, which no longer fits in one varint byte. Only the size of the stream
                // changes. Decoding here is the same: 16 / 2 = 8 and 16 is even, so it sets slot
                // 8's skill_level. Every field number up to 201 still fits in two header bytes.
                case 16:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_8_skill_level = source.ReadUInt32();
                    continue;
                case 17:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_8_monster_id = source.ReadUInt32();
                    continue;
                case 18:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_9_skill_level = source.ReadUInt32();
                    continue;
                case 19:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_9_monster_id = source.ReadUInt32();
                    continue;
                // Field 20 sets slot 10's skill_level. If a value is written as a varint, small
                // numbers stay small on the wire: 100 takes one byte and 300 takes two. A full
                // 4294967295 needs five bytes. ReadUInt32 hides this, so the property gets the
                // same value whatever its encoded length.
                case 20:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_10_skill_level = source.ReadUInt32();
                    continue;
                case 21:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_10_monster_id = source.ReadUInt32();
                    continue;
                // Field 22 sets slot 11's skill_level (22 / 2 = 11). If ReadUInt32 throws here,
                // the exception leaves Read at once. Properties already assigned earlier in the
                // loop keep their new values, so a caller-supplied obj can be left partly updated.
                case 22:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_11_skill_level = source.ReadUInt32();
                    continue;
                case 23:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_11_monster_id = source.ReadUInt32();
                    continue;
                // Field 24 sets slot 12's skill_level. If the writer sends field 24 twice, for
                // example 3 and then 5, the second assignment replaces the first and the slot ends
                // with level 5. No accumulation or comparison takes place.
                case 24:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_12_skill_level = source.ReadUInt32();
                    continue;
                case 25:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_12_monster_id = source.ReadUInt32();
                    continue;
                case 26:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_13_skill_level = source.ReadUInt32();
                    continue;
                case 27:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_13_monster_id = source.ReadUInt32();
                    continue;
                case 28:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_14_skill_level = source.ReadUInt32();
                    continue;
                case 29:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_14_monster_id = source.ReadUInt32();
                    continue;
                // Field 30 sets slot 15's skill_level, since 30 / 2 = 15. The null guard above it
                // is repeated in every case because any field may be the first one read. Only that
                // first pass allocates; afterwards the check costs a single comparison.
                case 30:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_15_skill_level = source.ReadUInt32();
                    continue;
                case 31:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_15_monster_id = source.ReadUInt32();
                    continue;
                case 32:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_16_skill_level = source.ReadUInt32();
                    continue;
                case 33:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_16_monster_id = source.ReadUInt32();
                    continue;
                case 34:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_17_skill_level = source.ReadUInt32();
                    continue;
                case 35:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_17_monster_id = source.ReadUInt32();
                    continue;
                case 36:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_18_skill_level = source.ReadUInt32();
                    continue;
                case 37:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_18_monster_id = source.ReadUInt32();
                    continue;
                case 38:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_19_skill_level = source.ReadUInt32();
                    continue;
                case 39:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_19_monster_id = source.ReadUInt32();
                    continue;
                // Field 40 sets slot 20's skill_level and field 41 sets slot 20's monster_id.
                // Reversing the test: slot 20 times 2 gives 40 for the level and 41 for the id,
                // matching the labels here.
                case 40:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_20_skill_level = source.ReadUInt32();
                    continue;
                case 41:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_20_monster_id = source.ReadUInt32();
                    continue;
                case 42:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_21_skill_level = source.ReadUInt32();
                    continue;
                case 43:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_21_monster_id = source.ReadUInt32();
                    continue;
                case 44:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_22_skill_level = source.ReadUInt32();
                    continue;
                case 45:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_22_monster_id = source.ReadUInt32();
                    continue;
                case 46:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_23_skill_level = source.ReadUInt32();
                    continue;
                case 47:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_23_monster_id = source.ReadUInt32();
                    continue;
                // Field 48 sets slot 24's skill_level. The method reads values but does not check
                // them: a monster_id or level of 0, or one that refers to nothing, is stored as
                // given, and any validation has to happen wherever these properties are used.
                case 48:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_24_skill_level = source.ReadUInt32();
                    continue;
                case 49:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_24_monster_id = source.ReadUInt32();
                    continue;
                // Field 50 sets slot 25's skill_level, a quarter of the way through the hundred
                // slots. Each slot needs two fields, so the table uses 1 + 2 × 100 = 201 field
                // numbers in all, and that is exactly the range these cases cover.
                case 50:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_25_skill_level = source.ReadUInt32();
                    continue;
                case 51:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_25_monster_id = source.ReadUInt32();
                    continue;
                case 52:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_26_skill_level = source.ReadUInt32();
                    continue;
                case 53:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_26_monster_id = source.ReadUInt32();
                    continue;
                case 54:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_27_skill_level = source.ReadUInt32();
                    continue;
                case 55:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_27_monster_id = source.ReadUInt32();
                    continue;
                case 56:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_28_skill_level = source.ReadUInt32();
                    continue;
                case 57:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_28_monster_id = source.ReadUInt32();
                    continue;
                case 58:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_29_skill_level = source.ReadUInt32();
                    continue;
                case 59:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_29_monster_id = source.ReadUInt32();
                    continue;
                // Field 60 sets slot 30's skill_level (60 / 2 = 30, even). Cases are checked
                // against the exact field number only. The wire type read with the header is not
                // compared against any expectation here, and decoding it is left to ReadUInt32.
                case 60:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_30_skill_level = source.ReadUInt32();
                    continue;
                case 61:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_30_monster_id = source.ReadUInt32();
                    continue;
                case 62:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_31_skill_level = source.ReadUInt32();
                    continue;
                case 63:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_31_monster_id = source.ReadUInt32();
                    continue;
                // Field 64 sets slot 32's skill_level. Because each case assigns directly and then
                // continues, the cost of reading a record grows with the number of fields actually
                // present in the stream, not with the hundred slots the type defines.
                case 64:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_32_skill_level = source.ReadUInt32();
                    continue;
                case 65:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_32_monster_id = source.ReadUInt32();
                    continue;
                case 66:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_33_skill_level = source.ReadUInt32();
                    continue;
                case 67:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_33_monster_id = source.ReadUInt32();
                    continue;
                case 68:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_34_skill_level = source.ReadUInt32();
                    continue;
                case 69:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_34_monster_id = source.ReadUInt32();
                    continue;
                // Field 70 sets slot 35's skill_level, and field 71 two cases below sets its
                // monster_id, since 71 / 2 = 35 and 71 is odd. Slots absent from the stream keep
                // their prior or initial values, so a record may have only a few slots filled.
                case 70:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_35_skill_level = source.ReadUInt32();
                    continue;
                case 71:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_35_monster_id = source.ReadUInt32();
                    continue;
                case 72:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_36_skill_level = source.ReadUInt32();
                    continue;
                case 73:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_36_monster_id = source.ReadUInt32();
                    continue;
                case 74:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_37_skill_level = source.ReadUInt32();
                    continue;
                case 75:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_37_monster_id = source.ReadUInt32();
                    continue;
                case 76:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_38_skill_level = source.ReadUInt32();
                    continue;
                case 77:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_38_monster_id = source.ReadUInt32();
                    continue;
                case 78:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_39_skill_level = source.ReadUInt32();
                    continue;
                case 79:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_39_monster_id = source.ReadUInt32();
                    continue;
                // Field 80 sets slot 40's skill_level. When renumbering or inserting a property,
                // each case label must keep matching the field numbers used by whatever wrote the
                // data. Shifting one label by one moves that value into the neighbouring property,
                // for example a level into a monster_id.
                case 80:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_40_skill_level = source.ReadUInt32();
                    continue;
                case 81:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_40_monster_id = source.ReadUInt32();
                    continue;
                case 82:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_41_skill_level = source.ReadUInt32();
                    continue;
                case 83:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_41_monster_id = source.ReadUInt32();
                    continue;
                case 84:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_42_skill_level = source.ReadUInt32();
                    continue;
                case 85:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_42_monster_id = source.ReadUInt32();
                    continue;
                case 86:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_43_skill_level = source.ReadUInt32();
                    continue;
                case 87:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_43_monster_id = source.ReadUInt32();
                    continue;
                case 88:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_44_skill_level = source.ReadUInt32();
                    continue;
                case 89:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_44_monster_id = source.ReadUInt32();
                    continue;
                // Field 90 sets slot 45's skill_level (90 / 2 = 45). This case and its odd partner
                // at 91 follow the same guard, assign, continue shape as every other slot case, so
                // a change to that shape has to be made in every case to stay consistent.
                case 90:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_45_skill_level = source.ReadUInt32();
                    continue;
                case 91:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_45_monster_id = source.ReadUInt32();
                    continue;
                case 92:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_46_skill_level = source.ReadUInt32();
                    continue;
                case 93:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_46_monster_id = source.ReadUInt32();
                    continue;
                case 94:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_47_skill_level = source.ReadUInt32();
                    continue;
                case 95:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_47_monster_id = source.ReadUInt32();
                    continue;
                case 96:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_48_skill_level = source.ReadUInt32();
                    continue;
                case 97:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_48_monster_id = source.ReadUInt32();
                    continue;
                case 98:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_49_skill_level = source.ReadUInt32();
                    continue;
                case 99:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_49_monster_id = source.ReadUInt32();
                    continue;
                // Field 100 sets slot 50's skill_level, the halfway slot. Note that the field
                // number is twice the slot number, not equal to it: field 50 belongs to slot 25,
                // while slot 50 lives at fields 100 and 101.
                case 100:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_50_skill_level = source.ReadUInt32();
                    continue;
                // Field 101 is slot 50's monster_id: 101 / 2 = 50 with integer division, and 101
                // is odd. Odd fields from 3 to 201 are always monster ids and even fields from 2
                // to 200 are always skill levels. Field 1 is the single odd number outside that
                // rule.
                case 101:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_50_monster_id = source.ReadUInt32();
                    continue;
                case 102:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_51_skill_level = source.ReadUInt32();
                    continue;
                case 103:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_51_monster_id = source.ReadUInt32();
                    continue;
                case 104:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_52_skill_level = source.ReadUInt32();
                    continue;
                case 105:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_52_monster_id = source.ReadUInt32();
                    continue;
                case 106:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_53_skill_level = source.ReadUInt32();
                    continue;
                case 107:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_53_monster_id = source.ReadUInt32();
                    continue;
                case 108:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_54_skill_level = source.ReadUInt32();
                    continue;
                case 109:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_54_monster_id = source.ReadUInt32();
                    continue;
                // Field 110 sets slot 55's skill_level. A field's position in the stream does not
                // matter. Field 111 for the same slot may come before or after this one, or with
                // other slots' fields in between, and both still end up on slot 55.
                case 110:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_55_skill_level = source.ReadUInt32();
                    continue;
                case 111:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_55_monster_id = source.ReadUInt32();
                    continue;
                case 112:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_56_skill_level = source.ReadUInt32();
                    continue;
                case 113:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_56_monster_id = source.ReadUInt32();
                    continue;
                case 114:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_57_skill_level = source.ReadUInt32();
                    continue;
                case 115:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_57_monster_id = source.ReadUInt32();
                    continue;
                case 116:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_58_skill_level = source.ReadUInt32();
                    continue;
                case 117:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_58_monster_id = source.ReadUInt32();
                    continue;
                case 118:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_59_skill_level = source.ReadUInt32();
                    continue;
                case 119:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_59_monster_id = source.ReadUInt32();
                    continue;
                // Field 120 sets slot 60's skill_level, since 120 / 2 = 60. Every assignment
                // targets a uint property through ReadUInt32, so there is no narrowing or sign
                // conversion at this step. The value is stored exactly as the reader returns it.
                case 120:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_60_skill_level = source.ReadUInt32();
                    continue;
                case 121:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_60_monster_id = source.ReadUInt32();
                    continue;
                case 122:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_61_skill_level = source.ReadUInt32();
                    continue;
                case 123:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_61_monster_id = source.ReadUInt32();
                    continue;
                case 124:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_62_skill_level = source.ReadUInt32();
                    continue;
                case 125:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_62_monster_id = source.ReadUInt32();
                    continue;
                case 126:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_63_skill_level = source.ReadUInt32();
                    continue;
                case 127:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_63_monster_id = source.ReadUInt32();
                    continue;
                case 128:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_64_skill_level = source.ReadUInt32();
                    continue;
                case 129:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_64_monster_id = source.ReadUInt32();
                    continue;
                // Field 130 sets slot 65's skill_level. Reading the record again into the same obj
                // merges a second time: fields present in the new stream overwrite, and the rest
                // keep the values from the first read.
                case 130:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_65_skill_level = source.ReadUInt32();
                    continue;
                case 131:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_65_monster_id = source.ReadUInt32();
                    continue;
                case 132:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_66_skill_level = source.ReadUInt32();
                    continue;
                case 133:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_66_monster_id = source.ReadUInt32();
                    continue;
                case 134:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_67_skill_level = source.ReadUInt32();
                    continue;
                case 135:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_67_monster_id = source.ReadUInt32();
                    continue;
                case 136:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_68_skill_level = source.ReadUInt32();
                    continue;
                case 137:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_68_monster_id = source.ReadUInt32();
                    continue;
                case 138:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_69_skill_level = source.ReadUInt32();
                    continue;
                case 139:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_69_monster_id = source.ReadUInt32();
                    continue;
                // Field 140 sets slot 70's skill_level (140 / 2 = 70, even), and field 141 sets
                // slot 70's monster_id. Between them, slots 1 through 70 account for fields 2
                // through 141, leaving 142 to 201 for the last thirty slots.
                case 140:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_70_skill_level = source.ReadUInt32();
                    continue;
                case 141:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_70_monster_id = source.ReadUInt32();
                    continue;
                case 142:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_71_skill_level = source.ReadUInt32();
                    continue;
                case 143:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_71_monster_id = source.ReadUInt32();
                    continue;
                case 144:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_72_skill_level = source.ReadUInt32();
                    continue;
                case 145:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_72_monster_id = source.ReadUInt32();
                    continue;
                case 146:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_73_skill_level = source.ReadUInt32();
                    continue;
                case 147:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_73_monster_id = source.ReadUInt32();
                    continue;
                case 148:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_74_skill_level = source.ReadUInt32();
                    continue;
                case 149:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_74_monster_id = source.ReadUInt32();
                    continue;
                // Field 150 sets slot 75's skill_level. As a check on the pattern, field 151 gives
                // 151 / 2 = 75 with integer division, an odd number, so it maps to
                // new_skill_object_75_monster_id, which is what the case at 151 assigns.
                case 150:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_75_skill_level = source.ReadUInt32();
                    continue;
                case 151:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_75_monster_id = source.ReadUInt32();
                    continue;
                case 152:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_76_skill_level = source.ReadUInt32();
                    continue;
                case 153:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_76_monster_id = source.ReadUInt32();
                    continue;
                case 154:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_77_skill_level = source.ReadUInt32();
                    continue;
                case 155:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_77_monster_id = source.ReadUInt32();
                    continue;
                case 156:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_78_skill_level = source.ReadUInt32();
                    continue;
                case 157:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_78_monster_id = source.ReadUInt32();
                    continue;
                case 158:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_79_skill_level = source.ReadUInt32();
                    continue;
                case 159:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_79_monster_id = source.ReadUInt32();
                    continue;
                // Field 160 sets slot 80's skill_level. The header for this field is two bytes on
                // the wire: 160 shifted left by three is 1280, which fits in two varint bytes of
                // seven bits each, since two such bytes can hold values up to 16383.
                case 160:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_80_skill_level = source.ReadUInt32();
                    continue;
                case 161:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_80_monster_id = source.ReadUInt32();
                    continue;
                case 162:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_81_skill_level = source.ReadUInt32();
                    continue;
                case 163:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_81_monster_id = source.ReadUInt32();
                    continue;
                case 164:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_82_skill_level = source.ReadUInt32();
                    continue;
                case 165:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_82_monster_id = source.ReadUInt32();
                    continue;
                case 166:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_83_skill_level = source.ReadUInt32();
                    continue;
                case 167:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_83_monster_id = source.ReadUInt32();
                    continue;
                case 168:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_84_skill_level = source.ReadUInt32();
                    continue;
                case 169:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_84_monster_id = source.ReadUInt32();
                    continue;
                // Field 170 sets slot 85's skill_level. No case sets more than one property.
                // Filling a slot completely therefore needs both its fields in the stream, here
                // 170 for the level and 171 for the monster id.
                case 170:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_85_skill_level = source.ReadUInt32();
                    continue;
                case 171:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_85_monster_id = source.ReadUInt32();
                    continue;
                case 172:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_86_skill_level = source.ReadUInt32();
                    continue;
                case 173:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_86_monster_id = source.ReadUInt32();
                    continue;
                case 174:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_87_skill_level = source.ReadUInt32();
                    continue;
                case 175:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_87_monster_id = source.ReadUInt32();
                    continue;
                case 176:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_88_skill_level = source.ReadUInt32();
                    continue;
                case 177:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_88_monster_id = source.ReadUInt32();
                    continue;
                case 178:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_89_skill_level = source.ReadUInt32();
                    continue;
                case 179:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_89_monster_id = source.ReadUInt32();
                    continue;
                // Field 180 sets slot 90's skill_level (180 / 2 = 90). Properties are assigned in
                // stream order, so code that observes obj while Read is still running could see a
                // slot with its level updated and its monster id not yet updated.
                case 180:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_90_skill_level = source.ReadUInt32();
                    continue;
                case 181:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_90_monster_id = source.ReadUInt32();
                    continue;
                case 182:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_91_skill_level = source.ReadUInt32();
                    continue;
                case 183:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_91_monster_id = source.ReadUInt32();
                    continue;
                case 184:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_92_skill_level = source.ReadUInt32();
                    continue;
                case 185:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_92_monster_id = source.ReadUInt32();
                    continue;
                case 186:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_93_skill_level = source.ReadUInt32();
                    continue;
                case 187:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_93_monster_id = source.ReadUInt32();
                    continue;
                case 188:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_94_skill_level = source.ReadUInt32();
                    continue;
                case 189:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_94_monster_id = source.ReadUInt32();
                    continue;
                // Field 190 sets slot 95's skill_level. Only six slots remain after this one, 96
                // through 100 plus slot 95's own monster id at 191, and each still uses the
                // identical guard, read and continue sequence.
                case 190:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_95_skill_level = source.ReadUInt32();
                    continue;
                case 191:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_95_monster_id = source.ReadUInt32();
                    continue;
                case 192:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_96_skill_level = source.ReadUInt32();
                    continue;
                case 193:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_96_monster_id = source.ReadUInt32();
                    continue;
                case 194:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_97_skill_level = source.ReadUInt32();
                    continue;
                case 195:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_97_monster_id = source.ReadUInt32();
                    continue;
                case 196:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_98_skill_level = source.ReadUInt32();
                    continue;
                case 197:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_98_monster_id = source.ReadUInt32();
                    continue;
                // Field 198 sets slot 99's skill_level, since 198 / 2 = 99, and field 199 sets
                // slot 99's monster_id. If a 101st slot were ever written, its fields would be 202
                // and 203, and no case exists for them.
                case 198:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_99_skill_level = source.ReadUInt32();
                    continue;
                case 199:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_99_monster_id = source.ReadUInt32();
                    continue;
                // Field 200 sets slot 100's skill_level, the last even field number handled. Field
                // 200 is the highest number that is twice a slot number within 1 to 100.
                case 200:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_100_skill_level = source.ReadUInt32();
                    continue;
                // Field 201 is slot 100's monster_id and the highest field number with a case: 201
                // / 2 = 100 with integer division, and 201 is odd. Any field above it, such as
                // 202, which the pattern would map to slot 101's skill level, goes to the default
                // branch.
                case 201:
                    if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                    obj.new_skill_object_100_monster_id = source.ReadUInt32();
                    continue;
                // Every field number other than 1 to 201 ends up here, including numbers beyond
                // the slot range such as 202. These fields are not decoded into properties. They
                // are kept so their data is not lost when the record is read.
                default:
                    {
                        // The record must exist before extension data can be attached to it, so
                        // the same lazy creation runs here as in the numbered cases. A stream made
                        // only of unknown fields still yields a new, registered record.
                        if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
                        // AppendExtensionData consumes the current field's value from the reader
                        // and stores it with the record, so reading continues correctly at the
                        // next header. The cast needs the record type to implement
                        // ProtoBuf.IExtensible; a type that does not would make the cast throw
                        // InvalidCastException at the first unknown field.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        // The loop goes on after an unknown field, so one unrecognised number does
                        // not stop the remaining known fields from being read and assigned.
                        continue;
                    }
            }
        }
        // This is reached with obj still null only when the caller passed null and the record had
        // no fields at all. It then creates and registers a record with default property values,
        // so Read never returns null.
        if ((object)obj == null) { dataconfig.NEW_SKILL_OBJECT_TABLE newObj = new dataconfig.NEW_SKILL_OBJECT_TABLE(); ProtoBuf.ProtoReader.NoteObject((object)newObj, source); obj = newObj; }
        // Returns the caller's own instance updated in place, or the instance created and
        // registered inside this method when the caller passed null.
        return obj;
    }
}
