/*
 * Protobuf-net message carrying a repeated list of MarketItem entries as field 1, with storage for
 * extension fields.
 */
namespace pxprotocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Market")]
  public class Market : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Created once and never replaced, so items is never null and deserialization must add into
    /// this list, as the property has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.MarketItem> _items = new global::System.Collections.Generic.List<global::pxprotocol.MarketItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.MarketItem> items
    {
      get { return _items; }
    }
      /// <summary>
      /// Hands the extensionObject field to protobuf-net, which can create it when createIfMissing
      /// is true.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
