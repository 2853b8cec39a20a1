/*
 * Exposes one portion of the SKILL configuration record as protobuf-net serializable properties
 * with tags 241 through 298. By name prefix they fall into an ns_reach_self_buff block, a
 * hematophagia block, a moon_tide block and a new_skill_object block. Every property passes
 * straight through to its backing field, with no validation, clamping or level arithmetic, so
 * values come back exactly as they were stored. The attributes drive serialization: the tag and
 * DataFormat decide the bytes on the wire, and DefaultValue of zero lets protobuf-net leave out
 * members that hold zero. The class is partial, so these members join the rest of SKILL's
 * declaration.
 */
namespace dataconfig {
  public partial class SKILL : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 241 with FixedSize writes the float as a 4-byte fixed32. Its key is (241 &lt;&lt; 3) | 5
    /// = 1933, which needs a two-byte varint, so a non-zero value costs 6 bytes on the wire. The
    /// Name string is used only as the schema name and the wire carries the number, so renaming the
    /// member leaves stored data readable but changing the number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"ns_reach_self_buff_effect_percent_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_effect_percent_increase_per_level_square_1
    {
      // The getter applies no level; it returns the stored coefficient unchanged.
      get { return _ns_reach_self_buff_effect_percent_increase_per_level_square_1; }
      set { _ns_reach_self_buff_effect_percent_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Starts the effect-value triple at tags 242 to 244: initial, per-level and per-level-square.
    /// The three are independent fields, and nothing in this class combines them or checks them
    /// against each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"ns_reach_self_buff_effect_value_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_effect_value_initial_1
    {
      get { return _ns_reach_self_buff_effect_value_initial_1; }
      set { _ns_reach_self_buff_effect_value_initial_1 = value; }
    }

    /// <summary>
    /// DefaultValue is 0, so protobuf-net omits this field when it holds 0. When it reads data that
    /// lacks tag 243, it does not touch the property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"ns_reach_self_buff_effect_value_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_effect_value_increase_per_level_1
    {
      get { return _ns_reach_self_buff_effect_value_increase_per_level_1; }
      set { _ns_reach_self_buff_effect_value_increase_per_level_1 = value; }
    }

    /// <summary>
    /// A float can only go on the wire as fixed32, so a negative coefficient such as -0.5 takes the
    /// same 4 bytes as a positive one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"ns_reach_self_buff_effect_value_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_effect_value_increase_per_level_square_1
    {
      get { return _ns_reach_self_buff_effect_value_increase_per_level_square_1; }
      set { _ns_reach_self_buff_effect_value_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Starts the duration triple at tags 245 to 247. The setter accepts any float, including
    /// negative, NaN or infinite values, and stores it as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"ns_reach_self_buff_lasted_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_lasted_sec_initial_1
    {
      get { return _ns_reach_self_buff_lasted_sec_initial_1; }
      set { _ns_reach_self_buff_lasted_sec_initial_1 = value; }
    }

    /// <summary>
    /// Each tag must stay unique within SKILL, because protobuf-net rejects a type that maps two
    /// members to the same field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name=@"ns_reach_self_buff_lasted_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_lasted_sec_increase_per_level_1
    {
      get { return _ns_reach_self_buff_lasted_sec_increase_per_level_1; }
      set { _ns_reach_self_buff_lasted_sec_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The square coefficient is stored like the others, and at its default of 0 it is not written
    /// at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"ns_reach_self_buff_lasted_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_lasted_sec_increase_per_level_square_1
    {
      get { return _ns_reach_self_buff_lasted_sec_increase_per_level_square_1; }
      set { _ns_reach_self_buff_lasted_sec_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The hit-rate triple, tags 248 to 250, follows the same initial, per-level and
    /// per-level-square layout as the value and duration triples.
    /// </summary>
    [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"ns_reach_self_buff_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_hit_rate_initial_1
    {
      get { return _ns_reach_self_buff_hit_rate_initial_1; }
      set { _ns_reach_self_buff_hit_rate_initial_1 = value; }
    }

    /// <summary>
    /// With wire type 5 the key for tag 249 is 1997, still two varint bytes. Every tag from 16 to
    /// 2047 takes a two-byte key, so that holds for every member here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"ns_reach_self_buff_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_hit_rate_increase_per_level_1
    {
      get { return _ns_reach_self_buff_hit_rate_increase_per_level_1; }
      set { _ns_reach_self_buff_hit_rate_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Last float of the self-buff block; the next tag switches to uint members encoded as varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"ns_reach_self_buff_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_self_buff_hit_rate_increase_per_level_square_1
    {
      get { return _ns_reach_self_buff_hit_rate_increase_per_level_square_1; }
      set { _ns_reach_self_buff_hit_rate_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// TwosComplement on a uint means a plain varint: 0 to 127 take one byte, 300 takes two (0xAC
    /// 0x02), and uint.MaxValue takes five. The key for tag 251 with wire type 0 is 2008. The
    /// member is a uint, not a bool, so any number can be stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"ns_reach_special_effect_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_is_valid
    {
      // Returns the raw number unchanged.
      get { return _ns_reach_special_effect_is_valid; }
      set { _ns_reach_special_effect_is_valid = value; }
    }

    /// <summary>
    /// Opens the hematophagia block, tags 252 to 266. The moon_tide block at 267 to 283 mirrors it
    /// field for field up to the plus_blood triple. Then hematophagia ends with the single
    /// heal_fleet uint, while moon_tide ends with a limit_sec triple.
    /// </summary>
    [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_is_valid
    {
      get { return _ns_reach_special_effect_hematophagia_is_valid; }
      set { _ns_reach_special_effect_hematophagia_is_valid = value; }
    }

    /// <summary>
    /// A uint id stored as a varint. Because the default is 0 and is left off the wire, an id of
    /// zero and an absent id read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_art
    {
      get { return _ns_reach_special_effect_hematophagia_art; }
      set { _ns_reach_special_effect_hematophagia_art = value; }
    }

    /// <summary>
    /// Values above int.MaxValue still round-trip: the member is unsigned and the varint carries
    /// all 32 bits, for example 3000000000 in five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_attach_node
    {
      get { return _ns_reach_special_effect_hematophagia_attach_node; }
      set { _ns_reach_special_effect_hematophagia_attach_node = value; }
    }

    /// <summary>
    /// Faction and type, tags 255 and 256, are separate uint fields, and nothing here checks one
    /// against the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_object_faction
    {
      get { return _ns_reach_special_effect_hematophagia_object_faction; }
      set { _ns_reach_special_effect_hematophagia_object_faction = value; }
    }

    /// <summary>
    /// The same varint encoding as tag 255; a value of 1 encodes as the two key bytes plus one
    /// value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_object_type
    {
      get { return _ns_reach_special_effect_hematophagia_object_type; }
      set { _ns_reach_special_effect_hematophagia_object_type = value; }
    }

    /// <summary>
    /// Percent triple, tags 257 to 259. The float is stored as given, with no scaling by 100 or any
    /// other factor.
    /// </summary>
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_percent_blood_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_percent_blood_initial_1
    {
      get { return _ns_reach_special_effect_hematophagia_percent_blood_initial_1; }
      set { _ns_reach_special_effect_hematophagia_percent_blood_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient of the percent triple. Like all the floats here it defaults to 0,
    /// which is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1
    {
      get { return _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1; }
      set { _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Per-level-square coefficient; any float is accepted, and 0 drops the field from the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1; }
      set { _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// A lone float with no initial or per-level companions, unlike the triples around it. It is
    /// encoded as fixed32 under tag 260.
    /// </summary>
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_reverse_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_reverse_speed
    {
      get { return _ns_reach_special_effect_hematophagia_reverse_speed; }
      set { _ns_reach_special_effect_hematophagia_reverse_speed = value; }
    }

    /// <summary>
    /// A uint id under tag 261, separate from the art id at tag 253; the two are stored and encoded
    /// independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_heal_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_heal_art_id
    {
      get { return _ns_reach_special_effect_hematophagia_heal_art_id; }
      set { _ns_reach_special_effect_hematophagia_heal_art_id = value; }
    }

    /// <summary>
    /// A count held as a uint, so it cannot be negative. A value such as 5 encodes as one varint
    /// byte after its two-byte key, and 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_heal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_heal_times
    {
      get { return _ns_reach_special_effect_hematophagia_heal_times; }
      set { _ns_reach_special_effect_hematophagia_heal_times = value; }
    }

    /// <summary>
    /// Opens the plus_blood triple, tags 263 to 265, laid out like the percent_blood triple at 257
    /// to 259.
    /// </summary>
    [global::ProtoBuf.ProtoMember(263, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_plus_blood_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_plus_blood_initial_1
    {
      get { return _ns_reach_special_effect_hematophagia_plus_blood_initial_1; }
      set { _ns_reach_special_effect_hematophagia_plus_blood_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient for plus_blood, stored without any scaling.
    /// </summary>
    [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1
    {
      get { return _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1; }
      set { _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient for plus_blood; as with every triple here, the property
    /// only holds the number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1; }
      set { _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The last hematophagia member, a uint varint under tag 266; moon_tide has no counterpart to
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"ns_reach_special_effect_hematophagia_heal_fleet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_hematophagia_heal_fleet
    {
      get { return _ns_reach_special_effect_hematophagia_heal_fleet; }
      set { _ns_reach_special_effect_hematophagia_heal_fleet = value; }
    }

    /// <summary>
    /// Opens the moon_tide block at tag 267, with the same uint flag encoding as tags 251 and 252;
    /// a stored 0 is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_is_valid
    {
      get { return _ns_reach_special_effect_moon_tide_is_valid; }
      set { _ns_reach_special_effect_moon_tide_is_valid = value; }
    }

    /// <summary>
    /// The moon_tide art id counterpart to tag 253, encoded the same way under tag 268.
    /// </summary>
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_art
    {
      get { return _ns_reach_special_effect_moon_tide_art; }
      set { _ns_reach_special_effect_moon_tide_art = value; }
    }

    /// <summary>
    /// An attach-node uint mirroring tag 254; 0 stays off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_attach_node
    {
      get { return _ns_reach_special_effect_moon_tide_attach_node; }
      set { _ns_reach_special_effect_moon_tide_attach_node = value; }
    }

    /// <summary>
    /// The faction value for moon_tide objects, independent of the hematophagia faction at tag 255.
    /// </summary>
    [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_object_faction
    {
      get { return _ns_reach_special_effect_moon_tide_object_faction; }
      set { _ns_reach_special_effect_moon_tide_object_faction = value; }
    }

    /// <summary>
    /// The type value for moon_tide objects; like every uint here it accepts the full 0 to
    /// 4294967295 range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_object_type
    {
      get { return _ns_reach_special_effect_moon_tide_object_type; }
      set { _ns_reach_special_effect_moon_tide_object_type = value; }
    }

    /// <summary>
    /// Moon_tide percent triple, tags 272 to 274, parallel to tags 257 to 259.
    /// </summary>
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_percent_blood_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_percent_blood_initial_1
    {
      get { return _ns_reach_special_effect_moon_tide_percent_blood_initial_1; }
      set { _ns_reach_special_effect_moon_tide_percent_blood_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient; any float is stored unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1
    {
      get { return _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1; }
      set { _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient; 0 means the member is not serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1; }
      set { _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// A single float under tag 275, mirroring tag 260, with no per-level companions.
    /// </summary>
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_reverse_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_reverse_speed
    {
      get { return _ns_reach_special_effect_moon_tide_reverse_speed; }
      set { _ns_reach_special_effect_moon_tide_reverse_speed = value; }
    }

    /// <summary>
    /// The moon_tide heal id counterpart to tag 261.
    /// </summary>
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_heal_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_heal_art_id
    {
      get { return _ns_reach_special_effect_moon_tide_heal_art_id; }
      set { _ns_reach_special_effect_moon_tide_heal_art_id = value; }
    }

    /// <summary>
    /// A uint count mirroring tag 262; it is stored as given, with no minimum or maximum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_heal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_moon_tide_heal_times
    {
      get { return _ns_reach_special_effect_moon_tide_heal_times; }
      set { _ns_reach_special_effect_moon_tide_heal_times = value; }
    }

    /// <summary>
    /// Moon_tide plus_blood triple, tags 278 to 280, parallel to tags 263 to 265.
    /// </summary>
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_plus_blood_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_plus_blood_initial_1
    {
      get { return _ns_reach_special_effect_moon_tide_plus_blood_initial_1; }
      set { _ns_reach_special_effect_moon_tide_plus_blood_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient, stored as fixed32 like every float in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1
    {
      get { return _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1; }
      set { _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient; a default of 0 leaves it off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1; }
      set { _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The limit_sec triple, tags 281 to 283, is found only in the moon_tide block and occupies the
    /// place that heal_fleet takes in hematophagia.
    /// </summary>
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_limit_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_limit_sec_initial_1
    {
      get { return _ns_reach_special_effect_moon_tide_limit_sec_initial_1; }
      set { _ns_reach_special_effect_moon_tide_limit_sec_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient for limit_sec; negative or fractional values are kept exactly as
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1
    {
      get { return _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1; }
      set { _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Last member of the moon_tide block; the new_skill_object block starts at tag 284.
    /// </summary>
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1; }
      set { _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Opens the new_skill_object block, tags 284 to 298, with a uint flag encoded like the other
    /// is_valid members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_new_skill_object_is_valid
    {
      get { return _ns_reach_special_effect_new_skill_object_is_valid; }
      set { _ns_reach_special_effect_new_skill_object_is_valid = value; }
    }

    /// <summary>
    /// A uint id under tag 285, stored without any lookup or range check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_new_skill_object_table_id
    {
      get { return _ns_reach_special_effect_new_skill_object_table_id; }
      set { _ns_reach_special_effect_new_skill_object_table_id = value; }
    }

    /// <summary>
    /// A monster faction held as a plain uint varint, independent of the faction members of the
    /// other blocks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(286, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_monster_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_new_skill_object_monster_faction
    {
      get { return _ns_reach_special_effect_new_skill_object_monster_faction; }
      set { _ns_reach_special_effect_new_skill_object_monster_faction = value; }
    }

    /// <summary>
    /// A monster type under tag 287; 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_monster_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_new_skill_object_monster_type
    {
      get { return _ns_reach_special_effect_new_skill_object_monster_type; }
      set { _ns_reach_special_effect_new_skill_object_monster_type = value; }
    }

    /// <summary>
    /// The inputdata index 1 triple, tags 288 to 290, is the first of several numbered groups that
    /// each follow the initial, per-level and per-level-square naming.
    /// </summary>
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient for index 1, stored as fixed32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(289, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient for index 1; the property only stores and returns it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The index 2 triple at tags 291 to 293 is laid out exactly like index 1, three tags higher.
    /// </summary>
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient for index 2. When tag 292 is absent from the input, the property
    /// is left as it was.
    /// </summary>
    [global::ProtoBuf.ProtoMember(292, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient for index 2, encoded in 6 bytes whenever it is non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// The index 3 triple at tags 294 to 296, again three tags above the previous group.
    /// </summary>
    [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1 = value; }
    }

    /// <summary>
    /// The per-level coefficient for index 3, with the same float handling as the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The per-level-square coefficient for index 3; 0 is skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Index 4 starts at tag 297 with its initial value, following the same three-tag stride as
    /// indexes 1 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1 = value; }
    }

    /// <summary>
    /// Tag 298 is the highest number here. A new SKILL member needs a number that no other SKILL
    /// member uses, or protobuf-net will reject the type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1
    {
      get { return _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1; }
      set { _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1 = value; }
    }
  }
}
