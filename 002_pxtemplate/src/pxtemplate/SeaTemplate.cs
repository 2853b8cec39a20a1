/*
 * Describes one sea entry as a protobuf-net message of six required fields: an id, a category, a
 * growth type with a float growth value, and art and icon identifiers. Tags run 1 and then 4 to 8,
 * so incoming data under tags 2 or 3 lands in the extension store instead of a property.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeaTemplate")]
  public class SeaTemplate : global::ProtoBuf.IExtensible {
    public SeaTemplate() {}
    
    private uint _id;
        /// <summary>
        /// Unsigned fields use varint encoding, so a value such as 100 takes one byte on the wire
        /// and 300 takes two. IsRequired forces the field out even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _category;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }

    private uint _growth_type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"growth_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint growth_type
    {
      get { return _growth_type; }
      set { _growth_type = value; }
    }

    private float _growth_value;
    /// <summary>
    /// The float is written as a fixed four-byte value whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"growth_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float growth_value
    {
      get { return _growth_value; }
      set { _growth_value = value; }
    }

    private uint _art;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint art
    {
      get { return _art; }
      set { _art = value; }
    }

    private uint _icon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Holds wire fields with unknown tags, so a read followed by a rewrite keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
