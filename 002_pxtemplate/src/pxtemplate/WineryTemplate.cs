/*
 * Defines the protobuf-net message WineryTemplate: scalar settings, an embedded
 * PreferredDropPickupTemplate reference, and a repeated list of per-level LevelCurve entries whose
 * type is nested in the same class. Each property's ProtoMember tag, not its name or where it is
 * declared, identifies it on the wire. protobuf-net writes fields in tag order, so the
 * out-of-order declarations here do not change the byte layout. Every scalar and the drop-pickup
 * reference are IsRequired, which makes protobuf-net emit them even when they hold zero or false.
 * Unknown fields met while reading are kept in the extension object, so they survive a
 * read-then-write cycle.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace pxtemplate
{
    /// <summary>
    /// 船坞模板
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WineryTemplate")]
    public class WineryTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves every scalar at its CLR default and preferred_drop_pickup null. Only the curves
        /// list is allocated, by its field initializer.
        /// </summary>
        public WineryTemplate() { }

        private uint _normal_art;
        /// <summary>
        /// TwosComplement on a uint writes a plain base-128 varint. A value of 300 takes two bytes.
        /// A value of 0 still takes one byte plus its one-byte key, because IsRequired forces it
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint normal_art
        {
            get { return _normal_art; }
            set { _normal_art = value; }
        }
        private float _init_hit_rate;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes, whatever its value. Tag 10 with
        /// wire type 5 gives the key byte (10&lt;&lt;3)|5 = 85, which fits in a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_hit_rate
        {
            get { return _init_hit_rate; }
            set { _init_hit_rate = value; }
        }
        private float _init_dodge_rate;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_dodge_rate
        {
            get { return _init_dodge_rate; }
            set { _init_dodge_rate = value; }
        }

        /// <summary>
        /// A repeated field with no IsRequired and no setter. protobuf-net writes one
        /// length-prefixed LevelCurve per item, in list order. On reading it appends to this list,
        /// so deserializing into an object that already has curves keeps the old ones. An empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LevelCurve> _curves = new global::System.Collections.Generic.List<LevelCurve>();
        [global::ProtoBuf.ProtoMemberAttribute(18, Name = @"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LevelCurve> curves
        {
            get { return _curves; }
        }

        /// <summary>
        /// Tags from 16 upward need a two-byte key. For tag 19 as a varint the key is
        /// (19&lt;&lt;3)|0 = 152, which exceeds 127, so it spills into a second byte.
        /// </summary>
        private uint _width;
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = true, Name = @"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint width
        {
            get { return _width; }
            set { _width = value; }
        }

        private uint _length;
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = true, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint length
        {
            get { return _length; }
            set { _length = value; }
        }

        private uint _ugc_type;
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = true, Name = @"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ugc_type
        {
            get { return _ugc_type; }
            set { _ugc_type = value; }
        }

        private uint _battle_type;
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = true, Name = @"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }

        /// <summary>
        /// Declared after tag 22 but carries tag 15. protobuf-net orders its output by tag, so this
        /// field is written before curves (18) and width (19). A new field must use a tag not
        /// already taken in this message, or stored data will be read into the wrong property.
        /// </summary>
        private float _increase_hit_rate_per_level;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name = @"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_hit_rate_per_level
        {
            get { return _increase_hit_rate_per_level; }
            set { _increase_hit_rate_per_level = value; }
        }

        private float _increase_dodge_rate_per_level;
        /// <summary>
        /// Tag 16 is where floats start paying for a two-byte key: (16&lt;&lt;3)|5 = 133. Each
        /// float from here on costs six bytes on the wire, against five for tag 15 just above.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name = @"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_dodge_rate_per_level
        {
            get { return _increase_dodge_rate_per_level; }
            set { _increase_dodge_rate_per_level = value; }
        }

        private uint _icon;
        [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private uint _attack_type_ui;
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = true, Name = @"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attack_type_ui
        {
            get { return _attack_type_ui; }
            set { _attack_type_ui = value; }
        }

        private float _lose_blood_rate;
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = true, Name = @"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float lose_blood_rate
        {
            get { return _lose_blood_rate; }
            set { _lose_blood_rate = value; }
        }

        private uint _category;
        [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = true, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default travels as a varint 0 or 1. With IsRequired a false value
        /// is still written. It costs three bytes here, because tag 29 gives (29&lt;&lt;3) = 232
        /// and so needs a two-byte key.
        /// </summary>
        private bool _can_fly;
        [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = true, Name = @"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_fly
        {
            get { return _can_fly; }
            set { _can_fly = value; }
        }

        private uint _ability;
        [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = true, Name = @"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ability
        {
            get { return _ability; }
            set { _ability = value; }
        }

        private uint _icon_info;
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = true, Name = @"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon_info
        {
            get { return _icon_info; }
            set { _icon_info = value; }
        }

        private uint _icon_unlock;
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = true, Name = @"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon_unlock
        {
            get { return _icon_unlock; }
            set { _icon_unlock = value; }
        }

        /// <summary>
        /// An embedded message, written as a length-delimited field. The constructor does not
        /// create it, so it stays null until a caller assigns it or deserialization finds tag 33.
        /// Code reading it must expect null on a fresh instance.
        /// </summary>
        private PreferredDropPickupTemplate _preferred_drop_pickup;
        [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = true, Name = @"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PreferredDropPickupTemplate preferred_drop_pickup
        {
            get { return _preferred_drop_pickup; }
            set { _preferred_drop_pickup = value; }
        }

        private float _drop_value_ratio;
        [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = true, Name = @"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float drop_value_ratio
        {
            get { return _drop_value_ratio; }
            set { _drop_value_ratio = value; }
        }

        private uint _lose_blood_num;
        [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = true, Name = @"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lose_blood_num
        {
            get { return _lose_blood_num; }
            set { _lose_blood_num = value; }
        }

        private uint _footprint_width;
        [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = true, Name = @"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint footprint_width
        {
            get { return _footprint_width; }
            set { _footprint_width = value; }
        }

        private uint _footprint_height;
        [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = true, Name = @"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint footprint_height
        {
            get { return _footprint_height; }
            set { _footprint_height = value; }
        }

        private uint _hit_score;
        [global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = true, Name = @"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hit_score
        {
            get { return _hit_score; }
            set { _hit_score = value; }
        }

        private uint _kill_score;
        [global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = true, Name = @"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint kill_score
        {
            get { return _kill_score; }
            set { _kill_score = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It starts null, and
        /// Extensible.GetExtensionObject creates it only when createIfMissing is true, which
        /// protobuf-net requests when it meets an unknown tag while reading.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Passing the field by ref lets the helper store a newly created extension back
        /// into this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #region level_curves
        /// <summary>
        /// 船坞 基地 资源等级 曲线
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"LevelCurve")]
        public class LevelCurve : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Nested message for one entry of curves. Its contract name is LevelCurve, the same
            /// name WispTemplate's nested level entry uses. The two are separate CLR types, and
            /// code inside each outer class resolves LevelCurve to its own.
            /// </summary>
            public LevelCurve() { }

            /// <summary>
            /// Each entry carries its own level number rather than relying on its position in
            /// curves. Nothing in this class checks that levels are unique or sorted.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// YieldSpeed is a separate message type, stored length-delimited. Like every reference
            /// field here, it is null after construction until assigned or read.
            /// </summary>
            private YieldSpeed _yield_speed;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name=@"yield_speed", DataFormat=global::ProtoBuf.DataFormat.Default)]
            public YieldSpeed yield_speed
            {
                get { return _yield_speed; }
                set { _yield_speed = value; }
            }
            private uint _tmp_store_max;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"tmp_store_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint tmp_store_max
            {
                get { return _tmp_store_max; }
                set { _tmp_store_max = value; }
            }
            private uint _consume_gold;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint consume_gold
            {
                get { return _consume_gold; }
                set { _consume_gold = value; }
            }

            private uint _art;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint art
            {
                get { return _art; }
                set { _art = value; }
            }

            private uint _min_base_level;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint min_base_level
            {
                get { return _min_base_level; }
                set { _min_base_level = value; }
            }

            private uint _build_time;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint build_time
            {
                get { return _build_time; }
                set { _build_time = value; }
            }

            /// <summary>
            /// The only float in the entry, so it is the only field written as fixed 32-bit. The
            /// other scalars are varints.
            /// </summary>
            private float _available_to_steal;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"available_to_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float available_to_steal
            {
                get { return _available_to_steal; }
                set { _available_to_steal = value; }
            }

            private uint _pvp_grog;
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"pvp_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pvp_grog
            {
                get { return _pvp_grog; }
                set { _pvp_grog = value; }
            }

            private uint _attack;
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint attack
            {
                get { return _attack; }
                set { _attack = value; }
            }

            private uint _defense;
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint defense
            {
                get { return _defense; }
                set { _defense = value; }
            }

            private uint _hp;
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint hp
            {
                get { return _hp; }
                set { _hp = value; }
            }

            /// <summary>
            /// A per-entry extension store, independent of the outer template's store, so unknown
            /// tags inside one curve stay with that curve when it is written back.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        #endregion
    }
}
