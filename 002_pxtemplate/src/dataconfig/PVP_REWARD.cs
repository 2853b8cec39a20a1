/*
 * Describes one row of a PVP reward table as a protobuf-net message. It holds an id and flat gold
 * and grog amounts, then three object blocks of the same shape. Each block offers a monster and a
 * wisp, each given by id, count and probability, plus counts with probabilities for gold, grog and
 * pearl. Ids and counts are unsigned varints, and probabilities are 32-bit floats written in fixed
 * size. The class only stores values; how the probabilities are rolled, or whether they must add
 * up to anything, is decided by whatever reads the row. Unknown tags are kept in extensionObject
 * and written back out.
 */
using System;
using ProtoBuf;

namespace dataconfig
{
    [Serializable, ProtoContract(Name = @"PVP_REWARD")]
    public class PVP_REWARD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the key of the row. It is the only field written when its value is 0, because it
        /// alone is marked required.
        /// </summary>
        private uint _id;

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when called with
        /// createIfMissing true, which lets tags this class does not declare survive a read
        /// followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Every other backing field starts at its type default, 0 or 0f, which matches its
        /// DefaultValue attribute. So a newly built row serializes to id alone until something else
        /// is set.
        /// </summary>
        private uint _gold = default(uint);
        private uint _grog = default(uint);
        /// <summary>
        /// Each object block holds twelve fields in this fixed order: monster id, num and prob;
        /// wisp id, num and prob; then num and prob for gold, grog and pearl. Blocks 2 and 3 below
        /// repeat the same pattern field for field.
        /// </summary>
        private uint _object_1_monster_id = default(uint);
        private uint _object_1_monster_num = default(uint);
        private float _object_1_monster_prob = default(float);
        private uint _object_1_wisp_id = default(uint);
        private uint _object_1_wisp_num = default(uint);
        private float _object_1_wisp_prob = default(float);
        private uint _object_1_gold_num = default(uint);
        private float _object_1_gold_prob = default(float);
        private uint _object_1_grog_num = default(uint);
        private float _object_1_grog_prob = default(float);
        private uint _object_1_pearl_num = default(uint);
        private float _object_1_pearl_prob = default(float);
        private uint _object_2_monster_id = default(uint);
        private uint _object_2_monster_num = default(uint);
        private float _object_2_monster_prob = default(float);
        private uint _object_2_wisp_id = default(uint);
        private uint _object_2_wisp_num = default(uint);
        private float _object_2_wisp_prob = default(float);
        private uint _object_2_gold_num = default(uint);
        private float _object_2_gold_prob = default(float);
        private uint _object_2_grog_num = default(uint);
        private float _object_2_grog_prob = default(float);
        private uint _object_2_pearl_num = default(uint);
        private float _object_2_pearl_prob = default(float);
        private uint _object_3_monster_id = default(uint);
        private uint _object_3_monster_num = default(uint);
        private float _object_3_monster_prob = default(float);
        private uint _object_3_wisp_id = default(uint);
        private uint _object_3_wisp_num = default(uint);
        private float _object_3_wisp_prob = default(float);
        private uint _object_3_gold_num = default(uint);
        private float _object_3_gold_prob = default(float);
        private uint _object_3_grog_num = default(uint);
        private float _object_3_grog_prob = default(float);
        private uint _object_3_pearl_num = default(uint);
        private float _object_3_pearl_prob = default(float);

        /// <summary>
        /// Tags run from 1 to 39 with no gaps: 1 is id, 2 is gold and 3 is grog. Block n starts at
        /// tag 12n - 8, so block 1 uses 4 to 15, block 2 uses 16 to 27 and block 3 uses 28 to 39.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Unlike the per-object gold and grog counts further down, this amount and grog below have
        /// no probability field attached to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grog
        {
            get { return _grog; }
            set { _grog = value; }
        }

        /// <summary>
        /// A uint with TwosComplement is encoded as a plain varint. A value of 1 takes one byte,
        /// 300 takes two (0xAC 0x02), and 4294967295 takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"object_1_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_monster_id
        {
            get { return _object_1_monster_id; }
            set { _object_1_monster_id = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"object_1_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_monster_num
        {
            get { return _object_1_monster_num; }
            set { _object_1_monster_num = value; }
        }

        /// <summary>
        /// FixedSize makes this float go out as wire type 5: four little-endian bytes after the
        /// key. For tag 6 the key byte is (6 &lt;&lt; 3) | 5 = 53, so each probability that is set
        /// costs five bytes. A value equal to 0f is not written at all and reads back as 0f.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"object_1_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_monster_prob
        {
            get { return _object_1_monster_prob; }
            set { _object_1_monster_prob = value; }
        }

        /// <summary>
        /// The wisp fields mirror the monster trio one for one: id at tag 7, count at 8 and
        /// probability at 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"object_1_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_wisp_id
        {
            get { return _object_1_wisp_id; }
            set { _object_1_wisp_id = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"object_1_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_wisp_num
        {
            get { return _object_1_wisp_num; }
            set { _object_1_wisp_num = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"object_1_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_wisp_prob
        {
            get { return _object_1_wisp_prob; }
            set { _object_1_wisp_prob = value; }
        }

        /// <summary>
        /// Gold, grog and pearl have no id field; each is only a num and prob pair. That gives tags
        /// 10 and 11 for gold, 12 and 13 for grog, and 14 and 15 for pearl in this block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"object_1_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_gold_num
        {
            get { return _object_1_gold_num; }
            set { _object_1_gold_num = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"object_1_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_gold_prob
        {
            get { return _object_1_gold_prob; }
            set { _object_1_gold_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"object_1_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_grog_num
        {
            get { return _object_1_grog_num; }
            set { _object_1_grog_num = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"object_1_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_grog_prob
        {
            get { return _object_1_grog_prob; }
            set { _object_1_grog_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"object_1_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_pearl_num
        {
            get { return _object_1_pearl_num; }
            set { _object_1_pearl_num = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"object_1_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_pearl_prob
        {
            get { return _object_1_pearl_prob; }
            set { _object_1_pearl_prob = value; }
        }

        /// <summary>
        /// Tag 16 is the first whose key needs two varint bytes: (16 &lt;&lt; 3) | 0 = 128 encodes
        /// as 0x80 0x01. As a result, every field of blocks 2 and 3 costs one byte more on the wire
        /// than the matching field in block 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"object_2_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_monster_id
        {
            get { return _object_2_monster_id; }
            set { _object_2_monster_id = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"object_2_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_monster_num
        {
            get { return _object_2_monster_num; }
            set { _object_2_monster_num = value; }
        }

        /// <summary>
        /// This has the same layout as object_1_monster_prob, but with a two-byte key: (18 &lt;&lt;
        /// 3) | 5 = 149, which encodes as 0x95 0x01, followed by the four float bytes. That makes
        /// seven bytes in all when the value is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"object_2_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_monster_prob
        {
            get { return _object_2_monster_prob; }
            set { _object_2_monster_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"object_2_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_wisp_id
        {
            get { return _object_2_wisp_id; }
            set { _object_2_wisp_id = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"object_2_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_wisp_num
        {
            get { return _object_2_wisp_num; }
            set { _object_2_wisp_num = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"object_2_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_wisp_prob
        {
            get { return _object_2_wisp_prob; }
            set { _object_2_wisp_prob = value; }
        }

        /// <summary>
        /// As in block 1, a gold count and its probability are independent fields. A row can set
        /// one without the other, and whichever is left at 0 is simply not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"object_2_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_gold_num
        {
            get { return _object_2_gold_num; }
            set { _object_2_gold_num = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"object_2_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_gold_prob
        {
            get { return _object_2_gold_prob; }
            set { _object_2_gold_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"object_2_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_grog_num
        {
            get { return _object_2_grog_num; }
            set { _object_2_grog_num = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"object_2_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_grog_prob
        {
            get { return _object_2_grog_prob; }
            set { _object_2_grog_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"object_2_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_pearl_num
        {
            get { return _object_2_pearl_num; }
            set { _object_2_pearl_num = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"object_2_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_pearl_prob
        {
            get { return _object_2_pearl_prob; }
            set { _object_2_pearl_prob = value; }
        }

        /// <summary>
        /// Block 3 starts at tag 28. The order of members in source does not affect the wire
        /// format, but renumbering any tag breaks reading of rows already stored with the old
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"object_3_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_monster_id
        {
            get { return _object_3_monster_id; }
            set { _object_3_monster_id = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"object_3_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_monster_num
        {
            get { return _object_3_monster_num; }
            set { _object_3_monster_num = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"object_3_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_monster_prob
        {
            get { return _object_3_monster_prob; }
            set { _object_3_monster_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"object_3_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_wisp_id
        {
            get { return _object_3_wisp_id; }
            set { _object_3_wisp_id = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"object_3_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_wisp_num
        {
            get { return _object_3_wisp_num; }
            set { _object_3_wisp_num = value; }
        }

        /// <summary>
        /// Probabilities are stored exactly as given. Nothing here clamps them to the range 0 to 1
        /// or checks them against each other, so out-of-range values are written and read back
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"object_3_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_wisp_prob
        {
            get { return _object_3_wisp_prob; }
            set { _object_3_wisp_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"object_3_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_gold_num
        {
            get { return _object_3_gold_num; }
            set { _object_3_gold_num = value; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"object_3_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_gold_prob
        {
            get { return _object_3_gold_prob; }
            set { _object_3_gold_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"object_3_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_grog_num
        {
            get { return _object_3_grog_num; }
            set { _object_3_grog_num = value; }
        }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"object_3_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_grog_prob
        {
            get { return _object_3_grog_prob; }
            set { _object_3_grog_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"object_3_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_pearl_num
        {
            get { return _object_3_pearl_num; }
            set { _object_3_pearl_num = value; }
        }

        /// <summary>
        /// This is tag 39, the highest used. A field added to this message needs a number not
        /// already taken, so it cannot reuse any tag from 1 to 39 without clashing with existing
        /// data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"object_3_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_pearl_prob
        {
            get { return _object_3_pearl_prob; }
            set { _object_3_pearl_prob = value; }
        }
        /// <summary>
        /// This explicit IExtensible member is reached only through the interface. It passes
        /// extensionObject by ref so the helper can store a newly created extension object back
        /// into the field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
