/*
 * Converts stage template records to and from the protocol buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader. The records are general stage entries with their NPC placements,
 * gem and pickup drops, through-figure byte blobs, and the list wrappers around them. Each Write
 * checks the exact runtime type, emits its scalar fields under fixed field numbers, frames each
 * nested message as a length-prefixed sub-item, and then replays unknown fields kept from an
 * earlier read. Each Read loops over field headers until the current message or sub-item ends,
 * creates the target on the first field when none was passed in, and routes unrecognised field
 * numbers into extension data. Nested messages are handled by calling the matching overload
 * between StartSubItem and EndSubItem, and that token pairing is what lets the writer and reader
 * track where each sub-message ends.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Writes one general stage record as a flat run of fields, with no outer framing of its own; a
    /// caller such as the list writer below supplies the length prefix. The value must be non-null,
    /// because the GetType call on the next line dereferences it.
    /// </summary>
    private static void Write(pxtemplate.StageTemplate_General value, ProtoWriter dest) {
		// Only the exact type is accepted: a derived instance would have its extra members
		// silently dropped by this fixed field list, so it throws instead.
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplate_General)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate_General), ((object)value).GetType());
		{
		// Field numbers here are 1, 2 and then 6 through 13, with 3 to 5 unused. Every scalar is
		// written even when it is zero, so the output always carries these fields.
		uint fieldValue = value.category;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Unsigned values go out as base-128 varints, so small ids stay short: 5 takes one byte,
		// while 300 takes two (0xAC 0x02).
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.object_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.level_base_terrain_art;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.through_figure;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.map_logic_width;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.map_logic_height;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.bottom_assetid;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		Single fieldValue = value.bottom_height;
		// Floats use the fixed 4-byte wire type rather than a varint. The header byte is (11 << 3)
		// | 5 = 93.
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(fieldValue, dest);
		}
		{
		uint fieldValue = value.id;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		List<pxtemplate.StageTemplate_General.Npc> list = value.npcs;
		if (list != null) {
		foreach (pxtemplate.StageTemplate_General.Npc item in list) {
			// Each NPC gets its own header, since the repeated field is not packed. For field 13
			// with length-delimited wire type 2, the header byte is (13 << 3) | 2 = 106.
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			// StartSubItem opens a length-prefixed region and EndSubItem closes it with the
			// matching token. The nested Write between them must not leave the region unbalanced.
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		}
		// Re-emits any fields this object captured as unknown during an earlier Read, so they
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// When value is non-null, fields read here overwrite its members in place; when it is null, a
	/// fresh object is created.
	/// </summary>
	private static pxtemplate.StageTemplate_General Read(pxtemplate.StageTemplate_General value, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends
		// the loop. A header whose number is not handled by the switch falls through to the
		// extension-data step.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The object is created lazily on the first field seen. NoteObject registers
					// it with the reader, which protobuf-net uses for its object tracking.
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.category = source.ReadUInt32();
					continue;
				}
				case 2: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.object_type = source.ReadUInt32();
					continue;
				}
				case 6: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.level_base_terrain_art = source.ReadUInt32();
					continue;
				}
				case 7: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.through_figure = source.ReadUInt32();
					continue;
				}
				case 8: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.map_logic_width = source.ReadUInt32();
					continue;
				}
				case 9: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.map_logic_height = source.ReadUInt32();
					continue;
				}
				case 10: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.bottom_assetid = source.ReadUInt32();
					continue;
				}
				case 11: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					// Reads the 4-byte fixed32 value that Write emits for field 11.
					value.bottom_height = source.ReadSingle();
					continue;
				}
				case 12: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					value.id = source.ReadUInt32();
					continue;
				}
				case 13: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
					List<pxtemplate.StageTemplate_General.Npc> list = value.npcs;
					if (list == null) list = new List<pxtemplate.StageTemplate_General.Npc>();
					// The field number is captured so the loop below keeps consuming back-to-back
					// NPC entries without returning to the outer switch for each one.
					int fieldNumber = source.FieldNumber;
					do {
						List<pxtemplate.StageTemplate_General.Npc> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the Npc reader build a new element for each entry
						// instead of merging into an existing one.
						pxtemplate.StageTemplate_General.Npc item = Read((pxtemplate.StageTemplate_General.Npc)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			// Unknown field numbers, including 3 to 5, are stored as extension data rather than
			// skipped, and Write appends them again on output.
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
			source.AppendExtensionData(value);
		}
		// A message with no fields at all still yields a non-null, default-valued object rather
		// than null.
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General(), source);
		return value;
	}
	/// <summary>
	/// Writes an NPC placement as six varint fields numbered 1 to 6. The coordinates x and y are
	/// unsigned, so they cannot carry negative positions on the wire.
	/// </summary>
	private static void Write(pxtemplate.StageTemplate_General.Npc value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplate_General.Npc)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate_General.Npc), ((object)value).GetType());
		{
		uint fieldValue = value.asset_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.x;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.y;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.no_despawn;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.npc_born_fx;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.npc_direction;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Same lazy-create and extension-data pattern as the general record reader. This is the reader
	/// the general record calls once per NPC sub-item.
	/// </summary>
	private static pxtemplate.StageTemplate_General.Npc Read(pxtemplate.StageTemplate_General.Npc value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.asset_id = source.ReadUInt32();
					continue;
				}
				case 2: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.x = source.ReadUInt32();
					continue;
				}
				case 3: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.y = source.ReadUInt32();
					continue;
				}
				case 4: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.no_despawn = source.ReadUInt32();
					continue;
				}
				case 5: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.npc_born_fx = source.ReadUInt32();
					continue;
				}
				case 6: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
					value.npc_direction = source.ReadUInt32();
					continue;
				}
			}
			// Any field outside 1 to 6 is kept as extension data for a later Write.
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_General.Npc(), source);
		return value;
	}
	/// <summary>
	/// The list wrapper carries one repeated field, number 1, with each stage record written as its
	/// own length-prefixed sub-item. A null list writes nothing except extension data.
	/// </summary>
	private static void Write(pxtemplate.StageTemplate_GeneralList value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplate_GeneralList)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate_GeneralList), ((object)value).GetType());
		List<pxtemplate.StageTemplate_General> list = value.stage_general_templates;
		if (list != null) {
		foreach (pxtemplate.StageTemplate_General item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads a run of general stage records from repeated field 1, delegating each element to the
	/// general record reader inside its own sub-item.
	/// </summary>
	private static pxtemplate.StageTemplate_GeneralList Read(pxtemplate.StageTemplate_GeneralList value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_GeneralList(), source);
					List<pxtemplate.StageTemplate_General> list = value.stage_general_templates;
					if (list == null) list = new List<pxtemplate.StageTemplate_General>();
					// Captured so consecutive field-1 entries are read in the inner loop, as with
					// the NPC list above.
					int fieldNumber = source.FieldNumber;
					do {
						List<pxtemplate.StageTemplate_General> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						pxtemplate.StageTemplate_General item = Read((pxtemplate.StageTemplate_General)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_GeneralList(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate_GeneralList(), source);
		return value;
	}
	/// <summary>
	/// The drop entry packs eight fields: seven varints and a float probability in field 5. Field 5
	/// uses the fixed32 wire type, so its header byte is (5 &lt;&lt; 3) | 5 = 45.
	/// </summary>
	private static void Write(pxtemplate.StageTemplate.DropGem value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplate.DropGem)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate.DropGem), ((object)value).GetType());
		{
		uint fieldValue = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.min_number;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.max_number;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		Single fieldValue = value.probability;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(fieldValue, dest);
		}
		{
		uint fieldValue = value.min_value;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.max_value;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.total_max;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Each of the eight known fields overwrites the member on every occurrence. If a field repeats
	/// in the input, the last value read wins.
	/// </summary>
	private static pxtemplate.StageTemplate.DropGem Read(pxtemplate.StageTemplate.DropGem value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.id = source.ReadUInt32();
					continue;
				}
				case 2: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.type = source.ReadUInt32();
					continue;
				}
				case 3: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.min_number = source.ReadUInt32();
					continue;
				}
				case 4: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.max_number = source.ReadUInt32();
					continue;
				}
				case 5: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					// Reads the 4-byte float written under field 5.
					value.probability = source.ReadSingle();
					continue;
				}
				case 6: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.min_value = source.ReadUInt32();
					continue;
				}
				case 7: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.max_value = source.ReadUInt32();
					continue;
				}
				case 8: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
					value.total_max = source.ReadUInt32();
					continue;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropGem(), source);
		return value;
	}
	/// <summary>
	/// Uses the same numbers and wire types as the first five fields of the gem drop, so bytes of
	/// either type can be read by the other for those fields.
	/// </summary>
	private static void Write(pxtemplate.StageTemplate.DropPickup value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplate.DropPickup)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate.DropPickup), ((object)value).GetType());
		{
		uint fieldValue = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.min_number;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		uint fieldValue = value.max_number;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		{
		Single fieldValue = value.probability;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(fieldValue, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads fields 1 to 5. Anything else, such as fields 6 to 8 from a gem drop, ends up in
	/// extension data.
	/// </summary>
	private static pxtemplate.StageTemplate.DropPickup Read(pxtemplate.StageTemplate.DropPickup value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
					value.id = source.ReadUInt32();
					continue;
				}
				case 2: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
					value.type = source.ReadUInt32();
					continue;
				}
				case 3: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
					value.min_number = source.ReadUInt32();
					continue;
				}
				case 4: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
					value.max_number = source.ReadUInt32();
					continue;
				}
				case 5: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
					value.probability = source.ReadSingle();
					continue;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplate.DropPickup(), source);
		return value;
	}
	/// <summary>
	/// Same shape as the general list writer, but each element is handed to the StageTemplate
	/// overload of Write.
	/// </summary>
	private static void Write(pxtemplate.StageTemplateList value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplateList), ((object)value).GetType());
		List<pxtemplate.StageTemplate> list = value.stage_templates;
		if (list != null) {
		foreach (pxtemplate.StageTemplate item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads repeated field 1 into stage records, using the StageTemplate overload of Read for each
	/// sub-item.
	/// </summary>
	private static pxtemplate.StageTemplateList Read(pxtemplate.StageTemplateList value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplateList(), source);
					List<pxtemplate.StageTemplate> list = value.stage_templates;
					if (list == null) list = new List<pxtemplate.StageTemplate>();
					int fieldNumber = source.FieldNumber;
					do {
						List<pxtemplate.StageTemplate> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						pxtemplate.StageTemplate item = Read((pxtemplate.StageTemplate)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplateList(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageTemplateList(), source);
		return value;
	}
	/// <summary>
	/// Holds an id and a raw byte blob. The blob is written as length-delimited field 2 only when
	/// the array is non-null; an empty array still writes a header with length zero.
	/// </summary>
	private static void Write(pxtemplate.StageThroughFigureTemplate value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageThroughFigureTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageThroughFigureTemplate), ((object)value).GetType());
		{
		uint fieldValue = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fieldValue, dest);
		}
		byte[] bytes = value.through_figure;
		if (bytes != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteBytes(bytes, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	private static pxtemplate.StageThroughFigureTemplate Read(pxtemplate.StageThroughFigureTemplate value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageThroughFigureTemplate(), source);
					value.id = source.ReadUInt32();
					continue;
				}
				case 2: {
					if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageThroughFigureTemplate(), source);
					pxtemplate.StageThroughFigureTemplate target = value;
					// AppendBytes is given the current array, so repeated occurrences of field 2
					// are concatenated onto the bytes already read rather than replacing them.
					byte[] bytes = ProtoReader.AppendBytes(value.through_figure, source);
					// The assignment happens only when AppendBytes returns a non-null array, so a
					// null result leaves the member unchanged.
					if (bytes != null) { target.through_figure = bytes; }
					continue;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageThroughFigureTemplate(), source);
			source.AppendExtensionData(value);
		}
		if (value == null) ProtoReader.NoteObject(value = new pxtemplate.StageThroughFigureTemplate(), source);
		return value;
	}
	/// <summary>
	/// Writes each through-figure record as a sub-item under repeated field 1, followed by any kept
	/// extension data.
	/// </summary>
	private static void Write(pxtemplate.StageThroughFigureTemplateList value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(pxtemplate.StageThroughFigureTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageThroughFigureTemplateList), ((object)value).GetType());
		List<pxtemplate.StageThroughFigureTemplate> list = value.stage_throughfigure_templates;
		if (list != null) {
		foreach (pxtemplate.StageThroughFigureTemplate item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
