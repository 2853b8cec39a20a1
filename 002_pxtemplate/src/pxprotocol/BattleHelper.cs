/*
 * Protobuf message pairing a required ulong uid at tag 1 with an optional embedded Ship message at
 * tag 2.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleHelper")]
  public class BattleHelper : global::ProtoBuf.IExtensible {
    public BattleHelper() {}

    private ulong _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong uid {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// A null ship is not written at all; after a read, ship stays null unless tag 2 was present,
    /// so callers must check it before use.
    /// </summary>
    private global::pxprotocol.Ship _ship = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Ship ship {
      get { return _ship; }
      set { _ship = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
