/*
 * Describes one PVP entry as a protobuf-net message: a numeric id, a required level, a last time
 * value and two flags, all required and tagged 1 to 5 in order. It has no behaviour of its own
 * beyond holding these values for the serializer.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVP")]
  public class PVP : global::ProtoBuf.IExtensible {
    public PVP() {}

    private uint _id;
    /// <summary>
    /// The id here is a 32-bit uint, while the other messages in this package use a 64-bit ulong
    /// id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _require_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint require_level {
      get { return _require_level; }
      set { _require_level = value; }
    }
    private uint _lasttime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lasttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lasttime {
      get { return _lasttime; }
      set { _lasttime = value; }
    }
    private bool _has_unlocked;
    /// <summary>
    /// A bool encoded with TwosComplement goes out as a one-byte varint, 0 or 1. Because the field
    /// is required, false is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"has_unlocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public bool has_unlocked {
      get { return _has_unlocked; }
      set { _has_unlocked = value; }
    }
    private bool _has_partook;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"has_partook", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public bool has_partook {
      get { return _has_partook; }
      set { _has_partook = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields read from the stream are parked in the extension object rather than dropped.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
