/*
 * Holds an amount and a time as two required uint fields, 1 and 2, each written as a varint on
 * every save even when zero. An empty instance therefore still encodes to 4 bytes: tag 8 and tag
 * 16, each followed by a 0 byte. Unknown fields read in are kept in the extension object.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YieldSpeed")]
  public class YieldSpeed : global::ProtoBuf.IExtensible {
    public YieldSpeed() {}

    private uint _amount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint amount {
      get { return _amount; }
      set { _amount = value; }
    }
    private uint _time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time {
      get { return _time; }
      set { _time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
