/*
 * Holds one stage's numeric results and an optional nested ship message as a protobuf-net
 * contract, so the object can be written to and read from the protobuf wire format by field
 * number.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Stage")]
  public class Stage : global::ProtoBuf.IExtensible {
    public Stage() {}

    private uint _id;
    /// <summary>
    /// Wire tags here run 1, 6, 7, 16 and 18 with gaps between them; each number, not the property
    /// name, identifies the value on the wire, so changing one stops data written with the old
    /// number from being read into this property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _star_rate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_rate {
      get { return _star_rate; }
      set { _star_rate = value; }
    }
    private uint _used_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint used_time {
      get { return _used_time; }
      set { _used_time = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }
    private global::pxprotocol.Ship _ship = null;
    /// <summary>
    /// Optional: while ship is null no tag 18 is written, and after reading it stays null if the
    /// input had no tag 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Ship ship {
      get { return _ship; }
      set { _ship = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
