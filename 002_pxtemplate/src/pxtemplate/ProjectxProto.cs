#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxtemplate
{

    /// <summary>
    /// Holds two required numbers and a repeated list of SkillTreeLevelupConsume entries, and
    /// appears as the two fixed skill slots of SkillTreeTemplate. The Name on ProtoContract only
    /// labels the contract in generated schemas, because the wire format is keyed by member numbers
    /// alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GlobalSkill")]
    public class GlobalSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Scalar backing fields start at 0 and keep that value when a stream does not carry their
        /// tag, because protobuf-net assigns only the members it actually reads.
        /// </summary>
        private uint _id;
        private uint _require_character_level;
        /// <summary>
        /// The list is readonly and created at construction, so it is never null. protobuf-net
        /// finds no setter, so it appends decoded items into this same instance. Deserializing into
        /// an object that already holds entries therefore adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillTreeLevelupConsume> _levelup_consume = new global::System.Collections.Generic.List<SkillTreeLevelupConsume>();
        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0, so readers always find
        /// tag 1. TwosComplement on a uint is a plain varint, so for example 300 is stored in two
        /// bytes and 5 in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// This member uses the same encoding as id under tag 2. The number, not the property name,
        /// identifies it on the wire, so renaming the property is harmless but renumbering it
        /// breaks data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"require_character_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint require_character_level
        {
            get { return _require_character_level; }
            set { _require_character_level = value; }
        }
        /// <summary>
        /// Each element is written as its own length-prefixed tag 3 entry, in list order. An empty
        /// list writes nothing, so a reader cannot tell an empty list from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"levelup_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillTreeLevelupConsume> levelup_consume
        {
            // There is no setter, so callers change contents with Add or Clear on the returned
            // list instead of assigning a new list.
            get { return _levelup_consume; }
        }

        /// <summary>
        /// Holds data read under member numbers this class does not declare, so that data survives
        /// a read followed by a write. The field stays null until something asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This explicit interface implementation can only be reached through an IExtensible
        /// reference. It hands the field by ref to Extensible.GetExtensionObject, which creates
        /// storage there when createIfMissing is true and otherwise returns the current value,
        /// which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container whose only content is repeated member 1, so a serialized instance is just a
    /// sequence of SkillTreeTemplate entries. ProtoContractAttribute and ProtoContract name the
    /// same attribute, so the mix of spellings in this file has no effect.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SkillTreeTemplateList")]
    public class SkillTreeTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This list follows the same readonly, append-on-read rules as
        /// GlobalSkill.levelup_consume, and entry order is preserved in both directions.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillTreeTemplate> _skill_tree_templates = new global::System.Collections.Generic.List<SkillTreeTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"skill_tree_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillTreeTemplate> skill_tree_templates
        {
            get { return _skill_tree_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a class_id with exactly two GlobalSkill sub-messages held in separate members rather
    /// than in a list, so adding a third slot would need a new member number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillTreeTemplate")]
    public class SkillTreeTemplate : global::ProtoBuf.IExtensible
    {
        private uint _class_id;
        /// <summary>
        /// Unlike the lists, these references start null and are filled only when a stream supplies
        /// tags 2 and 3 or a caller assigns them.
        /// </summary>
        private GlobalSkill _global_skill_1;
        private GlobalSkill _global_skill_2;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint class_id
        {
            get { return _class_id; }
            set { _class_id = value; }
        }
        /// <summary>
        /// DataFormat.Default on a class-typed member writes it as a length-prefixed nested
        /// GlobalSkill message under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"global_skill_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GlobalSkill global_skill_1
        {
            get { return _global_skill_1; }
            set { _global_skill_1 = value; }
        }
        /// <summary>
        /// This member has the same layout as global_skill_1 under tag 3. Readers tell the two
        /// slots apart only by their numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"global_skill_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GlobalSkill global_skill_2
        {
            get { return _global_skill_2; }
            set { _global_skill_2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Flat record of thirteen required scalars plus an optional is_boss. Member numbers run 1 to
    /// 14 in declaration order, with id last at 14, so any new member needs a number of 15 or more.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SnakeMonsterGeneratorTemplate")]
    public class SnakeMonsterGeneratorTemplate : global::ProtoBuf.IExtensible
    {
        private uint _snake_monster_id;
        private uint _battle_type;
        /// <summary>
        /// This field stores a uint only. Nothing in this class looks it up against
        /// SnakeMonsterGroupTemplate.id.
        /// </summary>
        private uint _snake_monster_group_id;
        /// <summary>
        /// x and y are floats, and FixedSize stores each in exactly 4 bytes whatever its value.
        /// That is the only protobuf encoding for a 32-bit float.
        /// </summary>
        private float _x;
        private float _y;
        /// <summary>
        /// The width and height are unsigned varints, so negative sizes cannot be expressed.
        /// Because they are required, a value of 0 is still written.
        /// </summary>
        private uint _rectangle_width;
        private uint _rectangle_height;
        private uint _time;
        private uint _faction;
        /// <summary>
        /// Bool members are encoded as a varint 0 or 1 under their tag.
        /// </summary>
        private bool _can_change_dir;
        private uint _init_dir;
        private uint _flag;
        /// <summary>
        /// The initializer matches the DefaultValue on the property, so a newly built object and
        /// one read from a stream without tag 13 both report false.
        /// </summary>
        private bool _is_boss = false;
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"snake_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint snake_monster_id
        {
            get { return _snake_monster_id; }
            set { _snake_monster_id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"snake_monster_group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint snake_monster_group_id
        {
            get { return _snake_monster_group_id; }
            set { _snake_monster_group_id = value; }
        }
        /// <summary>
        /// Tag 4 and tag 5 hold the two float coordinates. Changing either to another DataFormat
        /// would change the wire type and make existing data unreadable for these members.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"rectangle_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rectangle_width
        {
            get { return _rectangle_width; }
            set { _rectangle_width = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"rectangle_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rectangle_height
        {
            get { return _rectangle_height; }
            set { _rectangle_height = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint faction
        {
            get { return _faction; }
            set { _faction = value; }
        }
        /// <summary>
        /// can_change_dir is required, so false is written explicitly as 0 instead of being
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"can_change_dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_change_dir
        {
            get { return _can_change_dir; }
            set { _can_change_dir = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"init_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint init_dir
        {
            get { return _init_dir; }
            set { _init_dir = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// IsRequired false together with DefaultValue(false) lets protobuf-net skip is_boss when
        /// it is false. Only true takes bytes on the wire, and readers that find no tag 13 keep
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"is_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_boss
        {
            get { return _is_boss; }
            set { _is_boss = value; }
        }
        /// <summary>
        /// id uses number 14 even though most messages here put id at 1. Code that matches records
        /// by position in the message would therefore be wrong; only the tag counts.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding SnakeMonsterGroupTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SnakeMonsterGroupTemplateList")]
    public class SnakeMonsterGroupTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SnakeMonsterGroupTemplate> _snake_monster_group_templates = new global::System.Collections.Generic.List<SnakeMonsterGroupTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"snake_monster_group_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeMonsterGroupTemplate> snake_monster_group_templates
        {
            get { return _snake_monster_group_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Links an id to a repeated list of uint values under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SnakeMonsterGroupTemplate")]
    public class SnakeMonsterGroupTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// The repeated uint is not marked IsPacked, so protobuf-net writes each value as its own
        /// tag 2 varint. For example, [5, 7] becomes two separate entries. Duplicates are kept, and
        /// order is preserved.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gid = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Like the message lists, this list has no setter and is appended to on read.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gid
        {
            get { return _gid; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding SnakeMonsterTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SnakeMonsterTemplateList")]
    public class SnakeMonsterTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SnakeMonsterTemplate> _snake_monster_templates = new global::System.Collections.Generic.List<SnakeMonsterTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"snake_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeMonsterTemplate> snake_monster_templates
        {
            get { return _snake_monster_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same shape as SnakeMonsterGroupTemplate: a required id under tag 1 and an unpacked
    /// repeated uint list under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SnakeMonsterTemplate")]
    public class SnakeMonsterTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Nothing in the class rejects repeated or zero values in monster_id; every element is
        /// stored and written as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _monster_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> monster_id
        {
            get { return _monster_id; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding SoundTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SoundTemplateList")]
    public class SoundTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SoundTemplate> _sound_templates = new global::System.Collections.Generic.List<SoundTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"sound_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SoundTemplate> sound_templates
        {
            get { return _sound_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has two required unsigned numbers and no id member. Any lookup key has to come from action
    /// or sound_asset_id, and nothing here keeps either value unique across entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SoundTemplate")]
    public class SoundTemplate : global::ProtoBuf.IExtensible
    {
        private uint _action;
        private uint _sound_asset_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint action
        {
            get { return _action; }
            set { _action = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sound_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sound_asset_id
        {
            get { return _sound_asset_id; }
            set { _sound_asset_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding SpecialRewardPoolTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialRewardPoolTemplateList")]
    public class SpecialRewardPoolTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SpecialRewardPoolTemplate> _special_reward_pool_templates = new global::System.Collections.Generic.List<SpecialRewardPoolTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"special_reward_pool_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SpecialRewardPoolTemplate> special_reward_pool_templates
        {
            get { return _special_reward_pool_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a nested Object message with a required unsigned rating.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialRewardPoolTemplate")]
    public class SpecialRewardPoolTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The type Object resolves through the usual C# lookup from this namespace, and
        /// DataFormat.Default on tag 1 writes it as a nested message.
        /// </summary>
        private Object _object;
        private uint _special_reward_rating;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"object", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Object @object
        {
            get { return _object; }
            set { _object = value; }
        }
        /// <summary>
        /// The rating is a required varint under tag 2, so 0 is still written. The class places no
        /// bound on its range beyond what uint allows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"special_reward_rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint special_reward_rating
        {
            get { return _special_reward_rating; }
            set { _special_reward_rating = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding StageBlockTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageBlockTemplateList")]
    public class StageBlockTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<StageBlockTemplate> _stage_block_templates = new global::System.Collections.Generic.List<StageBlockTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"stage_block_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageBlockTemplate> stage_block_templates
        {
            get { return _stage_block_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups BlockTemplate entries under one required id. Each entry is a length-prefixed tag 2
    /// message, in list order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageBlockTemplate")]
    public class StageBlockTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private readonly global::System.Collections.Generic.List<BlockTemplate> _block_templates = new global::System.Collections.Generic.List<BlockTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"block_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BlockTemplate> block_templates
        {
            get { return _block_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding StageDropPickupTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageDropPickupTemplateList")]
    public class StageDropPickupTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<StageDropPickupTemplate> _stage_drop_pickup_templates = new global::System.Collections.Generic.List<StageDropPickupTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"stage_drop_pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageDropPickupTemplate> stage_drop_pickup_templates
        {
            get { return _stage_drop_pickup_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups DropPickupTemplate entries under one required id, with the same readonly list rules
    /// as the other stage records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageDropPickupTemplate")]
    public class StageDropPickupTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private readonly global::System.Collections.Generic.List<DropPickupTemplate> _drop_pickup_templates = new global::System.Collections.Generic.List<DropPickupTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"drop_pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropPickupTemplate> drop_pickup_templates
        {
            get { return _drop_pickup_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding StageFleetTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageFleetTemplateList")]
    public class StageFleetTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<StageFleetTemplate> _stage_fleet_templates = new global::System.Collections.Generic.List<StageFleetTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"stage_fleet_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageFleetTemplate> stage_fleet_templates
        {
            get { return _stage_fleet_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Unlike the other stage records, this one holds a single FleetTemplate rather than a list.
    /// stage_fleet starts null until it is read from tag 2 or assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageFleetTemplate")]
    public class StageFleetTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private FleetTemplate _stage_fleet;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"stage_fleet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FleetTemplate stage_fleet
        {
            get { return _stage_fleet; }
            set { _stage_fleet = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Flat record of twelve required scalars numbered 1 to 12, with id last. It has no List
    /// wrapper of its own and in this file is reached only through StageGateTemplate.gates. It
    /// shares several names with SnakeMonsterGeneratorTemplate, but the numbers differ: battle_type
    /// is 1 here and 2 there, and x is 3 here and 4 there. Data for one therefore cannot be read as
    /// the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GateGeneratorTemplate")]
    public class GateGeneratorTemplate : global::ProtoBuf.IExtensible
    {
        private uint _battle_type;
        private uint _faction;
        /// <summary>
        /// The coordinates are floats stored as 4-byte fixed values under tags 3 and 4.
        /// </summary>
        private float _x;
        private float _y;
        /// <summary>
        /// blood and the following members are unsigned varints. Because all are required, each is
        /// written even when it is 0, costing at least two bytes per member including the tag.
        /// </summary>
        private uint _blood;
        private uint _init_dir;
        private uint _flag;
        private uint _ugc_type;
        private uint _group_id;
        /// <summary>
        /// gate_id and id are separate members under tags 10 and 12, and nothing in this class ties
        /// one to the other.
        /// </summary>
        private uint _gate_id;
        private uint _position;
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint faction
        {
            get { return _faction; }
            set { _faction = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint blood
        {
            get { return _blood; }
            set { _blood = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"init_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint init_dir
        {
            get { return _init_dir; }
            set { _init_dir = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ugc_type
        {
            get { return _ugc_type; }
            set { _ugc_type = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return _group_id; }
            set { _group_id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"gate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gate_id
        {
            get { return _gate_id; }
            set { _gate_id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// All numbers from 1 to 12 are taken, so a new member for this message needs 13 or higher.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding StageGateTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageGateTemplateList")]
    public class StageGateTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<StageGateTemplate> _stage_gate_templates = new global::System.Collections.Generic.List<StageGateTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"stage_gate_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageGateTemplate> stage_gate_templates
        {
            get { return _stage_gate_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Collects GateGeneratorTemplate entries under one required stage id, each written as a nested
    /// tag 2 message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageGateTemplate")]
    public class StageGateTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// The gate list is readonly, so the same StageGateTemplate instance reused for a second
        /// read ends up holding the gates of both streams.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GateGeneratorTemplate> _gates = new global::System.Collections.Generic.List<GateGeneratorTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"gates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GateGeneratorTemplate> gates
        {
            get { return _gates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root container holding StageGlobalSkillHelperTemplate entries as repeated member 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageGlobalSkillHelperTemplateList")]
    public class StageGlobalSkillHelperTemplateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<StageGlobalSkillHelperTemplate> _stage_global_skill_helper_templates = new global::System.Collections.Generic.List<StageGlobalSkillHelperTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"stage_global_skill_helper_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageGlobalSkillHelperTemplate> stage_global_skill_helper_templates
        {
            get { return _stage_global_skill_helper_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups GlobalSkillHelperTemplate entries under one required id, with the same readonly list
    /// and append-on-read behaviour as the other stage records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"StageGlobalSkillHelperTemplate")]
    public class StageGlobalSkillHelperTemplate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private readonly global::System.Collections.Generic.List<GlobalSkillHelperTemplate> _global_skill_helpers = new global::System.Collections.Generic.List<GlobalSkillHelperTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// An empty helper list writes no tag 2 at all, so readers see only the id for such a
        /// stage.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"global_skill_helpers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GlobalSkillHelperTemplate> global_skill_helpers
        {
            get { return _global_skill_helpers; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
