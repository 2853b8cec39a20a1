/*
 * Declares protobuf-net message contracts for table data: flat records of uint, float, bool and
 * string fields, plus wrapper classes that each hold one repeated field of records. Each
 * property's ProtoMember tag, not its C# name, identifies the field on the wire. The DataFormat
 * picks the encoding: varints for integers and bools, four fixed bytes for floats, and
 * length-prefixed blocks for strings and nested records. When reading, protobuf-net runs the
 * parameterless constructor, then fills scalars through the setters and appends list items to the
 * read-only list each getter returns. Every class keeps an extension field through IExtensible, so
 * fields whose tags it does not declare are held and written back out rather than dropped.
 */
using System;

#pragma warning disable 1591, 0612, 3021

namespace pxtemplate
{
    /// <summary>
    /// Three required uint fields on tags 1 to 3. As a worked encoding, table_id = 5 becomes 0x08
    /// 0x05. skill_level = 300 becomes key 0x10 followed by the two varint bytes 0xAC 0x02, because
    /// 300 does not fit in seven bits.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewSkillObjectTableTemplate")]
    public class NewSkillObjectTableTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves every field at 0. protobuf-net calls this constructor before it reads any field,
        /// so only fields present in the data replace those zeros.
        /// </summary>
        public NewSkillObjectTableTemplate() {}
        
        /// <summary>
        /// Backing field for tag 1; the property below is its only reader and writer.
        /// </summary>
        private uint _table_id;
        /// <summary>
        /// IsRequired = true makes protobuf-net write the field even when it holds 0, so a zero
        /// table_id still appears in the output as 0x08 0x00. For a uint, TwosComplement means a
        /// plain varint: values 0 to 127 take one byte, and 4294967295 takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint table_id
        {
            get { return _table_id; }
            set { _table_id = value; }
        }
        private uint _skill_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skill_level
        {
            get { return _skill_level; }
            set { _skill_level = value; }
        }
        private uint _monster_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint monster_id
        {
            get { return _monster_id; }
            set { _monster_id = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets a tag this class does not declare, or until code
        /// asks for the extension with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. The ref argument lets the helper store a newly created extension in this
        /// instance's field when createIfMissing is true. With false and no unknown data, the
        /// result is null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Inside namespace pxtemplate, an unqualified Object binds to this class rather than
    /// System.Object, even with using System in scope. The lowercase object keyword is unaffected.
    /// Code here that means the base type must write object or System.Object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Object")]
    public class Object : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves name null and the five uint fields at 0 until a read or a caller sets them.
        /// </summary>
        public Object() {}
        
        /// <summary>
        /// Starts null because nothing assigns it at construction.
        /// </summary>
        private string _name;
        /// <summary>
        /// A string with DataFormat.Default is written length-prefixed as UTF-8 under key 0x0A, so
        /// "ab" becomes 0x0A 0x02 0x61 0x62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _quality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        /// <summary>
        /// quantity and quality are separate tags, 5 and 4. Swapping the tag numbers would make
        /// existing data load into the wrong property without any error.
        /// </summary>
        private uint _quantity;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private uint _level;
        /// <summary>
        /// Tag 6 with varint wire type gives key byte 0x30. Tags up to 15 keep the key to a single
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Holds any fields read under tags other than 1 to 6, so they survive a read-then-write
        /// cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The wrapper's only content is one repeated field. Each element is written as its own tag-1
    /// block: key 0x0A, a length, and then the bytes of one PickupTemplate.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PickupTemplateList")]
    public class PickupTemplateList : global::ProtoBuf.IExtensible
    {
        public PickupTemplateList() {}
        
        /// <summary>
        /// Created at construction and readonly, so the property never returns null. With no
        /// setter, protobuf-net adds decoded items to this existing list. Merging data into an
        /// instance that already holds items appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PickupTemplate> _pickup_templates = new global::System.Collections.Generic.List<PickupTemplate>();
        /// <summary>
        /// Has no IsRequired. An empty list writes nothing, and data without tag 1 leaves the list
        /// empty. Elements keep the order in which they were read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PickupTemplate> pickup_templates
        {
            get { return _pickup_templates; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Mixes varint uints on tags 1 to 4, 10 and 11 with fixed-width floats on tags 6 to 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PickupTemplate")]
    public class PickupTemplate : global::ProtoBuf.IExtensible
    {
        public PickupTemplate() {}
        
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Decoded as a plain varint like the other uint fields; the capital D in the name is kept
        /// exactly in the contract Name.
        /// </summary>
        private uint _model_3D;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"model_3D", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint model_3D
        {
            get { return _model_3D; }
            set { _model_3D = value; }
        }
        private uint _skill_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private uint _skill_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skill_level
        {
            get { return _skill_level; }
            set { _skill_level = value; }
        }
        /// <summary>
        /// Tags jump from 4 to 6 here. Incoming data carrying tag 5 is kept as an unknown field in
        /// the extension object rather than mapped to a property.
        /// </summary>
        private float _collect_range;
        /// <summary>
        /// FixedSize floats use wire type 5, so the key is (6 &lt;&lt; 3) | 5 = 0x35, followed by
        /// four IEEE 754 bytes. Because the field is required, it costs five bytes even when the
        /// value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"collect_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float collect_range
        {
            get { return _collect_range; }
            set { _collect_range = value; }
        }
        private float _absorb_range;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"absorb_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float absorb_range
        {
            get { return _absorb_range; }
            set { _absorb_range = value; }
        }
        private float _absorb_speed;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"absorb_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float absorb_speed
        {
            get { return _absorb_speed; }
            set { _absorb_speed = value; }
        }
        /// <summary>
        /// absorb_time and absorb_speed are both four-byte floats. A float keeps about seven
        /// significant digits, so fine fractions may read back slightly rounded from what a source
        /// table held.
        /// </summary>
        private float _absorb_time;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"absorb_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float absorb_time
        {
            get { return _absorb_time; }
            set { _absorb_time = value; }
        }
        private uint _absorb_SFX;
        /// <summary>
        /// Tag 10 with varint wire type gives key 0x50. Tags of 16 and above would need a two-byte
        /// key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"absorb_SFX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint absorb_SFX
        {
            get { return _absorb_SFX; }
            set { _absorb_SFX = value; }
        }
        private uint _collect_SFX;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"collect_SFX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint collect_SFX
        {
            get { return _collect_SFX; }
            set { _collect_SFX = value; }
        }
        /// <summary>
        /// Carries unknown fields for this record, including anything on tag 5.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Six required fields: three uint varints, two fixed floats for x and y on tags 4 and 5, and a
    /// bool on tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PickupGeneralTemplate")]
    public class PickupGeneralTemplate : global::ProtoBuf.IExtensible
    {
        public PickupGeneralTemplate() {}
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _value;
        /// <summary>
        /// Inside the setter below, the bare word value is the implicit setter parameter, so _value
        /// = value stores the incoming argument. To read this property from within that setter,
        /// code would have to write this.value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// x and y each take five bytes on the wire: key 0x25 or 0x2D, then four bytes.
        /// </summary>
        private float _x;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private bool _can_absorb;
        /// <summary>
        /// A bool with DataFormat.Default is a varint of 0 or 1, so true is written as 0x30 0x01
        /// and false as 0x30 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"can_absorb", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_absorb
        {
            get { return _can_absorb; }
            set { _can_absorb = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wrapper around one repeated field of PlayerLevelCurveTemplate records on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelCurveTemplateList")]
    public class PlayerLevelCurveTemplateList : global::ProtoBuf.IExtensible
    {
        public PlayerLevelCurveTemplateList() {}
        
        /// <summary>
        /// Never null and never replaced. Reads append to it, so code that reloads data into the
        /// same instance must clear it first or entries accumulate.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerLevelCurveTemplate> _player_level_curve_template = new global::System.Collections.Generic.List<PlayerLevelCurveTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"player_level_curve_template", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerLevelCurveTemplate> player_level_curve_template
        {
            get { return _player_level_curve_template; }
        }
  
        /// <summary>
        /// Unknown tags in the wrapper message are kept here, separate from the extension fields of
        /// each element.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Four required fields: two uint varints, a fixed float on tag 3 and another uint on tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelCurveTemplate")]
    public class PlayerLevelCurveTemplate : global::ProtoBuf.IExtensible
    {
        public PlayerLevelCurveTemplate() {}
        
        private uint _level;
        /// <summary>
        /// level is an ordinary field. Nothing in this class ties it to the element's position in
        /// the wrapper list or requires it to be unique.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _consume_exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint consume_exp
        {
            get { return _consume_exp; }
            set { _consume_exp = value; }
        }
        /// <summary>
        /// A fixed float cannot hold every whole number above 16777216. Storing 16777217 here reads
        /// back as 16777216.
        /// </summary>
        private float _requester_gold_reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"requester_gold_reward", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float requester_gold_reward
        {
            get { return _requester_gold_reward; }
            set { _requester_gold_reward = value; }
        }
        private uint _helper_reward_treasure_ship_quality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"helper_reward_treasure_ship_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint helper_reward_treasure_ship_quality
        {
            get { return _helper_reward_treasure_ship_quality; }
            set { _helper_reward_treasure_ship_quality = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wrapper around one repeated field of PoolProbabilityTemplate records on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PoolProbabilityTemplateList")]
    public class PoolProbabilityTemplateList : global::ProtoBuf.IExtensible
    {
        public PoolProbabilityTemplateList() {}
        
        /// <summary>
        /// Readonly and created at construction, so the property never returns null. Decoded
        /// records are appended in stream order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PoolProbabilityTemplate> _pool_probability_templates = new global::System.Collections.Generic.List<PoolProbabilityTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pool_probability_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PoolProbabilityTemplate> pool_probability_templates
        {
            get { return _pool_probability_templates; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required uint fields, then two repeated fields of the nested Reward type. Because
    /// Reward is nested, List&lt;Reward&gt; here means PoolProbabilityTemplate.Reward, and code
    /// outside this class must use that qualified name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PoolProbabilityTemplate")]
    public class PoolProbabilityTemplate : global::ProtoBuf.IExtensible
    {
        public PoolProbabilityTemplate() {}
        
        private uint _event_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }
        private uint _difficulty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        private uint _objective;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"objective", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objective
        {
            get { return _objective; }
            set { _objective = value; }
        }
        /// <summary>
        /// main_reward uses tag 4, key 0x22. special_reward uses tag 5, key 0x2A. Both lists hold
        /// the same element type, so only the tag decides which list a decoded Reward lands in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward> _main_reward = new global::System.Collections.Generic.List<Reward>();
        [global::ProtoBuf.ProtoMember(4, Name=@"main_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward> main_reward
        {
            get { return _main_reward; }
        }
  
        /// <summary>
        /// Like main_reward, this list is empty when the data holds no tag 5 entries, and merging
        /// appends to what is already here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward> _special_reward = new global::System.Collections.Generic.List<Reward>();
        [global::ProtoBuf.ProtoMember(5, Name=@"special_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward> special_reward
        {
            get { return _special_reward; }
        }
        /// <summary>
        /// Holds unknown fields of the outer record only; each Reward keeps its own extension
        /// object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
        /// <summary>
        /// The contract Name is "Reward" even though the C# type is nested. The element holds two
        /// required uint varints.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
        public class Reward : global::ProtoBuf.IExtensible
        {
            public Reward() {}
            
            private uint _rating;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rating
            {
                get { return _rating; }
                set { _rating = value; }
            }
            private uint _ratio;
            /// <summary>
            /// The class applies no range checks, so rating and ratio accept any value from 0 to
            /// 4294967295 exactly as decoded.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint ratio
            {
                get { return _ratio; }
                set { _ratio = value; }
            }
            /// <summary>
            /// Keeps unknown fields per Reward element, so each element round-trips its own extra
            /// data.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// A uint and a bool on tags 1 and 2, then a repeated field of the nested DropPickup type on
    /// tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreferredDropPickupTemplate")]
    public class PreferredDropPickupTemplate : global::ProtoBuf.IExtensible
    {
        public PreferredDropPickupTemplate() {}
        
        private uint _probability;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint probability
        {
            get { return _probability; }
            set { _probability = value; }
        }
        private bool _just_drop_preferred;
        /// <summary>
        /// On the wire this is key 0x10 followed by 0x00 or 0x01. Because the field is required,
        /// false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"just_drop_preferred", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool just_drop_preferred
        {
            get { return _just_drop_preferred; }
            set { _just_drop_preferred = value; }
        }
        /// <summary>
        /// Each DropPickup element is written as a separate length-prefixed block under key 0x1A.
        /// The list is readonly, and reads append to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DropPickup> _drop_pickups = new global::System.Collections.Generic.List<DropPickup>();
        [global::ProtoBuf.ProtoMember(3, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropPickup> drop_pickups
        {
            get { return _drop_pickups; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
        /// <summary>
        /// Six required uint varints on tags 1 to 6, with contract Name "DropPickup".
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropPickup")]
        public class DropPickup : global::ProtoBuf.IExtensible
        {
            public DropPickup() {}
            
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint type
            {
                get { return _type; }
                set { _type = value; }
            }
            private uint _min_number;
            /// <summary>
            /// The class sets no relation between min_number and max_number; each is stored exactly
            /// as given.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint min_number
            {
                get { return _min_number; }
                set { _min_number = value; }
            }
            private uint _max_number;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint max_number
            {
                get { return _max_number; }
                set { _max_number = value; }
            }
            private uint _can_absorb;
            /// <summary>
            /// Unlike the bool can_absorb on PickupGeneralTemplate, this one is a uint. Both use
            /// the varint wire type, so a bool true and a uint 1 produce the same bytes, but this
            /// property can also hold larger values.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"can_absorb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint can_absorb
            {
                get { return _can_absorb; }
                set { _can_absorb = value; }
            }
            /// <summary>
            /// Another plain uint varint, on tag 6 with key 0x30.
            /// </summary>
            private uint _survive_second;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"survive_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint survive_second
            {
                get { return _survive_second; }
                set { _survive_second = value; }
            }
            /// <summary>
            /// Holds unknown fields for a single DropPickup.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Uses tags 1 and 3 to 6; no property uses tag 2. Data carrying tag 2 ends up in the extension
    /// object rather than in a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpHeadquarterDropTemplate")]
    public class PvpHeadquarterDropTemplate : global::ProtoBuf.IExtensible
    {
        public PvpHeadquarterDropTemplate() {}
        
        private uint _headquarter_drop_coin_max;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"headquarter_drop_coin_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint headquarter_drop_coin_max
        {
            get { return _headquarter_drop_coin_max; }
            set { _headquarter_drop_coin_max = value; }
        }
        private float _percentage_drop_per_hit;
        /// <summary>
        /// A fixed float on tag 3, so the key is (3 &lt;&lt; 3) | 5 = 0x1D, followed by four bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"percentage_drop_per_hit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float percentage_drop_per_hit
        {
            get { return _percentage_drop_per_hit; }
            set { _percentage_drop_per_hit = value; }
        }
        private uint _amount_drop_coin_random_min;
        /// <summary>
        /// This field and amount_drop_coin_random_max are independent uints. Nothing in this class
        /// checks their order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"amount_drop_coin_random_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amount_drop_coin_random_min
        {
            get { return _amount_drop_coin_random_min; }
            set { _amount_drop_coin_random_min = value; }
        }
        private uint _amount_drop_coin_random_max;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"amount_drop_coin_random_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amount_drop_coin_random_max
        {
            get { return _amount_drop_coin_random_max; }
            set { _amount_drop_coin_random_max = value; }
        }
        private uint _gold_value_per_coin;
        /// <summary>
        /// Tag 6 varint. A value of 1000 is written as 0x30 0xE8 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gold_value_per_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold_value_per_coin
        {
            get { return _gold_value_per_coin; }
            set { _gold_value_per_coin = value; }
        }
        /// <summary>
        /// Unknown tags, including tag 2, are stored here and written back out on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Eleven required fields on tags 1 to 11: ten uint varints and one fixed float, bottom_height,
    /// on the last tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpGeneralTemplate")]
    public class PvpGeneralTemplate : global::ProtoBuf.IExtensible
    {
        public PvpGeneralTemplate() {}
        
        private uint _category;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }
        private uint _object_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint object_type
        {
            get { return _object_type; }
            set { _object_type = value; }
        }
        private uint _three_star_need_seconds;
        /// <summary>
        /// three_star_need_seconds and two_star_need_seconds are separate uints. This class
        /// enforces no order between them or against time_limit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"three_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint three_star_need_seconds
        {
            get { return _three_star_need_seconds; }
            set { _three_star_need_seconds = value; }
        }
        private uint _two_star_need_seconds;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"two_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint two_star_need_seconds
        {
            get { return _two_star_need_seconds; }
            set { _two_star_need_seconds = value; }
        }
        private uint _time_limit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time_limit
        {
            get { return _time_limit; }
            set { _time_limit = value; }
        }
        private uint _level_base_terrain_art;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level_base_terrain_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_base_terrain_art
        {
            get { return _level_base_terrain_art; }
            set { _level_base_terrain_art = value; }
        }
        private uint _through_figure;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"through_figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint through_figure
        {
            get { return _through_figure; }
            set { _through_figure = value; }
        }
        private uint _map_logic_width;
        /// <summary>
        /// Tag 8 varint. A width of 1000 becomes 0x40 0xE8 0x07, and the height on tag 9 uses key
        /// 0x48 in the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"map_logic_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint map_logic_width
        {
            get { return _map_logic_width; }
            set { _map_logic_width = value; }
        }
        private uint _map_logic_height;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"map_logic_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint map_logic_height
        {
            get { return _map_logic_height; }
            set { _map_logic_height = value; }
        }
        private uint _bottom_assetid;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"bottom_assetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bottom_assetid
        {
            get { return _bottom_assetid; }
            set { _bottom_assetid = value; }
        }
        private float _bottom_height;
        /// <summary>
        /// Tag 11 with wire type 5 gives key (11 &lt;&lt; 3) | 5 = 0x5D, then four float bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"bottom_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float bottom_height
        {
            get { return _bottom_height; }
            set { _bottom_height = value; }
        }
        /// <summary>
        /// Holds unknown fields for this record between a read and a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wrapper around one repeated field of PvpRewardTemplate records on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpRewardTemplateList")]
    public class PvpRewardTemplateList : global::ProtoBuf.IExtensible
    {
        public PvpRewardTemplateList() {}
        
        /// <summary>
        /// Never null. Decoded records are appended in stream order, and an empty list writes no
        /// bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PvpRewardTemplate> _pvp_reward_templates = new global::System.Collections.Generic.List<PvpRewardTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pvp_reward_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PvpRewardTemplate> pvp_reward_templates
        {
            get { return _pvp_reward_templates; }
        }
  
        /// <summary>
        /// Unknown tags at the wrapper level are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Two uint varints on tags 1 and 2, then seven fixed floats on tags 3 to 9. Because all fields
    /// are required, the floats alone always cost 7 × 5 = 35 bytes per record.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpRewardTemplate")]
    public class PvpRewardTemplate : global::ProtoBuf.IExtensible
    {
        public PvpRewardTemplate() {}
        
        private uint _building_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"building_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint building_type
        {
            get { return _building_type; }
            set { _building_type = value; }
        }
        private uint _reward_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }
        private float _pct_to_drop;
        /// <summary>
        /// Stored as a plain float with no range limit, so any value written here is kept as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pct_to_drop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float pct_to_drop
        {
            get { return _pct_to_drop; }
            set { _pct_to_drop = value; }
        }
        private float _mid_reward_dmg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mid_reward_dmg", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float mid_reward_dmg
        {
            get { return _mid_reward_dmg; }
            set { _mid_reward_dmg = value; }
        }
        private float _kill_reward;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"kill_reward", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float kill_reward
        {
            get { return _kill_reward; }
            set { _kill_reward = value; }
        }
        private float _min_drop_mid;
        /// <summary>
        /// The min/max pairs on tags 6 to 9 are independent floats; nothing here checks that each
        /// minimum is at most its maximum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"min_drop_mid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float min_drop_mid
        {
            get { return _min_drop_mid; }
            set { _min_drop_mid = value; }
        }
        private float _max_drop_mid;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"max_drop_mid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float max_drop_mid
        {
            get { return _max_drop_mid; }
            set { _max_drop_mid = value; }
        }
        private float _min_drop_kill;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"min_drop_kill", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float min_drop_kill
        {
            get { return _min_drop_kill; }
            set { _min_drop_kill = value; }
        }
        private float _max_drop_kill;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"max_drop_kill", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float max_drop_kill
        {
            get { return _max_drop_kill; }
            set { _max_drop_kill = value; }
        }
        /// <summary>
        /// Keeps any tags beyond 1 to 9 so that they survive being written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }   
}
#pragma warning restore 1591, 0612, 3021
