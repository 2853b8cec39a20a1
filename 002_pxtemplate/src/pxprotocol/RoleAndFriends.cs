/*
 * Defines the protobuf-net message contracts for a player's role record and for the friend,
 * friend-request, helper and helpee records. Each class is a plain property bag. protobuf-net
 * reads the attributes by reflection, and the ProtoMember numbers, not member names or declaration
 * order, fix the wire layout. Several messages embed the FriendUISpec and NetworkBinding types
 * declared in all.cs, and Helpee reuses the HelperType enum nested in Helper. Every class
 * implements IExtensible, so fields whose numbers no member claims are kept in a per-instance
 * extension buffer rather than discarded.
 */
using System;
using System.Collections.Generic;
	using ProtoBuf;

namespace pxprotocol {

	    /// <summary>
	    /// Largest message here. Most scalar members are IsRequired, so protobuf-net writes them on
	    /// every serialization even when they are zero. The few marked IsRequired = false with
	    /// DefaultValue(0) are skipped when zero. No member uses field numbers 4, 7, 21 or 23, so
	    /// incoming data with those tags goes into extensionObject.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role")]
	    public class Role : global::ProtoBuf.IExtensible
	    {
		    /// <summary>
		    /// Starts null. protobuf-net fills it through GetExtensionObject when it meets a field
		    /// number with no matching member, and writes its contents back on the next
		    /// serialization. Unrecognized data therefore survives a read, modify and write round
		    /// trip of the same instance.
		    /// </summary>
		    private global::ProtoBuf.IExtension extensionObject;
		    /// <summary>
		    /// protobuf-net creates instances through this parameterless constructor while
		    /// deserializing, so every member starts at its field initializer (zero, null or an
		    /// empty list) before wire values overwrite it.
		    /// </summary>
		    public Role() {}
		    
		    /// <summary>
		    /// Required string with DataFormat.Default, which means length-prefixed UTF-8 on the
		    /// wire. It has no initializer, so a new Role holds null here until it is assigned.
		    /// </summary>
		    private string _nickname;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public string nickname
		    {
			    get { return _nickname; }
			    set { _nickname = value; }
		    }
		    /// <summary>
		    /// Optional with DefaultValue(0). A level of 0 is left off the wire, and a message
		    /// without field 2 deserializes to 0 through the initializer, so "zero" and "absent"
		    /// cannot be told apart. Keep the initializer and the DefaultValue equal; if they
		    /// differed, an omitted value would come back as the initializer instead of what was
		    /// written.
		    /// </summary>
		    private uint _level = 0;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint level
		    {
			    get { return _level; }
			    set { _level = value; }
		    }
		    private uint _exp = 0;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint exp
		    {
			    get { return _exp; }
			    set { _exp = value; }
		    }
		    /// <summary>
		    /// TwosComplement on a uint is a plain base-128 varint, so small values are cheap. For
		    /// example, 100 fits in one byte, while 300 needs two bytes, 0xAC 0x02. Field numbers
		    /// run 5, 6, 8, 9, so the gaps at 4 and 7 carry no member.
		    /// </summary>
		    private uint _zen;
		    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint zen
		    {
			    get { return _zen; }
			    set { _zen = value; }
		    }
		    private uint _gold;
		    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint gold
		    {
			    get { return _gold; }
			    set { _gold = value; }
		    }
		    private uint _stamina;
		    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint stamina
		    {
			    get { return _stamina; }
			    set { _stamina = value; }
		    }
		    private uint _max_stamina;
		    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"max_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint max_stamina
		    {
			    get { return _max_stamina; }
			    set { _max_stamina = value; }
		    }
		    private uint _leadership;
		    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"leadership", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint leadership
		    {
			    get { return _leadership; }
			    set { _leadership = value; }
		    }
		    private uint _reputation;
		    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint reputation
		    {
			    get { return _reputation; }
			    set { _reputation = value; }
		    }
		    private uint _friend_points;
		    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"friend_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint friend_points
		    {
			    get { return _friend_points; }
			    set { _friend_points = value; }
		    }
		    private uint _guild_contribution;
		    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"guild_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint guild_contribution
		    {
			    get { return _guild_contribution; }
			    set { _guild_contribution = value; }
		    }
		    private uint _grog;
		    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint grog
		    {
			    get { return _grog; }
			    set { _grog = value; }
		    }
		    private uint _remain_research_points;
		    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"remain_research_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint remain_research_points
		    {
			    get { return _remain_research_points; }
			    set { _remain_research_points = value; }
		    }
		    private uint _guild;
		    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint guild
		    {
			    get { return _guild; }
			    set { _guild = value; }
		    }
		    private uint _seaport;
		    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"seaport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint seaport
		    {
			    get { return _seaport; }
			    set { _seaport = value; }
		    }
		    private string _guild_name;
		    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public string guild_name
		    {
			    get { return _guild_name; }
			    set { _guild_name = value; }
		    }
		    private uint _max_ships;
		    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"max_ships", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint max_ships
		    {
			    get { return _max_ships; }
			    set { _max_ships = value; }
		    }
		    private uint _max_friends;
		    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"max_friends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint max_friends
		    {
			    get { return _max_friends; }
			    set { _max_friends = value; }
		    }
		    /// <summary>
		    /// Repeated field 37, declared out of numeric order. protobuf-net orders members by
		    /// field number, so moving this declaration does not change the bytes. The list is
		    /// readonly and has only a getter, so deserialization appends to this instance's list.
		    /// Merging into a reused Role adds bindings rather than replacing them.
		    /// </summary>
		    private readonly global::System.Collections.Generic.List<NetworkBinding> _network_bindings = new global::System.Collections.Generic.List<NetworkBinding>();
		    [global::ProtoBuf.ProtoMember(37, Name=@"network_bindings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public global::System.Collections.Generic.List<NetworkBinding> network_bindings
		    {
			    get { return _network_bindings; }
		    }
		  
		    /// <summary>
		    /// Unsigned 64-bit varint. It takes up to ten bytes when the high bits are set,
		    /// compared with at most five for the 32-bit fields around it.
		    /// </summary>
		    private ulong _id;
		    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong id
		    {
			    get { return _id; }
			    set { _id = value; }
		    }
		    private uint _guide_stat;
		    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"guide_stat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint guide_stat
		    {
			    get { return _guide_stat; }
			    set { _guide_stat = value; }
		    }
		    private uint _scene;
		    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint scene
		    {
			    get { return _scene; }
			    set { _scene = value; }
		    }
		    private uint _score;
		    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint score
		    {
			    get { return _score; }
			    set { _score = value; }
		    }
		    private uint _achievement_count;
		    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"achievement_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint achievement_count
		    {
			    get { return _achievement_count; }
			    set { _achievement_count = value; }
		    }
		    private uint _battlelog_count;
		    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"battlelog_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint battlelog_count
		    {
			    get { return _battlelog_count; }
			    set { _battlelog_count = value; }
		    }
		    private uint _social_count;
		    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"social_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint social_count
		    {
			    get { return _social_count; }
			    set { _social_count = value; }
		    }
		    private uint _event_count;
		    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"event_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint event_count
		    {
			    get { return _event_count; }
			    set { _event_count = value; }
		    }
		    private uint _setting_count;
		    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"setting_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint setting_count
		    {
			    get { return _setting_count; }
			    set { _setting_count = value; }
		    }
		    private uint _max_gold;
		    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"max_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint max_gold
		    {
			    get { return _max_gold; }
			    set { _max_gold = value; }
		    }
		    private uint _max_grog;
		    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"max_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint max_grog
		    {
			    get { return _max_grog; }
			    set { _max_grog = value; }
		    }
		    private uint _base_level;
		    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint base_level
		    {
			    get { return _base_level; }
			    set { _base_level = value; }
		    }
		    /// <summary>
		    /// A bool with DataFormat.Default is a varint 0 or 1. Because the field is required,
		    /// false is still written, as tag 35 followed by 0.
		    /// </summary>
		    private bool _is_debug;
		    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"is_debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public bool is_debug
		    {
			    get { return _is_debug; }
			    set { _is_debug = value; }
		    }
		    /// <summary>
		    /// Required embedded message, written length-prefixed. Nothing here constructs a
		    /// SeashellBox, so the property is null on a new Role until one is assigned.
		    /// </summary>
		    private SeashellBox _seashell_box;
		    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"seashell_box", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public SeashellBox seashell_box
		    {
			    get { return _seashell_box; }
			    set { _seashell_box = value; }
		    }
		    /// <summary>
		    /// Field numbers resume at 38 because 37 was taken by network_bindings declared further
		    /// up.
		    /// </summary>
		    private uint _monster_slot;
		    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"monster_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint monster_slot
		    {
			    get { return _monster_slot; }
			    set { _monster_slot = value; }
		    }
		    private uint _wisp_slot;
		    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"wisp_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint wisp_slot
		    {
			    get { return _wisp_slot; }
			    set { _wisp_slot = value; }
		    }
		    /// <summary>
		    /// Fields 40 to 44 all follow the optional pattern of level and exp: a zero is not
		    /// written, and a missing field reads back as 0.
		    /// </summary>
		    private uint _shield_duration = 0;
		    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"shield_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint shield_duration
		    {
			    get { return _shield_duration; }
			    set { _shield_duration = value; }
		    }
		    private uint _dock_level = 0;
		    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"dock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint dock_level
		    {
			    get { return _dock_level; }
			    set { _dock_level = value; }
		    }
		    private uint _create_time = 0;
		    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint create_time
		    {
			    get { return _create_time; }
			    set { _create_time = value; }
		    }
		    private uint _type = 0;
		    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint type
		    {
			    get { return _type; }
			    set { _type = value; }
		    }
		    private uint _stamina_timer = 0;
		    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"stamina_timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		    public uint stamina_timer
		    {
			    get { return _stamina_timer; }
			    set { _stamina_timer = value; }
		    }

		    /// <summary>
		    /// Explicit IExtensible implementation that protobuf-net calls to reach the
		    /// unknown-field storage. With createIfMissing false it returns the current buffer,
		    /// which may be null. With true it allocates a buffer into extensionObject through the
		    /// ref, so later calls see the same instance.
		    /// </summary>
		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    /// <summary>
	    /// One friend entry: identity and connect method as required scalars, a required
	    /// FriendUISpec display block, and three repeated lists. StageScore and EventScore are
	    /// nested, so outside code must name them Friend.StageScore and Friend.EventScore.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
	    public class Friend : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public Friend() {}
		    
		    private ulong _uid;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong uid
		    {
			    get { return _uid; }
			    set { _uid = value; }
		    }
		    /// <summary>
		    /// Kept as a raw uint rather than an enum, so any number round-trips unchanged. The
		    /// same field number and type also appear in FriendRequest, Helper and Helpee.
		    /// </summary>
		    private uint _connect_method;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"connect_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint connect_method
		    {
			    get { return _connect_method; }
			    set { _connect_method = value; }
		    }
		    private readonly global::System.Collections.Generic.List<NetworkBinding> _network_bindings = new global::System.Collections.Generic.List<NetworkBinding>();
		    [global::ProtoBuf.ProtoMember(3, Name=@"network_bindings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public global::System.Collections.Generic.List<NetworkBinding> network_bindings
		    {
			    get { return _network_bindings; }
		    }
		  
		    /// <summary>
		    /// Required embedded message that starts null. The same FriendUISpec type is reused by
		    /// FriendRequest, Helper and Helpee.
		    /// </summary>
		    private FriendUISpec _friend_ui;
		    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"friend_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public FriendUISpec friend_ui
		    {
			    get { return _friend_ui; }
			    set { _friend_ui = value; }
		    }
		    /// <summary>
		    /// Repeated embedded messages are written unpacked, one length-prefixed field-5 entry
		    /// per element in list order, and reading restores that order. An empty list writes no
		    /// bytes at all.
		    /// </summary>
		    private readonly global::System.Collections.Generic.List<StageScore> _stage_scores = new global::System.Collections.Generic.List<StageScore>();
		    [global::ProtoBuf.ProtoMember(5, Name=@"stage_scores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public global::System.Collections.Generic.List<StageScore> stage_scores
		    {
			    get { return _stage_scores; }
		    }
		  
		    private readonly global::System.Collections.Generic.List<EventScore> _event_scores = new global::System.Collections.Generic.List<EventScore>();
		    [global::ProtoBuf.ProtoMember(6, Name=@"event_scores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public global::System.Collections.Generic.List<EventScore> event_scores
		    {
			    get { return _event_scores; }
		    }
		  
		    /// <summary>
		    /// Per-stage record with four required uint fields, so each one is written even when it
		    /// is zero. For example, a StageScore with only tid = 3 set still serializes four
		    /// fields: tid 3 and score, time and star as 0.
		    /// </summary>
		    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageScore")]
		    public class StageScore : global::ProtoBuf.IExtensible
		    {
			    /// <summary>
			    /// Each nested class has its own extension buffer, separate from the enclosing
			    /// Friend's.
			    /// </summary>
			    private global::ProtoBuf.IExtension extensionObject;
			    public StageScore() {}
			    
			    private uint _tid;
			    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			    public uint tid
			    {
				    get { return _tid; }
				    set { _tid = value; }
			    }
			    private uint _score;
			    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			    public uint score
			    {
				    get { return _score; }
				    set { _score = value; }
			    }
			    private uint _time;
			    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			    public uint time
			    {
				    get { return _time; }
				    set { _time = value; }
			    }
			    private uint _star;
			    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			    public uint star
			    {
				    get { return _star; }
				    set { _star = value; }
			    }

			    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		    }
		  
		    /// <summary>
		    /// Pairs a tid with a list of Difficulty entries, so one event can carry results for
		    /// several difficulty_id values. Nothing here stops two entries from sharing the same
		    /// difficulty_id; they are kept as separate list items.
		    /// </summary>
		    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScore")]
		    public class EventScore : global::ProtoBuf.IExtensible
		    {
			    private global::ProtoBuf.IExtension extensionObject;
			    public EventScore() {}
			    
			    private uint _tid;
			    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			    public uint tid
			    {
				    get { return _tid; }
				    set { _tid = value; }
			    }
			    /// <summary>
			    /// Readonly, getter-only list, so deserialization appends here in wire order, like
			    /// the lists on Friend.
			    /// </summary>
			    private readonly global::System.Collections.Generic.List<Difficulty> _difficulties = new global::System.Collections.Generic.List<Difficulty>();
			    [global::ProtoBuf.ProtoMember(2, Name=@"difficulties", DataFormat = global::ProtoBuf.DataFormat.Default)]
			    public global::System.Collections.Generic.List<Difficulty> difficulties
			    {
				    get { return _difficulties; }
			    }
		    
			    /// <summary>
			    /// Nested two levels deep, as Friend.EventScore.Difficulty. It has the same
			    /// four-uint shape as StageScore, but field 1 is difficulty_id and the numbering
			    /// puts time before score.
			    /// </summary>
			    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Difficulty")]
			    public class Difficulty : global::ProtoBuf.IExtensible
			    {
				    private global::ProtoBuf.IExtension extensionObject;
				    public Difficulty() {}
				    
				    private uint _difficulty_id;
				    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"difficulty_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				    public uint difficulty_id
				    {
					    get { return _difficulty_id; }
					    set { _difficulty_id = value; }
				    }
				    private uint _time;
				    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				    public uint time
				    {
					    get { return _time; }
					    set { _time = value; }
				    }
				    private uint _score;
				    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				    public uint score
				    {
					    get { return _score; }
					    set { _score = value; }
				    }
				    private uint _star;
				    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				    public uint star
				    {
					    get { return _star; }
					    set { _star = value; }
				    }

				    /// <summary>
				    /// This GetExtensionObject is the one for Difficulty, so unknown fields read
				    /// inside a Difficulty element stay with that element.
				    /// </summary>
				    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			    }
			  
			    /// <summary>
			    /// Passes EventScore's own extensionObject. Unknown fields inside an EventScore
			    /// stay at that level and are not merged upward into Friend.
			    /// </summary>
			    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		    }
		  
		    /// <summary>
		    /// Friend's implementation sits after the nested types but refers only to Friend's own
		    /// extensionObject field.
		    /// </summary>
		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    /// <summary>
	    /// Request record: seq and uid are 64-bit required varints, time is a 32-bit one, and
	    /// friend_ui carries the display block. Unlike Friend, it has no repeated members, so its
	    /// encoded size depends only on the scalar values and the nickname length.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendRequest")]
	    public class FriendRequest : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public FriendRequest() {}
		    
		    private ulong _seq;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong seq
		    {
			    get { return _seq; }
			    set { _seq = value; }
		    }
		    private ulong _uid;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong uid
		    {
			    get { return _uid; }
			    set { _uid = value; }
		    }
		    private uint _time;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint time
		    {
			    get { return _time; }
			    set { _time = value; }
		    }
		    private uint _connect_method;
		    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"connect_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint connect_method
		    {
			    get { return _connect_method; }
			    set { _connect_method = value; }
		    }
		    private FriendUISpec _friend_ui;
		    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"friend_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public FriendUISpec friend_ui
		    {
			    get { return _friend_ui; }
			    set { _friend_ui = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    /// <summary>
	    /// Helper's type travels as its numeric enum value, 1 or 2, encoded as a varint.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Helper")]
	    public class Helper : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public Helper() {}
		    
		    private ulong _uid;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong uid
		    {
			    get { return _uid; }
			    set { _uid = value; }
		    }
		    /// <summary>
		    /// A new Helper holds type 0, which matches neither declared ProtoEnum value, so assign
		    /// type before serializing.
		    /// </summary>
		    private Helper.HelperType _type;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public Helper.HelperType type
		    {
			    get { return _type; }
			    set { _type = value; }
		    }
		    private uint _connect_method;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"connect_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint connect_method
		    {
			    get { return _connect_method; }
			    set { _connect_method = value; }
		    }
		    private FriendUISpec _friend_ui;
		    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"friend_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public FriendUISpec friend_ui
		    {
			    get { return _friend_ui; }
			    set { _friend_ui = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		  
		    /// <summary>
		    /// The wire carries the ProtoEnum Value numbers. Renaming a member leaves the format
		    /// unchanged, but changing a Value changes what existing bytes decode to.
		    /// </summary>
		    [global::ProtoBuf.ProtoContract(Name=@"HelperType")]
		    public enum HelperType
		    {
				    
					[global::ProtoBuf.ProtoEnum(Name=@"kFriend", Value=1)]
			    kFriend = 1,
					[global::ProtoBuf.ProtoEnum(Name=@"kStranger", Value=2)]
			    kStranger = 2,
		    }
	  
	    }

	    /// <summary>
	    /// Same four fields and field numbers as Helper, and it reuses Helper.HelperType instead of
	    /// declaring its own. Bytes written from a Helper therefore deserialize into a Helpee with
	    /// identical values, and the reverse is also true.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Helpee")]
	    public class Helpee : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public Helpee() {}
		    
		    private ulong _uid;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public ulong uid
		    {
			    get { return _uid; }
			    set { _uid = value; }
		    }
		    /// <summary>
		    /// Same precondition as in Helper: the default value 0 is not one of the declared
		    /// HelperType values.
		    /// </summary>
		    private Helper.HelperType _type;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public Helper.HelperType type
		    {
			    get { return _type; }
			    set { _type = value; }
		    }
		    private uint _connect_method;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"connect_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint connect_method
		    {
			    get { return _connect_method; }
			    set { _connect_method = value; }
		    }
		    private FriendUISpec _friend_ui;
		    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"friend_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public FriendUISpec friend_ui
		    {
			    get { return _friend_ui; }
			    set { _friend_ui = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }
}
