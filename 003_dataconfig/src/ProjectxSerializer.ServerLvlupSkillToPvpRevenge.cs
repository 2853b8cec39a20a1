public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a LvlupSkill as protobuf fields 1 and 2, followed by any unknown fields kept from
	/// an earlier read. obj must be non-null, because GetType is called on it before any field is
	/// written.
	/// </summary>
	private static void Write(global::pxprotocol.Server.LvlupSkill obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact LvlupSkill type is accepted. A derived instance throws here before
		// anything is written, because this method knows only the base type's fields and would
		// silently drop the rest.
		if (obj.GetType() != typeof(global::pxprotocol.Server.LvlupSkill))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.LvlupSkill), obj.GetType());
		}
		// remain_grog is written even when it is 0. The reader therefore always sees field 1 and
		// overwrites whatever value the target object held.
		uint remain_grog = obj.remain_grog;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(remain_grog, writer);
		// A null skill emits no field 2 at all. A reader merging into an existing object then
		// keeps that object's previous skill rather than clearing it.
		if (obj.skill != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested Skill so its bytes carry a length
			// prefix (wire type String). The token must be passed back to EndSubItem in matching
			// order, or the prefix will not cover the nested payload.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.skill, writer);
			global::ProjectxSerializer.Write(obj.skill, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Writes last any unknown fields that Read stored through AppendExtensionData. A message
		// carrying fields newer than this code then round-trips with those fields intact.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields until the current message or sub-item ends, merging them into obj. If obj is
	/// null, a new LvlupSkill is created on the first field, or after the loop when there were no
	/// fields. The result is therefore never null, even for an empty payload.
	/// </summary>
	private static global::pxprotocol.Server.LvlupSkill Read(global::pxprotocol.Server.LvlupSkill obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item. That is
		// the only way out of this loop, and fields may arrive in any order or repeat.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.LvlupSkill created = new global::pxprotocol.Server.LvlupSkill();
					// NoteObject registers the new instance with the reader right after
					// construction, before any field is assigned to it.
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If field 1 appears twice, the later value wins, since each occurrence overwrites
				// remain_grog.
				obj.remain_grog = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::pxprotocol.Server.LvlupSkill created = new global::pxprotocol.Server.LvlupSkill();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxprotocol.Server.LvlupSkill target = obj;
				// The current skill is passed into the nested Read so that a repeated field 2
				// merges into the same Skill instead of replacing it.
				global::pxprotocol.Skill existing = obj.skill;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxprotocol.Skill value = global::ProjectxSerializer.Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The property is set only when the nested Read hands back an object, so an
				// existing skill is never replaced with null.
				if (value != null)
				{
					target.skill = value;
				}
				break;
			// Any field number other than 1 or 2 is not dropped. It is stored on obj as extension
			// data, which the matching Write emits again.
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.LvlupSkill created = new global::pxprotocol.Server.LvlupSkill();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the payload held no fields at all, for example a zero-length sub-item.
		// Callers still get a fresh object with default values.
		if (obj == null)
		{
			global::pxprotocol.Server.LvlupSkill created = new global::pxprotocol.Server.LvlupSkill();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a Monster as two varint fields, monster_id (1) and monster_num (2). Both are
	/// written unconditionally, so a zero count such as monster_num = 0 still costs a tag byte and
	/// a value byte.
	/// </summary>
	private static void Write(global::pxprotocol.Server.Monster obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.Monster))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.Monster), obj.GetType());
		}
		uint monster_id = obj.monster_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(monster_id, writer);
		uint monster_num = obj.monster_num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(monster_num, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirror of the Monster writer. It merges fields 1 and 2 into obj, keeps unknown fields as
	/// extension data, and creates obj on demand so the result is never null.
	/// </summary>
	private static global::pxprotocol.Server.Monster Read(global::pxprotocol.Server.Monster obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.Monster created = new global::pxprotocol.Server.Monster();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.monster_id = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::pxprotocol.Server.Monster created = new global::pxprotocol.Server.Monster();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.monster_num = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.Monster created = new global::pxprotocol.Server.Monster();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.Monster created = new global::pxprotocol.Server.Monster();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a MoveBuild as id (field 1, 64-bit varint), status (field 2, varint), then x and
	/// y (fields 3 and 4, 4-byte floats). All four fields are written even when zero.
	/// </summary>
	private static void Write(global::pxprotocol.Server.MoveBuild obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.MoveBuild))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.MoveBuild), obj.GetType());
		}
		// id is written as an unsigned 64-bit varint, so small ids stay short. For example, id =
		// 300 takes two bytes after the tag.
		ulong id = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
		uint status = obj.status;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(status, writer);
		float x = obj.x;
		// Fixed32 always spends exactly four bytes per coordinate, whatever its value. The reader
		// must decode these fields with ReadSingle so that the wire type matches.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
		float y = obj.y;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a MoveBuild field by field into obj, creating obj lazily. Coordinates use ReadSingle
	/// and id uses ReadUInt64, matching the wire types the writer chose.
	/// </summary>
	private static global::pxprotocol.Server.MoveBuild Read(global::pxprotocol.Server.MoveBuild obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt64();
				break;
			case 2:
				if (obj == null)
				{
					global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.status = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadSingle pairs with the Fixed32 header the writer used for field 3. The same
				// pairing holds for y in field 4.
				obj.x = reader.ReadSingle();
				break;
			case 4:
				if (obj == null)
				{
					global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.y = reader.ReadSingle();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.MoveBuild created = new global::pxprotocol.Server.MoveBuild();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes ProfileStatus as a single varint field 1, always present, followed by any kept
	/// unknown fields.
	/// </summary>
	private static void Write(global::pxprotocol.Server.ProfileStatus obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.ProfileStatus))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ProfileStatus), obj.GetType());
		}
		uint status = obj.status;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(status, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ProfileStatus. Field 1 sets status, every other field becomes extension data, and an
	/// empty payload still yields a new instance.
	/// </summary>
	private static global::pxprotocol.Server.ProfileStatus Read(global::pxprotocol.Server.ProfileStatus obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.ProfileStatus created = new global::pxprotocol.Server.ProfileStatus();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.status = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.ProfileStatus created = new global::pxprotocol.Server.ProfileStatus();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.ProfileStatus created = new global::pxprotocol.Server.ProfileStatus();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes ProtoVersion as one varint field 1. It is written even when version is 0, so a
	/// reader always receives an explicit value.
	/// </summary>
	private static void Write(global::pxprotocol.Server.ProtoVersion obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.ProtoVersion))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ProtoVersion), obj.GetType());
		}
		uint version = obj.version;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ProtoVersion by merging field 1 into obj. Unknown field numbers are kept so they can
	/// be written back unchanged.
	/// </summary>
	private static global::pxprotocol.Server.ProtoVersion Read(global::pxprotocol.Server.ProtoVersion obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.ProtoVersion created = new global::pxprotocol.Server.ProtoVersion();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.version = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.ProtoVersion created = new global::pxprotocol.Server.ProtoVersion();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.ProtoVersion created = new global::pxprotocol.Server.ProtoVersion();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes PVPEnd. pvp_id is always written, reward and role only when non-null, and
	/// detail_id and star_rate only when non-zero. A zero in either of those two is therefore
	/// indistinguishable on the wire from an absent field.
	/// </summary>
	private static void Write(global::pxprotocol.Server.PVPEnd obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.PVPEnd))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPEnd), obj.GetType());
		}
		uint pvp_id = obj.pvp_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(pvp_id, writer);
		// reward and role are length-prefixed nested messages written by the matching Write
		// overloads, each wrapped in its own sub-item token.
		if (obj.reward != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			global::ProjectxSerializer.Write(obj.reward, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.role != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.role, writer);
			global::ProjectxSerializer.Write(obj.role, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Skipped when detail_id is 0. A reader merging into a pre-filled object keeps its old
		// detail_id in that case, while a freshly created object reads back 0.
		ulong detail_id = obj.detail_id;
		if (detail_id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(detail_id, writer);
		}
		// Like detail_id, star_rate = 0 emits nothing, and any non-zero value is written as field
		// 5.
		uint star_rate = obj.star_rate;
		if (star_rate != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(star_rate, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads PVPEnd, merging scalar fields and nested reward and role into obj. Nested values
	/// already on obj are passed down so that repeated occurrences merge rather than replace.
	/// </summary>
	private static global::pxprotocol.Server.PVPEnd Read(global::pxprotocol.Server.PVPEnd obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.pvp_id = reader.ReadUInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// target holds obj for the assignment after the sub-item ends, once the nested
				// reader has consumed exactly the prefixed length.
				global::pxprotocol.Server.PVPEnd target = obj;
				global::pxprotocol.ServerReward existing = obj.reward;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxprotocol.ServerReward value = global::ProjectxSerializer.Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (value != null)
				{
					target.reward = value;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Same merge pattern as reward: the existing role goes to the nested Read, and the
				// property is set only if that call returns non-null.
				global::pxprotocol.Server.PVPEnd target = obj;
				global::pxprotocol.Role existing = obj.role;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxprotocol.Role value = global::ProjectxSerializer.Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (value != null)
				{
					target.role = value;
				}
				break;
			}
			case 4:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 4 is present only if the writer's detail_id was non-zero. Otherwise this
				// case never runs and the property keeps its prior value.
				obj.detail_id = reader.ReadUInt64();
				break;
			case 5:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.star_rate = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.PVPEnd created = new global::pxprotocol.Server.PVPEnd();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes PVPMatch. pvp_id, gold and grog are always written as varints in fields 1 to 3,
	/// and battle becomes nested field 4 only when non-null.
	/// </summary>
	private static void Write(global::pxprotocol.Server.PVPMatch obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.PVPMatch))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPMatch), obj.GetType());
		}
		uint pvp_id = obj.pvp_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(pvp_id, writer);
		uint gold = obj.gold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(gold, writer);
		uint grog = obj.grog;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(grog, writer);
		// With battle null, field 4 is left out entirely, so a reader merging into an existing
		// object keeps whatever battle that object already had.
		if (obj.battle != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.battle, writer);
			global::ProjectxSerializer.Write(obj.battle, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads PVPMatch. Three scalar fields are overwritten on each occurrence, the nested battle is
	/// merged into any existing value, and unknown fields are preserved.
	/// </summary>
	private static global::pxprotocol.Server.PVPMatch Read(global::pxprotocol.Server.PVPMatch obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.pvp_id = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.gold = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.grog = reader.ReadUInt32();
				break;
			// The existing battle is handed to the nested Read so that a repeated field 4
			// accumulates into one Battle object.
			case 4:
			{
				if (obj == null)
				{
					global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxprotocol.Server.PVPMatch target = obj;
				global::pxprotocol.Battle existing = obj.battle;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxprotocol.Battle value = global::ProjectxSerializer.Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (value != null)
				{
					target.battle = value;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.PVPMatch created = new global::pxprotocol.Server.PVPMatch();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes PVPRevengeAttack. sid goes in field 1 and status in field 2 as an explicit
	/// enum-to-number mapping. The two ratings follow as 8-byte doubles, written only when
	/// non-zero.
	/// </summary>
	private static void Write(global::pxprotocol.Server.PVPRevengeAttack obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.PVPRevengeAttack))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPRevengeAttack), obj.GetType());
		}
		ulong sid = obj.sid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt64(sid, writer);
		global::pxprotocol.PVPRevengeStatus status = obj.status;
		// The field-2 header is written before the status is checked. An unmapped status therefore
		// throws after the header has already been emitted to the writer.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		// Each named status is mapped to a fixed wire number from 0 to 14 by the switch rather
		// than by casting. The numbers on the wire come from this table alone, and Read must use
		// the same table in reverse.
		switch (status)
		{
		// kPVPRevengeOK is still written explicitly, as 0, because field 2 has no
		// skip-when-default check.
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		// Any status value not named above, such as an out-of-range cast, ends in
		// ThrowEnumException instead of writing an arbitrary number.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
			break;
		}
		// Written only when != 0.0. Both 0.0 and -0.0 compare equal to zero and are omitted, while
		// NaN compares unequal and is written.
		double attacker_rating = obj.attacker_rating;
		if (attacker_rating != 0.0)
		{
			// Fixed64 stores the double in exactly eight bytes, so the reader must decode field 3
			// with ReadDouble to match.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(attacker_rating, writer);
		}
		double defender_rating = obj.defender_rating;
		if (defender_rating != 0.0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(defender_rating, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads PVPRevengeAttack. Field 2 arrives as an Int32 and is translated back through the same
	/// 0 to 14 table the writer uses. Other fields are merged into obj, which is created on demand.
	/// </summary>
	private static global::pxprotocol.Server.PVPRevengeAttack Read(global::pxprotocol.Server.PVPRevengeAttack obj, global::ProtoBuf.ProtoReader reader)
	{
		// The status local lives outside the loop and starts at the enum's default. It is copied
		// into the object only when field 2 is actually read.
		global::pxprotocol.PVPRevengeStatus status = default(global::pxprotocol.PVPRevengeStatus);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.sid = reader.ReadUInt64();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxprotocol.Server.PVPRevengeAttack target = obj;
				// Reads the raw wire number for status. For example, a raw value of 7 maps to
				// kPVPRevengeInCooldown below.
				int raw = reader.ReadInt32();
				switch (raw)
				{
				case 0:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK;
					break;
				case 1:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline;
					break;
				case 2:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield;
					break;
				case 3:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked;
					break;
				case 4:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold;
					break;
				case 5:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust;
					break;
				case 6:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar;
					break;
				case 7:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown;
					break;
				case 8:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound;
					break;
				case 9:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch;
					break;
				case 10:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID;
					break;
				case 11:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking;
					break;
				case 12:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError;
					break;
				case 13:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError;
					break;
				case 14:
					status = global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout;
					break;
				// A raw number outside 0 to 14 is reported through ThrowEnumException with the
				// enum type and the offending value.
				default:
					reader.ThrowEnumException(typeof(global::pxprotocol.PVPRevengeStatus), raw);
					break;
				}
				// The mapped status is copied to the object after the inner switch. A repeated
				// field 2 therefore overwrites the earlier status.
				target.status = status;
				break;
			}
			case 3:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If field 3 is missing because the writer's rating was 0.0, attacker_rating keeps
				// its prior value, which is 0 on a fresh object.
				obj.attacker_rating = reader.ReadDouble();
				break;
			case 4:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Same rule as attacker_rating: field 4 appears only for a non-zero
				// defender_rating.
				obj.defender_rating = reader.ReadDouble();
				break;
			default:
				if (obj == null)
				{
					global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::pxprotocol.Server.PVPRevengeAttack created = new global::pxprotocol.Server.PVPRevengeAttack();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes PVPRevengeEnd with the same field layout as PVPEnd, except that field 1 holds a
	/// 64-bit sid. reward and role are written only when non-null, and detail_id and star_rate only
	/// when non-zero.
	/// </summary>
	private static void Write(global::pxprotocol.Server.PVPRevengeEnd obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pxprotocol.Server.PVPRevengeEnd))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPRevengeEnd), obj.GetType());
		}
		// sid is always written as a 64-bit varint, even when it is 0.
		ulong sid = obj.sid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt64(sid, writer);
		// A null reward omits field 2. Otherwise the reward is framed as a length-prefixed
		// sub-item and written by the ServerReward overload.
		if (obj.reward != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			global::ProjectxSerializer.Write(obj.reward, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.role != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.role, writer);
			global::ProjectxSerializer.Write(obj.role, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// detail_id and star_rate are left off the wire when zero, following the same
		// omit-when-default rule as PVPEnd.
		ulong detail_id = obj.detail_id;
		if (detail_id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(detail_id, writer);
		}
		uint star_rate = obj.star_rate;
		if (star_rate != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(star_rate, writer);
		}
		// Unknown fields preserved from an earlier read are appended after all known fields, so
		// they survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
