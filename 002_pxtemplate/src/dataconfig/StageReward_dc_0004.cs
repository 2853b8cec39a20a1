/*
 * Defines two protobuf-net data contracts that turn configuration records from their binary
 * protobuf form into plain C# objects and back. STAGE_REWARD is a flat record keyed by a required
 * id, with base exp, gold and grog amounts and three numbered object slots. SFX is a small record
 * with a name, an asset id and a lower_back_music value. Neither class has logic beyond storage:
 * protobuf-net reads the ProtoMember attributes to map each property to a wire tag, and each
 * instance keeps fields it does not know in its own extension object, so they survive a
 * read-then-write round trip. No call order is needed: construct or deserialize, then read or set
 * properties freely.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


#pragma warning disable 1591, 0612, 3021
namespace dataconfig
{
    /// <summary>
    /// Each instance is one reward row. The contract name is given explicitly, so renaming the C#
    /// class does not change the name protobuf-net uses for this type in a generated schema.
    /// Serializable lets .NET serializers that honor it copy the private fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STAGE_REWARD")]
    public class STAGE_REWARD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor before it fills properties from the
        /// stream. Members absent from the data keep the initializers below, so a row carrying only
        /// an id reads back with every amount and probability at zero.
        /// </summary>
        public STAGE_REWARD() {}
        
		/// <summary>
		/// id has no initializer, so it starts at 0 like the others, but unlike them it is marked
		/// required below.
		/// </summary>
		private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write id even when it is 0, so every serialized row
        /// carries tag 1; for id 0 that is the key byte 0x08 and the varint 0x00, two bytes in all.
        /// Changing this or any other tag number breaks reading of data already written with the
        /// old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
		/// <summary>
		/// exp, like every non-required member below, pairs a zero initializer with a matching
		/// DefaultValue, so a field that was never set and a field that was absent from the stream
		/// hold the same value.
		/// </summary>
		private uint _exp = 0;
        /// <summary>
        /// Because the value matches DefaultValue, protobuf-net skips the field when exp is 0 and
        /// writes it otherwise. TwosComplement means a plain varint, so exp = 300 costs the key
        /// byte 0x10 plus 0xAC 0x02, three bytes, while any value under 128 takes one byte after
        /// the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
		/// <summary>
		/// gold and grog follow the same skip-when-zero varint pattern as exp, at tags 3 and 4;
		/// these base amounts are separate members from the gold and grog counts inside the slots
		/// below.
		/// </summary>
		private uint _gold = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private uint _grog = 0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grog
        {
            get { return _grog; }
            set { _grog = value; }
        }
        /// <summary>
        /// Slot 1 starts here and runs through tag 16. Slots 2 and 3 repeat the same twelve members
        /// in the same order at tags 17–28 and 29–40, so a slot member's tag is its slot 1 tag plus
        /// 12 for each slot after the first; monster_id is at 5, 17 and 29.
        /// </summary>
        private uint _object_1_monster_id = 0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"object_1_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_monster_id
        {
            get { return _object_1_monster_id; }
            set { _object_1_monster_id = value; }
        }
        private uint _object_1_monster_num = 0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"object_1_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_monster_num
        {
            get { return _object_1_monster_num; }
            set { _object_1_monster_num = value; }
        }
        /// <summary>
        /// Probabilities are floats with FixedSize encoding, so a non-zero value always costs the
        /// key plus four bytes, whatever its size; 0.5 at tag 7 is the key 0x3D followed by four
        /// bytes. Nothing here limits the range, so any float value is stored and read back as
        /// given.
        /// </summary>
        private float _object_1_monster_prob = 0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"object_1_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_monster_prob
        {
            get { return _object_1_monster_prob; }
            set { _object_1_monster_prob = value; }
        }
        private uint _object_1_wisp_id = 0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"object_1_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_wisp_id
        {
            get { return _object_1_wisp_id; }
            set { _object_1_wisp_id = value; }
        }
        private uint _object_1_wisp_num = 0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"object_1_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_wisp_num
        {
            get { return _object_1_wisp_num; }
            set { _object_1_wisp_num = value; }
        }
        private float _object_1_wisp_prob = 0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"object_1_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_wisp_prob
        {
            get { return _object_1_wisp_prob; }
            set { _object_1_wisp_prob = value; }
        }
        /// <summary>
        /// Gold, grog and pearl entries carry only a count and a probability with no id member,
        /// unlike the monster and wisp entries above them.
        /// </summary>
        private uint _object_1_gold_num = 0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"object_1_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_gold_num
        {
            get { return _object_1_gold_num; }
            set { _object_1_gold_num = value; }
        }
        private float _object_1_gold_prob = 0;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"object_1_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_gold_prob
        {
            get { return _object_1_gold_prob; }
            set { _object_1_gold_prob = value; }
        }
        private uint _object_1_grog_num = 0;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"object_1_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_grog_num
        {
            get { return _object_1_grog_num; }
            set { _object_1_grog_num = value; }
        }
        private float _object_1_grog_prob = 0;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"object_1_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_grog_prob
        {
            get { return _object_1_grog_prob; }
            set { _object_1_grog_prob = value; }
        }
        private uint _object_1_pearl_num = 0;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"object_1_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_1_pearl_num
        {
            get { return _object_1_pearl_num; }
            set { _object_1_pearl_num = value; }
        }
        private float _object_1_pearl_prob = 0;
        /// <summary>
        /// Tag 16 is the first whose key, 16 &lt;&lt; 3 | 5 = 133, exceeds 127 and so needs a
        /// two-byte varint. This member and every slot 2 and slot 3 member therefore costs one more
        /// byte on the wire than the lower-tagged members when it is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"object_1_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_1_pearl_prob
        {
            get { return _object_1_pearl_prob; }
            set { _object_1_pearl_prob = value; }
        }
        /// <summary>
        /// Slot 2 begins here at tag 17 and mirrors slot 1 member for member. Its keys start at 17
        /// &lt;&lt; 3 = 136, inside the two-byte range.
        /// </summary>
        private uint _object_2_monster_id = 0;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"object_2_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_monster_id
        {
            get { return _object_2_monster_id; }
            set { _object_2_monster_id = value; }
        }
        private uint _object_2_monster_num = 0;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"object_2_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_monster_num
        {
            get { return _object_2_monster_num; }
            set { _object_2_monster_num = value; }
        }
        private float _object_2_monster_prob = 0;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"object_2_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_monster_prob
        {
            get { return _object_2_monster_prob; }
            set { _object_2_monster_prob = value; }
        }
        private uint _object_2_wisp_id = 0;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"object_2_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_wisp_id
        {
            get { return _object_2_wisp_id; }
            set { _object_2_wisp_id = value; }
        }
        private uint _object_2_wisp_num = 0;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"object_2_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_wisp_num
        {
            get { return _object_2_wisp_num; }
            set { _object_2_wisp_num = value; }
        }
        private float _object_2_wisp_prob = 0;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"object_2_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_wisp_prob
        {
            get { return _object_2_wisp_prob; }
            set { _object_2_wisp_prob = value; }
        }
        private uint _object_2_gold_num = 0;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"object_2_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_gold_num
        {
            get { return _object_2_gold_num; }
            set { _object_2_gold_num = value; }
        }
        private float _object_2_gold_prob = 0;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"object_2_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_gold_prob
        {
            get { return _object_2_gold_prob; }
            set { _object_2_gold_prob = value; }
        }
        private uint _object_2_grog_num = 0;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"object_2_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_grog_num
        {
            get { return _object_2_grog_num; }
            set { _object_2_grog_num = value; }
        }
        private float _object_2_grog_prob = 0;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"object_2_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_grog_prob
        {
            get { return _object_2_grog_prob; }
            set { _object_2_grog_prob = value; }
        }
        private uint _object_2_pearl_num = 0;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"object_2_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_2_pearl_num
        {
            get { return _object_2_pearl_num; }
            set { _object_2_pearl_num = value; }
        }
        private float _object_2_pearl_prob = 0;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"object_2_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_2_pearl_prob
        {
            get { return _object_2_pearl_prob; }
            set { _object_2_pearl_prob = value; }
        }
        /// <summary>
        /// Slot 3 spans tags 29 to 40. Tag 40 is the highest used in this contract, so a new member
        /// needs a tag not already taken here to avoid clashing with existing data.
        /// </summary>
        private uint _object_3_monster_id = 0;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"object_3_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_monster_id
        {
            get { return _object_3_monster_id; }
            set { _object_3_monster_id = value; }
        }
        private uint _object_3_monster_num = 0;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"object_3_monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_monster_num
        {
            get { return _object_3_monster_num; }
            set { _object_3_monster_num = value; }
        }
        private float _object_3_monster_prob = 0;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"object_3_monster_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_monster_prob
        {
            get { return _object_3_monster_prob; }
            set { _object_3_monster_prob = value; }
        }
        private uint _object_3_wisp_id = 0;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"object_3_wisp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_wisp_id
        {
            get { return _object_3_wisp_id; }
            set { _object_3_wisp_id = value; }
        }
        private uint _object_3_wisp_num = 0;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"object_3_wisp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_wisp_num
        {
            get { return _object_3_wisp_num; }
            set { _object_3_wisp_num = value; }
        }
        private float _object_3_wisp_prob = 0;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"object_3_wisp_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_wisp_prob
        {
            get { return _object_3_wisp_prob; }
            set { _object_3_wisp_prob = value; }
        }
        private uint _object_3_gold_num = 0;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"object_3_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_gold_num
        {
            get { return _object_3_gold_num; }
            set { _object_3_gold_num = value; }
        }
        private float _object_3_gold_prob = 0;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"object_3_gold_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_gold_prob
        {
            get { return _object_3_gold_prob; }
            set { _object_3_gold_prob = value; }
        }
        private uint _object_3_grog_num = 0;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"object_3_grog_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_grog_num
        {
            get { return _object_3_grog_num; }
            set { _object_3_grog_num = value; }
        }
        private float _object_3_grog_prob = 0;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"object_3_grog_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_grog_prob
        {
            get { return _object_3_grog_prob; }
            set { _object_3_grog_prob = value; }
        }
        private uint _object_3_pearl_num = 0;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"object_3_pearl_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint object_3_pearl_num
        {
            get { return _object_3_pearl_num; }
            set { _object_3_pearl_num = value; }
        }
        private float _object_3_pearl_prob = 0;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"object_3_pearl_prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float object_3_pearl_prob
        {
            get { return _object_3_pearl_prob; }
            set { _object_3_pearl_prob = value; }
        }

        /// <summary>
        /// Holds fields read from the stream whose tags match no member here, for example a tag 41
        /// written by a wider contract. It stays null until protobuf-net asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. It delegates to Extensible.GetExtensionObject, which creates the
        /// store in extensionObject on demand and returns null when createIfMissing is false and no
        /// store exists yet. That store is what lets serialization write unknown fields back out
        /// after a read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// SFX is independent of STAGE_REWARD, and nothing in this document links the two. It has no
    /// required member, so an instance left at all defaults with no stored unknown fields
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SFX")]
    public class SFX : global::ProtoBuf.IExtensible
    {
        public SFX() {}
        
        /// <summary>
        /// name starts as the empty string rather than null, matching its DefaultValue. An empty
        /// name is therefore not written, and a name missing from the stream reads back as "".
        /// </summary>
        private string _name = "";
        /// <summary>
        /// DataFormat.Default for a string means length-prefixed UTF-8: "abc" at tag 1 is the key
        /// 0x0A, the length 0x03, then three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// default(uint) is 0, so asset_id and lower_back_music follow the same skip-when-zero
        /// varint rule as the reward counts.
        /// </summary>
        private uint _asset_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint asset_id
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
        /// <summary>
        /// lower_back_music is stored and serialized as a plain varint like asset_id; nothing in
        /// this class reads it or gives its values a meaning.
        /// </summary>
        private uint _lower_back_music = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lower_back_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lower_back_music
        {
            get { return _lower_back_music; }
            set { _lower_back_music = value; }
        }
        /// <summary>
        /// This is the same kind of unknown-field store as in STAGE_REWARD, held per instance, so
        /// fields kept by one SFX are not shared with another.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

#pragma warning restore 1591, 0612, 3021
