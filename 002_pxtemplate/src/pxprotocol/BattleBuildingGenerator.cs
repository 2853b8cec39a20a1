/*
 * Protobuf message with one required ulong id at tag 1 and fourteen optional fields at tags 2 to
 * 15. Each optional scalar carries a DefaultValue equal to its type's zero, so protobuf-net omits
 * it when it holds that zero, and a reader that finds it absent leaves the initial zero in place;
 * afterwards the two cases can't be told apart. drop_pickups is a repeated list of DropPickup
 * messages, and unknown tags go to the extension object.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleBuildingGenerator")]
  public class BattleBuildingGenerator : global::ProtoBuf.IExtensible {
    public BattleBuildingGenerator() {}

    /// <summary>
    /// Required, so id is written even when 0; it is the only field here that is not dropped at its
    /// default.
    /// </summary>
    private ulong _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _battle_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_type {
      get { return _battle_type; }
      set { _battle_type = value; }
    }
    /// <summary>
    /// x and y use the 4-byte FixedSize form, so each non-zero value costs 5 bytes with its
    /// one-byte key, and a value of 0 costs nothing.
    /// </summary>
    private float _x = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    private uint _building_level = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"building_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint building_level {
      get { return _building_level; }
      set { _building_level = value; }
    }
    private uint _ugc_type = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_type {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }
    /// <summary>
    /// blood is an unsigned varint: 1 byte for 0 to 127, 2 bytes for 128 to 16383, and up to 5
    /// bytes across the uint range.
    /// </summary>
    private uint _blood = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint blood {
      get { return _blood; }
      set { _blood = value; }
    }
    private uint _init_dir = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"init_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_dir {
      get { return _init_dir; }
      set { _init_dir = value; }
    }
    private uint _flag = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flag {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// A bool is sent as varint 1 when true; false matches the default and is omitted.
    /// </summary>
    private bool _is_boss = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_boss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_boss {
      get { return _is_boss; }
      set { _is_boss = value; }
    }
    /// <summary>
    /// Repeated, with no DefaultValue: an empty list writes nothing, and each DropPickup becomes
    /// its own length-prefixed tag-11 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.DropPickup> _drop_pickups = new global::System.Collections.Generic.List<global::pxprotocol.DropPickup>();
    [global::ProtoBuf.ProtoMember(11, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.DropPickup> drop_pickups {
      get { return _drop_pickups; }
    }
    /// <summary>
    /// sid and store are plain unsigned varints with a zero default, so a zero is never written.
    /// </summary>
    private uint _sid = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sid {
      get { return _sid; }
      set { _sid = value; }
    }
    private uint _store = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint store {
      get { return _store; }
      set { _store = value; }
    }
    /// <summary>
    /// available_to_steal is a float, not an integer, and uses the fixed 4-byte form like x and y.
    /// </summary>
    private float _available_to_steal = default(float);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"available_to_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float available_to_steal {
      get { return _available_to_steal; }
      set { _available_to_steal = value; }
    }
    /// <summary>
    /// faction, at tag 15, is the last tag whose key fits in one byte ((15 &lt;&lt; 3) | 0 = 120);
    /// a new field numbered 16 or above would need a two-byte key.
    /// </summary>
    private uint _faction = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint faction {
      get { return _faction; }
      set { _faction = value; }
    }

    /// <summary>
    /// Stores fields whose tags this class does not declare, so data added by another writer
    /// survives a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
