/*
 * Holds one task record of eleven unsigned integers mapped to protobuf fields 1 to 11, all sent as
 * varints. Every field except id has a read-only Specified flag that is true exactly when the
 * value is nonzero, which is the same test the serializer's Write uses to decide whether to emit
 * the field. Fields that the contract does not map are kept in extensionObject, so they can be
 * written back unchanged after a read.
 */
namespace dataconfig
{
  public sealed partial class TASK : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// id has no Specified flag, and the serializer writes it even when it is 0, unlike every other
    /// field here.
    /// </summary>
    private uint _id;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint, so values up to 127 take one byte and the
    /// largest uint value takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
  
    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// ProtoIgnore keeps this flag out of the contract. It is computed from type, so setting type
    /// to 0 makes it false, and a zero can never be marked as present.
    /// </summary>
    [global::ProtoBuf.ProtoIgnore]
    public bool typeSpecified
    {
      get { return this.type != default(uint); }
    }
  
    private uint _requirement_id_1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requirement_id_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_id_1
    {
      get { return _requirement_id_1; }
      set { _requirement_id_1 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_id_1Specified
    {
      get { return this.requirement_id_1 != default(uint); }
    }
  
    private uint _requirement_quantity_1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"requirement_quantity_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_quantity_1
    {
      get { return _requirement_quantity_1; }
      set { _requirement_quantity_1 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_quantity_1Specified
    {
      get { return this.requirement_quantity_1 != default(uint); }
    }
  
    private uint _requirement_id_2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requirement_id_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_id_2
    {
      get { return _requirement_id_2; }
      set { _requirement_id_2 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_id_2Specified
    {
      get { return this.requirement_id_2 != default(uint); }
    }
  
    private uint _requirement_quantity_2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"requirement_quantity_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_quantity_2
    {
      get { return _requirement_quantity_2; }
      set { _requirement_quantity_2 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_quantity_2Specified
    {
      get { return this.requirement_quantity_2 != default(uint); }
    }
  
    private uint _requirement_id_3;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"requirement_id_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_id_3
    {
      get { return _requirement_id_3; }
      set { _requirement_id_3 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_id_3Specified
    {
      get { return this.requirement_id_3 != default(uint); }
    }
  
    private uint _requirement_quantity_3;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"requirement_quantity_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint requirement_quantity_3
    {
      get { return _requirement_quantity_3; }
      set { _requirement_quantity_3 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool requirement_quantity_3Specified
    {
      get { return this.requirement_quantity_3 != default(uint); }
    }
  
    private uint _reward_pearls_1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward_pearls_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward_pearls_1
    {
      get { return _reward_pearls_1; }
      set { _reward_pearls_1 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool reward_pearls_1Specified
    {
      get { return this.reward_pearls_1 != default(uint); }
    }
  
    private uint _reward_pearls_2;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward_pearls_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward_pearls_2
    {
      get { return _reward_pearls_2; }
      set { _reward_pearls_2 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool reward_pearls_2Specified
    {
      get { return this.reward_pearls_2 != default(uint); }
    }
  
    private uint _reward_pearls_3;
    /// <summary>
    /// Field 11 is the highest number in this class. Its header byte is 0x58 (11 times 8 plus wire
    /// type 0), which still fits in one byte because every field number up to 15 does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reward_pearls_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward_pearls_3
    {
      get { return _reward_pearls_3; }
      set { _reward_pearls_3 = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool reward_pearls_3Specified
    {
      get { return this.reward_pearls_3 != default(uint); }
    }

    /// <summary>
    /// Starts null and is created lazily through GetExtensionObject when createIfMissing is true.
    /// It holds the unknown fields that the serializer's Read stores and its Write appends back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can be reached only through an
    /// IExtensible reference, which is how the protobuf-net extension helpers use it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
