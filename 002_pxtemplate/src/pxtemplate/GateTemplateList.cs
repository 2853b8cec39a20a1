/*
 * Wraps a repeated list of GateTemplate entries as field 1, one length-delimited sub-message per
 * entry, in list order. The getter-only list is filled in place during reading, so it is never
 * null, and an empty list writes no bytes.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GateTemplateList")]
  public class GateTemplateList : global::ProtoBuf.IExtensible {
    public GateTemplateList() {}

    private readonly global::System.Collections.Generic.List<global::pxtemplate.GateTemplate> _gate_templates = new global::System.Collections.Generic.List<global::pxtemplate.GateTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gate_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.GateTemplate> gate_templates {
      get { return _gate_templates; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
