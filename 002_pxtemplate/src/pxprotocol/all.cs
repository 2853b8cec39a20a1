/*
 * Declares small protobuf-net message types that act as building blocks. SeashellBox and
 * NetworkBinding are embedded in Role, NetworkBinding also in Friend, and FriendUISpec in Friend,
 * FriendRequest, Helper and Helpee. No message in this document embeds UUIDCOOKIE or Skill. As in
 * RoleAndFriends.cs, field numbers fix the wire layout and IExtensible keeps unrecognized fields
 * per instance.
 */
using System;
using System.Collections.Generic;
	using ProtoBuf;

namespace pxprotocol {

	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UUIDCOOKIE")]
	    public class UUIDCOOKIE : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public UUIDCOOKIE() {}
		    
		    /// <summary>
		    /// Repeated uint with TwosComplement and no IsPacked, so each element is written as its
		    /// own field-1 varint. Element order is preserved and an empty list writes nothing.
		    /// Because the list is getter-only, deserializing appends to it.
		    /// </summary>
		    private readonly global::System.Collections.Generic.List<uint> _data = new global::System.Collections.Generic.List<uint>();
		    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public global::System.Collections.Generic.List<uint> data
		    {
			    get { return _data; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
	    public class Skill : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public Skill() {}
		    
		    private uint _id;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint id
		    {
			    get { return _id; }
			    set { _id = value; }
		    }
		    private uint _level;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint level
		    {
			    get { return _level; }
			    set { _level = value; }
		    }
		    /// <summary>
		    /// Declared as a uint rather than a bool, so any value, not only 0 or 1, round-trips
		    /// unchanged. All three fields are required and are written even when zero.
		    /// </summary>
		    private uint _is_unlock;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint is_unlock
		    {
			    get { return _is_unlock; }
			    set { _is_unlock = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeashellBox")]
	    public class SeashellBox : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public SeashellBox() {}
		    
		    /// <summary>
		    /// Each count is its own unpacked varint entry. Since Role.seashell_box is required, an
		    /// empty box is still written, as a sub-message with a zero-length payload.
		    /// </summary>
		    private readonly global::System.Collections.Generic.List<uint> _seashell_counts = new global::System.Collections.Generic.List<uint>();
		    [global::ProtoBuf.ProtoMember(1, Name=@"seashell_counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public global::System.Collections.Generic.List<uint> seashell_counts
		    {
			    get { return _seashell_counts; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    /// <summary>
	    /// All five fields are required, so every instance is written in full. nickname starts
	    /// null, while the three captain fields and base_level start at 0.
	    /// </summary>
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendUISpec")]
	    public class FriendUISpec : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public FriendUISpec() {}
		    
		    private string _nickname;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		    public string nickname
		    {
			    get { return _nickname; }
			    set { _nickname = value; }
		    }
		    private uint _base_level;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint base_level
		    {
			    get { return _base_level; }
			    set { _base_level = value; }
		    }
		    private uint _captain_icon;
		    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"captain_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint captain_icon
		    {
			    get { return _captain_icon; }
			    set { _captain_icon = value; }
		    }
		    private uint _captain_quality;
		    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"captain_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint captain_quality
		    {
			    get { return _captain_quality; }
			    set { _captain_quality = value; }
		    }
		    private uint _captain_level;
		    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"captain_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint captain_level
		    {
			    get { return _captain_level; }
			    set { _captain_level = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }

	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NetworkBinding")]
	    public class NetworkBinding : global::ProtoBuf.IExtensible
	    {
		    private global::ProtoBuf.IExtension extensionObject;
		    public NetworkBinding() {}
		    
		    private uint _time;
		    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint time
		    {
			    get { return _time; }
			    set { _time = value; }
		    }
		    private uint _type;
		    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		    public uint type
		    {
			    get { return _type; }
			    set { _type = value; }
		    }
		    /// <summary>
		    /// These strings start as "" and the DefaultValue matches, so a value equal to the
		    /// initializer is not written and a missing field reads back as the same value.
		    /// Changing one without the other would make omitted values come back different from
		    /// what was written.
		    /// </summary>
		    private string _id = "";
		    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		    public string id
		    {
			    get { return _id; }
			    set { _id = value; }
		    }
		    private string _name = "";
		    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		    public string name
		    {
			    get { return _name; }
			    set { _name = value; }
		    }
		    /// <summary>
		    /// Optional like id and name, so a NetworkBinding carrying only time and type encodes
		    /// just those two required varints.
		    /// </summary>
		    private string _token = "";
		    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		    public string token
		    {
			    get { return _token; }
			    set { _token = value; }
		    }

		    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	    }
}
