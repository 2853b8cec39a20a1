/*
 * Holds fly-bullet and reach tuning values of the SKILL configuration message as protobuf-net
 * contract members with tags 68 through 126, each a public property over its own backing field.
 * protobuf-net fills the properties during deserialization by matching stream tag numbers to the
 * ProtoMember attributes, and it reads them through the getters when serializing. Float members
 * use 32-bit fixed encoding and integer members use varint encoding. Every member is optional and
 * has a DefaultValue of zero. The accessors share no state and need no call order, and nothing
 * here ties one value to another.
 */
namespace dataconfig
{
  public partial class SKILL : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 68 is written as fixed32 with the key (68 &lt;&lt; 3) | 5 = 549, which takes two varint
    /// bytes, so a non-zero value costs six bytes. Because DefaultValue is 0, protobuf-net writes
    /// nothing when the value is exactly zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square
    {
      // Returns the backing field as it is. After deserialization that is the stream value, or the
      // field's earlier value if tag 68 was absent from the input.
      get { return _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square; }
      // Stores any float without checks, including negatives, NaN and infinities, and each of
      // these serializes unchanged.
      set { _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square = value; }
    }

    /// <summary>
    /// The order of the two attributes has no effect. protobuf-net acts only on the tag 69, the
    /// data format and the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_through_num_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_straight_bullet_option_3_through_num_initial
    {
      // The value is typed as float, so a fractional count such as 2.5 is stored and round-trips
      // unchanged. Any rounding to a whole number can only happen in code that reads this
      // property.
      get { return _ns_fly_straight_bullet_option_3_through_num_initial; }
      set { _ns_fly_straight_bullet_option_3_through_num_initial = value; }
    }
    /// <summary>
    /// Tag 70 alone identifies this field on the wire, and the Name string only labels it. Renaming
    /// the property keeps existing data readable, but changing 70 does not.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_through_num_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_through_num_increase_per_level
    {
      get { return _ns_fly_straight_bullet_option_3_through_num_increase_per_level; }
      // The setter stores the per-level figure exactly as given. No level count is applied to it
      // here.
      set { _ns_fly_straight_bullet_option_3_through_num_increase_per_level = value; }
    }

    /// <summary>
    /// This is one of three values with the option_3 through_num prefix, at tags 69 to 71. Each is
    /// stored and serialized on its own, so setting one never changes the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_through_num_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_straight_bullet_option_3_through_num_increase_per_level_square
    {
      get { return _ns_fly_straight_bullet_option_3_through_num_increase_per_level_square; }
      set { _ns_fly_straight_bullet_option_3_through_num_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 72 starts the decayfactor1 group of option_3, laid out as initial, per-level and
    /// per-level square in tags 72 to 74. Negative rates cost no extra bytes, because fixed32 is
    /// always four bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor1_rate_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor1_rate_initial
    {
      // A value read back after a write is the same float bit for bit, since neither this accessor
      // nor fixed32 encoding rounds it.
      get { return _ns_fly_straight_bullet_option_3_decayfactor1_rate_initial; }
      set { _ns_fly_straight_bullet_option_3_decayfactor1_rate_initial = value; }
    }
    /// <summary>
    /// Field numbers must stay unique across every declaration of SKILL. protobuf-net rejects a
    /// type model in which two members share a tag such as 73.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level
    {
      get { return _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level; }
      set { _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level = value; }
    }

    /// <summary>
    /// A zero stored here is not written, so a reader of the serialized data sees tag 74 as absent
    /// rather than as an explicit zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square
    {
      get { return _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square; }
      set { _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 75 opens the decayfactor2 group. Tags 75 to 77 mirror the decayfactor1 layout of tags 72
    /// to 74 with the same float encoding.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor2_rate_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor2_rate_initial
    {
      get { return _ns_fly_straight_bullet_option_3_decayfactor2_rate_initial; }
      // A write here touches only the decayfactor2 initial field. The matching decayfactor1 value
      // at tag 72 stays as it was.
      set { _ns_fly_straight_bullet_option_3_decayfactor2_rate_initial = value; }
    }
    /// <summary>
    /// Tag 76 gives the key (76 &lt;&lt; 3) | 5 = 613, again two bytes, so a non-zero entry costs
    /// six bytes in total.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level
    {
      get { return _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level; }
      set { _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 77 closes the option_3 block. Tag 78 follows directly with the first option_4 member.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name = @"ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square
    {
      get { return _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square; }
      set { _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 78 opens the option_4 jump group, which runs through tag 89. It leads with jump_range
    /// and then repeats the through_num, decayfactor1 and decayfactor2 triples used by option_3.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_jump_range_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_jump_range_initial
    {
      get { return _ns_fly_jump_bullet_option_4_jump_range_initial; }
      // The range value is stored as given. Zero, a negative number or a very large number are all
      // accepted, and they serialize without any change.
      set { _ns_fly_jump_bullet_option_4_jump_range_initial = value; }
    }
    /// <summary>
    /// Tag 79 is written only when its value is not zero. An unset per-level value therefore adds
    /// no bytes to the message.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_jump_range_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_jump_range_increase_per_level
    {
      get { return _ns_fly_jump_bullet_option_4_jump_range_increase_per_level; }
      set { _ns_fly_jump_bullet_option_4_jump_range_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 80 completes the jump_range triple. Like every float here, it is encoded in four fixed
    /// bytes after a two-byte key.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square; }
      set { _ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 81 is the option_4 counterpart of tag 69. Both are floats, so neither one limits the
    /// value to whole numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_through_num_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_jump_bullet_option_4_through_num_initial
    {
      get { return _ns_fly_jump_bullet_option_4_through_num_initial; }
      // The setter accepts fractional and negative values alike. No conversion to an integer count
      // happens in this accessor.
      set { _ns_fly_jump_bullet_option_4_through_num_initial = value; }
    }
    /// <summary>
    /// Tag 82 holds the per-level through_num figure for option_4. It is independent of the
    /// option_3 figure at tag 70.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_through_num_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_through_num_increase_per_level
    {
      get { return _ns_fly_jump_bullet_option_4_through_num_increase_per_level; }
      set { _ns_fly_jump_bullet_option_4_through_num_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 83 closes the option_4 through_num triple. Zero is the default and is omitted on write.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_through_num_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_through_num_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_option_4_through_num_increase_per_level_square; }
      set { _ns_fly_jump_bullet_option_4_through_num_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 84 starts the decayfactor1 triple of option_4, at tags 84 to 86. It pairs with tags 72
    /// to 74 of option_3 by name only, because nothing links them in code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor1_rate_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_jump_bullet_option_4_decayfactor1_rate_initial
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor1_rate_initial; }
      set { _ns_fly_jump_bullet_option_4_decayfactor1_rate_initial = value; }
    }
    /// <summary>
    /// Tag 85 is a fixed32 float, so reading and writing it never narrows or rounds the stored
    /// rate.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level; }
      set { _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 86 is the per-level square entry. It is stored as a plain float with no transformation
    /// in the accessor.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square; }
      set { _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 87 starts the decayfactor2 triple of option_4, at tags 87 to 89.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor2_rate_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_decayfactor2_rate_initial
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor2_rate_initial; }
      set { _ns_fly_jump_bullet_option_4_decayfactor2_rate_initial = value; }
    }
    /// <summary>
    /// Tag 88 uses the same optional, zero-default float contract as its neighbours. An absent tag
    /// leaves the property unchanged during deserialization.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level; }
      set { _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 89 closes the option_4 group. The next tag, 90, begins the cone fields, whose names
    /// carry no option number.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name = @"ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square; }
      set { _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 90 opens the cone group of tags 90 to 95. It holds a max_distance triple followed by an
    /// angle triple.
    /// </summary>
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_max_distance_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_jump_bullet_cone_max_distance_initial
    {
      get { return _ns_fly_jump_bullet_cone_max_distance_initial; }
      // The distance is stored as given. No check ties it to the jump_range values at tags 78 to
      // 80.
      set { _ns_fly_jump_bullet_cone_max_distance_initial = value; }
    }
    /// <summary>
    /// Tag 91 is the per-level distance value. Serializing it costs six bytes when it is not zero
    /// and nothing when it is zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_max_distance_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_cone_max_distance_increase_per_level
    {
      get { return _ns_fly_jump_bullet_cone_max_distance_increase_per_level; }
      set { _ns_fly_jump_bullet_cone_max_distance_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 92 is the per-level square distance entry of the cone group.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_max_distance_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_cone_max_distance_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_cone_max_distance_increase_per_level_square; }
      set { _ns_fly_jump_bullet_cone_max_distance_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 93 starts the angle triple. No unit is fixed here; the accessor stores whatever number
    /// is assigned, including values above 360 or below zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_angle_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_jump_bullet_cone_angle_initial
    {
      get { return _ns_fly_jump_bullet_cone_angle_initial; }
      set { _ns_fly_jump_bullet_cone_angle_initial = value; }
    }
    /// <summary>
    /// Tag 94 is the per-level angle value, stored without any wrap-around or clamping.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_angle_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_cone_angle_increase_per_level
    {
      get { return _ns_fly_jump_bullet_cone_angle_increase_per_level; }
      set { _ns_fly_jump_bullet_cone_angle_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 95 closes the cone group. Tag 96 follows with the option_5 magnetic fields.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name = @"ns_fly_jump_bullet_cone_angle_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_jump_bullet_cone_angle_increase_per_level_square
    {
      get { return _ns_fly_jump_bullet_cone_angle_increase_per_level_square; }
      set { _ns_fly_jump_bullet_cone_angle_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 96 opens the option_5 magnetic group, which runs through tag 107. It holds four triples
    /// in order: far_range, near_range, move_time and remain_time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_far_range_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_magnetic_bullet_option_5_far_range_initial
    {
      get { return _ns_fly_magnetic_bullet_option_5_far_range_initial; }
      // Nothing here keeps the far_range value above the near_range value at tag 99. Each is
      // stored on its own, so any ordering must be kept by whoever sets them.
      set { _ns_fly_magnetic_bullet_option_5_far_range_initial = value; }
    }
    /// <summary>
    /// Tag 97 holds the per-level far_range figure.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_far_range_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_far_range_increase_per_level
    {
      get { return _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level; }
      set { _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 98 is the per-level square far_range entry.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square
    {
      get { return _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square; }
      set { _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 99 starts the near_range triple, at tags 99 to 101.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_near_range_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_near_range_initial
    {
      get { return _ns_fly_magnetic_bullet_option_5_near_range_initial; }
      set { _ns_fly_magnetic_bullet_option_5_near_range_initial = value; }
    }
    /// <summary>
    /// Tag 100 is the first field in this block with a three-digit number. Its key (100 &lt;&lt; 3)
    /// | 5 = 805 still fits in two varint bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_near_range_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_near_range_increase_per_level
    {
      get { return _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level; }
      set { _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 101 closes the near_range triple.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square
    {
      get { return _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square; }
      set { _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 102 starts the move_time triple, at tags 102 to 104. A zero or negative time is accepted
    /// as is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_move_time_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_magnetic_bullet_option_5_move_time_initial
    {
      get { return _ns_fly_magnetic_bullet_option_5_move_time_initial; }
      set { _ns_fly_magnetic_bullet_option_5_move_time_initial = value; }
    }
    /// <summary>
    /// Tag 103 holds the per-level move_time figure.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_move_time_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_move_time_increase_per_level
    {
      get { return _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level; }
      set { _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 104 is the per-level square move_time entry.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square
    {
      get { return _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square; }
      set { _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 105 starts the remain_time triple, at tags 105 to 107.
    /// </summary>
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_remain_time_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_magnetic_bullet_option_5_remain_time_initial
    {
      get { return _ns_fly_magnetic_bullet_option_5_remain_time_initial; }
      set { _ns_fly_magnetic_bullet_option_5_remain_time_initial = value; }
    }
    /// <summary>
    /// Tag 106 holds the per-level remain_time figure, which is independent of move_time.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level
    {
      get { return _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level; }
      set { _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 107 closes the option_5 group.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name = @"ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square
    {
      get { return _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square; }
      set { _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 108 starts the bullet speed triple, at tags 108 to 110. Its name carries no option
    /// number, and it is stored like the option-specific values.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name = @"ns_fly_bullet_speed_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_bullet_speed_initial
    {
      get { return _ns_fly_bullet_speed_initial; }
      set { _ns_fly_bullet_speed_initial = value; }
    }
    /// <summary>
    /// Tag 109 holds the per-level speed figure.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name = @"ns_fly_bullet_speed_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_bullet_speed_increase_per_level
    {
      get { return _ns_fly_bullet_speed_increase_per_level; }
      set { _ns_fly_bullet_speed_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 110 is the per-level square speed entry.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name = @"ns_fly_bullet_speed_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_bullet_speed_increase_per_level_square
    {
      get { return _ns_fly_bullet_speed_increase_per_level_square; }
      set { _ns_fly_bullet_speed_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 111 starts the hit_rate triple, at tags 111 to 113. The rate is not limited to 0..1, so
    /// a value such as 1.2 is stored and serialized unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name = @"ns_fly_additional_bullet_hit_rate_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_additional_bullet_hit_rate_initial
    {
      get { return _ns_fly_additional_bullet_hit_rate_initial; }
      set { _ns_fly_additional_bullet_hit_rate_initial = value; }
    }
    /// <summary>
    /// Tag 112 holds the per-level hit_rate figure, with no clamping in the setter.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name = @"ns_fly_additional_bullet_hit_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_fly_additional_bullet_hit_rate_increase_per_level
    {
      get { return _ns_fly_additional_bullet_hit_rate_increase_per_level; }
      set { _ns_fly_additional_bullet_hit_rate_increase_per_level = value; }
    }

    /// <summary>
    /// Tag 113 closes the fly block. From tag 114 on, the names switch to the reach prefix and mix
    /// integer types in with the floats.
    /// </summary>
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name = @"ns_fly_additional_bullet_hit_rate_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_additional_bullet_hit_rate_increase_per_level_square
    {
      get { return _ns_fly_additional_bullet_hit_rate_increase_per_level_square; }
      set { _ns_fly_additional_bullet_hit_rate_increase_per_level_square = value; }
    }

    /// <summary>
    /// Tag 114 is a signed int encoded as a TwosComplement varint. The key (114 &lt;&lt; 3) | 0 =
    /// 912 takes two bytes, a value of 5 takes one more, and a negative value such as -1 takes ten
    /// bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"ns_reach_general_cri_angle_addition_two_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ns_reach_general_cri_angle_addition_two_times
    {
      get { return _ns_reach_general_cri_angle_addition_two_times; }
      set { _ns_reach_general_cri_angle_addition_two_times = value; }
    }

    /// <summary>
    /// Tag 115 uses the same int encoding as tag 114. Zero is skipped on write, and negative values
    /// cost the full ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"ns_reach_general_cri_angle_addition_three_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ns_reach_general_cri_angle_addition_three_times
    {
      get { return _ns_reach_general_cri_angle_addition_three_times; }
      set { _ns_reach_general_cri_angle_addition_three_times = value; }
    }

    /// <summary>
    /// Tag 116 is a float factor in fixed32 form. It is the only float among tags 114 to 124.
    /// </summary>
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name = @"ns_reach_general_splash_damage_splash_object_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_general_splash_damage_splash_object_factor
    {
      get { return _ns_reach_general_splash_damage_splash_object_factor; }
      set { _ns_reach_general_splash_damage_splash_object_factor = value; }
    }

    /// <summary>
    /// Tag 117 is an unsigned int written as a plain varint. Values up to 127 take one byte and 300
    /// takes two, while the largest value, 4294967295, takes five.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name = @"ns_reach_general_proc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_general_proc
    {
      get { return _ns_reach_general_proc; }
      set { _ns_reach_general_proc = value; }
    }

    /// <summary>
    /// Tag 118 is a float chance with no range check, so values outside 0..1 are stored and
    /// serialized as given.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name = @"ns_reach_general_proc_chance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_general_proc_chance
    {
      get { return _ns_reach_general_proc_chance; }
      set { _ns_reach_general_proc_chance = value; }
    }

    /// <summary>
    /// Tag 119 is unsigned, so it cannot hold a negative count. A count of 0 equals the default and
    /// is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name = @"ns_reach_general_proc_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_general_proc_times
    {
      get { return _ns_reach_general_proc_times; }
      set { _ns_reach_general_proc_times = value; }
    }

    /// <summary>
    /// Tag 120 is an unsigned varint. The whole uint range round-trips, because the accessor does
    /// no range check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name = @"ns_reach_bullet_reach_object_num_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_bullet_reach_object_num_type
    {
      get { return _ns_reach_bullet_reach_object_num_type; }
      set { _ns_reach_bullet_reach_object_num_type = value; }
    }

    /// <summary>
    /// Tag 121 is another unsigned varint. It is optional with a zero default, like the rest of the
    /// reach fields.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_bullet_reach_explosion_effect
    {
      get { return _ns_reach_bullet_reach_explosion_effect; }
      set { _ns_reach_bullet_reach_explosion_effect = value; }
    }

    /// <summary>
    /// Tag 122 is an unsigned varint that is stored and read back unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_area_indicator_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_bullet_reach_explosion_area_indicator_vfx
    {
      get { return _ns_reach_bullet_reach_explosion_area_indicator_vfx; }
      set { _ns_reach_bullet_reach_explosion_area_indicator_vfx = value; }
    }

    /// <summary>
    /// Tag 123 begins the option_2 explosion fields. It is an unsigned varint, like tag 124 after
    /// it.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_option_2_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_bullet_reach_explosion_option_2_object_faction
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_object_faction; }
      set { _ns_reach_bullet_reach_explosion_option_2_object_faction = value; }
    }

    /// <summary>
    /// Tag 124 is an unsigned varint. Its encoded size grows with the value, from one byte below
    /// 128 up to five bytes at the top of the range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_option_2_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_bullet_reach_explosion_option_2_object_type
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_object_type; }
      set { _ns_reach_bullet_reach_explosion_option_2_object_type = value; }
    }

    /// <summary>
    /// Tag 125 is a float radius with key (125 &lt;&lt; 3) | 5 = 1005, two bytes, so a non-zero
    /// value costs six bytes. The _1 suffix is part of the contract Name and of the property name.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1; }
      set { _ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1 = value; }
    }
    /// <summary>
    /// Tag 126 is the highest tag in this part of SKILL. Any new member needs a number not used by
    /// another SKILL member, or protobuf-net rejects the model.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name = @"ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1
    {
      get { return _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1; }
      // The setter stores the per-level radius as given, including zero, which is then left out
      // when the message is written.
      set { _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1 = value; }
    }
  }
}
