/*
 * Holds per-skill configuration numbers as a protobuf-net message: each private field backs a
 * public property, and protobuf-net reads and writes that property under a fixed numeric tag, here
 * 181 through 240. Float members are encoded FixedSize, as four little-endian bytes after the key,
 * and uint members TwosComplement, as a varint, so changing a tag or a format makes bytes already
 * written decode wrongly. The members come in runs: an overtime-effect run, then first, second and
 * self buff runs that share one order of type codes followed by triplets named initial,
 * increase_per_level and increase_per_level_square. No member reads another, so the properties
 * hold only what the deserializer or a caller puts there.
 */
namespace dataconfig
{
	public partial class SKILL : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing field starts at 0f, the same value its DefaultValue attribute names.
		/// protobuf-net leaves a member untouched when its tag is absent from the input, so this
		/// initializer is the value a reader sees for any skill whose data omits tag 181.
		/// </summary>
		private float _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1 = default(float);
		/// <summary>
		/// Tag 181 with FixedSize gives wire type 5, so the key is 181*8+5 = 1453, written as the
		/// varint bytes AD 0B. A value of 1.5f then follows as 00 00 C0 3F, six bytes in all.
		/// Because of the DefaultValue attribute, exactly 0f is not written, so zero costs nothing
		/// on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1
		{
			// Returns the stored coefficient as it is, with no level or scaling applied, so any
			// code that combines this squared-level term with a skill level has to do that itself.
			get { return _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1; }
			// Accepts any float, including negative values and NaN, without clamping. Whatever is
			// set here is exactly what the next serialization writes.
			set { _ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Opens a triplet, tags 182 to 184, that follows the initial / increase_per_level /
		/// increase_per_level_square naming used across this class. The three are stored
		/// independently and nothing here ties them together, so a reader must fetch all three.
		/// </summary>
		private float _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1 = default(float);
		/// <summary>
		/// FixedSize makes every float take four bytes whatever its value: 0.001f and 1e30f cost
		/// the same. Switching this to another DataFormat would change the wire type, and existing
		/// data for tag 182 would no longer match.
		/// </summary>
		[global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1
		{
			// Plain read of the backing field. No lazy computation or caching happens, so repeated
			// reads are cheap and always agree until the setter runs.
			get { return _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1; }
			set { _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1 = value; }
		}
		/// <summary>
		/// Middle member of the 182–184 triplet, holding the per-level term, kept as a separate tag
		/// so data can set it without touching the initial value.
		/// </summary>
		private float _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1 = default(float);
		/// <summary>
		/// The tags run consecutively, 182, 183, 184. A new member must take a fresh unused number
		/// rather than shift these, because stored data keeps the numbers it was written with.
		/// </summary>
		[global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1
		{
			// Hands back the value unchanged; there is no fallback to the initial term when this
			// one is 0f.
			get { return _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1; }
			set { _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1 = value; }
		}
		private float _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1 = default(float);
		/// <summary>
		/// IsRequired = false lets a message omit tag 184 entirely. On read the field then keeps
		/// its 0f initializer rather than causing an error.
		/// </summary>
		[global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1
		{
			// Getter for the squared-level term; returns 0f for any skill whose data never carried
			// tag 184.
			get { return _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts the next triplet, tags 185 to 187, laid out in the same three-part order as the
		/// one before it.
		/// </summary>
		private float _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1 = default(float);
		/// <summary>
		/// Tag 185 encodes as key 185*8+5 = 1485, bytes CD 0B, then four value bytes. Only a
		/// nonzero value produces these six bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1
		{
			get { return _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1; }
			set { _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1 = value; }
		}
		private float _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1 = default(float);
		/// <summary>
		/// The Name string is the label protobuf-net uses when it produces a .proto schema. The
		/// binary encoding carries only the number 186, so renaming the property or its Name does
		/// not change what existing bytes decode into.
		/// </summary>
		[global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1
		{
			// Simple accessor; changing this value at run time does not change the neighbouring
			// initial or squared terms.
			get { return _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1; }
			set { _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1 = value; }
		}
		private float _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1 = default(float);
		/// <summary>
		/// Last of the 185–187 triplet. Like its neighbours it defaults to 0f when the tag is
		/// absent, so that term drops out unless data sets it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1
		{
			get { return _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Begins the 188–190 triplet. Its layout matches the two triplets above, so the same
		/// per-tag offsets apply within it.
		/// </summary>
		private float _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1 = default(float);
		/// <summary>
		/// Key for tag 188 is 188*8+5 = 1509, varint bytes E5 0B.
		/// </summary>
		[global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1
		{
			get { return _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1; }
			set { _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1 = value; }
		}
		private float _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1 = default(float);
		/// <summary>
		/// Per-level member of the 188–190 triplet; 0f both when the data omits it and when it
		/// holds an explicit zero, since the two read back identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1
		{
			get { return _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1; }
			set { _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1 = value; }
		}
		private float _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1 = default(float);
		/// <summary>
		/// Closes the heal triplets at tag 190; the next tag, 191, starts a cycle value with the
		/// same three-part layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1
		{
			get { return _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Stored as a float like its neighbours. Nothing here rejects 0f or a negative number, so
		/// code that uses this as a divisor or period has to guard such values itself.
		/// </summary>
		private float _ns_reach_overtime_effect_calculate_cycle_initial_1 = default(float);
		/// <summary>
		/// Tag 191 gives key 191*8+5 = 1533, varint bytes FD 0B; it is still a two-byte key, as is
		/// every tag from 16 to 2047.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"ns_reach_overtime_effect_calculate_cycle_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_calculate_cycle_initial_1
		{
			get { return _ns_reach_overtime_effect_calculate_cycle_initial_1; }
			set { _ns_reach_overtime_effect_calculate_cycle_initial_1 = value; }
		}
		/// <summary>
		/// Per-level term for the cycle value, tag 192; defaults to 0f when absent.
		/// </summary>
		private float _ns_reach_overtime_effect_calculate_cycle_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"ns_reach_overtime_effect_calculate_cycle_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_calculate_cycle_increase_per_level_1
		{
			get { return _ns_reach_overtime_effect_calculate_cycle_increase_per_level_1; }
			set { _ns_reach_overtime_effect_calculate_cycle_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Squared-level term for the cycle value, tag 193, completing that triplet.
		/// </summary>
		private float _ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1
		{
			get { return _ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Kept as a float even though the name suggests a count. Any code that needs a whole
		/// number must round or convert it, since this class does neither.
		/// </summary>
		private float _ns_reach_overtime_effect_total_calculate_times_initial_1 = default(float);
		/// <summary>
		/// Tag 194 FixedSize; a fractional value such as 2.5f is stored and written exactly as
		/// given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"ns_reach_overtime_effect_total_calculate_times_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_total_calculate_times_initial_1
		{
			get { return _ns_reach_overtime_effect_total_calculate_times_initial_1; }
			set { _ns_reach_overtime_effect_total_calculate_times_initial_1 = value; }
		}
		/// <summary>
		/// Per-level term for tag 195, stored as a float for the same reason as the initial term.
		/// </summary>
		private float _ns_reach_overtime_effect_total_calculate_times_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"ns_reach_overtime_effect_total_calculate_times_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_total_calculate_times_increase_per_level_1
		{
			get { return _ns_reach_overtime_effect_total_calculate_times_increase_per_level_1; }
			set { _ns_reach_overtime_effect_total_calculate_times_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Squared-level term, tag 196, ending the count triplet.
		/// </summary>
		private float _ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1
		{
			get { return _ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts the hit-rate triplet, tags 197 to 199. The class imposes no range, so 1.5f or -1f
		/// is stored and written like any other value.
		/// </summary>
		private float _ns_reach_overtime_effect_hit_rate_initial_1 = default(float);
		/// <summary>
		/// Tag 197 gives key 197*8+5 = 1581, bytes AD 0C, then the four value bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"ns_reach_overtime_effect_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_hit_rate_initial_1
		{
			get { return _ns_reach_overtime_effect_hit_rate_initial_1; }
			set { _ns_reach_overtime_effect_hit_rate_initial_1 = value; }
		}
		/// <summary>
		/// Per-level hit-rate term, tag 198; kept apart from the initial term so each can be set on
		/// its own.
		/// </summary>
		private float _ns_reach_overtime_effect_hit_rate_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"ns_reach_overtime_effect_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_hit_rate_increase_per_level_1
		{
			get { return _ns_reach_overtime_effect_hit_rate_increase_per_level_1; }
			set { _ns_reach_overtime_effect_hit_rate_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Last member of the overtime-effect run, tag 199. Tag 200 after it switches to uint type
		/// codes for the first buff run.
		/// </summary>
		private float _ns_reach_overtime_effect_hit_rate_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"ns_reach_overtime_effect_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_overtime_effect_hit_rate_increase_per_level_square_1
		{
			get { return _ns_reach_overtime_effect_hit_rate_increase_per_level_square_1; }
			set { _ns_reach_overtime_effect_hit_rate_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts with uint.Parse("0"), which gives 0u on each construction and matches
		/// DefaultValue(default(uint)). The two must stay equal: if this started at 5, an explicit
		/// 0 would be skipped on write and read back as 5.
		/// </summary>
		private uint _ns_reach_first_buff_is_valid = uint.Parse("0");
		/// <summary>
		/// TwosComplement on a uint is wire type 0. The key 200*8 = 1600 is written as C0 0C, and a
		/// value of 1 adds the single byte 01, while 300 adds AC 02. For an unsigned type the
		/// varint is just the plain value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"ns_reach_first_buff_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_first_buff_is_valid
		{
			// Returns the raw number. No code here treats it as a flag, so a consumer decides
			// which values count as set.
			get { return _ns_reach_first_buff_is_valid; }
			set { _ns_reach_first_buff_is_valid = value; }
		}
		/// <summary>
		/// A code rather than a quantity. Because an omitted tag and an explicit 0 read back the
		/// same, 0 means both unset and whatever code 0 stands for.
		/// </summary>
		private uint _ns_reach_first_buff_buff_logic_type = uint.Parse("0");
		/// <summary>
		/// Tag 201 varint key 1608, bytes C8 0C. Small codes up to 127 take one byte after the key,
		/// and larger ones take more.
		/// </summary>
		[global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"ns_reach_first_buff_buff_logic_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_first_buff_buff_logic_type
		{
			get { return _ns_reach_first_buff_buff_logic_type; }
			set { _ns_reach_first_buff_buff_logic_type = value; }
		}
		/// <summary>
		/// Type code for tag 202; stored as an unsigned integer, so a negative value cannot occur
		/// here.
		/// </summary>
		private uint _ns_reach_first_buff_object_faction = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"ns_reach_first_buff_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_first_buff_object_faction
		{
			get { return _ns_reach_first_buff_object_faction; }
			set { _ns_reach_first_buff_object_faction = value; }
		}
		/// <summary>
		/// Type code for tag 203, the fourth of the five uint codes that open each buff run.
		/// </summary>
		private uint _ns_reach_first_buff_object_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"ns_reach_first_buff_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_first_buff_object_type
		{
			get { return _ns_reach_first_buff_object_type; }
			set { _ns_reach_first_buff_object_type = value; }
		}
		/// <summary>
		/// Last of the five uint codes for the first buff, tag 204; the float triplets follow from
		/// 205.
		/// </summary>
		private uint _ns_reach_first_buff_effect_attr_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"ns_reach_first_buff_effect_attr_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_first_buff_effect_attr_type
		{
			get { return _ns_reach_first_buff_effect_attr_type; }
			set { _ns_reach_first_buff_effect_attr_type = value; }
		}
		/// <summary>
		/// Starts the first buff's percent triplet, tags 205 to 207. The first buff run is five
		/// uint codes followed by four float triplets, 17 members in all, from tag 200 to 216.
		/// </summary>
		private float _ns_reach_first_buff_effect_percent_initial_1 = default(float);
		/// <summary>
		/// Tag 205 gives key 205*8+5 = 1645, bytes ED 0C.
		/// </summary>
		[global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"ns_reach_first_buff_effect_percent_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_percent_initial_1
		{
			get { return _ns_reach_first_buff_effect_percent_initial_1; }
			set { _ns_reach_first_buff_effect_percent_initial_1 = value; }
		}
		/// <summary>
		/// Per-level percent term, tag 206; stored with no unit or scale applied.
		/// </summary>
		private float _ns_reach_first_buff_effect_percent_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"ns_reach_first_buff_effect_percent_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_percent_increase_per_level_1
		{
			get { return _ns_reach_first_buff_effect_percent_increase_per_level_1; }
			set { _ns_reach_first_buff_effect_percent_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Squared-level percent term, tag 207, closing the percent triplet before the value
		/// triplet at 208.
		/// </summary>
		private float _ns_reach_first_buff_effect_percent_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"ns_reach_first_buff_effect_percent_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_percent_increase_per_level_square_1
		{
			get { return _ns_reach_first_buff_effect_percent_increase_per_level_square_1; }
			set { _ns_reach_first_buff_effect_percent_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts the first buff's value triplet, tags 208 to 210, which sits beside the percent
		/// triplet. The class keeps both and does not choose between them.
		/// </summary>
		private float _ns_reach_first_buff_effect_value_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"ns_reach_first_buff_effect_value_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_value_initial_1
		{
			get { return _ns_reach_first_buff_effect_value_initial_1; }
			set { _ns_reach_first_buff_effect_value_initial_1 = value; }
		}
		/// <summary>
		/// Per-level value term, tag 209; defaults to 0f when the tag is absent.
		/// </summary>
		private float _ns_reach_first_buff_effect_value_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"ns_reach_first_buff_effect_value_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_value_increase_per_level_1
		{
			get { return _ns_reach_first_buff_effect_value_increase_per_level_1; }
			set { _ns_reach_first_buff_effect_value_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Squared-level value term, tag 210.
		/// </summary>
		private float _ns_reach_first_buff_effect_value_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"ns_reach_first_buff_effect_value_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_effect_value_increase_per_level_square_1
		{
			get { return _ns_reach_first_buff_effect_value_increase_per_level_square_1; }
			set { _ns_reach_first_buff_effect_value_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts the duration triplet, tags 211 to 213. A 0f here is indistinguishable from an
		/// omitted tag, so any meaning given to a zero duration must hold for both.
		/// </summary>
		private float _ns_reach_first_buff_lasted_sec_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"ns_reach_first_buff_lasted_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_lasted_sec_initial_1
		{
			get { return _ns_reach_first_buff_lasted_sec_initial_1; }
			set { _ns_reach_first_buff_lasted_sec_initial_1 = value; }
		}
		/// <summary>
		/// Per-level duration term, tag 212.
		/// </summary>
		private float _ns_reach_first_buff_lasted_sec_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"ns_reach_first_buff_lasted_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_lasted_sec_increase_per_level_1
		{
			get { return _ns_reach_first_buff_lasted_sec_increase_per_level_1; }
			set { _ns_reach_first_buff_lasted_sec_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Squared-level duration term, tag 213.
		/// </summary>
		private float _ns_reach_first_buff_lasted_sec_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"ns_reach_first_buff_lasted_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_lasted_sec_increase_per_level_square_1
		{
			get { return _ns_reach_first_buff_lasted_sec_increase_per_level_square_1; }
			set { _ns_reach_first_buff_lasted_sec_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Starts the first buff's hit-rate triplet, tags 214 to 216, laid out like the
		/// overtime-effect hit-rate triplet at 197 to 199 but on different tags.
		/// </summary>
		private float _ns_reach_first_buff_hit_rate_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"ns_reach_first_buff_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_hit_rate_initial_1
		{
			get { return _ns_reach_first_buff_hit_rate_initial_1; }
			set { _ns_reach_first_buff_hit_rate_initial_1 = value; }
		}
		/// <summary>
		/// Per-level hit-rate term for the first buff, tag 215.
		/// </summary>
		private float _ns_reach_first_buff_hit_rate_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"ns_reach_first_buff_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_hit_rate_increase_per_level_1
		{
			get { return _ns_reach_first_buff_hit_rate_increase_per_level_1; }
			set { _ns_reach_first_buff_hit_rate_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Tag 216 ends the first buff run; the next member opens the second buff run.
		/// </summary>
		private float _ns_reach_first_buff_hit_rate_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"ns_reach_first_buff_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_first_buff_hit_rate_increase_per_level_square_1
		{
			get { return _ns_reach_first_buff_hit_rate_increase_per_level_square_1; }
			set { _ns_reach_first_buff_hit_rate_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// The second buff run repeats the first buff run member for member, with each tag 17
		/// higher, 200→217 through 216→233. Tag 217 encodes as key 1736, bytes C8 0D.
		/// </summary>
		private uint _ns_reach_second_buff_is_valid = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"ns_reach_second_buff_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_second_buff_is_valid
		{
			get { return _ns_reach_second_buff_is_valid; }
			set { _ns_reach_second_buff_is_valid = value; }
		}
		/// <summary>
		/// Logic-type code for the second buff, tag 218; same encoding and default as tag 201.
		/// </summary>
		private uint _ns_reach_second_buff_buff_logic_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"ns_reach_second_buff_buff_logic_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_second_buff_buff_logic_type
		{
			get { return _ns_reach_second_buff_buff_logic_type; }
			set { _ns_reach_second_buff_buff_logic_type = value; }
		}
		/// <summary>
		/// Tag 219, matching tag 202 in the first buff run.
		/// </summary>
		private uint _ns_reach_second_buff_object_faction = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"ns_reach_second_buff_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_second_buff_object_faction
		{
			get { return _ns_reach_second_buff_object_faction; }
			set { _ns_reach_second_buff_object_faction = value; }
		}
		/// <summary>
		/// Tag 220, matching tag 203.
		/// </summary>
		private uint _ns_reach_second_buff_object_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"ns_reach_second_buff_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_second_buff_object_type
		{
			get { return _ns_reach_second_buff_object_type; }
			set { _ns_reach_second_buff_object_type = value; }
		}
		/// <summary>
		/// Tag 221, matching tag 204; the second buff's float triplets start after it.
		/// </summary>
		private uint _ns_reach_second_buff_effect_attr_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"ns_reach_second_buff_effect_attr_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_second_buff_effect_attr_type
		{
			get { return _ns_reach_second_buff_effect_attr_type; }
			set { _ns_reach_second_buff_effect_attr_type = value; }
		}
		/// <summary>
		/// Percent triplet for the second buff, tags 222 to 224; with FixedSize each present value
		/// costs six bytes.
		/// </summary>
		private float _ns_reach_second_buff_effect_percent_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"ns_reach_second_buff_effect_percent_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_percent_initial_1
		{
			get { return _ns_reach_second_buff_effect_percent_initial_1; }
			set { _ns_reach_second_buff_effect_percent_initial_1 = value; }
		}
		/// <summary>
		/// Tag 223, per-level percent term.
		/// </summary>
		private float _ns_reach_second_buff_effect_percent_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"ns_reach_second_buff_effect_percent_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_percent_increase_per_level_1
		{
			get { return _ns_reach_second_buff_effect_percent_increase_per_level_1; }
			set { _ns_reach_second_buff_effect_percent_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Tag 224, squared-level percent term.
		/// </summary>
		private float _ns_reach_second_buff_effect_percent_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"ns_reach_second_buff_effect_percent_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_percent_increase_per_level_square_1
		{
			get { return _ns_reach_second_buff_effect_percent_increase_per_level_square_1; }
			set { _ns_reach_second_buff_effect_percent_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Value triplet for the second buff, tags 225 to 227.
		/// </summary>
		private float _ns_reach_second_buff_effect_value_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"ns_reach_second_buff_effect_value_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_value_initial_1
		{
			get { return _ns_reach_second_buff_effect_value_initial_1; }
			set { _ns_reach_second_buff_effect_value_initial_1 = value; }
		}
		/// <summary>
		/// Tag 226, per-level value term.
		/// </summary>
		private float _ns_reach_second_buff_effect_value_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"ns_reach_second_buff_effect_value_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_value_increase_per_level_1
		{
			get { return _ns_reach_second_buff_effect_value_increase_per_level_1; }
			set { _ns_reach_second_buff_effect_value_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Tag 227, squared-level value term.
		/// </summary>
		private float _ns_reach_second_buff_effect_value_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"ns_reach_second_buff_effect_value_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_effect_value_increase_per_level_square_1
		{
			get { return _ns_reach_second_buff_effect_value_increase_per_level_square_1; }
			set { _ns_reach_second_buff_effect_value_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Duration triplet for the second buff, tags 228 to 230; the same zero-versus-absent rule
		/// applies as for tags 211 to 213.
		/// </summary>
		private float _ns_reach_second_buff_lasted_sec_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(228, IsRequired = false, Name=@"ns_reach_second_buff_lasted_sec_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_lasted_sec_initial_1
		{
			get { return _ns_reach_second_buff_lasted_sec_initial_1; }
			set { _ns_reach_second_buff_lasted_sec_initial_1 = value; }
		}
		/// <summary>
		/// Tag 229, per-level duration term.
		/// </summary>
		private float _ns_reach_second_buff_lasted_sec_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"ns_reach_second_buff_lasted_sec_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_lasted_sec_increase_per_level_1
		{
			get { return _ns_reach_second_buff_lasted_sec_increase_per_level_1; }
			set { _ns_reach_second_buff_lasted_sec_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Tag 230, squared-level duration term.
		/// </summary>
		private float _ns_reach_second_buff_lasted_sec_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"ns_reach_second_buff_lasted_sec_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_lasted_sec_increase_per_level_square_1
		{
			get { return _ns_reach_second_buff_lasted_sec_increase_per_level_square_1; }
			set { _ns_reach_second_buff_lasted_sec_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// Hit-rate triplet for the second buff, tags 231 to 233.
		/// </summary>
		private float _ns_reach_second_buff_hit_rate_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"ns_reach_second_buff_hit_rate_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_hit_rate_initial_1
		{
			get { return _ns_reach_second_buff_hit_rate_initial_1; }
			set { _ns_reach_second_buff_hit_rate_initial_1 = value; }
		}
		/// <summary>
		/// Tag 232, per-level hit-rate term.
		/// </summary>
		private float _ns_reach_second_buff_hit_rate_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"ns_reach_second_buff_hit_rate_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_hit_rate_increase_per_level_1
		{
			get { return _ns_reach_second_buff_hit_rate_increase_per_level_1; }
			set { _ns_reach_second_buff_hit_rate_increase_per_level_1 = value; }
		}
		/// <summary>
		/// Tag 233 closes the second buff run, 17 members after tag 217.
		/// </summary>
		private float _ns_reach_second_buff_hit_rate_increase_per_level_square_1 = default(float);
		[global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"ns_reach_second_buff_hit_rate_increase_per_level_square_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_second_buff_hit_rate_increase_per_level_square_1
		{
			get { return _ns_reach_second_buff_hit_rate_increase_per_level_square_1; }
			set { _ns_reach_second_buff_hit_rate_increase_per_level_square_1 = value; }
		}
		/// <summary>
		/// The self buff run begins at tag 234 and keeps the same leading order of five uint codes.
		/// The key for tag 234 is 1872, bytes D0 0E.
		/// </summary>
		private uint _ns_reach_self_buff_is_valid = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(234, IsRequired = false, Name=@"ns_reach_self_buff_is_valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_self_buff_is_valid
		{
			get { return _ns_reach_self_buff_is_valid; }
			set { _ns_reach_self_buff_is_valid = value; }
		}
		/// <summary>
		/// Logic-type code for the self buff, tag 235; it defaults to 0u like the matching codes at
		/// 201 and 218.
		/// </summary>
		private uint _ns_reach_self_buff_buff_logic_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"ns_reach_self_buff_buff_logic_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_self_buff_buff_logic_type
		{
			get { return _ns_reach_self_buff_buff_logic_type; }
			set { _ns_reach_self_buff_buff_logic_type = value; }
		}
		/// <summary>
		/// Tag 236, in the same position as 202 and 219 in the other buff runs.
		/// </summary>
		private uint _ns_reach_self_buff_object_faction = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"ns_reach_self_buff_object_faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_self_buff_object_faction
		{
			get { return _ns_reach_self_buff_object_faction; }
			set { _ns_reach_self_buff_object_faction = value; }
		}
		/// <summary>
		/// Tag 237, in the same position as 203 and 220.
		/// </summary>
		private uint _ns_reach_self_buff_object_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"ns_reach_self_buff_object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_self_buff_object_type
		{
			get { return _ns_reach_self_buff_object_type; }
			set { _ns_reach_self_buff_object_type = value; }
		}
		/// <summary>
		/// Tag 238, the last uint code of the self buff; its float triplets follow.
		/// </summary>
		private uint _ns_reach_self_buff_effect_attr_type = uint.Parse("0");
		[global::ProtoBuf.ProtoMember(238, IsRequired = false, Name=@"ns_reach_self_buff_effect_attr_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ns_reach_self_buff_effect_attr_type
		{
			get { return _ns_reach_self_buff_effect_attr_type; }
			set { _ns_reach_self_buff_effect_attr_type = value; }
		}
		/// <summary>
		/// Percent triplet for the self buff, beginning at tag 239, which encodes as key 239*8+5 =
		/// 1917, bytes FD 0E.
		/// </summary>
		private float _ns_reach_self_buff_effect_percent_initial_1 = default(float);
		[global::ProtoBuf.ProtoMember(239, IsRequired = false, Name=@"ns_reach_self_buff_effect_percent_initial_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_self_buff_effect_percent_initial_1
		{
			get { return _ns_reach_self_buff_effect_percent_initial_1; }
			set { _ns_reach_self_buff_effect_percent_initial_1 = value; }
		}
		/// <summary>
		/// Per-level percent term for the self buff, tag 240; key 240*8+5 = 1925, bytes 85 0F.
		/// </summary>
		private float _ns_reach_self_buff_effect_percent_increase_per_level_1 = default(float);
		[global::ProtoBuf.ProtoMember(240, IsRequired = false, Name=@"ns_reach_self_buff_effect_percent_increase_per_level_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ns_reach_self_buff_effect_percent_increase_per_level_1
		{
			// Returns the stored float unchanged, 0f unless data or a caller set it.
			get { return _ns_reach_self_buff_effect_percent_increase_per_level_1; }
			// Like every setter here, this stores the value without validation or any effect on
			// other members.
			set { _ns_reach_self_buff_effect_percent_increase_per_level_1 = value; }
		}
	}

}
