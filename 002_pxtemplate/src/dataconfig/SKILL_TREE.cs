/*
 * Holds one row of skill-tree configuration as a protobuf-net message: a class_id plus two
 * parallel blocks, one per global skill, each made of an id, a require_character_level and twenty
 * level/consume_sp/mana slots. Every value is a uint kept in a private backing field and exposed
 * through a plain get/set property whose ProtoMember attribute fixes its wire number, running 1
 * through 125 with no gaps. protobuf-net reads and writes the properties by those numbers, so the
 * binary form depends on the numbers, not on C# member order or names, and the numbers must stay
 * stable. Fields met while reading that match no number here are handed to the extension object
 * through the IExtensible method, so they survive a read-then-write round trip.
 */
using System;

namespace dataconfig {
    /// <summary>
    /// Lets .NET's field-based serializers handle the type too; that path works on the private
    /// fields below, not on the ProtoMember numbers, so renaming a field affects it but leaves the
    /// protobuf wire form unchanged.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name  = @"SKILL_TREE")]
    public class SKILL_TREE : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts null and is created by the Extensible helper the first time protobuf-net asks for
        /// it with createIfMissing true, as when reading a field number outside 1–125; it then
        /// holds those raw fields until the object is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Wire field 1, the only value outside the two skill blocks. Its key byte is 0x08 (1
        /// &lt;&lt; 3 with varint wire type 0), and since a 0 is never written, an object whose
        /// only nonzero value is class_id = 7 encodes as just 0x08 0x07.
        /// </summary>
        private uint _class_id = default(uint);

        /// <summary>
        /// Wire field 2. The field initializer and the DefaultValue attribute agree on 0, so 0
        /// doubles as "not present": a stream without field 2 and one that left it out because it
        /// was 0 read back the same.
        /// </summary>
        private uint _global_skill_1_id = default(uint);

        /// <summary>
        /// Wire field 3, the require_character_level for skill 1; the class stores it without
        /// comparing it to class_id or to any slot value below.
        /// </summary>
        private uint _global_skill_1_require_character_level = default(uint);

        /// <summary>
        /// Slot 1 of skill 1. The twenty slots repeat one triple in the order level, consume_sp,
        /// mana, and slot n takes wire numbers 3n+1, 3n+2, 3n+3, so this slot owns 4, 5 and 6. No
        /// code here ties one slot to another or orders slots by level.
        /// </summary>
        private uint _global_skill_1_level_consume_1_level = default(uint);

        /// <summary>
        /// Wire field 5. The three values in a slot are independent uints: setting consume_sp needs
        /// neither level nor mana, and a slot whose three values are all 0 writes nothing at all.
        /// </summary>
        private uint _global_skill_1_level_consume_1_consume_sp = default(uint);

        /// <summary>
        /// Wire field 6, closing slot 1. Since 0 is never written, a slot whose mana is 0 cannot be
        /// told apart after a round trip from one whose stream never held field 6.
        /// </summary>
        private uint _global_skill_1_level_consume_1_mana = default(uint);

        /// <summary>
        /// Slot 2 of skill 1 starts here: by 3n+1 with n = 2 its level is wire field 7, followed by
        /// consume_sp at 8 and mana at 9.
        /// </summary>
        private uint _global_skill_1_level_consume_2_level = default(uint);

        private uint _global_skill_1_level_consume_2_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_2_mana = default(uint);

        /// <summary>
        /// Slot 3 of skill 1, wire fields 10, 11 and 12 for level, consume_sp and mana.
        /// </summary>
        private uint _global_skill_1_level_consume_3_level = default(uint);

        private uint _global_skill_1_level_consume_3_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_3_mana = default(uint);

        /// <summary>
        /// Slot 4 of skill 1 at wire fields 13, 14, 15. Field 15 is the last number whose key fits
        /// one byte (15 × 8 = 120, sent as 0x78), so every member from class_id through this slot's
        /// mana has a one-byte key.
        /// </summary>
        private uint _global_skill_1_level_consume_4_level = default(uint);

        private uint _global_skill_1_level_consume_4_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_4_mana = default(uint);

        /// <summary>
        /// Slot 5 of skill 1, wire fields 16, 17, 18. From field 16 on, the key 16 × 8 = 128 no
        /// longer fits in seven bits and is written as 0x80 0x01, so each nonzero value from here
        /// to the end costs one more key byte than the first fifteen.
        /// </summary>
        private uint _global_skill_1_level_consume_5_level = default(uint);

        private uint _global_skill_1_level_consume_5_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_5_mana = default(uint);

        /// <summary>
        /// Slot 6 of skill 1 uses wire fields 19, 20 and 21 (3·6+1 through 3·6+3).
        /// </summary>
        private uint _global_skill_1_level_consume_6_level = default(uint);

        private uint _global_skill_1_level_consume_6_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_6_mana = default(uint);

        /// <summary>
        /// Slot 7 of skill 1: level, consume_sp and mana at wire fields 22, 23 and 24.
        /// </summary>
        private uint _global_skill_1_level_consume_7_level = default(uint);

        private uint _global_skill_1_level_consume_7_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_7_mana = default(uint);

        /// <summary>
        /// Slot 8 of skill 1 maps to wire fields 25, 26, 27; the level key here is 25 × 8 = 200,
        /// sent as 0xC8 0x01.
        /// </summary>
        private uint _global_skill_1_level_consume_8_level = default(uint);

        private uint _global_skill_1_level_consume_8_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_8_mana = default(uint);

        /// <summary>
        /// Slot 9 of skill 1, wire fields 28, 29 and 30.
        /// </summary>
        private uint _global_skill_1_level_consume_9_level = default(uint);

        private uint _global_skill_1_level_consume_9_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_9_mana = default(uint);

        /// <summary>
        /// Slot 10 of skill 1, the midpoint of the twenty, sits at wire fields 31, 32 and 33.
        /// </summary>
        private uint _global_skill_1_level_consume_10_level = default(uint);

        private uint _global_skill_1_level_consume_10_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_10_mana = default(uint);

        /// <summary>
        /// Slot 11 of skill 1 at wire fields 34, 35, 36.
        /// </summary>
        private uint _global_skill_1_level_consume_11_level = default(uint);

        private uint _global_skill_1_level_consume_11_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_11_mana = default(uint);

        /// <summary>
        /// Slot 12 of skill 1: level at wire field 37, consume_sp at 38, mana at 39.
        /// </summary>
        private uint _global_skill_1_level_consume_12_level = default(uint);

        private uint _global_skill_1_level_consume_12_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_12_mana = default(uint);

        /// <summary>
        /// Slot 13 of skill 1, wire fields 40, 41, 42. Within skill 1's slots (fields 4–63) a
        /// number leaving remainder 1 when divided by 3 is always a level, remainder 2 a consume_sp
        /// and remainder 0 a mana; 40 leaves 1, so it is this slot's level.
        /// </summary>
        private uint _global_skill_1_level_consume_13_level = default(uint);

        private uint _global_skill_1_level_consume_13_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_13_mana = default(uint);

        /// <summary>
        /// Slot 14 of skill 1 at wire fields 43, 44 and 45.
        /// </summary>
        private uint _global_skill_1_level_consume_14_level = default(uint);

        private uint _global_skill_1_level_consume_14_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_14_mana = default(uint);

        /// <summary>
        /// Slot 15 of skill 1, wire fields 46, 47, 48.
        /// </summary>
        private uint _global_skill_1_level_consume_15_level = default(uint);

        private uint _global_skill_1_level_consume_15_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_15_mana = default(uint);

        /// <summary>
        /// Slot 16 of skill 1: wire fields 49 for level, 50 for consume_sp, 51 for mana.
        /// </summary>
        private uint _global_skill_1_level_consume_16_level = default(uint);

        private uint _global_skill_1_level_consume_16_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_16_mana = default(uint);

        /// <summary>
        /// Slot 17 of skill 1 at wire fields 52, 53, 54.
        /// </summary>
        private uint _global_skill_1_level_consume_17_level = default(uint);

        private uint _global_skill_1_level_consume_17_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_17_mana = default(uint);

        /// <summary>
        /// Slot 18 of skill 1, wire fields 55, 56 and 57.
        /// </summary>
        private uint _global_skill_1_level_consume_18_level = default(uint);

        private uint _global_skill_1_level_consume_18_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_18_mana = default(uint);

        /// <summary>
        /// Slot 19 of skill 1 maps to wire fields 58, 59, 60.
        /// </summary>
        private uint _global_skill_1_level_consume_19_level = default(uint);

        private uint _global_skill_1_level_consume_19_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_19_mana = default(uint);

        /// <summary>
        /// Slot 20, the last for skill 1, at wire fields 61, 62 and 63; with n = 20, 3n+3 = 63
        /// closes skill 1's range, and a 21st slot would need new members with new numbers.
        /// </summary>
        private uint _global_skill_1_level_consume_20_level = default(uint);

        private uint _global_skill_1_level_consume_20_consume_sp = default(uint);

        private uint _global_skill_1_level_consume_20_mana = default(uint);

        /// <summary>
        /// Skill 2's block begins at wire field 64, right after skill 1's 63. Every skill 2 field
        /// is its skill 1 counterpart's number plus 62: id 2 becomes 64, require_character_level 3
        /// becomes 65, slot 1 level 4 becomes 66.
        /// </summary>
        private uint _global_skill_2_id = default(uint);

        /// <summary>
        /// Wire field 65, skill 2's require_character_level; like skill 1's, it is stored with no
        /// comparison to class_id or to any slot.
        /// </summary>
        private uint _global_skill_2_require_character_level = default(uint);

        /// <summary>
        /// Slot 1 of skill 2. Here slot n takes wire numbers 3n+63, 3n+64, 3n+65, so this slot owns
        /// 66, 67 and 68.
        /// </summary>
        private uint _global_skill_2_level_consume_1_level = default(uint);

        private uint _global_skill_2_level_consume_1_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_1_mana = default(uint);

        /// <summary>
        /// Slot 2 of skill 2, wire fields 69, 70, 71.
        /// </summary>
        private uint _global_skill_2_level_consume_2_level = default(uint);

        private uint _global_skill_2_level_consume_2_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_2_mana = default(uint);

        /// <summary>
        /// Slot 3 of skill 2 at wire fields 72, 73 and 74.
        /// </summary>
        private uint _global_skill_2_level_consume_3_level = default(uint);

        private uint _global_skill_2_level_consume_3_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_3_mana = default(uint);

        /// <summary>
        /// Slot 4 of skill 2: level, consume_sp and mana at wire fields 75, 76, 77.
        /// </summary>
        private uint _global_skill_2_level_consume_4_level = default(uint);

        private uint _global_skill_2_level_consume_4_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_4_mana = default(uint);

        /// <summary>
        /// Slot 5 of skill 2, wire fields 78, 79, 80, which is skill 1's slot 5 at 16, 17, 18
        /// shifted by 62.
        /// </summary>
        private uint _global_skill_2_level_consume_5_level = default(uint);

        private uint _global_skill_2_level_consume_5_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_5_mana = default(uint);

        /// <summary>
        /// Slot 6 of skill 2 uses wire fields 81, 82 and 83.
        /// </summary>
        private uint _global_skill_2_level_consume_6_level = default(uint);

        private uint _global_skill_2_level_consume_6_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_6_mana = default(uint);

        /// <summary>
        /// Slot 7 of skill 2 at wire fields 84, 85, 86.
        /// </summary>
        private uint _global_skill_2_level_consume_7_level = default(uint);

        private uint _global_skill_2_level_consume_7_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_7_mana = default(uint);

        /// <summary>
        /// Slot 8 of skill 2, wire fields 87, 88 and 89.
        /// </summary>
        private uint _global_skill_2_level_consume_8_level = default(uint);

        private uint _global_skill_2_level_consume_8_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_8_mana = default(uint);

        /// <summary>
        /// Slot 9 of skill 2 maps to wire fields 90, 91, 92.
        /// </summary>
        private uint _global_skill_2_level_consume_9_level = default(uint);

        private uint _global_skill_2_level_consume_9_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_9_mana = default(uint);

        /// <summary>
        /// Slot 10 of skill 2, wire fields 93, 94, 95 (3·10+63 through 3·10+65).
        /// </summary>
        private uint _global_skill_2_level_consume_10_level = default(uint);

        private uint _global_skill_2_level_consume_10_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_10_mana = default(uint);

        /// <summary>
        /// Slot 11 of skill 2 at wire fields 96, 97 and 98.
        /// </summary>
        private uint _global_skill_2_level_consume_11_level = default(uint);

        private uint _global_skill_2_level_consume_11_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_11_mana = default(uint);

        /// <summary>
        /// Slot 12 of skill 2 spans wire fields 99, 100 and 101; their keys 792, 800 and 808 still
        /// fit in two varint bytes, as does the key of every field number up to 2047.
        /// </summary>
        private uint _global_skill_2_level_consume_12_level = default(uint);

        private uint _global_skill_2_level_consume_12_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_12_mana = default(uint);

        /// <summary>
        /// Slot 13 of skill 2: level at wire field 102, consume_sp at 103, mana at 104.
        /// </summary>
        private uint _global_skill_2_level_consume_13_level = default(uint);

        private uint _global_skill_2_level_consume_13_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_13_mana = default(uint);

        /// <summary>
        /// Slot 14 of skill 2, wire fields 105, 106, 107.
        /// </summary>
        private uint _global_skill_2_level_consume_14_level = default(uint);

        private uint _global_skill_2_level_consume_14_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_14_mana = default(uint);

        /// <summary>
        /// Slot 15 of skill 2 at wire fields 108, 109 and 110.
        /// </summary>
        private uint _global_skill_2_level_consume_15_level = default(uint);

        private uint _global_skill_2_level_consume_15_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_15_mana = default(uint);

        /// <summary>
        /// Slot 16 of skill 2, wire fields 111, 112, 113.
        /// </summary>
        private uint _global_skill_2_level_consume_16_level = default(uint);

        private uint _global_skill_2_level_consume_16_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_16_mana = default(uint);

        /// <summary>
        /// Slot 17 of skill 2 maps to wire fields 114, 115 and 116.
        /// </summary>
        private uint _global_skill_2_level_consume_17_level = default(uint);

        private uint _global_skill_2_level_consume_17_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_17_mana = default(uint);

        /// <summary>
        /// Slot 18 of skill 2 at wire fields 117, 118, 119.
        /// </summary>
        private uint _global_skill_2_level_consume_18_level = default(uint);

        private uint _global_skill_2_level_consume_18_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_18_mana = default(uint);

        /// <summary>
        /// Slot 19 of skill 2, wire fields 120, 121 and 122.
        /// </summary>
        private uint _global_skill_2_level_consume_19_level = default(uint);

        private uint _global_skill_2_level_consume_19_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_19_mana = default(uint);

        /// <summary>
        /// Slot 20 of skill 2 and the class's last members, wire fields 123, 124, 125 (3·20+63
        /// through 3·20+65). A field numbered 126 or higher in a stream has no property here and
        /// goes to extensionObject instead.
        /// </summary>
        private uint _global_skill_2_level_consume_20_level = default(uint);

        private uint _global_skill_2_level_consume_20_consume_sp = default(uint);

        private uint _global_skill_2_level_consume_20_mana = default(uint);


        /// <summary>
        /// IsRequired = false together with DefaultValue(0) makes protobuf-net skip this member on
        /// write whenever it is 0, and on read leaves the initializer's 0 in place if the number
        /// never appears. The Name argument labels the member in schema output only; the wire uses
        /// the number, so renumbering would send existing data into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint class_id {
            get { return _class_id; }
            // No range or consistency check; any uint is stored as given. When protobuf-net merges
            // a stream into an existing instance, only fields present in the stream pass through
            // the setters, so absent ones keep whatever the instance already held.
            set { _class_id = value; }
        }

        /// <summary>
        /// If a stream carries this number more than once, each occurrence is assigned through the
        /// setter in turn and the last one read is what remains.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"global_skill_1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_id {
            get { return _global_skill_1_id; }
            set { _global_skill_1_id = value; }
        }

        /// <summary>
        /// TwosComplement on a uint means a plain base-128 varint with no zigzag step: values 0–127
        /// take one payload byte, 128–16383 take two, and uint.MaxValue takes five, so large values
        /// lengthen the message but never overflow it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"global_skill_1_require_character_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_require_character_level {
            get { return _global_skill_1_require_character_level; }
            set { _global_skill_1_require_character_level = value; }
        }

        /// <summary>
        /// All 120 slot properties share this attribute shape and differ only in number and name,
        /// so the pattern 3n+1, 3n+2, 3n+3 for slot n of skill 1 finds a slot's members without
        /// scanning the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"global_skill_1_level_consume_1_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_1_level {
            get { return _global_skill_1_level_consume_1_level; }
            set { _global_skill_1_level_consume_1_level = value; }
        }

        /// <summary>
        /// Key byte 0x28 (5 × 8). With consume_sp at 300 this member adds exactly 0x28 0xAC 0x02:
        /// 300 splits into the low seven bits 0x2C with the continuation bit set, then 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"global_skill_1_level_consume_1_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_1_consume_sp {
            get { return _global_skill_1_level_consume_1_consume_sp; }
            set { _global_skill_1_level_consume_1_consume_sp = value; }
        }

        /// <summary>
        /// Changing DataFormat here to FixedSize would write four fixed bytes under a different
        /// wire type instead of a varint, so bytes written before and after such a change would not
        /// match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"global_skill_1_level_consume_1_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_1_mana {
            get { return _global_skill_1_level_consume_1_mana; }
            set { _global_skill_1_level_consume_1_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"global_skill_1_level_consume_2_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_2_level {
            get { return _global_skill_1_level_consume_2_level; }
            set { _global_skill_1_level_consume_2_level = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"global_skill_1_level_consume_2_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_2_consume_sp {
            get { return _global_skill_1_level_consume_2_consume_sp; }
            set { _global_skill_1_level_consume_2_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"global_skill_1_level_consume_2_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_2_mana {
            get { return _global_skill_1_level_consume_2_mana; }
            set { _global_skill_1_level_consume_2_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"global_skill_1_level_consume_3_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_3_level {
            get { return _global_skill_1_level_consume_3_level; }
            set { _global_skill_1_level_consume_3_level = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"global_skill_1_level_consume_3_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_3_consume_sp {
            get { return _global_skill_1_level_consume_3_consume_sp; }
            set { _global_skill_1_level_consume_3_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"global_skill_1_level_consume_3_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_3_mana {
            get { return _global_skill_1_level_consume_3_mana; }
            set { _global_skill_1_level_consume_3_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"global_skill_1_level_consume_4_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_4_level {
            get { return _global_skill_1_level_consume_4_level; }
            set { _global_skill_1_level_consume_4_level = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"global_skill_1_level_consume_4_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_4_consume_sp {
            get { return _global_skill_1_level_consume_4_consume_sp; }
            set { _global_skill_1_level_consume_4_consume_sp = value; }
        }

        /// <summary>
        /// Last member whose key is a single byte, 0x78; a nonzero value below 128 here costs two
        /// bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"global_skill_1_level_consume_4_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_4_mana {
            get { return _global_skill_1_level_consume_4_mana; }
            set { _global_skill_1_level_consume_4_mana = value; }
        }

        /// <summary>
        /// From this member on the key takes two bytes, 0x80 0x01 here, so a nonzero value below
        /// 128 costs three bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"global_skill_1_level_consume_5_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_5_level {
            get { return _global_skill_1_level_consume_5_level; }
            set { _global_skill_1_level_consume_5_level = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"global_skill_1_level_consume_5_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_5_consume_sp {
            get { return _global_skill_1_level_consume_5_consume_sp; }
            set { _global_skill_1_level_consume_5_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"global_skill_1_level_consume_5_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_5_mana {
            get { return _global_skill_1_level_consume_5_mana; }
            set { _global_skill_1_level_consume_5_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"global_skill_1_level_consume_6_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_6_level {
            get { return _global_skill_1_level_consume_6_level; }
            set { _global_skill_1_level_consume_6_level = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"global_skill_1_level_consume_6_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_6_consume_sp {
            get { return _global_skill_1_level_consume_6_consume_sp; }
            set { _global_skill_1_level_consume_6_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"global_skill_1_level_consume_6_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_6_mana {
            get { return _global_skill_1_level_consume_6_mana; }
            set { _global_skill_1_level_consume_6_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"global_skill_1_level_consume_7_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_7_level {
            get { return _global_skill_1_level_consume_7_level; }
            set { _global_skill_1_level_consume_7_level = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"global_skill_1_level_consume_7_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_7_consume_sp {
            get { return _global_skill_1_level_consume_7_consume_sp; }
            set { _global_skill_1_level_consume_7_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"global_skill_1_level_consume_7_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_7_mana {
            get { return _global_skill_1_level_consume_7_mana; }
            set { _global_skill_1_level_consume_7_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"global_skill_1_level_consume_8_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_8_level {
            get { return _global_skill_1_level_consume_8_level; }
            set { _global_skill_1_level_consume_8_level = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"global_skill_1_level_consume_8_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_8_consume_sp {
            get { return _global_skill_1_level_consume_8_consume_sp; }
            set { _global_skill_1_level_consume_8_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"global_skill_1_level_consume_8_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_8_mana {
            get { return _global_skill_1_level_consume_8_mana; }
            set { _global_skill_1_level_consume_8_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"global_skill_1_level_consume_9_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_9_level {
            get { return _global_skill_1_level_consume_9_level; }
            set { _global_skill_1_level_consume_9_level = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"global_skill_1_level_consume_9_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_9_consume_sp {
            get { return _global_skill_1_level_consume_9_consume_sp; }
            set { _global_skill_1_level_consume_9_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"global_skill_1_level_consume_9_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_9_mana {
            get { return _global_skill_1_level_consume_9_mana; }
            set { _global_skill_1_level_consume_9_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"global_skill_1_level_consume_10_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_10_level {
            get { return _global_skill_1_level_consume_10_level; }
            set { _global_skill_1_level_consume_10_level = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"global_skill_1_level_consume_10_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_10_consume_sp {
            get { return _global_skill_1_level_consume_10_consume_sp; }
            set { _global_skill_1_level_consume_10_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"global_skill_1_level_consume_10_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_10_mana {
            get { return _global_skill_1_level_consume_10_mana; }
            set { _global_skill_1_level_consume_10_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"global_skill_1_level_consume_11_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_11_level {
            get { return _global_skill_1_level_consume_11_level; }
            set { _global_skill_1_level_consume_11_level = value; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"global_skill_1_level_consume_11_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_11_consume_sp {
            get { return _global_skill_1_level_consume_11_consume_sp; }
            set { _global_skill_1_level_consume_11_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"global_skill_1_level_consume_11_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_11_mana {
            get { return _global_skill_1_level_consume_11_mana; }
            set { _global_skill_1_level_consume_11_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"global_skill_1_level_consume_12_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_12_level {
            get { return _global_skill_1_level_consume_12_level; }
            set { _global_skill_1_level_consume_12_level = value; }
        }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"global_skill_1_level_consume_12_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_12_consume_sp {
            get { return _global_skill_1_level_consume_12_consume_sp; }
            set { _global_skill_1_level_consume_12_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"global_skill_1_level_consume_12_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_12_mana {
            get { return _global_skill_1_level_consume_12_mana; }
            set { _global_skill_1_level_consume_12_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"global_skill_1_level_consume_13_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_13_level {
            get { return _global_skill_1_level_consume_13_level; }
            set { _global_skill_1_level_consume_13_level = value; }
        }

        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"global_skill_1_level_consume_13_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_13_consume_sp {
            get { return _global_skill_1_level_consume_13_consume_sp; }
            set { _global_skill_1_level_consume_13_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"global_skill_1_level_consume_13_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_13_mana {
            get { return _global_skill_1_level_consume_13_mana; }
            set { _global_skill_1_level_consume_13_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"global_skill_1_level_consume_14_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_14_level {
            get { return _global_skill_1_level_consume_14_level; }
            set { _global_skill_1_level_consume_14_level = value; }
        }

        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"global_skill_1_level_consume_14_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_14_consume_sp {
            get { return _global_skill_1_level_consume_14_consume_sp; }
            set { _global_skill_1_level_consume_14_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"global_skill_1_level_consume_14_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_14_mana {
            get { return _global_skill_1_level_consume_14_mana; }
            set { _global_skill_1_level_consume_14_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"global_skill_1_level_consume_15_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_15_level {
            get { return _global_skill_1_level_consume_15_level; }
            set { _global_skill_1_level_consume_15_level = value; }
        }

        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"global_skill_1_level_consume_15_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_15_consume_sp {
            get { return _global_skill_1_level_consume_15_consume_sp; }
            set { _global_skill_1_level_consume_15_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"global_skill_1_level_consume_15_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_15_mana {
            get { return _global_skill_1_level_consume_15_mana; }
            set { _global_skill_1_level_consume_15_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"global_skill_1_level_consume_16_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_16_level {
            get { return _global_skill_1_level_consume_16_level; }
            set { _global_skill_1_level_consume_16_level = value; }
        }

        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"global_skill_1_level_consume_16_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_16_consume_sp {
            get { return _global_skill_1_level_consume_16_consume_sp; }
            set { _global_skill_1_level_consume_16_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name = @"global_skill_1_level_consume_16_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_16_mana {
            get { return _global_skill_1_level_consume_16_mana; }
            set { _global_skill_1_level_consume_16_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name = @"global_skill_1_level_consume_17_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_17_level {
            get { return _global_skill_1_level_consume_17_level; }
            set { _global_skill_1_level_consume_17_level = value; }
        }

        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name = @"global_skill_1_level_consume_17_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_17_consume_sp {
            get { return _global_skill_1_level_consume_17_consume_sp; }
            set { _global_skill_1_level_consume_17_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name = @"global_skill_1_level_consume_17_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_17_mana {
            get { return _global_skill_1_level_consume_17_mana; }
            set { _global_skill_1_level_consume_17_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name = @"global_skill_1_level_consume_18_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_18_level {
            get { return _global_skill_1_level_consume_18_level; }
            set { _global_skill_1_level_consume_18_level = value; }
        }

        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name = @"global_skill_1_level_consume_18_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_18_consume_sp {
            get { return _global_skill_1_level_consume_18_consume_sp; }
            set { _global_skill_1_level_consume_18_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name = @"global_skill_1_level_consume_18_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_18_mana {
            get { return _global_skill_1_level_consume_18_mana; }
            set { _global_skill_1_level_consume_18_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name = @"global_skill_1_level_consume_19_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_19_level {
            get { return _global_skill_1_level_consume_19_level; }
            set { _global_skill_1_level_consume_19_level = value; }
        }

        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name = @"global_skill_1_level_consume_19_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_19_consume_sp {
            get { return _global_skill_1_level_consume_19_consume_sp; }
            set { _global_skill_1_level_consume_19_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name = @"global_skill_1_level_consume_19_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_19_mana {
            get { return _global_skill_1_level_consume_19_mana; }
            set { _global_skill_1_level_consume_19_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name = @"global_skill_1_level_consume_20_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_20_level {
            get { return _global_skill_1_level_consume_20_level; }
            set { _global_skill_1_level_consume_20_level = value; }
        }

        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name = @"global_skill_1_level_consume_20_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_20_consume_sp {
            get { return _global_skill_1_level_consume_20_consume_sp; }
            set { _global_skill_1_level_consume_20_consume_sp = value; }
        }

        /// <summary>
        /// Last member of the skill 1 block; its key, 504, is sent as 0xF8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name = @"global_skill_1_level_consume_20_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_1_level_consume_20_mana {
            get { return _global_skill_1_level_consume_20_mana; }
            set { _global_skill_1_level_consume_20_mana = value; }
        }

        /// <summary>
        /// Key 512 goes out as 0x80 0x04. Apart from numbers and names, the skill 2 members have
        /// the same form as skill 1's.
        /// </summary>
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name = @"global_skill_2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_id {
            get { return _global_skill_2_id; }
            set { _global_skill_2_id = value; }
        }

        /// <summary>
        /// Key 520 is written as 0x88 0x04; a stored 0 produces no bytes, so a row whose skill 2
        /// values are all 0 adds nothing for this block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name = @"global_skill_2_require_character_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_require_character_level {
            get { return _global_skill_2_require_character_level; }
            set { _global_skill_2_require_character_level = value; }
        }

        /// <summary>
        /// Like every member here, this one is read and written on its own; protobuf readers do not
        /// need fields in number order, so a stream listing 66 before 64 still fills both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name = @"global_skill_2_level_consume_1_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_1_level {
            get { return _global_skill_2_level_consume_1_level; }
            set { _global_skill_2_level_consume_1_level = value; }
        }

        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name = @"global_skill_2_level_consume_1_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_1_consume_sp {
            get { return _global_skill_2_level_consume_1_consume_sp; }
            set { _global_skill_2_level_consume_1_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name = @"global_skill_2_level_consume_1_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_1_mana {
            get { return _global_skill_2_level_consume_1_mana; }
            set { _global_skill_2_level_consume_1_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name = @"global_skill_2_level_consume_2_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_2_level {
            get { return _global_skill_2_level_consume_2_level; }
            set { _global_skill_2_level_consume_2_level = value; }
        }

        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name = @"global_skill_2_level_consume_2_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_2_consume_sp {
            get { return _global_skill_2_level_consume_2_consume_sp; }
            set { _global_skill_2_level_consume_2_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name = @"global_skill_2_level_consume_2_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_2_mana {
            get { return _global_skill_2_level_consume_2_mana; }
            set { _global_skill_2_level_consume_2_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name = @"global_skill_2_level_consume_3_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_3_level {
            get { return _global_skill_2_level_consume_3_level; }
            set { _global_skill_2_level_consume_3_level = value; }
        }

        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name = @"global_skill_2_level_consume_3_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_3_consume_sp {
            get { return _global_skill_2_level_consume_3_consume_sp; }
            set { _global_skill_2_level_consume_3_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name = @"global_skill_2_level_consume_3_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_3_mana {
            get { return _global_skill_2_level_consume_3_mana; }
            set { _global_skill_2_level_consume_3_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name = @"global_skill_2_level_consume_4_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_4_level {
            get { return _global_skill_2_level_consume_4_level; }
            set { _global_skill_2_level_consume_4_level = value; }
        }

        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name = @"global_skill_2_level_consume_4_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_4_consume_sp {
            get { return _global_skill_2_level_consume_4_consume_sp; }
            set { _global_skill_2_level_consume_4_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name = @"global_skill_2_level_consume_4_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_4_mana {
            get { return _global_skill_2_level_consume_4_mana; }
            set { _global_skill_2_level_consume_4_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name = @"global_skill_2_level_consume_5_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_5_level {
            get { return _global_skill_2_level_consume_5_level; }
            set { _global_skill_2_level_consume_5_level = value; }
        }

        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name = @"global_skill_2_level_consume_5_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_5_consume_sp {
            get { return _global_skill_2_level_consume_5_consume_sp; }
            set { _global_skill_2_level_consume_5_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name = @"global_skill_2_level_consume_5_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_5_mana {
            get { return _global_skill_2_level_consume_5_mana; }
            set { _global_skill_2_level_consume_5_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name = @"global_skill_2_level_consume_6_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_6_level {
            get { return _global_skill_2_level_consume_6_level; }
            set { _global_skill_2_level_consume_6_level = value; }
        }

        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name = @"global_skill_2_level_consume_6_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_6_consume_sp {
            get { return _global_skill_2_level_consume_6_consume_sp; }
            set { _global_skill_2_level_consume_6_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name = @"global_skill_2_level_consume_6_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_6_mana {
            get { return _global_skill_2_level_consume_6_mana; }
            set { _global_skill_2_level_consume_6_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name = @"global_skill_2_level_consume_7_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_7_level {
            get { return _global_skill_2_level_consume_7_level; }
            set { _global_skill_2_level_consume_7_level = value; }
        }

        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name = @"global_skill_2_level_consume_7_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_7_consume_sp {
            get { return _global_skill_2_level_consume_7_consume_sp; }
            set { _global_skill_2_level_consume_7_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name = @"global_skill_2_level_consume_7_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_7_mana {
            get { return _global_skill_2_level_consume_7_mana; }
            set { _global_skill_2_level_consume_7_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name = @"global_skill_2_level_consume_8_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_8_level {
            get { return _global_skill_2_level_consume_8_level; }
            set { _global_skill_2_level_consume_8_level = value; }
        }

        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name = @"global_skill_2_level_consume_8_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_8_consume_sp {
            get { return _global_skill_2_level_consume_8_consume_sp; }
            set { _global_skill_2_level_consume_8_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name = @"global_skill_2_level_consume_8_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_8_mana {
            get { return _global_skill_2_level_consume_8_mana; }
            set { _global_skill_2_level_consume_8_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name = @"global_skill_2_level_consume_9_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_9_level {
            get { return _global_skill_2_level_consume_9_level; }
            set { _global_skill_2_level_consume_9_level = value; }
        }

        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name = @"global_skill_2_level_consume_9_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_9_consume_sp {
            get { return _global_skill_2_level_consume_9_consume_sp; }
            set { _global_skill_2_level_consume_9_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name = @"global_skill_2_level_consume_9_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_9_mana {
            get { return _global_skill_2_level_consume_9_mana; }
            set { _global_skill_2_level_consume_9_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name = @"global_skill_2_level_consume_10_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_10_level {
            get { return _global_skill_2_level_consume_10_level; }
            set { _global_skill_2_level_consume_10_level = value; }
        }

        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name = @"global_skill_2_level_consume_10_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_10_consume_sp {
            get { return _global_skill_2_level_consume_10_consume_sp; }
            set { _global_skill_2_level_consume_10_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name = @"global_skill_2_level_consume_10_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_10_mana {
            get { return _global_skill_2_level_consume_10_mana; }
            set { _global_skill_2_level_consume_10_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name = @"global_skill_2_level_consume_11_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_11_level {
            get { return _global_skill_2_level_consume_11_level; }
            set { _global_skill_2_level_consume_11_level = value; }
        }

        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"global_skill_2_level_consume_11_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_11_consume_sp {
            get { return _global_skill_2_level_consume_11_consume_sp; }
            set { _global_skill_2_level_consume_11_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"global_skill_2_level_consume_11_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_11_mana {
            get { return _global_skill_2_level_consume_11_mana; }
            set { _global_skill_2_level_consume_11_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"global_skill_2_level_consume_12_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_12_level {
            get { return _global_skill_2_level_consume_12_level; }
            set { _global_skill_2_level_consume_12_level = value; }
        }

        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"global_skill_2_level_consume_12_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_12_consume_sp {
            get { return _global_skill_2_level_consume_12_consume_sp; }
            set { _global_skill_2_level_consume_12_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"global_skill_2_level_consume_12_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_12_mana {
            get { return _global_skill_2_level_consume_12_mana; }
            set { _global_skill_2_level_consume_12_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"global_skill_2_level_consume_13_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_13_level {
            get { return _global_skill_2_level_consume_13_level; }
            set { _global_skill_2_level_consume_13_level = value; }
        }

        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name = @"global_skill_2_level_consume_13_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_13_consume_sp {
            get { return _global_skill_2_level_consume_13_consume_sp; }
            set { _global_skill_2_level_consume_13_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name = @"global_skill_2_level_consume_13_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_13_mana {
            get { return _global_skill_2_level_consume_13_mana; }
            set { _global_skill_2_level_consume_13_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name = @"global_skill_2_level_consume_14_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_14_level {
            get { return _global_skill_2_level_consume_14_level; }
            set { _global_skill_2_level_consume_14_level = value; }
        }

        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name = @"global_skill_2_level_consume_14_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_14_consume_sp {
            get { return _global_skill_2_level_consume_14_consume_sp; }
            set { _global_skill_2_level_consume_14_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name = @"global_skill_2_level_consume_14_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_14_mana {
            get { return _global_skill_2_level_consume_14_mana; }
            set { _global_skill_2_level_consume_14_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name = @"global_skill_2_level_consume_15_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_15_level {
            get { return _global_skill_2_level_consume_15_level; }
            set { _global_skill_2_level_consume_15_level = value; }
        }

        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name = @"global_skill_2_level_consume_15_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_15_consume_sp {
            get { return _global_skill_2_level_consume_15_consume_sp; }
            set { _global_skill_2_level_consume_15_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name = @"global_skill_2_level_consume_15_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_15_mana {
            get { return _global_skill_2_level_consume_15_mana; }
            set { _global_skill_2_level_consume_15_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name = @"global_skill_2_level_consume_16_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_16_level {
            get { return _global_skill_2_level_consume_16_level; }
            set { _global_skill_2_level_consume_16_level = value; }
        }

        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name = @"global_skill_2_level_consume_16_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_16_consume_sp {
            get { return _global_skill_2_level_consume_16_consume_sp; }
            set { _global_skill_2_level_consume_16_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name = @"global_skill_2_level_consume_16_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_16_mana {
            get { return _global_skill_2_level_consume_16_mana; }
            set { _global_skill_2_level_consume_16_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"global_skill_2_level_consume_17_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_17_level {
            get { return _global_skill_2_level_consume_17_level; }
            set { _global_skill_2_level_consume_17_level = value; }
        }

        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"global_skill_2_level_consume_17_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_17_consume_sp {
            get { return _global_skill_2_level_consume_17_consume_sp; }
            set { _global_skill_2_level_consume_17_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name = @"global_skill_2_level_consume_17_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_17_mana {
            get { return _global_skill_2_level_consume_17_mana; }
            set { _global_skill_2_level_consume_17_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name = @"global_skill_2_level_consume_18_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_18_level {
            get { return _global_skill_2_level_consume_18_level; }
            set { _global_skill_2_level_consume_18_level = value; }
        }

        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name = @"global_skill_2_level_consume_18_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_18_consume_sp {
            get { return _global_skill_2_level_consume_18_consume_sp; }
            set { _global_skill_2_level_consume_18_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name = @"global_skill_2_level_consume_18_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_18_mana {
            get { return _global_skill_2_level_consume_18_mana; }
            set { _global_skill_2_level_consume_18_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name = @"global_skill_2_level_consume_19_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_19_level {
            get { return _global_skill_2_level_consume_19_level; }
            set { _global_skill_2_level_consume_19_level = value; }
        }

        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name = @"global_skill_2_level_consume_19_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_19_consume_sp {
            get { return _global_skill_2_level_consume_19_consume_sp; }
            set { _global_skill_2_level_consume_19_consume_sp = value; }
        }

        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name = @"global_skill_2_level_consume_19_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_19_mana {
            get { return _global_skill_2_level_consume_19_mana; }
            set { _global_skill_2_level_consume_19_mana = value; }
        }

        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name = @"global_skill_2_level_consume_20_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_20_level {
            get { return _global_skill_2_level_consume_20_level; }
            set { _global_skill_2_level_consume_20_level = value; }
        }

        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name = @"global_skill_2_level_consume_20_consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_20_consume_sp {
            get { return _global_skill_2_level_consume_20_consume_sp; }
            set { _global_skill_2_level_consume_20_consume_sp = value; }
        }

        /// <summary>
        /// The highest number declared; its key, 1000, is written as 0xE8 0x07. With all 125
        /// members nonzero and below 128, a message is 15 × 2 + 110 × 3 = 360 bytes, plus any
        /// stored unknown fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name = @"global_skill_2_level_consume_20_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint global_skill_2_level_consume_20_mana {
            get { return _global_skill_2_level_consume_20_mana; }
            set { _global_skill_2_level_consume_20_mana = value; }
        }

        /// <summary>
        /// Explicit IExtensible implementation, so it is reachable only through an IExtensible
        /// reference, which is how protobuf-net calls it. The static helper works on
        /// extensionObject through the ref: when createIfMissing is true and the field is null it
        /// creates a storage object and assigns it; otherwise it returns the current field, which
        /// stays null if no unknown fields were ever kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
