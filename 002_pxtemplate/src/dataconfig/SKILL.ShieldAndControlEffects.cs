/*
 * Defines a run of protobuf-net members on the SKILL message, numbered 299 through 357. Each
 * member reads or writes a private backing field of the partial class directly, with no logic
 * between. Float members use DataFormat.FixedSize, so each one written costs a 2-byte tag plus
 * exactly 4 bytes. The uint members use DataFormat.TwosComplement, so each costs a 2-byte tag plus
 * a varint of 1 to 5 bytes. The members fall into prefixed groups (new skill object, clear
 * cooldown, shield, taunt, stun, curse, charm), and most float settings come as initial, per-level
 * and per-level-square trios that are serialized independently by field number.
 */
#pragma warning disable 1591, 0612, 3021
namespace dataconfig {
  
    #region Messages
    public partial class SKILL : global::ProtoBuf.IExtensible {
        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1 {
            // Returns the backing field unchanged. Field 299 is a fixed 32-bit value, wire type 5,
            // so its tag is (299 << 3) | 5 = 2397. That tag is encoded as the varint bytes DD 12,
            // and the 4 little-endian IEEE 754 bytes follow it. That makes 6 bytes whenever the
            // member is written.
            get { return _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1; }
            // Plain assignment with no range check, so negative values, NaN and infinity are
            // stored and serialized as given. Because of the DefaultValue attribute, protobuf-net
            // leaves a value equal to 0 out of the output, so zeroed settings add nothing to a
            // serialized row.
            set { _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1 {
            // Field 300 opens the index 5 trio: initial here, then per-level at 301 and
            // per-level-square at 302. The three are separate members, and nothing in these
            // accessors combines them, so reading one says nothing about the other two.
            get { return _ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1; }
            // Writing here leaves fields 301 and 302 untouched. Each member of a trio is set and
            // serialized on its own, so a trio can be only partly filled, with its zero members
            // simply omitted from the output.
            set { _ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1 {
            // Field 301 as a fixed 32-bit value has tag (301 << 3) | 5 = 2413, written as ED 12.
            // Every field number in this class lies between 16 and 2047, so every tag here takes
            // exactly two bytes.
            get { return _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1; }
            // Fixed-size encoding costs the same 4 bytes for any float. For example, 0.5f has the
            // bits 0x3F000000 and goes out as 00 00 00 3F after the tag.
            set { _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1 {
            // Closes the index 5 trio at field 302. Protobuf matches members by number, so
            // renumbering any of 299 to 357 would make data already encoded under the old numbers
            // land in the wrong member or be skipped.
            get { return _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1; }
            // The setter only assigns. It raises no notification and sets no change flag, so a new
            // value is seen only by code that later reads the property or serializes the object.
            set { _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_survival_sec" field.</summary>
        [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_survival_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_new_skill_object_survival_sec {
            // Unlike the float members, this uint is a varint. Its tag (303 << 3) | 0 = 2424
            // encodes as F8 12, and a value of 5 adds the single byte 05, for 3 bytes in all.
            // Values of 128 and up need more bytes, up to 5 for uint.MaxValue.
            get { return _ns_reach_special_effect_new_skill_object_survival_sec; }
            // As a uint it holds only whole numbers from 0 to 4294967295, so fractions cannot be
            // stored, and a negative value cannot even be passed in without an explicit cast. A
            // value of 0 matches DefaultValue and is not written.
            set { _ns_reach_special_effect_new_skill_object_survival_sec = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_new_skill_object_is_reduce" field.</summary>
        [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"ns_reach_special_effect_new_skill_object_is_reduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_new_skill_object_is_reduce {
            // The type is uint, so any value from 0 to 4294967295 is accepted and serialized;
            // nothing here limits it to 0 or 1. A value of 1 costs the 2-byte tag for field 304
            // plus one varint byte.
            get { return _ns_reach_special_effect_new_skill_object_is_reduce; }
            // Setting 0 makes the member look on the wire exactly as if it had never been set,
            // because zero values are skipped on output.
            set { _ns_reach_special_effect_new_skill_object_is_reduce = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_clear_cooldown_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"ns_reach_special_effect_clear_cooldown_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_clear_cooldown_is_valid {
            // Fields 305 to 307 form the clear cooldown group. This member and the faction and
            // type members below are independent uints, and nothing here stops faction or type
            // from holding values while this member is 0.
            get { return _ns_reach_special_effect_clear_cooldown_is_valid; }
            set { _ns_reach_special_effect_clear_cooldown_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_clear_cooldown_object_faction" field.</summary>
        [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"ns_reach_special_effect_clear_cooldown_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_clear_cooldown_object_faction {
            // Kept as an opaque uint with no lookup or bounds check. A value that matches nothing
            // the reading code knows is still stored and written unchanged.
            get { return _ns_reach_special_effect_clear_cooldown_object_faction; }
            set { _ns_reach_special_effect_clear_cooldown_object_faction = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_clear_cooldown_object_type" field.</summary>
        [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"ns_reach_special_effect_clear_cooldown_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_clear_cooldown_object_type {
            // Tag for field 307 is (307 << 3) | 0 = 2456, encoded as 98 13. Values below 128 then
            // take one byte; for example, 3 is written as 03.
            get { return _ns_reach_special_effect_clear_cooldown_object_type; }
            set { _ns_reach_special_effect_clear_cooldown_object_type = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"ns_reach_special_effect_shield_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_shield_is_valid {
            // Opens the shield group, fields 308 to 322: this uint, two more uints for art and
            // attach node, then four float trios. Each is read and written on its own, so setting
            // this member to 0 leaves the shield values below in place.
            get { return _ns_reach_special_effect_shield_is_valid; }
            set { _ns_reach_special_effect_shield_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_art" field.</summary>
        [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"ns_reach_special_effect_shield_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_shield_art {
            // Holds an integer, not text. Varint encoding makes small values cheap: 100 is the
            // single byte 64 after the tag, while 300 needs two bytes, AC 02.
            get { return _ns_reach_special_effect_shield_art; }
            set { _ns_reach_special_effect_shield_art = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_attach_node" field.</summary>
        [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"ns_reach_special_effect_shield_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_shield_attach_node {
            // Same encoding as the art member above, at field 310. The accessors do not check that
            // the number refers to anything, so any uint round-trips unchanged.
            get { return _ns_reach_special_effect_shield_attach_node; }
            set { _ns_reach_special_effect_shield_attach_node = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_limit_sec_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"ns_reach_special_effect_shield_limit_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_limit_sec_initial_1 {
            // Start of the first shield trio, fields 311 to 313. Initial, per-level and
            // per-level-square values are kept apart, and no level formula is applied anywhere in
            // these accessors.
            get { return _ns_reach_special_effect_shield_limit_sec_initial_1; }
            set { _ns_reach_special_effect_shield_limit_sec_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_limit_sec_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"ns_reach_special_effect_shield_limit_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_limit_sec_increase_per_level_1 {
            // Any float is accepted, including negatives and NaN; the setter checks neither sign
            // nor magnitude.
            get { return _ns_reach_special_effect_shield_limit_sec_increase_per_level_1; }
            set { _ns_reach_special_effect_shield_limit_sec_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1 {
            // Last of the 311 to 313 trio. A member left at 0 is omitted on output, so it costs
            // nothing to leave this unset when only the initial value matters to the data.
            get { return _ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1; }
            set { _ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_reduce_damage_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"ns_reach_special_effect_shield_reduce_damage_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_reduce_damage_rate_initial_1 {
            // Stored as a raw float with no clamp to 0..1 or any other range, so a value like 1.5f
            // is kept and written unchanged.
            get { return _ns_reach_special_effect_shield_reduce_damage_rate_initial_1; }
            set { _ns_reach_special_effect_shield_reduce_damage_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(315, IsRequired = false, Name=@"ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1 {
            // Field 315, the middle of the 314 to 316 trio. As with the other per-level members,
            // it is a separate value and not derived from the initial member above.
            get { return _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(316, IsRequired = false, Name=@"ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1 {
            // Closes the reduce damage rate trio at field 316. The next trio starts at 317 with no
            // gap in numbering.
            get { return _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_trans_heal_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"ns_reach_special_effect_shield_trans_heal_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_trans_heal_rate_initial_1 {
            // Field 317 opens the trans heal rate trio, 317 to 319. It is fixed-size like the
            // other floats, so a non-zero value always adds 4 bytes after its 2-byte tag.
            get { return _ns_reach_special_effect_shield_trans_heal_rate_initial_1; }
            set { _ns_reach_special_effect_shield_trans_heal_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1 {
            // No validation on store. A value written here is what a later serialization emits,
            // bit for bit, in IEEE 754 form.
            get { return _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1 {
            // Third member of the 317 to 319 trio. If it is left at 0, protobuf-net omits it and
            // nothing for field 319 appears in the output.
            get { return _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_hit_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"ns_reach_special_effect_shield_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_hit_rate_initial_1 {
            // Field 320 opens the last shield trio, 320 to 322. No range is enforced, so nothing
            // here keeps a rate within any bounds.
            get { return _ns_reach_special_effect_shield_hit_rate_initial_1; }
            set { _ns_reach_special_effect_shield_hit_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_hit_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"ns_reach_special_effect_shield_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_hit_rate_increase_per_level_1 {
            // Middle member at field 321, kept separate from the initial and square members on
            // either side.
            get { return _ns_reach_special_effect_shield_hit_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_shield_hit_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name=@"ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1 {
            // Field 322 ends the shield group. Taunt numbering continues at 323.
            get { return _ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(323, IsRequired = false, Name=@"ns_reach_special_effect_taunt_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_taunt_is_valid {
            // Opens the taunt group, fields 323 to 331. It has the same layout as the stun, curse
            // and charm groups that follow: a uint here, uints for art and attach node, then a
            // limit trio and a hit rate trio.
            get { return _ns_reach_special_effect_taunt_is_valid; }
            set { _ns_reach_special_effect_taunt_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_art" field.</summary>
        [global::ProtoBuf.ProtoMember(324, IsRequired = false, Name=@"ns_reach_special_effect_taunt_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_taunt_art {
            // Integer value at field 324, varint-encoded. Any uint is stored and written
            // unchanged.
            get { return _ns_reach_special_effect_taunt_art; }
            set { _ns_reach_special_effect_taunt_art = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_attach_node" field.</summary>
        [global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"ns_reach_special_effect_taunt_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_taunt_attach_node {
            // Field 325 uses the same varint encoding. A value of 0 is not written and looks unset
            // to a reader.
            get { return _ns_reach_special_effect_taunt_attach_node; }
            set { _ns_reach_special_effect_taunt_attach_node = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_limit_sec_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"ns_reach_special_effect_taunt_limit_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_limit_sec_initial_1 {
            // Field 326 begins the taunt limit trio, 326 to 328. It is stored as a plain float
            // with no check on sign.
            get { return _ns_reach_special_effect_taunt_limit_sec_initial_1; }
            set { _ns_reach_special_effect_taunt_limit_sec_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_limit_sec_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name=@"ns_reach_special_effect_taunt_limit_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_limit_sec_increase_per_level_1 {
            get { return _ns_reach_special_effect_taunt_limit_sec_increase_per_level_1; }
            set { _ns_reach_special_effect_taunt_limit_sec_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name=@"ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1 {
            // Field 328 closes the limit trio. The taunt hit rate trio follows at 329 to 331.
            get { return _ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1; }
            set { _ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_hit_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name=@"ns_reach_special_effect_taunt_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_hit_rate_initial_1 {
            // Field 329, the initial taunt hit rate. Like every rate member here, it is not
            // clamped, so any float is stored.
            get { return _ns_reach_special_effect_taunt_hit_rate_initial_1; }
            set { _ns_reach_special_effect_taunt_hit_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_hit_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"ns_reach_special_effect_taunt_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_hit_rate_increase_per_level_1 {
            get { return _ns_reach_special_effect_taunt_hit_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_taunt_hit_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(331, IsRequired = false, Name=@"ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1 {
            // Field 331, the last taunt member. Stun numbering continues at 332.
            get { return _ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"ns_reach_special_effect_stun_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_stun_is_valid {
            // Opens the stun group, fields 332 to 340, laid out like taunt. Setting this member
            // changes none of the stun values below.
            get { return _ns_reach_special_effect_stun_is_valid; }
            set { _ns_reach_special_effect_stun_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_art" field.</summary>
        [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"ns_reach_special_effect_stun_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_stun_art {
            // Field 333 is a varint-encoded uint. For example, 200 encodes as C8 01 after the
            // 2-byte tag.
            get { return _ns_reach_special_effect_stun_art; }
            set { _ns_reach_special_effect_stun_art = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_attach_node" field.</summary>
        [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"ns_reach_special_effect_stun_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_stun_attach_node {
            // Field 334 takes any uint. Nothing checks that it agrees with the art member above.
            get { return _ns_reach_special_effect_stun_attach_node; }
            set { _ns_reach_special_effect_stun_attach_node = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_last_sec_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"ns_reach_special_effect_stun_last_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_last_sec_initial_1 {
            // Field 335 begins the stun duration trio, 335 to 337. Each is a fixed 4-byte float
            // when non-zero and is absent when zero.
            get { return _ns_reach_special_effect_stun_last_sec_initial_1; }
            set { _ns_reach_special_effect_stun_last_sec_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_last_sec_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"ns_reach_special_effect_stun_last_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_last_sec_increase_per_level_1 {
            // Middle of the 335 to 337 trio. It is independent of the initial value above, and no
            // level formula is applied here.
            get { return _ns_reach_special_effect_stun_last_sec_increase_per_level_1; }
            set { _ns_reach_special_effect_stun_last_sec_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_last_sec_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(337, IsRequired = false, Name=@"ns_reach_special_effect_stun_last_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_last_sec_increase_per_level_square_1 {
            // Field 337 ends the duration trio.
            get { return _ns_reach_special_effect_stun_last_sec_increase_per_level_square_1; }
            set { _ns_reach_special_effect_stun_last_sec_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_hit_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(338, IsRequired = false, Name=@"ns_reach_special_effect_stun_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_hit_rate_initial_1 {
            // Field 338 begins the stun hit rate trio, 338 to 340. No range is enforced, so values
            // outside 0..1 are kept.
            get { return _ns_reach_special_effect_stun_hit_rate_initial_1; }
            set { _ns_reach_special_effect_stun_hit_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_hit_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(339, IsRequired = false, Name=@"ns_reach_special_effect_stun_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_hit_rate_increase_per_level_1 {
            get { return _ns_reach_special_effect_stun_hit_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_stun_hit_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(340, IsRequired = false, Name=@"ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1 {
            // Field 340 is the last stun member. Curse numbering continues at 341.
            get { return _ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(341, IsRequired = false, Name=@"ns_reach_special_effect_curse_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_curse_is_valid {
            // Opens the curse group, fields 341 to 349, with the same shape as stun. The uint here
            // is independent of the values that follow.
            get { return _ns_reach_special_effect_curse_is_valid; }
            set { _ns_reach_special_effect_curse_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_art" field.</summary>
        [global::ProtoBuf.ProtoMember(342, IsRequired = false, Name=@"ns_reach_special_effect_curse_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_curse_art {
            // Field 342 is a varint uint. Small values take one byte after the tag, larger ones
            // more, up to 5 bytes.
            get { return _ns_reach_special_effect_curse_art; }
            set { _ns_reach_special_effect_curse_art = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_attach_node" field.</summary>
        [global::ProtoBuf.ProtoMember(343, IsRequired = false, Name=@"ns_reach_special_effect_curse_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_curse_attach_node {
            // Field 343 takes any uint value, stored and serialized unchanged.
            get { return _ns_reach_special_effect_curse_attach_node; }
            set { _ns_reach_special_effect_curse_attach_node = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_last_sec_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(344, IsRequired = false, Name=@"ns_reach_special_effect_curse_last_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_last_sec_initial_1 {
            // Field 344 begins the curse duration trio, 344 to 346. Its tag (344 << 3) | 5 = 2757
            // encodes as C5 15, followed by the 4 float bytes.
            get { return _ns_reach_special_effect_curse_last_sec_initial_1; }
            set { _ns_reach_special_effect_curse_last_sec_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_last_sec_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(345, IsRequired = false, Name=@"ns_reach_special_effect_curse_last_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_last_sec_increase_per_level_1 {
            get { return _ns_reach_special_effect_curse_last_sec_increase_per_level_1; }
            set { _ns_reach_special_effect_curse_last_sec_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_last_sec_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(346, IsRequired = false, Name=@"ns_reach_special_effect_curse_last_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_last_sec_increase_per_level_square_1 {
            // Field 346 closes the duration trio. Left at 0, it is omitted from the output.
            get { return _ns_reach_special_effect_curse_last_sec_increase_per_level_square_1; }
            set { _ns_reach_special_effect_curse_last_sec_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_hit_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(347, IsRequired = false, Name=@"ns_reach_special_effect_curse_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_hit_rate_initial_1 {
            // Field 347 begins the curse hit rate trio, 347 to 349. It is not clamped to any
            // range.
            get { return _ns_reach_special_effect_curse_hit_rate_initial_1; }
            set { _ns_reach_special_effect_curse_hit_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_hit_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(348, IsRequired = false, Name=@"ns_reach_special_effect_curse_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_hit_rate_increase_per_level_1 {
            get { return _ns_reach_special_effect_curse_hit_rate_increase_per_level_1; }
            set { _ns_reach_special_effect_curse_hit_rate_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(349, IsRequired = false, Name=@"ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1 {
            // Field 349 is the last curse member. Charm numbering continues at 350.
            get { return _ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1; }
            set { _ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_is_valid" field.</summary>
        [global::ProtoBuf.ProtoMember(350, IsRequired = false, Name=@"ns_reach_special_effect_charm_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_charm_is_valid {
            // Opens the charm group at field 350, with the same layout as the stun and curse
            // groups. Here it runs through field 357.
            get { return _ns_reach_special_effect_charm_is_valid; }
            set { _ns_reach_special_effect_charm_is_valid = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_art" field.</summary>
        [global::ProtoBuf.ProtoMember(351, IsRequired = false, Name=@"ns_reach_special_effect_charm_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_charm_art {
            // Field 351 is a varint uint, stored and written without any lookup or range check.
            get { return _ns_reach_special_effect_charm_art; }
            set { _ns_reach_special_effect_charm_art = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_attach_node" field.</summary>
        [global::ProtoBuf.ProtoMember(352, IsRequired = false, Name=@"ns_reach_special_effect_charm_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ns_reach_special_effect_charm_attach_node {
            // Field 352 follows the same pattern as the other attach node members: any uint
            // round-trips, and 0 is omitted.
            get { return _ns_reach_special_effect_charm_attach_node; }
            set { _ns_reach_special_effect_charm_attach_node = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_last_sec_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(353, IsRequired = false, Name=@"ns_reach_special_effect_charm_last_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_charm_last_sec_initial_1 {
            // Field 353 begins the charm duration trio, 353 to 355. It is a fixed 4-byte float on
            // the wire when non-zero.
            get { return _ns_reach_special_effect_charm_last_sec_initial_1; }
            set { _ns_reach_special_effect_charm_last_sec_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_last_sec_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(354, IsRequired = false, Name=@"ns_reach_special_effect_charm_last_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_charm_last_sec_increase_per_level_1 {
            get { return _ns_reach_special_effect_charm_last_sec_increase_per_level_1; }
            set { _ns_reach_special_effect_charm_last_sec_increase_per_level_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_last_sec_increase_per_level_square_1" field.</summary>
        [global::ProtoBuf.ProtoMember(355, IsRequired = false, Name=@"ns_reach_special_effect_charm_last_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_charm_last_sec_increase_per_level_square_1 {
            // Field 355 closes the charm duration trio.
            get { return _ns_reach_special_effect_charm_last_sec_increase_per_level_square_1; }
            set { _ns_reach_special_effect_charm_last_sec_increase_per_level_square_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_hit_rate_initial_1" field.</summary>
        [global::ProtoBuf.ProtoMember(356, IsRequired = false, Name=@"ns_reach_special_effect_charm_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_charm_hit_rate_initial_1 {
            // Field 356 is the initial charm hit rate. Any float is accepted, with no clamping.
            get { return _ns_reach_special_effect_charm_hit_rate_initial_1; }
            set { _ns_reach_special_effect_charm_hit_rate_initial_1 = value; }
        }

        /// <summary>Field number for the "ns_reach_special_effect_charm_hit_rate_increase_per_level_1" field.</summary>
        [global::ProtoBuf.ProtoMember(357, IsRequired = false, Name=@"ns_reach_special_effect_charm_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ns_reach_special_effect_charm_hit_rate_increase_per_level_1 {
            // Field 357 is the highest number here. Its tag (357 << 3) | 5 = 2861 encodes as AD
            // 16, still two bytes, as every tag up to field 2047 is.
            get { return _ns_reach_special_effect_charm_hit_rate_increase_per_level_1; }
            // Plain assignment like every other setter in the class. A zero value is left out of
            // the output because of DefaultValue.
            set { _ns_reach_special_effect_charm_hit_rate_increase_per_level_1 = value; }
        }
    }

    #endregion
    
}

#pragma warning restore 1591, 0612
