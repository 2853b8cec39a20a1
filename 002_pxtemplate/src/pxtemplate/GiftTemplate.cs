/*
 * Holds one gift record: a required id as field 1 and a repeated list of Item sub-messages as
 * field 2, where each Item carries required type, num and item_id varints. Each Item is written as
 * its own occurrence of field 2, in list order. An empty list writes nothing and reads back as an
 * empty list, not null, because the field initializer creates it. The outer class and Item each
 * keep their own extension object, so unknown fields at either level survive a round trip.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftTemplate")]
  public class GiftTemplate : global::ProtoBuf.IExtensible {
    public GiftTemplate() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private readonly global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate.Item> _items = new global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate.Item>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.GiftTemplate.Item> items {
      get { return _items; }
    }

    /// <summary>
    /// Nested contract whose field numbers 1 to 3 are scoped to the Item message, so its type at
    /// field 1 does not clash with the outer id at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
    public class Item : global::ProtoBuf.IExtensible {
      public Item() {}

      private uint _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      private uint _num;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint num {
        get { return _num; }
        set { _num = value; }
      }
      private uint _item_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint item_id {
        get { return _item_id; }
        set { _item_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
