/*
 * Plain data contracts that protobuf-net serializes: a coin-drop settings record, and list
 * wrappers for reward-pool, market, monster-level-probability, monster-slot and monster templates.
 * Each list wrapper holds one repeated field of its entry type, so a whole table is read or
 * written as a single message. Every class implements IExtensible, so protobuf-net keeps fields
 * with unknown tags in a per-instance extension object and writes them back out. The classes hold
 * no logic beyond getters and setters, so the wire format is set entirely by the attributes: tag
 * numbers, encodings and whether a value is always written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pxtemplate
{
    /// <summary>
    /// Uses tags 1 and 3 through 6, with tag 2 left free. Tag numbers, not property order or names,
    /// identify a field on the wire, so a new field needs a number not already used here. Changing
    /// an existing tag breaks data already encoded with it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeadquarterDestroy")]
    public class HeadquarterDestroy : IExtensible
    {
        /// <summary>
        /// Numeric fields start at zero until set or read from a message. Because every member here
        /// has IsRequired = true, protobuf-net writes each one even when it is zero.
        /// </summary>
        private uint _headquarter_drop_coin_max;
        private float _percentage_drop_per_hit;
        private uint _amount_drop_coin_random_min;
        private uint _amount_drop_coin_random_max;
        private uint _gold_value_per_coin;
        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement on a uint gives a varint: values up to 127 take one byte and 128 takes
        /// two. Large values take up to five bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"headquarter_drop_coin_max", DataFormat = DataFormat.TwosComplement)]
        public uint headquarter_drop_coin_max
        {
            get { return _headquarter_drop_coin_max; }
            set { _headquarter_drop_coin_max = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four bytes whatever its value. The field's name does not
        /// fix a scale, and nothing in this class limits the value's range.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"percentage_drop_per_hit", DataFormat = DataFormat.FixedSize)]
        public float percentage_drop_per_hit
        {
            get { return _percentage_drop_per_hit; }
            set { _percentage_drop_per_hit = value; }
        }
        [ProtoMember(4, IsRequired = true, Name = @"amount_drop_coin_random_min", DataFormat = DataFormat.TwosComplement)]
        public uint amount_drop_coin_random_min
        {
            get { return _amount_drop_coin_random_min; }
            set { _amount_drop_coin_random_min = value; }
        }
        [ProtoMember(5, IsRequired = true, Name = @"amount_drop_coin_random_max", DataFormat = DataFormat.TwosComplement)]
        public uint amount_drop_coin_random_max
        {
            get { return _amount_drop_coin_random_max; }
            set { _amount_drop_coin_random_max = value; }
        }
        [ProtoMember(6, IsRequired = true, Name = @"gold_value_per_coin", DataFormat = DataFormat.TwosComplement)]
        public uint gold_value_per_coin
        {
            get { return _gold_value_per_coin; }
            set { _gold_value_per_coin = value; }
        }
        /// <summary>
        /// Explicit implementation that protobuf-net calls through the interface.
        /// Extensible.GetExtensionObject creates the store on demand and assigns it back through
        /// the ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MainRewardPoolTemplateList")]
    public class MainRewardPoolTemplateList : IExtensible
    {
        /// <summary>
        /// The list is created once and is readonly with no setter, so it is never null. During
        /// deserialization protobuf-net appends entries to this existing list. An empty list writes
        /// nothing for tag 1.
        /// </summary>
        private readonly List<MainRewardPoolTemplate> _main_reward_pool_templates = new List<MainRewardPoolTemplate>();
        /// <summary>
        /// No IsRequired here, because a repeated field is written once per element. Each
        /// MainRewardPoolTemplate is encoded as a nested message under tag 1.
        /// </summary>
        [ProtoMember(1, Name = @"main_reward_pool_templates", DataFormat = DataFormat.Default)]
        public List<MainRewardPoolTemplate> main_reward_pool_templates
        {
            get { return _main_reward_pool_templates; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MainRewardPoolTemplate")]
    public class MainRewardPoolTemplate : IExtensible
    {
        /// <summary>
        /// Holds the nested message for tag 1, and stays null until it is assigned or read.
        /// </summary>
        private Object _object;
        private uint _main_reward_rating;
        private IExtension extensionObject;

        /// <summary>
        /// The @ prefix lets the C# keyword serve as the property name, while Name keeps the wire
        /// name "object". With IsRequired true and no value assigned, nothing useful can be written
        /// for this member.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"object", DataFormat = DataFormat.Default)]
        public Object @object
        {
            get { return _object; }
            set { _object = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"main_reward_rating", DataFormat = DataFormat.TwosComplement)]
        public uint main_reward_rating
        {
            get { return _main_reward_rating; }
            set { _main_reward_rating = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MarketTemplateList")]
    public class MarketTemplateList : IExtensible
    {
        /// <summary>
        /// The same pattern as the reward-pool wrapper: a readonly, never-null list that
        /// deserialization fills by appending. Each entry is a MarketTemplate message under tag 1.
        /// </summary>
        private readonly List<MarketTemplate> _market_templates = new List<MarketTemplate>();
        [ProtoMember(1, Name = @"market_templates", DataFormat = DataFormat.Default)]
        public List<MarketTemplate> market_templates
        {
            get { return _market_templates; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tag 2 is unused here as well. Tags 1 and 3 to 10 are always written, while 11 and 12 are
    /// optional and compared with their declared defaults.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MarketTemplate")]
    public class MarketTemplate : IExtensible
    {
        private uint _item_enum;
        private uint _currency_type_enum;
        private float _currency_value;
        private uint _sale_id;
        private uint _item_type;
        private uint _item_value;
        private uint _item_art_id;
        private uint _market_type;
        private uint _cooldown_sec;
        /// <summary>
        /// The initializer matches the DefaultValue("") on the property. As a result, a message
        /// without tag 11 and a freshly built object both hold an empty string. Keep the two in
        /// step if either changes.
        /// </summary>
        private string _google_product_id = "";
        /// <summary>
        /// Same rule as the string above: the initializer matches DefaultValue(default(uint)),
        /// which is zero.
        /// </summary>
        private uint _need_item_info = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"item_enum", DataFormat = DataFormat.TwosComplement)]
        public uint item_enum
        {
            get { return _item_enum; }
            set { _item_enum = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"currency_type_enum", DataFormat = DataFormat.TwosComplement)]
        public uint currency_type_enum
        {
            get { return _currency_type_enum; }
            set { _currency_type_enum = value; }
        }
        /// <summary>
        /// A four-byte float like percentage_drop_per_hit. Unlike the uint members, it can carry a
        /// fractional amount.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"currency_value", DataFormat = DataFormat.FixedSize)]
        public float currency_value
        {
            get { return _currency_value; }
            set { _currency_value = value; }
        }
        [ProtoMember(5, IsRequired = true, Name = @"sale_id", DataFormat = DataFormat.TwosComplement)]
        public uint sale_id
        {
            get { return _sale_id; }
            set { _sale_id = value; }
        }
        [ProtoMember(6, IsRequired = true, Name = @"item_type", DataFormat = DataFormat.TwosComplement)]
        public uint item_type
        {
            get { return _item_type; }
            set { _item_type = value; }
        }
        [ProtoMember(7, IsRequired = true, Name = @"item_value", DataFormat = DataFormat.TwosComplement)]
        public uint item_value
        {
            get { return _item_value; }
            set { _item_value = value; }
        }
        [ProtoMember(8, IsRequired = true, Name = @"item_art_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_art_id
        {
            get { return _item_art_id; }
            set { _item_art_id = value; }
        }
        [ProtoMember(9, IsRequired = true, Name = @"market_type", DataFormat = DataFormat.TwosComplement)]
        public uint market_type
        {
            get { return _market_type; }
            set { _market_type = value; }
        }
        [ProtoMember(10, IsRequired = true, Name = @"cooldown_sec", DataFormat = DataFormat.TwosComplement)]
        public uint cooldown_sec
        {
            get { return _cooldown_sec; }
            set { _cooldown_sec = value; }
        }
        /// <summary>
        /// With IsRequired false, protobuf-net omits a member whose value equals its DefaultValue.
        /// An empty id is therefore not sent, and a reader rebuilds it from the initializer.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"google_product_id", DataFormat = DataFormat.Default)]
        public string google_product_id
        {
            get { return _google_product_id; }
            set { _google_product_id = value; }
        }
        /// <summary>
        /// Zero is omitted on write and restored on read by the initializer. For example,
        /// need_item_info = 0 produces no bytes for tag 12, while 1 writes the tag followed by a
        /// one-byte varint.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"need_item_info", DataFormat = DataFormat.TwosComplement)]
        public uint need_item_info
        {
            get { return _need_item_info; }
            set { _need_item_info = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MonsterLevelProbabilityTemplateList")]
    public class MonsterLevelProbabilityTemplateList : IExtensible
    {
        /// <summary>
        /// A readonly, never-null list that collects MonsterLevelProbabilityTemplate entries as
        /// they arrive under tag 1.
        /// </summary>
        private readonly List<MonsterLevelProbabilityTemplate> _monster_level_probability_templates = new List<MonsterLevelProbabilityTemplate>();
        [ProtoMember(1, Name = @"monster_level_probability_templates", DataFormat = DataFormat.Default)]
        public List<MonsterLevelProbabilityTemplate> monster_level_probability_templates
        {
            get { return _monster_level_probability_templates; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MonsterLevelProbabilityTemplate")]
    public class MonsterLevelProbabilityTemplate : IExtensible
    {
        /// <summary>
        /// Three scalar keys, each always written as a varint even when zero. They sit alongside a
        /// repeated list of level ranges under tag 4.
        /// </summary>
        private uint _event_id;
        private uint _difficulty;
        private uint _objective;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"event_id", DataFormat = DataFormat.TwosComplement)]
        public uint event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"difficulty", DataFormat = DataFormat.TwosComplement)]
        public uint difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"objective", DataFormat = DataFormat.TwosComplement)]
        public uint objective
        {
            get { return _objective; }
            set { _objective = value; }
        }
        /// <summary>
        /// Each MonsterLevel entry is written under tag 4 as a nested message. The list keeps the
        /// order in which entries were read or added, and nothing here checks for duplicate or
        /// overlapping ranges.
        /// </summary>
        private readonly List<MonsterLevelProbabilityTemplate.MonsterLevel> _monster_level = new List<MonsterLevelProbabilityTemplate.MonsterLevel>();
        [ProtoMember(4, Name = @"monster_level", DataFormat = DataFormat.Default)]
        public List<MonsterLevelProbabilityTemplate.MonsterLevel> monster_level
        {
            get { return _monster_level; }
        }

        /// <summary>
        /// Nested class whose contract name is "MonsterLevel". Its tags 1 to 3 are numbered
        /// independently of the outer class's tags, because they live inside their own nested
        /// message.
        /// </summary>
        [Serializable, ProtoContract(Name = @"MonsterLevel")]
        public class MonsterLevel : IExtensible
        {
            /// <summary>
            /// Three uints, each always written. Nothing here checks that level_start is no greater
            /// than level_stop, or that the ratio values add up to any total.
            /// </summary>
            private uint _level_start;
            private uint _level_stop;
            private uint _ratio;
            private IExtension extensionObject;

            [ProtoMember(1, IsRequired = true, Name = @"level_start", DataFormat = DataFormat.TwosComplement)]
            public uint level_start
            {
                get { return _level_start; }
                set { _level_start = value; }
            }
            [ProtoMember(2, IsRequired = true, Name = @"level_stop", DataFormat = DataFormat.TwosComplement)]
            public uint level_stop
            {
                get { return _level_stop; }
                set { _level_stop = value; }
            }
            [ProtoMember(3, IsRequired = true, Name = @"ratio", DataFormat = DataFormat.TwosComplement)]
            public uint ratio
            {
                get { return _ratio; }
                set { _ratio = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// This is the outer class's own unknown-field store, separate from the store inside each
        /// MonsterLevel. Unknown tags are kept at the level where they were found.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MonsterSlotTemplateList")]
    public class MonsterSlotTemplateList : IExtensible
    {
        /// <summary>
        /// The same wrapper pattern as the other lists: readonly, never null, filled by appending
        /// under tag 1.
        /// </summary>
        private readonly List<MonsterSlotTemplate> _monster_slot_templates = new List<MonsterSlotTemplate>();
        [ProtoMember(1, Name = @"monster_slot_templates", DataFormat = DataFormat.Default)]
        public List<MonsterSlotTemplate> monster_slot_templates
        {
            get { return _monster_slot_templates; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MonsterSlotTemplate")]
    public class MonsterSlotTemplate : IExtensible
    {
        /// <summary>
        /// Three required varints, so all three are written on every entry even when they are zero.
        /// </summary>
        private uint _dock_level;
        private uint _num;
        private uint _pearl;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"dock_level", DataFormat = DataFormat.TwosComplement)]
        public uint dock_level
        {
            get { return _dock_level; }
            set { _dock_level = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"pearl", DataFormat = DataFormat.TwosComplement)]
        public uint pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MonsterTemplateList")]
    public class MonsterTemplateList : IExtensible
    {
        /// <summary>
        /// A readonly, never-null list that deserialization fills by appending MonsterTemplate
        /// messages found under tag 1.
        /// </summary>
        private readonly List<MonsterTemplate> _monster_templates = new List<MonsterTemplate>();
        [ProtoMember(1, Name = @"monster_templates", DataFormat = DataFormat.Default)]
        public List<MonsterTemplate> monster_templates
        {
            get { return _monster_templates; }
        }

        /// <summary>
        /// The unknown-field store for this wrapper message. It is created lazily by the call
        /// below, like the stores in the other classes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
