/*
 * Encodes and decodes a family of stage template messages and their list wrappers in the protobuf
 * wire format, using protobuf-net's ProtoWriter and ProtoReader. Each list wrapper holds its
 * entries in repeated field 1. Each stage template holds a uint id in field 1 plus a repeated or
 * single nested message in field 2. Write methods emit their fields in ascending order and then
 * replay unknown fields kept from an earlier read. Read methods loop over field headers, create
 * the target on demand and hand every nested message to the overload for its type, framed by
 * StartSubItem and EndSubItem, so wrappers recurse into templates and templates into their
 * members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Decodes a StageBlockTemplate from the current message scope; callers in this file pass null,
    /// so the instance is built here. Field 1 sets id, field 2 collects BlockTemplate entries, and
    /// any other field number is kept as extension data so a later Write can emit it again.
    /// </summary>
    private static pxtemplate.StageBlockTemplate Read(pxtemplate.StageBlockTemplate obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a header for an unlisted field, say 7, falls to the default branch.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    // The object is created lazily in whichever branch sees the first field.
                    // NoteObject registers it with the reader right after construction, before any
                    // member is filled, which keeps protobuf-net's object tracking consistent.
                    if (obj == null) { pxtemplate.StageBlockTemplate tmp1 = new pxtemplate.StageBlockTemplate(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    // Unknown fields are not dropped: the raw field is stored on the object so
                    // that the Write overload for the same type can append it back through
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageBlockTemplate tmp2 = new pxtemplate.StageBlockTemplate(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    // Field 1 is a varint; for example the bytes AC 02 decode to 300 and set id to
                    // 300. If field 1 appears twice, the later value overwrites the earlier one.
                    obj.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { pxtemplate.StageBlockTemplate tmp3 = new pxtemplate.StageBlockTemplate(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
                    List<pxtemplate.BlockTemplate> list = obj.block_templates;
                    if (list == null) { list = new List<pxtemplate.BlockTemplate>(); }
                    // The field number is captured so the loop below can keep consuming
                    // consecutive entries that share it without going back through the outer
                    // switch.
                    int num2 = source.FieldNumber;
                    // Each element is length-delimited: StartSubItem limits the reader to that
                    // element's bytes, the element overload reads until that limit, and EndSubItem
                    // restores the outer scope. TryReadFieldHeader consumes the next header only
                    // when it carries the same field number; any other header is left for the
                    // outer loop.
                    do{ List<pxtemplate.BlockTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.BlockTemplate tmp4 = Read((pxtemplate.BlockTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp4); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // A message with no fields never enters a branch, so an empty instance is created here and
        // the method does not return null.
        if (obj == null) { pxtemplate.StageBlockTemplate tmp5 = new pxtemplate.StageBlockTemplate(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageBlockTemplateList as repeated field 1, one length-delimited entry per
    /// StageBlockTemplate, followed by any extension data kept from a previous read.
    /// </summary>
    private static void Write(pxtemplate.StageBlockTemplateList obj, ProtoWriter dest) {
        // Only the exact type is accepted; an instance of a derived class makes
        // ThrowUnexpectedSubtype raise instead of being written as its base type.
        if(obj.GetType() != typeof(pxtemplate.StageBlockTemplateList)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageBlockTemplateList), obj.GetType()); }
        {
            List<pxtemplate.StageBlockTemplate> list = obj.stage_block_templates;
            // A null list writes no field at all, and so does an empty list, so both decode back
            // as a wrapper with no entries.
            if (list != null) {
                    {
                    foreach(var tmp1 in
                    list
                    )
                    {
                        // Field 1 with wire type String is the length-delimited form used for
                        // embedded messages; its tag byte is (1 << 3) | 2 = 10.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem opens a length-prefixed scope for this entry and EndSubItem
                        // closes it, so the length that precedes the element covers exactly the
                        // bytes the nested Write produced.
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                        Write(tmp1, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Extension data is appended after the known fields, so unknown fields from the input
        // reappear in the output, placed after the field 1 entries.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a StageBlockTemplateList by collecting each field 1 entry through the
    /// StageBlockTemplate overload; other field numbers are kept as extension data.
    /// </summary>
    private static pxtemplate.StageBlockTemplateList Read(pxtemplate.StageBlockTemplateList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageBlockTemplateList tmp1 = new pxtemplate.StageBlockTemplateList(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageBlockTemplateList tmp2 = new pxtemplate.StageBlockTemplateList(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    List<pxtemplate.StageBlockTemplate> list = obj.stage_block_templates;
                    if (list == null) { list = new List<pxtemplate.StageBlockTemplate>(); }
                    int num2 = source.FieldNumber;
                    // Every entry is read with a null target, so each occurrence of field 1
                    // becomes a fresh StageBlockTemplate instead of merging into an earlier
                    // element.
                    do{ List<pxtemplate.StageBlockTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.StageBlockTemplate tmp3 = Read((pxtemplate.StageBlockTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp3); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // An input with no fields still yields an empty wrapper object, not null.
        if (obj == null) { pxtemplate.StageBlockTemplateList tmp4 = new pxtemplate.StageBlockTemplateList(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageDropPickupTemplate: id in field 1, then each DropPickupTemplate as a separate
    /// field 2 entry, then stored extension data.
    /// </summary>
    private static void Write(pxtemplate.StageDropPickupTemplate obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageDropPickupTemplate)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageDropPickupTemplate), obj.GetType()); }
            // id is written unconditionally, even when it is 0, so the field 1 header always
            // appears; a value of 0 costs two bytes, tag 8 followed by 0.
            uint idValue = (obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idValue, dest);
        {
            List<pxtemplate.DropPickupTemplate> list = obj.drop_pickup_templates;
            if (list != null) {
                    {
                    foreach(var tmp2 in
                    list
                    )
                    {
                        // Field 2 with the length-delimited wire type has tag byte (2 << 3) | 2 =
                        // 18; entries appear in the same order as in the list.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp2, dest);
                        Write(tmp2, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Unknown fields captured by Read are written last, after all field 2 entries.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a StageDropPickupTemplate; fields 1 and 2 may arrive in any order or interleaved,
    /// since each branch touches only its own member.
    /// </summary>
    private static pxtemplate.StageDropPickupTemplate Read(pxtemplate.StageDropPickupTemplate obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageDropPickupTemplate tmp1 = new pxtemplate.StageDropPickupTemplate(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageDropPickupTemplate tmp2 = new pxtemplate.StageDropPickupTemplate(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    // As with the other templates, a later field 1 replaces an earlier id.
                    obj.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { pxtemplate.StageDropPickupTemplate tmp3 = new pxtemplate.StageDropPickupTemplate(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
                    List<pxtemplate.DropPickupTemplate> list = obj.drop_pickup_templates;
                    if (list == null) { list = new List<pxtemplate.DropPickupTemplate>(); }
                    int num2 = source.FieldNumber;
                    // Consecutive field 2 entries are consumed in this loop; if another field sits
                    // between two runs of field 2, the switch enters this branch again for the
                    // second run.
                    do{ List<pxtemplate.DropPickupTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.DropPickupTemplate tmp4 = Read((pxtemplate.DropPickupTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp4); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        if (obj == null) { pxtemplate.StageDropPickupTemplate tmp5 = new pxtemplate.StageDropPickupTemplate(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
        return obj;
    }

    /// <summary>
    /// Encodes the StageDropPickupTemplateList wrapper with its entries in repeated field 1, each
    /// handed to the StageDropPickupTemplate overload inside its own length-prefixed scope.
    /// </summary>
    private static void Write(pxtemplate.StageDropPickupTemplateList obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageDropPickupTemplateList)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageDropPickupTemplateList), obj.GetType()); }
        {
            List<pxtemplate.StageDropPickupTemplate> list = obj.stage_drop_pickup_templates;
            // Nothing is written for this field when the list is null or has no elements.
            if (list != null) {
                    {
                    foreach(var tmp1 in
                    list
                    )
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                        Write(tmp1, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Trailing extension data lets fields this code does not know survive a read followed by a
        // write.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the StageDropPickupTemplateList wrapper; each field 1 occurrence is decoded into a
    /// new StageDropPickupTemplate.
    /// </summary>
    private static pxtemplate.StageDropPickupTemplateList Read(pxtemplate.StageDropPickupTemplateList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageDropPickupTemplateList tmp1 = new pxtemplate.StageDropPickupTemplateList(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageDropPickupTemplateList tmp2 = new pxtemplate.StageDropPickupTemplateList(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    List<pxtemplate.StageDropPickupTemplate> list = obj.stage_drop_pickup_templates;
                    if (list == null) { list = new List<pxtemplate.StageDropPickupTemplate>(); }
                    int num2 = source.FieldNumber;
                    // The element overload receives null, so it builds the StageDropPickupTemplate
                    // itself and returns it for the list.
                    do{ List<pxtemplate.StageDropPickupTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.StageDropPickupTemplate tmp3 = Read((pxtemplate.StageDropPickupTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp3); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // Guarantees a non-null wrapper for an input with no fields.
        if (obj == null) { pxtemplate.StageDropPickupTemplateList tmp4 = new pxtemplate.StageDropPickupTemplateList(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageFleetTemplate, which differs from the other stage templates by carrying one
    /// nested FleetTemplate in field 2 instead of a repeated list.
    /// </summary>
    private static void Write(pxtemplate.StageFleetTemplate obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageFleetTemplate)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageFleetTemplate), obj.GetType()); }
            uint idValue = (obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // As in the other templates, id is always written, even when it is 0.
            ProtoWriter.WriteUInt32(idValue, dest);
        {
            pxtemplate.FleetTemplate tmp1 = obj.stage_fleet;
            // A null stage_fleet omits field 2 entirely, so the encoded message then holds only id
            // and any extension data.
            if (tmp1 != null) {
                    // The single nested message is framed like a list entry: the field 2 header
                    // with length-delimited wire type, then the FleetTemplate overload inside
                    // StartSubItem and EndSubItem.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                    Write(tmp1, dest);
                    ProtoWriter.EndSubItem(sis, dest);
                }
        };
        // Extension data follows field 2, matching the order used by every other Write here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a StageFleetTemplate; field 1 sets id and field 2 goes to the FleetTemplate
    /// overload, with the current stage_fleet passed as its target.
    /// </summary>
    private static pxtemplate.StageFleetTemplate Read(pxtemplate.StageFleetTemplate obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageFleetTemplate tmp1 = new pxtemplate.StageFleetTemplate(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageFleetTemplate tmp2 = new pxtemplate.StageFleetTemplate(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    // A repeated field 1 overwrites id, so the last value on the wire is the one
                    // kept.
                    obj.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { pxtemplate.StageFleetTemplate tmp3 = new pxtemplate.StageFleetTemplate(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
                    // Unlike the list branches, the current stage_fleet is handed to the
                    // FleetTemplate overload as its target instead of null. The result is assigned
                    // back only when it is non-null, so a null result never clears a value that is
                    // already set.
                    pxtemplate.StageFleetTemplate tmp4 = obj; pxtemplate.FleetTemplate tmp5 = obj.stage_fleet; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.FleetTemplate tmp6 = Read(tmp5, source); ProtoReader.EndSubItem(sis, source); if(tmp6 != null) { tmp4.stage_fleet = tmp6; }
                    break;
            }
        }
        // An empty message still produces a StageFleetTemplate instance.
        if (obj == null) { pxtemplate.StageFleetTemplate tmp9 = new pxtemplate.StageFleetTemplate(); ProtoReader.NoteObject(tmp9, source); obj = tmp9; }
        return obj;
    }

    /// <summary>
    /// Encodes StageFleetTemplateList as repeated field 1 of StageFleetTemplate messages, followed
    /// by trailing extension data.
    /// </summary>
    private static void Write(pxtemplate.StageFleetTemplateList obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageFleetTemplateList)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageFleetTemplateList), obj.GetType()); }
        {
            List<pxtemplate.StageFleetTemplate> list = obj.stage_fleet_templates;
            if (list != null) {
                    {
                    foreach(var tmp1 in
                    list
                    )
                    {
                        // Each entry gets its own field 1 header; protobuf repeated messages are
                        // never packed, so n entries produce n headers.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                        Write(tmp1, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes StageFleetTemplateList; each field 1 run is read entry by entry, with every entry
    /// decoded into a new StageFleetTemplate.
    /// </summary>
    private static pxtemplate.StageFleetTemplateList Read(pxtemplate.StageFleetTemplateList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageFleetTemplateList tmp1 = new pxtemplate.StageFleetTemplateList(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageFleetTemplateList tmp2 = new pxtemplate.StageFleetTemplateList(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    List<pxtemplate.StageFleetTemplate> list = obj.stage_fleet_templates;
                    if (list == null) { list = new List<pxtemplate.StageFleetTemplate>(); }
                    int num2 = source.FieldNumber;
                    // The inner Read stops at the sub-item boundary, so one entry's bytes cannot
                    // run into the next header.
                    do{ List<pxtemplate.StageFleetTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.StageFleetTemplate tmp3 = Read((pxtemplate.StageFleetTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp3); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // Returns an empty wrapper when the message has no fields.
        if (obj == null) { pxtemplate.StageFleetTemplateList tmp4 = new pxtemplate.StageFleetTemplateList(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageGateTemplate: id in field 1, then each GateGeneratorTemplate in gates as its
    /// own field 2 entry.
    /// </summary>
    private static void Write(pxtemplate.StageGateTemplate obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageGateTemplate)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageGateTemplate), obj.GetType()); }
            uint idValue = (obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteUInt32 emits a base-128 varint; for example 300 becomes the bytes AC 02 after
            // the tag byte 8, while values below 128 take a single byte.
            ProtoWriter.WriteUInt32(idValue, dest);
        {
            List<pxtemplate.GateGeneratorTemplate> list = obj.gates;
            if (list != null) {
                    {
                    foreach(var tmp2 in
                    list
                    )
                    {
                        // Every gate is written inside its own length-prefixed scope by the
                        // GateGeneratorTemplate overload.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp2, dest);
                        Write(tmp2, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Unknown fields from an earlier read are emitted after the gates.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a StageGateTemplate; field 1 sets id, field 2 runs are decoded as
    /// GateGeneratorTemplate entries, and other numbers go to extension data.
    /// </summary>
    private static pxtemplate.StageGateTemplate Read(pxtemplate.StageGateTemplate obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageGateTemplate tmp1 = new pxtemplate.StageGateTemplate(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageGateTemplate tmp2 = new pxtemplate.StageGateTemplate(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    obj.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { pxtemplate.StageGateTemplate tmp3 = new pxtemplate.StageGateTemplate(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
                    List<pxtemplate.GateGeneratorTemplate> list = obj.gates;
                    if (list == null) { list = new List<pxtemplate.GateGeneratorTemplate>(); }
                    int num2 = source.FieldNumber;
                    // Each gate is decoded with a null target, giving one new
                    // GateGeneratorTemplate per field 2 occurrence.
                    do{ List<pxtemplate.GateGeneratorTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.GateGeneratorTemplate tmp4 = Read((pxtemplate.GateGeneratorTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp4); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // Ensures a StageGateTemplate is returned even when the message body is empty.
        if (obj == null) { pxtemplate.StageGateTemplate tmp5 = new pxtemplate.StageGateTemplate(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
        return obj;
    }

    /// <summary>
    /// Encodes StageGateTemplateList with its entries as repeated field 1; a null or empty list
    /// writes no entries.
    /// </summary>
    private static void Write(pxtemplate.StageGateTemplateList obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageGateTemplateList)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageGateTemplateList), obj.GetType()); }
        {
            List<pxtemplate.StageGateTemplate> list = obj.stage_gate_templates;
            if (list != null) {
                    {
                    foreach(var tmp1 in
                    list
                    )
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                        Write(tmp1, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Extension data trails the entries, as in the other wrappers.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes StageGateTemplateList, turning each field 1 occurrence into a new StageGateTemplate
    /// through the overload above.
    /// </summary>
    private static pxtemplate.StageGateTemplateList Read(pxtemplate.StageGateTemplateList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageGateTemplateList tmp1 = new pxtemplate.StageGateTemplateList(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageGateTemplateList tmp2 = new pxtemplate.StageGateTemplateList(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    List<pxtemplate.StageGateTemplate> list = obj.stage_gate_templates;
                    if (list == null) { list = new List<pxtemplate.StageGateTemplate>(); }
                    int num2 = source.FieldNumber;
                    // The loop keeps reading while the next header is still field 1, then falls
                    // back to the outer switch.
                    do{ List<pxtemplate.StageGateTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.StageGateTemplate tmp3 = Read((pxtemplate.StageGateTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp3); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // Returns an empty wrapper when no field was present.
        if (obj == null) { pxtemplate.StageGateTemplateList tmp4 = new pxtemplate.StageGateTemplateList(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageGlobalSkillHelperTemplate: id in field 1, then each GlobalSkillHelperTemplate
    /// in global_skill_helpers as a field 2 entry.
    /// </summary>
    private static void Write(pxtemplate.StageGlobalSkillHelperTemplate obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageGlobalSkillHelperTemplate)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageGlobalSkillHelperTemplate), obj.GetType()); }
            uint idValue = (obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The id is written even when it is 0; only the list field can be left out.
            ProtoWriter.WriteUInt32(idValue, dest);
        {
            List<pxtemplate.GlobalSkillHelperTemplate> list = obj.global_skill_helpers;
            if (list != null) {
                    {
                    foreach(var tmp2 in
                    list
                    )
                    {
                        // Tag byte 18 marks each helper as field 2, length-delimited.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp2, dest);
                        Write(tmp2, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Extension data is replayed after the helpers.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a StageGlobalSkillHelperTemplate; fields 1 and 2 may come in any order, and other
    /// field numbers are stored as extension data.
    /// </summary>
    private static pxtemplate.StageGlobalSkillHelperTemplate Read(pxtemplate.StageGlobalSkillHelperTemplate obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplate tmp1 = new pxtemplate.StageGlobalSkillHelperTemplate(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplate tmp2 = new pxtemplate.StageGlobalSkillHelperTemplate(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    obj.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplate tmp3 = new pxtemplate.StageGlobalSkillHelperTemplate(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
                    List<pxtemplate.GlobalSkillHelperTemplate> list = obj.global_skill_helpers;
                    if (list == null) { list = new List<pxtemplate.GlobalSkillHelperTemplate>(); }
                    int num2 = source.FieldNumber;
                    // Consecutive field 2 entries are read in one pass, each into a new
                    // GlobalSkillHelperTemplate created by the element overload.
                    do{ List<pxtemplate.GlobalSkillHelperTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.GlobalSkillHelperTemplate tmp4 = Read((pxtemplate.GlobalSkillHelperTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp4); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // An empty message yields a new StageGlobalSkillHelperTemplate, never null.
        if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplate tmp5 = new pxtemplate.StageGlobalSkillHelperTemplate(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
        return obj;
    }

    /// <summary>
    /// Encodes StageGlobalSkillHelperTemplateList as repeated field 1, each entry handed to the
    /// StageGlobalSkillHelperTemplate overload.
    /// </summary>
    private static void Write(pxtemplate.StageGlobalSkillHelperTemplateList obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageGlobalSkillHelperTemplateList)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageGlobalSkillHelperTemplateList), obj.GetType()); }
        {
            List<pxtemplate.StageGlobalSkillHelperTemplate> list = obj.stage_global_skill_helper_templates;
            if (list != null) {
                    {
                    foreach(var tmp1 in
                    list
                    )
                    {
                        // Each entry carries its own field 1 header and length prefix, so a reader
                        // can stop after any complete entry.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp1, dest);
                        Write(tmp1, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes StageGlobalSkillHelperTemplateList; each field 1 occurrence becomes a new
    /// StageGlobalSkillHelperTemplate, and other numbers are kept as extension data.
    /// </summary>
    private static pxtemplate.StageGlobalSkillHelperTemplateList Read(pxtemplate.StageGlobalSkillHelperTemplateList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplateList tmp1 = new pxtemplate.StageGlobalSkillHelperTemplateList(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplateList tmp2 = new pxtemplate.StageGlobalSkillHelperTemplateList(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
                    List<pxtemplate.StageGlobalSkillHelperTemplate> list = obj.stage_global_skill_helper_templates;
                    if (list == null) { list = new List<pxtemplate.StageGlobalSkillHelperTemplate>(); }
                    int num2 = source.FieldNumber;
                    // EndSubItem has to run before TryReadFieldHeader so the reader is back in the
                    // wrapper's scope when it looks for the next entry.
                    do{ List<pxtemplate.StageGlobalSkillHelperTemplate> list2 = list; SubItemToken sis = ProtoReader.StartSubItem(source); pxtemplate.StageGlobalSkillHelperTemplate tmp3 = Read((pxtemplate.StageGlobalSkillHelperTemplate)null, source); ProtoReader.EndSubItem(sis, source); list2.Add(tmp3); }
                    while (source.TryReadFieldHeader(num2));
                    break;
            }
        }
        // Returns a wrapper even when the message is empty.
        if (obj == null) { pxtemplate.StageGlobalSkillHelperTemplateList tmp4 = new pxtemplate.StageGlobalSkillHelperTemplateList(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
        return obj;
    }

    /// <summary>
    /// Encodes a StageGroundTemplate with id in field 1 and each GroundTemplate in grounds as a
    /// field 2 entry, the same layout as the other list-bearing stage templates.
    /// </summary>
    private static void Write(pxtemplate.StageGroundTemplate obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(pxtemplate.StageGroundTemplate)) { ThrowUnexpectedSubtype(typeof(pxtemplate.StageGroundTemplate), obj.GetType()); }
            uint idValue = (obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The field 1 header uses the varint wire type, giving tag byte (1 << 3) | 0 = 8.
            ProtoWriter.WriteUInt32(idValue, dest);
        {
            List<pxtemplate.GroundTemplate> list = obj.grounds;
            if (list != null) {
                    {
                    foreach(var tmp2 in
                    list
                    )
                    {
                        // Each ground entry is length-delimited and written by the GroundTemplate
                        // overload between StartSubItem and EndSubItem.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken sis = ProtoWriter.StartSubItem(tmp2, dest);
                        Write(tmp2, dest);
                        ProtoWriter.EndSubItem(sis, dest);
                    }
                }
            }
        };
        // Unknown fields kept from an earlier read are appended last, after the grounds.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
