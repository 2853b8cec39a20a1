/*
 * Pairs a level number with an exp amount, both required varint-encoded unsigned integers, forming
 * one row of a ship level curve.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipLevelConsume")]
  public class ShipLevelConsume : global::ProtoBuf.IExtensible {
    public ShipLevelConsume() {}
    
    private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _exp;
        /// <summary>
        /// The value is stored as given. This code does not decide whether exp is per level or
        /// cumulative, and no check relates it to the level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
