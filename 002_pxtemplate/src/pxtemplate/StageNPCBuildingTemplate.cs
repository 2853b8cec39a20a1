/*
 * A flat protobuf-net message for one placed building record. It has eleven required scalar
 * fields: identifiers, battle and faction codes, a float x/y position, blood, a type code, an
 * initial direction, a flag value and a boss marker. Because every member is required, each is
 * written even when it holds its default. An encoded record therefore has a key for all eleven
 * tags. StageNPCBuildingListTemplate collects these records under a stage id.
 */
using System;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageNPCBuildingTemplate")]
  public class StageNPCBuildingTemplate : global::ProtoBuf.IExtensible
  {
    private uint _monster_id;
    /// <summary>
    /// A uint varint: values from 0 to 127 take one byte after key 0x08. The largest uint takes
    /// five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint monster_id
    {
      get { return _monster_id; }
      set { _monster_id = value; }
    }

    private uint _battle_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type
    {
      get { return _battle_type; }
      set { _battle_type = value; }
    }

    private uint _faction;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint faction
    {
      get { return _faction; }
      set { _faction = value; }
    }

    private float _x;
    /// <summary>
    /// A FixedSize float always costs four bytes after key 0x25 (field 4, wire type 5), whatever
    /// its value. This differs from the varint-encoded uint fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }

    private float _y;
    /// <summary>
    /// Key 0x2D (field 5, wire type 5). Like x, it takes four bytes and may hold negative or
    /// fractional values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }

    private uint _blood;
    /// <summary>
    /// Stored as an unsigned varint under key 0x30, so it cannot hold a negative number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint blood
    {
      get { return _blood; }
      set { _blood = value; }
    }

    private uint _ugc_type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type
    {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }

    private uint _init_dir;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"init_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint init_dir
    {
      get { return _init_dir; }
      set { _init_dir = value; }
    }

    private uint _flag;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }

    private bool _is_boss;
    /// <summary>
    /// The bool goes out as a one-byte varint, 0 or 1, after key 0x50 (field 10).
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"is_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_boss
    {
      get { return _is_boss; }
      set { _is_boss = value; }
    }

    private uint _id;
    /// <summary>
    /// Tag 11 gives key byte 0x58. All tags here are below 16, so every key in this message fits in
    /// one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    #region IExtensible
    /// <summary>
    /// Keeps unknown fields read for this record, so re-serializing it writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
