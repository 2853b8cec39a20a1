/*
 * Declares three protobuf-net message contracts: Achievement and DailyAchievement carry unsigned
 * counters keyed by an id, and AchieveShare carries a 64-bit uid, a list of 64-bit ids and a tid.
 * The classes do not refer to each other. protobuf-net builds each one through its parameterless
 * constructor and then fills its properties by the ProtoMember tag numbers, encoding the integers
 * as varints. Each class also keeps an extension object, so fields with tags it does not declare
 * survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pxprotocol
{
  #region Messages
  /// <summary>
  /// The wire tags are 1, 5 and 6. Tags need not be contiguous, but renumbering one makes
  /// already-encoded data decode into the wrong property or end up only in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")]
  public class Achievement : global::ProtoBuf.IExtensible
  {
    public Achievement() {}
    
    private uint _id;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is zero. A zero id still costs
    /// the key byte 8 ((1&lt;&lt;3)|0) plus one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _achieved_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"achieved_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achieved_level
    {
      get { return _achieved_level; }
      set { _achieved_level = value; }
    }
    private uint _achieved_quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"achieved_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achieved_quality
    {
      get { return _achieved_quality; }
      set { _achieved_quality = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. Extensible.GetExtensionObject creates
    /// it only when createIfMissing is true, and re-serializing writes those fields back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyAchievement")]
  public class DailyAchievement : global::ProtoBuf.IExtensible
  {
    public DailyAchievement() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _end_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private uint _achieved_quality;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"achieved_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achieved_quality
    {
      get { return _achieved_quality; }
      set { _achieved_quality = value; }
    }
    /// <summary>
    /// The initializer must match the DefaultValue attribute. protobuf-net skips writing a value
    /// equal to the default, and a read that finds no tag 8 leaves the initializer in place, so a
    /// completed of 0 and an absent field decode the same.
    /// </summary>
    private uint _completed = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"completed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint completed
    {
      get { return _completed; }
      set { _completed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchieveShare")]
  public class AchieveShare : global::ProtoBuf.IExtensible
  {
    public AchieveShare() {}
    
    /// <summary>
    /// A ulong varint takes 1 to 10 bytes: 127 fits in one byte, 128 needs two, and values with the
    /// top bit set need ten.
    /// </summary>
    private ulong _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// This field is repeated and not packed, so each id gets its own key. The readonly list is
    /// never null. Deserialization appends through the getter, so reading into an existing instance
    /// adds to the ids already there.
    /// </summary>
    private readonly List<ulong> _fids = new List<ulong>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<ulong> fids
    {
      get { return _fids; }
    }
  
    private uint _tid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
}
