/*
 * Data contracts for the server build messages, annotated for protobuf-net. BuildInfo gathers a
 * toolkit count, two optional nested messages, six repeated collections and an optional BuildStat.
 * BuildStat holds two totals and four lists of per-building stat records whose classes are nested
 * inside it. BuildUnlock holds five counts and two optional nested messages. The field numbers on
 * the ProtoMember attributes are the ones the ProjectxSerializer Read and Write overloads switch
 * on, so a renumbering must be made in both places. Every type here implements IExtensible, so
 * fields with no matching member survive as extension data.
 */
namespace pxprotocol.Server
{
	/// <summary>
	/// The top-level build message, decoded by the BuildInfo Read overload. It is sealed, unlike
	/// the other contracts in this namespace.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public sealed class BuildInfo : ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing field for field 1. TwosComplement on a uint means a plain unsigned varint on
		/// the wire.
		/// </summary>
		private uint _current_toolkit_count;

		public BuildInfo() {}

		/// <summary>
		/// DefaultValue marks 0 as the protobuf default. A newly constructed BuildInfo, or one
		/// decoded from an empty body, reads 0 here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint current_toolkit_count
		{
			get { return _current_toolkit_count; }
			set { _current_toolkit_count = value; }
		}
		/// <summary>
		/// An optional nested message where null means absent. The reader merges a field-2 payload
		/// into an existing instance instead of replacing it.
		/// </summary>
		private pxprotocol.Base _baz = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baz", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pxprotocol.Base baz
		{
			get { return _baz; }
			set { _baz = value; }
		}
		/// <summary>
		/// Optional field 3, handled exactly like baz: it starts as null and is merged in place
		/// when the message is read.
		/// </summary>
		private pxprotocol.Dock _dock = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pxprotocol.Dock dock
		{
			get { return _dock; }
			set { _dock = value; }
		}

		/// <summary>
		/// Repeated fields are exposed as get-only lists over readonly fields. Each list is created
		/// with the object and never replaced, so callers add to or clear it, and decoding appends
		/// to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Cellar> _cellars = new global::System.Collections.Generic.List<global::pxprotocol.Cellar>();
		[global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Cellar> cellars
		{
			get { return _cellars; }
		}
	

		/// <summary>
		/// Field 5 follows the same get-only, append-on-read rule as cellars.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Vault> _vaults = new global::System.Collections.Generic.List<global::pxprotocol.Vault>();
		[global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Vault> vaults
		{
			get { return _vaults; }
		}
	

		private readonly global::System.Collections.Generic.List<pxprotocol.GoldMine> _goldmines = new global::System.Collections.Generic.List<global::pxprotocol.GoldMine>();
		[global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.GoldMine> goldmines
		{
			get { return _goldmines; }
		}
	

		private readonly global::System.Collections.Generic.List<pxprotocol.Winery> _wineries = new global::System.Collections.Generic.List<global::pxprotocol.Winery>();
		[global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Winery> wineries
		{
			get { return _wineries; }
		}
	

		/// <summary>
		/// Field 8 list; its elements are decoded one fresh object at a time.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Building> _buildings = new global::System.Collections.Generic.List<global::pxprotocol.Building>();
		[global::ProtoBuf.ProtoMember(8, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Building> buildings
		{
			get { return _buildings; }
		}
	

		/// <summary>
		/// A field 9 list of BuildUnlock records. Each record is decoded as its own new object and
		/// keeps the order it had in the stream.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Server.BuildUnlock> _build_unlocks = new global::System.Collections.Generic.List<pxprotocol.Server.BuildUnlock>();
		[global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Server.BuildUnlock> build_unlocks
		{
			get { return _build_unlocks; }
		}
	
		/// <summary>
		/// Optional field 10, filled by the BuildStat reader, which merges into any instance
		/// already present here.
		/// </summary>
		private pxprotocol.Server.BuildStat _build_stat = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"build_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pxprotocol.Server.BuildStat build_stat
		{
			get { return _build_stat; }
			set { _build_stat = value; }
		}
		/// <summary>
		/// Holds unknown fields captured during reading. The Extensible helper creates this store
		/// on demand, only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	

	/// <summary>
	/// Aggregate build stats. The class is not sealed, yet the serializer's Write accepts only
	/// exact BuildStat instances. Its field numbers skip 3 and 4, so those numbers land in
	/// extension data on read.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class BuildStat : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields for the two totals, both 0 on construction.
		/// </summary>
		private uint _total_grog;
		private uint _total_gold;

		public BuildStat() {}

		/// <summary>
		/// total_grog and total_gold are varint fields 1 and 2. The hand-written writer emits them
		/// even when they equal the DefaultValue of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint total_grog
		{
			get { return _total_grog; }
			set { _total_grog = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint total_gold
		{
			get { return _total_gold; }
			set { _total_gold = value; }
		}

		/// <summary>
		/// Written as field 5, with one length-delimited entry per element in list order. Reading
		/// into an existing object appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.WineryStat> _winery_stats = new global::System.Collections.Generic.List<global::pxprotocol.Server.BuildStat.WineryStat>();
		[global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.WineryStat> winery_stats
		{
			get { return _winery_stats; }
		}
	

		/// <summary>
		/// Field 6 list; read and written the same way as winery_stats.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.GoldMineStat> _goldmine_stats = new global::System.Collections.Generic.List<global::pxprotocol.Server.BuildStat.GoldMineStat>();
		[global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.GoldMineStat> goldmine_stats
		{
			get { return _goldmine_stats; }
		}
	

		private readonly global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.VaultStat> _vault_stats = new global::System.Collections.Generic.List<global::pxprotocol.Server.BuildStat.VaultStat>();
		[global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.VaultStat> vault_stats
		{
			get { return _vault_stats; }
		}
	

		/// <summary>
		/// Field 8 list, the last known field the writer emits before extension data.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.CellarStat> _cellar_stats = new global::System.Collections.Generic.List<global::pxprotocol.Server.BuildStat.CellarStat>();
		[global::ProtoBuf.ProtoMember(8, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pxprotocol.Server.BuildStat.CellarStat> cellar_stats
		{
			get { return _cellar_stats; }
		}

		/// <summary>
		/// A per-winery record: id as a varint, grog as a four-byte float, and cycle_balance as a
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class WineryStat : global::ProtoBuf.IExtensible
		{
			private ulong _id;
			private float _grog;
			private uint _cycle_balance;

			public WineryStat() {}

			/// <summary>
			/// id is a ulong carried as a 64-bit varint, so small ids take few bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// FixedSize on a float selects the Fixed32 wire type, so grog always takes four bytes
			/// whatever its value.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			public float grog
			{
				get { return _grog; }
				set { _grog = value; }
			}

			/// <summary>
			/// cycle_balance is field 3, a varint written even when it is zero.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
			public uint cycle_balance
			{
				get { return _cycle_balance; }
				set { _cycle_balance = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// The same shape as WineryStat, with gold in place of grog as field 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class GoldMineStat : global::ProtoBuf.IExtensible
		{
			private ulong _id;
			private float _gold;
			private uint _cycle_balance;

			public GoldMineStat() {}

			[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// gold is encoded as Fixed32, just like grog in WineryStat.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			public float gold
			{
				get { return _gold; }
				set { _gold = value; }
			}

			[global::ProtoBuf.ProtoMember(3, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
			public uint cycle_balance
			{
				get { return _cycle_balance; }
				set { _cycle_balance = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// A two-field record that, unlike GoldMineStat, has no cycle_balance.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class VaultStat : global::ProtoBuf.IExtensible
		{
			private ulong _id;
			private float _gold;

			public VaultStat() {}

			[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}

			[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			public float gold
			{
				get { return _gold; }
				set { _gold = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// A two-field record mirroring VaultStat, with grog as field 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class CellarStat : global::ProtoBuf.IExtensible
		{
			private ulong _id;
			private float _grog;

			public CellarStat() {}

			[global::ProtoBuf.ProtoMember(1, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// grog is a Fixed32 float; the writer and reader both use the four-byte single
			/// encoding.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			public float grog
			{
				get { return _grog; }
				set { _grog = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
	
		/// <summary>
		/// The extension store for BuildStat itself, separate from the stores inside each nested
		/// stat class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	

	[global::ProtoBuf.ProtoContract()]
	public partial class BuildUnlock : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields for fields 1–5, all 0 on construction.
		/// </summary>
		private uint _type;
		private uint _builded_count;
		private uint _min_base_level;
		private uint _unlocked_count;
		private uint _max_unlocked_count;

		public BuildUnlock() {}

		/// <summary>
		/// type is field 1 and is marked required. Unlike the other counts, it carries no
		/// DefaultValue attribute. The hand-written Write emits it and the other four counts every
		/// time.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint builded_count
		{
			get { return _builded_count; }
			set { _builded_count = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint min_base_level
		{
			get { return _min_base_level; }
			set { _min_base_level = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint unlocked_count
		{
			get { return _unlocked_count; }
			set { _unlocked_count = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsPacked=false, DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint max_unlocked_count
		{
			get { return _max_unlocked_count; }
			set { _max_unlocked_count = value; }
		}
		/// <summary>
		/// An optional nested message, field 6. When it is null the writer emits nothing for it.
		/// </summary>
		private pxprotocol.Server.BuildUnlock.FakeBuilding _fake_building = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fake_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pxprotocol.Server.BuildUnlock.FakeBuilding fake_building
		{
			get { return _fake_building; }
			set { _fake_building = value; }
		}
		/// <summary>
		/// Optional field 7, which follows the same null-means-absent rule as fake_building.
		/// </summary>
		private pxprotocol.Server.BuildUnlock.NewBuildings _new_buildings = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pxprotocol.Server.BuildUnlock.NewBuildings new_buildings
		{
			get { return _new_buildings; }
			set { _new_buildings = value; }
		}
		/// <summary>
		/// The extension store for unknown BuildUnlock fields, created only on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
