/*
 * Declares protobuf-net messages for wisp data. WispTemplateList wraps a repeated WispTemplate at
 * tag 1. Each WispTemplate carries scalar fields, two embedded WispEffect messages, and a repeated
 * list of LevelCurve entries, with both nested types defined inside it. Property names can change
 * freely, but tags are the wire identity, so editing a tag breaks reading existing data. Every
 * scalar and both effect references are IsRequired, so protobuf-net writes them even at zero; the
 * lists are optional and write nothing when empty. Each message keeps unknown fields in its own
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace pxtemplate
{
    /// <summary>
    /// 精灵模版配置
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WispTemplateList")]
    public class WispTemplateList : global::ProtoBuf.IExtensible
    {
        public WispTemplateList() { }

        /// <summary>
        /// Never null. protobuf-net adds each decoded WispTemplate through the getter, appending
        /// after any entries already in the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WispTemplate> _wisp_templates = new global::System.Collections.Generic.List<WispTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"wisp_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WispTemplate> wisp_templates
        {
            get { return _wisp_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 精灵模版
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WispTemplate")]
    public class WispTemplate : global::ProtoBuf.IExtensible
    {
        public WispTemplate() { }

        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _type;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Tags jump from 2 to 5. Gaps do not matter to protobuf-net, which matches fields only by
        /// tag number, never by position.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private uint _icon_art_id;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"icon_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint icon_art_id
        {
            get { return _icon_art_id; }
            set { _icon_art_id = value; }
        }

        private uint _model_art_id;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"model_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint model_art_id
        {
            get { return _model_art_id; }
            set { _model_art_id = value; }
        }

        private uint _level_requirement;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"level_requirement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_requirement
        {
            get { return _level_requirement; }
            set { _level_requirement = value; }
        }

        private uint _class_requirement;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"class_requirement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint class_requirement
        {
            get { return _class_requirement; }
            set { _class_requirement = value; }
        }

        /// <summary>
        /// A plain id written as a varint. Nothing here checks that it refers to an existing
        /// record.
        /// </summary>
        private uint _related_skill_id;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"related_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint related_skill_id
        {
            get { return _related_skill_id; }
            set { _related_skill_id = value; }
        }

        /// <summary>
        /// Both effect slots use the same nested WispEffect type under different tags. Each starts
        /// null and is set only by assignment or by reading tag 11 or 12, so readers must handle a
        /// null effect on a fresh instance.
        /// </summary>
        private WispEffect _wisp_effect_1;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"wisp_effect_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WispEffect wisp_effect_1
        {
            get { return _wisp_effect_1; }
            set { _wisp_effect_1 = value; }
        }
        private WispEffect _wisp_effect_2;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"wisp_effect_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WispEffect wisp_effect_2
        {
            get { return _wisp_effect_2; }
            set { _wisp_effect_2 = value; }
        }

        /// <summary>
        /// Holds WispTemplate.LevelCurve entries, not WineryTemplate's type of the same contract
        /// name. They are written as one length-prefixed message per item, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LevelCurve> _level_curves = new global::System.Collections.Generic.List<LevelCurve>();
        [global::ProtoBuf.ProtoMemberAttribute(13, Name = @"level_curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LevelCurve> level_curves
        {
            get { return _level_curves; }
        }

        /// <summary>
        /// Declared after the list, and with tag 14 it also comes last on the wire, since
        /// protobuf-net writes in tag order.
        /// </summary>
        private uint _ship_level_requirement;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"ship_level_requirement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ship_level_requirement
        {
            get { return _ship_level_requirement; }
            set { _ship_level_requirement = value; }
        }

        /// <summary>
        /// A lazily created store for tags this class does not declare, so a template read from
        /// data with extra fields writes those fields back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// 精灵能效果\n
        /// 1:    冰    // 物理防御\n
        /// 2:    冲    // 速度buf (利用航速做)\n
        /// 3:    幻    // command buf\n
        /// 4:    风    // 命中回复\n
        /// 5:    火    // 物理攻击\n
        /// 6:    光    // 体力回复\n
        /// 7:    力    // 生命回复\n
        /// 8:    流    // 能量回复\n
        /// 9:    木    // 格挡概率\n
        /// 10:   钢    // 核反\n
        /// 11:   石    // 最高生命值\n
        /// 12:   土    // hp回复\n
        /// 13:   雾    // 法术强度\n
        /// 14:   云    // 法术回复\n
        /// 15:   雷    // 法术攻击\n
        /// 16-20 没用
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WispEffect")]
        public class WispEffect : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The constructor sets nothing: effect_desc starts null and the numeric fields start
            /// at zero.
            /// </summary>
            public WispEffect() { }

            private uint _vfx_id;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"vfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint vfx_id
            {
                get { return _vfx_id; }
                set { _vfx_id = value; }
            }
            private uint _sfx_id;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sfx_id
            {
                get { return _sfx_id; }
                set { _sfx_id = value; }
            }
            /// <summary>
            /// Stored as a raw uint. Nothing here limits it to the codes listed above, so any value
            /// round-trips unchanged.
            /// </summary>
            private uint _effect_type;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name=@"effect_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
            public uint effect_type
            {
                get { return _effect_type; }
                set { _effect_type = value; }
            }
            private uint _effect_time;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"effect_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint effect_time
            {
                get { return _effect_time; }
                set { _effect_time = value; }
            }
            /// <summary>
            /// The starting value is a float, but the per-level step below is a uint, while
            /// increase_per_level_percent is a float again. Each keeps its own wire format: fixed
            /// 32-bit for the floats, varint for the uint.
            /// </summary>
            private float _init_value;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"init_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float init_value
            {
                get { return _init_value; }
                set { _init_value = value; }
            }
            private uint _increase_per_level_value;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"increase_per_level_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint increase_per_level_value
            {
                get { return _increase_per_level_value; }
                set { _increase_per_level_value = value; }
            }
            /// <summary>
            /// Strings are written as length-prefixed UTF-8, so the length counts bytes, not
            /// characters. Two CJK characters take six bytes plus one length byte.
            /// </summary>
            private string _effect_desc;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"effect_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string effect_desc
            {
                get { return _effect_desc; }
                set { _effect_desc = value; }
            }
            private float _increase_per_level_percent;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"increase_per_level_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float increase_per_level_percent
            {
                get { return _increase_per_level_percent; }
                set { _increase_per_level_percent = value; }
            }

            /// <summary>
            /// Separate from the outer template's store, so unknown tags inside one effect stay
            /// with that effect.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The per-level entry for a wisp. It differs in fields from WineryTemplate's nested type
        /// of the same contract name, pairing a required level number with a grog cost and a list
        /// of shell costs.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"LevelCurve")]
        /// <summary>
        /// 每个精灵各等级相关数值
        /// </summary>
        public class LevelCurve : global::ProtoBuf.IExtensible
        {
            public LevelCurve() { }

            /// <summary>
            /// The level travels inside each entry. Nothing here enforces uniqueness or ordering
            /// within level_curves.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }

            /// <summary>
            /// A repeated uint with no IsPacked, so each element is written as its own
            /// key-plus-varint pair. Costs of 10, 20 and 30 take six bytes, since key
            /// (3&lt;&lt;3)|0 = 24 fits in one byte. An empty list writes nothing, and reading
            /// appends to the existing contents.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _shell_costs = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"shell_costs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> shell_costs
            {
                get { return _shell_costs; }
            }

            /// <summary>
            /// Tag 2 is declared after tag 3, yet protobuf-net writes grog_cost before shell_costs,
            /// because output follows tag order.
            /// </summary>
            private uint _grog_cost;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"grog_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint grog_cost
            {
                get { return _grog_cost; }
                set { _grog_cost = value; }
            }
            /// <summary>
            /// An entry-level unknown-field store, created only when an unknown tag is read or
            /// explicitly requested.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
