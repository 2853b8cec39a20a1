/*
 * Converts several server message types to and from the protocol buffer wire format, with one
 * static Write and one static Read per type, all overloads of the same pair so that nested
 * messages dispatch by their static type. Each Write emits its fields in ascending field-number
 * order, wraps nested and repeated messages in sub-items, and ends by re-emitting any unknown
 * fields kept on the object. Each Read loops over field headers until the reader reports 0. It
 * creates and registers the target object the first time it needs one, merges nested messages into
 * what is already present, and keeps unrecognised fields as extension data. None of these Read
 * methods returns null, and what a Read keeps as extension data the matching Write puts back.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Writes AccelerateBC as fields 1 to 10. id, type and status are written as varints every
	/// time, even when zero, and the seven nested messages are written as length-delimited fields
	/// only when present. For id = 5 the output starts with tag byte 0x08, which is (1 &lt;&lt; 3)
	/// | 0, followed by 0x05.
	/// </summary>
	private static void Write(pxprotocol.Server.AccelerateBC a, ProtoWriter b)
	{
		// Only the exact type is accepted. A subclass could carry members this method does not
		// write, so ThrowUnexpectedSubtype raises rather than silently dropping them.
		if (a.GetType() != typeof(pxprotocol.Server.AccelerateBC))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.AccelerateBC), a.GetType());
		}
		ulong id = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(id, b);
		uint type = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(type, b);
		// A null nested message is skipped entirely, so a reader sees the field as absent and
		// leaves its own value as it was.
		if (a.baz != null)
		{
			// The tag for field 3 with the length-delimited wire type is (3 << 3) | 2 = 26, or
			// 0x1A. StartSubItem and EndSubItem bracket the nested payload so the writer can emit
			// its length prefix, and each token is ended before the next field header is written.
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(a.baz, b);
			// This call resolves by static type to the pxprotocol.Base overload in this class; the
			// dock, cellar, goldmine, vault, winery and building blocks below follow the same
			// pattern with their own overloads.
			Write(a.baz, b);
			ProtoWriter.EndSubItem(token, b);
		}
		if (a.dock != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(a.dock, b);
			Write(a.dock, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		if (a.cellar != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(a.cellar, b);
			Write(a.cellar, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		if (a.goldmine != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(a.goldmine, b);
			Write(a.goldmine, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		if (a.vault != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(a.vault, b);
			Write(a.vault, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		if (a.winery != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(a.winery, b);
			Write(a.winery, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		if (a.building != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token7 = ProtoWriter.StartSubItem(a.building, b);
			Write(a.building, b);
			ProtoWriter.EndSubItem(token7, b);
		}
		// status is field 10 and is written after all the nested messages, which keeps the output
		// in field-number order.
		uint status = a.status;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteUInt32(status, b);
		// Re-emits fields that an earlier Read did not recognise and kept on the object, so they
		// survive a pass through this code; this comes after every known field.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which happens at the end of the input or of
	/// the enclosing sub-item. The argument a is the object to merge into. When it is null, the
	/// object is created when the first field arrives, or at the end if no field arrives. Fields
	/// may come in any order, and a repeated scalar field overwrites the earlier value.
	/// </summary>
	private static pxprotocol.Server.AccelerateBC Read(pxprotocol.Server.AccelerateBC a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					// NoteObject registers the new instance with the reader before any of its
					// fields are filled. Every branch repeats this lazy creation, so whichever
					// field comes first triggers it.
					pxprotocol.Server.AccelerateBC accelerateBC = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC, b);
					a = accelerateBC;
				}
				a.id = b.ReadUInt64();
			}
			else if (fieldNumber == 2)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC2 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC2, b);
					a = accelerateBC2;
				}
				a.type = b.ReadUInt32();
			}
			else if (fieldNumber == 3)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC3 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC3, b);
					a = accelerateBC3;
				}
				// The existing baz is passed in, so a second occurrence of field 3 merges into it
				// instead of replacing it. StartSubItem confines the nested Read to the length
				// prefix, so that Read's own loop stops at the end of the nested message, and
				// EndSubItem moves the reader on to whatever follows.
				pxprotocol.Server.AccelerateBC accelerateBC4 = a;
				pxprotocol.Base existingBaz = a.baz;
				SubItemToken token = ProtoReader.StartSubItem(b);
				pxprotocol.Base @base = ProjectxSerializer.Read(existingBaz, b);
				ProtoReader.EndSubItem(token, b);
				// The field is reassigned only when the nested read produced an object; otherwise
				// the existing value stays. The blocks for fields 4 to 9 follow the same steps
				// with their own types.
				if (@base != null)
				{
					accelerateBC4.baz = @base;
				}
			}
			else if (fieldNumber == 4)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC5 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC5, b);
					a = accelerateBC5;
				}
				pxprotocol.Server.AccelerateBC accelerateBC6 = a;
				pxprotocol.Dock existingDock = a.dock;
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				pxprotocol.Dock dock = ProjectxSerializer.Read(existingDock, b);
				ProtoReader.EndSubItem(token2, b);
				if (dock != null)
				{
					accelerateBC6.dock = dock;
				}
			}
			else if (fieldNumber == 5)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC7 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC7, b);
					a = accelerateBC7;
				}
				pxprotocol.Server.AccelerateBC accelerateBC8 = a;
				pxprotocol.Cellar existingCellar = a.cellar;
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				pxprotocol.Cellar cellar = ProjectxSerializer.Read(existingCellar, b);
				ProtoReader.EndSubItem(token3, b);
				if (cellar != null)
				{
					accelerateBC8.cellar = cellar;
				}
			}
			else if (fieldNumber == 6)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC9 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC9, b);
					a = accelerateBC9;
				}
				pxprotocol.Server.AccelerateBC accelerateBC10 = a;
				pxprotocol.GoldMine existingGoldMine = a.goldmine;
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				pxprotocol.GoldMine goldMine = ProjectxSerializer.Read(existingGoldMine, b);
				ProtoReader.EndSubItem(token4, b);
				if (goldMine != null)
				{
					accelerateBC10.goldmine = goldMine;
				}
			}
			else if (fieldNumber == 7)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC11 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC11, b);
					a = accelerateBC11;
				}
				pxprotocol.Server.AccelerateBC accelerateBC12 = a;
				pxprotocol.Vault existingVault = a.vault;
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				pxprotocol.Vault vault = ProjectxSerializer.Read(existingVault, b);
				ProtoReader.EndSubItem(token5, b);
				if (vault != null)
				{
					accelerateBC12.vault = vault;
				}
			}
			else if (fieldNumber == 8)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC13 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC13, b);
					a = accelerateBC13;
				}
				pxprotocol.Server.AccelerateBC accelerateBC14 = a;
				pxprotocol.Winery existingWinery = a.winery;
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				pxprotocol.Winery winery = ProjectxSerializer.Read(existingWinery, b);
				ProtoReader.EndSubItem(token6, b);
				if (winery != null)
				{
					accelerateBC14.winery = winery;
				}
			}
			else if (fieldNumber == 9)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC15 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC15, b);
					a = accelerateBC15;
				}
				pxprotocol.Server.AccelerateBC accelerateBC16 = a;
				pxprotocol.Building existingBuilding = a.building;
				SubItemToken token7 = ProtoReader.StartSubItem(b);
				pxprotocol.Building building = ProjectxSerializer.Read(existingBuilding, b);
				ProtoReader.EndSubItem(token7, b);
				if (building != null)
				{
					accelerateBC16.building = building;
				}
			}
			else if (fieldNumber == 10)
			{
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC17 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC17, b);
					a = accelerateBC17;
				}
				a.status = b.ReadUInt32();
			}
			else
			{
				// A field number outside 1 to 10 is not an error. Its raw data is kept as
				// extension data on the object, and Write later appends it back.
				if (a == null)
				{
					pxprotocol.Server.AccelerateBC accelerateBC18 = new pxprotocol.Server.AccelerateBC();
					ProtoReader.NoteObject(accelerateBC18, b);
					a = accelerateBC18;
				}
				b.AppendExtensionData(a);
			}
		}
		// a is still null here only when the input had no fields at all, for example a zero-length
		// sub-item. An empty instance is returned so that callers do not receive null.
		if (a == null)
		{
			pxprotocol.Server.AccelerateBC accelerateBC19 = new pxprotocol.Server.AccelerateBC();
			ProtoReader.NoteObject(accelerateBC19, b);
			a = accelerateBC19;
		}
		return a;
	}

	/// <summary>
	/// Writes each achievement as its own field-1 entry and each daily achievement as its own
	/// field-2 entry, with one header per element. A null list and an empty list both write
	/// nothing, so the wire output cannot tell the two apart.
	/// </summary>
	private static void Write(pxprotocol.Server.AchievementInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxprotocol.Server.AchievementInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.AchievementInfo), a.GetType());
		}
		if (a.achievements != null)
		{
			foreach (pxprotocol.Achievement achievement in a.achievements)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(achievement, b);
				ProjectxSerializer.Write(achievement, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.daily_achievements != null)
		{
			foreach (pxprotocol.DailyAchievement dailyAchievement in a.daily_achievements)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(dailyAchievement, b);
				ProjectxSerializer.Write(dailyAchievement, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static pxprotocol.Server.AchievementInfo Read(pxprotocol.Server.AchievementInfo a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					pxprotocol.Server.AchievementInfo achievementInfo = new pxprotocol.Server.AchievementInfo();
					ProtoReader.NoteObject(achievementInfo, b);
					a = achievementInfo;
				}
				System.Collections.Generic.List<pxprotocol.Achievement> achievements = a.achievements;
				if (achievements == null)
				{
					achievements = new System.Collections.Generic.List<pxprotocol.Achievement>();
				}
				// The do-while first reads the entry whose header was already consumed.
				// TryReadFieldHeader then takes the next header only if it has this same number.
				// With three field-1 entries followed by field 2, the loop runs three times. On
				// the third check TryReadFieldHeader sees field 2 and returns false without
				// consuming it, and the outer loop then handles field 2. If field 1 appears again
				// later, this branch runs again.
				int fieldNumber2 = b.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each element is read starting from null, so every entry becomes a new
					// Achievement rather than a merge into an earlier one.
					pxprotocol.Achievement achievement = ProjectxSerializer.Read((pxprotocol.Achievement)null, b);
					ProtoReader.EndSubItem(token, b);
					achievements.Add(achievement);
				}
				while (b.TryReadFieldHeader(fieldNumber2));
			}
			else if (fieldNumber == 2)
			{
				if (a == null)
				{
					pxprotocol.Server.AchievementInfo achievementInfo2 = new pxprotocol.Server.AchievementInfo();
					ProtoReader.NoteObject(achievementInfo2, b);
					a = achievementInfo2;
				}
				System.Collections.Generic.List<pxprotocol.DailyAchievement> dailyAchievements = a.daily_achievements;
				if (dailyAchievements == null)
				{
					dailyAchievements = new System.Collections.Generic.List<pxprotocol.DailyAchievement>();
				}
				// This uses the same consecutive-read pattern as field 1, with field number 2 and
				// DailyAchievement elements.
				int fieldNumber3 = b.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					pxprotocol.DailyAchievement item = ProjectxSerializer.Read((pxprotocol.DailyAchievement)null, b);
					ProtoReader.EndSubItem(token2, b);
					dailyAchievements.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber3));
			}
			else
			{
				if (a == null)
				{
					pxprotocol.Server.AchievementInfo achievementInfo3 = new pxprotocol.Server.AchievementInfo();
					ProtoReader.NoteObject(achievementInfo3, b);
					a = achievementInfo3;
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			pxprotocol.Server.AchievementInfo achievementInfo4 = new pxprotocol.Server.AchievementInfo();
			ProtoReader.NoteObject(achievementInfo4, b);
			a = achievementInfo4;
		}
		return a;
	}

	/// <summary>
	/// Writes cur_limit and max_limit as varint fields 1 and 2 every time, then battle_array as
	/// nested field 3 only when it is set. A limit of 300 takes two varint bytes, 0xAC 0x02,
	/// because each byte carries seven bits and the high bit marks continuation.
	/// </summary>
	private static void Write(pxprotocol.Server.BattleArrayInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxprotocol.Server.BattleArrayInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BattleArrayInfo), a.GetType());
		}
		uint cur_limit = a.cur_limit;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(cur_limit, b);
		uint max_limit = a.max_limit;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(max_limit, b);
		if (a.battle_array != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(a.battle_array, b);
			ProjectxSerializer.Write(a.battle_array, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 2 overwrite the limits on each occurrence, and field 3 merges into any
	/// battle_array already on the object. Unknown fields go to extension data, as in the other
	/// Read methods.
	/// </summary>
	private static pxprotocol.Server.BattleArrayInfo Read(pxprotocol.Server.BattleArrayInfo a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleArrayInfo battleArrayInfo = new pxprotocol.Server.BattleArrayInfo();
					ProtoReader.NoteObject(battleArrayInfo, b);
					a = battleArrayInfo;
				}
				a.cur_limit = b.ReadUInt32();
			}
			else if (fieldNumber == 2)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleArrayInfo battleArrayInfo2 = new pxprotocol.Server.BattleArrayInfo();
					ProtoReader.NoteObject(battleArrayInfo2, b);
					a = battleArrayInfo2;
				}
				a.max_limit = b.ReadUInt32();
			}
			else if (fieldNumber == 3)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleArrayInfo battleArrayInfo3 = new pxprotocol.Server.BattleArrayInfo();
					ProtoReader.NoteObject(battleArrayInfo3, b);
					a = battleArrayInfo3;
				}
				pxprotocol.Server.BattleArrayInfo battleArrayInfo4 = a;
				pxprotocol.BattleArray existingBattleArray = a.battle_array;
				SubItemToken token = ProtoReader.StartSubItem(b);
				pxprotocol.BattleArray battleArray = ProjectxSerializer.Read(existingBattleArray, b);
				ProtoReader.EndSubItem(token, b);
				if (battleArray != null)
				{
					battleArrayInfo4.battle_array = battleArray;
				}
			}
			else
			{
				if (a == null)
				{
					pxprotocol.Server.BattleArrayInfo battleArrayInfo5 = new pxprotocol.Server.BattleArrayInfo();
					ProtoReader.NoteObject(battleArrayInfo5, b);
					a = battleArrayInfo5;
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			pxprotocol.Server.BattleArrayInfo battleArrayInfo6 = new pxprotocol.Server.BattleArrayInfo();
			ProtoReader.NoteObject(battleArrayInfo6, b);
			a = battleArrayInfo6;
		}
		return a;
	}

	/// <summary>
	/// id is always written. detail is written as a length-delimited byte field only when the array
	/// is non-null, so a null array writes nothing, while an empty array still writes the field-2
	/// tag and a zero length.
	/// </summary>
	private static void Write(pxprotocol.Server.BattleDetail a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxprotocol.Server.BattleDetail))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BattleDetail), a.GetType());
		}
		ulong id = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(id, b);
		byte[] detail = a.detail;
		if (detail != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(detail, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static pxprotocol.Server.BattleDetail Read(pxprotocol.Server.BattleDetail a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleDetail battleDetail = new pxprotocol.Server.BattleDetail();
					ProtoReader.NoteObject(battleDetail, b);
					a = battleDetail;
				}
				a.id = b.ReadUInt64();
			}
			else if (fieldNumber == 2)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleDetail battleDetail2 = new pxprotocol.Server.BattleDetail();
					ProtoReader.NoteObject(battleDetail2, b);
					a = battleDetail2;
				}
				// The current detail array is passed to AppendBytes together with the incoming
				// payload, and the field is set only when that call returns an array.
				pxprotocol.Server.BattleDetail battleDetail3 = a;
				byte[] existingDetail = a.detail;
				byte[] array = ProtoReader.AppendBytes(existingDetail, b);
				if (array != null)
				{
					battleDetail3.detail = array;
				}
			}
			else
			{
				if (a == null)
				{
					pxprotocol.Server.BattleDetail battleDetail4 = new pxprotocol.Server.BattleDetail();
					ProtoReader.NoteObject(battleDetail4, b);
					a = battleDetail4;
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			pxprotocol.Server.BattleDetail battleDetail5 = new pxprotocol.Server.BattleDetail();
			ProtoReader.NoteObject(battleDetail5, b);
			a = battleDetail5;
		}
		return a;
	}

	/// <summary>
	/// attack_logs and defend_logs share the BattleLog type and differ only by field number, 1 and
	/// 2; the field number is what lets Read put each log back in the right list.
	/// </summary>
	private static void Write(pxprotocol.Server.BattleLogInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxprotocol.Server.BattleLogInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BattleLogInfo), a.GetType());
		}
		if (a.attack_logs != null)
		{
			foreach (pxprotocol.BattleLog battleLog in a.attack_logs)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(battleLog, b);
				ProjectxSerializer.Write(battleLog, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.defend_logs != null)
		{
			foreach (pxprotocol.BattleLog battleLog2 in a.defend_logs)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(battleLog2, b);
				ProjectxSerializer.Write(battleLog2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Works like the AchievementInfo reader. Each run of consecutive field-1 headers is read as
	/// attack logs and each run of field-2 headers as defend logs, with every log read from null
	/// into a new object.
	/// </summary>
	private static pxprotocol.Server.BattleLogInfo Read(pxprotocol.Server.BattleLogInfo a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleLogInfo battleLogInfo = new pxprotocol.Server.BattleLogInfo();
					ProtoReader.NoteObject(battleLogInfo, b);
					a = battleLogInfo;
				}
				System.Collections.Generic.List<pxprotocol.BattleLog> attackLogs = a.attack_logs;
				if (attackLogs == null)
				{
					attackLogs = new System.Collections.Generic.List<pxprotocol.BattleLog>();
				}
				int fieldNumber2 = b.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					pxprotocol.BattleLog battleLog = ProjectxSerializer.Read((pxprotocol.BattleLog)null, b);
					ProtoReader.EndSubItem(token, b);
					attackLogs.Add(battleLog);
				}
				while (b.TryReadFieldHeader(fieldNumber2));
			}
			else if (fieldNumber == 2)
			{
				if (a == null)
				{
					pxprotocol.Server.BattleLogInfo battleLogInfo2 = new pxprotocol.Server.BattleLogInfo();
					ProtoReader.NoteObject(battleLogInfo2, b);
					a = battleLogInfo2;
				}
				System.Collections.Generic.List<pxprotocol.BattleLog> defendLogs = a.defend_logs;
				if (defendLogs == null)
				{
					defendLogs = new System.Collections.Generic.List<pxprotocol.BattleLog>();
				}
				int fieldNumber3 = b.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					pxprotocol.BattleLog item = ProjectxSerializer.Read((pxprotocol.BattleLog)null, b);
					ProtoReader.EndSubItem(token2, b);
					defendLogs.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber3));
			}
			else
			{
				if (a == null)
				{
					pxprotocol.Server.BattleLogInfo battleLogInfo3 = new pxprotocol.Server.BattleLogInfo();
					ProtoReader.NoteObject(battleLogInfo3, b);
					a = battleLogInfo3;
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			pxprotocol.Server.BattleLogInfo battleLogInfo4 = new pxprotocol.Server.BattleLogInfo();
			ProtoReader.NoteObject(battleLogInfo4, b);
			a = battleLogInfo4;
		}
		return a;
	}

	/// <summary>
	/// Writes current_toolkit_count as varint field 1, then baz and dock as single nested fields 2
	/// and 3. Six lists follow as repeated fields 4 to 9 with one header per element, and
	/// build_stat is written as nested field 10 only when set. For example, a list of two cellars
	/// produces two field-4 entries, each with its own tag and length prefix.
	/// </summary>
	private static void Write(pxprotocol.Server.BuildInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxprotocol.Server.BuildInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildInfo), a.GetType());
		}
		uint current_toolkit_count = a.current_toolkit_count;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(current_toolkit_count, b);
		if (a.baz != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(a.baz, b);
			ProjectxSerializer.Write(a.baz, b);
			ProtoWriter.EndSubItem(token, b);
		}
		if (a.dock != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(a.dock, b);
			ProjectxSerializer.Write(a.dock, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		if (a.cellars != null)
		{
			foreach (pxprotocol.Cellar current in a.cellars)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(current, b);
				ProjectxSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
		if (a.vaults != null)
		{
			foreach (pxprotocol.Vault current2 in a.vaults)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(current2, b);
				ProjectxSerializer.Write(current2, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		if (a.goldmines != null)
		{
			foreach (pxprotocol.GoldMine current3 in a.goldmines)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(current3, b);
				ProjectxSerializer.Write(current3, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
		if (a.wineries != null)
		{
			foreach (pxprotocol.Winery current4 in a.wineries)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(current4, b);
				ProjectxSerializer.Write(current4, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		if (a.buildings != null)
		{
			foreach (pxprotocol.Building current5 in a.buildings)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(current5, b);
				ProjectxSerializer.Write(current5, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		// build_unlocks holds pxprotocol.Server.BuildUnlock elements, whereas the lists above hold
		// types from the pxprotocol namespace itself; overload resolution picks the matching Write
		// for each.
		if (a.build_unlocks != null)
		{
			foreach (pxprotocol.Server.BuildUnlock current6 in a.build_unlocks)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(current6, b);
				ProjectxSerializer.Write(current6, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		if (a.build_stat != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			SubItemToken token9 = ProtoWriter.StartSubItem(a.build_stat, b);
			ProjectxSerializer.Write(a.build_stat, b);
			ProtoWriter.EndSubItem(token9, b);
		}
		// Unknown fields collected by a Read are appended after field 10, so they follow every
		// known field.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
