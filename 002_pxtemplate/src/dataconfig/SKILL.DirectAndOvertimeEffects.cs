#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;

namespace dataconfig {
  public partial class SKILL {

    /// <summary>
    /// Starts at default(float), which is 0f and equals the DefaultValue below. Keep the two equal:
    /// if this initialiser became 1f while DefaultValue stayed 0, a stored 0 would be skipped on
    /// write and come back as 1 after a round trip.
    /// </summary>
    private float _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1 = default(float);
    /// <summary>
    /// Tag 127 with FixedSize gives wire type 5, so the key is (127 &lt;&lt; 3) | 5 = 1021, written
    /// as the varint bytes FD 07, then the float's four little-endian bytes: six bytes for each
    /// nonzero value. Only the tag identifies the member on the wire; the Name string is metadata,
    /// so renaming keeps old data readable while renumbering does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1
    {
      // Hands back the raw stored float with no per-level evaluation; any use of the level happens
      // outside this class.
      get { return _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1; }
      // No range check: negative values, infinities and NaN are all accepted, and because fixed32
      // copies the bits, each comes back bit for bit after a round trip.
      set { _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Although the name reads as a count, the value is a float, so 2.5 is kept as 2.5; nothing in
    /// this class rounds or clamps it.
    /// </summary>
    private float _ns_reach_bullet_reach_explosion_option_2_object_num_initial_1 = default(float);
    /// <summary>
    /// Tag 128 follows 127 directly; tags here run without gaps from 127 to 180, and each must stay
    /// unique across every part of the partial SKILL class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"ns_reach_bullet_reach_explosion_option_2_object_num_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_bullet_reach_explosion_option_2_object_num_initial_1
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_object_num_initial_1; }
      // Assigning 0 here is the same as never assigning it, as far as the serialised output goes,
      // because a zero float is not written.
      set { _ns_reach_bullet_reach_explosion_option_2_object_num_initial_1 = value; }
    }

    /// <summary>
    /// The initial, increase_per_level and increase_per_level_square suffixes recur through the
    /// whole file, but this class only stores the three numbers and never combines them.
    /// </summary>
    private float _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1 = default(float);
    /// <summary>
    /// FixedSize means even 1f costs four value bytes (00 00 80 3F little-endian); small floats get
    /// no varint shrink.
    /// </summary>
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1; }
      set { _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Last member of the explosion option group at tag 130; the direct effect block starts at the
    /// next tag.
    /// </summary>
    private float _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1 = default(float);
    /// <summary>
    /// A negative float costs the same six bytes as a positive one, since fixed32 has no sign
    /// handling beyond the float's own sign bit.
    /// </summary>
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1; }
      set { _ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// A uint flag rather than a bool: any value round-trips, and 0 is omitted from the output, so
    /// a reader cannot tell an explicit 0 from a member that was never set.
    /// </summary>
    private uint _ns_reach_direct_effect_is_valid = default(uint);
    /// <summary>
    /// TwosComplement on an unsigned field is a plain varint with no zigzag step. A value of 1
    /// encodes as key (131 &lt;&lt; 3) | 0 = 1048, bytes 98 08, then 01, for three bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"ns_reach_direct_effect_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_direct_effect_is_valid
    {
      get { return _ns_reach_direct_effect_is_valid; }
      // The full uint range is accepted; 4294967295 encodes as five varint bytes FF FF FF FF 0F
      // after the key.
      set { _ns_reach_direct_effect_is_valid = value; }
    }

    /// <summary>
    /// Selector stored as a raw uint with no enum behind it in this class, so any number is
    /// accepted; what each value means is decided by whatever reads the record.
    /// </summary>
    private uint _ns_reach_direct_effect_direct_effect_type = default(uint);
    /// <summary>
    /// Larger values grow the varint: 300 is written as AC 02, since its low seven bits 0x2C get
    /// the continuation bit and the remaining 2 follows.
    /// </summary>
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"ns_reach_direct_effect_direct_effect_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_direct_effect_direct_effect_type
    {
      get { return _ns_reach_direct_effect_direct_effect_type; }
      set { _ns_reach_direct_effect_direct_effect_type = value; }
    }

    /// <summary>
    /// Like the effect type, faction is an unchecked uint; setting it to 0 is indistinguishable on
    /// the wire from leaving it unset.
    /// </summary>
    private uint _ns_reach_direct_effect_object_faction = default(uint);
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"ns_reach_direct_effect_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_direct_effect_object_faction
    {
      get { return _ns_reach_direct_effect_object_faction; }
      set { _ns_reach_direct_effect_object_faction = value; }
    }

    /// <summary>
    /// Last uint of the direct effect header at tag 134; the floats that follow switch back to
    /// fixed32.
    /// </summary>
    private uint _ns_reach_direct_effect_object_type = default(uint);
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"ns_reach_direct_effect_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_direct_effect_object_type
    {
      get { return _ns_reach_direct_effect_object_type; }
      set { _ns_reach_direct_effect_object_type = value; }
    }

    /// <summary>
    /// Start of the direct damage option group, tags 135 to 143: three parts (ratio, plus1, plus2),
    /// each with initial, per-level and per-level-square members in that order.
    /// </summary>
    private float _ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1 = default(float);
    /// <summary>
    /// Fixed32 keeps single precision only: 0.1 is stored as the nearest float, about 0.100000001,
    /// and that exact bit pattern is what deserialisation restores.
    /// </summary>
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1; }
      // Deserialisation assigns through this property, so any logic added to a setter here would
      // run on every load as well as on direct assignment.
      set { _ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1 = default(float);
    /// <summary>
    /// Zero by default, so a record that sets only the initial ratio leaves this member absent on
    /// the wire and it reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1; }
      // Stores the value with no link to other members: changing the per-level value leaves the
      // initial and square members untouched.
      set { _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Closes the ratio part of the damage option at tag 137.
    /// </summary>
    private float _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus1 part, tags 138 to 140, has the same three-member layout as the ratio part.
    /// </summary>
    private float _ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1 = default(float);
    /// <summary>
    /// Tag 139 keeps the two-byte key size shared by every tag from 16 to 2047, so all floats in
    /// this file cost the same six bytes when set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus2 part, tags 141 to 143, ends the damage option.
    /// </summary>
    private float _ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1 = default(float);
    /// <summary>
    /// Tag 143 is the last direct damage member; the heal option picks up at 144 with no gap.
    /// </summary>
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Heal option group, tags 144 to 153, mirrors the damage option's ratio, plus1 and plus2
    /// parts.
    /// </summary>
    private float _ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1 = default(float);
    /// <summary>
    /// Tag 144 gives key (144 &lt;&lt; 3) | 5 = 1157, written as 85 09 before the four float bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1; }
      // Damage and heal members are separate fields, so filling in both groups on one record keeps
      // both values; neither overwrites the other.
      set { _ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus1 heal part, tags 147 to 149.
    /// </summary>
    private float _ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1 = default(float);
    /// <summary>
    /// Same fixed32 layout as the other per-level members; no conversion happens between storing
    /// and returning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus2 heal part begins at tag 150.
    /// </summary>
    private float _ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1 = value; }
    }

    private float _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1 = value; }
    }

    /// <summary>
    /// This heal part carries a fourth member, suffix _2 at tag 152, so its square member lands at
    /// 153 and the heal group spans ten tags where the damage group spans nine.
    /// </summary>
    private float _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2 = default(float);
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2; }
      // Independent of the _1 member at tag 151; setting one leaves the other as it was.
      set { _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2 = value; }
    }

    /// <summary>
    /// Keep the tag at 153; shifting it would make existing data load into the wrong member.
    /// </summary>
    private float _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1
    {
      get { return _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1; }
      set { _ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Over-time effect header begins at tag 154 with the same uint flag convention as the direct
    /// effect's is_valid: 0 is not written.
    /// </summary>
    private uint _ns_reach_overtime_effect_is_valid = default(uint);
    /// <summary>
    /// Tag 154 as a varint key is (154 &lt;&lt; 3) | 0 = 1232, bytes D0 09, followed by the value's
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"ns_reach_overtime_effect_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_is_valid
    {
      get { return _ns_reach_overtime_effect_is_valid; }
      set { _ns_reach_overtime_effect_is_valid = value; }
    }

    /// <summary>
    /// effect_art and calculate_art are raw uint selectors like the other type fields; nothing here
    /// restricts their range.
    /// </summary>
    private uint _ns_reach_overtime_effect_effect_art = default(uint);
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"ns_reach_overtime_effect_effect_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_effect_art
    {
      get { return _ns_reach_overtime_effect_effect_art; }
      set { _ns_reach_overtime_effect_effect_art = value; }
    }

    private uint _ns_reach_overtime_effect_calculate_art = default(uint);
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"ns_reach_overtime_effect_calculate_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_calculate_art
    {
      get { return _ns_reach_overtime_effect_calculate_art; }
      set { _ns_reach_overtime_effect_calculate_art = value; }
    }

    /// <summary>
    /// Over-time type selector at tag 157; values below 128 take one varint byte after the two-byte
    /// key.
    /// </summary>
    private uint _ns_reach_overtime_effect_overtime_effect_type = default(uint);
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_effect_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_overtime_effect_type
    {
      get { return _ns_reach_overtime_effect_overtime_effect_type; }
      set { _ns_reach_overtime_effect_overtime_effect_type = value; }
    }

    private uint _ns_reach_overtime_effect_object_faction = default(uint);
    /// <summary>
    /// Separate from the direct effect faction at tag 133: the two are independent, and setting one
    /// does not change the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"ns_reach_overtime_effect_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_object_faction
    {
      get { return _ns_reach_overtime_effect_object_faction; }
      set { _ns_reach_overtime_effect_object_faction = value; }
    }

    private uint _ns_reach_overtime_effect_object_type = default(uint);
    /// <summary>
    /// Paired with the direct effect object type at tag 134 in the same way; each block keeps its
    /// own copy.
    /// </summary>
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"ns_reach_overtime_effect_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_object_type
    {
      get { return _ns_reach_overtime_effect_object_type; }
      set { _ns_reach_overtime_effect_object_type = value; }
    }

    /// <summary>
    /// Another uint flag at tag 160; any nonzero value is kept as stored rather than collapsed to
    /// 1.
    /// </summary>
    private uint _ns_reach_overtime_effect_is_calculate_begin = default(uint);
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"ns_reach_overtime_effect_is_calculate_begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_overtime_effect_is_calculate_begin
    {
      get { return _ns_reach_overtime_effect_is_calculate_begin; }
      set { _ns_reach_overtime_effect_is_calculate_begin = value; }
    }

    /// <summary>
    /// Over-time damage floats run from tag 161 to 175 in five parts (ratio_per_time,
    /// plus_per_time, ratio_increase_per_time, plus_increase_per_time, total_increase_per_time),
    /// each with initial, per-level and per-level-square members.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus_per_time part, tags 164 to 166.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The ratio_increase_per_time part, tags 167 to 169.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus_increase_per_time part, tags 170 to 172.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The total_increase_per_time part, tags 173 to 175, is the last damage part.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Over-time heal floats start at tag 176, ratio_per_time first with its three members.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1 = default(float);
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1; }
      set { _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1 = default(float);
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1
    {
      get { return _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1; }
      set { _ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The plus_per_time heal part has two members here, at tags 179 and 180.
    /// </summary>
    private float _ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1 = default(float);
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1
    {
      get { return _ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1; }
      set { _ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1 = value; }
    }

    private float _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1 = default(float);
    /// <summary>
    /// Tag 180 gives key (180 &lt;&lt; 3) | 5 = 1445, bytes A5 0B. It is the highest tag here; a
    /// new member needs a number unused anywhere in SKILL, since protobuf-net refuses a type with
    /// duplicate tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1
    {
      get { return _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1; }
      // Like every setter here, it stores the value as given; an all-zero record therefore
      // serialises to no bytes at all for this whole span of tags.
      set { _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1 = value; }
    }
  }
}

#endregion
