/*
 * Encodes and decodes several template records and their list wrappers in the protobuf wire format
 * by driving protobuf-net's ProtoWriter and ProtoReader directly for each concrete type. Each list
 * writer emits every element as a length-delimited field 1 by wrapping a call to the element's own
 * Write overload in StartSubItem/EndSubItem. Each list reader mirrors this by calling the
 * element's Read with a null instance inside the same kind of sub-item frame. Every Read loops
 * over field headers until the reader reports 0, creates its object lazily and registers it with
 * NoteObject, keeps unrecognised field numbers as extension data, and never returns null. Every
 * Write first rejects subclasses, then writes known fields in ascending field-number order and
 * finishes by appending the stored extension data.
 */
using System.Collections.Generic;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes an UnlockBuildings message. Field numbers 1 to 10 fill five slots as type/num pairs,
	/// with odd numbers giving a slot's type and even numbers its count, so field 7 sets
	/// ugc_building_4_type and field 8 sets ugc_building_4_num. Each value is read as an unsigned
	/// varint. When a caller passes an existing instance, only the members present in the data are
	/// overwritten and the rest keep their values; with null, a fresh object is built.
	/// </summary>
	private static pxtemplate.BaseUnlockTemplate.UnlockBuildings Read(pxtemplate.BaseUnlockTemplate.UnlockBuildings instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
		// is exhausted, which ends the loop. Fields may arrive in any order, and a repeated number
		// simply overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created only when the first field is seen, and NoteObject
				// registers it with the reader before any member is assigned. The same
				// create-and-register block is repeated in every branch so that whichever field
				// comes first triggers it.
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings2;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings2 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings2;
				}
				instance.ugc_building_1_type = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings5;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings5 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings5;
				}
				instance.ugc_building_1_num = source.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings8;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings8 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings8;
				}
				instance.ugc_building_2_type = source.ReadUInt32();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings11;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings11 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings11;
				}
				instance.ugc_building_2_num = source.ReadUInt32();
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings14;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings14 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings14;
				}
				instance.ugc_building_3_type = source.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings17;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings17 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings17;
				}
				instance.ugc_building_3_num = source.ReadUInt32();
				continue;
			}
			if (num == 7)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings20;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings20 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings20;
				}
				instance.ugc_building_4_type = source.ReadUInt32();
				continue;
			}
			if (num == 8)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings23;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings23 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings23;
				}
				instance.ugc_building_4_num = source.ReadUInt32();
				continue;
			}
			if (num == 9)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings26;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings26 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings26;
				}
				instance.ugc_building_5_type = source.ReadUInt32();
				continue;
			}
			if (num == 10)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings29;
					ProtoBuf.ProtoReader.NoteObject(unlockBuildings29 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
					instance = unlockBuildings29;
				}
				instance.ugc_building_5_num = source.ReadUInt32();
				continue;
			}
			// Any field number outside 1 to 10 falls through to here. Its raw bytes are kept on
			// the instance's extension data rather than discarded, so they can be written back out
			// later.
			if (instance == null)
			{
				pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings32;
				ProtoBuf.ProtoReader.NoteObject(unlockBuildings32 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
				instance = unlockBuildings32;
			}
			source.AppendExtensionData(instance);
		}
		// An empty message yields no field headers, so the loop body never runs. This block still
		// creates and registers an object, so the method returns a non-null instance whose members
		// keep their constructed values.
		if (instance == null)
		{
			pxtemplate.BaseUnlockTemplate.UnlockBuildings unlockBuildings34;
			ProtoBuf.ProtoReader.NoteObject(unlockBuildings34 = new pxtemplate.BaseUnlockTemplate.UnlockBuildings(), source);
			instance = unlockBuildings34;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a BaseUnlockTemplateList as a sequence of field-1 entries, one per element of
	/// base_unlock_templates, each holding a nested BaseUnlockTemplate message.
	/// </summary>
	private static void Write(pxtemplate.BaseUnlockTemplateList instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
		// an exception before anything is written, because the fields emitted here cover only this
		// type's members.
		if (((object)instance).GetType() != typeof(pxtemplate.BaseUnlockTemplateList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BaseUnlockTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.BaseUnlockTemplate> base_unlock_templates = instance.base_unlock_templates;
		// A null list writes no entries at all, and so does an empty one.
		if (base_unlock_templates != null)
		{
			foreach (pxtemplate.BaseUnlockTemplate item in base_unlock_templates)
			{
				// Wire type 2 is length-delimited. The header byte for field 1 is (1 << 3) | 2 =
				// 0x0A, and the nested message's byte length follows it.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
				// StartSubItem opens a length-prefixed region and returns a token. The nested
				// Write must run between it and EndSubItem with that same token, which closes the
				// region and settles the length. Closing regions out of order would break the
				// framing of everything written after them.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields captured when this object was read are appended after the known ones, so
		// a read-then-write pass does not drop them.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a BaseUnlockTemplateList. Each field-1 entry is a nested BaseUnlockTemplate message
	/// read into list, and other field numbers go to extension data.
	/// </summary>
	private static pxtemplate.BaseUnlockTemplateList Read(pxtemplate.BaseUnlockTemplateList instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplateList baseUnlockTemplateList2;
					ProtoBuf.ProtoReader.NoteObject(baseUnlockTemplateList2 = new pxtemplate.BaseUnlockTemplateList(), source);
					instance = baseUnlockTemplateList2;
				}
				List<pxtemplate.BaseUnlockTemplate> list = instance.base_unlock_templates;
				if (list == null)
				{
					list = new List<pxtemplate.BaseUnlockTemplate>();
				}
				// The field number just read is remembered so the inner loop can keep consuming
				// entries as long as the very next header carries the same number.
				int fieldNumber = source.FieldNumber;
				// Consecutive field-1 entries are handled here without returning to the outer
				// loop. TryReadFieldHeader consumes the next header only if it matches
				// fieldNumber; otherwise it leaves that header for the outer ReadFieldHeader.
				// Three back-to-back entries run this body three times, and a field-1 entry that
				// appears after some other field re-enters this branch.
				do
				{
					List<pxtemplate.BaseUnlockTemplate> list2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the element Read create a new object for each entry, so
					// no two list elements share an instance.
					pxtemplate.BaseUnlockTemplate item = Read((pxtemplate.BaseUnlockTemplate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// Any field number other than 1 is preserved as extension data on the list object.
				if (instance == null)
				{
					pxtemplate.BaseUnlockTemplateList baseUnlockTemplateList5;
					ProtoBuf.ProtoReader.NoteObject(baseUnlockTemplateList5 = new pxtemplate.BaseUnlockTemplateList(), source);
					instance = baseUnlockTemplateList5;
				}
				source.AppendExtensionData(instance);
			}
		}
		// With no fields at all, an empty list object is still created and registered, so callers
		// never receive null.
		if (instance == null)
		{
			pxtemplate.BaseUnlockTemplateList baseUnlockTemplateList7;
			ProtoBuf.ProtoReader.NoteObject(baseUnlockTemplateList7 = new pxtemplate.BaseUnlockTemplateList(), source);
			instance = baseUnlockTemplateList7;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a BlockTemplate. Fields 1 to 5 (assetid, the x/y/z floats and rotation) are written
	/// unconditionally, even when zero, while fields 6 to 12 are left out when they equal zero.
	/// </summary>
	private static void Write(pxtemplate.BlockTemplate instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(pxtemplate.BlockTemplate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BlockTemplate), ((object)instance).GetType());
		}
		uint assetid = instance.assetid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);
		// uint members use wire type 0, a varint. An assetid of 300 encodes as the two bytes 0xAC
		// 0x02, and any value under 128 takes one byte.
		ProtoBuf.ProtoWriter.WriteUInt32(assetid, dest);
		float x = instance.x;
		// Floats use wire type 5, a fixed 4-byte little-endian value. So x always costs a one-byte
		// header ((2 << 3) | 5 = 0x15) plus four bytes, whatever its magnitude.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		float y = instance.y;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		float z = instance.z;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(z, dest);
		uint rotation = instance.rotation;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(rotation, dest);
		uint id = instance.id;
		// From here on a zero value writes nothing. A reader then sees the field as absent and
		// leaves the member at whatever value the object held before reading.
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		}
		uint parent = instance.parent;
		if (parent != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(parent, dest);
		}
		uint type = instance.type;
		if (type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
		}
		uint size = instance.size;
		if (size != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(size, dest);
		}
		uint width = instance.width;
		if (width != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(width, dest);
		}
		uint length = instance.length;
		if (length != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType)0, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(length, dest);
		}
		float random_rang = instance.random_rang;
		// The test uses float equality, so 0f and -0f are both skipped, while NaN compares unequal
		// to zero and is written.
		if (random_rang != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType)5, dest);
			ProtoBuf.ProtoWriter.WriteSingle(random_rang, dest);
		}
		// Preserved unknown fields are written after field 12.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a BlockTemplate with the same lazy-create pattern as the other Reads. Fields 1, 5
	/// and 6 to 11 are unsigned varints, while 2, 3, 4 and 12 are read as 4-byte floats, matching
	/// the wire types the Write overload uses for the same numbers.
	/// </summary>
	private static pxtemplate.BlockTemplate Read(pxtemplate.BlockTemplate instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate2;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate2 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate2;
				}
				instance.assetid = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate5;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate5 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate5;
				}
				instance.x = source.ReadSingle();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate8;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate8 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate8;
				}
				instance.y = source.ReadSingle();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate11;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate11 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate11;
				}
				instance.z = source.ReadSingle();
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate14;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate14 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate14;
				}
				instance.rotation = source.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate17;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate17 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate17;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			if (num == 7)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate20;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate20 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate20;
				}
				instance.parent = source.ReadUInt32();
				continue;
			}
			if (num == 8)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate23;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate23 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate23;
				}
				instance.type = source.ReadUInt32();
				continue;
			}
			if (num == 9)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate26;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate26 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate26;
				}
				instance.size = source.ReadUInt32();
				continue;
			}
			if (num == 10)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate29;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate29 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate29;
				}
				instance.width = source.ReadUInt32();
				continue;
			}
			if (num == 11)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate32;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate32 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate32;
				}
				instance.length = source.ReadUInt32();
				continue;
			}
			if (num == 12)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplate blockTemplate35;
					ProtoBuf.ProtoReader.NoteObject(blockTemplate35 = new pxtemplate.BlockTemplate(), source);
					instance = blockTemplate35;
				}
				instance.random_rang = source.ReadSingle();
				continue;
			}
			// Numbers outside 1 to 12 are kept as extension data instead of failing the read.
			if (instance == null)
			{
				pxtemplate.BlockTemplate blockTemplate38;
				ProtoBuf.ProtoReader.NoteObject(blockTemplate38 = new pxtemplate.BlockTemplate(), source);
				instance = blockTemplate38;
			}
			source.AppendExtensionData(instance);
		}
		// An empty BlockTemplate message still produces a registered instance rather than null.
		if (instance == null)
		{
			pxtemplate.BlockTemplate blockTemplate40;
			ProtoBuf.ProtoReader.NoteObject(blockTemplate40 = new pxtemplate.BlockTemplate(), source);
			instance = blockTemplate40;
		}
		return instance;
	}

	/// <summary>
	/// Uses the same framing as the BaseUnlockTemplateList writer. Every BlockTemplate in
	/// block_templates becomes a field-1 length-delimited entry whose body comes from the
	/// BlockTemplate Write overload above, so each element also passes that overload's exact-type
	/// check.
	/// </summary>
	private static void Write(pxtemplate.BlockTemplateList instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(pxtemplate.BlockTemplateList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BlockTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.BlockTemplate> block_templates = instance.block_templates;
		if (block_templates != null)
		{
			foreach (pxtemplate.BlockTemplate item in block_templates)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the BlockTemplateList writer, collecting each field-1 entry through the
	/// BlockTemplate Read overload with a null instance.
	/// </summary>
	private static pxtemplate.BlockTemplateList Read(pxtemplate.BlockTemplateList instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplateList blockTemplateList2;
					ProtoBuf.ProtoReader.NoteObject(blockTemplateList2 = new pxtemplate.BlockTemplateList(), source);
					instance = blockTemplateList2;
				}
				List<pxtemplate.BlockTemplate> list = instance.block_templates;
				if (list == null)
				{
					list = new List<pxtemplate.BlockTemplate>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<pxtemplate.BlockTemplate> list2 = list;
					// StartSubItem limits the nested Read to this entry's byte length. Its field
					// loop therefore sees 0 at the entry's end rather than consuming the next
					// element's header, and EndSubItem then restores the outer limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					pxtemplate.BlockTemplate item = Read((pxtemplate.BlockTemplate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (instance == null)
				{
					pxtemplate.BlockTemplateList blockTemplateList5;
					ProtoBuf.ProtoReader.NoteObject(blockTemplateList5 = new pxtemplate.BlockTemplateList(), source);
					instance = blockTemplateList5;
				}
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			pxtemplate.BlockTemplateList blockTemplateList7;
			ProtoBuf.ProtoReader.NoteObject(blockTemplateList7 = new pxtemplate.BlockTemplateList(), source);
			instance = blockTemplateList7;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a BombTemplate with all nine fields written unconditionally, zeros included, so
	/// every encoded bomb carries each field header. The uint members go out as varints and the
	/// radius and damage members as 4-byte floats.
	/// </summary>
	private static void Write(pxtemplate.BombTemplate instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(pxtemplate.BombTemplate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BombTemplate), ((object)instance).GetType());
		}
		uint id = instance.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		uint asset_id = instance.asset_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(asset_id, dest);
		float collision_radius = instance.collision_radius;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(collision_radius, dest);
		uint explosion_fx = instance.explosion_fx;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(explosion_fx, dest);
		uint hit_fleet_fx = instance.hit_fleet_fx;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(hit_fleet_fx, dest);
		float attack_damage_value = instance.attack_damage_value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(attack_damage_value, dest);
		float attack_damage_percent = instance.attack_damage_percent;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(attack_damage_percent, dest);
		float explosion_radius = instance.explosion_radius;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)5, dest);
		ProtoBuf.ProtoWriter.WriteSingle(explosion_radius, dest);
		uint sfx_asset_id = instance.sfx_asset_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(sfx_asset_id, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a BombTemplate. Fields 3, 6, 7 and 8 are read as floats and fields 1, 2, 4, 5 and 9
	/// as unsigned varints, the same split the writer uses. A change to a member's type has to be
	/// made in both overloads to keep them matched.
	/// </summary>
	private static pxtemplate.BombTemplate Read(pxtemplate.BombTemplate instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate2;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate2 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate2;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate5;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate5 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate5;
				}
				instance.asset_id = source.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate8;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate8 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate8;
				}
				instance.collision_radius = source.ReadSingle();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate11;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate11 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate11;
				}
				instance.explosion_fx = source.ReadUInt32();
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate14;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate14 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate14;
				}
				instance.hit_fleet_fx = source.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate17;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate17 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate17;
				}
				instance.attack_damage_value = source.ReadSingle();
				continue;
			}
			if (num == 7)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate20;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate20 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate20;
				}
				instance.attack_damage_percent = source.ReadSingle();
				continue;
			}
			if (num == 8)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate23;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate23 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate23;
				}
				instance.explosion_radius = source.ReadSingle();
				continue;
			}
			if (num == 9)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplate bombTemplate26;
					ProtoBuf.ProtoReader.NoteObject(bombTemplate26 = new pxtemplate.BombTemplate(), source);
					instance = bombTemplate26;
				}
				instance.sfx_asset_id = source.ReadUInt32();
				continue;
			}
			// Numbers outside 1 to 9 go to extension data.
			if (instance == null)
			{
				pxtemplate.BombTemplate bombTemplate29;
				ProtoBuf.ProtoReader.NoteObject(bombTemplate29 = new pxtemplate.BombTemplate(), source);
				instance = bombTemplate29;
			}
			source.AppendExtensionData(instance);
		}
		// An empty BombTemplate message still produces a registered, non-null instance.
		if (instance == null)
		{
			pxtemplate.BombTemplate bombTemplate31;
			ProtoBuf.ProtoReader.NoteObject(bombTemplate31 = new pxtemplate.BombTemplate(), source);
			instance = bombTemplate31;
		}
		return instance;
	}

	/// <summary>
	/// Writes each entry of bomb_templates as a field-1 nested message through the BombTemplate
	/// Write overload, and writes no entries when the list is null.
	/// </summary>
	private static void Write(pxtemplate.BombTemplateList instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(pxtemplate.BombTemplateList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BombTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.BombTemplate> bomb_templates = instance.bomb_templates;
		if (bomb_templates != null)
		{
			foreach (pxtemplate.BombTemplate item in bomb_templates)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads BombTemplate entries from repeated field 1, each into a new object, and keeps every
	/// other field number as extension data.
	/// </summary>
	private static pxtemplate.BombTemplateList Read(pxtemplate.BombTemplateList instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					pxtemplate.BombTemplateList bombTemplateList2;
					ProtoBuf.ProtoReader.NoteObject(bombTemplateList2 = new pxtemplate.BombTemplateList(), source);
					instance = bombTemplateList2;
				}
				List<pxtemplate.BombTemplate> list = instance.bomb_templates;
				if (list == null)
				{
					list = new List<pxtemplate.BombTemplate>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<pxtemplate.BombTemplate> list2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					pxtemplate.BombTemplate item = Read((pxtemplate.BombTemplate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (instance == null)
				{
					pxtemplate.BombTemplateList bombTemplateList5;
					ProtoBuf.ProtoReader.NoteObject(bombTemplateList5 = new pxtemplate.BombTemplateList(), source);
					instance = bombTemplateList5;
				}
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			pxtemplate.BombTemplateList bombTemplateList7;
			ProtoBuf.ProtoReader.NoteObject(bombTemplateList7 = new pxtemplate.BombTemplateList(), source);
			instance = bombTemplateList7;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a BountyBadgeTemplate with every field written unconditionally. The field numbers
	/// are not contiguous: id, task_type and task_requirement use 1 to 3, the three quantity levels
	/// use 7 to 9, the xp rewards 10 to 12 and the pearl rewards 13 to 15. Numbers 4 to 6 are never
	/// emitted here.
	/// </summary>
	private static void Write(pxtemplate.BountyBadgeTemplate instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(pxtemplate.BountyBadgeTemplate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BountyBadgeTemplate), ((object)instance).GetType());
		}
		uint id = instance.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		uint task_type = instance.task_type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(task_type, dest);
		uint task_requirement = instance.task_requirement;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(task_requirement, dest);
		// Field 7 carries quantity_level_1. These numbers must stay unchanged for data encoded
		// earlier to decode into the same members.
		uint quantity_level_ = instance.quantity_level_1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(quantity_level_, dest);
		uint quantity_level_2 = instance.quantity_level_2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(quantity_level_2, dest);
		uint quantity_level_3 = instance.quantity_level_3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(quantity_level_3, dest);
		uint reward_level_1_xp = instance.reward_level_1_xp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_1_xp, dest);
		uint reward_level_2_xp = instance.reward_level_2_xp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_2_xp, dest);
		uint reward_level_3_xp = instance.reward_level_3_xp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_3_xp, dest);
		uint reward_level_1_pearls = instance.reward_level_1_pearls;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_1_pearls, dest);
		uint reward_level_2_pearls = instance.reward_level_2_pearls;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_2_pearls, dest);
		uint reward_level_3_pearls = instance.reward_level_3_pearls;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, (ProtoBuf.WireType)0, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(reward_level_3_pearls, dest);
		// Extension data follows field 15, so unknown fields from an earlier read are written
		// after all the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
