/*
 * Identifies one record by a 64-bit sid and a 32-bit tid alongside its level and quality, all
 * required varint fields at tags 1 to 4.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Wisp")]
  public class Wisp : global::ProtoBuf.IExtensible {
    public Wisp() {}

    private ulong _sid;
    /// <summary>
    /// sid is a ulong and tid a uint, so sid can need up to ten bytes on the wire and tid up to
    /// five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong sid {
      get { return _sid; }
      set { _sid = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _quality;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quality {
      get { return _quality; }
      set { _quality = value; }
    }
    private uint _tid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tid {
      get { return _tid; }
      set { _tid = value; }
    }

    /// <summary>
    /// Unknown-tag storage, left null until protobuf-net first requests it with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
