/*
 * Protobuf message with seven fields, all marked required, so each one is written even when it
 * holds zero. The integers use plain varint encoding (TwosComplement, no zigzag), and the two
 * floats use the 4-byte fixed form. The tags are not contiguous (1 to 3, 6, 7, 26 and 39), and any
 * other tag met while reading is kept in the extension object rather than dropped.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Base")]
  public class Base : global::ProtoBuf.IExtensible {
    public Base() {}

    private ulong _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id {
      get { return _id; }
      set { _id = value; }
    }
    private float _x;
    /// <summary>
    /// FixedSize gives a float a 5-byte entry: a one-byte key ((2 &lt;&lt; 3) | 5 = 21) plus four
    /// bytes of IEEE value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _status;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint status {
      get { return _status; }
      set { _status = value; }
    }
    private uint _type;
    /// <summary>
    /// Tag 26 is above 15, so its key, (26 &lt;&lt; 3) | 0 = 208, takes two bytes instead of one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _construction_time;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"construction_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint construction_time {
      get { return _construction_time; }
      set { _construction_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
