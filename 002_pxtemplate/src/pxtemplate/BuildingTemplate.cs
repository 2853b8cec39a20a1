/*
 * Describes one building type as a protobuf-net message: art and icon ids, hit and dodge rates
 * with per-level increments, sizes, scores, drop settings, and a list of per-level stats. All
 * top-level scalars are required, so each is written even at zero. The curves list is optional and
 * writes nothing when empty. The nested LevelCurve holds the values that vary per level. Neither
 * class derives any field from another; both only store and expose values.
 */
namespace pxtemplate
{
    using pro = ProtoBuf;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    [global::System.Serializable, pro::ProtoContract(Name=@"BuildingTemplate")]
    public class BuildingTemplate : pro::IExtensible
    {
        /// <summary>
        /// Per-level row inside a building template, numbered 1 to 9 with no gaps. These numbers
        /// differ from CellarTemplate.LevelCurve even where the names match (consume_gold is 2 here
        /// and 3 there), so the two types cannot read each other's bytes field for field.
        /// </summary>
        [global::System.Serializable, pro::ProtoContract(Name=@"LevelCurve")]
        public class LevelCurve : pro::IExtensible
        {
            private uint _level;
            /// <summary>
            /// The level is only stored. Nothing here checks that rows are unique, contiguous or
            /// sorted by level, so finding a level means scanning curves and handling a level that
            /// is absent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _consume_gold;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint consume_gold
            {
                get { return _consume_gold; }
                set { _consume_gold = value; }
            }
            private uint _art;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint art
            {
                get { return _art; }
                set { _art = value; }
            }
            private uint _min_base_level;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint min_base_level
            {
                get { return _min_base_level; }
                set { _min_base_level = value; }
            }
            private uint _skill_id;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint skill_id
            {
                get { return _skill_id; }
                set { _skill_id = value; }
            }
            private uint _build_time;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint build_time
            {
                get { return _build_time; }
                set { _build_time = value; }
            }
            private uint _attack;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint attack
            {
                get { return _attack; }
                set { _attack = value; }
            }
            private uint _defense;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint defense
            {
                get { return _defense; }
                set { _defense = value; }
            }
            private uint _hp;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            /// <summary>
            /// This store is separate from the outer template's extension object, so unknown tags
            /// met while reading a LevelCurve are kept with that row.
            /// </summary>
            private pro::IExtension extensionObject;
            pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    
        private uint _normal_art;
        /// <summary>
        /// Top-level numbering starts at 4 and skips 5 to 10, 13 to 15, 18 and 24. Tags with those
        /// numbers have no member here and are held in the extension object when read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint normal_art
        {
            get { return _normal_art; }
            set { _normal_art = value; }
        }
        private float _init_hit_rate;
        /// <summary>
        /// FixedSize on a float means wire type 5 and exactly four value bytes, so this member
        /// always costs one key byte, (11 &lt;&lt; 3) | 5 = 93, plus four.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_hit_rate
        {
            get { return _init_hit_rate; }
            set { _init_hit_rate = value; }
        }
        private float _init_dodge_rate;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_dodge_rate
        {
            get { return _init_dodge_rate; }
            set { _init_dodge_rate = value; }
        }
        private float _increase_hit_rate_per_level;
        /// <summary>
        /// From field 16 on, keys need two varint bytes, because (16 &lt;&lt; 3) | 5 = 133 is above
        /// 127. The base rate and this increment are independent values, and this class does not
        /// apply the increment per level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_hit_rate_per_level
        {
            get { return _increase_hit_rate_per_level; }
            set { _increase_hit_rate_per_level = value; }
        }
        private float _increase_dodge_rate_per_level;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_dodge_rate_per_level
        {
            get { return _increase_dodge_rate_per_level; }
            set { _increase_dodge_rate_per_level = value; }
        }
        /// <summary>
        /// The list is created once, is readonly and has no setter, so protobuf-net fills it by
        /// adding items. Deserializing into an instance that already holds curves appends to them
        /// rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pxtemplate.BuildingTemplate.LevelCurve> _curves = new global::System.Collections.Generic.List<pxtemplate.BuildingTemplate.LevelCurve>();
        /// <summary>
        /// This field is not required, so an empty list emits nothing. Each LevelCurve is written
        /// as its own length-delimited entry: key (19 &lt;&lt; 3) | 2 = 154 in two bytes, then the
        /// row's byte length and body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxtemplate.BuildingTemplate.LevelCurve> curves
        {
            get { return _curves; }
        }
      
        private uint _width;
        /// <summary>
        /// width and length (20, 21) sit beside footprint_width and footprint_height (36, 37) as
        /// four separate uints; none is derived from another here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint width
        {
            get { return _width; }
            set { _width = value; }
        }
        private uint _length;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint length
        {
            get { return _length; }
            set { _length = value; }
        }
        private uint _ugc_type;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ugc_type
        {
            get { return _ugc_type; }
            set { _ugc_type = value; }
        }
        private uint _battle_type;
        /// <summary>
        /// battle_type, ugc_type, category and ability are plain uints here. No enum or range ties
        /// them to specific values, so any number round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }
        private uint _icon;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _attack_type_ui;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attack_type_ui
        {
            get { return _attack_type_ui; }
            set { _attack_type_ui = value; }
        }
        private float _lose_blood_rate;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float lose_blood_rate
        {
            get { return _lose_blood_rate; }
            set { _lose_blood_rate = value; }
        }
        private uint _category;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }
        private bool _can_fly;
        /// <summary>
        /// A bool with DataFormat.Default is a varint of 0 or 1. Because it is required, false is
        /// still written rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_fly
        {
            get { return _can_fly; }
            set { _can_fly = value; }
        }
        private uint _ability;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ability
        {
            get { return _ability; }
            set { _ability = value; }
        }
        private uint _icon_info;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon_info
        {
            get { return _icon_info; }
            set { _icon_info = value; }
        }
        private uint _icon_unlock;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon_unlock
        {
            get { return _icon_unlock; }
            set { _icon_unlock = value; }
        }
        private pxtemplate.PreferredDropPickupTemplate _preferred_drop_pickup;
        /// <summary>
        /// Embeds a PreferredDropPickupTemplate as a nested length-delimited message under field
        /// 33. The reference is null on a new instance until it is assigned or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pxtemplate.PreferredDropPickupTemplate preferred_drop_pickup
        {
            get { return _preferred_drop_pickup; }
            set { _preferred_drop_pickup = value; }
        }
        private float _drop_value_ratio;
        /// <summary>
        /// The ratio is stored as given; the setter enforces no range such as 0 to 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float drop_value_ratio
        {
            get { return _drop_value_ratio; }
            set { _drop_value_ratio = value; }
        }
        private uint _lose_blood_num;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lose_blood_num
        {
            get { return _lose_blood_num; }
            set { _lose_blood_num = value; }
        }
        private uint _footprint_width;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint footprint_width
        {
            get { return _footprint_width; }
            set { _footprint_width = value; }
        }
        private uint _footprint_height;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint footprint_height
        {
            get { return _footprint_height; }
            set { _footprint_height = value; }
        }
        private uint _hit_score;
        /// <summary>
        /// hit_score and kill_score are independent required uints. A zero still costs three bytes:
        /// key (38 &lt;&lt; 3) | 0 = 304 in two varint bytes, plus 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hit_score
        {
            get { return _hit_score; }
            set { _hit_score = value; }
        }
        private uint _kill_score;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint kill_score
        {
            get { return _kill_score; }
            set { _kill_score = value; }
        }
        private pro::IExtension extensionObject;
        /// <summary>
        /// Returns the lazily created store for unmapped fields. Passing createIfMissing = false
        /// returns null when nothing unknown was read.
        /// </summary>
        pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
