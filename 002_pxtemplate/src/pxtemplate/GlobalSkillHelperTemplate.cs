/*
 * Holds one placement record as a protobuf-net contract: signed row and column, three float
 * offsets, and asset and skill ids are all required, while times is the only optional member.
 * Required members are written on every save, zeros included. times is written only when it
 * differs from 0. Unknown fields read in are kept in the extension object.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlobalSkillHelperTemplate")]
  public class GlobalSkillHelperTemplate : global::ProtoBuf.IExtensible {
    public GlobalSkillHelperTemplate() {}

    /// <summary>
    /// An int under TwosComplement is a plain varint, not zig-zag, so a row of -1 takes 10 bytes on
    /// the wire while 5 takes 1.
    /// </summary>
    private int _row;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"row", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int row {
      get { return _row; }
      set { _row = value; }
    }
    private int _column;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"column", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int column {
      get { return _column; }
      set { _column = value; }
    }
    private float _offset_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"offset_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offset_x {
      get { return _offset_x; }
      set { _offset_x = value; }
    }
    private float _offset_y;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"offset_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offset_y {
      get { return _offset_y; }
      set { _offset_y = value; }
    }
    private float _offset_z;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"offset_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offset_z {
      get { return _offset_z; }
      set { _offset_z = value; }
    }
    private uint _asset_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint asset_id {
      get { return _asset_id; }
      set { _asset_id = value; }
    }
    private uint _skill_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skill_id {
      get { return _skill_id; }
      set { _skill_id = value; }
    }
    /// <summary>
    /// Optional with a DefaultValue of 0: protobuf-net omits the field when times is 0 and leaves
    /// it at 0 when it is absent, so those two states cannot be told apart. A value of 3 is written
    /// as tag 64 followed by byte 3.
    /// </summary>
    private uint _times = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint times {
      get { return _times; }
      set { _times = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
