/*
 * Converts a family of stage-related template messages to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects subtypes and
 * emits known fields in ascending field number. Nested messages are bracketed by StartSubItem and
 * EndSubItem, with the matching Write overload called in between. Each Read overload loops over
 * field headers, creates its instance lazily, adds repeated entries to a list, and keeps unknown
 * fields as extension data. Container types (the ...List types) read and write their elements
 * through the per-element overloads, so the calls nest recursively on one shared reader or writer.
 */
using System;
using System.Collections.Generic;
using pxtemplate;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {
	/// <summary>
	/// Rebuilds a StageGroundTemplate from the current message or sub-item. Field 1 is read as a
	/// uint32 id and field 2 as a repeated nested GroundTemplate, and every other field number goes
	/// to extension data. A non-null instance argument is filled in place, so decoding can merge
	/// into an existing object.
	/// </summary>
	private static pxtemplate.StageGroundTemplate Read(pxtemplate.StageGroundTemplate instance, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the enclosing message or sub-item bounds, which
		// ends the loop; any positive field number is dispatched through the switch.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						// The object is created only when the first field arrives, so a
						// caller-supplied instance is reused instead of replaced. NoteObject
						// registers the new object with the reader before its fields are filled
						// in.
						if (instance == null) {
							pxtemplate.StageGroundTemplate stageGroundTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplate1 = new pxtemplate.StageGroundTemplate()), source);
							instance = stageGroundTemplate1;
						}
						// If field 1 appears more than once, each read overwrites the previous
						// value, so the last occurrence wins.
						instance.id = source.ReadUInt32();
						continue;
					}
				case 2: {
						if (instance == null) {
							pxtemplate.StageGroundTemplate stageGroundTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplate1 = new pxtemplate.StageGroundTemplate()), source);
							instance = stageGroundTemplate1;
						}
						List<pxtemplate.GroundTemplate> from1;
						// When the instance already holds a grounds list, decoded elements are
						// added to that list rather than replacing it.
						List<pxtemplate.GroundTemplate> grounds2 = ((from1 = instance.grounds) == null ? new List<pxtemplate.GroundTemplate>() : from1);
						// The current field number is saved so that TryReadFieldHeader keeps
						// consuming back-to-back entries with the same number in one pass. For
						// example, three consecutive field-2 entries are read by this do loop,
						// while a field-2 entry that appears after some other field comes back
						// through the switch.
						int num2 = source.FieldNumber;
						do {
							// Each element is length-delimited. StartSubItem limits the reader to
							// that element's bytes, so the nested Read loop sees header 0 at the
							// element's end. EndSubItem must receive the same token to restore the
							// outer bounds.
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read create a fresh GroundTemplate for
							// each element instead of merging into a previous one.
							pxtemplate.GroundTemplate item = Read((pxtemplate.GroundTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							grounds2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageGroundTemplate stageGroundTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplate1 = new pxtemplate.StageGroundTemplate()), source);
							instance = stageGroundTemplate1;
						}
						// An unrecognised field is stored on the instance through IExtensible, so
						// the matching Write can append it again. The cast throws
						// InvalidCastException if the type does not implement IExtensible.
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		// A message with no fields at all still yields a new, registered default instance rather
		// than null.
		if (instance == null) {
			pxtemplate.StageGroundTemplate stageGroundTemplate1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplate1 = new pxtemplate.StageGroundTemplate()), source);
			instance = stageGroundTemplate1;
		}
		return instance;
	}

	/// <summary>
	/// Writes every element of stage_ground_templates as a length-delimited field 1 and then
	/// appends any stored extension data. A null list writes nothing for field 1, and an empty list
	/// does the same.
	/// </summary>
	private static void Write(pxtemplate.StageGroundTemplateList instance, ProtoWriter dest) {
		// Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype raise.
		// A null instance fails here with NullReferenceException, because GetType is called on it.
		if (((object)instance).GetType() != typeof(pxtemplate.StageGroundTemplateList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageGroundTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.StageGroundTemplate> list;
		if ((list = instance.stage_ground_templates) != null) {
			foreach (pxtemplate.StageGroundTemplate item in list) {
				// The header is written before StartSubItem. The element's own fields go between
				// StartSubItem and EndSubItem, and EndSubItem with the same token completes the
				// length-delimited entry.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				// Overload resolution on the static type selects the StageGroundTemplate Write,
				// which recurses one level into the element.
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		// Extension data captured during Read is written after all known fields.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageGroundTemplateList whose only known field, 1, is a repeated nested
	/// StageGroundTemplate. Each element is decoded through the StageGroundTemplate Read with a
	/// null instance.
	/// </summary>
	private static pxtemplate.StageGroundTemplateList Read(pxtemplate.StageGroundTemplateList instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageGroundTemplateList stageGroundTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplateList1 = new pxtemplate.StageGroundTemplateList()), source);
							instance = stageGroundTemplateList1;
						}
						List<pxtemplate.StageGroundTemplate> from1;
						// Elements are added to the instance's existing stage_ground_templates
						// list when one is present.
						List<pxtemplate.StageGroundTemplate> stage_ground_templates2 = ((from1 = instance.stage_ground_templates) == null ? new List<pxtemplate.StageGroundTemplate>() : from1);
						// Consecutive field-1 entries are consumed by TryReadFieldHeader without
						// going back through the switch.
						int num2 = source.FieldNumber;
						do {
							// The token bounds the nested Read to a single element; EndSubItem
							// must follow before the next element header is read.
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.StageGroundTemplate item = Read((pxtemplate.StageGroundTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							stage_ground_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageGroundTemplateList stageGroundTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplateList1 = new pxtemplate.StageGroundTemplateList()), source);
							instance = stageGroundTemplateList1;
						}
						// Unknown field numbers are preserved as extension data on the list
						// object.
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageGroundTemplateList stageGroundTemplateList1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageGroundTemplateList1 = new pxtemplate.StageGroundTemplateList()), source);
			instance = stageGroundTemplateList1;
		}
		return instance;
	}

	/// <summary>
	/// Writes campaign_id as field 1, then the three uint lists as fields 3, 4 and 5. campaign_id
	/// is written even when it is zero. The lists use the unpacked form, with one header per value;
	/// for example, stage_ids [7, 9] becomes 0x18 0x07 0x18 0x09.
	/// </summary>
	private static void Write(pxtemplate.StageListTemplate instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageListTemplate)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageListTemplate), ((object)instance).GetType());
		}
		uint campaign_id2 = instance.campaign_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(campaign_id2, dest);
		List<uint> stage_ids;
		if ((stage_ids = instance.stage_ids) != null) {
			// Each id gets its own Variant header; a null or empty list adds no bytes.
			foreach (uint item in stage_ids) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(item, dest);
			}
		}
		List<uint> event_ids;
		if ((event_ids = instance.event_ids) != null) {
			foreach (uint item in event_ids) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(item, dest);
			}
		}
		List<uint> pvp_ids;
		if ((pvp_ids = instance.pvp_ids) != null) {
			foreach (uint item in pvp_ids) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(item, dest);
			}
		}
		// Stored extension data follows the known fields 1, 3, 4 and 5.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageListTemplate. Fields 3, 4 and 5 are repeated uint32 lists, and each is
	/// accepted in either packed or unpacked form, so data from writers using either encoding reads
	/// the same.
	/// </summary>
	private static pxtemplate.StageListTemplate Read(pxtemplate.StageListTemplate instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageListTemplate stageListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
							instance = stageListTemplate1;
						}
						// Field 1 is a single uint32, and a later occurrence overwrites an earlier
						// one.
						instance.campaign_id = source.ReadUInt32();
						continue;
					}
				case 3: {
						if (instance == null) {
							pxtemplate.StageListTemplate stageListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
							instance = stageListTemplate1;
						}
						List<uint> from1;
						// When the instance already has a stage_ids list, values are added to it.
						List<uint> stage_ids2 = ((from1 = instance.stage_ids) == null ? new List<uint>() : from1);
						// Wire type String here means the packed form: one length-prefixed block
						// of varints. For example, [7, 9] arrives as 0x1A 0x02 0x07 0x09, and
						// HasSubValue keeps returning true until both varints are consumed.
						if (source.WireType == WireType.String) {
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// HasSubValue stops at the end of the packed block, so an empty block
							// adds nothing.
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								stage_ids2.Add(source.ReadUInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						} else {
							// In the unpacked form, each value has its own field-3 header, and
							// TryReadFieldHeader consumes the run of identical headers.
							int num2 = source.FieldNumber;
							do {
								stage_ids2.Add(source.ReadUInt32());
							} while (source.TryReadFieldHeader(num2));
						}
						continue;
					}
				case 4: {
						if (instance == null) {
							pxtemplate.StageListTemplate stageListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
							instance = stageListTemplate1;
						}
						List<uint> from1;
						List<uint> event_ids2 = ((from1 = instance.event_ids) == null ? new List<uint>() : from1);
						// Same packed or unpacked choice as field 3, applied to event_ids under
						// field number 4.
						if (source.WireType == WireType.String) {
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								event_ids2.Add(source.ReadUInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						} else {
							int num2 = source.FieldNumber;
							do {
								event_ids2.Add(source.ReadUInt32());
							} while (source.TryReadFieldHeader(num2));
						}
						continue;
					}
				case 5: {
						if (instance == null) {
							pxtemplate.StageListTemplate stageListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
							instance = stageListTemplate1;
						}
						List<uint> from1;
						List<uint> pvp_ids2 = ((from1 = instance.pvp_ids) == null ? new List<uint>() : from1);
						// Same packed or unpacked choice, applied to pvp_ids under field number 5.
						if (source.WireType == WireType.String) {
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								pvp_ids2.Add(source.ReadUInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						} else {
							int num2 = source.FieldNumber;
							do {
								pvp_ids2.Add(source.ReadUInt32());
							} while (source.TryReadFieldHeader(num2));
						}
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageListTemplate stageListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
							instance = stageListTemplate1;
						}
						// Field numbers outside 1, 3, 4 and 5, including 2, are kept as extension
						// data rather than dropped.
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageListTemplate stageListTemplate1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplate1 = new pxtemplate.StageListTemplate()), source);
			instance = stageListTemplate1;
		}
		return instance;
	}

	/// <summary>
	/// Writes each stage_list_templates element as a length-delimited field 1 through the
	/// StageListTemplate Write, then appends extension data. Only the exact StageListTemplateList
	/// type is accepted.
	/// </summary>
	private static void Write(pxtemplate.StageListTemplateList instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageListTemplateList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageListTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.StageListTemplate> list;
		if ((list = instance.stage_list_templates) != null) {
			foreach (pxtemplate.StageListTemplate item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				// Recurses into the element writer, so each StageListTemplate's unpacked id lists
				// end up inside this element's length-delimited block.
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageListTemplateList with field 1 as a repeated nested StageListTemplate. Each
	/// element comes from a fresh StageListTemplate Read call, bounded by its sub-item token.
	/// </summary>
	private static pxtemplate.StageListTemplateList Read(pxtemplate.StageListTemplateList instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageListTemplateList stageListTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplateList1 = new pxtemplate.StageListTemplateList()), source);
							instance = stageListTemplateList1;
						}
						List<pxtemplate.StageListTemplate> from1;
						// Elements are added to an existing stage_list_templates list when one is
						// present.
						List<pxtemplate.StageListTemplate> stage_list_templates2 = ((from1 = instance.stage_list_templates) == null ? new List<pxtemplate.StageListTemplate>() : from1);
						// Back-to-back field-1 entries are gathered in one pass of the do loop.
						int num2 = source.FieldNumber;
						do {
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.StageListTemplate item = Read((pxtemplate.StageListTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							stage_list_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageListTemplateList stageListTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplateList1 = new pxtemplate.StageListTemplateList()), source);
							instance = stageListTemplateList1;
						}
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageListTemplateList stageListTemplateList1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageListTemplateList1 = new pxtemplate.StageListTemplateList()), source);
			instance = stageListTemplateList1;
		}
		return instance;
	}

	/// <summary>
	/// Writes the id as field 1, even when it is zero, followed by each monster_templates entry as
	/// a length-delimited field 2 using the MonsterGeneratorTemplate Write. Extension data is
	/// appended last.
	/// </summary>
	private static void Write(pxtemplate.StageMonsterGeneratorTemplate instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageMonsterGeneratorTemplate)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageMonsterGeneratorTemplate), ((object)instance).GetType());
		}
		uint id2 = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(id2, dest);
		List<pxtemplate.MonsterGeneratorTemplate> monster_templates;
		if ((monster_templates = instance.monster_templates) != null) {
			foreach (pxtemplate.MonsterGeneratorTemplate item in monster_templates) {
				// Every element is framed separately, so the reader can apply StartSubItem bounds
				// to each one.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageMonsterGeneratorTemplate: field 1 is a uint32 id, and field 2 is a repeated
	/// nested MonsterGeneratorTemplate read with a null instance per element.
	/// </summary>
	private static pxtemplate.StageMonsterGeneratorTemplate Read(pxtemplate.StageMonsterGeneratorTemplate instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageMonsterGeneratorTemplate stageMonsterGeneratorTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplate1 = new pxtemplate.StageMonsterGeneratorTemplate()), source);
							instance = stageMonsterGeneratorTemplate1;
						}
						instance.id = source.ReadUInt32();
						continue;
					}
				case 2: {
						if (instance == null) {
							pxtemplate.StageMonsterGeneratorTemplate stageMonsterGeneratorTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplate1 = new pxtemplate.StageMonsterGeneratorTemplate()), source);
							instance = stageMonsterGeneratorTemplate1;
						}
						List<pxtemplate.MonsterGeneratorTemplate> from1;
						// Decoded generators are added to the instance's existing
						// monster_templates list when one is present.
						List<pxtemplate.MonsterGeneratorTemplate> monster_templates2 = ((from1 = instance.monster_templates) == null ? new List<pxtemplate.MonsterGeneratorTemplate>() : from1);
						int num2 = source.FieldNumber;
						do {
							// The sub-item token limits the nested MonsterGeneratorTemplate Read
							// to this element's bytes; EndSubItem must follow with the same token.
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.MonsterGeneratorTemplate item = Read((pxtemplate.MonsterGeneratorTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							monster_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageMonsterGeneratorTemplate stageMonsterGeneratorTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplate1 = new pxtemplate.StageMonsterGeneratorTemplate()), source);
							instance = stageMonsterGeneratorTemplate1;
						}
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageMonsterGeneratorTemplate stageMonsterGeneratorTemplate1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplate1 = new pxtemplate.StageMonsterGeneratorTemplate()), source);
			instance = stageMonsterGeneratorTemplate1;
		}
		return instance;
	}

	/// <summary>
	/// Writes each stage_monster_templates element as field 1, length-delimited, through the
	/// StageMonsterGeneratorTemplate Write, which nests a second level of sub-items for that
	/// element's generators.
	/// </summary>
	private static void Write(pxtemplate.StageMonsterGeneratorTemplateList instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageMonsterGeneratorTemplateList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageMonsterGeneratorTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.StageMonsterGeneratorTemplate> list;
		if ((list = instance.stage_monster_templates) != null) {
			foreach (pxtemplate.StageMonsterGeneratorTemplate item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageMonsterGeneratorTemplateList with field 1 as a repeated
	/// StageMonsterGeneratorTemplate. Unknown fields go to extension data, and an empty input still
	/// returns a new instance.
	/// </summary>
	private static pxtemplate.StageMonsterGeneratorTemplateList Read(pxtemplate.StageMonsterGeneratorTemplateList instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageMonsterGeneratorTemplateList stageMonsterGeneratorTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplateList1 = new pxtemplate.StageMonsterGeneratorTemplateList()), source);
							instance = stageMonsterGeneratorTemplateList1;
						}
						List<pxtemplate.StageMonsterGeneratorTemplate> from1;
						// Elements are added to the existing stage_monster_templates list when one
						// is present.
						List<pxtemplate.StageMonsterGeneratorTemplate> stage_monster_templates2 = ((from1 = instance.stage_monster_templates) == null ? new List<pxtemplate.StageMonsterGeneratorTemplate>() : from1);
						int num2 = source.FieldNumber;
						do {
							// Each element is read inside its own bounds, so the element's nested
							// field-2 generators cannot read past it.
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.StageMonsterGeneratorTemplate item = Read((pxtemplate.StageMonsterGeneratorTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							stage_monster_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageMonsterGeneratorTemplateList stageMonsterGeneratorTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplateList1 = new pxtemplate.StageMonsterGeneratorTemplateList()), source);
							instance = stageMonsterGeneratorTemplateList1;
						}
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageMonsterGeneratorTemplateList stageMonsterGeneratorTemplateList1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageMonsterGeneratorTemplateList1 = new pxtemplate.StageMonsterGeneratorTemplateList()), source);
			instance = stageMonsterGeneratorTemplateList1;
		}
		return instance;
	}

	/// <summary>
	/// Writes the id as field 1 and each stage_npc_building_templates entry as a length-delimited
	/// field 2, using the StageNPCBuildingTemplate Write, which emits eleven fixed fields per
	/// entry.
	/// </summary>
	private static void Write(pxtemplate.StageNPCBuildingListTemplate instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageNPCBuildingListTemplate)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageNPCBuildingListTemplate), ((object)instance).GetType());
		}
		uint id2 = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(id2, dest);
		List<pxtemplate.StageNPCBuildingTemplate> stage_npc_building_templates;
		if ((stage_npc_building_templates = instance.stage_npc_building_templates) != null) {
			foreach (pxtemplate.StageNPCBuildingTemplate item in stage_npc_building_templates) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageNPCBuildingListTemplate: field 1 is a uint32 id, and field 2 is a repeated
	/// nested StageNPCBuildingTemplate decoded by a separate Read overload, one fresh object per
	/// element.
	/// </summary>
	private static pxtemplate.StageNPCBuildingListTemplate Read(pxtemplate.StageNPCBuildingListTemplate instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageNPCBuildingListTemplate stageNPCBuildingListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplate1 = new pxtemplate.StageNPCBuildingListTemplate()), source);
							instance = stageNPCBuildingListTemplate1;
						}
						instance.id = source.ReadUInt32();
						continue;
					}
				case 2: {
						if (instance == null) {
							pxtemplate.StageNPCBuildingListTemplate stageNPCBuildingListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplate1 = new pxtemplate.StageNPCBuildingListTemplate()), source);
							instance = stageNPCBuildingListTemplate1;
						}
						List<pxtemplate.StageNPCBuildingTemplate> from1;
						// Decoded buildings are added to the instance's existing
						// stage_npc_building_templates list when one is present.
						List<pxtemplate.StageNPCBuildingTemplate> stage_npc_building_templates2 = ((from1 = instance.stage_npc_building_templates) == null ? new List<pxtemplate.StageNPCBuildingTemplate>() : from1);
						int num2 = source.FieldNumber;
						do {
							// StartSubItem bounds the nested Read to one building's bytes, and
							// EndSubItem restores the outer message's bounds before the next
							// header.
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.StageNPCBuildingTemplate item = Read((pxtemplate.StageNPCBuildingTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							stage_npc_building_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageNPCBuildingListTemplate stageNPCBuildingListTemplate1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplate1 = new pxtemplate.StageNPCBuildingListTemplate()), source);
							instance = stageNPCBuildingListTemplate1;
						}
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageNPCBuildingListTemplate stageNPCBuildingListTemplate1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplate1 = new pxtemplate.StageNPCBuildingListTemplate()), source);
			instance = stageNPCBuildingListTemplate1;
		}
		return instance;
	}

	/// <summary>
	/// Writes each stage_npc_building_list_templates element as a length-delimited field 1,
	/// producing three levels of nesting: this list, each StageNPCBuildingListTemplate, and its
	/// buildings.
	/// </summary>
	private static void Write(pxtemplate.StageNPCBuildingListTemplateList instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageNPCBuildingListTemplateList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageNPCBuildingListTemplateList), ((object)instance).GetType());
		}
		List<pxtemplate.StageNPCBuildingListTemplate> list;
		if ((list = instance.stage_npc_building_list_templates) != null) {
			foreach (pxtemplate.StageNPCBuildingListTemplate item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken value = ProtoWriter.StartSubItem((object)item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Decodes a StageNPCBuildingListTemplateList with field 1 as a repeated
	/// StageNPCBuildingListTemplate, read element by element within sub-item bounds.
	/// </summary>
	private static pxtemplate.StageNPCBuildingListTemplateList Read(pxtemplate.StageNPCBuildingListTemplateList instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if (instance == null) {
							pxtemplate.StageNPCBuildingListTemplateList stageNPCBuildingListTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplateList1 = new pxtemplate.StageNPCBuildingListTemplateList()), source);
							instance = stageNPCBuildingListTemplateList1;
						}
						List<pxtemplate.StageNPCBuildingListTemplate> from1;
						// Elements are added to an existing stage_npc_building_list_templates list
						// when one is present.
						List<pxtemplate.StageNPCBuildingListTemplate> stage_npc_building_list_templates2 = ((from1 = instance.stage_npc_building_list_templates) == null ? new List<pxtemplate.StageNPCBuildingListTemplate>() : from1);
						int num2 = source.FieldNumber;
						do {
							SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
							pxtemplate.StageNPCBuildingListTemplate item = Read((pxtemplate.StageNPCBuildingListTemplate)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
							stage_npc_building_list_templates2.Add(item);
						} while (source.TryReadFieldHeader(num2));
						continue;
					}
				default: {
						if (instance == null) {
							pxtemplate.StageNPCBuildingListTemplateList stageNPCBuildingListTemplateList1;
							global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplateList1 = new pxtemplate.StageNPCBuildingListTemplateList()), source);
							instance = stageNPCBuildingListTemplateList1;
						}
						// Any field number other than 1 is preserved as extension data on the
						// outer list.
						source.AppendExtensionData((IExtensible)instance);
						continue;
					}
			}
		}
		if (instance == null) {
			pxtemplate.StageNPCBuildingListTemplateList stageNPCBuildingListTemplateList1;
			global::ProtoBuf.ProtoReader.NoteObject((object)(stageNPCBuildingListTemplateList1 = new pxtemplate.StageNPCBuildingListTemplateList()), source);
			instance = stageNPCBuildingListTemplateList1;
		}
		return instance;
	}

	/// <summary>
	/// Writes all eleven scalar fields in order 1 to 11, including zero and false values, so every
	/// encoded building has the same set of fields. Integers and the flag are varints, x and y are
	/// four-byte floats, and id comes last as field 11.
	/// </summary>
	private static void Write(pxtemplate.StageNPCBuildingTemplate instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(pxtemplate.StageNPCBuildingTemplate)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.StageNPCBuildingTemplate), ((object)instance).GetType());
		}
		uint monster_id2 = instance.monster_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(monster_id2, dest);
		uint battle_type2 = instance.battle_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(battle_type2, dest);
		uint faction2 = instance.faction;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(faction2, dest);
		float x2 = instance.x;
		// Fixed32 stores the float as four little-endian IEEE 754 bytes whatever its value, so x
		// and y always take four bytes each after their one-byte headers.
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(x2, dest);
		float y2 = instance.y;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(y2, dest);
		// blood is a plain uint32 varint, so values below 128 take one byte and larger values take
		// more.
		uint blood2 = instance.blood;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(blood2, dest);
		uint ugc_type2 = instance.ugc_type;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(ugc_type2, dest);
		uint init_dir2 = instance.init_dir;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(init_dir2, dest);
		uint flag2 = instance.flag;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(flag2, dest);
		bool is_boss2 = instance.is_boss;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		// The boolean is written as a varint, 1 for true or 0 for false, under field 10.
		ProtoWriter.WriteBoolean(is_boss2, dest);
		uint id2 = instance.id;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(id2, dest);
		// Extension data captured when the building was read is appended after field 11.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

}
