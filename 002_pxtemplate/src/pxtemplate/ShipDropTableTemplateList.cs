/*
 * Bundles drop tables into one protobuf-net message as repeated nested entries under tag 1.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipDropTableTemplateList")]
  public class ShipDropTableTemplateList : global::ProtoBuf.IExtensible {
    public ShipDropTableTemplateList() {}
    
    /// <summary>
    /// There is no setter, so merging a second payload into the same instance appends to the
    /// existing entries rather than replacing them, following protobuf merge rules for repeated
    /// fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShipDropTableTemplate> _ship_drop_table_templates = new global::System.Collections.Generic.List<ShipDropTableTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ship_drop_table_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShipDropTableTemplate> ship_drop_table_templates {
      get { return _ship_drop_table_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
