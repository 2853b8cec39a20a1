/*
 * Models a battle as a protobuf-net message tree: a required battle_type number and General block,
 * plus optional stage_info, event_info and pvp_info blocks, each a nested message holding lists of
 * generators and other settings. Nested Unit, Wave and WaveMonster types sit inside BattleArray
 * and EventType and reference message types declared elsewhere in the namespace, such as Ship,
 * Skill and the generator classes. Serialization walks the tree from the top down, writing each
 * nested object as a length-delimited field under its tag, and lists are get-only and filled by
 * appending. Every class keeps unknown wire fields in its own extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    [global::ProtoBuf.ProtoContract(Name = @"Battle")]
    [global::System.Serializable]
    public partial class Battle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is a plain uint rather than the BattleType enum, so any number round-trips
        /// unchanged and nothing here checks it against the enum values.
        /// </summary>
        private uint _battle_type;
        /// <summary>
        /// Starts null; unlike the three optional blocks below, it has no initializer or
        /// DefaultValue and is marked required.
        /// </summary>
        private global::pxprotocol.Battle.General _general_info;
        /// <summary>
        /// The three optional blocks start as null and are written only when set. No code here
        /// requires exactly one of them, so any mix of stage_info, event_info and pvp_info,
        /// including none, serializes.
        /// </summary>
        private global::pxprotocol.Battle.StageType _stage_info = null;
        private global::pxprotocol.Battle.EventType _event_info = null;
        private global::pxprotocol.Battle.PVPType _pvp_info = null;

        /// <summary>
        /// ProtoEnum pins the wire values to 1, 2 and 3, so renaming a member leaves its wire value
        /// unchanged, while editing a Value changes it.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"BattleType")]
        public enum BattleType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"STAGE", Value = 1)]
            STAGE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"EVENT", Value = 2)]
            EVENT = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"PVP", Value = 3)]
            PVP = 3
        }

        [global::ProtoBuf.ProtoContract(Name = @"BattleArray")]
        [global::System.Serializable]
        public partial class BattleArray : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A readonly list created with the instance, so units is never null; each Unit becomes
            /// its own length-delimited entry under tag 1, in list order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.Battle.BattleArray.Unit> _units = new global::System.Collections.Generic.List<global::pxprotocol.Battle.BattleArray.Unit>();

            [global::ProtoBuf.ProtoContract(Name = @"Unit")]
            [global::System.Serializable]
            public partial class Unit : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// An enum field defaults to 0, which matches none of CAPTAIN, SAILOR or HELPER, so
                /// a new Unit holds a value outside the enum until one is assigned.
                /// </summary>
                private global::pxprotocol.Battle.BattleArray.Unit.Type _type;
                /// <summary>
                /// An optional nested Ship; null is not written, and a Unit read without tag 2
                /// keeps ship null.
                /// </summary>
                private global::pxprotocol.Ship _ship = null;

                /// <summary>
                /// Values start at 1 and are sent as varints through the TwosComplement format on
                /// the type member.
                /// </summary>
                [global::ProtoBuf.ProtoContract(Name = @"Type")]
                public enum Type
                {
                    [global::ProtoBuf.ProtoEnum(Name = @"CAPTAIN", Value = 1)]
                    CAPTAIN = 1,
                    [global::ProtoBuf.ProtoEnum(Name = @"SAILOR", Value = 2)]
                    SAILOR = 2,
                    [global::ProtoBuf.ProtoEnum(Name = @"HELPER", Value = 3)]
                    HELPER = 3
                }

                /// <summary>
                /// Marked required, so the enum's numeric value is always written, including 0 when
                /// it was never set.
                /// </summary>
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public global::pxprotocol.Battle.BattleArray.Unit.Type type
                {
                    get { return _type; }
                    set { _type = value; }
                }
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
                [global::System.ComponentModel.DefaultValue(null)]
                public global::pxprotocol.Ship ship
                {
                    get { return _ship; }
                    set { _ship = value; }
                }
                /// <summary>
                /// Each nested class keeps its own extension object, so unknown fields are
                /// preserved at each message level and not only at the root.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                /// <summary>
                /// Returns the existing store, or creates one when createIfMissing is true;
                /// otherwise the result can be null.
                /// </summary>
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// A repeated field: an empty list writes nothing, and deserializing into an existing
            /// BattleArray appends to units instead of replacing them.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"units", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.Battle.BattleArray.Unit> units
            {
                get { return _units; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = @"General")]
        [global::System.Serializable]
        public partial class General : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Created with the instance like the other lists, so manual_skills is never null, even
            /// when the wire held no tag 16 entries.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.Skill> _manual_skills = new global::System.Collections.Generic.List<global::pxprotocol.Skill>();
            private uint _seed;
            /// <summary>
            /// battle_array and global_ship both start null on a new General although both are
            /// marked required; among the object members, only wisp is optional.
            /// </summary>
            private global::pxprotocol.Battle.BattleArray _battle_array;
            private global::pxprotocol.Ship _global_ship;
            /// <summary>
            /// Optional; with DefaultValue(null), protobuf-net leaves it off the wire when it is
            /// unset, and it stays null after reading data without tag 34.
            /// </summary>
            private global::pxprotocol.Wisp _wisp = null;

            /// <summary>
            /// General's tags are 11, 12, 16, 17 and 34, not consecutive; the numbers, not the
            /// declaration order, fix the wire layout, so new members need numbers that are not
            /// already taken.
            /// </summary>
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint seed
            {
                get { return _seed; }
                set { _seed = value; }
            }
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"battle_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::pxprotocol.Battle.BattleArray battle_array
            {
                get { return _battle_array; }
                set { _battle_array = value; }
            }
            [global::ProtoBuf.ProtoMember(16, Name = @"manual_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.Skill> manual_skills
            {
                get { return _manual_skills; }
            }

            /// <summary>
            /// The field key is (17 &lt;&lt; 3) | 2 = 138, which needs two varint bytes, whereas
            /// tags up to 15 fit in one byte; the same holds for tags 16 and 34.
            /// </summary>
            [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"global_ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::pxprotocol.Ship global_ship
            {
                get { return _global_ship; }
                set { _global_ship = value; }
            }
            [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"wisp", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public global::pxprotocol.Wisp wisp
            {
                get { return _wisp; }
                set { _wisp = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = @"StageType")]
        [global::System.Serializable]
        public partial class StageType : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// StageType's three generator lists are independent and each may be empty; nothing
            /// links their lengths or order to each other.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator> _monster_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator>();
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator> _snake_monster_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator>();
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> _building_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator>();
            /// <summary>
            /// An optional helper at tag 21; it is omitted when null and is null after reading data
            /// that lacks it.
            /// </summary>
            private global::pxprotocol.BattleHelper _helper = null;

            /// <summary>
            /// protobuf-net reaches these fields through get-only list properties: it reads the
            /// existing list and adds to it, so no setter is needed.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"monster_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator> monster_generators
            {
                get { return _monster_generators; }
            }

            [global::ProtoBuf.ProtoMember(3, Name = @"snake_monster_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator> snake_monster_generators
            {
                get { return _snake_monster_generators; }
            }

            [global::ProtoBuf.ProtoMember(4, Name = @"building_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> building_generators
            {
                get { return _building_generators; }
            }

            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"helper", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public global::pxprotocol.BattleHelper helper
            {
                get { return _helper; }
                set { _helper = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = @"EventType")]
        [global::System.Serializable]
        public partial class EventType : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// EventType orders waves by list position; wave_id is carried separately on each Wave,
            /// and nothing here checks that the ids are unique or sorted.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave> _waves = new global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave>();
            /// <summary>
            /// The tag is 7 here, 4 in StageType and 3 in PVPType; each block numbers its own
            /// fields, so the same list type need not share a tag.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> _building_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator>();

            [global::ProtoBuf.ProtoContract(Name = @"Wave")]
            [global::System.Serializable]
            public partial class Wave : global::ProtoBuf.IExtensible
            {
                private uint _wave_id;
                /// <summary>
                /// Each Wave holds its own list of WaveMonster entries, serialized as nested
                /// messages inside the Wave's own length-delimited bytes.
                /// </summary>
                private readonly global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave.WaveMonster> _wave_monsters = new global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave.WaveMonster>();

                [global::ProtoBuf.ProtoContract(Name = @"WaveMonster")]
                [global::System.Serializable]
                public partial class WaveMonster : global::ProtoBuf.IExtensible
                {
                    /// <summary>
                    /// type is a plain uint and both generator references are optional; no code
                    /// here ties type to which generator is set, so both, one or neither may be
                    /// present.
                    /// </summary>
                    private uint _type;
                    private global::pxprotocol.BattleMonsterGenerator _monster_generator = null;
                    private global::pxprotocol.BattleSnakeMonsterGenerator _snake_monster_generator = null;

                    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                    public uint type
                    {
                        get { return _type; }
                        set { _type = value; }
                    }
                    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"monster_generator", DataFormat = global::ProtoBuf.DataFormat.Default)]
                    [global::System.ComponentModel.DefaultValue(null)]
                    public global::pxprotocol.BattleMonsterGenerator monster_generator
                    {
                        get { return _monster_generator; }
                        set { _monster_generator = value; }
                    }
                    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"snake_monster_generator", DataFormat = global::ProtoBuf.DataFormat.Default)]
                    [global::System.ComponentModel.DefaultValue(null)]
                    public global::pxprotocol.BattleSnakeMonsterGenerator snake_monster_generator
                    {
                        get { return _snake_monster_generator; }
                        set { _snake_monster_generator = value; }
                    }
                    private global::ProtoBuf.IExtension extensionObject;
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }

                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"wave_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint wave_id
                {
                    get { return _wave_id; }
                    set { _wave_id = value; }
                }
                /// <summary>
                /// Deserialization appends WaveMonster entries in wire order, so the list order
                /// matches the order in which they were written.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, Name = @"wave_monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave.WaveMonster> wave_monsters
                {
                    get { return _wave_monsters; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// Repeated nested messages under tag 1; an event battle with no waves writes no tag 1
            /// entries and reads back an empty list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"waves", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.Battle.EventType.Wave> waves
            {
                get { return _waves; }
            }

            [global::ProtoBuf.ProtoMember(7, Name = @"building_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> building_generators
            {
                get { return _building_generators; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = @"PVPType")]
        [global::System.Serializable]
        public partial class PVPType : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// PVPType repeats StageType's generator lists under tags 1 to 3 and adds guards at tag
            /// 4; because they are separate classes, a change to one does not reach the other.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator> _monster_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator>();
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator> _snake_monster_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator>();
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> _building_generators = new global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator>();
            private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleGuard> _guards = new global::System.Collections.Generic.List<global::pxprotocol.BattleGuard>();
            /// <summary>
            /// A required string with no initializer, so it is null on a new instance, unlike
            /// SocialId's optional strings, which start empty.
            /// </summary>
            private string _defender_nickname;
            private uint _defender_level;
            /// <summary>
            /// A ulong under tag 10, after a gap from tag 6; its varint takes between 1 and 10
            /// bytes depending on the value.
            /// </summary>
            private ulong _defender_uid;
            /// <summary>
            /// Both ratings start at 0 and carry DefaultValue(default(double)), so a rating of
            /// exactly 0 is not written and reads back as 0 when it is absent.
            /// </summary>
            private double _attacker_rating = 0d;
            private double _defender_rating = 0d;

            [global::ProtoBuf.ProtoMember(1, Name = @"monster_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleMonsterGenerator> monster_generators
            {
                get { return _monster_generators; }
            }

            [global::ProtoBuf.ProtoMember(2, Name = @"snake_monster_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleSnakeMonsterGenerator> snake_monster_generators
            {
                get { return _snake_monster_generators; }
            }

            [global::ProtoBuf.ProtoMember(3, Name = @"building_generators", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleBuildingGenerator> building_generators
            {
                get { return _building_generators; }
            }

            /// <summary>
            /// guards appears only in PVPType; an empty list writes no tag 4 entries.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name = @"guards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::pxprotocol.BattleGuard> guards
            {
                get { return _guards; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"defender_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string defender_nickname
            {
                get { return _defender_nickname; }
                set { _defender_nickname = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"defender_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint defender_level
            {
                get { return _defender_level; }
                set { _defender_level = value; }
            }
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"defender_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong defender_uid
            {
                get { return _defender_uid; }
                set { _defender_uid = value; }
            }
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attacker_rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double attacker_rating
            {
                get { return _attacker_rating; }
                set { _attacker_rating = value; }
            }
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"defender_rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double defender_rating
            {
                get { return _defender_rating; }
                set { _defender_rating = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Marked required, so it is written even when it is 0, a number that is not among
        /// BattleType's values 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return _battle_type; }
            set { _battle_type = value; }
        }
        /// <summary>
        /// General sits beside whichever optional blocks are set and is the only required object
        /// member of Battle.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"general_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::pxprotocol.Battle.General general_info
        {
            get { return _general_info; }
            set { _general_info = value; }
        }
        /// <summary>
        /// Null when absent from the wire, so code that reads stage_info, event_info or pvp_info
        /// has to handle null for each one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::pxprotocol.Battle.StageType stage_info
        {
            get { return _stage_info; }
            set { _stage_info = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"event_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::pxprotocol.Battle.EventType event_info
        {
            get { return _event_info; }
            set { _event_info = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pvp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::pxprotocol.Battle.PVPType pvp_info
        {
            get { return _pvp_info; }
            set { _pvp_info = value; }
        }
        /// <summary>
        /// The root-level extension store: unknown fields at the Battle level land here, while
        /// unknown fields of nested blocks go to those blocks' own stores.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
