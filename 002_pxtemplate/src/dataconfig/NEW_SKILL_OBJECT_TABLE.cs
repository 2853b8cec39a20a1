/*
 * Holds one row of a data table as a table_id plus 100 numbered slots, each slot a pair of
 * unsigned skill_level and monster_id values, and gives every value a fixed protobuf field number
 * so protobuf-net can read and write the row. Slot n uses field 2n for its skill_level and field
 * 2n + 1 for its monster_id, with table_id on field 1, which makes 201 mapped fields. Each
 * property is a plain get and set over a private field with no checks, so any uint is accepted and
 * no slot depends on another. Values of 0 are left out of the encoded bytes, and fields whose
 * numbers the class does not map are kept in extensionObject through GetExtensionObject. No call
 * order is required: construct or deserialize, set values, then serialize.
 */
using System;
using ProtoBuf;

namespace dataconfig
{
    /// <summary>
    /// Serializable marks the type for .NET runtime serialization, and ProtoContract gives the
    /// contract name used when protobuf-net describes the type as a schema. That name never appears
    /// in the encoded bytes; a reader matches values to members by field number alone, so the
    /// numbers on the members below are what must stay stable for stored rows to keep loading.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"NEW_SKILL_OBJECT_TABLE")]
    public class NEW_SKILL_OBJECT_TABLE : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net meets a field number that no member here claims, such as
        /// 202 or higher; it then holds that field's raw bytes so they are written out again when
        /// this row is serialized. Only GetExtensionObject at the end of the class touches it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Every backing field starts at 0 through default(uint), the same value the runtime would
        /// give anyway, so a freshly built row and a row read from an empty stream both hold 0 in
        /// all 201 fields.
        /// </summary>
        private uint _table_id = default(uint);
        /// <summary>
        /// Backing fields follow slot order, skill_level before monster_id, which is the same order
        /// as their field numbers: slot 1 owns fields 2 and 3, slot 2 owns 4 and 5, and so on.
        /// </summary>
        private uint _new_skill_object_1_skill_level = default(uint);
        private uint _new_skill_object_1_monster_id = default(uint);
        private uint _new_skill_object_2_skill_level = default(uint);
        private uint _new_skill_object_2_monster_id = default(uint);
        private uint _new_skill_object_3_skill_level = default(uint);
        private uint _new_skill_object_3_monster_id = default(uint);
        private uint _new_skill_object_4_skill_level = default(uint);
        private uint _new_skill_object_4_monster_id = default(uint);
        private uint _new_skill_object_5_skill_level = default(uint);
        private uint _new_skill_object_5_monster_id = default(uint);
        private uint _new_skill_object_6_skill_level = default(uint);
        private uint _new_skill_object_6_monster_id = default(uint);
        /// <summary>
        /// Slot 7's fields sit on 14 and 15, the last field numbers whose keys fit in one byte.
        /// </summary>
        private uint _new_skill_object_7_skill_level = default(uint);
        private uint _new_skill_object_7_monster_id = default(uint);
        /// <summary>
        /// From slot 8 onward every field number is 16 or more, so each key written for these
        /// fields takes two bytes instead of one.
        /// </summary>
        private uint _new_skill_object_8_skill_level = default(uint);
        private uint _new_skill_object_8_monster_id = default(uint);
        private uint _new_skill_object_9_skill_level = default(uint);
        private uint _new_skill_object_9_monster_id = default(uint);
        private uint _new_skill_object_10_skill_level = default(uint);
        private uint _new_skill_object_10_monster_id = default(uint);
        private uint _new_skill_object_11_skill_level = default(uint);
        private uint _new_skill_object_11_monster_id = default(uint);
        private uint _new_skill_object_12_skill_level = default(uint);
        private uint _new_skill_object_12_monster_id = default(uint);
        private uint _new_skill_object_13_skill_level = default(uint);
        private uint _new_skill_object_13_monster_id = default(uint);
        private uint _new_skill_object_14_skill_level = default(uint);
        private uint _new_skill_object_14_monster_id = default(uint);
        private uint _new_skill_object_15_skill_level = default(uint);
        private uint _new_skill_object_15_monster_id = default(uint);
        private uint _new_skill_object_16_skill_level = default(uint);
        private uint _new_skill_object_16_monster_id = default(uint);
        private uint _new_skill_object_17_skill_level = default(uint);
        private uint _new_skill_object_17_monster_id = default(uint);
        private uint _new_skill_object_18_skill_level = default(uint);
        private uint _new_skill_object_18_monster_id = default(uint);
        private uint _new_skill_object_19_skill_level = default(uint);
        private uint _new_skill_object_19_monster_id = default(uint);
        private uint _new_skill_object_20_skill_level = default(uint);
        private uint _new_skill_object_20_monster_id = default(uint);
        private uint _new_skill_object_21_skill_level = default(uint);
        private uint _new_skill_object_21_monster_id = default(uint);
        private uint _new_skill_object_22_skill_level = default(uint);
        private uint _new_skill_object_22_monster_id = default(uint);
        private uint _new_skill_object_23_skill_level = default(uint);
        private uint _new_skill_object_23_monster_id = default(uint);
        private uint _new_skill_object_24_skill_level = default(uint);
        private uint _new_skill_object_24_monster_id = default(uint);
        private uint _new_skill_object_25_skill_level = default(uint);
        private uint _new_skill_object_25_monster_id = default(uint);
        private uint _new_skill_object_26_skill_level = default(uint);
        private uint _new_skill_object_26_monster_id = default(uint);
        private uint _new_skill_object_27_skill_level = default(uint);
        private uint _new_skill_object_27_monster_id = default(uint);
        private uint _new_skill_object_28_skill_level = default(uint);
        private uint _new_skill_object_28_monster_id = default(uint);
        private uint _new_skill_object_29_skill_level = default(uint);
        private uint _new_skill_object_29_monster_id = default(uint);
        private uint _new_skill_object_30_skill_level = default(uint);
        private uint _new_skill_object_30_monster_id = default(uint);
        private uint _new_skill_object_31_skill_level = default(uint);
        private uint _new_skill_object_31_monster_id = default(uint);
        private uint _new_skill_object_32_skill_level = default(uint);
        private uint _new_skill_object_32_monster_id = default(uint);
        private uint _new_skill_object_33_skill_level = default(uint);
        private uint _new_skill_object_33_monster_id = default(uint);
        private uint _new_skill_object_34_skill_level = default(uint);
        private uint _new_skill_object_34_monster_id = default(uint);
        private uint _new_skill_object_35_skill_level = default(uint);
        private uint _new_skill_object_35_monster_id = default(uint);
        private uint _new_skill_object_36_skill_level = default(uint);
        private uint _new_skill_object_36_monster_id = default(uint);
        private uint _new_skill_object_37_skill_level = default(uint);
        private uint _new_skill_object_37_monster_id = default(uint);
        private uint _new_skill_object_38_skill_level = default(uint);
        private uint _new_skill_object_38_monster_id = default(uint);
        private uint _new_skill_object_39_skill_level = default(uint);
        private uint _new_skill_object_39_monster_id = default(uint);
        private uint _new_skill_object_40_skill_level = default(uint);
        private uint _new_skill_object_40_monster_id = default(uint);
        private uint _new_skill_object_41_skill_level = default(uint);
        private uint _new_skill_object_41_monster_id = default(uint);
        private uint _new_skill_object_42_skill_level = default(uint);
        private uint _new_skill_object_42_monster_id = default(uint);
        private uint _new_skill_object_43_skill_level = default(uint);
        private uint _new_skill_object_43_monster_id = default(uint);
        private uint _new_skill_object_44_skill_level = default(uint);
        private uint _new_skill_object_44_monster_id = default(uint);
        private uint _new_skill_object_45_skill_level = default(uint);
        private uint _new_skill_object_45_monster_id = default(uint);
        private uint _new_skill_object_46_skill_level = default(uint);
        private uint _new_skill_object_46_monster_id = default(uint);
        private uint _new_skill_object_47_skill_level = default(uint);
        private uint _new_skill_object_47_monster_id = default(uint);
        private uint _new_skill_object_48_skill_level = default(uint);
        private uint _new_skill_object_48_monster_id = default(uint);
        private uint _new_skill_object_49_skill_level = default(uint);
        private uint _new_skill_object_49_monster_id = default(uint);
        /// <summary>
        /// Slot 50's values map to fields 100 and 101, the midpoint of the numbering.
        /// </summary>
        private uint _new_skill_object_50_skill_level = default(uint);
        private uint _new_skill_object_50_monster_id = default(uint);
        private uint _new_skill_object_51_skill_level = default(uint);
        private uint _new_skill_object_51_monster_id = default(uint);
        private uint _new_skill_object_52_skill_level = default(uint);
        private uint _new_skill_object_52_monster_id = default(uint);
        private uint _new_skill_object_53_skill_level = default(uint);
        private uint _new_skill_object_53_monster_id = default(uint);
        private uint _new_skill_object_54_skill_level = default(uint);
        private uint _new_skill_object_54_monster_id = default(uint);
        private uint _new_skill_object_55_skill_level = default(uint);
        private uint _new_skill_object_55_monster_id = default(uint);
        private uint _new_skill_object_56_skill_level = default(uint);
        private uint _new_skill_object_56_monster_id = default(uint);
        private uint _new_skill_object_57_skill_level = default(uint);
        private uint _new_skill_object_57_monster_id = default(uint);
        private uint _new_skill_object_58_skill_level = default(uint);
        private uint _new_skill_object_58_monster_id = default(uint);
        private uint _new_skill_object_59_skill_level = default(uint);
        private uint _new_skill_object_59_monster_id = default(uint);
        private uint _new_skill_object_60_skill_level = default(uint);
        private uint _new_skill_object_60_monster_id = default(uint);
        private uint _new_skill_object_61_skill_level = default(uint);
        private uint _new_skill_object_61_monster_id = default(uint);
        private uint _new_skill_object_62_skill_level = default(uint);
        private uint _new_skill_object_62_monster_id = default(uint);
        private uint _new_skill_object_63_skill_level = default(uint);
        private uint _new_skill_object_63_monster_id = default(uint);
        private uint _new_skill_object_64_skill_level = default(uint);
        private uint _new_skill_object_64_monster_id = default(uint);
        private uint _new_skill_object_65_skill_level = default(uint);
        private uint _new_skill_object_65_monster_id = default(uint);
        private uint _new_skill_object_66_skill_level = default(uint);
        private uint _new_skill_object_66_monster_id = default(uint);
        private uint _new_skill_object_67_skill_level = default(uint);
        private uint _new_skill_object_67_monster_id = default(uint);
        private uint _new_skill_object_68_skill_level = default(uint);
        private uint _new_skill_object_68_monster_id = default(uint);
        private uint _new_skill_object_69_skill_level = default(uint);
        private uint _new_skill_object_69_monster_id = default(uint);
        private uint _new_skill_object_70_skill_level = default(uint);
        private uint _new_skill_object_70_monster_id = default(uint);
        private uint _new_skill_object_71_skill_level = default(uint);
        private uint _new_skill_object_71_monster_id = default(uint);
        private uint _new_skill_object_72_skill_level = default(uint);
        private uint _new_skill_object_72_monster_id = default(uint);
        private uint _new_skill_object_73_skill_level = default(uint);
        private uint _new_skill_object_73_monster_id = default(uint);
        private uint _new_skill_object_74_skill_level = default(uint);
        private uint _new_skill_object_74_monster_id = default(uint);
        private uint _new_skill_object_75_skill_level = default(uint);
        private uint _new_skill_object_75_monster_id = default(uint);
        private uint _new_skill_object_76_skill_level = default(uint);
        private uint _new_skill_object_76_monster_id = default(uint);
        private uint _new_skill_object_77_skill_level = default(uint);
        private uint _new_skill_object_77_monster_id = default(uint);
        private uint _new_skill_object_78_skill_level = default(uint);
        private uint _new_skill_object_78_monster_id = default(uint);
        private uint _new_skill_object_79_skill_level = default(uint);
        private uint _new_skill_object_79_monster_id = default(uint);
        private uint _new_skill_object_80_skill_level = default(uint);
        private uint _new_skill_object_80_monster_id = default(uint);
        private uint _new_skill_object_81_skill_level = default(uint);
        private uint _new_skill_object_81_monster_id = default(uint);
        private uint _new_skill_object_82_skill_level = default(uint);
        private uint _new_skill_object_82_monster_id = default(uint);
        private uint _new_skill_object_83_skill_level = default(uint);
        private uint _new_skill_object_83_monster_id = default(uint);
        private uint _new_skill_object_84_skill_level = default(uint);
        private uint _new_skill_object_84_monster_id = default(uint);
        private uint _new_skill_object_85_skill_level = default(uint);
        private uint _new_skill_object_85_monster_id = default(uint);
        private uint _new_skill_object_86_skill_level = default(uint);
        private uint _new_skill_object_86_monster_id = default(uint);
        private uint _new_skill_object_87_skill_level = default(uint);
        private uint _new_skill_object_87_monster_id = default(uint);
        private uint _new_skill_object_88_skill_level = default(uint);
        private uint _new_skill_object_88_monster_id = default(uint);
        private uint _new_skill_object_89_skill_level = default(uint);
        private uint _new_skill_object_89_monster_id = default(uint);
        private uint _new_skill_object_90_skill_level = default(uint);
        private uint _new_skill_object_90_monster_id = default(uint);
        private uint _new_skill_object_91_skill_level = default(uint);
        private uint _new_skill_object_91_monster_id = default(uint);
        private uint _new_skill_object_92_skill_level = default(uint);
        private uint _new_skill_object_92_monster_id = default(uint);
        private uint _new_skill_object_93_skill_level = default(uint);
        private uint _new_skill_object_93_monster_id = default(uint);
        private uint _new_skill_object_94_skill_level = default(uint);
        private uint _new_skill_object_94_monster_id = default(uint);
        private uint _new_skill_object_95_skill_level = default(uint);
        private uint _new_skill_object_95_monster_id = default(uint);
        private uint _new_skill_object_96_skill_level = default(uint);
        private uint _new_skill_object_96_monster_id = default(uint);
        private uint _new_skill_object_97_skill_level = default(uint);
        private uint _new_skill_object_97_monster_id = default(uint);
        private uint _new_skill_object_98_skill_level = default(uint);
        private uint _new_skill_object_98_monster_id = default(uint);
        private uint _new_skill_object_99_skill_level = default(uint);
        private uint _new_skill_object_99_monster_id = default(uint);
        /// <summary>
        /// Slot 100 closes the range with fields 200 and 201; any higher number read from a stream
        /// has no field here and goes to extensionObject.
        /// </summary>
        private uint _new_skill_object_100_skill_level = default(uint);
        private uint _new_skill_object_100_monster_id = default(uint);

        /// <summary>
        /// Field 1 with the varint wire type has key (1 &lt;&lt; 3) | 0 = 8, a single byte 08, so a
        /// table_id of 1 encodes as 08 01. DataFormat.TwosComplement on a uint means a plain
        /// varint, and IsRequired = false together with DefaultValue(0) lets protobuf-net skip the
        /// field entirely when table_id is 0, leaving a reader to see the initial 0 again.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint table_id
        {
            // Returns the stored value as is; a row whose stream held no field 1 reads 0 here, the
            // same as one written with 0.
            get { return _table_id; }
            // Stores any uint without a range check and touches no other member; protobuf-net also
            // reaches the backing field through this setter when it reads field 1.
            set { _table_id = value; }
        }

        /// <summary>
        /// Slot 1 takes field 2 for this level and field 3 for the monster id below. The key for
        /// field 2 is (2 &lt;&lt; 3) | 0 = 16, one byte 0x10, so a level of 3 encodes as 10 03.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"new_skill_object_1_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_1_skill_level
        {
            get { return _new_skill_object_1_skill_level; }
            set { _new_skill_object_1_skill_level = value; }
        }

        /// <summary>
        /// Field 3's key is 0x18; a monster id of 300 encodes as 18 AC 02, because 300 = 2 × 128 +
        /// 44, 44 with the continuation bit set is 0xAC, and the remaining 2 follows.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"new_skill_object_1_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_1_monster_id
        {
            get { return _new_skill_object_1_monster_id; }
            set { _new_skill_object_1_monster_id = value; }
        }

        /// <summary>
        /// When this level is 0 it equals the DefaultValue, so protobuf-net writes no bytes for
        /// field 4; on reading, a missing field 4 leaves the backing field at its initial 0. A
        /// stored 0 and a slot 2 that was never set therefore look the same to any reader of the
        /// row.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"new_skill_object_2_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_2_skill_level
        {
            get { return _new_skill_object_2_skill_level; }
            set { _new_skill_object_2_skill_level = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"new_skill_object_2_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_2_monster_id
        {
            get { return _new_skill_object_2_monster_id; }
            set { _new_skill_object_2_monster_id = value; }
        }

        /// <summary>
        /// Nothing ties this level to field 7, the monster id of slot 3: either may be set alone. A
        /// row with level 5 and monster id 0 serializes only field 6, key 0x30, as the two bytes 30
        /// 05.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"new_skill_object_3_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_3_skill_level
        {
            get { return _new_skill_object_3_skill_level; }
            set { _new_skill_object_3_skill_level = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"new_skill_object_3_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_3_monster_id
        {
            get { return _new_skill_object_3_monster_id; }
            set { _new_skill_object_3_monster_id = value; }
        }

        /// <summary>
        /// ProtoMember and DefaultValue appear in either order across these properties; C# gives
        /// attribute order no meaning, so the swapped order here changes nothing about field 8 or
        /// its default.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"new_skill_object_4_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_4_skill_level
        {
            get { return _new_skill_object_4_skill_level; }
            set { _new_skill_object_4_skill_level = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"new_skill_object_4_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_4_monster_id
        {
            get { return _new_skill_object_4_monster_id; }
            set { _new_skill_object_4_monster_id = value; }
        }

        /// <summary>
        /// Field 10, key 0x50, holds a varint whose size grows with the value: 1 to 127 take one
        /// byte, 128 to 16383 two, 16384 to 2097151 three, up to 268435455 four, and anything
        /// larger five. A level of 128 is written 50 80 01.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"new_skill_object_5_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_5_skill_level
        {
            get { return _new_skill_object_5_skill_level; }
            set { _new_skill_object_5_skill_level = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"new_skill_object_5_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_5_monster_id
        {
            get { return _new_skill_object_5_monster_id; }
            set { _new_skill_object_5_monster_id = value; }
        }

        /// <summary>
        /// When a stream is merged into an instance that already holds data, only fields present in
        /// the stream are overwritten; if field 12 is absent because the level was 0 when written,
        /// the earlier slot 6 level survives the merge.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"new_skill_object_6_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_6_skill_level
        {
            get { return _new_skill_object_6_skill_level; }
            set { _new_skill_object_6_skill_level = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"new_skill_object_6_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_6_monster_id
        {
            get { return _new_skill_object_6_monster_id; }
            set { _new_skill_object_6_monster_id = value; }
        }

        /// <summary>
        /// The Name strings on these attributes serve contract and schema naming only; the bytes
        /// carry field 14, not the text. Renaming this property leaves stored rows readable, while
        /// changing 14 would send old rows' values to another member or, for an unmapped number,
        /// into extensionObject.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"new_skill_object_7_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_7_skill_level
        {
            get { return _new_skill_object_7_skill_level; }
            set { _new_skill_object_7_skill_level = value; }
        }

        /// <summary>
        /// Field 15 is the last number whose key fits in one byte: 15 &lt;&lt; 3 = 120, below 128,
        /// written 78.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"new_skill_object_7_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_7_monster_id
        {
            get { return _new_skill_object_7_monster_id; }
            set { _new_skill_object_7_monster_id = value; }
        }

        /// <summary>
        /// Field 16 needs a two-byte key: 16 &lt;&lt; 3 = 128, which as a varint is 80 01. A level
        /// of 1 here costs three bytes, 80 01 01, against two bytes, 70 01, for the same value in
        /// slot 7.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(16, IsRequired = false, Name = @"new_skill_object_8_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_8_skill_level
        {
            get { return _new_skill_object_8_skill_level; }
            set { _new_skill_object_8_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(17, IsRequired = false, Name = @"new_skill_object_8_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_8_monster_id
        {
            get { return _new_skill_object_8_monster_id; }
            set { _new_skill_object_8_monster_id = value; }
        }

        /// <summary>
        /// With both slot 9 fields set, each costs its key plus its value: a level of 10 and a
        /// monster id of 100000 on fields 18 and 19 take 2 + 1 and 2 + 3 bytes, eight in all, since
        /// 100000 lies between 16384 and 2097151 and encodes as A0 8D 06.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"new_skill_object_9_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_9_skill_level
        {
            get { return _new_skill_object_9_skill_level; }
            set { _new_skill_object_9_skill_level = value; }
        }

        [ProtoMember(19, IsRequired = false, Name = @"new_skill_object_9_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_9_monster_id
        {
            get { return _new_skill_object_9_monster_id; }
            set { _new_skill_object_9_monster_id = value; }
        }

        /// <summary>
        /// TwosComplement on a uint gives a plain varint under wire type 0. Marking field 20
        /// FixedSize instead would write four bytes under wire type 5 and would no longer match
        /// rows already stored as varints.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"new_skill_object_10_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_10_skill_level
        {
            get { return _new_skill_object_10_skill_level; }
            set { _new_skill_object_10_skill_level = value; }
        }

        [ProtoMember(21, IsRequired = false, Name = @"new_skill_object_10_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_10_monster_id
        {
            get { return _new_skill_object_10_monster_id; }
            set { _new_skill_object_10_monster_id = value; }
        }

        /// <summary>
        /// DefaultValue(0) tells protobuf-net which value to omit and tells System.ComponentModel
        /// tools what a reset returns; it assigns nothing, as the 0 a new row holds comes from the
        /// backing field initializer.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"new_skill_object_11_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_11_skill_level
        {
            get { return _new_skill_object_11_skill_level; }
            set { _new_skill_object_11_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(23, IsRequired = false, Name = @"new_skill_object_11_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_11_monster_id
        {
            get { return _new_skill_object_11_monster_id; }
            set { _new_skill_object_11_monster_id = value; }
        }

        /// <summary>
        /// If a stream carries field 24 twice, the later value replaces the earlier one, the usual
        /// protobuf rule for a repeated scalar field, so slot 12 ends with the last level read.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(24, IsRequired = false, Name = @"new_skill_object_12_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_12_skill_level
        {
            get { return _new_skill_object_12_skill_level; }
            set { _new_skill_object_12_skill_level = value; }
        }

        [ProtoMember(25, IsRequired = false, Name = @"new_skill_object_12_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_12_monster_id
        {
            get { return _new_skill_object_12_monster_id; }
            set { _new_skill_object_12_monster_id = value; }
        }

        /// <summary>
        /// Field 26's key is 26 &lt;&lt; 3 = 208; its low seven bits, 80, with the continuation
        /// flag give 0xD0, and 208 &gt;&gt; 7 = 1 follows, so the key is D0 01.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(26, IsRequired = false, Name = @"new_skill_object_13_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_13_skill_level
        {
            get { return _new_skill_object_13_skill_level; }
            set { _new_skill_object_13_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(27, IsRequired = false, Name = @"new_skill_object_13_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_13_monster_id
        {
            get { return _new_skill_object_13_monster_id; }
            set { _new_skill_object_13_monster_id = value; }
        }

        /// <summary>
        /// The level accepts the whole uint range; 4294967295 encodes as FF FF FF FF 0F after the
        /// key E0 01, seven bytes for field 28.
        /// </summary>
        [ProtoMember(28, IsRequired = false, Name = @"new_skill_object_14_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_14_skill_level
        {
            get { return _new_skill_object_14_skill_level; }
            set { _new_skill_object_14_skill_level = value; }
        }

        [ProtoMember(29, IsRequired = false, Name = @"new_skill_object_14_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_14_monster_id
        {
            get { return _new_skill_object_14_monster_id; }
            set { _new_skill_object_14_monster_id = value; }
        }

        /// <summary>
        /// Slots need not fill in order: a row may set slot 15 on fields 30 and 31 while slots 1 to
        /// 14 stay 0, and only the nonzero fields take space.
        /// </summary>
        [ProtoMember(30, IsRequired = false, Name = @"new_skill_object_15_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_15_skill_level
        {
            get { return _new_skill_object_15_skill_level; }
            set { _new_skill_object_15_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(31, IsRequired = false, Name = @"new_skill_object_15_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_15_monster_id
        {
            get { return _new_skill_object_15_monster_id; }
            set { _new_skill_object_15_monster_id = value; }
        }

        /// <summary>
        /// Field 32 has key 32 &lt;&lt; 3 = 256, written 80 02. For any field from 16 up, the
        /// second key byte is the field number &gt;&gt; 4, which stays below 128 for every field
        /// here, the highest, 201, giving 12.
        /// </summary>
        [ProtoMember(32, IsRequired = false, Name = @"new_skill_object_16_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_16_skill_level
        {
            get { return _new_skill_object_16_skill_level; }
            set { _new_skill_object_16_skill_level = value; }
        }

        [ProtoMember(33, IsRequired = false, Name = @"new_skill_object_16_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_16_monster_id
        {
            get { return _new_skill_object_16_monster_id; }
            set { _new_skill_object_16_monster_id = value; }
        }

        /// <summary>
        /// Being a uint, field 34 cannot receive a negative number through this setter; an
        /// unchecked conversion of -1 yields 4294967295, which is stored and written as the
        /// five-byte case.
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name = @"new_skill_object_17_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_17_skill_level
        {
            // A slot never set reads 0 here, the same as a slot explicitly set to 0; the getter
            // does no lookup or conversion.
            get { return _new_skill_object_17_skill_level; }
            set { _new_skill_object_17_skill_level = value; }
        }

        [ProtoMember(35, IsRequired = false, Name = @"new_skill_object_17_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_17_monster_id
        {
            get { return _new_skill_object_17_monster_id; }
            set { _new_skill_object_17_monster_id = value; }
        }

        /// <summary>
        /// Field 36, key A0 02, carries the level of slot 18, and its monster id follows on 37, key
        /// A8 02; consecutive keys differ only in the first byte, which steps by 8 per field number
        /// until the low four bits of the number wrap.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(36, IsRequired = false, Name = @"new_skill_object_18_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_18_skill_level
        {
            get { return _new_skill_object_18_skill_level; }
            set { _new_skill_object_18_skill_level = value; }
        }

        [ProtoMember(37, IsRequired = false, Name = @"new_skill_object_18_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_18_monster_id
        {
            get { return _new_skill_object_18_monster_id; }
            set { _new_skill_object_18_monster_id = value; }
        }

        /// <summary>
        /// Merging a stream that sets only field 38 to 4 into a row that holds level 9 and monster
        /// id 77 in slot 19 yields level 4 and monster id 77, since the absent field 39 is left
        /// alone.
        /// </summary>
        [ProtoMember(38, IsRequired = false, Name = @"new_skill_object_19_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_19_skill_level
        {
            get { return _new_skill_object_19_skill_level; }
            set { _new_skill_object_19_skill_level = value; }
        }

        [ProtoMember(39, IsRequired = false, Name = @"new_skill_object_19_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_19_monster_id
        {
            get { return _new_skill_object_19_monster_id; }
            set { _new_skill_object_19_monster_id = value; }
        }

        /// <summary>
        /// From slot 8 to slot 100 each field costs at most seven bytes, two of key and five of
        /// value, so fields 40 and 41 together can reach fourteen.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(40, IsRequired = false, Name = @"new_skill_object_20_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_20_skill_level
        {
            get { return _new_skill_object_20_skill_level; }
            set { _new_skill_object_20_skill_level = value; }
        }

        [ProtoMember(41, IsRequired = false, Name = @"new_skill_object_20_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_20_monster_id
        {
            get { return _new_skill_object_20_monster_id; }
            set { _new_skill_object_20_monster_id = value; }
        }

        /// <summary>
        /// A slot 21 holding level 1 and monster id 1 takes six bytes: D0 02 01 for field 42 and D8
        /// 02 01 for field 43.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(42, IsRequired = false, Name = @"new_skill_object_21_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_21_skill_level
        {
            get { return _new_skill_object_21_skill_level; }
            set { _new_skill_object_21_skill_level = value; }
        }

        [ProtoMember(43, IsRequired = false, Name = @"new_skill_object_21_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_21_monster_id
        {
            get { return _new_skill_object_21_monster_id; }
            set { _new_skill_object_21_monster_id = value; }
        }

        /// <summary>
        /// Swapping this pair's numbers, 44 and 45, would make each stored slot 22 read its level
        /// as a monster id and the reverse, with no error, since both are uint varints.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(44, IsRequired = false, Name = @"new_skill_object_22_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_22_skill_level
        {
            get { return _new_skill_object_22_skill_level; }
            set { _new_skill_object_22_skill_level = value; }
        }

        [ProtoMember(45, IsRequired = false, Name = @"new_skill_object_22_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_22_monster_id
        {
            get { return _new_skill_object_22_monster_id; }
            set { _new_skill_object_22_monster_id = value; }
        }

        /// <summary>
        /// Field 46 must stay unique within the class; protobuf-net rejects a type in which two
        /// members share a field number when it builds the model for it.
        /// </summary>
        [ProtoMember(46, IsRequired = false, Name = @"new_skill_object_23_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_23_skill_level
        {
            get { return _new_skill_object_23_skill_level; }
            set { _new_skill_object_23_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(47, IsRequired = false, Name = @"new_skill_object_23_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_23_monster_id
        {
            get { return _new_skill_object_23_monster_id; }
            set { _new_skill_object_23_monster_id = value; }
        }

        /// <summary>
        /// 16383 is the largest two-byte varint, FF 7F; with the key 80 03 it makes four bytes for
        /// field 48, and 16384 would need a third value byte.
        /// </summary>
        [ProtoMember(48, IsRequired = false, Name = @"new_skill_object_24_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_24_skill_level
        {
            get { return _new_skill_object_24_skill_level; }
            set { _new_skill_object_24_skill_level = value; }
        }

        [ProtoMember(49, IsRequired = false, Name = @"new_skill_object_24_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_24_monster_id
        {
            get { return _new_skill_object_24_monster_id; }
            set { _new_skill_object_24_monster_id = value; }
        }

        /// <summary>
        /// In a row where only slot 25 is set, the message is just these two fields: level 2 and
        /// monster id 5 give 90 03 02 98 03 05. A row with every value at 0 encodes to zero bytes.
        /// </summary>
        [ProtoMember(50, IsRequired = false, Name = @"new_skill_object_25_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_25_skill_level
        {
            get { return _new_skill_object_25_skill_level; }
            set { _new_skill_object_25_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(51, IsRequired = false, Name = @"new_skill_object_25_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_25_monster_id
        {
            get { return _new_skill_object_25_monster_id; }
            set { _new_skill_object_25_monster_id = value; }
        }

        /// <summary>
        /// IsRequired = false lets protobuf-net skip field 52 when it holds 0; with the flag set to
        /// true the level would be written even at 0, and each such row would grow by three bytes,
        /// 80 03 00 here.
        /// </summary>
        [ProtoMember(52, IsRequired = false, Name = @"new_skill_object_26_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_26_skill_level
        {
            get { return _new_skill_object_26_skill_level; }
            set { _new_skill_object_26_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(53, IsRequired = false, Name = @"new_skill_object_26_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_26_monster_id
        {
            get { return _new_skill_object_26_monster_id; }
            set { _new_skill_object_26_monster_id = value; }
        }

        /// <summary>
        /// A reader meeting B0 03 decodes the key as 48 + 3 × 128 = 432; 432 &gt;&gt; 3 = 54 and
        /// 432 &amp; 7 = 0, the varint wire type, so the value that follows belongs to this level.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(54, IsRequired = false, Name = @"new_skill_object_27_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_27_skill_level
        {
            get { return _new_skill_object_27_skill_level; }
            set { _new_skill_object_27_skill_level = value; }
        }

        [ProtoMember(55, IsRequired = false, Name = @"new_skill_object_27_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_27_monster_id
        {
            get { return _new_skill_object_27_monster_id; }
            set { _new_skill_object_27_monster_id = value; }
        }

        /// <summary>
        /// The varint wire type lets a reader that has no member for field 56 still skip it, since
        /// the value ends at the first byte below 0x80; that is how this class passes over unmapped
        /// numbers before storing them in extensionObject.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(56, IsRequired = false, Name = @"new_skill_object_28_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_28_skill_level
        {
            get { return _new_skill_object_28_skill_level; }
            set { _new_skill_object_28_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(57, IsRequired = false, Name = @"new_skill_object_28_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_28_monster_id
        {
            get { return _new_skill_object_28_monster_id; }
            set { _new_skill_object_28_monster_id = value; }
        }

        /// <summary>
        /// A level of 1000 encodes as E8 07: 1000 = 7 × 128 + 104, and 104 with the continuation
        /// bit is 0xE8. With the key D0 03 field 58 takes four bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(58, IsRequired = false, Name = @"new_skill_object_29_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_29_skill_level
        {
            get { return _new_skill_object_29_skill_level; }
            set { _new_skill_object_29_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(59, IsRequired = false, Name = @"new_skill_object_29_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_29_monster_id
        {
            get { return _new_skill_object_29_monster_id; }
            set { _new_skill_object_29_monster_id = value; }
        }

        /// <summary>
        /// A row read from bytes holding only fields 1 and 60 comes back with table_id and this
        /// level set and the other 199 properties at 0.
        /// </summary>
        [ProtoMember(60, IsRequired = false, Name = @"new_skill_object_30_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_30_skill_level
        {
            get { return _new_skill_object_30_skill_level; }
            set { _new_skill_object_30_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(61, IsRequired = false, Name = @"new_skill_object_30_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_30_monster_id
        {
            get { return _new_skill_object_30_monster_id; }
            set { _new_skill_object_30_monster_id = value; }
        }

        /// <summary>
        /// Field 62's key is F0 03 and field 63's is F8 03; 64 &gt;&gt; 4 = 4, so the next slot's
        /// keys start a new second byte.
        /// </summary>
        [ProtoMember(62, IsRequired = false, Name = @"new_skill_object_31_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_31_skill_level
        {
            get { return _new_skill_object_31_skill_level; }
            set { _new_skill_object_31_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(63, IsRequired = false, Name = @"new_skill_object_31_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_31_monster_id
        {
            get { return _new_skill_object_31_monster_id; }
            set { _new_skill_object_31_monster_id = value; }
        }

        /// <summary>
        /// Field 64's key is 80 04; the first key byte cycles through the same sixteen values every
        /// sixteen field numbers, 80 for a number divisible by 16.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(64, IsRequired = false, Name = @"new_skill_object_32_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_32_skill_level
        {
            get { return _new_skill_object_32_skill_level; }
            set { _new_skill_object_32_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(65, IsRequired = false, Name = @"new_skill_object_32_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_32_monster_id
        {
            get { return _new_skill_object_32_monster_id; }
            set { _new_skill_object_32_monster_id = value; }
        }

        /// <summary>
        /// The Serializable attribute lets .NET runtime serialization copy private fields such as
        /// this level's backing store directly, a path that ignores the ProtoMember numbering
        /// altogether.
        /// </summary>
        [ProtoMember(66, IsRequired = false, Name = @"new_skill_object_33_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_33_skill_level
        {
            get { return _new_skill_object_33_skill_level; }
            set { _new_skill_object_33_skill_level = value; }
        }

        [ProtoMember(67, IsRequired = false, Name = @"new_skill_object_33_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_33_monster_id
        {
            get { return _new_skill_object_33_monster_id; }
            set { _new_skill_object_33_monster_id = value; }
        }

        /// <summary>
        /// The class defines no equality, so two rows with identical slot values, slot 34 included,
        /// are still unequal under == and must be compared property by property.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(68, IsRequired = false, Name = @"new_skill_object_34_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_34_skill_level
        {
            get { return _new_skill_object_34_skill_level; }
            set { _new_skill_object_34_skill_level = value; }
        }

        [ProtoMember(69, IsRequired = false, Name = @"new_skill_object_34_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_34_monster_id
        {
            get { return _new_skill_object_34_monster_id; }
            set { _new_skill_object_34_monster_id = value; }
        }

        /// <summary>
        /// Serializing then deserializing reproduces all 201 values, zeros included, because an
        /// omitted field reads back as the same 0 its backing field starts with.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(70, IsRequired = false, Name = @"new_skill_object_35_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_35_skill_level
        {
            get { return _new_skill_object_35_skill_level; }
            set { _new_skill_object_35_skill_level = value; }
        }

        [ProtoMember(71, IsRequired = false, Name = @"new_skill_object_35_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_35_monster_id
        {
            get { return _new_skill_object_35_monster_id; }
            set { _new_skill_object_35_monster_id = value; }
        }

        /// <summary>
        /// A level of 200 in slot 36 becomes C0 04 C8 01: the key, then 200 = 1 × 128 + 72, with 72
        /// | 0x80 = 0xC8, then 1.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(72, IsRequired = false, Name = @"new_skill_object_36_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_36_skill_level
        {
            get { return _new_skill_object_36_skill_level; }
            set { _new_skill_object_36_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(73, IsRequired = false, Name = @"new_skill_object_36_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_36_monster_id
        {
            get { return _new_skill_object_36_monster_id; }
            set { _new_skill_object_36_monster_id = value; }
        }

        /// <summary>
        /// Slot 37's level sits on 74 = 2 × 37. Every number from 1 to 201 is taken, so a new
        /// per-slot value cannot fit between 74 and 75 and would need a number of 202 or above.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(74, IsRequired = false, Name = @"new_skill_object_37_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_37_skill_level
        {
            get { return _new_skill_object_37_skill_level; }
            set { _new_skill_object_37_skill_level = value; }
        }

        [ProtoMember(75, IsRequired = false, Name = @"new_skill_object_37_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_37_monster_id
        {
            get { return _new_skill_object_37_monster_id; }
            set { _new_skill_object_37_monster_id = value; }
        }

        /// <summary>
        /// protobuf-net finds this member by its attribute, not by where it sits in the class, so
        /// moving the property elsewhere in the source keeps it on field 76.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(76, IsRequired = false, Name = @"new_skill_object_38_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_38_skill_level
        {
            get { return _new_skill_object_38_skill_level; }
            set { _new_skill_object_38_skill_level = value; }
        }

        [ProtoMember(77, IsRequired = false, Name = @"new_skill_object_38_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_38_monster_id
        {
            get { return _new_skill_object_38_monster_id; }
            set { _new_skill_object_38_monster_id = value; }
        }

        /// <summary>
        /// A nonzero level with a zero monster id, or the reverse, is stored as given; fields 78
        /// and 79 are written one by one, so only the nonzero half of slot 39 appears in the
        /// output.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(78, IsRequired = false, Name = @"new_skill_object_39_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_39_skill_level
        {
            get { return _new_skill_object_39_skill_level; }
            set { _new_skill_object_39_skill_level = value; }
        }

        [ProtoMember(79, IsRequired = false, Name = @"new_skill_object_39_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_39_monster_id
        {
            get { return _new_skill_object_39_monster_id; }
            set { _new_skill_object_39_monster_id = value; }
        }

        /// <summary>
        /// Field 80's key is 80 05; a level of 65 gives 80 05 41, since 65 is below 128 and fits
        /// one byte as 0x41.
        /// </summary>
        [ProtoMember(80, IsRequired = false, Name = @"new_skill_object_40_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_40_skill_level
        {
            get { return _new_skill_object_40_skill_level; }
            set { _new_skill_object_40_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(81, IsRequired = false, Name = @"new_skill_object_40_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_40_monster_id
        {
            get { return _new_skill_object_40_monster_id; }
            set { _new_skill_object_40_monster_id = value; }
        }

        /// <summary>
        /// Levels are not bounded by monster ids or by each other; a level of 4000000000 in slot 41
        /// is accepted and takes five value bytes after the key 90 05.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(82, IsRequired = false, Name = @"new_skill_object_41_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_41_skill_level
        {
            get { return _new_skill_object_41_skill_level; }
            set { _new_skill_object_41_skill_level = value; }
        }

        [ProtoMember(83, IsRequired = false, Name = @"new_skill_object_41_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_41_monster_id
        {
            get { return _new_skill_object_41_monster_id; }
            set { _new_skill_object_41_monster_id = value; }
        }

        /// <summary>
        /// Reading field 84 replaces whatever slot 42's level held, while absent fields keep
        /// theirs; a row reused across two reads can therefore end up with values from both
        /// streams.
        /// </summary>
        [ProtoMember(84, IsRequired = false, Name = @"new_skill_object_42_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_42_skill_level
        {
            get { return _new_skill_object_42_skill_level; }
            set { _new_skill_object_42_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(85, IsRequired = false, Name = @"new_skill_object_42_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_42_monster_id
        {
            get { return _new_skill_object_42_monster_id; }
            set { _new_skill_object_42_monster_id = value; }
        }

        /// <summary>
        /// 127 is the largest value that fits one byte, 7F; with key B0 05 field 86 then takes
        /// three bytes, and 128 would add a fourth.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(86, IsRequired = false, Name = @"new_skill_object_43_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_43_skill_level
        {
            get { return _new_skill_object_43_skill_level; }
            set { _new_skill_object_43_skill_level = value; }
        }

        [ProtoMember(87, IsRequired = false, Name = @"new_skill_object_43_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_43_monster_id
        {
            get { return _new_skill_object_43_monster_id; }
            set { _new_skill_object_43_monster_id = value; }
        }

        /// <summary>
        /// Slot 44's pair, 88 and 89, follows the same split as every slot: the even number carries
        /// skill_level and the odd one monster_id, so code mapping field numbers to slots can rely
        /// on it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(88, IsRequired = false, Name = @"new_skill_object_44_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_44_skill_level
        {
            get { return _new_skill_object_44_skill_level; }
            set { _new_skill_object_44_skill_level = value; }
        }

        [ProtoMember(89, IsRequired = false, Name = @"new_skill_object_44_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_44_monster_id
        {
            get { return _new_skill_object_44_monster_id; }
            set { _new_skill_object_44_monster_id = value; }
        }

        /// <summary>
        /// Field 90's key is D0 05; 2097151, the largest three-byte varint, is written FF FF 7F
        /// after it.
        /// </summary>
        [ProtoMember(90, IsRequired = false, Name = @"new_skill_object_45_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_45_skill_level
        {
            get { return _new_skill_object_45_skill_level; }
            set { _new_skill_object_45_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(91, IsRequired = false, Name = @"new_skill_object_45_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_45_monster_id
        {
            get { return _new_skill_object_45_monster_id; }
            set { _new_skill_object_45_monster_id = value; }
        }

        /// <summary>
        /// A schema generated from this contract names field 92 with the Name string given here, so
        /// the string and the number travel together in any description of the type.
        /// </summary>
        [ProtoMember(92, IsRequired = false, Name = @"new_skill_object_46_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_46_skill_level
        {
            get { return _new_skill_object_46_skill_level; }
            set { _new_skill_object_46_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(93, IsRequired = false, Name = @"new_skill_object_46_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_46_monster_id
        {
            get { return _new_skill_object_46_monster_id; }
            set { _new_skill_object_46_monster_id = value; }
        }

        /// <summary>
        /// The getter and setter only load and store, so protobuf-net reading field 94 and code
        /// assigning the property reach the backing field the same way, with no conversion or range
        /// check on either path.
        /// </summary>
        [ProtoMember(94, IsRequired = false, Name = @"new_skill_object_47_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_47_skill_level
        {
            get { return _new_skill_object_47_skill_level; }
            set { _new_skill_object_47_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(95, IsRequired = false, Name = @"new_skill_object_47_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_47_monster_id
        {
            get { return _new_skill_object_47_monster_id; }
            set { _new_skill_object_47_monster_id = value; }
        }

        /// <summary>
        /// Field 96's key is 80 06, as 96 &lt;&lt; 3 = 768 = 6 × 128 + 0; a level of 16384 adds 80
        /// 80 01, five bytes for the field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(96, IsRequired = false, Name = @"new_skill_object_48_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_48_skill_level
        {
            get { return _new_skill_object_48_skill_level; }
            set { _new_skill_object_48_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(97, IsRequired = false, Name = @"new_skill_object_48_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_48_monster_id
        {
            get { return _new_skill_object_48_monster_id; }
            set { _new_skill_object_48_monster_id = value; }
        }

        /// <summary>
        /// Slot 49 writes 90 06 and then the level, and 98 06 and then the monster id, each only
        /// when the value is not 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(98, IsRequired = false, Name = @"new_skill_object_49_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_49_skill_level
        {
            get { return _new_skill_object_49_skill_level; }
            set { _new_skill_object_49_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(99, IsRequired = false, Name = @"new_skill_object_49_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_49_monster_id
        {
            get { return _new_skill_object_49_monster_id; }
            set { _new_skill_object_49_monster_id = value; }
        }

        /// <summary>
        /// Fields 2 through 15 each cost at most 6 bytes and fields 16 up at most 7, so table_id
        /// and slots 1 to 50, fields 1 to 101, take at most 6 + 14 × 6 + 86 × 7 = 692 bytes.
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name = @"new_skill_object_50_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_50_skill_level
        {
            get { return _new_skill_object_50_skill_level; }
            set { _new_skill_object_50_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(101, IsRequired = false, Name = @"new_skill_object_50_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_50_monster_id
        {
            get { return _new_skill_object_50_monster_id; }
            set { _new_skill_object_50_monster_id = value; }
        }

        /// <summary>
        /// protobuf-net sets this property through its public setter, so any logic placed in the
        /// setter would also run for each field 102 read from a stream.
        /// </summary>
        [ProtoMember(102, IsRequired = false, Name = @"new_skill_object_51_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_51_skill_level
        {
            get { return _new_skill_object_51_skill_level; }
            set { _new_skill_object_51_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(103, IsRequired = false, Name = @"new_skill_object_51_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_51_monster_id
        {
            get { return _new_skill_object_51_monster_id; }
            set { _new_skill_object_51_monster_id = value; }
        }

        /// <summary>
        /// protobuf-net calls the parameterless constructor when it creates a row unless told
        /// otherwise, so the backing field initializers run whether the row comes from new or from
        /// a stream.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(104, IsRequired = false, Name = @"new_skill_object_52_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_52_skill_level
        {
            get { return _new_skill_object_52_skill_level; }
            set { _new_skill_object_52_skill_level = value; }
        }

        [ProtoMember(105, IsRequired = false, Name = @"new_skill_object_52_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_52_monster_id
        {
            get { return _new_skill_object_52_monster_id; }
            set { _new_skill_object_52_monster_id = value; }
        }

        /// <summary>
        /// 2097152, one past the three-byte limit, takes four value bytes, 80 80 80 01, which with
        /// the key D0 06 makes six bytes for field 106.
        /// </summary>
        [ProtoMember(106, IsRequired = false, Name = @"new_skill_object_53_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_53_skill_level
        {
            get { return _new_skill_object_53_skill_level; }
            set { _new_skill_object_53_skill_level = value; }
        }

        [ProtoMember(107, IsRequired = false, Name = @"new_skill_object_53_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_53_monster_id
        {
            get { return _new_skill_object_53_monster_id; }
            set { _new_skill_object_53_monster_id = value; }
        }

        /// <summary>
        /// The row holds one value per field, so it cannot keep two levels for slot 54; a second
        /// assignment replaces the first.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(108, IsRequired = false, Name = @"new_skill_object_54_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_54_skill_level
        {
            get { return _new_skill_object_54_skill_level; }
            set { _new_skill_object_54_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(109, IsRequired = false, Name = @"new_skill_object_54_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_54_monster_id
        {
            get { return _new_skill_object_54_monster_id; }
            set { _new_skill_object_54_monster_id = value; }
        }

        /// <summary>
        /// An id of 1 in slot 55 serializes as F8 06 01 on field 111; a deliberate 0 cannot be told
        /// apart from an unset one, since 0 is never written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(110, IsRequired = false, Name = @"new_skill_object_55_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_55_skill_level
        {
            get { return _new_skill_object_55_skill_level; }
            set { _new_skill_object_55_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(111, IsRequired = false, Name = @"new_skill_object_55_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_55_monster_id
        {
            get { return _new_skill_object_55_monster_id; }
            set { _new_skill_object_55_monster_id = value; }
        }

        /// <summary>
        /// Only fields 112 and 113 feed slot 56, and no other member reads its backing fields, so
        /// changing slot 56 has no effect on any other slot.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(112, IsRequired = false, Name = @"new_skill_object_56_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_56_skill_level
        {
            get { return _new_skill_object_56_skill_level; }
            set { _new_skill_object_56_skill_level = value; }
        }

        [ProtoMember(113, IsRequired = false, Name = @"new_skill_object_56_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_56_monster_id
        {
            get { return _new_skill_object_56_monster_id; }
            set { _new_skill_object_56_monster_id = value; }
        }

        /// <summary>
        /// A level of 300 here gives 90 07 AC 02, one byte longer than the same level in slot 1,
        /// whose field 2 has a one-byte key.
        /// </summary>
        [ProtoMember(114, IsRequired = false, Name = @"new_skill_object_57_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_57_skill_level
        {
            get { return _new_skill_object_57_skill_level; }
            set { _new_skill_object_57_skill_level = value; }
        }

        [ProtoMember(115, IsRequired = false, Name = @"new_skill_object_57_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_57_monster_id
        {
            get { return _new_skill_object_57_monster_id; }
            set { _new_skill_object_57_monster_id = value; }
        }

        /// <summary>
        /// Clearing slot 58 means setting both its properties to 0; after that neither field 116
        /// nor 117 is written, and the slot matches one never filled.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(116, IsRequired = false, Name = @"new_skill_object_58_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_58_skill_level
        {
            get { return _new_skill_object_58_skill_level; }
            set { _new_skill_object_58_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(117, IsRequired = false, Name = @"new_skill_object_58_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_58_monster_id
        {
            get { return _new_skill_object_58_monster_id; }
            set { _new_skill_object_58_monster_id = value; }
        }

        /// <summary>
        /// Past slot 7 the cost of a row depends on how many values are nonzero, not on which slots
        /// hold them; a row using only slot 59 carries no bytes for slots 1 to 58.
        /// </summary>
        [ProtoMember(118, IsRequired = false, Name = @"new_skill_object_59_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_59_skill_level
        {
            get { return _new_skill_object_59_skill_level; }
            set { _new_skill_object_59_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(119, IsRequired = false, Name = @"new_skill_object_59_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_59_monster_id
        {
            get { return _new_skill_object_59_monster_id; }
            set { _new_skill_object_59_monster_id = value; }
        }

        /// <summary>
        /// Field 120's key is C0 07, since 120 &lt;&lt; 3 = 960 = 7 × 128 + 64 and 64 | 0x80 =
        /// 0xC0; a level of 5 makes C0 07 05.
        /// </summary>
        [ProtoMember(120, IsRequired = false, Name = @"new_skill_object_60_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_60_skill_level
        {
            get { return _new_skill_object_60_skill_level; }
            set { _new_skill_object_60_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(121, IsRequired = false, Name = @"new_skill_object_60_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_60_monster_id
        {
            get { return _new_skill_object_60_monster_id; }
            set { _new_skill_object_60_monster_id = value; }
        }

        /// <summary>
        /// The monster id on field 123 that follows this level is a bare uint here; no lookup or
        /// check of it happens when it is set or serialized.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(122, IsRequired = false, Name = @"new_skill_object_61_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_61_skill_level
        {
            get { return _new_skill_object_61_skill_level; }
            set { _new_skill_object_61_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(123, IsRequired = false, Name = @"new_skill_object_61_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_61_monster_id
        {
            get { return _new_skill_object_61_monster_id; }
            set { _new_skill_object_61_monster_id = value; }
        }

        /// <summary>
        /// A stream that sends field 124 with an explicit 0 stores 0, the same result as the field
        /// being absent for a fresh row, though for a reused row it also replaces any earlier
        /// level.
        /// </summary>
        [ProtoMember(124, IsRequired = false, Name = @"new_skill_object_62_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_62_skill_level
        {
            get { return _new_skill_object_62_skill_level; }
            set { _new_skill_object_62_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(125, IsRequired = false, Name = @"new_skill_object_62_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_62_monster_id
        {
            get { return _new_skill_object_62_monster_id; }
            set { _new_skill_object_62_monster_id = value; }
        }

        /// <summary>
        /// Field 127, the monster id below, is the last number whose key has second byte 07; slot
        /// 64 begins at 128 with key 80 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(126, IsRequired = false, Name = @"new_skill_object_63_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_63_skill_level
        {
            get { return _new_skill_object_63_skill_level; }
            set { _new_skill_object_63_skill_level = value; }
        }

        [ProtoMember(127, IsRequired = false, Name = @"new_skill_object_63_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_63_monster_id
        {
            get { return _new_skill_object_63_monster_id; }
            set { _new_skill_object_63_monster_id = value; }
        }

        /// <summary>
        /// Field 128's key stays two bytes, 80 08; keys grow to three bytes only from field 2048,
        /// far past the 201 used here.
        /// </summary>
        [ProtoMember(128, IsRequired = false, Name = @"new_skill_object_64_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_64_skill_level
        {
            get { return _new_skill_object_64_skill_level; }
            set { _new_skill_object_64_skill_level = value; }
        }

        [ProtoMember(129, IsRequired = false, Name = @"new_skill_object_64_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_64_monster_id
        {
            get { return _new_skill_object_64_monster_id; }
            set { _new_skill_object_64_monster_id = value; }
        }

        /// <summary>
        /// A slot 65 holding level 12 and monster id 12 writes the same value byte, 0C, twice; only
        /// the keys 90 08 and 98 08 tell the fields apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(130, IsRequired = false, Name = @"new_skill_object_65_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_65_skill_level
        {
            get { return _new_skill_object_65_skill_level; }
            set { _new_skill_object_65_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(131, IsRequired = false, Name = @"new_skill_object_65_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_65_monster_id
        {
            get { return _new_skill_object_65_monster_id; }
            set { _new_skill_object_65_monster_id = value; }
        }

        /// <summary>
        /// Any code holding the row can change slot 66 after it is loaded; the next serialization
        /// writes the current values, not those read in.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(132, IsRequired = false, Name = @"new_skill_object_66_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_66_skill_level
        {
            get { return _new_skill_object_66_skill_level; }
            set { _new_skill_object_66_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(133, IsRequired = false, Name = @"new_skill_object_66_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_66_monster_id
        {
            get { return _new_skill_object_66_monster_id; }
            set { _new_skill_object_66_monster_id = value; }
        }

        /// <summary>
        /// A monster id copied from slot 67 into slot m keeps its value but is written under 2m + 1
        /// instead of 135.
        /// </summary>
        [ProtoMember(134, IsRequired = false, Name = @"new_skill_object_67_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_67_skill_level
        {
            get { return _new_skill_object_67_skill_level; }
            set { _new_skill_object_67_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(135, IsRequired = false, Name = @"new_skill_object_67_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_67_monster_id
        {
            get { return _new_skill_object_67_monster_id; }
            set { _new_skill_object_67_monster_id = value; }
        }

        /// <summary>
        /// A level of 1000 on field 136 encodes as C0 08 E8 07, four bytes, like any two-byte key
        /// followed by a two-byte value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(136, IsRequired = false, Name = @"new_skill_object_68_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_68_skill_level
        {
            get { return _new_skill_object_68_skill_level; }
            set { _new_skill_object_68_skill_level = value; }
        }

        [ProtoMember(137, IsRequired = false, Name = @"new_skill_object_68_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_68_monster_id
        {
            get { return _new_skill_object_68_monster_id; }
            set { _new_skill_object_68_monster_id = value; }
        }

        /// <summary>
        /// A stream holding field 138 twice, first 3 and then 9, leaves slot 69's level at 9.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(138, IsRequired = false, Name = @"new_skill_object_69_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_69_skill_level
        {
            get { return _new_skill_object_69_skill_level; }
            set { _new_skill_object_69_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(139, IsRequired = false, Name = @"new_skill_object_69_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_69_monster_id
        {
            get { return _new_skill_object_69_monster_id; }
            set { _new_skill_object_69_monster_id = value; }
        }

        /// <summary>
        /// Assigning from an int needs a cast, and a checked cast of a negative int throws
        /// OverflowException before the setter for field 140 runs.
        /// </summary>
        [ProtoMember(140, IsRequired = false, Name = @"new_skill_object_70_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_70_skill_level
        {
            get { return _new_skill_object_70_skill_level; }
            set { _new_skill_object_70_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(141, IsRequired = false, Name = @"new_skill_object_70_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_70_monster_id
        {
            get { return _new_skill_object_70_monster_id; }
            set { _new_skill_object_70_monster_id = value; }
        }

        /// <summary>
        /// Field 142's key is F0 08; 268435455, the largest four-byte varint, FF FF FF 7F, makes
        /// the field six bytes.
        /// </summary>
        [ProtoMember(142, IsRequired = false, Name = @"new_skill_object_71_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_71_skill_level
        {
            get { return _new_skill_object_71_skill_level; }
            set { _new_skill_object_71_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(143, IsRequired = false, Name = @"new_skill_object_71_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_71_monster_id
        {
            get { return _new_skill_object_71_monster_id; }
            set { _new_skill_object_71_monster_id = value; }
        }

        /// <summary>
        /// Slot 72's level on 144 and its monster id on 145, key 88 09, are two separate top-level
        /// fields, not a nested message; no length prefix groups them.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(144, IsRequired = false, Name = @"new_skill_object_72_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_72_skill_level
        {
            get { return _new_skill_object_72_skill_level; }
            set { _new_skill_object_72_skill_level = value; }
        }

        [ProtoMember(145, IsRequired = false, Name = @"new_skill_object_72_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_72_monster_id
        {
            get { return _new_skill_object_72_monster_id; }
            set { _new_skill_object_72_monster_id = value; }
        }

        /// <summary>
        /// A value written from slot 73 always returns to slot 73, because field 146 maps to this
        /// property alone.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(146, IsRequired = false, Name = @"new_skill_object_73_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_73_skill_level
        {
            get { return _new_skill_object_73_skill_level; }
            set { _new_skill_object_73_skill_level = value; }
        }

        [ProtoMember(147, IsRequired = false, Name = @"new_skill_object_73_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_73_monster_id
        {
            get { return _new_skill_object_73_monster_id; }
            set { _new_skill_object_73_monster_id = value; }
        }

        /// <summary>
        /// Field 148 costs at most one key byte more than field 2 in slot 1, so placing a value in
        /// a late slot adds at most one byte per field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(148, IsRequired = false, Name = @"new_skill_object_74_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_74_skill_level
        {
            get { return _new_skill_object_74_skill_level; }
            set { _new_skill_object_74_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(149, IsRequired = false, Name = @"new_skill_object_74_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_74_monster_id
        {
            get { return _new_skill_object_74_monster_id; }
            set { _new_skill_object_74_monster_id = value; }
        }

        /// <summary>
        /// A level of 150 gives B0 09 96 01: the key, then 150 = 1 × 128 + 22, with 22 | 0x80 =
        /// 0x96, then 1.
        /// </summary>
        [ProtoMember(150, IsRequired = false, Name = @"new_skill_object_75_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_75_skill_level
        {
            get { return _new_skill_object_75_skill_level; }
            set { _new_skill_object_75_skill_level = value; }
        }

        [ProtoMember(151, IsRequired = false, Name = @"new_skill_object_75_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_75_monster_id
        {
            get { return _new_skill_object_75_monster_id; }
            set { _new_skill_object_75_monster_id = value; }
        }

        /// <summary>
        /// Fields 152 and 153 belong together only through the numbering; a stream may carry 153
        /// alone, and slot 76's level then stays 0.
        /// </summary>
        [ProtoMember(152, IsRequired = false, Name = @"new_skill_object_76_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_76_skill_level
        {
            get { return _new_skill_object_76_skill_level; }
            set { _new_skill_object_76_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(153, IsRequired = false, Name = @"new_skill_object_76_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_76_monster_id
        {
            get { return _new_skill_object_76_monster_id; }
            set { _new_skill_object_76_monster_id = value; }
        }

        /// <summary>
        /// A field number maps back to its slot by integer division: 154 / 2 = 77, and 154 % 2 = 0
        /// marks the level while 1 marks the monster id; field 1 gives 0, which is table_id, not a
        /// slot.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(154, IsRequired = false, Name = @"new_skill_object_77_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_77_skill_level
        {
            get { return _new_skill_object_77_skill_level; }
            set { _new_skill_object_77_skill_level = value; }
        }

        [ProtoMember(155, IsRequired = false, Name = @"new_skill_object_77_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_77_monster_id
        {
            get { return _new_skill_object_77_monster_id; }
            set { _new_skill_object_77_monster_id = value; }
        }

        /// <summary>
        /// A level of 64 in slot 78 writes E0 09 40, three bytes, since 64 is below 128 and needs
        /// no continuation byte.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(156, IsRequired = false, Name = @"new_skill_object_78_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_78_skill_level
        {
            get { return _new_skill_object_78_skill_level; }
            set { _new_skill_object_78_skill_level = value; }
        }

        [ProtoMember(157, IsRequired = false, Name = @"new_skill_object_78_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_78_monster_id
        {
            get { return _new_skill_object_78_monster_id; }
            set { _new_skill_object_78_monster_id = value; }
        }

        /// <summary>
        /// Mapped fields such as 158 never pass through extensionObject; only unmapped numbers are
        /// kept there.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(158, IsRequired = false, Name = @"new_skill_object_79_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_79_skill_level
        {
            get { return _new_skill_object_79_skill_level; }
            set { _new_skill_object_79_skill_level = value; }
        }

        [ProtoMember(159, IsRequired = false, Name = @"new_skill_object_79_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_79_monster_id
        {
            get { return _new_skill_object_79_monster_id; }
            set { _new_skill_object_79_monster_id = value; }
        }

        /// <summary>
        /// Field 160's key is 80 0A, the first whose second key byte is 10.
        /// </summary>
        [ProtoMember(160, IsRequired = false, Name = @"new_skill_object_80_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_80_skill_level
        {
            get { return _new_skill_object_80_skill_level; }
            set { _new_skill_object_80_skill_level = value; }
        }

        [ProtoMember(161, IsRequired = false, Name = @"new_skill_object_80_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_80_monster_id
        {
            get { return _new_skill_object_80_monster_id; }
            set { _new_skill_object_80_monster_id = value; }
        }

        /// <summary>
        /// If slot 81's monster id holds 0 while its level does not, a reader sees monster id 0,
        /// the same value an untouched slot gives.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(162, IsRequired = false, Name = @"new_skill_object_81_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_81_skill_level
        {
            get { return _new_skill_object_81_skill_level; }
            set { _new_skill_object_81_skill_level = value; }
        }

        [ProtoMember(163, IsRequired = false, Name = @"new_skill_object_81_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_81_monster_id
        {
            get { return _new_skill_object_81_monster_id; }
            set { _new_skill_object_81_monster_id = value; }
        }

        /// <summary>
        /// A slot 82 with both values at 4294967295 costs 14 bytes: A0 0A and five value bytes,
        /// then A8 0A and five more.
        /// </summary>
        [ProtoMember(164, IsRequired = false, Name = @"new_skill_object_82_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_82_skill_level
        {
            get { return _new_skill_object_82_skill_level; }
            set { _new_skill_object_82_skill_level = value; }
        }

        [ProtoMember(165, IsRequired = false, Name = @"new_skill_object_82_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_82_monster_id
        {
            get { return _new_skill_object_82_monster_id; }
            set { _new_skill_object_82_monster_id = value; }
        }

        /// <summary>
        /// Slot 83 has the same two-byte key width as slot 8; only the second key byte changes, 0A
        /// for both 166 and 167.
        /// </summary>
        [ProtoMember(166, IsRequired = false, Name = @"new_skill_object_83_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_83_skill_level
        {
            get { return _new_skill_object_83_skill_level; }
            set { _new_skill_object_83_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(167, IsRequired = false, Name = @"new_skill_object_83_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_83_monster_id
        {
            get { return _new_skill_object_83_monster_id; }
            set { _new_skill_object_83_monster_id = value; }
        }

        /// <summary>
        /// The class offers no bulk reset, so reusing a row means setting each of its 201
        /// properties back to 0 one by one.
        /// </summary>
        [ProtoMember(168, IsRequired = false, Name = @"new_skill_object_84_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_84_skill_level
        {
            get { return _new_skill_object_84_skill_level; }
            set { _new_skill_object_84_skill_level = value; }
        }

        [ProtoMember(169, IsRequired = false, Name = @"new_skill_object_84_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_84_monster_id
        {
            get { return _new_skill_object_84_monster_id; }
            set { _new_skill_object_84_monster_id = value; }
        }

        /// <summary>
        /// A level of 100 is below 128, so slot 85 writes D0 0A 64.
        /// </summary>
        [ProtoMember(170, IsRequired = false, Name = @"new_skill_object_85_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_85_skill_level
        {
            get { return _new_skill_object_85_skill_level; }
            set { _new_skill_object_85_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(171, IsRequired = false, Name = @"new_skill_object_85_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_85_monster_id
        {
            get { return _new_skill_object_85_monster_id; }
            set { _new_skill_object_85_monster_id = value; }
        }

        /// <summary>
        /// Slot 86 owns only fields 172 and 173; a field 174 in the stream belongs to slot 87's
        /// level.
        /// </summary>
        [ProtoMember(172, IsRequired = false, Name = @"new_skill_object_86_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_86_skill_level
        {
            get { return _new_skill_object_86_skill_level; }
            set { _new_skill_object_86_skill_level = value; }
        }

        [ProtoMember(173, IsRequired = false, Name = @"new_skill_object_86_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_86_monster_id
        {
            get { return _new_skill_object_86_monster_id; }
            set { _new_skill_object_86_monster_id = value; }
        }

        /// <summary>
        /// F0 0A decodes to 0x70 + 10 × 128 = 1392; 1392 &gt;&gt; 3 = 174 and 1392 &amp; 7 = 0,
        /// which identifies this level.
        /// </summary>
        [ProtoMember(174, IsRequired = false, Name = @"new_skill_object_87_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_87_skill_level
        {
            get { return _new_skill_object_87_skill_level; }
            set { _new_skill_object_87_skill_level = value; }
        }

        [ProtoMember(175, IsRequired = false, Name = @"new_skill_object_87_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_87_monster_id
        {
            get { return _new_skill_object_87_monster_id; }
            set { _new_skill_object_87_monster_id = value; }
        }

        /// <summary>
        /// Field 176's key is 80 0B; a monster id of 16385 on field 177 gives 88 0B 81 80 01, as
        /// 16385 = 16384 + 1.
        /// </summary>
        [ProtoMember(176, IsRequired = false, Name = @"new_skill_object_88_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_88_skill_level
        {
            get { return _new_skill_object_88_skill_level; }
            set { _new_skill_object_88_skill_level = value; }
        }

        [ProtoMember(177, IsRequired = false, Name = @"new_skill_object_88_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_88_monster_id
        {
            get { return _new_skill_object_88_monster_id; }
            set { _new_skill_object_88_monster_id = value; }
        }

        /// <summary>
        /// Slot 89's level comes from field 178, key 90 0B, and its monster id from 179, key 98 0B;
        /// the decoded varint goes straight into each uint unchanged.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(178, IsRequired = false, Name = @"new_skill_object_89_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_89_skill_level
        {
            get { return _new_skill_object_89_skill_level; }
            set { _new_skill_object_89_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(179, IsRequired = false, Name = @"new_skill_object_89_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_89_monster_id
        {
            get { return _new_skill_object_89_monster_id; }
            set { _new_skill_object_89_monster_id = value; }
        }

        /// <summary>
        /// Table_id and slots 1 to 90, fields 1 to 181, take at most 6 + 14 × 6 + 166 × 7 = 1252
        /// bytes.
        /// </summary>
        [ProtoMember(180, IsRequired = false, Name = @"new_skill_object_90_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_90_skill_level
        {
            get { return _new_skill_object_90_skill_level; }
            set { _new_skill_object_90_skill_level = value; }
        }

        [ProtoMember(181, IsRequired = false, Name = @"new_skill_object_90_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_90_monster_id
        {
            get { return _new_skill_object_90_monster_id; }
            set { _new_skill_object_90_monster_id = value; }
        }

        /// <summary>
        /// Setting slot 91 from a long needs an explicit cast; in an unchecked cast values above
        /// 4294967295 lose their high bits, so field 182 would carry a different number than the
        /// long.
        /// </summary>
        [ProtoMember(182, IsRequired = false, Name = @"new_skill_object_91_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_91_skill_level
        {
            get { return _new_skill_object_91_skill_level; }
            set { _new_skill_object_91_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(183, IsRequired = false, Name = @"new_skill_object_91_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_91_monster_id
        {
            get { return _new_skill_object_91_monster_id; }
            set { _new_skill_object_91_monster_id = value; }
        }

        /// <summary>
        /// A row with only slot 92's level at 2 encodes as the three bytes C0 0B 02.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(184, IsRequired = false, Name = @"new_skill_object_92_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_92_skill_level
        {
            get { return _new_skill_object_92_skill_level; }
            set { _new_skill_object_92_skill_level = value; }
        }

        [ProtoMember(185, IsRequired = false, Name = @"new_skill_object_92_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_92_monster_id
        {
            get { return _new_skill_object_92_monster_id; }
            set { _new_skill_object_92_monster_id = value; }
        }

        /// <summary>
        /// A renumbering of field 186 affects only data written after it; rows stored earlier still
        /// hold the value under 186.
        /// </summary>
        [ProtoMember(186, IsRequired = false, Name = @"new_skill_object_93_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_93_skill_level
        {
            get { return _new_skill_object_93_skill_level; }
            set { _new_skill_object_93_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(187, IsRequired = false, Name = @"new_skill_object_93_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_93_monster_id
        {
            get { return _new_skill_object_93_monster_id; }
            set { _new_skill_object_93_monster_id = value; }
        }

        /// <summary>
        /// A level of 129 is 1 × 128 + 1, bytes 81 01, so field 188 becomes E0 0B 81 01.
        /// </summary>
        [ProtoMember(188, IsRequired = false, Name = @"new_skill_object_94_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_94_skill_level
        {
            get { return _new_skill_object_94_skill_level; }
            set { _new_skill_object_94_skill_level = value; }
        }

        [ProtoMember(189, IsRequired = false, Name = @"new_skill_object_94_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_94_monster_id
        {
            get { return _new_skill_object_94_monster_id; }
            set { _new_skill_object_94_monster_id = value; }
        }

        /// <summary>
        /// Slot 95's pair ends at 191, key F8 0B, the last with second byte 0B; 192 starts 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(190, IsRequired = false, Name = @"new_skill_object_95_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_95_skill_level
        {
            get { return _new_skill_object_95_skill_level; }
            set { _new_skill_object_95_skill_level = value; }
        }

        [ProtoMember(191, IsRequired = false, Name = @"new_skill_object_95_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_95_monster_id
        {
            get { return _new_skill_object_95_monster_id; }
            set { _new_skill_object_95_monster_id = value; }
        }

        /// <summary>
        /// Fields 192 to 201 all have second key byte 0C, since each shifted right by 4 gives 12,
        /// so slots 96 to 100 share it.
        /// </summary>
        [ProtoMember(192, IsRequired = false, Name = @"new_skill_object_96_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_96_skill_level
        {
            get { return _new_skill_object_96_skill_level; }
            set { _new_skill_object_96_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(193, IsRequired = false, Name = @"new_skill_object_96_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_96_monster_id
        {
            get { return _new_skill_object_96_monster_id; }
            set { _new_skill_object_96_monster_id = value; }
        }

        /// <summary>
        /// A stream that sets only slot 97 leaves table_id at 0; nothing requires field 1 to be
        /// present.
        /// </summary>
        [ProtoMember(194, IsRequired = false, Name = @"new_skill_object_97_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_97_skill_level
        {
            get { return _new_skill_object_97_skill_level; }
            set { _new_skill_object_97_skill_level = value; }
        }

        [ProtoMember(195, IsRequired = false, Name = @"new_skill_object_97_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_97_monster_id
        {
            get { return _new_skill_object_97_monster_id; }
            set { _new_skill_object_97_monster_id = value; }
        }

        /// <summary>
        /// Slot values are not ordered against one another; slot 98 may hold a lower level than
        /// slot 97 or any other.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(196, IsRequired = false, Name = @"new_skill_object_98_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_98_skill_level
        {
            get { return _new_skill_object_98_skill_level; }
            set { _new_skill_object_98_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(197, IsRequired = false, Name = @"new_skill_object_98_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_98_monster_id
        {
            get { return _new_skill_object_98_monster_id; }
            set { _new_skill_object_98_monster_id = value; }
        }

        /// <summary>
        /// A level of 99 in slot 99 writes B0 0C 63, three bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(198, IsRequired = false, Name = @"new_skill_object_99_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_99_skill_level
        {
            get { return _new_skill_object_99_skill_level; }
            set { _new_skill_object_99_skill_level = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(199, IsRequired = false, Name = @"new_skill_object_99_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_object_99_monster_id
        {
            get { return _new_skill_object_99_monster_id; }
            set { _new_skill_object_99_monster_id = value; }
        }

        /// <summary>
        /// Slot 100 ends the numbering on 200, key C0 0C, and 201. A row at its largest takes 6 +
        /// 14 × 6 + 186 × 7 = 1392 bytes before any data kept in extensionObject.
        /// </summary>
        [ProtoMember(200, IsRequired = false, Name = @"new_skill_object_100_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_100_skill_level
        {
            get { return _new_skill_object_100_skill_level; }
            set { _new_skill_object_100_skill_level = value; }
        }

        /// <summary>
        /// Field 201's key is 201 &lt;&lt; 3 = 1608 = 12 × 128 + 72, written C8 0C; it is the
        /// highest number this class maps.
        /// </summary>
        [ProtoMember(201, IsRequired = false, Name = @"new_skill_object_100_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint new_skill_object_100_monster_id
        {
            get { return _new_skill_object_100_monster_id; }
            // Like every setter here, it stores any uint with no check, and changes only slot
            // 100's monster id.
            set { _new_skill_object_100_monster_id = value; }
        }
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible. protobuf-net asks
        /// with createIfMissing true when it meets an unmapped field number, and
        /// Extensible.GetExtensionObject then creates the store and assigns it through the ref;
        /// with false it returns the current object, null if no unknown field was ever read, so a
        /// row without one has nothing extra to write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
