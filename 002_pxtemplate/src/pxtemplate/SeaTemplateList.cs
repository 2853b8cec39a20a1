/*
 * Wraps sea entries as repeated nested messages under tag 1, so a whole table can be read or
 * written as one message.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeaTemplateList")]
  public class SeaTemplateList : global::ProtoBuf.IExtensible {
    public SeaTemplateList() {}
    
    /// <summary>
    /// The list is readonly with no setter, so deserialization appends into this instance. An empty
    /// list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SeaTemplate> _sea_templates = new global::System.Collections.Generic.List<SeaTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"sea_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SeaTemplate> sea_templates {
      get { return _sea_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
