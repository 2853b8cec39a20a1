/// Generated, do not edit.
#pragma warning disable CS1591
#pragma warning disable CS0612

using System;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.EventType obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.EventType))) {
			if (obj.waves != null) {
				foreach (pxprotocol.Battle.EventType.Wave subval in obj.waves) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.building_generators != null) {
				foreach (pxprotocol.BattleBuildingGenerator subval in obj.building_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.EventType), obj.GetType());
	}
	/// <summary>
	/// Job IN
	/// </summary>
	static pxprotocol.Battle.EventType Read(pxprotocol.Battle.EventType obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType(), source);
					}
					{
						var list = obj.waves ?? new System.Collections.Generic.List<pxprotocol.Battle.EventType.Wave>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.Battle.EventType.Wave)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 7:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType(), source);
					}
					{
						var list = obj.building_generators ?? new System.Collections.Generic.List<pxprotocol.BattleBuildingGenerator>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.BattleBuildingGenerator)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType(), source);
					source.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType(), source);
		return obj;
	}
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.EventType.Wave obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.EventType.Wave))) {
			{
				uint subval = obj.wave_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(subval, dest);
			}
			if (obj.wave_monsters != null) {
				foreach (pxprotocol.Battle.EventType.Wave.WaveMonster subval in obj.wave_monsters) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.EventType.Wave), obj.GetType());
	}
	/// <summary>
	/// Job IN
	/// </summary>
	static pxprotocol.Battle.EventType.Wave Read(pxprotocol.Battle.EventType.Wave obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave(), source);
					}
					obj.wave_id = source.ReadUInt32();
					continue;
				case 2:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave(), source);
					}
					{
						var list = obj.wave_monsters ?? new System.Collections.Generic.List<pxprotocol.Battle.EventType.Wave.WaveMonster>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.Battle.EventType.Wave.WaveMonster)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave(), source);
					source.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave(), source);
		return obj;
	}
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.EventType.Wave.WaveMonster obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.EventType.Wave.WaveMonster))) {
			{
				uint subval = obj.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(subval, dest);
			}
			if (obj.monster_generator != null) {
				pxprotocol.BattleMonsterGenerator subval = obj.monster_generator;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			if (obj.snake_monster_generator != null) {
				pxprotocol.BattleSnakeMonsterGenerator subval = obj.snake_monster_generator;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.EventType.Wave.WaveMonster), obj.GetType());
	}
	/// <summary>
	/// Job IN
	/// </summary>
	static pxprotocol.Battle.EventType.Wave.WaveMonster Read(pxprotocol.Battle.EventType.Wave.WaveMonster obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave.WaveMonster(), source);
					}
					obj.type = source.ReadUInt32();
					continue;
				case 2:
					// common non-list message
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave.WaveMonster(), source);
					}
					{
						var oldVal = obj.monster_generator;
						var tok = ProtoBuf.ProtoReader.StartSubItem(source);
						var newVal = Read((oldVal ?? ((pxprotocol.BattleMonsterGenerator)null)), source);
						ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (oldVal == null) obj.monster_generator = newVal;
					}
					continue;
				case 3:
					// common non-list message
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave.WaveMonster(), source);
					}
					{
						var oldVal = obj.snake_monster_generator;
						var tok = ProtoBuf.ProtoReader.StartSubItem(source);
						var newVal = Read((oldVal ?? ((pxprotocol.BattleSnakeMonsterGenerator)null)), source);
						ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (oldVal == null) obj.snake_monster_generator = newVal;
					}
					continue;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave.WaveMonster(), source);
					source.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.EventType.Wave.WaveMonster(), source);
		return obj;
	}
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.General obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.General))) {
			{
				uint subval = obj.seed;
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(subval, dest);
			}
			if (obj.battle_array != null) {
				pxprotocol.Battle.BattleArray subval = obj.battle_array;
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			if (obj.manual_skills != null) {
				foreach (pxprotocol.Skill subval in obj.manual_skills) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.global_ship != null) {
				pxprotocol.Ship subval = obj.global_ship;
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			if (obj.wisp != null) {
				pxprotocol.Wisp subval = obj.wisp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.General), obj.GetType());
	}
	/// <summary>
	/// Job IN
	/// </summary>
	static pxprotocol.Battle.General Read(pxprotocol.Battle.General obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 11:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					}
					obj.seed = source.ReadUInt32();
					continue;
				case 12:
					// common non-list message
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					}
					{
						var oldVal = obj.battle_array;
						var tok = ProtoBuf.ProtoReader.StartSubItem(source);
						var newVal = Read((oldVal ?? ((pxprotocol.Battle.BattleArray)null)), source);
						ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (oldVal == null) obj.battle_array = newVal;
					}
					continue;
				case 16:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					}
					{
						var list = obj.manual_skills ?? new System.Collections.Generic.List<pxprotocol.Skill>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.Skill)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 17:
					// common non-list message
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					}
					{
						var oldVal = obj.global_ship;
						var tok = ProtoBuf.ProtoReader.StartSubItem(source);
						var newVal = Read((oldVal ?? ((pxprotocol.Ship)null)), source);
						ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (oldVal == null) obj.global_ship = newVal;
					}
					continue;
				case 34:
					// common non-list message
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					}
					{
						var oldVal = obj.wisp;
						var tok = ProtoBuf.ProtoReader.StartSubItem(source);
						var newVal = Read((oldVal ?? ((pxprotocol.Wisp)null)), source);
						ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (oldVal == null) obj.wisp = newVal;
					}
					continue;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
					source.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.General(), source);
		return obj;
	}
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.PVPType obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.PVPType))) {
			if (obj.monster_generators != null) {
				foreach (pxprotocol.BattleMonsterGenerator subval in obj.monster_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.snake_monster_generators != null) {
				foreach (pxprotocol.BattleSnakeMonsterGenerator subval in obj.snake_monster_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.building_generators != null) {
				foreach (pxprotocol.BattleBuildingGenerator subval in obj.building_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.guards != null) {
				foreach (pxprotocol.BattleGuard subval in obj.guards) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.defender_nickname != null) {
				string subval = obj.defender_nickname;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(subval, dest);
			}
			{
				uint subval = obj.defender_level;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(subval, dest);
			}
			{
				ulong subval = obj.defender_uid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(subval, dest);
			}
			if (obj.attacker_rating != 0D) {
				double subval = obj.attacker_rating;
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed64, dest);
				ProtoBuf.ProtoWriter.WriteDouble(subval, dest);
			}
			if (obj.defender_rating != 0D) {
				double subval = obj.defender_rating;
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed64, dest);
				ProtoBuf.ProtoWriter.WriteDouble(subval, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.PVPType), obj.GetType());
	}
	/// <summary>
	/// Job IN
	/// </summary>
	static pxprotocol.Battle.PVPType Read(pxprotocol.Battle.PVPType obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					{
						var list = obj.monster_generators ?? new System.Collections.Generic.List<pxprotocol.BattleMonsterGenerator>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.BattleMonsterGenerator)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 2:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					{
						var list = obj.snake_monster_generators ?? new System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.BattleSnakeMonsterGenerator)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 3:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					{
						var list = obj.building_generators ?? new System.Collections.Generic.List<pxprotocol.BattleBuildingGenerator>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.BattleBuildingGenerator)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 4:
					// common lists
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					{
						var list = obj.guards ?? new System.Collections.Generic.List<pxprotocol.BattleGuard>();
						int field = source.FieldNumber;
						do {
							var tok = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((pxprotocol.BattleGuard)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tok, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(field));
					}
					continue;
				case 5:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					{
						string newVal = source.ReadString();
						if (newVal != null) obj.defender_nickname = newVal;
					}
					continue;
				case 6:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					obj.defender_level = source.ReadUInt32();
					continue;
				case 10:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					obj.defender_uid = source.ReadUInt64();
					continue;
				case 11:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					obj.attacker_rating = source.ReadDouble();
					continue;
				case 12:
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					}
					obj.defender_rating = source.ReadDouble();
					continue;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
					source.AppendExtensionData(obj);
					continue;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Battle.PVPType(), source);
		return obj;
	}
	/// <summary>
	/// Job OUT
	/// </summary>
	static void Write(pxprotocol.Battle.StageType obj, ProtoBuf.ProtoWriter dest) {
		if (object.ReferenceEquals(obj.GetType(), typeof(pxprotocol.Battle.StageType))) {
			if (obj.monster_generators != null) {
				foreach (pxprotocol.BattleMonsterGenerator subval in obj.monster_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.snake_monster_generators != null) {
				foreach (pxprotocol.BattleSnakeMonsterGenerator subval in obj.snake_monster_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.building_generators != null) {
				foreach (pxprotocol.BattleBuildingGenerator subval in obj.building_generators) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
					Write(subval, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			if (obj.helper != null) {
				pxprotocol.BattleHelper subval = obj.helper;
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
				var tok = ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
				Write(subval, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		else ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Battle.StageType), obj.GetType());
	}
}
