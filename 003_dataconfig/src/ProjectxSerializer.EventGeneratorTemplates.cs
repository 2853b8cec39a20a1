/*
 * Converts event template records and their list wrappers to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects any runtime
 * subtype of its declared type. It then emits scalars as varints and each nested message as a
 * length-prefixed sub-item by calling the Write overload for that element type, and finally
 * replays stored unknown fields. Each Read overload loops over field headers until its message
 * ends, creating the target object the first time it needs one and registering it with the reader.
 * Unknown field numbers go to the object's extension data, so a read followed by a write keeps
 * them.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	#region Write

	#region pxtemplate.EventGroupSpawnPointTemplateList
	/// <summary>
	/// Serializes the wrapper's single repeated field, number 1, one length-prefixed sub-message
	/// per list entry in list order.
	/// </summary>
	private static void Write(pxtemplate.EventGroupSpawnPointTemplateList a, ProtoWriter b)
	{
		// The runtime type must match exactly; an instance of a derived class makes
		// ThrowUnexpectedSubtype throw instead of losing the derived members.
		if (a.GetType() != typeof(pxtemplate.EventGroupSpawnPointTemplateList))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventGroupSpawnPointTemplateList), a.GetType());
		List<pxtemplate.EventGroupSpawnPointTemplate> val_1 = a.event_group_spawn_point_templates;
		// A null list writes nothing, and an empty list writes nothing either, so a reader cannot
		// tell the two apart.
		if (val_1 != null)
		{
			foreach (var item in val_1)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// The header for field 1 with wire type String (length-delimited) is (1 << 3) | 2
				// = 0x0A; StartSubItem and EndSubItem bracket the nested bytes so the reader sees
				// them as one bounded message.
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// When a is null the wrapper is built lazily on the first field, and a fallback after the loop
	/// creates it if none arrives, so the result is never null.
	/// </summary>
	private static pxtemplate.EventGroupSpawnPointTemplateList Read(pxtemplate.EventGroupSpawnPointTemplateList a, ProtoReader b)
	{
		int field_num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop and hands control back to the caller's EndSubItem.
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				// NoteObject registers the new object with the reader before any children are
				// read, so reference tracking can resolve later references back to it.
				if (a == null)
				{
					a = new pxtemplate.EventGroupSpawnPointTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.EventGroupSpawnPointTemplate> val_1 = a.event_group_spawn_point_templates;
				if (val_1 == null)
				{
					val_1 = new List<pxtemplate.EventGroupSpawnPointTemplate>();
				}
				// The field number is kept so the do-while loop below can take adjacent repeats of
				// the same field without going back through the switch.
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					// Passing a typed null selects the element's Read overload and makes it
					// allocate a fresh item for every entry.
					pxtemplate.EventGroupSpawnPointTemplate item = Read((pxtemplate.EventGroupSpawnPointTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_1.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			// Any unrecognised field number is copied into the object's extension data instead of
			// being dropped.
			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventGroupSpawnPointTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		// An empty message (no field headers) still yields a registered, default-constructed
		// instance.
		if (a == null)
		{
			a = new pxtemplate.EventGroupSpawnPointTemplateList();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventMonsterGeneratorTemplate
	/// <summary>
	/// Field 1 (id) is always written, even when 0, as the two bytes 0x08 0x00; the nested
	/// generator templates follow as repeated field 2.
	/// </summary>
	private static void Write(pxtemplate.EventMonsterGeneratorTemplate a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventMonsterGeneratorTemplate))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventMonsterGeneratorTemplate), a.GetType());
		uint val_1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_1, b);
		List<pxtemplate.MonsterGeneratorTemplate> val_3 = a.monster_templates;
		if (val_3 != null)
		{
			foreach (var item in val_3)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				// Field 2 with wire type String gives the header byte (2 << 3) | 2 = 0x12, and
				// each entry is serialized by the element type's Write overload.
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Reads id and the repeated generator templates; both cases create the object on demand,
	/// because either field may arrive first.
	/// </summary>
	private static pxtemplate.EventMonsterGeneratorTemplate Read(pxtemplate.EventMonsterGeneratorTemplate a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				// If field 1 appears more than once, each read overwrites id, so the last value in
				// the stream wins.
				a.id = b.ReadUInt32();
			}
			break;

			case 2:
			{
				if (a == null)
				{
					a = new pxtemplate.EventMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.MonsterGeneratorTemplate> val_3 = a.monster_templates;
				if (val_3 == null)
				{
					val_3 = new List<pxtemplate.MonsterGeneratorTemplate>();
				}
				// Consecutive field 2 entries are read in one pass; each becomes a new
				// MonsterGeneratorTemplate appended to val_3.
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					pxtemplate.MonsterGeneratorTemplate item = Read((pxtemplate.MonsterGeneratorTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_3.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventMonsterGeneratorTemplate();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventMonsterGeneratorTemplateList
	/// <summary>
	/// Same wrapper layout as the spawn point list: every element of event_monster_templates
	/// becomes one field 1 sub-message.
	/// </summary>
	private static void Write(pxtemplate.EventMonsterGeneratorTemplateList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventMonsterGeneratorTemplateList))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventMonsterGeneratorTemplateList), a.GetType());
		List<pxtemplate.EventMonsterGeneratorTemplate> val_1 = a.event_monster_templates;
		if (val_1 != null)
		{
			foreach (var item in val_1)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Mirror of the write above: each field 1 sub-message is read as a fresh
	/// EventMonsterGeneratorTemplate through the overload defined earlier in this file.
	/// </summary>
	private static pxtemplate.EventMonsterGeneratorTemplateList Read(pxtemplate.EventMonsterGeneratorTemplateList a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventMonsterGeneratorTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.EventMonsterGeneratorTemplate> val_1 = a.event_monster_templates;
				if (val_1 == null)
				{
					val_1 = new List<pxtemplate.EventMonsterGeneratorTemplate>();
				}
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					pxtemplate.EventMonsterGeneratorTemplate item = Read((pxtemplate.EventMonsterGeneratorTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_1.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventMonsterGeneratorTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventMonsterGeneratorTemplateList();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventPickupGeneralTemplate
	/// <summary>
	/// Layout matches the monster generator event: id as varint field 1, then each pickup template
	/// as length-prefixed field 2.
	/// </summary>
	private static void Write(pxtemplate.EventPickupGeneralTemplate a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventPickupGeneralTemplate))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventPickupGeneralTemplate), a.GetType());
		uint val_1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_1, b);
		List<pxtemplate.PickupGeneralTemplate> val_3 = a.pickup_templates;
		if (val_3 != null)
		{
			foreach (var item in val_3)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// A stream holding only field 2 still produces an object with id left at its default, because
	/// case 2 creates the instance itself.
	/// </summary>
	private static pxtemplate.EventPickupGeneralTemplate Read(pxtemplate.EventPickupGeneralTemplate a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventPickupGeneralTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				// ReadUInt32 decodes a varint; a value such as 300 arrives as bytes 0xAC 0x02.
				a.id = b.ReadUInt32();
			}
			break;

			case 2:
			{
				if (a == null)
				{
					a = new pxtemplate.EventPickupGeneralTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.PickupGeneralTemplate> val_3 = a.pickup_templates;
				if (val_3 == null)
				{
					val_3 = new List<pxtemplate.PickupGeneralTemplate>();
				}
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					pxtemplate.PickupGeneralTemplate item = Read((pxtemplate.PickupGeneralTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_3.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventPickupGeneralTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventPickupGeneralTemplate();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventPickupGeneralTemplateList
	/// <summary>
	/// Wraps the pickup event templates; each element is written by the EventPickupGeneralTemplate
	/// overload above.
	/// </summary>
	private static void Write(pxtemplate.EventPickupGeneralTemplateList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventPickupGeneralTemplateList))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventPickupGeneralTemplateList), a.GetType());
		List<pxtemplate.EventPickupGeneralTemplate> val_1 = a.event_pickup_templates;
		if (val_1 != null)
		{
			foreach (var item in val_1)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Entries are decoded in stream order and appended in that order.
	/// </summary>
	private static pxtemplate.EventPickupGeneralTemplateList Read(pxtemplate.EventPickupGeneralTemplateList a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventPickupGeneralTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.EventPickupGeneralTemplate> val_1 = a.event_pickup_templates;
				if (val_1 == null)
				{
					val_1 = new List<pxtemplate.EventPickupGeneralTemplate>();
				}
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					pxtemplate.EventPickupGeneralTemplate item = Read((pxtemplate.EventPickupGeneralTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_1.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventPickupGeneralTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventPickupGeneralTemplateList();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventSnakeMonsterGeneratorTemplate
	/// <summary>
	/// Same shape as the other event generators, with the snake monster templates as repeated field
	/// 2.
	/// </summary>
	private static void Write(pxtemplate.EventSnakeMonsterGeneratorTemplate a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventSnakeMonsterGeneratorTemplate))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventSnakeMonsterGeneratorTemplate), a.GetType());
		uint val_1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_1, b);
		List<pxtemplate.SnakeMonsterGeneratorTemplate> val_3 = a.snake_monster_templates;
		if (val_3 != null)
		{
			foreach (var item in val_3)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Reads id and the snake monster entries; unrecognised fields are kept as extension data, as
	/// in the other readers.
	/// </summary>
	private static pxtemplate.EventSnakeMonsterGeneratorTemplate Read(pxtemplate.EventSnakeMonsterGeneratorTemplate a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventSnakeMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				a.id = b.ReadUInt32();
			}
			break;

			case 2:
			{
				if (a == null)
				{
					a = new pxtemplate.EventSnakeMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.SnakeMonsterGeneratorTemplate> val_3 = a.snake_monster_templates;
				if (val_3 == null)
				{
					val_3 = new List<pxtemplate.SnakeMonsterGeneratorTemplate>();
				}
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					// Each snake entry is read inside its own sub-item, so a short or malformed
					// entry cannot consume bytes that belong to the next field.
					pxtemplate.SnakeMonsterGeneratorTemplate item = Read((pxtemplate.SnakeMonsterGeneratorTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_3.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventSnakeMonsterGeneratorTemplate();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventSnakeMonsterGeneratorTemplate();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventSnakeMonsterGeneratorTemplateList
	/// <summary>
	/// Writes every element of event_snake_monster_templates as a field 1 sub-message, skipping the
	/// loop when the list is null.
	/// </summary>
	private static void Write(pxtemplate.EventSnakeMonsterGeneratorTemplateList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventSnakeMonsterGeneratorTemplateList))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventSnakeMonsterGeneratorTemplateList), a.GetType());
		List<pxtemplate.EventSnakeMonsterGeneratorTemplate> val_1 = a.event_snake_monster_templates;
		if (val_1 != null)
		{
			foreach (var item in val_1)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// A message with no fields still returns a new, empty wrapper instead of null.
	/// </summary>
	private static pxtemplate.EventSnakeMonsterGeneratorTemplateList Read(pxtemplate.EventSnakeMonsterGeneratorTemplateList a, ProtoReader b)
	{
		int field_num;
		while ((field_num = b.ReadFieldHeader()) > 0)
		{
			switch (field_num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new pxtemplate.EventSnakeMonsterGeneratorTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				List<pxtemplate.EventSnakeMonsterGeneratorTemplate> val_1 = a.event_snake_monster_templates;
				if (val_1 == null)
				{
					val_1 = new List<pxtemplate.EventSnakeMonsterGeneratorTemplate>();
				}
				int last_read = b.FieldNumber;
				do
				{
					SubItemToken sit1 = ProtoReader.StartSubItem(b);
					pxtemplate.EventSnakeMonsterGeneratorTemplate item = Read((pxtemplate.EventSnakeMonsterGeneratorTemplate)null, b);
					ProtoReader.EndSubItem(sit1, b);
					val_1.Add(item);
				}
				while (b.TryReadFieldHeader(last_read));
			}
			break;

			default:
			{
				if (a == null)
				{
					a = new pxtemplate.EventSnakeMonsterGeneratorTemplateList();
					// set the tracked object
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			break;
			}
		}
		if (a == null)
		{
			a = new pxtemplate.EventSnakeMonsterGeneratorTemplateList();
			// set the tracked object
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	#endregion

	#region pxtemplate.EventTemplate
	/// <summary>
	/// Writes fields 1, 4, 5 and 6 as varints, then the optional nested partake_limit (7) and
	/// reward (8), then varints 9 and 10, then repeated difficulty (11) and drop_gems (12); numbers
	/// 2 and 3 are never emitted here.
	/// </summary>
	private static void Write(pxtemplate.EventTemplate a, ProtoWriter b)
	{
		if (a.GetType() != typeof(pxtemplate.EventTemplate))
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventTemplate), a.GetType());
		uint val_1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_1, b);
		// Every scalar is written unconditionally, so a zero consume_stamina still costs two
		// bytes: header 0x20 ((4 << 3) | 0) and value 0x00.
		uint val_3 = a.consume_stamina;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_3, b);
		uint val_5 = a.require_level;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_5, b);
		uint val_7 = a.partake;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_7, b);
		// Although the surrounding comments say group, the nested object is written as a
		// length-delimited sub-message (wire type String), not as a start/end group.
		pxtemplate.EventTemplate.PartakeLimit val_9 = a.partake_limit;
		// A null partake_limit omits field 7 entirely, so a reader leaves that member at whatever
		// its constructor sets.
		if (val_9 != null)
		{
			// Start a group
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken sub1 = ProtoWriter.StartSubItem(val_9, b);
			Write(val_9, b);
			ProtoWriter.EndSubItem(sub1, b);
			// End a group
		}
		pxtemplate.EventTemplate.Reward val_10 = a.reward;
		if (val_10 != null)
		{
			// Start a group
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			SubItemToken sub2 = ProtoWriter.StartSubItem(val_10, b);
			Write(val_10, b);
			ProtoWriter.EndSubItem(sub2, b);
			// End a group
		}
		// stars_unlock and random_reward_icon follow the nested messages in field-number order, as
		// fields 9 and 10.
		uint val_12 = a.stars_unlock;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_12, b);
		uint val_14 = a.random_reward_icon;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteUInt32(val_14, b);
		List<pxtemplate.EventTemplate.Difficulty> val_16 = a.difficulty;
		if (val_16 != null)
		{
			foreach (var item in val_16)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		List<pxtemplate.EventTemplate.DropGem> val_18 = a.drop_gems;
		if (val_18 != null)
		{
			foreach (var item in val_18)
			{
				// Start an item
				ProtoWriter.WriteFieldHeader(12, WireType.String, b);
				SubItemToken sit1 = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(sit1, b);
				// End an item
			}
		}
		// append any extension data
		ProtoWriter.AppendExtensionData(a, b);
	}
	#endregion

	#endregion
}
