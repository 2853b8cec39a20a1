/*
 * Wraps the combine table as repeated ShipCombineTemplate entries under tag 1, so it can be loaded
 * or saved as one protobuf-net message.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipCombineTemplateList")]
  public class ShipCombineTemplateList : global::ProtoBuf.IExtensible {
    public ShipCombineTemplateList() {}
    
    /// <summary>
    /// No lookup by quality is provided here. The list keeps entries in wire order and accepts
    /// duplicate qualities.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShipCombineTemplate> _ship_combine_templates = new global::System.Collections.Generic.List<ShipCombineTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ship_combine_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShipCombineTemplate> ship_combine_templates {
      get { return _ship_combine_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
