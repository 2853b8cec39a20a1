/*
 * Holds a single opaque byte payload as a protobuf-net message and carries it through
 * serialization without interpreting its contents.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpThroughFigureTemplate")]
  public class PvpThroughFigureTemplate : global::ProtoBuf.IExtensible {
    public PvpThroughFigureTemplate() {}
    
    private byte[] _pvp_throughfigure_template;
    /// <summary>
    /// Encoded length-delimited under tag 1. IsRequired makes the serializer write the field even
    /// when it holds a default value, and the getter returns the stored array itself rather than a
    /// new array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pvp_throughfigure_template", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] pvp_throughfigure_template
    {
      get { return _pvp_throughfigure_template; }
      set { _pvp_throughfigure_template = value; }
    }
    /// <summary>
    /// Fields read from the wire whose tags match no declared member are stored here. The store is
    /// created lazily through the explicit interface method.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
