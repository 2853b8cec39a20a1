/*
 * Wraps a list of TUTORIAL_TASK records as repeated protobuf field 1, with each entry stored as
 * its own length-prefixed sub-message.
 */
namespace dataconfig
{
  public sealed partial class TUTORIAL_TASK_ARRAY : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The list is initialized here and get-only, so it is never null, and the serializer appends
    /// read entries to this same instance.
    /// </summary>
    private global::System.Collections.Generic.List<dataconfig.TUTORIAL_TASK> _items = new global::System.Collections.Generic.List<dataconfig.TUTORIAL_TASK>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dataconfig.TUTORIAL_TASK> items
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
