/*
 * Hand-written protobuf-net serialization for the SFX and SHIP_BASE config records, their list
 * wrappers, and the write side of SHIP_PROGRESSION. Each Read loops over field headers and creates
 * the target object on the first header. It maps known field numbers onto properties and hands any
 * other field to the object's extension data. Each Write emits fields in numeric order and then
 * replays the stored extension data, so unknown fields survive a read-then-write round trip. Array
 * wrappers carry their items as repeated length-prefixed sub-messages on field 1, and each item
 * goes through the matching single-record overload.
 */
using System.Collections.Generic;
using dataconfig;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Decodes one SFX message from the current reader position, either merging into the instance
	/// passed in or building a new one when null is passed.
	/// </summary>
	private static SFX Read(SFX instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Creation waits for the first header so a passed-in instance is reused, and
			// NoteObject registers a newly made object with the reader before its fields are
			// filled.
			if (instance == null)
			{
				instance = new SFX();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
				{
					string name = reader.ReadString();
					// A null string leaves name at its current value rather than overwriting it
					// with null.
					if (name != null)
					{
						instance.name = name;
					}
					break;
				}
				case 2:
					instance.asset_id = reader.ReadUInt32();
					break;
				case 3:
					instance.lower_back_music = reader.ReadUInt32();
					break;
				default:
					// Unknown field numbers are stored on the instance through IExtensible instead
					// of being dropped, so a later Write can emit them again.
					reader.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message never enters the loop, so this keeps the result non-null: zero headers
		// read still returns an SFX with name "" and both ids 0.
		if (instance == null)
		{
			instance = new SFX();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Encodes the wrapper as one field-1 entry per SFX, in list order; a null list writes nothing
	/// but extension data.
	/// </summary>
	private static void Write(SFX_ARRAY instance, ProtoWriter writer)
	{
		// Rejects any object whose runtime type is not exactly SFX_ARRAY, because the field layout
		// below matches only that type.
		if (instance.GetType() != typeof(SFX_ARRAY))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SFX_ARRAY), instance.GetType());
		}
		List<SFX> items = instance.items;
		if (items != null)
		{
			foreach (SFX item in items)
			{
				// Each item is a length-delimited sub-message; StartSubItem and EndSubItem must
				// stay paired around the nested Write so the length prefix covers exactly that
				// item's bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes an SFX_ARRAY, appending every field-1 sub-message to items and sending other fields
	/// to extension data.
	/// </summary>
	private static SFX_ARRAY Read(SFX_ARRAY instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new SFX_ARRAY();
				ProtoReader.NoteObject(instance, reader);
			}
			if (field == 1)
			{
				List<SFX> items = instance.items ?? new List<SFX>();
				int fieldNumber = reader.FieldNumber;
				// After one field-1 header, TryReadFieldHeader keeps consuming directly following
				// field-1 headers here; a different field ends this loop and the outer
				// ReadFieldHeader picks it up. Three back-to-back items therefore take one outer
				// pass and three inner ones.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// default(SFX) is null, so each entry is a freshly created SFX, never a merge
					// into an earlier one.
					SFX item = Read(default(SFX), reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new SFX_ARRAY();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes id unconditionally and every other SHIP_BASE member only when it is non-zero,
	/// matching their required and optional declarations.
	/// </summary>
	private static void Write(SHIP_BASE instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SHIP_BASE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SHIP_BASE), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);

		// Array position fixes the field number as index + 2: cost at index 0 goes out as field 2,
		// and sfx_asset_id at index 21 as field 23. Inserting or reordering an entry shifts every
		// later tag, so this order must track the ProtoMember numbers and the switch in
		// Read(SHIP_BASE).
		uint[] optionalValues =
		{
			instance.cost,
			instance.ship_level_curve,
			instance.normal_attack_skill_id,
			instance.passive1_id,
			instance.passive2_id,
			instance.global_skill1_id,
			instance.global_skill2_id,
			instance.passive_1_unlock_level,
			instance.passive_2_unlock_level,
			instance.skill_1_unlock_level,
			instance.skill_2_unlock_level,
			instance.inventory_image_1,
			instance.inventory_image_2,
			instance.inventory_image_3,
			instance.inventory_image_4,
			instance.inventory_image_5,
			instance.inventory_image_6,
			instance.inventory_image_7,
			instance.inventory_image_8,
			instance.inventory_image_9,
			instance.inventory_image_10,
			instance.sfx_asset_id
		};
		for (int index = 0; index < optionalValues.Length; index++)
		{
			// Zero is the declared default, so skipping it loses nothing: Read leaves an absent
			// field at 0.
			if (optionalValues[index] != 0u)
			{
				ProtoWriter.WriteFieldHeader(index + 2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(optionalValues[index], writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes a SHIP_BASE; field numbers 1 to 23 map one-to-one onto members in the order
	/// Write(SHIP_BASE) emits them, and a field seen twice keeps the last value read.
	/// </summary>
	private static SHIP_BASE Read(SHIP_BASE instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new SHIP_BASE();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.id = reader.ReadUInt32();
					break;
				case 2:
					instance.cost = reader.ReadUInt32();
					break;
				case 3:
					instance.ship_level_curve = reader.ReadUInt32();
					break;
				case 4:
					instance.normal_attack_skill_id = reader.ReadUInt32();
					break;
				case 5:
					instance.passive1_id = reader.ReadUInt32();
					break;
				case 6:
					instance.passive2_id = reader.ReadUInt32();
					break;
				case 7:
					instance.global_skill1_id = reader.ReadUInt32();
					break;
				case 8:
					instance.global_skill2_id = reader.ReadUInt32();
					break;
				case 9:
					instance.passive_1_unlock_level = reader.ReadUInt32();
					break;
				case 10:
					instance.passive_2_unlock_level = reader.ReadUInt32();
					break;
				case 11:
					instance.skill_1_unlock_level = reader.ReadUInt32();
					break;
				case 12:
					instance.skill_2_unlock_level = reader.ReadUInt32();
					break;
				case 13:
					instance.inventory_image_1 = reader.ReadUInt32();
					break;
				case 14:
					instance.inventory_image_2 = reader.ReadUInt32();
					break;
				case 15:
					instance.inventory_image_3 = reader.ReadUInt32();
					break;
				case 16:
					instance.inventory_image_4 = reader.ReadUInt32();
					break;
				case 17:
					instance.inventory_image_5 = reader.ReadUInt32();
					break;
				case 18:
					instance.inventory_image_6 = reader.ReadUInt32();
					break;
				case 19:
					instance.inventory_image_7 = reader.ReadUInt32();
					break;
				case 20:
					instance.inventory_image_8 = reader.ReadUInt32();
					break;
				case 21:
					instance.inventory_image_9 = reader.ReadUInt32();
					break;
				case 22:
					instance.inventory_image_10 = reader.ReadUInt32();
					break;
				case 23:
					instance.sfx_asset_id = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null)
		{
			instance = new SHIP_BASE();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same repeated field-1 layout as Write(SFX_ARRAY), with each entry encoded by
	/// Write(SHIP_BASE).
	/// </summary>
	private static void Write(SHIP_BASE_ARRAY instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SHIP_BASE_ARRAY))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SHIP_BASE_ARRAY), instance.GetType());
		}
		List<SHIP_BASE> items = instance.items;
		if (items != null)
		{
			foreach (SHIP_BASE item in items)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Mirrors Read(SFX_ARRAY) for ship records, collecting consecutive field-1 sub-messages into
	/// items.
	/// </summary>
	private static SHIP_BASE_ARRAY Read(SHIP_BASE_ARRAY instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new SHIP_BASE_ARRAY();
				ProtoReader.NoteObject(instance, reader);
			}
			if (field == 1)
			{
				List<SHIP_BASE> items = instance.items ?? new List<SHIP_BASE>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SHIP_BASE item = Read(default(SHIP_BASE), reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new SHIP_BASE_ARRAY();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes all 21 SHIP_PROGRESSION members in field order, zeros included, because each is
	/// declared required.
	/// </summary>
	private static void Write(SHIP_PROGRESSION instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SHIP_PROGRESSION))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SHIP_PROGRESSION), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.explorer_id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.level, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.ID, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.xp, writer);
		// Float members use Fixed32, a raw four-byte value, while integer members use Variant; the
		// wire type must match the member's declared DataFormat or a reader will mis-decode the
		// field.
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.damage, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.healing, writer);
		ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.attack_rate, writer);
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.health, writer);
		ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.range, writer);
		ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.move_speed, writer);
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.armor, writer);
		ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.explosion_radius, writer);
		ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.passive_upgrade_1_amount, writer);
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.passive_upgrade_1_cost, writer);
		ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(instance.passive_upgrade_2_amount, writer);
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.passive_upgrade_2_cost, writer);
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.skill_upgrade_1_cost, writer);
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.skill_upgrade_2_cost, writer);
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.model, writer);
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.promo_target, writer);
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(instance.promo_cost, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
