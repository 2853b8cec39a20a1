/*
 * Collects seaweed entries into one message under repeated tag 1, so the full table can be
 * serialized or loaded in a single call.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeaweedTemplateList")]
  public class SeaweedTemplateList : global::ProtoBuf.IExtensible {
    public SeaweedTemplateList() {}
    
    /// <summary>
    /// The list instance never changes. Callers and the deserializer add to it rather than replace
    /// it, and entries keep their wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SeaweedTemplate> _seaweed_templates = new global::System.Collections.Generic.List<SeaweedTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"seaweed_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SeaweedTemplate> seaweed_templates {
      get { return _seaweed_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
