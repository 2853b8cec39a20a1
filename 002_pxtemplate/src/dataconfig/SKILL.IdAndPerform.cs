/*
 * Holds one skill record as plain properties that protobuf-net reads and writes by tag number.
 * Each property wraps a private backing field with a pass-through getter and setter, so the object
 * only carries values and no member computes or checks anything. Tags run from 1 to 67 with no
 * gaps. id is the one required member; every other member is optional with a declared default of
 * zero, which protobuf-net leaves off the wire. Whole-number settings travel as varints and float
 * settings as fixed four-byte values, and the class never combines or chooses among the grouped
 * initial, per-level and option-numbered values.
 */
namespace dataconfig {
  using System.ComponentModel;
  using ProtoBuf;

  /// <summary>
  /// 技能
  /// </summary>
  public partial class SKILL : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No initializer is needed here because a uint field starts at 0 anyway. Unlike the other
    /// backing fields, this one has no DefaultValue partner, because the required flag below
    /// governs whether it is written.
    /// </summary>
    private uint _id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write id on every serialization, even when it is 0. The
    /// key is (1 &lt;&lt; 3) | 0 = 8, so id 0 becomes the bytes 08 00 and id 300 becomes 08 AC 02,
    /// because 300 needs two varint bytes. A record whose other members are all zero therefore
    /// shrinks to just those id bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      // The setter applies no check, so any uint is kept, including 0. A 0 is still written
      // because this member is required.
      set { _id = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute below must stay equal. protobuf-net skips a
    /// value equal to the declared default when writing, and on reading an absent tag leaves the
    /// initializer's value in place. If the two disagreed, a skipped value would come back as
    /// something else after a round trip.
    /// </summary>
    private uint _type = default(uint);
    /// <summary>
    /// Tag 2 is optional with a key of (2 &lt;&lt; 3) | 0 = 16, or 0x10. A type of 0 is not written
    /// at all, while a type of 5 is written as 10 05, which is two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      // protobuf-net assigns through this setter when reading, because the attribute sits on the
      // property. If tag 2 appears twice in the input, the later value overwrites the earlier one,
      // since this is a plain assignment.
      set { _type = value; }
    }
    private uint _pri_attack_category = default(uint);
    /// <summary>
    /// The binary format carries only the number 3. The Name text matters only where a schema or
    /// field name is produced, so renaming the C# property is harmless to stored data. Changing the
    /// number, or giving it to another member, would make earlier data load into the wrong
    /// property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pri_attack_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pri_attack_category
    {
      get { return _pri_attack_category; }
      set { _pri_attack_category = value; }
    }
    private uint _attack_capability = default(uint);
    /// <summary>
    /// TwosComplement on a uint means a plain unsigned varint. Values from 0 to 127 take one byte
    /// after the key, values up to 16383 take two, and uint.MaxValue takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attack_capability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_capability
    {
      get { return _attack_capability; }
      set { _attack_capability = value; }
    }
    private uint _current_target = default(uint);
    /// <summary>
    /// Tag 5 has the key (5 &lt;&lt; 3) | 0 = 40, or 0x28. Like its neighbours, a value of 0 is
    /// indistinguishable on the wire from the tag being absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint current_target
    {
      get { return _current_target; }
      set { _current_target = value; }
    }
    private uint _icon = default(uint);
    /// <summary>
    /// icon is an unsigned whole number at tag 6, and nothing in this class checks it against any
    /// list of allowed values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _ns_skill_type = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ns_skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_skill_type
    {
      get { return _ns_skill_type; }
      set { _ns_skill_type = value; }
    }
    private uint _ns_perform_perform_motion_art = default(uint);
    /// <summary>
    /// Tags 8 to 15 form the ns_perform group of uint settings that precede the search-range
    /// values. Each one is optional and defaults to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ns_perform_perform_motion_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_perform_motion_art
    {
      get { return _ns_perform_perform_motion_art; }
      set { _ns_perform_perform_motion_art = value; }
    }
    private uint _ns_perform_perform_effect_art = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ns_perform_perform_effect_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_perform_effect_art
    {
      get { return _ns_perform_perform_effect_art; }
      set { _ns_perform_perform_effect_art = value; }
    }
    private uint _ns_perform_perform_effect_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ns_perform_perform_effect_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_perform_effect_attach_node
    {
      get { return _ns_perform_perform_effect_attach_node; }
      set { _ns_perform_perform_effect_attach_node = value; }
    }
    /// <summary>
    /// This member is a uint rather than a bool, so any value from 0 to uint.MaxValue is stored as
    /// given. Only 0 is left off the wire.
    /// </summary>
    private uint _ns_perform_whether_go_with_caster = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ns_perform_whether_go_with_caster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_whether_go_with_caster
    {
      get { return _ns_perform_whether_go_with_caster; }
      set { _ns_perform_whether_go_with_caster = value; }
    }
    private uint _ns_perform_attack_range_asset_enum = default(uint);
    /// <summary>
    /// Tag 12 has the key (12 &lt;&lt; 3) | 0 = 96, or 0x60. Values of 128 or more need a second
    /// varint byte, for example 200 is written as 60 C8 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ns_perform_attack_range_asset_enum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_attack_range_asset_enum
    {
      get { return _ns_perform_attack_range_asset_enum; }
      set { _ns_perform_attack_range_asset_enum = value; }
    }
    private uint _ns_perform_object_faction = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ns_perform_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_object_faction
    {
      get { return _ns_perform_object_faction; }
      set { _ns_perform_object_faction = value; }
    }
    private uint _ns_perform_object_type = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ns_perform_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_object_type
    {
      get { return _ns_perform_object_type; }
      set { _ns_perform_object_type = value; }
    }
    private uint _ns_perform_perform_sfx_id = default(uint);
    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte, since (15 &lt;&lt; 3) | 0 = 120 = 0x78.
    /// Every member from tag 16 onward spends two bytes on its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ns_perform_perform_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_perform_sfx_id
    {
      get { return _ns_perform_perform_sfx_id; }
      set { _ns_perform_perform_sfx_id = value; }
    }
    /// <summary>
    /// This type value sits beside three option groups: ring at tags 17–22, wedge at tags 23–34,
    /// and fleet at tags 35–37. The class keeps all three groups at once and does not clear or
    /// ignore any of them based on this value.
    /// </summary>
    private uint _ns_perform_search_range_search_range_type = default(uint);
    /// <summary>
    /// Tag 16 is the first two-byte key, because (16 &lt;&lt; 3) | 0 = 128 is encoded as 80 01. So
    /// a search_range_type of 3 costs three bytes in total: 80 01 03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ns_perform_search_range_search_range_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_search_range_search_range_type
    {
      get { return _ns_perform_search_range_search_range_type; }
      set { _ns_perform_search_range_search_range_type = value; }
    }
    /// <summary>
    /// This is the first float member. Each radius is stored as a trio of values: an initial value,
    /// a per-level term and a per-level-square term. These properties only hold the three numbers
    /// and do no arithmetic on them.
    /// </summary>
    private float _ns_perform_search_range_ring_option_1_min_radius_initial = default(float);
    /// <summary>
    /// FixedSize on a float means wire type 5, which is always four little-endian IEEE bytes. The
    /// key (17 &lt;&lt; 3) | 5 = 141 becomes 8D 01, and 1.5 is written as 00 00 C0 3F, so the field
    /// takes six bytes. A value of 0.0 is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_min_radius_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_min_radius_initial
    {
      get { return _ns_perform_search_range_ring_option_1_min_radius_initial; }
      set { _ns_perform_search_range_ring_option_1_min_radius_initial = value; }
    }
    /// <summary>
    /// A float holds about seven significant digits, so a step such as 0.1 per level is kept as the
    /// nearest float and not as exactly 0.1.
    /// </summary>
    private float _ns_perform_search_range_ring_option_1_min_radius_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_min_radius_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_min_radius_increase_per_level
    {
      get { return _ns_perform_search_range_ring_option_1_min_radius_increase_per_level; }
      // The setter takes negative values, NaN and infinities unchanged. Nothing here requires a
      // per-level term to be non-negative.
      set { _ns_perform_search_range_ring_option_1_min_radius_increase_per_level = value; }
    }
    /// <summary>
    /// The _square suffix marks the third term of the ring minimum-radius trio. It is read and
    /// written independently of the other two terms.
    /// </summary>
    private float _ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square
    {
      get { return _ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square; }
      set { _ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square = value; }
    }
    /// <summary>
    /// The ring maximum radius is a second trio at tags 20–22. No code here compares it with the
    /// minimum trio, so a maximum smaller than the minimum is stored as given.
    /// </summary>
    private float _ns_perform_search_range_ring_option_1_max_radius_initial = default(float);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_max_radius_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_max_radius_initial
    {
      get { return _ns_perform_search_range_ring_option_1_max_radius_initial; }
      set { _ns_perform_search_range_ring_option_1_max_radius_initial = value; }
    }
    private float _ns_perform_search_range_ring_option_1_max_radius_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_max_radius_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_max_radius_increase_per_level
    {
      get { return _ns_perform_search_range_ring_option_1_max_radius_increase_per_level; }
      set { _ns_perform_search_range_ring_option_1_max_radius_increase_per_level = value; }
    }
    private float _ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square = default(float);
    /// <summary>
    /// Tag 22 has the key (22 &lt;&lt; 3) | 5 = 181, which is encoded as B5 01 and followed by four
    /// float bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square
    {
      get { return _ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square; }
      set { _ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square = value; }
    }
    /// <summary>
    /// The wedge group covers tags 23–34: four quantities (minimum radius, maximum radius, front
    /// angle, back angle), each stored as an initial, per-level and per-level-square trio.
    /// </summary>
    private float _ns_perform_search_range_wedge_option_2_min_radius_initial = default(float);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_min_radius_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_min_radius_initial
    {
      get { return _ns_perform_search_range_wedge_option_2_min_radius_initial; }
      set { _ns_perform_search_range_wedge_option_2_min_radius_initial = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_min_radius_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_min_radius_increase_per_level
    {
      get { return _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level; }
      set { _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square
    {
      get { return _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square; }
      set { _ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square = value; }
    }
    /// <summary>
    /// These maximum-radius values for the wedge group are separate from the ring group's maximum
    /// at tag 20. Setting one group does not change the other.
    /// </summary>
    private float _ns_perform_search_range_wedge_option_2_max_radius_initial = default(float);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_max_radius_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_max_radius_initial
    {
      get { return _ns_perform_search_range_wedge_option_2_max_radius_initial; }
      set { _ns_perform_search_range_wedge_option_2_max_radius_initial = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_max_radius_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_max_radius_increase_per_level
    {
      get { return _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level; }
      set { _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square
    {
      get { return _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square; }
      set { _ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square = value; }
    }
    /// <summary>
    /// The front-angle trio uses tags 29–31. The class applies no unit conversion or range limit,
    /// so any float, including a negative one or one over 360, is kept.
    /// </summary>
    private float _ns_perform_search_range_wedge_option_2_front_angle_initial = default(float);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_front_angle_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_front_angle_initial
    {
      get { return _ns_perform_search_range_wedge_option_2_front_angle_initial; }
      set { _ns_perform_search_range_wedge_option_2_front_angle_initial = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_front_angle_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_front_angle_increase_per_level
    {
      get { return _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level; }
      set { _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square = default(float);
    /// <summary>
    /// Tag 31 has the key (31 &lt;&lt; 3) | 5 = 253, encoded as FD 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square
    {
      get { return _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square; }
      set { _ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square = value; }
    }
    /// <summary>
    /// The back-angle trio at tags 32–34 is independent of the front-angle trio. Nothing here
    /// requires the two angles to sum to any total.
    /// </summary>
    private float _ns_perform_search_range_wedge_option_2_back_angle_initial = default(float);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_back_angle_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_back_angle_initial
    {
      get { return _ns_perform_search_range_wedge_option_2_back_angle_initial; }
      set { _ns_perform_search_range_wedge_option_2_back_angle_initial = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_back_angle_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_back_angle_increase_per_level
    {
      get { return _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level; }
      set { _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level = value; }
    }
    private float _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square
    {
      get { return _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square; }
      set { _ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square = value; }
    }
    /// <summary>
    /// The fleet group at tags 35–37 holds a single distance trio instead of a min/max radius pair.
    /// </summary>
    private float _ns_perform_search_range_fleet_option_3_distance_initial = default(float);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ns_perform_search_range_fleet_option_3_distance_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_fleet_option_3_distance_initial
    {
      get { return _ns_perform_search_range_fleet_option_3_distance_initial; }
      set { _ns_perform_search_range_fleet_option_3_distance_initial = value; }
    }
    private float _ns_perform_search_range_fleet_option_3_distance_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"ns_perform_search_range_fleet_option_3_distance_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_fleet_option_3_distance_increase_per_level
    {
      get { return _ns_perform_search_range_fleet_option_3_distance_increase_per_level; }
      set { _ns_perform_search_range_fleet_option_3_distance_increase_per_level = value; }
    }
    private float _ns_perform_search_range_fleet_option_3_distance_increase_per_level_square = default(float);
    /// <summary>
    /// Tag 37 closes the search-range block. The next tag, 38, returns to a uint with a varint
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ns_perform_search_range_fleet_option_3_distance_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_search_range_fleet_option_3_distance_increase_per_level_square
    {
      get { return _ns_perform_search_range_fleet_option_3_distance_increase_per_level_square; }
      set { _ns_perform_search_range_fleet_option_3_distance_increase_per_level_square = value; }
    }
    /// <summary>
    /// This num_type value sits beside the multi_num settings at tags 39–42. The class stores both
    /// regardless of which num_type is set.
    /// </summary>
    private uint _ns_perform_affect_object_affect_object_num_type = default(uint);
    /// <summary>
    /// Tag 38 has the key (38 &lt;&lt; 3) | 0 = 304, encoded as B0 02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"ns_perform_affect_object_affect_object_num_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_affect_object_affect_object_num_type
    {
      get { return _ns_perform_affect_object_affect_object_num_type; }
      set { _ns_perform_affect_object_affect_object_num_type = value; }
    }
    /// <summary>
    /// The multi_num count trio is float-typed, not integer-typed. A fractional value such as 2.5
    /// is kept exactly, and this class does not round it.
    /// </summary>
    private float _ns_perform_affect_object_multi_num_num_initial = default(float);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"ns_perform_affect_object_multi_num_num_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_affect_object_multi_num_num_initial
    {
      get { return _ns_perform_affect_object_multi_num_num_initial; }
      set { _ns_perform_affect_object_multi_num_num_initial = value; }
    }
    private float _ns_perform_affect_object_multi_num_num_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"ns_perform_affect_object_multi_num_num_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_affect_object_multi_num_num_increase_per_level
    {
      get { return _ns_perform_affect_object_multi_num_num_increase_per_level; }
      set { _ns_perform_affect_object_multi_num_num_increase_per_level = value; }
    }
    private float _ns_perform_affect_object_multi_num_num_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"ns_perform_affect_object_multi_num_num_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_affect_object_multi_num_num_increase_per_level_square
    {
      get { return _ns_perform_affect_object_multi_num_num_increase_per_level_square; }
      set { _ns_perform_affect_object_multi_num_num_increase_per_level_square = value; }
    }
    /// <summary>
    /// sort_method is a uint at tag 42. Like the other type-like members, any value is accepted and
    /// 0 is omitted.
    /// </summary>
    private uint _ns_perform_affect_object_multi_num_sort_method = default(uint);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"ns_perform_affect_object_multi_num_sort_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_affect_object_multi_num_sort_method
    {
      get { return _ns_perform_affect_object_multi_num_sort_method; }
      set { _ns_perform_affect_object_multi_num_sort_method = value; }
    }
    /// <summary>
    /// This cooldown trio is float-typed, so a fractional number of seconds such as 1.5 can be
    /// stored, unlike the whole-number cooldown_N members at tags 47, 49, 51 and 53.
    /// </summary>
    private float _ns_perform_cooldown_sec_initial = default(float);
    /// <summary>
    /// Tag 43 has the key (43 &lt;&lt; 3) | 5 = 349, encoded as DD 02, so each stored float
    /// cooldown term takes six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"ns_perform_cooldown_sec_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_cooldown_sec_initial
    {
      get { return _ns_perform_cooldown_sec_initial; }
      set { _ns_perform_cooldown_sec_initial = value; }
    }
    private float _ns_perform_cooldown_sec_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ns_perform_cooldown_sec_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_cooldown_sec_increase_per_level
    {
      get { return _ns_perform_cooldown_sec_increase_per_level; }
      set { _ns_perform_cooldown_sec_increase_per_level = value; }
    }
    private float _ns_perform_cooldown_sec_increase_per_level_square = default(float);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"ns_perform_cooldown_sec_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_perform_cooldown_sec_increase_per_level_square
    {
      get { return _ns_perform_cooldown_sec_increase_per_level_square; }
      set { _ns_perform_cooldown_sec_increase_per_level_square = value; }
    }
    /// <summary>
    /// Tags 46–53 hold four pairs of milestone level and cooldown, both as uint. Nothing orders the
    /// levels, so milestone_2_level can be set below milestone_1_level, and a pair left at 0 sends
    /// nothing.
    /// </summary>
    private uint _ns_perform_cooldown_sec_milestone_1_level = default(uint);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"ns_perform_cooldown_sec_milestone_1_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_milestone_1_level
    {
      get { return _ns_perform_cooldown_sec_milestone_1_level; }
      set { _ns_perform_cooldown_sec_milestone_1_level = value; }
    }
    /// <summary>
    /// cooldown_1 is a whole number, so 2.5 cannot be held here; only the float trio at tags 43–45
    /// takes fractions.
    /// </summary>
    private uint _ns_perform_cooldown_sec_cooldown_1 = default(uint);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"ns_perform_cooldown_sec_cooldown_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_cooldown_1
    {
      get { return _ns_perform_cooldown_sec_cooldown_1; }
      set { _ns_perform_cooldown_sec_cooldown_1 = value; }
    }
    /// <summary>
    /// Each milestone level and its cooldown are separate properties. Setting one does not set or
    /// validate its partner.
    /// </summary>
    private uint _ns_perform_cooldown_sec_milestone_2_level = default(uint);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"ns_perform_cooldown_sec_milestone_2_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_milestone_2_level
    {
      get { return _ns_perform_cooldown_sec_milestone_2_level; }
      set { _ns_perform_cooldown_sec_milestone_2_level = value; }
    }
    private uint _ns_perform_cooldown_sec_cooldown_2 = default(uint);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"ns_perform_cooldown_sec_cooldown_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_cooldown_2
    {
      get { return _ns_perform_cooldown_sec_cooldown_2; }
      set { _ns_perform_cooldown_sec_cooldown_2 = value; }
    }
    private uint _ns_perform_cooldown_sec_milestone_3_level = default(uint);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"ns_perform_cooldown_sec_milestone_3_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_milestone_3_level
    {
      get { return _ns_perform_cooldown_sec_milestone_3_level; }
      set { _ns_perform_cooldown_sec_milestone_3_level = value; }
    }
    private uint _ns_perform_cooldown_sec_cooldown_3 = default(uint);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"ns_perform_cooldown_sec_cooldown_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_cooldown_3
    {
      get { return _ns_perform_cooldown_sec_cooldown_3; }
      set { _ns_perform_cooldown_sec_cooldown_3 = value; }
    }
    private uint _ns_perform_cooldown_sec_milestone_4_level = default(uint);
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"ns_perform_cooldown_sec_milestone_4_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_milestone_4_level
    {
      get { return _ns_perform_cooldown_sec_milestone_4_level; }
      set { _ns_perform_cooldown_sec_milestone_4_level = value; }
    }
    private uint _ns_perform_cooldown_sec_cooldown_4 = default(uint);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"ns_perform_cooldown_sec_cooldown_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_cooldown_sec_cooldown_4
    {
      get { return _ns_perform_cooldown_sec_cooldown_4; }
      set { _ns_perform_cooldown_sec_cooldown_4 = value; }
    }
    /// <summary>
    /// This member is a uint, not a bool, so values other than 0 and 1 are kept. Only 0 is left off
    /// the wire.
    /// </summary>
    private uint _ns_perform_is_cooldown_begin = default(uint);
    /// <summary>
    /// Tag 54 has the key (54 &lt;&lt; 3) | 0 = 432, encoded as B0 03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"ns_perform_is_cooldown_begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_perform_is_cooldown_begin
    {
      get { return _ns_perform_is_cooldown_begin; }
      set { _ns_perform_is_cooldown_begin = value; }
    }
    /// <summary>
    /// Tags 55–67 form the ns_fly group. These are uint art, attach-node and sfx values, followed
    /// by a float duration trio, a bullet type and a float distance trio.
    /// </summary>
    private uint _ns_fly_bullet_art = default(uint);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"ns_fly_bullet_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_bullet_art
    {
      get { return _ns_fly_bullet_art; }
      set { _ns_fly_bullet_art = value; }
    }
    /// <summary>
    /// This member is a uint like the other whether- and is-style members, so any value is stored
    /// as given.
    /// </summary>
    private uint _ns_fly_play_hit_art_when_hit_by_itself = default(uint);
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"ns_fly_play_hit_art_when_hit_by_itself", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_play_hit_art_when_hit_by_itself
    {
      get { return _ns_fly_play_hit_art_when_hit_by_itself; }
      set { _ns_fly_play_hit_art_when_hit_by_itself = value; }
    }
    /// <summary>
    /// The attach node for ns_fly is a separate member from the ns_perform attach node at tag 10.
    /// The two are never copied into each other.
    /// </summary>
    private uint _ns_fly_bullet_start_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"ns_fly_bullet_start_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_bullet_start_attach_node
    {
      get { return _ns_fly_bullet_start_attach_node; }
      set { _ns_fly_bullet_start_attach_node = value; }
    }
    private uint _ns_fly_bullet_hit_art = default(uint);
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"ns_fly_bullet_hit_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_bullet_hit_art
    {
      get { return _ns_fly_bullet_hit_art; }
      set { _ns_fly_bullet_hit_art = value; }
    }
    /// <summary>
    /// Hit and miss each have their own art and sfx pair, at tags 58–59 and 60–61. Setting one pair
    /// leaves the other unchanged.
    /// </summary>
    private uint _ns_fly_hit_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"ns_fly_hit_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_hit_sfx_id
    {
      get { return _ns_fly_hit_sfx_id; }
      set { _ns_fly_hit_sfx_id = value; }
    }
    private uint _ns_fly_bullet_miss_art = default(uint);
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"ns_fly_bullet_miss_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_bullet_miss_art
    {
      get { return _ns_fly_bullet_miss_art; }
      set { _ns_fly_bullet_miss_art = value; }
    }
    private uint _ns_fly_miss_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"ns_fly_miss_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_miss_sfx_id
    {
      get { return _ns_fly_miss_sfx_id; }
      set { _ns_fly_miss_sfx_id = value; }
    }
    /// <summary>
    /// The bullet duration trio at tags 62–64 follows the same initial, per-level and
    /// per-level-square layout as the other float trios and is only stored.
    /// </summary>
    private float _ns_fly_max_bullet_duration_time_initial = default(float);
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"ns_fly_max_bullet_duration_time_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_max_bullet_duration_time_initial
    {
      get { return _ns_fly_max_bullet_duration_time_initial; }
      set { _ns_fly_max_bullet_duration_time_initial = value; }
    }
    private float _ns_fly_max_bullet_duration_time_increase_per_level = default(float);
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"ns_fly_max_bullet_duration_time_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_max_bullet_duration_time_increase_per_level
    {
      get { return _ns_fly_max_bullet_duration_time_increase_per_level; }
      set { _ns_fly_max_bullet_duration_time_increase_per_level = value; }
    }
    private float _ns_fly_max_bullet_duration_time_increase_per_level_square = default(float);
    /// <summary>
    /// Tag 64 has the key (64 &lt;&lt; 3) | 5 = 517, encoded as 85 04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"ns_fly_max_bullet_duration_time_increase_per_level_square", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_max_bullet_duration_time_increase_per_level_square
    {
      get { return _ns_fly_max_bullet_duration_time_increase_per_level_square; }
      set { _ns_fly_max_bullet_duration_time_increase_per_level_square = value; }
    }
    /// <summary>
    /// bullet_type at tag 65 is a uint stored beside the straight_bullet option_3 distance values.
    /// The class does not tie those distances to any bullet_type value.
    /// </summary>
    private uint _ns_fly_bullet_type = default(uint);
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"ns_fly_bullet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_fly_bullet_type
    {
      get { return _ns_fly_bullet_type; }
      set { _ns_fly_bullet_type = value; }
    }
    /// <summary>
    /// Only the initial and per-level terms of the maximum fly distance appear here, at tags 66 and
    /// 67. There is no per-level-square member for this quantity.
    /// </summary>
    private float _ns_fly_straight_bullet_option_3_max_fly_distance_initial = default(float);
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"ns_fly_straight_bullet_option_3_max_fly_distance_initial", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_straight_bullet_option_3_max_fly_distance_initial
    {
      get { return _ns_fly_straight_bullet_option_3_max_fly_distance_initial; }
      set { _ns_fly_straight_bullet_option_3_max_fly_distance_initial = value; }
    }
    private float _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level = default(float);
    /// <summary>
    /// Tag 67 is the highest number in use, with the key (67 &lt;&lt; 3) | 5 = 541 encoded as 9D
    /// 04. A new member needs a tag of 68 or higher, because reusing a number would feed old data
    /// into it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level
    {
      get { return _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level; }
      // As with every setter here, the value is assigned directly with no check. A later duplicate
      // of tag 67 in the input replaces the earlier one.
      set { _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level = value; }
    }
  }
  
}
