/*
 * Defines the protobuf-net message for a monster template: level, art and quality ids, attack,
 * defence and hp, rate floats, movement and pursuit settings, size, drop ratios per item kind and
 * per gem quality, a sound-effect name and id, and a list of gem drop rules. Two nested messages,
 * Score and DropGem, are embedded as sub-messages, and tag 32 refers to
 * PreferredDropPickupTemplate. Every property is a plain getter and setter over a private field,
 * so reading and writing depend only on the attribute tags. No paired limits or ranges are checked
 * in this class.
 */
namespace pxtemplate
{
	/// <summary>
	/// Tags run from 1 to 67 with two gaps, 3 and 36. Any data carrying those tags is kept in the
	/// extension object instead of being dropped, so reusing either number for a new member would
	/// make old payloads fill it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MonsterTemplate")]
	public class MonsterTemplate : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// Nearly every member is IsRequired, so protobuf-net writes it even when it holds 0, false
		/// or 0f. Each record therefore carries about sixty keys, even for a template that is
		/// mostly zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _art;
		/// <summary>
		/// Tag 3 is skipped, so art follows level as tag 4 on the wire. Keys for tags 1 to 15 fit
		/// in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint art
		{
			get { return _art; }
			set { _art = value; }
		}
		private uint _quality;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private uint _attack;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		private uint _defence;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint defence
		{
			get { return _defence; }
			set { _defence = value; }
		}
		private uint _hp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private float _hit_rate;
		/// <summary>
		/// The rate, damage and speed members are 32-bit floats, each written in four bytes. No
		/// clamping is done, so a hit_rate above 1 or below 0 is stored as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float hit_rate
		{
			get { return _hit_rate; }
			set { _hit_rate = value; }
		}
		private float _dodge_rate;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float dodge_rate
		{
			get { return _dodge_rate; }
			set { _dodge_rate = value; }
		}
		private float _cri_rate;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="cri_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float cri_rate
		{
			get { return _cri_rate; }
			set { _cri_rate = value; }
		}
		private float _cri_damage;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="cri_damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float cri_damage
		{
			get { return _cri_damage; }
			set { _cri_damage = value; }
		}
		private float _move_speed;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float move_speed
		{
			get { return _move_speed; }
			set { _move_speed = value; }
		}
		private float _rand_move_speed;
		/// <summary>
		/// rand_move_speed is a separate float from move_speed. Nothing here combines them or
		/// checks that one is smaller than the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="rand_move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float rand_move_speed
		{
			get { return _rand_move_speed; }
			set { _rand_move_speed = value; }
		}
		private uint _normal_attack_skill_id;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="normal_attack_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint normal_attack_skill_id
		{
			get { return _normal_attack_skill_id; }
			set { _normal_attack_skill_id = value; }
		}
		private uint _normal_attack_skill_level;
		/// <summary>
		/// From tag 16 on, each key needs two varint bytes. For example, (16 &lt;&lt; 3) | 0 = 128
		/// is written as 0x80 0x01, so every member from here to tag 67 costs one extra byte per
		/// record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="normal_attack_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint normal_attack_skill_level
		{
			get { return _normal_attack_skill_level; }
			set { _normal_attack_skill_level = value; }
		}
		private uint _skill_id;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill_id
		{
			get { return _skill_id; }
			set { _skill_id = value; }
		}
		private uint _skill_level;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill_level
		{
			get { return _skill_level; }
			set { _skill_level = value; }
		}
		private bool _is_show_blood;
		/// <summary>
		/// Required bools such as is_show_blood, can_pursue and can_fly are always written as a
		/// one-byte 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="is_show_blood", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_show_blood
		{
			get { return _is_show_blood; }
			set { _is_show_blood = value; }
		}
		private uint _group;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint group
		{
			get { return _group; }
			set { _group = value; }
		}
		private uint _width;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint width
		{
			get { return _width; }
			set { _width = value; }
		}
		private uint _length;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint length
		{
			get { return _length; }
			set { _length = value; }
		}
		private float _size;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name="size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float size
		{
			get { return _size; }
			set { _size = value; }
		}
		private uint _pursue_distance;
		/// <summary>
		/// pursue_distance is a whole-number uint, while pursue_follow_distance at tag 45 is a
		/// float. Changing either type alters its wire encoding and breaks existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name="pursue_distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pursue_distance
		{
			get { return _pursue_distance; }
			set { _pursue_distance = value; }
		}
		private bool _can_pursue;
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name="can_pursue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool can_pursue
		{
			get { return _can_pursue; }
			set { _can_pursue = value; }
		}
		private uint _category;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name="category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint category
		{
			get { return _category; }
			set { _category = value; }
		}
		private bool _can_fly;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name="can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool can_fly
		{
			get { return _can_fly; }
			set { _can_fly = value; }
		}
		private uint _init_move_state;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name="init_move_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint init_move_state
		{
			get { return _init_move_state; }
			set { _init_move_state = value; }
		}
		private float _enrage_blood_percent;
		/// <summary>
		/// enrage_blood_percent is a plain float with no stated scale. Whether 0.3 or 30 means
		/// thirty percent depends on the data and its readers, not on this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name="enrage_blood_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float enrage_blood_percent
		{
			get { return _enrage_blood_percent; }
			set { _enrage_blood_percent = value; }
		}
		private uint _enrage_skill_id;
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name="enrage_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint enrage_skill_id
		{
			get { return _enrage_skill_id; }
			set { _enrage_skill_id = value; }
		}
		private uint _ability;
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name="ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ability
		{
			get { return _ability; }
			set { _ability = value; }
		}
		private PreferredDropPickupTemplate _preferred_drop_pickup;
		/// <summary>
		/// A sub-message field is written as a length-prefixed block under tag 32 (key 0x82 0x02),
		/// holding that type's own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name="preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PreferredDropPickupTemplate preferred_drop_pickup
		{
			get { return _preferred_drop_pickup; }
			set { _preferred_drop_pickup = value; }
		}
		private Score _score;
		/// <summary>
		/// The nested Score message is embedded the same way under tag 33. Its two ints are encoded
		/// as described on the Score class below.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Score score
		{
			get { return _score; }
			set { _score = value; }
		}
		private float _drop_gold_ratio;
		/// <summary>
		/// The drop ratios from tag 34 onward are independent floats. Nothing requires them to add
		/// up to 1 or stay between 0 and 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name="drop_gold_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_gold_ratio
		{
			get { return _drop_gold_ratio; }
			set { _drop_gold_ratio = value; }
		}
		private float _drop_grog_ratio;
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name="drop_grog_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_grog_ratio
		{
			get { return _drop_grog_ratio; }
			set { _drop_grog_ratio = value; }
		}
		private float _drop_eventstar_ratio;
		/// <summary>
		/// Tag 36 is skipped, so drop_eventstar_ratio follows drop_grog_ratio as tag 37.
		/// </summary>
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name="drop_eventstar_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_eventstar_ratio
		{
			get { return _drop_eventstar_ratio; }
			set { _drop_eventstar_ratio = value; }
		}
		private float _drop_speedboost_ratio;
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name="drop_speedboost_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_speedboost_ratio
		{
			get { return _drop_speedboost_ratio; }
			set { _drop_speedboost_ratio = value; }
		}
		private float _drop_healitem_ratio;
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name="drop_healitem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_healitem_ratio
		{
			get { return _drop_healitem_ratio; }
			set { _drop_healitem_ratio = value; }
		}
		private float _drop_rage_ratio;
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name="drop_rage_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_rage_ratio
		{
			get { return _drop_rage_ratio; }
			set { _drop_rage_ratio = value; }
		}
		private float _drop_invincibility_ratio;
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name="drop_invincibility_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_invincibility_ratio
		{
			get { return _drop_invincibility_ratio; }
			set { _drop_invincibility_ratio = value; }
		}
		private float _drop_extratime_ratio;
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name="drop_extratime_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_extratime_ratio
		{
			get { return _drop_extratime_ratio; }
			set { _drop_extratime_ratio = value; }
		}
		private string _sfx_name;
		/// <summary>
		/// A string is written as a varint byte length followed by its UTF-8 bytes. For example,
		/// "hit" takes key 0xDA 0x02, a length byte 3 and three data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = true, Name="sfx_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sfx_name
		{
			get { return _sfx_name; }
			set { _sfx_name = value; }
		}
		private uint _sfx_id;
		[global::ProtoBuf.ProtoMember(44, IsRequired = true, Name="sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sfx_id
		{
			get { return _sfx_id; }
			set { _sfx_id = value; }
		}
		private float _pursue_follow_distance;
		[global::ProtoBuf.ProtoMember(45, IsRequired = true, Name="pursue_follow_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pursue_follow_distance
		{
			get { return _pursue_follow_distance; }
			set { _pursue_follow_distance = value; }
		}
		private uint _min_random_turn_sec;
		/// <summary>
		/// min_random_turn_sec and max_random_turn_sec, and the pursue pair at tags 49 and 50, are
		/// unconstrained uints. No code here keeps the minimum at or below the maximum.
		/// </summary>
		[global::ProtoBuf.ProtoMember(46, IsRequired = true, Name="min_random_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint min_random_turn_sec
		{
			get { return _min_random_turn_sec; }
			set { _min_random_turn_sec = value; }
		}
		private uint _max_random_turn_sec;
		[global::ProtoBuf.ProtoMember(47, IsRequired = true, Name="max_random_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_random_turn_sec
		{
			get { return _max_random_turn_sec; }
			set { _max_random_turn_sec = value; }
		}
		private float _random_turn_to_fleet_probability;
		/// <summary>
		/// The turn probabilities at tags 48 and 51 are raw floats, stored without any clamping to
		/// the 0 to 1 range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(48, IsRequired = true, Name="random_turn_to_fleet_probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float random_turn_to_fleet_probability
		{
			get { return _random_turn_to_fleet_probability; }
			set { _random_turn_to_fleet_probability = value; }
		}
		private uint _min_pursue_turn_sec;
		[global::ProtoBuf.ProtoMember(49, IsRequired = true, Name="min_pursue_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint min_pursue_turn_sec
		{
			get { return _min_pursue_turn_sec; }
			set { _min_pursue_turn_sec = value; }
		}
		private uint _max_pursue_turn_sec;
		[global::ProtoBuf.ProtoMember(50, IsRequired = true, Name="max_pursue_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_pursue_turn_sec
		{
			get { return _max_pursue_turn_sec; }
			set { _max_pursue_turn_sec = value; }
		}
		private float _pursue_turn_to_fleet_probability;
		[global::ProtoBuf.ProtoMember(51, IsRequired = true, Name="pursue_turn_to_fleet_probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pursue_turn_to_fleet_probability
		{
			get { return _pursue_turn_to_fleet_probability; }
			set { _pursue_turn_to_fleet_probability = value; }
		}
		private float _drop_qual1_sgem_ratio;
		/// <summary>
		/// Tags 52 to 63 hold a pair of floats for each quality from 1 to 6, the sgem ratio on the
		/// even tag and the lgem ratio on the odd tag. Adding a seventh quality needs two new
		/// unused tags.
		/// </summary>
		[global::ProtoBuf.ProtoMember(52, IsRequired = true, Name="drop_qual1_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual1_sgem_ratio
		{
			get { return _drop_qual1_sgem_ratio; }
			set { _drop_qual1_sgem_ratio = value; }
		}
		private float _drop_qual1_lgem_ratio;
		[global::ProtoBuf.ProtoMember(53, IsRequired = true, Name="drop_qual1_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual1_lgem_ratio
		{
			get { return _drop_qual1_lgem_ratio; }
			set { _drop_qual1_lgem_ratio = value; }
		}
		private float _drop_qual2_sgem_ratio;
		[global::ProtoBuf.ProtoMember(54, IsRequired = true, Name="drop_qual2_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual2_sgem_ratio
		{
			get { return _drop_qual2_sgem_ratio; }
			set { _drop_qual2_sgem_ratio = value; }
		}
		private float _drop_qual2_lgem_ratio;
		[global::ProtoBuf.ProtoMember(55, IsRequired = true, Name="drop_qual2_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual2_lgem_ratio
		{
			get { return _drop_qual2_lgem_ratio; }
			set { _drop_qual2_lgem_ratio = value; }
		}
		private float _drop_qual3_sgem_ratio;
		[global::ProtoBuf.ProtoMember(56, IsRequired = true, Name="drop_qual3_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual3_sgem_ratio
		{
			get { return _drop_qual3_sgem_ratio; }
			set { _drop_qual3_sgem_ratio = value; }
		}
		private float _drop_qual3_lgem_ratio;
		[global::ProtoBuf.ProtoMember(57, IsRequired = true, Name="drop_qual3_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual3_lgem_ratio
		{
			get { return _drop_qual3_lgem_ratio; }
			set { _drop_qual3_lgem_ratio = value; }
		}
		private float _drop_qual4_sgem_ratio;
		[global::ProtoBuf.ProtoMember(58, IsRequired = true, Name="drop_qual4_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual4_sgem_ratio
		{
			get { return _drop_qual4_sgem_ratio; }
			set { _drop_qual4_sgem_ratio = value; }
		}
		private float _drop_qual4_lgem_ratio;
		[global::ProtoBuf.ProtoMember(59, IsRequired = true, Name="drop_qual4_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual4_lgem_ratio
		{
			get { return _drop_qual4_lgem_ratio; }
			set { _drop_qual4_lgem_ratio = value; }
		}
		private float _drop_qual5_sgem_ratio;
		[global::ProtoBuf.ProtoMember(60, IsRequired = true, Name="drop_qual5_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual5_sgem_ratio
		{
			get { return _drop_qual5_sgem_ratio; }
			set { _drop_qual5_sgem_ratio = value; }
		}
		private float _drop_qual5_lgem_ratio;
		[global::ProtoBuf.ProtoMember(61, IsRequired = true, Name="drop_qual5_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual5_lgem_ratio
		{
			get { return _drop_qual5_lgem_ratio; }
			set { _drop_qual5_lgem_ratio = value; }
		}
		private float _drop_qual6_sgem_ratio;
		[global::ProtoBuf.ProtoMember(62, IsRequired = true, Name="drop_qual6_sgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual6_sgem_ratio
		{
			get { return _drop_qual6_sgem_ratio; }
			set { _drop_qual6_sgem_ratio = value; }
		}
		private float _drop_qual6_lgem_ratio;
		[global::ProtoBuf.ProtoMember(63, IsRequired = true, Name="drop_qual6_lgem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drop_qual6_lgem_ratio
		{
			get { return _drop_qual6_lgem_ratio; }
			set { _drop_qual6_lgem_ratio = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so deserialization adds items to it rather
		/// than replacing it. Reading into an instance that already has entries keeps the old ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DropGem> _drop_gems = new global::System.Collections.Generic.List<DropGem>();
		/// <summary>
		/// drop_gems is a repeated field, not required. Each DropGem is written as its own
		/// length-prefixed tag-64 entry, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(64, Name="drop_gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DropGem> drop_gems
		{
			get { return _drop_gems; }
		}
		private uint _exp_to_explorer;
		[global::ProtoBuf.ProtoMember(65, IsRequired = true, Name="exp_to_explorer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint exp_to_explorer
		{
			get { return _exp_to_explorer; }
			set { _exp_to_explorer = value; }
		}
		private uint _icon;
		[global::ProtoBuf.ProtoMember(66, IsRequired = true, Name="icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _can_collide_with_fleet;
		/// <summary>
		/// can_collide_with_fleet is a uint, not a bool, so it is encoded as a varint and can carry
		/// any value, not just 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(67, IsRequired = true, Name="can_collide_with_fleet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint can_collide_with_fleet
		{
			get { return _can_collide_with_fleet; }
			set { _can_collide_with_fleet = value; }
		}
		/// <summary>
		/// Holds the data for tags 3, 36 and any other unknown tags, and writes it back on
		/// serialization. The store is created lazily, only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
		/// <summary>
		/// Score is a nested message with two signed ints at tags 1 and 2. With TwosComplement, a
		/// negative int is sign-extended to 64 bits, so -1 takes ten varint bytes while 1 takes
		/// one.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Score")]
		public class Score : global::ProtoBuf.IExtensible
		{
			private int _hit_monster;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="hit_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hit_monster
			{
				get { return _hit_monster; }
				set { _hit_monster = value; }
			}
			private int _kill_monster;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="kill_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int kill_monster
			{
				get { return _kill_monster; }
				set { _kill_monster = value; }
			}
			/// <summary>
			/// Has its own extension store, separate from the outer template's, for unknown tags
			/// inside the Score sub-message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		}
	
		/// <summary>
		/// DropGem is one gem drop rule: an id, a type, a min_number and max_number range, and an
		/// is_valid bool. All five fields are required.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DropGem")]
		public class DropGem : global::ProtoBuf.IExtensible
		{
			private uint _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private uint _type;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint type
			{
				get { return _type; }
				set { _type = value; }
			}
			private uint _min_number;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint min_number
			{
				get { return _min_number; }
				set { _min_number = value; }
			}
			private uint _max_number;
			/// <summary>
			/// max_number is not checked against min_number. A rule with min_number 5 and
			/// max_number 2 is stored and sent unchanged.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint max_number
			{
				get { return _max_number; }
				set { _max_number = value; }
			}
			private bool _is_valid;
			/// <summary>
			/// is_valid is required, so a false value is still written as a one-byte 0. Readers can
			/// tell an explicit false from a missing entry only by whether the DropGem itself is
			/// present.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="is_valid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool is_valid
			{
				get { return _is_valid; }
				set { _is_valid = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		}
	
	}
	
}
