#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace dataconfig {

  #region Messages

  public partial class SKILL : pb::IExtensible {

    /// <summary>
    /// SKILL is partial, so these members join its other declarations into one type, and every tag
    /// in that type must be unique. FixedSize stores the float as 4 raw little-endian bytes (wire
    /// type 5). The key is 358 × 8 + 5 = 2869, which needs a two-byte varint, so a non-default
    /// value costs 6 bytes. A value of 0 equals the declared default and is left out; on read, the
    /// member keeps whatever value the field already holds.
    /// </summary>
    [pb::ProtoMember(358, IsRequired = false, Name=@"ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1 {
      // The getter and setter do not check the value. Any float, including negatives, is stored
      // and serialized unchanged.
      get { return _ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1; }
      set { _ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Attribute order does not matter to protobuf-net. TwosComplement on a uint writes a plain
    /// varint (wire type 0), so the key here is 359 × 8 = 2872. A value such as 300 is written as
    /// the two bytes 0xAC 0x02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(359, IsRequired = false, Name=@"ns_reach_special_effect_change_loc_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_change_loc_is_valid {
      get { return _ns_reach_special_effect_change_loc_is_valid; }
      set { _ns_reach_special_effect_change_loc_is_valid = value; }
    }

    /// <summary>
    /// The _initial_1, _increase_per_level_1 and _increase_per_level_square_1 members that follow
    /// are three separate floats with their own tags. Nothing in this class combines them, so any
    /// formula that uses all three lives with the callers.
    /// </summary>
    [pb::ProtoMember(360, IsRequired = false, Name=@"ns_reach_special_effect_change_loc_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_change_loc_hit_rate_initial_1 {
      get { return _ns_reach_special_effect_change_loc_hit_rate_initial_1; }
      set { _ns_reach_special_effect_change_loc_hit_rate_initial_1 = value; }
    }

    /// <summary>
    /// Changing this tag number, like any other here, makes existing serialized data fill the wrong
    /// member or none at all. Renaming the property leaves the binary format unchanged, because
    /// only the number is written.
    /// </summary>
    [pb::ProtoMember(361, IsRequired = false, Name=@"ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1 {
      get { return _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1; }
      set { _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1 = value; }
    }

    /// <summary>
    /// The DefaultValue must stay equal to the value the backing field starts with. If they differ,
    /// a member left at its start value may be written anyway, or skipped and then read back as
    /// something else.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(362, IsRequired = false, Name=@"ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1 {
      get { return _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1; }
      set { _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Although the name suggests a flag, this is a uint and the code accepts any value from 0 to
    /// 4294967295. Only 0 is skipped on write, and a non-zero value is written as a varint.
    /// </summary>
    [pb::ProtoMember(363, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ns_reach_special_effect_heal_by_ratio_is_valid {
      get { return _ns_reach_special_effect_heal_by_ratio_is_valid; }
      set { _ns_reach_special_effect_heal_by_ratio_is_valid = value; }
    }

    /// <summary>
    /// Stored as an unsigned varint: values below 128 take one byte after the two-byte key, and the
    /// largest uint takes five.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(364, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_heal_by_ratio_art {
      get { return _ns_reach_special_effect_heal_by_ratio_art; }
      set { _ns_reach_special_effect_heal_by_ratio_art = value; }
    }

    /// <summary>
    /// A plain uint with tag 365. No lookup or range check happens here, so whatever the number
    /// refers to is resolved by the code that reads this member.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(365, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_heal_by_ratio_attach_node {
      get { return _ns_reach_special_effect_heal_by_ratio_attach_node; }
      set { _ns_reach_special_effect_heal_by_ratio_attach_node = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 366, key 2933. The float starts a new run of _initial_1,
    /// _increase_per_level_1 and _increase_per_level_square_1 members like the run that begins at
    /// tag 360.
    /// </summary>
    [pb::ProtoMember(366, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1; }
      set { _ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1 = value; }
    }

    /// <summary>
    /// Tag 367 sits right after 366. The numbers need not be contiguous, but a new member must not
    /// reuse any tag in use anywhere in SKILL.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(367, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1; }
      set { _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1 = value; }
    }

    /// <summary>
    /// A default of 0 means that if a stream lacks this member, it reads as 0 unless the field was
    /// given another value before deserialization.
    /// </summary>
    [pb::ProtoMember(368, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1; }
      set { _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// This run, tags 369 to 371, repeats the initial, per-level and per-level-square layout, which
    /// makes this the second such run in the same group of members.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(369, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_ratio_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_heal_by_ratio_ratio_initial_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_ratio_initial_1; }
      set { _ns_reach_special_effect_heal_by_ratio_ratio_initial_1 = value; }
    }

    /// <summary>
    /// Fixed-size encoding always costs 4 bytes for the value, even for small numbers, unlike the
    /// varint uints next to it.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(370, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1; }
      set { _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Written as the key (371 × 8 + 5 = 2973, two bytes) plus 4 bytes, and omitted when exactly 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(371, IsRequired = false, Name=@"ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1 {
      get { return _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1; }
      set { _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Another uint marked _is_valid. The format treats it as a number, not a boolean, so 2 and 1
    /// are both stored and read back as they are.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(372, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_display_fleet_effect_is_valid {
      get { return _ns_reach_special_effect_display_fleet_effect_is_valid; }
      set { _ns_reach_special_effect_display_fleet_effect_is_valid = value; }
    }

    /// <summary>
    /// Varint uint, tag 373, key 2984.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(373, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_display_fleet_effect_art {
      get { return _ns_reach_special_effect_display_fleet_effect_art; }
      set { _ns_reach_special_effect_display_fleet_effect_art = value; }
    }

    /// <summary>
    /// Varint uint, tag 374. Zero is its declared default and is never written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(374, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ns_reach_special_effect_display_fleet_effect_attach_node {
      get { return _ns_reach_special_effect_display_fleet_effect_attach_node; }
      set { _ns_reach_special_effect_display_fleet_effect_attach_node = value; }
    }

    /// <summary>
    /// Tags 375 to 377 form another initial, per-level and per-level-square float run.
    /// </summary>
    [pb::ProtoMember(375, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1; }
      set { _ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1 = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 376.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(376, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1; }
      set { _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 377. Like the other floats, it has no range limit in this class.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(377, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1; }
      set { _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Tags 378 to 380 repeat the same three-float layout with last_sec in place of hit_rate.
    /// </summary>
    [pb::ProtoMember(378, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_last_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ns_reach_special_effect_display_fleet_effect_last_sec_initial_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_last_sec_initial_1; }
      set { _ns_reach_special_effect_display_fleet_effect_last_sec_initial_1 = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 379, key 3037.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(379, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1; }
      set { _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1 = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 380. This is the last member of the ns_reach_special_effect group in this
    /// declaration.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(380, IsRequired = false, Name=@"ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1 {
      get { return _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1; }
      set { _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1 = value; }
    }

    /// <summary>
    /// Tags 381 to 383 are uints, so negative amounts cannot be stored. A value wider than 32 bits
    /// in the stream does not fit this type.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(381, IsRequired = false, Name=@"ps_attr_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ps_attr_type {
      get { return _ps_attr_type; }
      set { _ps_attr_type = value; }
    }

    /// <summary>
    /// Unsigned varint. For example, 5 is written as the single byte 0x05 after the two-byte key.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(382, IsRequired = false, Name=@"ps_attr_initial_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ps_attr_initial_num {
      get { return _ps_attr_initial_num; }
      set { _ps_attr_initial_num = value; }
    }

    /// <summary>
    /// Unsigned varint, tag 383, omitted at 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(383, IsRequired = false, Name=@"ps_attr_grow_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ps_attr_grow_num {
      get { return _ps_attr_grow_num; }
      set { _ps_attr_grow_num = value; }
    }

    /// <summary>
    /// Like the _is_valid members, this is a uint, not a bool, and any non-zero value is kept as it
    /// is.
    /// </summary>
    [pb::ProtoMember(384, IsRequired = false, Name=@"is_jump", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_jump {
      get { return _is_jump; }
      set { _is_jump = value; }
    }

    /// <summary>
    /// Tags 385 to 390 are fixed32 floats that hold independent values with no links between them
    /// in this class.
    /// </summary>
    [pb::ProtoMember(385, IsRequired = false, Name=@"attack_jump_sec", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attack_jump_sec {
      get { return _attack_jump_sec; }
      set { _attack_jump_sec = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 386.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(386, IsRequired = false, Name=@"attack_jump_horizontal_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_jump_horizontal_distance {
      get { return _attack_jump_horizontal_distance; }
      set { _attack_jump_horizontal_distance = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 387. Nothing here ties it to the horizontal value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(387, IsRequired = false, Name=@"attack_jump_vertical_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_jump_vertical_distance {
      get { return _attack_jump_vertical_distance; }
      set { _attack_jump_vertical_distance = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 388.
    /// </summary>
    [pb::ProtoMember(388, IsRequired = false, Name=@"attack_jump_return_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attack_jump_return_speed {
      get { return _attack_jump_return_speed; }
      set { _attack_jump_return_speed = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 389.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(389, IsRequired = false, Name=@"attack_jump_max_return_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_jump_max_return_time {
      get { return _attack_jump_max_return_time; }
      set { _attack_jump_max_return_time = value; }
    }

    /// <summary>
    /// Fixed32 float, tag 390.
    /// </summary>
    [pb::ProtoMember(390, IsRequired = false, Name=@"attack_jump_return_turn_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attack_jump_return_turn_speed {
      get { return _attack_jump_return_turn_speed; }
      set { _attack_jump_return_turn_speed = value; }
    }

    /// <summary>
    /// The only string in this run. It is written with wire type 2 as a length prefix followed by
    /// UTF-8 bytes, with key 391 × 8 + 2 = 3130.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(391, IsRequired = false, Name=@"attack_jump_return_animation_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attack_jump_return_animation_name {
      get { return _attack_jump_return_animation_name; }
      set { _attack_jump_return_animation_name = value; }
    }

    /// <summary>
    /// A uint, tag 392. The setter does not limit it to 0 or 1.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(392, IsRequired = false, Name=@"attack_jump_is_dive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_jump_is_dive {
      get { return _attack_jump_is_dive; }
      set { _attack_jump_is_dive = value; }
    }

    /// <summary>
    /// Varint uint, tag 393.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(393, IsRequired = false, Name=@"attack_jump_dive_shadow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_jump_dive_shadow_id {
      get { return _attack_jump_dive_shadow_id; }
      set { _attack_jump_dive_shadow_id = value; }
    }

    /// <summary>
    /// Varint uint, tag 394.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(394, IsRequired = false, Name=@"attack_jump_dive_splash_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_jump_dive_splash_fx {
      get { return _attack_jump_dive_splash_fx; }
      set { _attack_jump_dive_splash_fx = value; }
    }

    /// <summary>
    /// Varint uint, tag 395. The property name and the Name string share the same spelling, so any
    /// external schema keyed by name has to match it exactly.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(395, IsRequired = false, Name=@"attack_jump_return_spash_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_jump_return_spash_fx {
      get { return _attack_jump_return_spash_fx; }
      set { _attack_jump_return_spash_fx = value; }
    }

    /// <summary>
    /// Tags 396 to 399 are four varint uints with the same shape.
    /// </summary>
    [pb::ProtoMember(396, IsRequired = false, Name=@"main_increase_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint main_increase_ui {
      get { return _main_increase_ui; }
      set { _main_increase_ui = value; }
    }

    /// <summary>
    /// Varint uint, tag 397.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(397, IsRequired = false, Name=@"minor_increase_1_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint minor_increase_1_ui {
      get { return _minor_increase_1_ui; }
      set { _minor_increase_1_ui = value; }
    }

    /// <summary>
    /// Varint uint, tag 398.
    /// </summary>
    [pb::ProtoMember(398, IsRequired = false, Name=@"minor_increase_2_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint minor_increase_2_ui {
      get { return _minor_increase_2_ui; }
      set { _minor_increase_2_ui = value; }
    }

    /// <summary>
    /// Varint uint, tag 399.
    /// </summary>
    [pb::ProtoMember(399, IsRequired = false, Name=@"minor_increase_3_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint minor_increase_3_ui {
      get { return _minor_increase_3_ui; }
      set { _minor_increase_3_ui = value; }
    }

    /// <summary>
    /// Varint uint, tag 400.
    /// </summary>
    [pb::ProtoMember(400, IsRequired = false, Name=@"speller_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint speller_type {
      get { return _speller_type; }
      set { _speller_type = value; }
    }

    /// <summary>
    /// Fixed32 float with the highest tag in this declaration (401, key 3213). A member added later
    /// needs a tag that no other SKILL member uses.
    /// </summary>
    [pb::ProtoMember(401, IsRequired = false, Name=@"skill_cast_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float skill_cast_time {
      get { return _skill_cast_time; }
      set { _skill_cast_time = value; }
    }
    #region Implementation of IExtensible

    /// <summary>
    /// protobuf-net calls this to reach the store for unrecognized fields. With createIfMissing
    /// false, it can leave the extension reference empty. With true, it creates the store on first
    /// use, so unknown tags read from a stream are written out again on serialization.
    /// </summary>
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

    /// <summary>
    /// Serializable allows .NET formatters to handle the type, and ProtoContract's Name sets the
    /// message name used in protobuf schema output. This class is not partial, so its whole
    /// contract is tags 1 to 23 plus any unknown fields held in the extension store.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"SHIP_BASE")]
  public class SHIP_BASE : pb::IExtensible {
    /// <summary>
    /// The constructor is empty. Every starting value comes from the field initializers, which
    /// match each DefaultValue, so a new instance serializes to the id alone.
    /// </summary>
    public SHIP_BASE() {
    }

    /// <summary>
    /// There is no initializer, so the field starts at 0, and id has no DefaultValue to compare
    /// against.
    /// </summary>
    private uint _id;
    /// <summary>
    /// IsRequired true makes protobuf-net write id on every serialization, even when it is 0. The
    /// key for tag 1 as a varint is the single byte 0x08.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue are both default(uint), 0, so a cost left unset is not
    /// written and reads back as 0.
    /// </summary>
    private uint _cost = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cost {
      get { return _cost; }
      set { _cost = value; }
    }

    /// <summary>
    /// Varint uint, tag 3, with a one-byte key of 24 (0x18).
    /// </summary>
    private uint _ship_level_curve = default(uint);
    [pb::ProtoMember(3, IsRequired = false, Name=@"ship_level_curve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ship_level_curve {
      get { return _ship_level_curve; }
      set { _ship_level_curve = value; }
    }

    /// <summary>
    /// Varint uint, tag 4. It is a plain number, and nothing in this class checks it against SKILL
    /// records.
    /// </summary>
    private uint _normal_attack_skill_id = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"normal_attack_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_attack_skill_id {
      get { return _normal_attack_skill_id; }
      set { _normal_attack_skill_id = value; }
    }

    /// <summary>
    /// passive1_id and passive2_id (tags 5 and 6) are separate members, not a collection, so adding
    /// a third means adding a new property with a new tag.
    /// </summary>
    private uint _passive1_id = default(uint);
    [pb::ProtoMember(5, IsRequired = false, Name=@"passive1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive1_id {
      get { return _passive1_id; }
      set { _passive1_id = value; }
    }

    /// <summary>
    /// Varint uint, tag 6, with a one-byte key of 48 (0x30).
    /// </summary>
    private uint _passive2_id = default(uint);
    [pb::ProtoMember(6, IsRequired = false, Name=@"passive2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive2_id {
      get { return _passive2_id; }
      set { _passive2_id = value; }
    }

    /// <summary>
    /// Varint uint, tag 7. Nothing here links it to global_skill2_id.
    /// </summary>
    private uint _global_skill1_id = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(7, IsRequired = false, Name=@"global_skill1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint global_skill1_id {
      get { return _global_skill1_id; }
      set { _global_skill1_id = value; }
    }

    /// <summary>
    /// Varint uint, tag 8, with a one-byte key of 64 (0x40).
    /// </summary>
    private uint _global_skill2_id = default(uint);
    [pb::ProtoMember(8, IsRequired = false, Name=@"global_skill2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint global_skill2_id {
      get { return _global_skill2_id; }
      set { _global_skill2_id = value; }
    }

    /// <summary>
    /// Tags 9 to 12 are four unlock levels. The class does not enforce any order between them or
    /// against the id members.
    /// </summary>
    private uint _passive_1_unlock_level = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(9, IsRequired = false, Name=@"passive_1_unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint passive_1_unlock_level {
      get { return _passive_1_unlock_level; }
      set { _passive_1_unlock_level = value; }
    }

    /// <summary>
    /// Varint uint, tag 10.
    /// </summary>
    private uint _passive_2_unlock_level = default(uint);
    [pb::ProtoMember(10, IsRequired = false, Name=@"passive_2_unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive_2_unlock_level {
      get { return _passive_2_unlock_level; }
      set { _passive_2_unlock_level = value; }
    }

    /// <summary>
    /// Varint uint, tag 11.
    /// </summary>
    private uint _skill_1_unlock_level = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(11, IsRequired = false, Name=@"skill_1_unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skill_1_unlock_level {
      get { return _skill_1_unlock_level; }
      set { _skill_1_unlock_level = value; }
    }

    /// <summary>
    /// Varint uint, tag 12.
    /// </summary>
    private uint _skill_2_unlock_level = default(uint);
    [pb::ProtoMember(12, IsRequired = false, Name=@"skill_2_unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skill_2_unlock_level {
      get { return _skill_2_unlock_level; }
      set { _skill_2_unlock_level = value; }
    }

    /// <summary>
    /// Ten numbered image members (tags 13 to 22) are declared one by one rather than as a repeated
    /// field. Each is skipped independently when 0.
    /// </summary>
    private uint _inventory_image_1 = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(13, IsRequired = false, Name=@"inventory_image_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image_1 {
      get { return _inventory_image_1; }
      set { _inventory_image_1 = value; }
    }

    /// <summary>
    /// Tag 14, key 14 × 8 = 112, which still fits in one byte.
    /// </summary>
    private uint _inventory_image_2 = default(uint);
    [pb::ProtoMember(14, IsRequired = false, Name=@"inventory_image_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint inventory_image_2 {
      get { return _inventory_image_2; }
      set { _inventory_image_2 = value; }
    }

    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte (120).
    /// </summary>
    private uint _inventory_image_3 = default(uint);
    [pb::ProtoMember(15, IsRequired = false, Name=@"inventory_image_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint inventory_image_3 {
      get { return _inventory_image_3; }
      set { _inventory_image_3 = value; }
    }

    /// <summary>
    /// From tag 16 onward, keys take two bytes: 16 × 8 = 128 is written as 0x80 0x01.
    /// </summary>
    private uint _inventory_image_4 = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(16, IsRequired = false, Name=@"inventory_image_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image_4 {
      get { return _inventory_image_4; }
      set { _inventory_image_4 = value; }
    }

    /// <summary>
    /// Varint uint, tag 17.
    /// </summary>
    private uint _inventory_image_5 = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(17, IsRequired = false, Name=@"inventory_image_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image_5 {
      get { return _inventory_image_5; }
      set { _inventory_image_5 = value; }
    }

    /// <summary>
    /// Varint uint, tag 18.
    /// </summary>
    private uint _inventory_image_6 = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(18, IsRequired = false, Name=@"inventory_image_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image_6 {
      get { return _inventory_image_6; }
      set { _inventory_image_6 = value; }
    }

    /// <summary>
    /// Varint uint, tag 19.
    /// </summary>
    private uint _inventory_image_7 = default(uint);
    [pb::ProtoMember(19, IsRequired = false, Name=@"inventory_image_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint inventory_image_7 {
      get { return _inventory_image_7; }
      set { _inventory_image_7 = value; }
    }

    /// <summary>
    /// Varint uint, tag 20.
    /// </summary>
    private uint _inventory_image_8 = default(uint);
    [pb::ProtoMember(20, IsRequired = false, Name=@"inventory_image_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint inventory_image_8 {
      get { return _inventory_image_8; }
      set { _inventory_image_8 = value; }
    }

    /// <summary>
    /// Varint uint, tag 21.
    /// </summary>
    private uint _inventory_image_9 = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(21, IsRequired = false, Name=@"inventory_image_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image_9 {
      get { return _inventory_image_9; }
      set { _inventory_image_9 = value; }
    }

    /// <summary>
    /// Varint uint, tag 22, the last of the numbered images.
    /// </summary>
    private uint _inventory_image_10 = default(uint);
    [pb::ProtoMember(22, IsRequired = false, Name=@"inventory_image_10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint inventory_image_10 {
      get { return _inventory_image_10; }
      set { _inventory_image_10 = value; }
    }

    /// <summary>
    /// This has the highest tag in SHIP_BASE (23), and a new member needs a tag that is not yet
    /// used.
    /// </summary>
    private uint _sfx_asset_id = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(23, IsRequired = false, Name=@"sfx_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sfx_asset_id {
      get { return _sfx_asset_id; }
      set { _sfx_asset_id = value; }
    }
    #region Implementation of IExtensible

    /// <summary>
    /// The field stays null until protobuf-net asks for it with createIfMissing true, so an
    /// instance built in code and never deserialized carries no extension store.
    /// </summary>
    private pb::IExtension extensionObject;

    /// <summary>
    /// This works like SKILL's extension hook. It passes the field by ref, so the created store is
    /// saved on this instance and reused on later calls.
    /// </summary>
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
