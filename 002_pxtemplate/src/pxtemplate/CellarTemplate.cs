/*
 * Describes a cellar building type as a protobuf-net message. Its top-level member names are the
 * same as BuildingTemplate's, but numbers below 25 differ, and its per-level curve adds store_max,
 * pvp_grog and available_to_steal. Every scalar is required, so zeros are written too, while an
 * empty curves list emits no bytes. Wire data goes into properties by field number, nested
 * LevelCurve rows go into the readonly curves list, and unmapped tags land in the extension
 * objects. Nothing here computes derived values.
 */
namespace pxtemplate
{
    using pro = ProtoBuf;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    [global::System.Serializable, pro::ProtoContract(Name=@"CellarTemplate")]
    public class CellarTemplate : pro::IExtensible
    {
        /// <summary>
        /// Per-level row for a cellar, numbered 1 to 11 with store_max (2), pvp_grog (6) and
        /// available_to_steal (8) interleaved with the shared fields. As a result consume_gold is 3
        /// and hp is 11 here, against 2 and 9 in BuildingTemplate.LevelCurve.
        /// </summary>
        [global::System.Serializable, pro::ProtoContract(Name=@"LevelCurve")]
        public class LevelCurve : pro::IExtensible
        {
            private uint _level;
            /// <summary>
            /// As in the building rows, level is only stored; the uniqueness and order of rows in
            /// curves are not checked here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _store_max;
            /// <summary>
            /// store_max is a raw uint cap; nothing here compares it with any stored amount or
            /// clamps it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"store_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint store_max
            {
                get { return _store_max; }
                set { _store_max = value; }
            }
            private uint _consume_gold;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint consume_gold
            {
                get { return _consume_gold; }
                set { _consume_gold = value; }
            }
            private uint _art;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint art
            {
                get { return _art; }
                set { _art = value; }
            }
            private uint _min_base_level;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint min_base_level
            {
                get { return _min_base_level; }
                set { _min_base_level = value; }
            }
            private float _pvp_grog;
            /// <summary>
            /// A float under FixedSize, so the key (6 &lt;&lt; 3) | 5 = 53 is followed by exactly
            /// four bytes. Single-precision rounding applies: 0.1, for example, is stored as the
            /// nearest float.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pvp_grog", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float pvp_grog
            {
                get { return _pvp_grog; }
                set { _pvp_grog = value; }
            }
            private uint _build_time;
            /// <summary>
            /// This is field 7 here and field 6 in the building row. A uint of 3600 encodes as two
            /// varint bytes, 0x90 0x1C.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint build_time
            {
                get { return _build_time; }
                set { _build_time = value; }
            }
            private float _available_to_steal;
            /// <summary>
            /// The float is stored without a range check; the setter accepts negative values, NaN
            /// and infinity alike.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"available_to_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float available_to_steal
            {
                get { return _available_to_steal; }
                set { _available_to_steal = value; }
            }
            private uint _attack;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint attack
            {
                get { return _attack; }
                set { _attack = value; }
            }
            private uint _defense;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint defense
            {
                get { return _defense; }
                set { _defense = value; }
            }
            private uint _hp;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            /// <summary>
            /// A row-level extension store kept apart from the template's own, so unknown tags
            /// inside a row stay with that row.
            /// </summary>
            private pro::IExtension extensionObject;
            pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    
        private uint _normal_art;
        /// <summary>
        /// Top-level numbers below 25 are shifted by one from BuildingTemplate (normal_art is 3
        /// here against 4, init_hit_rate 10 against 11). Bytes of one type read as the other
        /// therefore put values in the wrong members, in the extension object, or hit a wire-type
        /// mismatch.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint normal_art
        {
            get { return _normal_art; }
            set { _normal_art = value; }
        }
        private float _init_hit_rate;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_hit_rate
        {
            get { return _init_hit_rate; }
            set { _init_hit_rate = value; }
        }
        private float _init_dodge_rate;
        /// <summary>
        /// Field 11 here has the same number as BuildingTemplate's init_hit_rate. The key (11
        /// &lt;&lt; 3) | 5 = 93 is the same byte in both types, so only the schema in use tells
        /// them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_dodge_rate
        {
            get { return _init_dodge_rate; }
            set { _init_dodge_rate = value; }
        }
        private float _increase_hit_rate_per_level;
        /// <summary>
        /// Number 15 still has a one-byte key, (15 &lt;&lt; 3) | 5 = 125, while the next member at
        /// 16 needs two because 133 is above 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_hit_rate_per_level
        {
            get { return _increase_hit_rate_per_level; }
            set { _increase_hit_rate_per_level = value; }
        }
        private float _increase_dodge_rate_per_level;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_dodge_rate_per_level
        {
            get { return _increase_dodge_rate_per_level; }
            set { _increase_dodge_rate_per_level = value; }
        }
        /// <summary>
        /// A readonly list filled by appending during deserialization; merging into an instance
        /// that already has rows adds to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pxtemplate.CellarTemplate.LevelCurve> _curves = new global::System.Collections.Generic.List<pxtemplate.CellarTemplate.LevelCurve>();
        /// <summary>
        /// An optional repeated field: no rows means no bytes. Each row is a separate
        /// length-delimited entry keyed (18 &lt;&lt; 3) | 2 = 146, followed by its length and body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxtemplate.CellarTemplate.LevelCurve> curves
        {
            get { return _curves; }
        }
      
        private uint _width;
        /// <summary>
        /// width and length sit at 19 and 20, beside footprint_width and footprint_height at 36 and
        /// 37; all four are independent uints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint width
        {
            get { return _width; }
            set { _width = value; }
        }
        private uint _length;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint length
        {
            get { return _length; }
            set { _length = value; }
        }
        private uint _ugc_type;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ugc_type
        {
            get { return _ugc_type; }
            set { _ugc_type = value; }
        }
        private uint _battle_type;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }
        private uint _icon;
        /// <summary>
        /// From here to kill_score the numbers match BuildingTemplate exactly (25 to 39). Numbers
        /// 23 and 24 are unmapped in this type.
        /// </summary>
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
        /// A required bool encoded as a varint 0 or 1, so false is still emitted. Key (29 &lt;&lt;
        /// 3) | 0 = 232 needs two varint bytes, plus one value byte, three in all.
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
        /// A nested message under field 33, length-delimited on the wire. The reference is null
        /// until it is assigned or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pxtemplate.PreferredDropPickupTemplate preferred_drop_pickup
        {
            get { return _preferred_drop_pickup; }
            set { _preferred_drop_pickup = value; }
        }
        private float _drop_value_ratio;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float drop_value_ratio
        {
            get { return _drop_value_ratio; }
            set { _drop_value_ratio = value; }
        }
        private uint _lose_blood_num;
        /// <summary>
        /// This uint count sits beside the float lose_blood_rate (27). The two are independent
        /// fields, and neither is derived from the other here.
        /// </summary>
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
        /// A lazy store for unmapped top-level fields such as 23 and 24. With createIfMissing false
        /// it returns null if none were read.
        /// </summary>
        pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
