/*
 * Defines a protobuf-net message for one monster generator entry: a monster id, battle type, gid,
 * a float x and y, a rectangle width and height, a time, faction, direction settings, a flag, two
 * optional markers and an id. Each property is a plain getter and setter over a private field, so
 * all serialization behaviour comes from the attributes, which fix each value's tag and wire
 * encoding. No ranges are checked, so any uint or float value passes through unchanged.
 */
namespace pxtemplate
{
	/// <summary>
	/// The wire layout is set by the tag numbers 1 to 15 on the members below, not by property
	/// names or declaration order. Renaming a property leaves stored data readable, but changing a
	/// tag number does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MonsterGeneratorTemplate")]
	public class MonsterGeneratorTemplate : global::ProtoBuf.IExtensible
	{
		private uint _monster_id;
		/// <summary>
		/// For a uint, TwosComplement is a plain varint carrying 7 bits per byte. For example, 300
		/// is written as key 0x08 followed by 0xAC 0x02. Because IsRequired is true, a value of 0
		/// is still written, as one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint monster_id
		{
			get { return _monster_id; }
			set { _monster_id = value; }
		}
		private uint _battle_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_type
		{
			get { return _battle_type; }
			set { _battle_type = value; }
		}
		private uint _gid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gid
		{
			get { return _gid; }
			set { _gid = value; }
		}
		private float _x;
		/// <summary>
		/// A FixedSize float always takes four bytes after its key, whatever the value; here the
		/// key is 0x25 ((4 &lt;&lt; 3) | 5).
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private uint _rectangle_width;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="rectangle_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rectangle_width
		{
			get { return _rectangle_width; }
			set { _rectangle_width = value; }
		}
		private uint _rectangle_height;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="rectangle_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rectangle_height
		{
			get { return _rectangle_height; }
			set { _rectangle_height = value; }
		}
		private uint _time;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _faction;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint faction
		{
			get { return _faction; }
			set { _faction = value; }
		}
		private bool _can_change_dir;
		/// <summary>
		/// A required bool is written as a one-byte varint, 0 or 1, even when it is false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="can_change_dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool can_change_dir
		{
			get { return _can_change_dir; }
			set { _can_change_dir = value; }
		}
		private uint _init_dir;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="init_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint init_dir
		{
			get { return _init_dir; }
			set { _init_dir = value; }
		}
		private uint _flag;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private bool _is_boss = default(bool);
		/// <summary>
		/// is_boss and is_siren are the only optional members here. With IsRequired false and a
		/// DefaultValue of false, protobuf-net skips the field when it is false, and a missing tag
		/// reads back as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="is_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_boss
		{
			get { return _is_boss; }
			set { _is_boss = value; }
		}
		private bool _is_siren = default(bool);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="is_siren", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_siren
		{
			get { return _is_siren; }
			set { _is_siren = value; }
		}
		private uint _id;
		/// <summary>
		/// Tag 15 is the last tag whose key still fits in one byte ((15 &lt;&lt; 3) | 0 = 120). A
		/// member added later with tag 16 or above needs a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Stores fields with tags this class does not declare, so they survive a read-write round
		/// trip. GetExtensionObject creates the store only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
