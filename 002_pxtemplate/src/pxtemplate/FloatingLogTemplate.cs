/*
 * Holds one floating-log record as a protobuf-net contract. Each property wraps a private field
 * and is tied to a fixed wire field number: uints travel as varints and floats as 4-byte fixed
 * values. All ten members are marked required, so the serializer writes every one of them on each
 * save, zeros included. Fields met while reading that the class does not know are kept in the
 * extension object, so a round trip through this class keeps data it does not model.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloatingLogTemplate")]
  public class FloatingLogTemplate : global::ProtoBuf.IExtensible {
    public FloatingLogTemplate() {}

    private uint _id;
    /// <summary>
    /// Field 1 is a varint: any id below 128 takes one byte after the tag, and an id of 300 takes
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _asset_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint asset_id {
      get { return _asset_id; }
      set { _asset_id = value; }
    }
    private uint _initial_direction;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"initial_direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint initial_direction {
      get { return _initial_direction; }
      set { _initial_direction = value; }
    }
    private float _collide_self_damage;
    /// <summary>
    /// FixedSize writes the float as 4 raw bytes under wire type 5 whatever its value, so 0.5 and
    /// 1e30 cost the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"collide_self_damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float collide_self_damage {
      get { return _collide_self_damage; }
      set { _collide_self_damage = value; }
    }
    private float _float_speed;
    /// <summary>
    /// The numbers jump from 4 to 6 here and from 9 to 11 below. When binary data is read, only
    /// these numbers link a value to its property; the names play no part. Renumbering a member
    /// therefore changes which stored value lands in it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"float_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float float_speed {
      get { return _float_speed; }
      set { _float_speed = value; }
    }
    private float _hp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hp {
      get { return _hp; }
      set { _hp = value; }
    }
    private uint _explosion_fx;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"explosion_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint explosion_fx {
      get { return _explosion_fx; }
      set { _explosion_fx = value; }
    }
    private uint _hit_fleet_fx;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"hit_fleet_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_fleet_fx {
      get { return _hit_fleet_fx; }
      set { _hit_fleet_fx = value; }
    }
    private float _attack_damage_value;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"attack_damage_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_damage_value {
      get { return _attack_damage_value; }
      set { _attack_damage_value = value; }
    }
    private float _attack_damage_percent;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"attack_damage_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_damage_percent {
      get { return _attack_damage_percent; }
      set { _attack_damage_percent = value; }
    }

    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily. It stays null until reading meets a field
    /// number the class lacks, such as 5 or 10, or until it is asked with createIfMissing set to
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
