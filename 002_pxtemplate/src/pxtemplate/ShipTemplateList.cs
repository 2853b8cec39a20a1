/*
 * Wraps ShipTemplate entries into one protobuf-net message under repeated tag 1, so the full set
 * loads or saves in one call.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipTemplateList")]
  public class ShipTemplateList : global::ProtoBuf.IExtensible {
    public ShipTemplateList() {}
    
    /// <summary>
    /// The list is readonly and getter-only. Deserialization appends to it and keeps wire order,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShipTemplate> _ship_templates = new global::System.Collections.Generic.List<ShipTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ship_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShipTemplate> ship_templates {
      get { return _ship_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
