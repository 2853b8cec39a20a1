/*
 * Wraps a repeated list of GiftTemplate entries as field 1, each a length-delimited sub-message
 * that itself nests its Item list. The getter-only list is filled in place during reading, so
 * deserializing into an instance that already holds gifts appends to them.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftTemplateList")]
  public class GiftTemplateList : global::ProtoBuf.IExtensible {
    public GiftTemplateList() {}

    private readonly global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate> _gift_templates = new global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gift_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate> gift_templates {
      get { return _gift_templates; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
