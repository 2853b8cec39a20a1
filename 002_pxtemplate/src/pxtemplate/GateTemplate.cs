/*
 * Holds one gate record as a protobuf-net contract with thirty-four required members: uints travel
 * as varints and floats as 4-byte fixed values, each under its own field number. The numbers start
 * at 3 and leave gaps at 6 to 18, 23 to 26, and 28 and 29. id sits at 35 rather than first, and
 * the wire carries only these numbers, so property order and names do not shape the binary form.
 * Because every member is required, each save writes all of them even when zero. Unknown fields
 * read in are kept in the extension object.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GateTemplate")]
  public class GateTemplate : global::ProtoBuf.IExtensible {
    public GateTemplate() {}

    private uint _normal_art;
    /// <summary>
    /// Field 3 gets tag byte 24, which is 3 × 8 plus wire type 0. Fields up to 15 keep a one-byte
    /// tag, and from field 16 on the tag takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_art {
      get { return _normal_art; }
      set { _normal_art = value; }
    }
    private uint _hit_score;
    /// <summary>
    /// hit_score and kill_score are independent required varints. A score of 0 is still written, as
    /// tag 32 or 40 followed by a single 0 byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_score {
      get { return _hit_score; }
      set { _hit_score = value; }
    }
    private uint _kill_score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kill_score {
      get { return _kill_score; }
      set { _kill_score = value; }
    }
    private uint _width;
    /// <summary>
    /// This is the first number past 15, so its tag needs two bytes: 19 × 8 = 152, sent as bytes
    /// 152 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint width {
      get { return _width; }
      set { _width = value; }
    }
    private uint _length;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint length {
      get { return _length; }
      set { _length = value; }
    }
    private uint _ugc_type;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }
    private uint _battle_type;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type {
      get { return _battle_type; }
      set { _battle_type = value; }
    }
    private float _lose_blood_rate;
    /// <summary>
    /// Under FixedSize this float costs 4 bytes plus the two-byte tag for field 27 (216, sent as
    /// 216 and 1), whether the rate is 0 or 0.25.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lose_blood_rate {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }
    private uint _ability;
    /// <summary>
    /// ability and initial use fields 30 and 31, with tag values 240 and 248 sent as 240, 1 and
    /// 248, 1. A value under 128 then adds one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability {
      get { return _ability; }
      set { _ability = value; }
    }
    private uint _initial;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"initial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint initial {
      get { return _initial; }
      set { _initial = value; }
    }
    private float _up_time;
    /// <summary>
    /// Float members are stored as their IEEE 754 single-precision bits, so any value set here,
    /// including NaN or infinity, is written as the same 4 bytes it holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"up_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float up_time {
      get { return _up_time; }
      set { _up_time = value; }
    }
    private float _down_time;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"down_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float down_time {
      get { return _down_time; }
      set { _down_time = value; }
    }
    private uint _lose_blood_num;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_blood_num {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }
    private uint _id;
    /// <summary>
    /// id is field 35, not 1. A parser working from this contract finds it under tag 280, encoded
    /// as bytes 152 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _hit_fx;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"hit_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_fx {
      get { return _hit_fx; }
      set { _hit_fx = value; }
    }
    private uint _high_damage_fx;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"high_damage_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint high_damage_fx {
      get { return _high_damage_fx; }
      set { _high_damage_fx = value; }
    }
    private uint _up_fx;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"up_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint up_fx {
      get { return _up_fx; }
      set { _up_fx = value; }
    }
    private float _normal_damage_percent_hp;
    /// <summary>
    /// This float and the flat value at field 40 are separate required members, as are fields 43
    /// and 44 below. Both of each pair are always written, 4 bytes apiece, even when one of them is
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"normal_damage_percent_hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float normal_damage_percent_hp {
      get { return _normal_damage_percent_hp; }
      set { _normal_damage_percent_hp = value; }
    }
    private float _normal_damage_flat_value;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"normal_damage_flat_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float normal_damage_flat_value {
      get { return _normal_damage_flat_value; }
      set { _normal_damage_flat_value = value; }
    }
    private float _hit_fleet_down_time;
    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"hit_fleet_down_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hit_fleet_down_time {
      get { return _hit_fleet_down_time; }
      set { _hit_fleet_down_time = value; }
    }
    private float _move_time;
    [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"move_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float move_time {
      get { return _move_time; }
      set { _move_time = value; }
    }
    private float _high_damage_percent_hp;
    [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"high_damage_percent_hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float high_damage_percent_hp {
      get { return _high_damage_percent_hp; }
      set { _high_damage_percent_hp = value; }
    }
    private float _high_damage_flat_value;
    [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"high_damage_flat_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float high_damage_flat_value {
      get { return _high_damage_flat_value; }
      set { _high_damage_flat_value = value; }
    }
    private uint _footprint_width;
    /// <summary>
    /// Varint size grows with the value: a footprint of 100 encodes in 1 byte, 1000 in 2, and the
    /// largest uint in 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_width {
      get { return _footprint_width; }
      set { _footprint_width = value; }
    }
    private uint _footprint_height;
    [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_height {
      get { return _footprint_height; }
      set { _footprint_height = value; }
    }
    private uint _down_fx;
    [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name=@"down_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint down_fx {
      get { return _down_fx; }
      set { _down_fx = value; }
    }
    private float _up_fx_time;
    [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"up_fx_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float up_fx_time {
      get { return _up_fx_time; }
      set { _up_fx_time = value; }
    }
    private float _down_fx_time;
    [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name=@"down_fx_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float down_fx_time {
      get { return _down_fx_time; }
      set { _down_fx_time = value; }
    }
    private float _move_down_time;
    [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name=@"move_down_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float move_down_time {
      get { return _move_down_time; }
      set { _move_down_time = value; }
    }
    private float _move_up_time;
    [global::ProtoBuf.ProtoMember(51, IsRequired = true, Name=@"move_up_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float move_up_time {
      get { return _move_up_time; }
      set { _move_up_time = value; }
    }
    private float _ram_valid_height;
    [global::ProtoBuf.ProtoMember(52, IsRequired = true, Name=@"ram_valid_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ram_valid_height {
      get { return _ram_valid_height; }
      set { _ram_valid_height = value; }
    }
    private float _caught_hit_height;
    [global::ProtoBuf.ProtoMember(53, IsRequired = true, Name=@"caught_hit_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float caught_hit_height {
      get { return _caught_hit_height; }
      set { _caught_hit_height = value; }
    }
    private uint _sfx_lower_asset_id;
    /// <summary>
    /// Fields 54 and 55 are the highest numbers in the contract. A new member needs a number not
    /// used above, because data written under a reused number would be read into the new property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"sfx_lower_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sfx_lower_asset_id {
      get { return _sfx_lower_asset_id; }
      set { _sfx_lower_asset_id = value; }
    }
    private uint _sfx_raise_asset_id;
    [global::ProtoBuf.ProtoMember(55, IsRequired = true, Name=@"sfx_raise_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sfx_raise_asset_id {
      get { return _sfx_raise_asset_id; }
      set { _sfx_raise_asset_id = value; }
    }

    /// <summary>
    /// Stays null until protobuf-net meets a field number this class has no member for, such as 1,
    /// 2 or 6 to 18, or until it is asked with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
