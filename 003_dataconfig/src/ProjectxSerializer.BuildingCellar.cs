public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Builds or fills a SnakeDropPickup from the reader. A non-null obj has incoming fields merged
	/// into it; a null obj is created lazily, the first time the object is actually needed.
	/// </summary>
	private static pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup Read(pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup obj, ProtoBuf.ProtoReader reader) {
		int header;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order, and each iteration handles exactly one field.
		while ((header = reader.ReadFieldHeader()) > 0) {
			if (header != 1) {
			}
			else {
				if (obj == null) {
					pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup created = new pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup();
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any of its fields are filled.
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Decoded entries are added to this list. When drop_pickups is null, a fresh list
				// is used instead.
				System.Collections.Generic.List<pxprotocol.DropPickup> list = obj.drop_pickups;
				if ((list == null)) {
					list = new System.Collections.Generic.List <pxprotocol.DropPickup>();
				}
				int fieldNumber = reader.FieldNumber;
				// Field 1 is repeated, and each element is a length-delimited DropPickup message.
				// After one element, TryReadFieldHeader consumes the next header only if it has
				// the same field number. This drains a run of consecutive elements in this inner
				// loop.
				do {
					System.Collections.Generic.List<pxprotocol.DropPickup> target = list;
					// StartSubItem limits the reader to the element's bytes, so the nested Read
					// stops at the element boundary. EndSubItem must follow it to restore the
					// outer position.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					pxprotocol.DropPickup item = Read(((pxprotocol.DropPickup) (null)), reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				// Skips the unknown-field handling below, since the loop has already consumed the
				// matching headers.
				continue;
			}
			if (obj == null) {
				pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup created = new pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			// Any field number not handled above is stored as extension data on obj rather than
			// dropped, so Write can re-emit it.
			reader.AppendExtensionData(obj);
		}
		// An empty message reads no headers at all. It still yields a new instance, so the method
		// never returns null.
		if (obj == null) {
			pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup created = new pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes every field unconditionally, zero values included, in ascending field-number order.
	/// </summary>
	private static void Write(pxprotocol.Building obj, ProtoBuf.ProtoWriter writer) {
		// The check is for the exact type, so a subclass instance is rejected rather than written
		// as a plain Building.
		if (((object) (obj.GetType()) != (object) (typeof(pxprotocol.Building)))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Building), obj.GetType());
		}
		ulong id = obj.id;
		// The tag is (field << 3) | wire type, and Variant is wire type 0. Field 1 therefore gets
		// the single byte 0x08. A uint such as 300 then encodes as the two varint bytes 0xAC 0x02.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
		uint type = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
		float x = obj.x;
		// Fixed32 is wire type 5, so field 3 gets tag byte (3 << 3) | 5 = 0x1D. The float follows
		// as 4 little-endian bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(x, writer);
		float y = obj.y;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(y, writer);
		uint level = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		uint status = obj.status;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(status, writer);
		uint constructionTime = obj.construction_time;
		// Field 39 gives tag (39 << 3) | 0 = 312. That is at least 128, so the header itself takes
		// two varint bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(constructionTime, writer);
		// Writes any unknown fields collected during Read, so a read-then-write round trip keeps
		// them.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Mirrors Write(Building), and its field numbers 1, 2, 3, 4, 7, 8 and 39 must match it. If a
	/// header repeats a scalar field, the later value overwrites the earlier one.
	/// </summary>
	private static pxprotocol.Building Read(pxprotocol.Building obj, ProtoBuf.ProtoReader reader) {
		int header;
		while ((header = reader.ReadFieldHeader()) > 0) {
			if (header != 1) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadUInt64 decodes the varint that Write produced with WriteUInt64 for field 1.
				obj.id = reader.ReadUInt64();
				continue;
			}
			if (header != 2) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.type = reader.ReadUInt32();
				continue;
			}
			if (header != 3) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadSingle decodes the 4-byte Fixed32 value written by WriteSingle.
				obj.x = reader.ReadSingle();
				continue;
			}
			if (header != 4) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.y = reader.ReadSingle();
				continue;
			}
			if (header != 7) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.level = reader.ReadUInt32();
				continue;
			}
			if (header != 8) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.status = reader.ReadUInt32();
				continue;
			}
			if (header != 39) {
			}
			else {
				if (obj == null) {
					pxprotocol.Building created = new pxprotocol.Building();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.construction_time = reader.ReadUInt32();
				continue;
			}
			// Reached only when none of the branches above matched the header.
			if (obj == null) {
				pxprotocol.Building created = new pxprotocol.Building();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		// Ensures an empty Building message still decodes to an instance.
		if (obj == null) {
			pxprotocol.Building created = new pxprotocol.Building();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Cellar uses its own numbering, separate from Building's: x and y are fields 2 and 3, level
	/// and status are 6 and 7, and type is 27. Copying field numbers from Building here would give
	/// the wrong layout.
	/// </summary>
	private static void Write(pxprotocol.Cellar obj, ProtoBuf.ProtoWriter writer) {
		if (((object) (obj.GetType()) != (object) (typeof(pxprotocol.Cellar)))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Cellar), obj.GetType());
		}
		ulong id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
		float x = obj.x;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(x, writer);
		float y = obj.y;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(y, writer);
		uint level = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		uint status = obj.status;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(status, writer);
		uint type = obj.type;
		// Field 27 gives tag (27 << 3) | 0 = 216, which takes two varint bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
		uint constructionTime = obj.construction_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(constructionTime, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes the layout written by Write(Cellar). Any change to a field number there must be made
	/// in this reader as well.
	/// </summary>
	private static pxprotocol.Cellar Read(pxprotocol.Cellar obj, ProtoBuf.ProtoReader reader) {
		int header;
		while ((header = reader.ReadFieldHeader()) > 0) {
			if (header != 1) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt64();
				continue;
			}
			if (header != 2) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.x = reader.ReadSingle();
				continue;
			}
			if (header != 3) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.y = reader.ReadSingle();
				continue;
			}
			if (header != 6) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.level = reader.ReadUInt32();
				continue;
			}
			if (header != 7) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.status = reader.ReadUInt32();
				continue;
			}
			// Header 27 holds type here, whereas in Building type is header 2.
			if (header != 27) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.type = reader.ReadUInt32();
				continue;
			}
			if (header != 39) {
			}
			else {
				if (obj == null) {
					pxprotocol.Cellar created = new pxprotocol.Cellar();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.construction_time = reader.ReadUInt32();
				continue;
			}
			if (obj == null) {
				pxprotocol.Cellar created = new pxprotocol.Cellar();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			// Fields without a branch, such as 4 or 5, are kept as extension data.
			reader.AppendExtensionData(obj);
		}
		// A Cellar with no fields still comes back as a new, registered instance.
		if (obj == null) {
			pxprotocol.Cellar created = new pxprotocol.Cellar();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
