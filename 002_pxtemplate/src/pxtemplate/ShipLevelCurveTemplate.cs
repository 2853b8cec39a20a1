/*
 * Defines a level curve identified by id. It holds an ordered list of level and exp rows as
 * repeated nested messages under tag 2.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipLevelCurveTemplate")]
  public class ShipLevelCurveTemplate : global::ProtoBuf.IExtensible {
    public ShipLevelCurveTemplate() {}
    
    private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// Rows keep their wire order. Nothing here sorts them by level or rejects duplicate levels, so
    /// any lookup that depends on order or uniqueness relies on the data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShipLevelConsume> _level_consume = new global::System.Collections.Generic.List<ShipLevelConsume>();
    [global::ProtoBuf.ProtoMember(2, Name=@"level_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShipLevelConsume> level_consume {
      get { return _level_consume; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
