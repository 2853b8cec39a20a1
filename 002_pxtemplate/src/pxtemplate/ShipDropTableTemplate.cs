/*
 * Describes a named drop table: a required id and name, plus a repeated list of per-stage drop
 * probability entries, each serialized as a nested message under tag 3.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipDropTableTemplate")]
  public class ShipDropTableTemplate : global::ProtoBuf.IExtensible {
    public ShipDropTableTemplate() {}
    
    private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name;
        /// <summary>
        /// Strings are written length-prefixed as UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// The readonly list is filled by appending during deserialization. A table with no drops
    /// writes no tag 3 data, and entries keep their order from the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageShipDropProbability> _drops = new global::System.Collections.Generic.List<StageShipDropProbability>();
    [global::ProtoBuf.ProtoMember(3, Name=@"drops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageShipDropProbability> drops {
      get { return _drops; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
