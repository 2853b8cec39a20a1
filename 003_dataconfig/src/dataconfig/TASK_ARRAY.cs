/*
 * Wraps a list of TASK records as repeated protobuf field 1, plus extension storage for fields the
 * contract does not map.
 */
namespace dataconfig
{
  public sealed partial class TASK_ARRAY : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The list is created at construction and exposed get-only, so items is never null, and
    /// callers add to it rather than replace it.
    /// </summary>
    private global::System.Collections.Generic.List<dataconfig.TASK> _items = new global::System.Collections.Generic.List<dataconfig.TASK>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dataconfig.TASK> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
