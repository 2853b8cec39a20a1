/*
 * Hand-written protobuf-net read and write routines for the event template types and their list
 * wrappers, as partial members of a custom TypeModel. Each Write emits the object's fields in
 * field-number order, and any nested template goes out as a length-delimited sub-item whose body
 * comes from the matching Write overload. Each Read loops over field headers until the current
 * sub-item or stream ends, and it creates the target object lazily on the first field it sees.
 * Overloads call each other by static type, so a list's Read or Write drives the per-element Read
 * or Write, which in turn drives the nested template's. Unknown fields are kept as extension data
 * in both directions so that they round-trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

//This file is generated.
public sealed partial class ProjectxSerializer : TypeModel {
	/// <summary>
	/// Writes each element of the list as its own field-1 record rather than as one packed block,
	/// which is how a repeated message field is encoded in protobuf.
	/// </summary>
	private static void Write(pxtemplate.EventDropPickupTemplateList obj, ProtoWriter writer) {
		// Requires the exact type, because this overload writes only the fields of this class and
		// a subclass's extra members would be lost without warning.
		if (obj.GetType() != typeof(pxtemplate.EventDropPickupTemplateList))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventDropPickupTemplateList), obj.GetType());
		// A null list writes nothing, and an empty list also writes nothing, so the reader cannot
		// tell the two apart.
		if(obj.event_drop_pickup_templates != null)
		for(int i=0,count=obj.event_drop_pickup_templates.Count;i<count;++i){
			// The header for field 1 with the length-delimited wire type encodes as the single tag
			// byte 0x0A, which is (1 << 3) | 2.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem reserves room for the length prefix and returns a token; the matching
			// EndSubItem must receive that same token after the nested Write so the length can be
			// filled in. Nesting must be strictly last-in, first-out.
			SubItemToken token = ProtoWriter.StartSubItem(obj.event_drop_pickup_templates[i], writer);
			Write(obj.event_drop_pickup_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Re-emits any fields that were read earlier but not recognised, so data from a newer
		// schema survives a read and write cycle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The caller may pass an existing object to merge into, or null; in the null case the object
	/// is created on the first field encountered.
	/// </summary>
	private static pxtemplate.EventDropPickupTemplateList Read(pxtemplate.EventDropPickupTemplateList obj, ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop.
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					// NoteObject registers the new instance with the reader right after
					// construction, before any nested data is read, so reference tracking can
					// resolve it.
					if(obj==null){obj = new pxtemplate.EventDropPickupTemplateList();ProtoReader.NoteObject(obj, reader);}
					// Reuses the object's existing list when there is one, so repeated entries are
					// appended after those already present.
					var tmp_event_drop_pickup_templates = obj.event_drop_pickup_templates??(new List<pxtemplate.EventDropPickupTemplate>());
					// Captures the header just consumed so the loop below can keep reading entries
					// as long as the following header repeats the same field number.
					fieldNumber = reader.FieldNumber;
					// The do-while reads one element per iteration, and TryReadFieldHeader
					// consumes the next header only when it matches. For example, headers 1,1,2
					// read two elements here, then leave field 2 for the outer switch.
					// Non-adjacent field-1 entries re-enter this case on a later pass.
					do{
					var tmp_event_drop_pickup_templates_ = tmp_event_drop_pickup_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing default creates a fresh element each time instead of merging into a
					// previous one.
					tmp_event_drop_pickup_templates_.Add(Read(default(pxtemplate.EventDropPickupTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				// Fields this code does not know are stored on the object rather than skipped, for
				// re-emission by AppendExtensionData on write.
				default:
					if(obj==null){obj = new pxtemplate.EventDropPickupTemplateList();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// A zero-length input still yields a new empty object rather than null, so callers always
		// get an instance.
		if(obj == null){obj = new pxtemplate.EventDropPickupTemplateList();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Field 1 holds the id and field 2 holds the nested fleet; when the fleet is null, field 2 is
	/// omitted.
	/// </summary>
	private static void Write(pxtemplate.EventFleetTemplate obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventFleetTemplate))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventFleetTemplate), obj.GetType());
		// The id is written unconditionally, even when it is 0. Header 0x08 is followed by the
		// varint, so id 300 encodes as 08 AC 02.
		uint num1 = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num1, writer);
		// Copying the reference into a local means the same instance is passed to StartSubItem and
		// to Write.
		if(obj.event_fleet != null)
		{
			pxtemplate.FleetTemplate ctemp_event_fleet = obj.event_fleet;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token_event_fleet = ProtoWriter.StartSubItem(ctemp_event_fleet, writer);
			Write(ctemp_event_fleet, writer);
			ProtoWriter.EndSubItem(token_event_fleet, writer);
		}
		// Extension data follows the known fields, so unknown fields always come after field 2 in
		// the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A repeated field 1 overwrites the id with the last value read, as protobuf's merge rules
	/// expect for scalars.
	/// </summary>
	private static pxtemplate.EventFleetTemplate Read(pxtemplate.EventFleetTemplate obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventFleetTemplate();ProtoReader.NoteObject(obj, reader);}
					obj.id = reader.ReadUInt32();
					break;
				case 2:
					if(obj==null){obj = new pxtemplate.EventFleetTemplate();ProtoReader.NoteObject(obj, reader);}
					// The current fleet is passed into the nested Read, so a second field-2 record
					// merges into the fleet already read rather than replacing it.
					var ctemp_obj_event_fleet = obj ;
					var ftemp_event_fleet = obj.event_fleet;
					var token_event_fleet = ProtoReader.StartSubItem(reader);
					// The nested Read runs between StartSubItem and EndSubItem, so it stops at the
					// sub-item's length boundary instead of consuming the rest of the stream.
					var tmp_event_fleet = Read(ftemp_event_fleet, reader);
					ProtoReader.EndSubItem(token_event_fleet, reader);
					// The property is assigned only for a non-null result, which leaves an
					// existing fleet in place otherwise.
					if(tmp_event_fleet!=null)
					{
					ctemp_obj_event_fleet.event_fleet = tmp_event_fleet;
					}
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventFleetTemplate();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventFleetTemplate();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Follows the same layout as the other list wrappers here: every element goes out as a field-1
	/// sub-item, followed by extension data.
	/// </summary>
	private static void Write(pxtemplate.EventFleetTemplateList obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventFleetTemplateList))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventFleetTemplateList), obj.GetType());
		if(obj.event_fleet_templates != null)
		for(int i=0,count=obj.event_fleet_templates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.event_fleet_templates[i], writer);
			Write(obj.event_fleet_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the other list readers; elements are read through the EventFleetTemplate Read
	/// overload, one per field-1 record.
	/// </summary>
	private static pxtemplate.EventFleetTemplateList Read(pxtemplate.EventFleetTemplateList obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventFleetTemplateList();ProtoReader.NoteObject(obj, reader);}
					var tmp_event_fleet_templates = obj.event_fleet_templates??(new List<pxtemplate.EventFleetTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_event_fleet_templates_ = tmp_event_fleet_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_event_fleet_templates_.Add(Read(default(pxtemplate.EventFleetTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventFleetTemplateList();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventFleetTemplateList();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Writes the id as field 1, then each gate generator as a separate field-2 sub-item, with no
	/// entries for a null or empty list.
	/// </summary>
	private static void Write(pxtemplate.EventGateTemplate obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGateTemplate))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGateTemplate), obj.GetType());
		uint num1 = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num1, writer);
		if(obj.gates != null)
		for(int i=0,count=obj.gates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.gates[i], writer);
			Write(obj.gates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Accepts id and gate records in any order and interleaving, as the protobuf format allows.
	/// </summary>
	private static pxtemplate.EventGateTemplate Read(pxtemplate.EventGateTemplate obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGateTemplate();ProtoReader.NoteObject(obj, reader);}
					obj.id = reader.ReadUInt32();
					break;
				case 2:
					if(obj==null){obj = new pxtemplate.EventGateTemplate();ProtoReader.NoteObject(obj, reader);}
					// Entries are appended in wire order, so the order of gates after a read
					// matches the order in which they were written.
					var tmp_gates = obj.gates??(new List<pxtemplate.GateGeneratorTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_gates_ = tmp_gates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_gates_.Add(Read(default(pxtemplate.GateGeneratorTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGateTemplate();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGateTemplate();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// The element overload called inside the loop is the EventGateTemplate Write above, which in
	/// turn writes each gate generator.
	/// </summary>
	private static void Write(pxtemplate.EventGateTemplateList obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGateTemplateList))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGateTemplateList), obj.GetType());
		if(obj.event_gate_templates != null)
		for(int i=0,count=obj.event_gate_templates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.event_gate_templates[i], writer);
			Write(obj.event_gate_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Follows the same shape as the other list readers: lazy creation, runs of field 1 read in one
	/// pass, and unknown fields kept.
	/// </summary>
	private static pxtemplate.EventGateTemplateList Read(pxtemplate.EventGateTemplateList obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGateTemplateList();ProtoReader.NoteObject(obj, reader);}
					var tmp_event_gate_templates = obj.event_gate_templates??(new List<pxtemplate.EventGateTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_event_gate_templates_ = tmp_event_gate_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_event_gate_templates_.Add(Read(default(pxtemplate.EventGateTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGateTemplateList();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGateTemplateList();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// The layout matches the gate and ground templates: a field-1 varint id followed by repeated
	/// field-2 sub-items.
	/// </summary>
	private static void Write(pxtemplate.EventGlobalSkillHelperTemplate obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGlobalSkillHelperTemplate))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGlobalSkillHelperTemplate), obj.GetType());
		uint num1 = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num1, writer);
		if(obj.global_skill_helpers != null)
		for(int i=0,count=obj.global_skill_helpers.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.global_skill_helpers[i], writer);
			Write(obj.global_skill_helpers[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A field-2 record whose sub-item is empty still adds an element, because the element Read
	/// returns an instance even for empty input.
	/// </summary>
	private static pxtemplate.EventGlobalSkillHelperTemplate Read(pxtemplate.EventGlobalSkillHelperTemplate obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGlobalSkillHelperTemplate();ProtoReader.NoteObject(obj, reader);}
					obj.id = reader.ReadUInt32();
					break;
				case 2:
					if(obj==null){obj = new pxtemplate.EventGlobalSkillHelperTemplate();ProtoReader.NoteObject(obj, reader);}
					var tmp_global_skill_helpers = obj.global_skill_helpers??(new List<pxtemplate.GlobalSkillHelperTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_global_skill_helpers_ = tmp_global_skill_helpers;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_global_skill_helpers_.Add(Read(default(pxtemplate.GlobalSkillHelperTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGlobalSkillHelperTemplate();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGlobalSkillHelperTemplate();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Writes the outer list of global skill helper templates, with each element producing its own
	/// id and its nested helper records.
	/// </summary>
	private static void Write(pxtemplate.EventGlobalSkillHelperTemplateList obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGlobalSkillHelperTemplateList))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGlobalSkillHelperTemplateList), obj.GetType());
		if(obj.event_global_skill_helper_templates != null)
		for(int i=0,count=obj.event_global_skill_helper_templates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.event_global_skill_helper_templates[i], writer);
			Write(obj.event_global_skill_helper_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the outer list; each element's sub-item is limited by its length prefix, so element
	/// fields cannot leak into the next element.
	/// </summary>
	private static pxtemplate.EventGlobalSkillHelperTemplateList Read(pxtemplate.EventGlobalSkillHelperTemplateList obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGlobalSkillHelperTemplateList();ProtoReader.NoteObject(obj, reader);}
					var tmp_event_global_skill_helper_templates = obj.event_global_skill_helper_templates??(new List<pxtemplate.EventGlobalSkillHelperTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_event_global_skill_helper_templates_ = tmp_event_global_skill_helper_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_event_global_skill_helper_templates_.Add(Read(default(pxtemplate.EventGlobalSkillHelperTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGlobalSkillHelperTemplateList();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGlobalSkillHelperTemplateList();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// The ground variant follows the same two-field pattern; ground records are written through
	/// the GroundTemplate Write overload.
	/// </summary>
	private static void Write(pxtemplate.EventGroundTemplate obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGroundTemplate))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGroundTemplate), obj.GetType());
		uint num1 = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num1, writer);
		if(obj.grounds != null)
		for(int i=0,count=obj.grounds.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.grounds[i], writer);
			Write(obj.grounds[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A repeated id takes the last value read, while ground records accumulate across every
	/// field-2 header.
	/// </summary>
	private static pxtemplate.EventGroundTemplate Read(pxtemplate.EventGroundTemplate obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGroundTemplate();ProtoReader.NoteObject(obj, reader);}
					obj.id = reader.ReadUInt32();
					break;
				case 2:
					if(obj==null){obj = new pxtemplate.EventGroundTemplate();ProtoReader.NoteObject(obj, reader);}
					var tmp_grounds = obj.grounds??(new List<pxtemplate.GroundTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_grounds_ = tmp_grounds;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_grounds_.Add(Read(default(pxtemplate.GroundTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGroundTemplate();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGroundTemplate();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Like every list writer here, it checks for an exact type before writing any fields, so a
	/// subclass is rejected.
	/// </summary>
	private static void Write(pxtemplate.EventGroundTemplateList obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGroundTemplateList))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGroundTemplateList), obj.GetType());
		if(obj.event_ground_templates != null)
		for(int i=0,count=obj.event_ground_templates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.event_ground_templates[i], writer);
			Write(obj.event_ground_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the outer ground list one field-1 sub-item per element.
	/// </summary>
	private static pxtemplate.EventGroundTemplateList Read(pxtemplate.EventGroundTemplateList obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGroundTemplateList();ProtoReader.NoteObject(obj, reader);}
					var tmp_event_ground_templates = obj.event_ground_templates??(new List<pxtemplate.EventGroundTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_event_ground_templates_ = tmp_event_ground_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_event_ground_templates_.Add(Read(default(pxtemplate.EventGroundTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGroundTemplateList();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null){obj = new pxtemplate.EventGroundTemplateList();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
	/// <summary>
	/// Unlike the other event templates, this one numbers the list as field 1 and the id as field
	/// 2, so the list is written before the id.
	/// </summary>
	private static void Write(pxtemplate.EventGroupSpawnPointTemplate obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(pxtemplate.EventGroupSpawnPointTemplate))
			ThrowUnexpectedSubtype(typeof(pxtemplate.EventGroupSpawnPointTemplate), obj.GetType());
		// Each spawn point record has header 0x0A and a length prefix; a null or empty list emits
		// none.
		if(obj.point_templates != null)
		for(int i=0,count=obj.point_templates.Count;i<count;++i){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.point_templates[i], writer);
			Write(obj.point_templates[i], writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// The id is always written, with header 0x10 for field 2 as a varint; for example, id 5
		// encodes as 10 05.
		uint num1 = obj.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num1, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The field numbers here are the reverse of the sibling templates, so copying a case between
	/// readers without changing its number would swap the id and the list.
	/// </summary>
	private static pxtemplate.EventGroupSpawnPointTemplate Read(pxtemplate.EventGroupSpawnPointTemplate obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader())>0){
			switch(fieldNumber){
				case 1:
					if(obj==null){obj = new pxtemplate.EventGroupSpawnPointTemplate();ProtoReader.NoteObject(obj, reader);}
					var tmp_point_templates = obj.point_templates??(new List<pxtemplate.GroupSpawnPointTemplate>());
					fieldNumber = reader.FieldNumber;
					do{
					var tmp_point_templates_ = tmp_point_templates;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp_point_templates_.Add(Read(default(pxtemplate.GroupSpawnPointTemplate), reader));
					ProtoReader.EndSubItem(token, reader);
					}while(reader.TryReadFieldHeader(fieldNumber));
					break;
				// The field-2 varint becomes the id; a second occurrence replaces the first.
				case 2:
					if(obj==null){obj = new pxtemplate.EventGroupSpawnPointTemplate();ProtoReader.NoteObject(obj, reader);}
					obj.id = reader.ReadUInt32();
					break;
				default:
					if(obj==null){obj = new pxtemplate.EventGroupSpawnPointTemplate();ProtoReader.NoteObject(obj, reader);}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// Returns a new empty template when the sub-item held no fields.
		if(obj == null){obj = new pxtemplate.EventGroupSpawnPointTemplate();ProtoReader.NoteObject(obj, reader);}
		return obj;
	}
}
