/*
 * Protobuf-net encode and decode routines for the server build messages, forming one part of the
 * ProjectxSerializer type model. Each Read overload pulls field headers from the ProtoReader until
 * none remain and dispatches on the field number. It recurses into sibling Read overloads for
 * nested messages inside StartSubItem/EndSubItem brackets, and keeps unmatched fields as extension
 * data. Each Write overload first checks the exact runtime type, then emits fields in ascending
 * number order and appends the stored extension data last, so unknown fields survive a
 * read-then-write round trip. The Read overloads shown merge into an object passed in, or create
 * one, and never return null.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Decodes a BuildInfo body. When info is non-null, the stream is merged into it: scalar fields
	/// are overwritten, nested messages are merged, and repeated fields are appended to the
	/// existing lists.
	/// </summary>
	private static pxprotocol.Server.BuildInfo Read(pxprotocol.Server.BuildInfo info, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a positive value is the number of the next field.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created lazily on the first field, so an object passed in by the
			// caller is reused. NoteObject registers a newly created instance with the reader as
			// soon as it exists.
			if (info == null)
			{
				info = new pxprotocol.Server.BuildInfo();
				ProtoReader.NoteObject(info, reader);
			}
			switch (field)
			{
				case 1:
					// Field 1 is an unsigned varint. If field 1 appears twice, the later value
					// wins.
					info.current_toolkit_count = reader.ReadUInt32();
					break;
				case 2:
				{
					// The existing nested object is passed down, so a field-2 payload merges into
					// it rather than replacing it. StartSubItem bounds the nested read to the
					// length-delimited payload, and EndSubItem returns the reader to this message.
					// The result is assigned only when it is non-null, so a null result keeps the
					// previous value.
					pxprotocol.Base current = info.baz;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					pxprotocol.Base baz = Read(current, reader);
					ProtoReader.EndSubItem(token, reader);
					if (baz != null)
						info.baz = baz;
					break;
				}
				case 3:
				{
					pxprotocol.Dock current = info.dock;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					pxprotocol.Dock dock = Read(current, reader);
					ProtoReader.EndSubItem(token, reader);
					if (dock != null)
						info.dock = dock;
					break;
				}
				case 4:
				{
					// Each element of a repeated field is a separate length-delimited entry. The
					// do-while reads a consecutive run of the same field number in one pass, and
					// TryReadFieldHeader consumes the next header only when it matches
					// fieldNumber. For example, fields 4,4,6,4 give two cellars in this pass, then
					// a goldmine, then a third cellar appended when the outer loop comes back to
					// case 4.
					List<pxprotocol.Cellar> cellars = info.cellars;
					if (cellars == null)
						cellars = new List<pxprotocol.Cellar>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing default means null, so each element is decoded into a fresh
						// object and never merged with a previous element.
						pxprotocol.Cellar cellar = Read(default(pxprotocol.Cellar), reader);
						ProtoReader.EndSubItem(token, reader);
						cellars.Add(cellar);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5:
				{
					List<pxprotocol.Vault> vaults = info.vaults;
					if (vaults == null)
						vaults = new List<pxprotocol.Vault>();
					// Uses the same consecutive-run loop as case 4, here filling vaults.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Vault vault = Read(default(pxprotocol.Vault), reader);
						ProtoReader.EndSubItem(token, reader);
						vaults.Add(vault);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 6:
				{
					List<pxprotocol.GoldMine> goldmines = info.goldmines;
					if (goldmines == null)
						goldmines = new List<pxprotocol.GoldMine>();
					// Uses the same consecutive-run loop for goldmines, field 6.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.GoldMine goldmine = Read(default(pxprotocol.GoldMine), reader);
						ProtoReader.EndSubItem(token, reader);
						goldmines.Add(goldmine);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 7:
				{
					List<pxprotocol.Winery> wineries = info.wineries;
					if (wineries == null)
						wineries = new List<pxprotocol.Winery>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Winery winery = Read(default(pxprotocol.Winery), reader);
						ProtoReader.EndSubItem(token, reader);
						wineries.Add(winery);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8:
				{
					List<pxprotocol.Building> buildings = info.buildings;
					if (buildings == null)
						buildings = new List<pxprotocol.Building>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Building building = Read(default(pxprotocol.Building), reader);
						ProtoReader.EndSubItem(token, reader);
						buildings.Add(building);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 9:
				{
					List<pxprotocol.Server.BuildUnlock> unlocks = info.build_unlocks;
					if (unlocks == null)
						unlocks = new List<pxprotocol.Server.BuildUnlock>();
					// Each BuildUnlock entry in field 9 becomes its own new object appended to
					// build_unlocks.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Server.BuildUnlock unlock = Read(default(pxprotocol.Server.BuildUnlock), reader);
						ProtoReader.EndSubItem(token, reader);
						unlocks.Add(unlock);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 10:
				{
					// build_stat merges like baz and dock. It goes through the BuildStat Read
					// overload below, which returns a non-null object.
					pxprotocol.Server.BuildStat current = info.build_stat;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					pxprotocol.Server.BuildStat stat = Read(current, reader);
					ProtoReader.EndSubItem(token, reader);
					if (stat != null)
						info.build_stat = stat;
					break;
				}
				default:
					// Any field number outside 1–10 is stored as extension data on info rather
					// than dropped, so a later write can re-emit it.
					reader.AppendExtensionData(info);
					break;
			}
		}
		// Reached when the body held zero fields and no object was passed in. An empty BuildInfo
		// is returned instead of null.
		if (info == null)
		{
			info = new pxprotocol.Server.BuildInfo();
			ProtoReader.NoteObject(info, reader);
		}
		return info;
	}

	/// <summary>
	/// Encodes only the body of a BuildStat; the caller writes the enclosing header and the
	/// sub-item bracket. stat must be non-null because GetType is called on it first.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildStat stat, ProtoWriter writer)
	{
		// Only the exact BuildStat type is accepted. A derived instance (the class is not sealed)
		// is passed to ThrowUnexpectedSubtype before any field is written.
		if (stat.GetType() != typeof(pxprotocol.Server.BuildStat))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildStat), stat.GetType());

		// Fields 1 and 2 are written every time, even when they are zero. For example, total_grog
		// = 300 gives tag byte 0x08, which is (1 << 3) | 0 for Variant, followed by varint bytes
		// 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(stat.total_grog, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(stat.total_gold, writer);

		SubItemToken token;
		// Each list element becomes its own field-5 entry of WireType.String, which is
		// length-delimited, with tag byte (5 << 3) | 2 = 0x2A. StartSubItem and EndSubItem wrap
		// the nested Write so its length prefix gets filled in. A null or empty list writes
		// nothing.
		List<pxprotocol.Server.BuildStat.WineryStat> wineryStats = stat.winery_stats;
		if (wineryStats != null)
		{
			foreach (pxprotocol.Server.BuildStat.WineryStat item in wineryStats)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Goldmine stats follow the winery stats as field 6 entries, tag byte 0x32, in list order.
		List<pxprotocol.Server.BuildStat.GoldMineStat> goldmineStats = stat.goldmine_stats;
		if (goldmineStats != null)
		{
			foreach (pxprotocol.Server.BuildStat.GoldMineStat item in goldmineStats)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<pxprotocol.Server.BuildStat.VaultStat> vaultStats = stat.vault_stats;
		if (vaultStats != null)
		{
			foreach (pxprotocol.Server.BuildStat.VaultStat item in vaultStats)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Cellar stats come last among the known fields, as field 8 entries with tag byte 0x42.
		List<pxprotocol.Server.BuildStat.CellarStat> cellarStats = stat.cellar_stats;
		if (cellarStats != null)
		{
			foreach (pxprotocol.Server.BuildStat.CellarStat item in cellarStats)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured by Read are appended after every known field.
		ProtoWriter.AppendExtensionData(stat, writer);
	}

	/// <summary>
	/// Decodes a BuildStat body using the same lazy-create, merge and empty-input rules as the
	/// BuildInfo reader above.
	/// </summary>
	private static pxprotocol.Server.BuildStat Read(pxprotocol.Server.BuildStat stat, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stat == null)
			{
				stat = new pxprotocol.Server.BuildStat();
				ProtoReader.NoteObject(stat, reader);
			}
			// Field numbers 3 and 4 have no case here, so if they are present they fall to default
			// and are kept as extension data.
			switch (field)
			{
				case 1:
					stat.total_grog = reader.ReadUInt32();
					break;
				case 2:
					stat.total_gold = reader.ReadUInt32();
					break;
				case 5:
				{
					// Lists accumulate, so reading into an existing BuildStat appends to
					// winery_stats rather than replacing its contents.
					List<pxprotocol.Server.BuildStat.WineryStat> list = stat.winery_stats;
					if (list == null)
						list = new List<pxprotocol.Server.BuildStat.WineryStat>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Server.BuildStat.WineryStat item = Read(default(pxprotocol.Server.BuildStat.WineryStat), reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 6:
				{
					List<pxprotocol.Server.BuildStat.GoldMineStat> list = stat.goldmine_stats;
					if (list == null)
						list = new List<pxprotocol.Server.BuildStat.GoldMineStat>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Server.BuildStat.GoldMineStat item = Read(default(pxprotocol.Server.BuildStat.GoldMineStat), reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 7:
				{
					List<pxprotocol.Server.BuildStat.VaultStat> list = stat.vault_stats;
					if (list == null)
						list = new List<pxprotocol.Server.BuildStat.VaultStat>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Server.BuildStat.VaultStat item = Read(default(pxprotocol.Server.BuildStat.VaultStat), reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8:
				{
					List<pxprotocol.Server.BuildStat.CellarStat> list = stat.cellar_stats;
					if (list == null)
						list = new List<pxprotocol.Server.BuildStat.CellarStat>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pxprotocol.Server.BuildStat.CellarStat item = Read(default(pxprotocol.Server.BuildStat.CellarStat), reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(stat);
					break;
			}
		}
		// Empty body with no object passed in: an empty BuildStat is returned, with zero totals
		// and empty lists.
		if (stat == null)
		{
			stat = new pxprotocol.Server.BuildStat();
			ProtoReader.NoteObject(stat, reader);
		}
		return stat;
	}

	/// <summary>
	/// Both fields are always written. grog uses Fixed32, four little-endian bytes; for example
	/// 1.5f is written as tag 0x15, which is (2 &lt;&lt; 3) | 5, followed by 00 00 C0 3F.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildStat.CellarStat stat, ProtoWriter writer)
	{
		if (stat.GetType() != typeof(pxprotocol.Server.BuildStat.CellarStat))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildStat.CellarStat), stat.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(stat.id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(stat.grog, writer);
		ProtoWriter.AppendExtensionData(stat, writer);
	}

	/// <summary>
	/// Field 1 is read as a 64-bit varint and field 2 with ReadSingle, matching the Variant and
	/// Fixed32 encodings the writer uses.
	/// </summary>
	private static pxprotocol.Server.BuildStat.CellarStat Read(pxprotocol.Server.BuildStat.CellarStat stat, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stat == null)
			{
				stat = new pxprotocol.Server.BuildStat.CellarStat();
				ProtoReader.NoteObject(stat, reader);
			}
			switch (field)
			{
				case 1:
					stat.id = reader.ReadUInt64();
					break;
				case 2:
					stat.grog = reader.ReadSingle();
					break;
				default:
					reader.AppendExtensionData(stat);
					break;
			}
		}
		if (stat == null)
		{
			stat = new pxprotocol.Server.BuildStat.CellarStat();
			ProtoReader.NoteObject(stat, reader);
		}
		return stat;
	}

	/// <summary>
	/// Has the same layout as CellarStat, with gold in field 2 and cycle_balance added as a varint
	/// in field 3.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildStat.GoldMineStat stat, ProtoWriter writer)
	{
		if (stat.GetType() != typeof(pxprotocol.Server.BuildStat.GoldMineStat))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildStat.GoldMineStat), stat.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(stat.id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(stat.gold, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(stat.cycle_balance, writer);
		ProtoWriter.AppendExtensionData(stat, writer);
	}

	/// <summary>
	/// Decodes the three GoldMineStat fields. As in every reader here, a repeated scalar field
	/// keeps its last value.
	/// </summary>
	private static pxprotocol.Server.BuildStat.GoldMineStat Read(pxprotocol.Server.BuildStat.GoldMineStat stat, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stat == null)
			{
				stat = new pxprotocol.Server.BuildStat.GoldMineStat();
				ProtoReader.NoteObject(stat, reader);
			}
			switch (field)
			{
				case 1:
					stat.id = reader.ReadUInt64();
					break;
				case 2:
					stat.gold = reader.ReadSingle();
					break;
				case 3:
					stat.cycle_balance = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(stat);
					break;
			}
		}
		if (stat == null)
		{
			stat = new pxprotocol.Server.BuildStat.GoldMineStat();
			ProtoReader.NoteObject(stat, reader);
		}
		return stat;
	}

	/// <summary>
	/// A two-field layout identical to CellarStat, with gold in place of grog.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildStat.VaultStat stat, ProtoWriter writer)
	{
		if (stat.GetType() != typeof(pxprotocol.Server.BuildStat.VaultStat))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildStat.VaultStat), stat.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(stat.id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(stat.gold, writer);
		ProtoWriter.AppendExtensionData(stat, writer);
	}

	/// <summary>
	/// Decodes id and gold; any other field number becomes extension data on the VaultStat.
	/// </summary>
	private static pxprotocol.Server.BuildStat.VaultStat Read(pxprotocol.Server.BuildStat.VaultStat stat, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stat == null)
			{
				stat = new pxprotocol.Server.BuildStat.VaultStat();
				ProtoReader.NoteObject(stat, reader);
			}
			switch (field)
			{
				case 1:
					stat.id = reader.ReadUInt64();
					break;
				case 2:
					stat.gold = reader.ReadSingle();
					break;
				default:
					reader.AppendExtensionData(stat);
					break;
			}
		}
		if (stat == null)
		{
			stat = new pxprotocol.Server.BuildStat.VaultStat();
			ProtoReader.NoteObject(stat, reader);
		}
		return stat;
	}

	/// <summary>
	/// The same three-field layout as GoldMineStat, with grog in field 2.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildStat.WineryStat stat, ProtoWriter writer)
	{
		if (stat.GetType() != typeof(pxprotocol.Server.BuildStat.WineryStat))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildStat.WineryStat), stat.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(stat.id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(stat.grog, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(stat.cycle_balance, writer);
		ProtoWriter.AppendExtensionData(stat, writer);
	}

	/// <summary>
	/// Decodes the three WineryStat fields; an empty body yields a zeroed WineryStat rather than
	/// null.
	/// </summary>
	private static pxprotocol.Server.BuildStat.WineryStat Read(pxprotocol.Server.BuildStat.WineryStat stat, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stat == null)
			{
				stat = new pxprotocol.Server.BuildStat.WineryStat();
				ProtoReader.NoteObject(stat, reader);
			}
			switch (field)
			{
				case 1:
					stat.id = reader.ReadUInt64();
					break;
				case 2:
					stat.grog = reader.ReadSingle();
					break;
				case 3:
					stat.cycle_balance = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(stat);
					break;
			}
		}
		if (stat == null)
		{
			stat = new pxprotocol.Server.BuildStat.WineryStat();
			ProtoReader.NoteObject(stat, reader);
		}
		return stat;
	}

	/// <summary>
	/// Encodes a BuildUnlock. All five counts go out as varints even when they are zero, then the
	/// two nested messages follow only when they are set. Each nested message sits under a
	/// length-delimited header, with tag bytes 0x32 for field 6 and 0x3A for field 7.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildUnlock unlock, ProtoWriter writer)
	{
		if (unlock.GetType() != typeof(pxprotocol.Server.BuildUnlock))
			ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildUnlock), unlock.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(unlock.type, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(unlock.builded_count, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(unlock.min_base_level, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(unlock.unlocked_count, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(unlock.max_unlocked_count, writer);

		SubItemToken token;
		// A null nested message is skipped entirely, and no header is emitted for it.
		pxprotocol.Server.BuildUnlock.FakeBuilding fakeBuilding = unlock.fake_building;
		if (fakeBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			token = ProtoWriter.StartSubItem(fakeBuilding, writer);
			Write(fakeBuilding, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		pxprotocol.Server.BuildUnlock.NewBuildings newBuildings = unlock.new_buildings;
		if (newBuildings != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			token = ProtoWriter.StartSubItem(newBuildings, writer);
			Write(newBuildings, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(unlock, writer);
	}
}
