/*
 * Wraps a repeated list of FloatingLogTemplate entries as field 1, each written as its own
 * length-delimited sub-message, and an empty list writes nothing. The list has no setter, so the
 * deserializer adds into the existing instance; reading into a list that already holds items
 * appends to them.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloatingLogTemplateList")]
  public class FloatingLogTemplateList : global::ProtoBuf.IExtensible {
    public FloatingLogTemplateList() {}

    private readonly global::System.Collections.Generic.List<global::pxtemplate.FloatingLogTemplate> _floating_log_templates = new global::System.Collections.Generic.List<global::pxtemplate.FloatingLogTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"floating_log_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.FloatingLogTemplate> floating_log_templates {
      get { return _floating_log_templates; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
