/*
 * Describes one event record for protobuf-net. It has required uint settings, two required nested
 * messages (PartakeLimit and Reward) and two repeated nested lists (Difficulty and DropGem). The
 * four nested classes are declared inside EventTemplate but are separate messages, each with its
 * own extension object for unknown tags. PartakeLimit is the only part with optional fields. Those
 * fields carry DefaultValue attributes, imported from System.ComponentModel, so a value equal to
 * its default is left out of the output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventTemplate")]
    public class EventTemplate : IExtensible
    {
        /// <summary>
        /// Outer tags are 1 and 4 through 12. No member declares 2 or 3, so data under those tags
        /// is kept in the extension object rather than mapped to a property.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Each uint here is required, so a 0 is still written as a key plus one zero byte. For
        /// example, consume_stamina at tag 4 writes 0x20 0x00.
        /// </summary>
        private uint _consume_stamina;
        [ProtoMember(4, IsRequired = true, Name="consume_stamina", DataFormat = DataFormat.TwosComplement)]
        public uint consume_stamina
        {
            get { return this._consume_stamina; }
            set { this._consume_stamina = value; }
        }
        private uint _require_level;
        [ProtoMember(5, IsRequired = true, Name="require_level", DataFormat = DataFormat.TwosComplement)]
        public uint require_level
        {
            get { return this._require_level; }
            set { this._require_level = value; }
        }
        private uint _partake;
        [ProtoMember(6, IsRequired = true, Name="partake", DataFormat = DataFormat.TwosComplement)]
        public uint partake
        {
            get { return this._partake; }
            set { this._partake = value; }
        }
        /// <summary>
        /// partake_limit and reward are nested messages written length-prefixed under tags 7 and 8.
        /// Unlike the lists below, they start null and are filled on read through their setters.
        /// </summary>
        private EventTemplate.PartakeLimit _partake_limit;
        [ProtoMember(7, IsRequired = true, Name="partake_limit", DataFormat = DataFormat.Default)]
        public EventTemplate.PartakeLimit partake_limit
        {
            get { return this._partake_limit; }
            set { this._partake_limit = value; }
        }
        private EventTemplate.Reward _reward;
        [ProtoMember(8, IsRequired = true, Name="reward", DataFormat = DataFormat.Default)]
        public EventTemplate.Reward reward
        {
            get { return this._reward; }
            set { this._reward = value; }
        }
        /// <summary>
        /// stars_unlock at tag 9 has key byte 0x48. It is a separate field from the stars_unlock
        /// inside each Difficulty entry.
        /// </summary>
        private uint _stars_unlock;
        [ProtoMember(9, IsRequired = true, Name="stars_unlock", DataFormat = DataFormat.TwosComplement)]
        public uint stars_unlock
        {
            get { return this._stars_unlock; }
            set { this._stars_unlock = value; }
        }
        private uint _random_reward_icon;
        [ProtoMember(10, IsRequired = true, Name="random_reward_icon", DataFormat = DataFormat.TwosComplement)]
        public uint random_reward_icon
        {
            get { return this._random_reward_icon; }
            set { this._random_reward_icon = value; }
        }
        /// <summary>
        /// Both lists are created with the object and have no setters. Reading appends Difficulty
        /// entries from tag 11 and DropGem entries from tag 12, and an empty list writes nothing.
        /// </summary>
        private readonly List<EventTemplate.Difficulty> _difficulty = new List<EventTemplate.Difficulty>();
        [ProtoMember(11, Name="difficulty", DataFormat = DataFormat.Default)]
        public List<EventTemplate.Difficulty> difficulty
        {
            get { return this._difficulty; }
        }
        
        private readonly List<EventTemplate.DropGem> _drop_gems = new List<EventTemplate.DropGem>();
        [ProtoMember(12, Name="drop_gems", DataFormat = DataFormat.Default)]
        public List<EventTemplate.DropGem> drop_gems
        {
            get { return this._drop_gems; }
        }
  
        /// <summary>
        /// Every class in this file uses the same pattern: the field stays null until
        /// Extensible.GetExtensionObject is called with createIfMissing true, for example when
        /// decoding meets an undeclared tag.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Mixes required and optional fields. Tags 1, 4 and 7 are always written, while tags 2, 3,
        /// 5, 6 and 8 are written only when their value differs from the DefaultValue.
        /// </summary>
        [Serializable, ProtoContract(Name="PartakeLimit")]
        public class PartakeLimit : IExtensible
        {
            private uint _date_limit;
            [ProtoMember(1, IsRequired = true, Name="date_limit", DataFormat = DataFormat.TwosComplement)]
            public uint date_limit
            {
                get { return this._date_limit; }
                set { this._date_limit = value; }
            }
            /// <summary>
            /// The field initializer and DefaultValue hold the same value. So an absent begin_date
            /// and one that was sent holding that default decode alike, and a reader cannot tell
            /// them apart.
            /// </summary>
            private string _begin_date = "";
            [DefaultValue("")]
            [ProtoMember(2, IsRequired = false, Name="begin_date", DataFormat = DataFormat.Default)]
            public string begin_date
            {
                get { return this._begin_date; }
                set { this._begin_date = value; }
            }
            /// <summary>
            /// end_date carries the same ProtoMember and DefaultValue pair as begin_date, listed in
            /// the other order. Attribute order has no effect on encoding.
            /// </summary>
            private string _end_date = "";
            [ProtoMember(3, IsRequired = false, Name="end_date", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string end_date
            {
                get { return this._end_date; }
                set { this._end_date = value; }
            }
            private uint _time_limit;
            [ProtoMember(4, IsRequired = true, Name="time_limit", DataFormat = DataFormat.TwosComplement)]
            public uint time_limit
            {
                get { return this._time_limit; }
                set { this._time_limit = value; }
            }
            /// <summary>
            /// begin_time and end_time default to 0 both in the field and in DefaultValue. Setting
            /// 0 writes nothing, and reading a message without tag 5 or 6 leaves 0. A nonzero
            /// begin_time such as 60 writes key 0x28 followed by 0x3C.
            /// </summary>
            private uint _begin_time = default(uint);
            [ProtoMember(5, IsRequired = false, Name="begin_time", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint begin_time
            {
                get { return this._begin_time; }
                set { this._begin_time = value; }
            }
            private uint _end_time = default(uint);
            [ProtoMember(6, IsRequired = false, Name="end_time", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint end_time
            {
                get { return this._end_time; }
                set { this._end_time = value; }
            }
            /// <summary>
            /// count_limit is required and written even at 0, while count below it is optional and
            /// omitted at 0. Both are uint, yet they behave differently on the wire.
            /// </summary>
            private uint _count_limit;
            [ProtoMember(7, IsRequired = true, Name="count_limit", DataFormat = DataFormat.TwosComplement)]
            public uint count_limit
            {
                get { return this._count_limit; }
                set { this._count_limit = value; }
            }
            private uint _count = default(uint);
            [ProtoMember(8, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint count
            {
                get { return this._count; }
                set { this._count = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Reward declares only tags 1 and 3. A tag-2 field in the input is kept in this class's
        /// extension object.
        /// </summary>
        [Serializable, ProtoContract(Name="Reward")]
        public class Reward : IExtensible
        {
            private uint _exp;
            [ProtoMember(1, IsRequired = true, Name="exp", DataFormat = DataFormat.TwosComplement)]
            public uint exp
            {
                get { return this._exp; }
                set { this._exp = value; }
            }
            /// <summary>
            /// shell_counts is a repeated uint without IsPacked, so protobuf-net writes each
            /// element as its own tag-3 varint. The counts 5 and 7 give 0x18 0x05 0x18 0x07, and an
            /// empty list writes nothing.
            /// </summary>
            private readonly List<uint> _shell_counts = new List<uint>();
            [ProtoMember(3, Name="shell_counts", DataFormat = DataFormat.TwosComplement)]
            public List<uint> shell_counts
            {
                get { return this._shell_counts; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// All 24 fields are required, so every instance writes each of its 21 uints even at 0,
        /// plus its three nested messages. No member uses tag 13 or 16, so data under either goes
        /// to the extension object.
        /// </summary>
        [Serializable, ProtoContract(Name="Difficulty")]
        public class Difficulty : IExtensible
        {
            private uint _difficulty_id;
            [ProtoMember(1, IsRequired = true, Name="difficulty_id", DataFormat = DataFormat.TwosComplement)]
            public uint difficulty_id
            {
                get { return this._difficulty_id; }
                set { this._difficulty_id = value; }
            }
            private uint _grog_cost;
            [ProtoMember(2, IsRequired = true, Name="grog_cost", DataFormat = DataFormat.TwosComplement)]
            public uint grog_cost
            {
                get { return this._grog_cost; }
                set { this._grog_cost = value; }
            }
            private uint _stamina_cost;
            [ProtoMember(3, IsRequired = true, Name="stamina_cost", DataFormat = DataFormat.TwosComplement)]
            public uint stamina_cost
            {
                get { return this._stamina_cost; }
                set { this._stamina_cost = value; }
            }
            private uint _initial_time;
            [ProtoMember(4, IsRequired = true, Name="initial_time", DataFormat = DataFormat.TwosComplement)]
            public uint initial_time
            {
                get { return this._initial_time; }
                set { this._initial_time = value; }
            }
            private uint _time_between_waves;
            [ProtoMember(5, IsRequired = true, Name="time_between_waves", DataFormat = DataFormat.TwosComplement)]
            public uint time_between_waves
            {
                get { return this._time_between_waves; }
                set { this._time_between_waves = value; }
            }
            private uint _wave_num;
            [ProtoMember(6, IsRequired = true, Name="wave_num", DataFormat = DataFormat.TwosComplement)]
            public uint wave_num
            {
                get { return this._wave_num; }
                set { this._wave_num = value; }
            }
            /// <summary>
            /// The obj_1, obj_2 and obj_3 members form three parallel groups. Each index has its
            /// own wave, unlock_id message and gold, grog and exp values, each under a separate
            /// tag.
            /// </summary>
            private uint _obj_1_wave;
            [ProtoMember(7, IsRequired = true, Name="obj_1_wave", DataFormat = DataFormat.TwosComplement)]
            public uint obj_1_wave
            {
                get { return this._obj_1_wave; }
                set { this._obj_1_wave = value; }
            }
            private uint _obj_2_wave;
            [ProtoMember(8, IsRequired = true, Name="obj_2_wave", DataFormat = DataFormat.TwosComplement)]
            public uint obj_2_wave
            {
                get { return this._obj_2_wave; }
                set { this._obj_2_wave = value; }
            }
            private uint _obj_3_wave;
            [ProtoMember(9, IsRequired = true, Name="obj_3_wave", DataFormat = DataFormat.TwosComplement)]
            public uint obj_3_wave
            {
                get { return this._obj_3_wave; }
                set { this._obj_3_wave = value; }
            }
            /// <summary>
            /// The three unlock_id_obj members are nested messages, written length-prefixed under
            /// tags 10 to 12 (key bytes 0x52, 0x5A, 0x62). They start null and are assigned on
            /// read.
            /// </summary>
            private Object _unlock_id_obj_1;
            /// <summary>
            /// Object here is pxtemplate.Object (ProjectTemplate.cs), a contract class of its own.
            /// </summary>
            [ProtoMember(10, IsRequired = true, Name="unlock_id_obj_1", DataFormat = DataFormat.Default)]
            public Object unlock_id_obj_1
            {
                get { return this._unlock_id_obj_1; }
                set { this._unlock_id_obj_1 = value; }
            }
            private Object _unlock_id_obj_2;
            [ProtoMember(11, IsRequired = true, Name="unlock_id_obj_2", DataFormat = DataFormat.Default)]
            public Object unlock_id_obj_2
            {
                get { return this._unlock_id_obj_2; }
                set { this._unlock_id_obj_2 = value; }
            }
            private Object _unlock_id_obj_3;
            [ProtoMember(12, IsRequired = true, Name="unlock_id_obj_3", DataFormat = DataFormat.Default)]
            public Object unlock_id_obj_3
            {
                get { return this._unlock_id_obj_3; }
                set { this._unlock_id_obj_3 = value; }
            }
            /// <summary>
            /// obj_1_gold and obj_2_gold use tags 14 and 15, and obj_3_gold jumps to 17.
            /// protobuf-net writes in tag order, so reordering these properties in source leaves
            /// the bytes unchanged.
            /// </summary>
            private uint _obj_1_gold;
            [ProtoMember(14, IsRequired = true, Name="obj_1_gold", DataFormat = DataFormat.TwosComplement)]
            public uint obj_1_gold
            {
                get { return this._obj_1_gold; }
                set { this._obj_1_gold = value; }
            }
            private uint _obj_2_gold;
            [ProtoMember(15, IsRequired = true, Name="obj_2_gold", DataFormat = DataFormat.TwosComplement)]
            public uint obj_2_gold
            {
                get { return this._obj_2_gold; }
                set { this._obj_2_gold = value; }
            }
            private uint _obj_3_gold;
            [ProtoMember(17, IsRequired = true, Name="obj_3_gold", DataFormat = DataFormat.TwosComplement)]
            public uint obj_3_gold
            {
                get { return this._obj_3_gold; }
                set { this._obj_3_gold = value; }
            }
            private uint _obj_1_grog;
            [ProtoMember(18, IsRequired = true, Name="obj_1_grog", DataFormat = DataFormat.TwosComplement)]
            public uint obj_1_grog
            {
                get { return this._obj_1_grog; }
                set { this._obj_1_grog = value; }
            }
            private uint _obj_2_grog;
            [ProtoMember(19, IsRequired = true, Name="obj_2_grog", DataFormat = DataFormat.TwosComplement)]
            public uint obj_2_grog
            {
                get { return this._obj_2_grog; }
                set { this._obj_2_grog = value; }
            }
            private uint _obj_3_grog;
            [ProtoMember(20, IsRequired = true, Name="obj_3_grog", DataFormat = DataFormat.TwosComplement)]
            public uint obj_3_grog
            {
                get { return this._obj_3_grog; }
                set { this._obj_3_grog = value; }
            }
            private uint _obj_1_exp;
            [ProtoMember(21, IsRequired = true, Name="obj_1_exp", DataFormat = DataFormat.TwosComplement)]
            public uint obj_1_exp
            {
                get { return this._obj_1_exp; }
                set { this._obj_1_exp = value; }
            }
            private uint _obj_2_exp;
            [ProtoMember(22, IsRequired = true, Name="obj_2_exp", DataFormat = DataFormat.TwosComplement)]
            public uint obj_2_exp
            {
                get { return this._obj_2_exp; }
                set { this._obj_2_exp = value; }
            }
            private uint _obj_3_exp;
            [ProtoMember(23, IsRequired = true, Name="obj_3_exp", DataFormat = DataFormat.TwosComplement)]
            public uint obj_3_exp
            {
                get { return this._obj_3_exp; }
                set { this._obj_3_exp = value; }
            }
            /// <summary>
            /// This stars_unlock belongs to each Difficulty entry at tag 24. It is distinct from
            /// EventTemplate.stars_unlock at tag 9.
            /// </summary>
            private uint _stars_unlock;
            [ProtoMember(24, IsRequired = true, Name="stars_unlock", DataFormat = DataFormat.TwosComplement)]
            public uint stars_unlock
            {
                get { return this._stars_unlock; }
                set { this._stars_unlock = value; }
            }
            private uint _reward_gem_1_quality;
            [ProtoMember(25, IsRequired = true, Name="reward_gem_1_quality", DataFormat = DataFormat.TwosComplement)]
            public uint reward_gem_1_quality
            {
                get { return this._reward_gem_1_quality; }
                set { this._reward_gem_1_quality = value; }
            }
            private uint _reward_gem_2_quality;
            [ProtoMember(26, IsRequired = true, Name="reward_gem_2_quality", DataFormat = DataFormat.TwosComplement)]
            public uint reward_gem_2_quality
            {
                get { return this._reward_gem_2_quality; }
                set { this._reward_gem_2_quality = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// DropGem uses tags 1, 2 and 6 to 8. Input under tags 3 to 5 lands in its extension
        /// object.
        /// </summary>
        [Serializable, ProtoContract(Name="DropGem")]
        public class DropGem : IExtensible
        {
            private uint _id;
            [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return this._id; }
                set { this._id = value; }
            }
            private uint _type;
            [ProtoMember(2, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
            public uint type
            {
                get { return this._type; }
                set { this._type = value; }
            }
            /// <summary>
            /// Nothing in this class relates min_value, max_value and total_max to each other. It
            /// stores whatever values are set or decoded.
            /// </summary>
            private uint _min_value;
            [ProtoMember(6, IsRequired = true, Name="min_value", DataFormat = DataFormat.TwosComplement)]
            public uint min_value
            {
                get { return this._min_value; }
                set { this._min_value = value; }
            }
            private uint _max_value;
            [ProtoMember(7, IsRequired = true, Name="max_value", DataFormat = DataFormat.TwosComplement)]
            public uint max_value
            {
                get { return this._max_value; }
                set { this._max_value = value; }
            }
            private uint _total_max;
            [ProtoMember(8, IsRequired = true, Name="total_max", DataFormat = DataFormat.TwosComplement)]
            public uint total_max
            {
                get { return this._total_max; }
                set { this._total_max = value; }
            }
            
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
