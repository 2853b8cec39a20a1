/*
 * Describes one level's requirements, rewards and result values as a protobuf-net contract. Every
 * field except name is a required unsigned varint, so a zero is still written out; name is
 * optional and omitted while null. Tags run from 1 to 16 with 5 and 10 unused, and the numbers,
 * not the property names, identify each value on the wire.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TestLevel")]
  public class TestLevel : global::ProtoBuf.IExtensible {
    public TestLevel() {}

    private uint _id;
    /// <summary>
    /// TwosComplement on a uint encodes a plain varint: a value such as 5 takes one byte, 128 and
    /// above take two or more, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _consume_stamina;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consume_stamina {
      get { return _consume_stamina; }
      set { _consume_stamina = value; }
    }
    private uint _require_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint require_level {
      get { return _require_level; }
      set { _require_level = value; }
    }
    /// <summary>
    /// Null by default; DefaultValue(null) together with IsRequired = false means no tag 4 is
    /// written for a null name, and reading input without tag 4 leaves it null.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Tags 5 and 10 are skipped; if input carries them they map to no property and are kept in the
    /// extension object instead.
    /// </summary>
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
    private uint _object_type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint object_type {
      get { return _object_type; }
      set { _object_type = value; }
    }
    private uint _category;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category {
      get { return _category; }
      set { _category = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _grog;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grog {
      get { return _grog; }
      set { _grog = value; }
    }
    private uint _random_reward_icon;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"random_reward_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint random_reward_icon {
      get { return _random_reward_icon; }
      set { _random_reward_icon = value; }
    }
    private uint _defeat_type;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"defeat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defeat_type {
      get { return _defeat_type; }
      set { _defeat_type = value; }
    }
    /// <summary>
    /// score uses tag 16, the same number Stage uses for its score, and star_rate and used_time
    /// likewise share tags 6 and 7 with Stage.
    /// </summary>
    private uint _score;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// Created lazily when protobuf-net calls GetExtensionObject with createIfMissing true while
    /// reading unknown tags; their bytes are written back on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
