/*
 * Converts four template messages (WineryTemplate, its nested LevelCurve, WispTemplate and its
 * nested LevelCurve) to and from the protobuf wire format through protobuf-net's ProtoReader and
 * ProtoWriter. Each Read loops over field headers until the reader reports 0, creates its target
 * lazily on the first field, stores each known field by number and keeps unknown numbers as
 * extension data. Each Write checks the exact runtime type, emits fields in ascending number order
 * and appends that extension data last. Nested messages go through StartSubItem/EndSubItem around
 * a call to another Read or Write overload of this partial class. Every start call must be paired
 * with its end call on the same reader or writer, or the length framing of the enclosing message
 * breaks.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using pxtemplate;
public sealed partial class ProjectxSerializer : TypeModel {
	/// <summary>
	/// Merges one WineryTemplate message into obj, or into a new instance when obj is null, and
	/// returns it. Only numbers present in the stream overwrite members, so a caller-supplied
	/// object keeps its values for absent fields. The reader must already be positioned inside the
	/// message, so that ReadFieldHeader returning 0 marks its end. Numbers not listed below, such
	/// as 1, 2 or 4 to 9, take the default branch.
	/// </summary>
	private static global::pxtemplate.WineryTemplate Read(global::pxtemplate.WineryTemplate obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader yields the field number of the next tag and 0 once the current message
		// or stream is used up. For example, tag byte 0x18 is (3<<3)|0, so it yields 3 and lands
		// in the first case.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 3:
				// Every branch repeats this lazy creation so the instance exists before its first
				// field is stored. Creating it here and not up front lets a caller-supplied obj be
				// filled in place. NoteObject registers the new instance with the reader before
				// any nested read can run.
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadUInt32 decodes a varint here; for example, bytes 0xAC 0x02 give 300.
				obj.normal_art = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Float members use ReadSingle, which reads the 4-byte little-endian fixed32
				// encoding instead of a varint.
				obj.init_hit_rate = reader.ReadSingle();
				break;
			case 11:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.init_dodge_rate = reader.ReadSingle();
				break;
			case 15:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.increase_hit_rate_per_level = reader.ReadSingle();
				break;
			case 16:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.increase_dodge_rate_per_level = reader.ReadSingle();
				break;
			case 18:
			{
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxtemplate.WineryTemplate template = obj;
				// Field 18 is a repeated LevelCurve, and each element arrives as its own
				// length-delimited record under that number.
				List<global::pxtemplate.WineryTemplate.LevelCurve> list = template.curves;
				if (list == null)
				{
					list = new List<global::pxtemplate.WineryTemplate.LevelCurve>();
				}
				// The current number (18) is captured so that the loop below can keep taking
				// elements while the next header repeats it.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::pxtemplate.WineryTemplate.LevelCurve> curveList = list;
					// StartSubItem reads the element's length prefix and limits the reader to that
					// many bytes, so the nested Read sees 0 at the element's end. EndSubItem must
					// follow to step past it.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes each element a fresh LevelCurve instead of merging it
					// into an earlier one.
					global::pxtemplate.WineryTemplate.LevelCurve curve = Read((global::pxtemplate.WineryTemplate.LevelCurve)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					curveList.Add(curve);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 19:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.width = reader.ReadUInt32();
				break;
			case 20:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.length = reader.ReadUInt32();
				break;
			case 21:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ugc_type = reader.ReadUInt32();
				break;
			case 22:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.battle_type = reader.ReadUInt32();
				break;
			case 25:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.icon = reader.ReadUInt32();
				break;
			case 26:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.attack_type_ui = reader.ReadUInt32();
				break;
			case 27:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.lose_blood_rate = reader.ReadSingle();
				break;
			case 28:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.category = reader.ReadUInt32();
				break;
			case 29:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A boolean travels as a varint, and ReadBoolean turns it into bool.
				obj.can_fly = reader.ReadBoolean();
				break;
			case 30:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ability = reader.ReadUInt32();
				break;
			case 31:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.icon_info = reader.ReadUInt32();
				break;
			case 32:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.icon_unlock = reader.ReadUInt32();
				break;
			case 33:
			{
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxtemplate.WineryTemplate template = obj;
				// The current sub-object goes to the nested Read, so a second field-33 record
				// merges into it as an embedded protobuf message should, instead of replacing it.
				global::pxtemplate.PreferredDropPickupTemplate existing = obj.preferred_drop_pickup;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxtemplate.PreferredDropPickupTemplate pickup = Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// A null result skips the assignment, leaving any earlier preferred_drop_pickup in
				// place.
				if (pickup != null)
				{
					template.preferred_drop_pickup = pickup;
				}
				break;
			}
			case 34:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.drop_value_ratio = reader.ReadSingle();
				break;
			case 35:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.lose_blood_num = reader.ReadUInt32();
				break;
			case 36:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.footprint_width = reader.ReadUInt32();
				break;
			case 37:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.footprint_height = reader.ReadUInt32();
				break;
			case 38:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.hit_score = reader.ReadUInt32();
				break;
			case 39:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.kill_score = reader.ReadUInt32();
				break;
			default:
				if (obj == null) {
					global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unknown field numbers (for example 2, or anything above 39) are stored in the
				// object's extension data instead of being skipped, which lets a Write of the same
				// object emit them again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message ends the loop at once but still yields a new default instance, so this
		// method never returns null.
		if (obj == null) {
			global::pxtemplate.WineryTemplate created = new global::pxtemplate.WineryTemplate();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes every member of a WineryTemplate.LevelCurve in ascending field order. Any enclosing
	/// field header and length framing are the caller's job.
	/// </summary>
	private static void Write(global::pxtemplate.WineryTemplate.LevelCurve obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted, and a derived instance throws because its extra members
		// have no field numbers here. A null obj fails at GetType with a NullReferenceException,
		// so callers must pass a value.
		if (obj.GetType() != typeof(global::pxtemplate.WineryTemplate.LevelCurve))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WineryTemplate.LevelCurve), obj.GetType());
		}
		uint level = obj.level;
		// Scalars are written unconditionally, so a zero level still takes two bytes: header 0x08,
		// which is (1<<3)|varint, then value 0x00.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		global::pxtemplate.YieldSpeed yield_speed = obj.yield_speed;
		// A null yield_speed is left out entirely, so reading the output back leaves that property
		// as it was.
		if (yield_speed != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem produce the length prefix that the String
			// (length-delimited) wire type needs, and the token ties the two calls together.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(yield_speed, writer);
			Write(yield_speed, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		uint tmp_store_max = obj.tmp_store_max;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(tmp_store_max, writer);
		uint consume_gold = obj.consume_gold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(consume_gold, writer);
		uint art = obj.art;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(art, writer);
		uint min_base_level = obj.min_base_level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(min_base_level, writer);
		uint build_time = obj.build_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(build_time, writer);
		float available_to_steal = obj.available_to_steal;
		// Field 8 is this message's only float, so it uses Fixed32: header (8<<3)|5 = 0x45, then
		// four bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(available_to_steal, writer);
		uint pvp_grog = obj.pvp_grog;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(pvp_grog, writer);
		uint attack = obj.attack;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(attack, writer);
		uint defense = obj.defense;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(defense, writer);
		uint hp = obj.hp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(hp, writer);
		// Extension data is appended after all known fields, so unknown fields captured by Read
		// come back in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Runs the same merge-or-create loop as the WineryTemplate reader, over the twelve numbered
	/// fields of one level entry. Field 2 is a nested YieldSpeed and field 8 a float read with
	/// ReadSingle.
	/// </summary>
	private static global::pxtemplate.WineryTemplate.LevelCurve Read(global::pxtemplate.WineryTemplate.LevelCurve obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.level = reader.ReadUInt32();
				break;
			case 2:
			{
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxtemplate.WineryTemplate.LevelCurve curve = obj;
				// The existing yield_speed is passed in, so a repeated field 2 merges into it
				// instead of replacing it. A null result below keeps the old value.
				global::pxtemplate.YieldSpeed existing = obj.yield_speed;
				// The nested YieldSpeed read is bounded by its length prefix, and EndSubItem must
				// run before the next header is read.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxtemplate.YieldSpeed speed = Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (speed != null)
				{
					curve.yield_speed = speed;
				}
				break;
			}
			case 3:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.tmp_store_max = reader.ReadUInt32();
				break;
			case 4:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.consume_gold = reader.ReadUInt32();
				break;
			case 5:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.art = reader.ReadUInt32();
				break;
			case 6:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.min_base_level = reader.ReadUInt32();
				break;
			case 7:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.build_time = reader.ReadUInt32();
				break;
			case 8:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.available_to_steal = reader.ReadSingle();
				break;
			case 9:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.pvp_grog = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.attack = reader.ReadUInt32();
				break;
			case 11:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.defense = reader.ReadUInt32();
				break;
			case 12:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.hp = reader.ReadUInt32();
				break;
			default:
				if (obj == null) {
					global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Any number outside 1 to 12 is kept as extension data for this entry.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// With no fields at all, a default LevelCurve is still created and returned.
		if (obj == null) {
			global::pxtemplate.WineryTemplate.LevelCurve created = new global::pxtemplate.WineryTemplate.LevelCurve();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Emits a WispTemplate in this order: scalars 1, 2 and 5 to 10, the optional effects 11 and
	/// 12, one record per level curve under 13, then 14. Numbers 3 and 4 have no member here and
	/// come back only through the extension data appended at the end.
	/// </summary>
	private static void Write(global::pxtemplate.WispTemplate obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pxtemplate.WispTemplate))
		{
			// The exact-type rule and the null precondition are the same as in the LevelCurve
			// writer above.
			TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WispTemplate), obj.GetType());
		}
		uint id = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint type = obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
		uint level = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		uint icon_art_id = obj.icon_art_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(icon_art_id, writer);
		uint model_art_id = obj.model_art_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(model_art_id, writer);
		uint level_requirement = obj.level_requirement;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level_requirement, writer);
		uint class_requirement = obj.class_requirement;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(class_requirement, writer);
		uint related_skill_id = obj.related_skill_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(related_skill_id, writer);
		// The two effect slots share a type but not a field number, so a reader tells them apart
		// by number, not by position.
		global::pxtemplate.WispTemplate.WispEffect wisp_effect_1 = obj.wisp_effect_1;
		if (wisp_effect_1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wisp_effect_1, writer);
			Write(wisp_effect_1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::pxtemplate.WispTemplate.WispEffect wisp_effect_2 = obj.wisp_effect_2;
		if (wisp_effect_2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wisp_effect_2, writer);
			Write(wisp_effect_2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		List<global::pxtemplate.WispTemplate.LevelCurve> level_curves = obj.level_curves;
		// A null or empty list writes nothing for field 13.
		if (level_curves != null)
		{
			List<global::pxtemplate.WispTemplate.LevelCurve> list = level_curves;
			// Each element gets its own header and length prefix, not one packed block. Three
			// curves produce three records, each starting with (13<<3)|2 = 0x6A.
			foreach (global::pxtemplate.WispTemplate.LevelCurve current in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint ship_level_requirement = obj.ship_level_requirement;
		// Field 14 follows the repeated curves because fields are emitted in ascending number
		// order.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(ship_level_requirement, writer);
		// Unknown fields kept by the reader are written back here, after field 14.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merge-or-create reader for WispTemplate that matches the writer above. Fields 3 and 4, and
	/// any number above 14, fall to the default branch.
	/// </summary>
	private static global::pxtemplate.WispTemplate Read(global::pxtemplate.WispTemplate obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.type = reader.ReadUInt32();
				break;
			case 5:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.level = reader.ReadUInt32();
				break;
			case 6:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.icon_art_id = reader.ReadUInt32();
				break;
			case 7:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.model_art_id = reader.ReadUInt32();
				break;
			case 8:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.level_requirement = reader.ReadUInt32();
				break;
			case 9:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.class_requirement = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.related_skill_id = reader.ReadUInt32();
				break;
			case 11:
			{
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxtemplate.WispTemplate template = obj;
				// Field 11 merges into the current first effect, and field 12 below does the same
				// for the second. Each keeps its old value when the nested read returns null.
				global::pxtemplate.WispTemplate.WispEffect existing = obj.wisp_effect_1;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxtemplate.WispTemplate.WispEffect effect = Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (effect != null)
				{
					template.wisp_effect_1 = effect;
				}
				break;
			}
			case 12:
			{
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::pxtemplate.WispTemplate template = obj;
				global::pxtemplate.WispTemplate.WispEffect existing = obj.wisp_effect_2;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::pxtemplate.WispTemplate.WispEffect effect = Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (effect != null)
				{
					template.wisp_effect_2 = effect;
				}
				break;
			}
			case 13:
			{
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Uses the same repeated-element pattern as WineryTemplate's curves, so a run of
				// consecutive field-13 records is consumed in one pass.
				List<global::pxtemplate.WispTemplate.LevelCurve> list = obj.level_curves;
				if (list == null)
				{
					list = new List<global::pxtemplate.WispTemplate.LevelCurve>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::pxtemplate.WispTemplate.LevelCurve> curveList = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each curve is read into a new instance bounded by its own length prefix.
					global::pxtemplate.WispTemplate.LevelCurve curve = Read((global::pxtemplate.WispTemplate.LevelCurve)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					curveList.Add(curve);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 14:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ship_level_requirement = reader.ReadUInt32();
				break;
			default:
				if (obj == null) {
					global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unknown numbers are kept, so a Write of the same object re-emits them after
				// field 14.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message still produces a default WispTemplate, so the result is never null.
		if (obj == null) {
			global::pxtemplate.WispTemplate created = new global::pxtemplate.WispTemplate();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a WispTemplate.LevelCurve: level and grog_cost always, then shell_costs as repeated
	/// unpacked varints with one header per value, then extension data.
	/// </summary>
	private static void Write(global::pxtemplate.WispTemplate.LevelCurve obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pxtemplate.WispTemplate.LevelCurve))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WispTemplate.LevelCurve), obj.GetType());
		}
		uint level = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		uint grog_cost = obj.grog_cost;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(grog_cost, writer);
		List<uint> shell_costs = obj.shell_costs;
		// A null shell_costs list writes no field-3 records, the same as an empty one.
		if (shell_costs != null)
		{
			List<uint> list = shell_costs;
			// For example, costs [5, 300] become 0x18 0x05 0x18 0xAC 0x02, with header (3<<3)|0 =
			// 0x18 before each value.
			foreach (uint current in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
			}
		}
		// Extension data goes last, so unknown fields follow the repeated costs.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
