/*
 * Defines a pickup's settings as a protobuf-net message. It holds two uint identifiers, four float
 * ranges and timings, two uint sound ids, and an optional nested Skill. The eight scalar fields
 * are required and always written. The skill is written only when it is set.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pickup")]
  public class Pickup : global::ProtoBuf.IExtensible {
    public Pickup() {}

    private uint _type;
    /// <summary>
    /// The type field is a plain varint under tag 1. It is required, so 0 is written rather than
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _model_3D;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"model_3D", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint model_3D {
      get { return _model_3D; }
      set { _model_3D = value; }
    }
    private float _collect_range;
    /// <summary>
    /// This float and the three that follow are FixedSize, so each takes four bytes whatever its
    /// value. Nothing here enforces a range, so a negative or zero range goes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"collect_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float collect_range {
      get { return _collect_range; }
      set { _collect_range = value; }
    }
    private float _absorb_range;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"absorb_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float absorb_range {
      get { return _absorb_range; }
      set { _absorb_range = value; }
    }
    private float _absorb_speed;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"absorb_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float absorb_speed {
      get { return _absorb_speed; }
      set { _absorb_speed = value; }
    }
    private float _absorb_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"absorb_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float absorb_time {
      get { return _absorb_time; }
      set { _absorb_time = value; }
    }
    private uint _absorb_SFX;
    /// <summary>
    /// The two sound fields use tags 7 and 8 as varints and, like the rest, are required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"absorb_SFX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint absorb_SFX {
      get { return _absorb_SFX; }
      set { _absorb_SFX = value; }
    }
    private uint _collect_SFX;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"collect_SFX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint collect_SFX {
      get { return _collect_SFX; }
      set { _collect_SFX = value; }
    }
    /// <summary>
    /// null means no skill. With DefaultValue(null), protobuf-net skips tag 9 entirely, and a
    /// message without tag 9 reads back with skill still null.
    /// </summary>
    private global::pxprotocol.Skill _skill = null;
    /// <summary>
    /// DataFormat.Default on a message type writes the Skill as a length-prefixed nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Skill skill {
      get { return _skill; }
      set { _skill = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Any fields this class does not declare end up in extensionObject, so they are kept across a
    /// read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
