/*
 * Defines protobuf-net message contracts for event level data: a record of general level settings
 * (EventTemplate_General), top-level ...List wrappers, per-event containers that pair a uint id
 * with a list or a byte blob, and a per-level stat record (EventWaveLevelTemplate). No class
 * computes anything; each only holds values that protobuf-net reads and writes by field number.
 * Data flows from a serialized stream into a ...List object, then into its per-event entries keyed
 * by id, then into each entry's element list. Every class implements IExtensible through a private
 * extensionObject field, so fields unknown to these contracts are kept when read and written back
 * out.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventTemplate_General")]
    public partial class EventTemplate_General : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this parameterless constructor to create instances when deserializing.
        /// It does nothing beyond field defaults, so every uint here starts at 0 and bottom_height
        /// at 0.0f until a value is read or set.
        /// </summary>
        public EventTemplate_General() { }

        /// <summary>
        /// Like every uint member in this file, this is encoded as a varint after a one-byte tag. A
        /// value up to 127 takes one byte, 128 to 16383 takes two, and values near uint.MaxValue
        /// take five.
        /// </summary>
        private uint _category;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, so a stored 0 is
        /// present on the wire rather than omitted. The same holds for every IsRequired member in
        /// this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint category
        {
            get { return this._category; }
            set { this._category = value; }
        }
        /// <summary>
        /// The wire carries only the number given to ProtoMember (2 here), not the property name.
        /// Renumbering any member breaks reading data written under the old numbers, while renaming
        /// only the C# property leaves the encoding unchanged.
        /// </summary>
        private uint _object_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint object_type
        {
            get { return this._object_type; }
            set { this._object_type = value; }
        }
        /// <summary>
        /// Field 3. Nothing in this class relates it to two_star_need_seconds or time_limit, so any
        /// required ordering among the three values must be enforced by the code that reads them.
        /// </summary>
        private uint _three_star_need_seconds;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"three_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint three_star_need_seconds
        {
            get { return this._three_star_need_seconds; }
            set { this._three_star_need_seconds = value; }
        }
        /// <summary>
        /// Field 4, stored independently of field 3; no check here stops it from being smaller
        /// than, equal to, or larger than three_star_need_seconds.
        /// </summary>
        private uint _two_star_need_seconds;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"two_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint two_star_need_seconds
        {
            get { return this._two_star_need_seconds; }
            set { this._two_star_need_seconds = value; }
        }
        /// <summary>
        /// Field 5, a plain uint with no range check; 0 is a legal stored value and is still
        /// written because the member is required.
        /// </summary>
        private uint _time_limit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time_limit
        {
            get { return this._time_limit; }
            set { this._time_limit = value; }
        }
        /// <summary>
        /// Field 6, stored as given with no validation against any list of known values.
        /// </summary>
        private uint _level_base_terrain_art;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"level_base_terrain_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_base_terrain_art
        {
            get { return this._level_base_terrain_art; }
            set { this._level_base_terrain_art = value; }
        }
        /// <summary>
        /// A uint here, while EventThroughFigureTemplate declares a byte[] member of the same name.
        /// The two are separate fields in separate messages with different wire types (varint
        /// versus length-delimited bytes).
        /// </summary>
        private uint _through_figure;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"through_figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint through_figure
        {
            get { return this._through_figure; }
            set { this._through_figure = value; }
        }
        /// <summary>
        /// Field 8. Width and height are stored separately, and nothing in this class checks them
        /// against the length of any byte array elsewhere in the file.
        /// </summary>
        private uint _map_logic_width;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"map_logic_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint map_logic_width
        {
            get { return this._map_logic_width; }
            set { this._map_logic_width = value; }
        }
        /// <summary>
        /// Field 9, the counterpart of map_logic_width; a 0 in either is accepted and written like
        /// any other value.
        /// </summary>
        private uint _map_logic_height;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"map_logic_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint map_logic_height
        {
            get { return this._map_logic_height; }
            set { this._map_logic_height = value; }
        }
        /// <summary>
        /// Field 10, a varint uint like the other asset-style numbers in this record.
        /// </summary>
        private uint _bottom_assetid;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"bottom_assetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bottom_assetid
        {
            get { return this._bottom_assetid; }
            set { this._bottom_assetid = value; }
        }
        /// <summary>
        /// FixedSize floats always take four bytes after the tag, whatever the value, so 0.5f and
        /// 1000f cost the same. A varint encoding would not apply to floats in any case.
        /// </summary>
        private float _bottom_height;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"bottom_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float bottom_height
        {
            get { return this._bottom_height; }
            set { this._bottom_height = value; }
        }
        /// <summary>
        /// id is field 12, the last in this message. Most per-event containers below put id at
        /// field 1, so any code reading raw fields by number must use 12 for this class.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// While reading, protobuf-net stores here any field whose number this class does not
        /// declare, and writes it back on serialization. This lets data produced with more fields
        /// survive a read-modify-write cycle.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member called by protobuf-net rather than by application code.
        /// Extensible.GetExtensionObject creates the holder when createIfMissing is true and the
        /// field is null. Otherwise it returns the field as is, which stays null if no unknown
        /// fields were ever read.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGateTemplateList")]
    public partial class EventGateTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Top-level wrapper whose only content is the repeated field below. Serialized data for
        /// the whole gate table starts at an instance of this class.
        /// </summary>
        public EventGateTemplateList() {}
        
        /// <summary>
        /// Created at construction and readonly, so event_gate_templates is never null, even after
        /// reading a stream with no entries. With no setter, protobuf-net adds decoded entries to
        /// this same list, so merging into an instance that already has entries appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventGateTemplate> _event_gate_templates = new global::System.Collections.Generic.List<EventGateTemplate>();
        /// <summary>
        /// DataFormat.Default on a list of contract types writes each entry as its own
        /// length-delimited sub-message, all repeated under field 1. An empty list writes nothing,
        /// so an empty list and a missing field read back the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"event_gate_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventGateTemplate> event_gate_templates
        {
            // Getter only: callers change contents through the returned list (Add, Remove, Clear)
            // but cannot swap in a different list.
            get { return _event_gate_templates; }
        }

        /// <summary>
        /// Same unknown-field holder as in EventTemplate_General; each message type keeps its own,
        /// so unknown fields stay with the sub-message they were read from.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGateTemplate")]
    public partial class EventGateTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One event's gate data: an id at field 1 and a repeated gates list at field 2.
        /// </summary>
        public EventGateTemplate() {}
        
        /// <summary>
        /// Key for this entry within EventGateTemplateList. Nothing here rejects two entries with
        /// the same id, so code that looks entries up by id decides which one wins.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Element messages are stored in wire order. Each GateGeneratorTemplate is read as a
        /// nested sub-message through its own contract, so changes to that type's field numbers
        /// affect this list's data too.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GateGeneratorTemplate> _gates = new global::System.Collections.Generic.List<GateGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"gates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GateGeneratorTemplate> gates
        {
            get { return _gates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGlobalSkillHelperTemplateList")]
    public partial class EventGlobalSkillHelperTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper holding every event's global skill helper entries in one repeated field.
        /// </summary>
        public EventGlobalSkillHelperTemplateList() {}
        
        /// <summary>
        /// Never null, and filled in place by protobuf-net, following the same append-on-merge rule
        /// as the other readonly lists in this file.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventGlobalSkillHelperTemplate> _event_global_skill_helper_templates = new global::System.Collections.Generic.List<EventGlobalSkillHelperTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_global_skill_helper_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventGlobalSkillHelperTemplate> event_global_skill_helper_templates
        {
            get { return _event_global_skill_helper_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGlobalSkillHelperTemplate")]
    public partial class EventGlobalSkillHelperTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an event id with that event's list of GlobalSkillHelperTemplate messages.
        /// </summary>
        public EventGlobalSkillHelperTemplate() {}
        
        /// <summary>
        /// Field 1. Its value is not checked for uniqueness or nonzero, and 0 is written like any
        /// other id.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Repeated field 2; with zero elements nothing is written for it, and reading back yields
        /// the empty list made at construction.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GlobalSkillHelperTemplate> _global_skill_helpers = new global::System.Collections.Generic.List<GlobalSkillHelperTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"global_skill_helpers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GlobalSkillHelperTemplate> global_skill_helpers
        {
            get { return _global_skill_helpers; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGroupSpawnPointTemplateList")]
    public partial class EventGroupSpawnPointTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for all group spawn point entries, field 1 repeated.
        /// </summary>
        public EventGroupSpawnPointTemplateList() {}
        
        /// <summary>
        /// readonly and preinitialized, so readers can iterate it without a null check.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventGroupSpawnPointTemplate> _event_group_spawn_point_templates = new global::System.Collections.Generic.List<EventGroupSpawnPointTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_group_spawn_point_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventGroupSpawnPointTemplate> event_group_spawn_point_templates
        {
            get { return _event_group_spawn_point_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGroupSpawnPointTemplate")]
    public partial class EventGroupSpawnPointTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the other per-event containers, this one declares its list as field 1 and id as
        /// field 2.
        /// </summary>
        public EventGroupSpawnPointTemplate() {}
        
        /// <summary>
        /// Field 1 here, not 2; code that copies a field layout from the other containers must not
        /// assume the list sits at field 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GroupSpawnPointTemplate> _point_templates = new global::System.Collections.Generic.List<GroupSpawnPointTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"point_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GroupSpawnPointTemplate> point_templates
        {
            get { return _point_templates; }
        }
  
        /// <summary>
        /// id at field 2. Field order in the stream does not matter to protobuf-net, but the number
        /// does, so swapping it with the list's number would misread existing data.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Unknown fields read into this message are kept here and written back on save.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGroundTemplateList")]
    public partial class EventGroundTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for all ground entries, read and written as one repeated field.
        /// </summary>
        public EventGroundTemplateList() {}
        
        /// <summary>
        /// Entries are appended in stream order, so their list index reflects position in the data,
        /// not id order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventGroundTemplate> _event_ground_templates = new global::System.Collections.Generic.List<EventGroundTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_ground_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventGroundTemplate> event_ground_templates
        {
            get { return _event_ground_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGroundTemplate")]
    public partial class EventGroundTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One event's ground data: id plus a repeated list of GroundTemplate messages.
        /// </summary>
        public EventGroundTemplate() {}
        
        /// <summary>
        /// Field 1; as elsewhere, duplicates and 0 are stored as given.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Each GroundTemplate is its own length-delimited sub-message under field 2, so one entry
        /// can be skipped or kept as unknown data without disturbing its neighbours.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GroundTemplate> _grounds = new global::System.Collections.Generic.List<GroundTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"grounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GroundTemplate> grounds
        {
            get { return _grounds; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventMonsterGeneratorTemplateList")]
    public partial class EventMonsterGeneratorTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for monster generator entries; the property and wire name is
        /// event_monster_templates although the element type is EventMonsterGeneratorTemplate.
        /// </summary>
        public EventMonsterGeneratorTemplateList() {}
        
        /// <summary>
        /// Never null; appended to in place when data is read or merged.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventMonsterGeneratorTemplate> _event_monster_templates = new global::System.Collections.Generic.List<EventMonsterGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventMonsterGeneratorTemplate> event_monster_templates
        {
            get { return _event_monster_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventMonsterGeneratorTemplate")]
    public partial class EventMonsterGeneratorTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an event id with that event's MonsterGeneratorTemplate list.
        /// </summary>
        public EventMonsterGeneratorTemplate() {}
        
        /// <summary>
        /// Field 1 key, required, so it is written even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Wire name monster_templates, field 2; an empty list leaves no bytes in the stream.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MonsterGeneratorTemplate> _monster_templates = new global::System.Collections.Generic.List<MonsterGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MonsterGeneratorTemplate> monster_templates
        {
            get { return _monster_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventPickupGeneralTemplateList")]
    public partial class EventPickupGeneralTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for pickup entries, with wire name event_pickup_templates for field 1.
        /// </summary>
        public EventPickupGeneralTemplateList() {}
        
        /// <summary>
        /// Preinitialized and getter-only like every list in this file; clear it before reusing an
        /// instance for a fresh read if appended data is not wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventPickupGeneralTemplate> _event_pickup_templates = new global::System.Collections.Generic.List<EventPickupGeneralTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventPickupGeneralTemplate> event_pickup_templates
        {
            get { return _event_pickup_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventPickupGeneralTemplate")]
    public partial class EventPickupGeneralTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One event's pickup data: id plus its PickupGeneralTemplate list.
        /// </summary>
        public EventPickupGeneralTemplate() {}
        
        /// <summary>
        /// Field 1 key; no uniqueness rule is kept by this class.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Field 2, repeated; element order is the order in which entries appear in the stream.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PickupGeneralTemplate> _pickup_templates = new global::System.Collections.Generic.List<PickupGeneralTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PickupGeneralTemplate> pickup_templates
        {
            get { return _pickup_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventSnakeMonsterGeneratorTemplateList")]
    public partial class EventSnakeMonsterGeneratorTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for snake monster generator entries in a single repeated field.
        /// </summary>
        public EventSnakeMonsterGeneratorTemplateList() {}
        
        /// <summary>
        /// Never null; filled by protobuf-net adding to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventSnakeMonsterGeneratorTemplate> _event_snake_monster_templates = new global::System.Collections.Generic.List<EventSnakeMonsterGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_snake_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventSnakeMonsterGeneratorTemplate> event_snake_monster_templates
        {
            get { return _event_snake_monster_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventSnakeMonsterGeneratorTemplate")]
    public partial class EventSnakeMonsterGeneratorTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an event id with its SnakeMonsterGeneratorTemplate list.
        /// </summary>
        public EventSnakeMonsterGeneratorTemplate() {}
        
        /// <summary>
        /// Field 1 key, varint-encoded; an id of 5 costs one byte and an id of 1000 costs two.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Field 2; each element is read through its own contract as a nested sub-message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SnakeMonsterGeneratorTemplate> _snake_monster_templates = new global::System.Collections.Generic.List<SnakeMonsterGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"snake_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeMonsterGeneratorTemplate> snake_monster_templates
        {
            get { return _snake_monster_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventThroughFigureTemplateList")]
    public partial class EventThroughFigureTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for figure entries; the wire name event_throughfigure_templates has no
        /// underscore between through and figure, unlike the class name.
        /// </summary>
        public EventThroughFigureTemplateList() {}
        
        /// <summary>
        /// Preinitialized and getter-only; merging appends entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventThroughFigureTemplate> _event_throughfigure_templates = new global::System.Collections.Generic.List<EventThroughFigureTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_throughfigure_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventThroughFigureTemplate> event_throughfigure_templates
        {
            get { return _event_throughfigure_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventThroughFigureTemplate")]
    public partial class EventThroughFigureTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one event's figure data as an id plus a raw byte array instead of a list of
        /// messages.
        /// </summary>
        public EventThroughFigureTemplate() {}
        
        /// <summary>
        /// Field 1 key for this entry.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Raw bytes with no initializer, so this is null until set or read. protobuf-net writes
        /// the bytes length-delimited and does not interpret them; nothing here checks their length
        /// or content.
        /// </summary>
        private byte[] _through_figure;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"through_figure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] through_figure
        {
            get { return this._through_figure; }
            set { this._through_figure = value; }
        }
        /// <summary>
        /// Keeps unknown fields read into this message so they are written back on save.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventTileTemplateList")]
    public partial class EventTileTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for tile entries, one repeated field of EventTileTemplate messages.
        /// </summary>
        public EventTileTemplateList() {}
        
        /// <summary>
        /// Never null, even for a stream that holds no tile entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventTileTemplate> _event_tile_templates = new global::System.Collections.Generic.List<EventTileTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_tile_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventTileTemplate> event_tile_templates
        {
            get { return _event_tile_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventTileTemplate")]
    public partial class EventTileTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one event's tiles as an id plus an opaque byte array.
        /// </summary>
        public EventTileTemplate() {}
        
        /// <summary>
        /// Field 1 key; 0 and duplicate ids are accepted.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Starts as null. This class does not check the array's length against map_logic_width or
        /// map_logic_height or any other value, and the bytes are stored exactly as read.
        /// </summary>
        private byte[] _tiles;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] tiles
        {
            get { return this._tiles; }
            set { this._tiles = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventTrapTemplateList")]
    public partial class EventTrapTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for trap entries, repeated under field 1.
        /// </summary>
        public EventTrapTemplateList() {}
        
        /// <summary>
        /// Preinitialized and readonly; read or merged entries are appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventTrapTemplate> _event_trap_templates = new global::System.Collections.Generic.List<EventTrapTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_trap_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventTrapTemplate> event_trap_templates
        {
            get { return _event_trap_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventTrapTemplate")]
    public partial class EventTrapTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an event id with that event's TrapGeneratorTemplate list.
        /// </summary>
        public EventTrapTemplate() {}
        
        /// <summary>
        /// Field 1 key, written even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Field 2, repeated; each TrapGeneratorTemplate is its own sub-message in stream order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TrapGeneratorTemplate> _traps = new global::System.Collections.Generic.List<TrapGeneratorTemplate>();
        [global::ProtoBuf.ProtoMember(2, Name = @"traps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TrapGeneratorTemplate> traps
        {
            get { return _traps; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventWaveLevelTemplateList")]
    public partial class EventWaveLevelTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper for per-level stat rows, one repeated field of EventWaveLevelTemplate.
        /// </summary>
        public EventWaveLevelTemplateList() {}
        
        /// <summary>
        /// Never null; rows are appended in stream order, which need not match ascending level.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventWaveLevelTemplate> _event_wave_level_templates = new global::System.Collections.Generic.List<EventWaveLevelTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_wave_level_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventWaveLevelTemplate> event_wave_level_templates
        {
            get { return _event_wave_level_templates; }
        }

        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventWaveLevelTemplate")]
    public partial class EventWaveLevelTemplate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One row of stats keyed by level rather than id. It holds a uint and nine fixed-size
        /// floats, all required, so every field is written even when 0. For level 12 the row takes
        /// 1 tag + 1 value byte, plus 9 × (1 tag + 4) bytes = 47 bytes.
        /// </summary>
        public EventWaveLevelTemplate() {}
        
        /// <summary>
        /// Field 1 key for the row; duplicate levels are not rejected, and any lookup by level must
        /// handle that.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return this._level; }
            set { this._level = value; }
        }
        /// <summary>
        /// Stored exactly as given, with no clamping or scaling applied by this class.
        /// </summary>
        private float _attack;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack
        {
            get { return this._attack; }
            set { this._attack = value; }
        }
        /// <summary>
        /// Four-byte float at field 3; negative values and 0 are stored unchanged.
        /// </summary>
        private float _defense;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float defense
        {
            get { return this._defense; }
            set { this._defense = value; }
        }
        /// <summary>
        /// Field 4; a 0 is still written because the member is required.
        /// </summary>
        private float _hp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hp
        {
            get { return this._hp; }
            set { this._hp = value; }
        }
        /// <summary>
        /// A rate is stored as a plain float with no range check, so 0.95 and 95 are both kept
        /// exactly; the scale is up to the code that reads it.
        /// </summary>
        private float _hit_rate;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hit_rate
        {
            get { return this._hit_rate; }
            set { this._hit_rate = value; }
        }
        /// <summary>
        /// Field 6, same unchecked float handling as hit_rate.
        /// </summary>
        private float _dodge_rate;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dodge_rate
        {
            get { return this._dodge_rate; }
            set { this._dodge_rate = value; }
        }
        /// <summary>
        /// Field 7, stored as given; no minimum is enforced here.
        /// </summary>
        private float _cooldown;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"cooldown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cooldown
        {
            get { return this._cooldown; }
            set { this._cooldown = value; }
        }
        /// <summary>
        /// Field 8, an unchecked float like the other rates in this row.
        /// </summary>
        private float _cri_rate;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"cri_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_rate
        {
            get { return this._cri_rate; }
            set { this._cri_rate = value; }
        }
        /// <summary>
        /// Field 9, stored independently of cri_rate.
        /// </summary>
        private float _cri_damage;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"cri_damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_damage
        {
            get { return this._cri_damage; }
            set { this._cri_damage = value; }
        }
        /// <summary>
        /// Field 10, the last in this row; tags for field numbers up to 15 fit in one byte, so
        /// every tag in this message costs one byte.
        /// </summary>
        private float _drop_value_ratio;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float drop_value_ratio
        {
            get { return this._drop_value_ratio; }
            set { this._drop_value_ratio = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare, so stat fields added elsewhere survive
        /// reading and rewriting a row.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventWaveTemplateList")]
    public partial class EventWaveTemplateList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wrapper whose only content is a repeated EventWaveTemplate field.
        /// </summary>
        public EventWaveTemplateList() {}
        
        /// <summary>
        /// Preinitialized and getter-only; read or merged entries are appended to this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventWaveTemplate> _event_wave_templates = new global::System.Collections.Generic.List<EventWaveTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name = @"event_wave_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventWaveTemplate> event_wave_templates
        {
            get { return _event_wave_templates; }
        }

        /// <summary>
        /// Unknown-field holder for this wrapper; it starts null and is created only when
        /// protobuf-net needs it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
