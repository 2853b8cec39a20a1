/*
 * Hand-written protobuf-net serialization for a set of message types and enums, with a Write and a
 * Read overload per type on this partial TypeModel. Each Write rejects subclasses, emits fields in
 * ascending field-number order, and wraps nested messages and list elements as length-prefixed
 * sub-items by calling the matching overload. Each Read loops over field headers until the current
 * message ends and creates its target only when first needed. It keeps unknown field numbers as
 * extension data and returns a fresh instance even for empty input. That extension data is
 * re-emitted by the next Write, so fields this code does not know pass through a read-write cycle.
 */
using pxprotocol;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Writes each element of items as a repeated field 1 with its body produced by the UNIVERSAL
	/// overload; a null or empty list emits no fields at all, so the only output may be appended
	/// extension data.
	/// </summary>
	private static void Write(dataconfig.UNIVERSAL_ARRAY value, ProtoWriter writer)
	{
		// The check compares exact types, so an instance of a subclass throws instead of being
		// written with only the base layout.
		if (value.GetType() != typeof(dataconfig.UNIVERSAL_ARRAY))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.UNIVERSAL_ARRAY), value.GetType());
		}
		List<dataconfig.UNIVERSAL> list = value.items;
		if (list != null)
		{
			foreach (dataconfig.UNIVERSAL universal in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested body so the writer can emit its
				// length prefix; the header before it for field 1 with wire type String is the
				// single byte (1<<3)|2 = 10.
				SubItemToken token = ProtoWriter.StartSubItem(universal, writer);
				ProjectxSerializer.Write(universal, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Re-emits fields that an earlier Read stored as extension data, after the known fields,
		// so unknown fields survive a round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// value is either an instance to merge into or null; the loop ends when ReadFieldHeader
	/// returns 0 at the end of the current message or sub-item.
	/// </summary>
	private static dataconfig.UNIVERSAL_ARRAY Read(dataconfig.UNIVERSAL_ARRAY value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created and noted with the reader only on first need, and the
				// same guard repeats in every branch because any field may come first.
				if (value == null)
				{
					dataconfig.UNIVERSAL_ARRAY universal_ARRAY = new dataconfig.UNIVERSAL_ARRAY();
					ProtoReader.NoteObject(universal_ARRAY, reader);
					value = universal_ARRAY;
				}
				List<dataconfig.UNIVERSAL> list = value.items;
				if (list == null)
				{
					list = new List<dataconfig.UNIVERSAL>();
				}
				// Keeping the field number lets TryReadFieldHeader consume the next header only
				// when it is another field 1, so a run of consecutive elements is read in this
				// inner loop; any other header is left for the outer loop.
				int num = reader.FieldNumber;
				do
				{
					List<dataconfig.UNIVERSAL> collection = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read from null, so every element becomes a new object rather
					// than being merged into an earlier one.
					dataconfig.UNIVERSAL item = ProjectxSerializer.Read((dataconfig.UNIVERSAL)null, reader);
					ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(num));
			}
			else
			{
				if (value == null)
				{
					dataconfig.UNIVERSAL_ARRAY universal_ARRAY2 = new dataconfig.UNIVERSAL_ARRAY();
					ProtoReader.NoteObject(universal_ARRAY2, reader);
					value = universal_ARRAY2;
				}
				// Field numbers other than 1 are kept as extension data on value rather than
				// skipped, for Write to append later.
				reader.AppendExtensionData(value);
			}
		}
		// Reached when the input had no fields, so the method never returns null even for an empty
		// message.
		if (value == null)
		{
			dataconfig.UNIVERSAL_ARRAY universal_ARRAY3 = new dataconfig.UNIVERSAL_ARRAY();
			ProtoReader.NoteObject(universal_ARRAY3, reader);
			value = universal_ARRAY3;
		}
		return value;
	}

	/// <summary>
	/// Writes field 1 as a varint with a fixed member-to-number mapping: UUID 0, PHONE 1, ELMENIA
	/// 2, FACEBOOK 3, TWITTER 4, GOOGLE 5, FACEBOOKBIND 6. Any other value, such as an integer cast
	/// to the enum, goes to ThrowEnumException instead of being written.
	/// </summary>
	private static void Write(AccountType value, ProtoWriter writer)
	{
		// The header for field 1 as a varint is the single byte (1<<3)|0 = 8; GOOGLE then follows
		// as the varint byte 5.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != AccountType.UUID)
		{
			if (value != AccountType.PHONE)
			{
				if (value != AccountType.ELMENIA)
				{
					if (value != AccountType.FACEBOOK)
					{
						if (value != AccountType.TWITTER)
						{
							if (value != AccountType.GOOGLE)
							{
								if (value != AccountType.FACEBOOKBIND)
								{
									ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Inverse of the writer: reads one varint with no header and maps 0 to 6 back to members, so 4
	/// becomes TWITTER; any number outside 0 to 6 raises through ThrowEnumException. The incoming
	/// value parameter is not consulted.
	/// </summary>
	private static AccountType Read(AccountType value, ProtoReader reader)
	{
		AccountType result = AccountType.UUID;
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									reader.ThrowEnumException(typeof(AccountType), num);
								}
								else
								{
									result = AccountType.FACEBOOKBIND;
								}
							}
							else
							{
								result = AccountType.GOOGLE;
							}
						}
						else
						{
							result = AccountType.TWITTER;
						}
					}
					else
					{
						result = AccountType.FACEBOOK;
					}
				}
				else
				{
					result = AccountType.ELMENIA;
				}
			}
			else
			{
				result = AccountType.PHONE;
			}
		}
		else
		{
			result = AccountType.UUID;
		}
		return result;
	}

	/// <summary>
	/// Writes id as field 1, achieved_level as field 5 and achieved_quality as field 6, all as
	/// 32-bit varints. They are written even when zero, so an all-zero Achievement still produces
	/// three header bytes (8, 40, 48), each followed by a 0 byte.
	/// </summary>
	private static void Write(Achievement value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Achievement))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Achievement), value.GetType());
		}
		uint id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint achieved_level = value.achieved_level;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(achieved_level, writer);
		uint achieved_quality = value.achieved_quality;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(achieved_quality, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields may arrive in any order and may repeat; a repeated scalar simply overwrites the
	/// earlier value, so the last occurrence wins. Numbers 2 to 4 and any above 6 fall through to
	/// extension data.
	/// </summary>
	private static Achievement Read(Achievement value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Achievement achievement = new Achievement();
					ProtoReader.NoteObject(achievement, reader);
					value = achievement;
				}
				value.id = reader.ReadUInt32();
			}
			else if (field == 5)
			{
				if (value == null)
				{
					Achievement achievement2 = new Achievement();
					ProtoReader.NoteObject(achievement2, reader);
					value = achievement2;
				}
				value.achieved_level = reader.ReadUInt32();
			}
			else if (field == 6)
			{
				if (value == null)
				{
					Achievement achievement3 = new Achievement();
					ProtoReader.NoteObject(achievement3, reader);
					value = achievement3;
				}
				value.achieved_quality = reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					Achievement achievement4 = new Achievement();
					ProtoReader.NoteObject(achievement4, reader);
					value = achievement4;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Achievement achievement5 = new Achievement();
			ProtoReader.NoteObject(achievement5, reader);
			value = achievement5;
		}
		return value;
	}

	/// <summary>
	/// uid (field 1) and tid (field 3) are always written as varints; each fids element gets its
	/// own field-2 header, which is the unpacked form, so a list of three values yields three
	/// separate field-2 entries between uid and tid.
	/// </summary>
	private static void Write(AchieveShare value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(AchieveShare))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AchieveShare), value.GetType());
		}
		ulong uid = value.uid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(uid, writer);
		List<ulong> fids = value.fids;
		if (fids != null)
		{
			foreach (ulong num in fids)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(num, writer);
			}
		}
		uint tid = value.tid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(tid, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges into value or builds a new AchieveShare. Field 2 is the only repeated field and is
	/// read in either wire form, so data from a packed or an unpacked writer both load.
	/// </summary>
	private static AchieveShare Read(AchieveShare value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					AchieveShare achieveShare = new AchieveShare();
					ProtoReader.NoteObject(achieveShare, reader);
					value = achieveShare;
				}
				value.uid = reader.ReadUInt64();
			}
			else if (field == 2)
			{
				if (value == null)
				{
					AchieveShare achieveShare2 = new AchieveShare();
					ProtoReader.NoteObject(achieveShare2, reader);
					value = achieveShare2;
				}
				List<ulong> list = value.fids;
				if (list == null)
				{
					list = new List<ulong>();
				}
				// The wire type tells the two encodings apart. A header byte of (2<<3)|0 = 16
				// means one unpacked value follows. A byte of (2<<3)|2 = 18 means a
				// length-delimited block holding varints back to back.
				if (reader.WireType != WireType.String)
				{
					// In the unpacked form, later field-2 entries that directly follow are
					// consumed here through TryReadFieldHeader; non-adjacent ones are picked up
					// again by the outer loop.
					int num = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadUInt64());
					}
					while (reader.TryReadFieldHeader(num));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue returns true while bytes remain in the packed block, so the loop
					// reads exactly as many values as fit before EndSubItem closes it.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadUInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					AchieveShare achieveShare3 = new AchieveShare();
					ProtoReader.NoteObject(achieveShare3, reader);
					value = achieveShare3;
				}
				value.tid = reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					AchieveShare achieveShare4 = new AchieveShare();
					ProtoReader.NoteObject(achieveShare4, reader);
					value = achieveShare4;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			AchieveShare achieveShare5 = new AchieveShare();
			ProtoReader.NoteObject(achieveShare5, reader);
			value = achieveShare5;
		}
		return value;
	}

	/// <summary>
	/// Writes seven fields in ascending order: id as a 64-bit varint, x and y as Fixed32 floats
	/// taking exactly four bytes each, and level, status, type and construction_time as 32-bit
	/// varints. Field numbers above 15 need two-byte headers: field 26 gives (26&lt;&lt;3)|0 = 208
	/// and field 39 gives 312, both over 127.
	/// </summary>
	private static void Write(Base value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Base), value.GetType());
		}
		ulong id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(id, writer);
		float x = value.x;
		// Fixed32 wire type 5 makes the header (2<<3)|5 = 21; reading must use ReadSingle for the
		// same field so the four bytes are taken as a float.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(x, writer);
		float y = value.y;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(y, writer);
		uint level = value.level;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(level, writer);
		uint status = value.status;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(status, writer);
		uint type = value.type;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(type, writer);
		uint construction_time = value.construction_time;
		ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(construction_time, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Dispatches on the same seven numbers used by the writer. Numbers in the gaps, such as 4, 5
	/// or 8 to 25, and anything above 39 are kept as extension data.
	/// </summary>
	private static Base Read(Base value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Base @base = new Base();
					ProtoReader.NoteObject(@base, reader);
					value = @base;
				}
				value.id = reader.ReadUInt64();
			}
			else if (field == 2)
			{
				if (value == null)
				{
					Base base2 = new Base();
					ProtoReader.NoteObject(base2, reader);
					value = base2;
				}
				value.x = reader.ReadSingle();
			}
			else if (field == 3)
			{
				if (value == null)
				{
					Base base3 = new Base();
					ProtoReader.NoteObject(base3, reader);
					value = base3;
				}
				value.y = reader.ReadSingle();
			}
			else if (field == 6)
			{
				if (value == null)
				{
					Base base4 = new Base();
					ProtoReader.NoteObject(base4, reader);
					value = base4;
				}
				value.level = reader.ReadUInt32();
			}
			else if (field == 7)
			{
				if (value == null)
				{
					Base base5 = new Base();
					ProtoReader.NoteObject(base5, reader);
					value = base5;
				}
				value.status = reader.ReadUInt32();
			}
			else if (field == 26)
			{
				if (value == null)
				{
					Base base6 = new Base();
					ProtoReader.NoteObject(base6, reader);
					value = base6;
				}
				value.type = reader.ReadUInt32();
			}
			else if (field == 39)
			{
				if (value == null)
				{
					Base base7 = new Base();
					ProtoReader.NoteObject(base7, reader);
					value = base7;
				}
				value.construction_time = reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					Base base8 = new Base();
					ProtoReader.NoteObject(base8, reader);
					value = base8;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Base base9 = new Base();
			ProtoReader.NoteObject(base9, reader);
			value = base9;
		}
		return value;
	}

	/// <summary>
	/// battle_type is written as a plain uint under field 1, not through the Battle.BattleType
	/// overload, so any number is accepted here. The four nested messages are written as fields 2
	/// to 5 only when non-null, and a null one leaves its field absent from the output.
	/// </summary>
	private static void Write(Battle value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battle), value.GetType());
		}
		uint battle_type = value.battle_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(battle_type, writer);
		Battle.General general_info = value.general_info;
		if (general_info != null)
		{
			// Each nested message uses wire type String; for field 2 the header byte is (2<<3)|2 =
			// 18, followed by the length prefix from StartSubItem.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(general_info, writer);
			ProjectxSerializer.Write(general_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.StageType stage_info = value.stage_info;
		if (stage_info != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(stage_info, writer);
			ProjectxSerializer.Write(stage_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.EventType event_info = value.event_info;
		if (event_info != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(event_info, writer);
			ProjectxSerializer.Write(event_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.PVPType pvp_info = value.pvp_info;
		if (pvp_info != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(pvp_info, writer);
			ProjectxSerializer.Write(pvp_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Scalar field 1 overwrites; the nested fields 2 to 5 pass the current member into the nested
	/// Read, so a nested field that appears more than once is merged into the same object instead
	/// of replacing it.
	/// </summary>
	private static Battle Read(Battle value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Battle battle = new Battle();
					ProtoReader.NoteObject(battle, reader);
					value = battle;
				}
				value.battle_type = reader.ReadUInt32();
			}
			else
			{
				// battle2 and token are declared once and reused by the four nested-message
				// branches below.
				Battle battle2;
				SubItemToken token;
				if (field == 2)
				{
					if (value == null)
					{
						Battle battle3 = new Battle();
						ProtoReader.NoteObject(battle3, reader);
						value = battle3;
					}
					battle2 = value;
					Battle.General general_info = value.general_info;
					// The nested Read runs between StartSubItem and EndSubItem so it stops at the
					// end of the length-prefixed body and cannot consume the parent's remaining
					// fields.
					token = ProtoReader.StartSubItem(reader);
					Battle.General general = ProjectxSerializer.Read(general_info, reader);
					ProtoReader.EndSubItem(token, reader);
					// The member is assigned only when the nested Read returns a non-null object,
					// so an existing member is never cleared here.
					if (general != null)
					{
						battle2.general_info = general;
					}
				}
				else if (field == 3)
				{
					if (value == null)
					{
						Battle battle4 = new Battle();
						ProtoReader.NoteObject(battle4, reader);
						value = battle4;
					}
					battle2 = value;
					Battle.StageType stage_info = value.stage_info;
					token = ProtoReader.StartSubItem(reader);
					Battle.StageType stageType = ProjectxSerializer.Read(stage_info, reader);
					ProtoReader.EndSubItem(token, reader);
					if (stageType != null)
					{
						battle2.stage_info = stageType;
					}
				}
				else if (field == 4)
				{
					if (value == null)
					{
						Battle battle5 = new Battle();
						ProtoReader.NoteObject(battle5, reader);
						value = battle5;
					}
					battle2 = value;
					Battle.EventType event_info = value.event_info;
					token = ProtoReader.StartSubItem(reader);
					Battle.EventType eventType = ProjectxSerializer.Read(event_info, reader);
					ProtoReader.EndSubItem(token, reader);
					if (eventType != null)
					{
						battle2.event_info = eventType;
					}
				}
				else if (field == 5)
				{
					if (value == null)
					{
						Battle battle6 = new Battle();
						ProtoReader.NoteObject(battle6, reader);
						value = battle6;
					}
					battle2 = value;
					Battle.PVPType pvp_info = value.pvp_info;
					token = ProtoReader.StartSubItem(reader);
					Battle.PVPType pvptype = ProjectxSerializer.Read(pvp_info, reader);
					ProtoReader.EndSubItem(token, reader);
					if (pvptype != null)
					{
						battle2.pvp_info = pvptype;
					}
				}
				else
				{
					if (value == null)
					{
						Battle battle7 = new Battle();
						ProtoReader.NoteObject(battle7, reader);
						value = battle7;
					}
					reader.AppendExtensionData(value);
				}
			}
		}
		if (value == null)
		{
			Battle battle8 = new Battle();
			ProtoReader.NoteObject(battle8, reader);
			value = battle8;
		}
		return value;
	}

	/// <summary>
	/// Each unit is written as a repeated field 1 wrapped as a length-prefixed sub-message, in list
	/// order; a null list writes only extension data.
	/// </summary>
	private static void Write(Battle.BattleArray value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.BattleArray))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battle.BattleArray), value.GetType());
		}
		List<Battle.BattleArray.Unit> list = value.units;
		if (list != null)
		{
			foreach (Battle.BattleArray.Unit unit in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
				ProjectxSerializer.Write(unit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Same shape as the UNIVERSAL_ARRAY reader: consecutive field-1 entries are read in the inner
	/// loop and other numbers become extension data.
	/// </summary>
	private static Battle.BattleArray Read(Battle.BattleArray value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Battle.BattleArray battleArray = new Battle.BattleArray();
					ProtoReader.NoteObject(battleArray, reader);
					value = battleArray;
				}
				List<Battle.BattleArray.Unit> list = value.units;
				if (list == null)
				{
					list = new List<Battle.BattleArray.Unit>();
				}
				int num = reader.FieldNumber;
				do
				{
					List<Battle.BattleArray.Unit> collection = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each unit is read from null, so each one is a new Unit object.
					Battle.BattleArray.Unit item = ProjectxSerializer.Read((Battle.BattleArray.Unit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(num));
			}
			else
			{
				if (value == null)
				{
					Battle.BattleArray battleArray2 = new Battle.BattleArray();
					ProtoReader.NoteObject(battleArray2, reader);
					value = battleArray2;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Battle.BattleArray battleArray3 = new Battle.BattleArray();
			ProtoReader.NoteObject(battleArray3, reader);
			value = battleArray3;
		}
		return value;
	}

	/// <summary>
	/// Field 1 is always written, mapping CAPTAIN to 1 and SAILOR to 2. Any other type value throws
	/// before ship is reached. Field 2, ship, is written only when non-null.
	/// </summary>
	private static void Write(Battle.BattleArray.Unit value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.BattleArray.Unit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battle.BattleArray.Unit), value.GetType());
		}
		Battle.BattleArray.Unit.Type type = value.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		Battle.BattleArray.Unit.Type type2 = type;
		if (type2 != Battle.BattleArray.Unit.Type.CAPTAIN)
		{
			if (type2 != Battle.BattleArray.Unit.Type.SAILOR)
			{
				ProtoWriter.ThrowEnumException(writer, type2);
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		Ship ship = value.ship;
		if (ship != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(ship, writer);
			ProjectxSerializer.Write(ship, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.BattleArray.Unit Read(Battle.BattleArray.Unit value, ProtoReader reader)
	{
		// type lives outside the loop and is assigned to the unit on each field-1 occurrence, so
		// with repeated field 1 the last mapped value wins.
		Battle.BattleArray.Unit.Type type = default(Battle.BattleArray.Unit.Type);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Battle.BattleArray.Unit unit = new Battle.BattleArray.Unit();
					ProtoReader.NoteObject(unit, reader);
					value = unit;
				}
				Battle.BattleArray.Unit unit2 = value;
				// Wire 1 becomes CAPTAIN and 2 becomes SAILOR; any other number, including 0,
				// raises through ThrowEnumException.
				int num = reader.ReadInt32();
				if (num != 1)
				{
					if (num != 2)
					{
						reader.ThrowEnumException(typeof(Battle.BattleArray.Unit.Type), num);
					}
					else
					{
						type = Battle.BattleArray.Unit.Type.SAILOR;
					}
				}
				else
				{
					type = Battle.BattleArray.Unit.Type.CAPTAIN;
				}
				unit2.type = type;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					Battle.BattleArray.Unit unit3 = new Battle.BattleArray.Unit();
					ProtoReader.NoteObject(unit3, reader);
					value = unit3;
				}
				Battle.BattleArray.Unit unit4 = value;
				Ship ship = value.ship;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing ship, if any, is passed in so repeated field-2 entries merge into
				// one Ship.
				Ship ship2 = ProjectxSerializer.Read(ship, reader);
				ProtoReader.EndSubItem(token, reader);
				if (ship2 != null)
				{
					unit4.ship = ship2;
				}
			}
			else
			{
				if (value == null)
				{
					Battle.BattleArray.Unit unit5 = new Battle.BattleArray.Unit();
					ProtoReader.NoteObject(unit5, reader);
					value = unit5;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Battle.BattleArray.Unit unit6 = new Battle.BattleArray.Unit();
			ProtoReader.NoteObject(unit6, reader);
			value = unit6;
		}
		return value;
	}

	/// <summary>
	/// Standalone form of the same mapping as the inline code in the Unit writer, preceded by its
	/// own field-1 header. The two mappings must be changed together, or a value written one way
	/// would not read back the other.
	/// </summary>
	private static void Write(Battle.BattleArray.Unit.Type value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != Battle.BattleArray.Unit.Type.CAPTAIN)
		{
			if (value != Battle.BattleArray.Unit.Type.SAILOR)
			{
				ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Reads a bare varint with no header: 1 maps to CAPTAIN, 2 to SAILOR, and anything else
	/// raises. The value parameter is unused.
	/// </summary>
	private static Battle.BattleArray.Unit.Type Read(Battle.BattleArray.Unit.Type value, ProtoReader reader)
	{
		Battle.BattleArray.Unit.Type result = default(Battle.BattleArray.Unit.Type);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				reader.ThrowEnumException(typeof(Battle.BattleArray.Unit.Type), num);
			}
			else
			{
				result = Battle.BattleArray.Unit.Type.SAILOR;
			}
		}
		else
		{
			result = Battle.BattleArray.Unit.Type.CAPTAIN;
		}
		return result;
	}

	/// <summary>
	/// Writes field 1 with STAGE as 1, EVENT as 2 and PVP as 3; any other value throws instead of
	/// being written.
	/// </summary>
	private static void Write(Battle.BattleType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != Battle.BattleType.STAGE)
		{
			if (value != Battle.BattleType.EVENT)
			{
				if (value != Battle.BattleType.PVP)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Inverse mapping of the writer above, so 3 reads back as PVP, while 0, 4 or any other number
	/// raises through ThrowEnumException.
	/// </summary>
	private static Battle.BattleType Read(Battle.BattleType value, ProtoReader reader)
	{
		Battle.BattleType result = default(Battle.BattleType);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					reader.ThrowEnumException(typeof(Battle.BattleType), num);
				}
				else
				{
					result = Battle.BattleType.PVP;
				}
			}
			else
			{
				result = Battle.BattleType.EVENT;
			}
		}
		else
		{
			result = Battle.BattleType.STAGE;
		}
		return result;
	}
}
