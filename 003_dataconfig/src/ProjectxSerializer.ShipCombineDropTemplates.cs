/*
 * Encodes and decodes several game template records and their list wrappers in the protobuf wire
 * format, using one static Write and one static Read overload per type on the protobuf-net type
 * model. Each Write checks that the object is exactly the declared type. It then emits the fields
 * in ascending field-number order and finally appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the current message or sub-item ends, assigns
 * each known field, and keeps unknown fields as extension data. The list wrappers and the drop
 * table nest element messages as length-delimited sub-items, calling the element overloads between
 * StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a SeaweedTemplate from the reader's current message or sub-item. When instance
        /// is non-null, that object is filled in and returned, so fields missing from the stream
        /// keep their old values. Nested callers pass null, so each element gets a fresh object.
        /// For scalar fields, a field number that repeats is assigned once per occurrence, so the
        /// last value in the stream wins.
        /// </summary>
        private static global::pxtemplate.SeaweedTemplate Read(global::pxtemplate.SeaweedTemplate instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
            // which ends the loop. Every case ends with continue, so each header is handled
            // exactly once before the next is read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    // The object is created lazily on the first field seen. NoteObject is a
                    // separate statement after the if, so it runs for every field whether or not
                    // the object was just created.
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).asset_id = source.ReadUInt32();
                    continue;
                }
                case 3: {
                    // slow_percent and radius are floats. ReadSingle reads them from a 4-byte
                    // Fixed32 payload rather than a varint.
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).slow_percent = source.ReadSingle();
                    continue;
                }
                case 4: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).slowing_fleet_fx = source.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).radius = source.ReadSingle();
                    continue;
                }
                case 6: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.SeaweedTemplate) instance).sfx_asset_id = source.ReadUInt32();
                    continue;
                }
                default: {
                    // Any field number not handled above, including 0 to a malformed stream's
                    // advantage aside, lands here. AppendExtensionData stores the raw field on the
                    // instance instead of dropping it, so a later Write can emit it again.
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            // An empty message gives no headers, so the loop body never runs. This line then still
            // returns a default-constructed object instead of null.
            if (instance == null) instance = new global::pxtemplate.SeaweedTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes each SeaweedTemplate in the list as a repeated field 1 of the wrapper message. A
        /// null list and an empty list both produce no element bytes, so a reader cannot tell them
        /// apart.
        /// </summary>
        private static void Write(global::pxtemplate.SeaweedTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
            // The exact-type check makes a derived instance throw rather than be written as its
            // base type. Because GetType is called first, instance must be non-null.
            if (instance.GetType() != typeof(global::pxtemplate.SeaweedTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.SeaweedTemplateList), instance.GetType());
            global::System.Collections.Generic.List<global::pxtemplate.SeaweedTemplate> __pb__seaweed_templates = instance.seaweed_templates;
            if(__pb__seaweed_templates != null) {
                // Each entry is passed on to the SeaweedTemplate Write overload, which calls
                // GetType on it, so entries are expected to be non-null.
                foreach(var item in __pb__seaweed_templates) {
                    // The header packs field number and wire type as (field << 3) | wire type.
                    // Field 1 with wire type String (2) gives the tag byte 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can emit
                    // the element's length prefix. The pair must wrap exactly one nested Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Writes back the unknown fields that a Read stored on this instance, after all known
            // fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a SeaweedTemplateList. Elements are read through the SeaweedTemplate Read
        /// overload, each into a fresh object because null is passed.
        /// </summary>
        private static global::pxtemplate.SeaweedTemplateList Read(global::pxtemplate.SeaweedTemplateList instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    global::System.Collections.Generic.List<global::pxtemplate.SeaweedTemplate> __pb__seaweed_templates = instance.seaweed_templates;
                    if(__pb__seaweed_templates == null) {
                        __pb__seaweed_templates = new global::System.Collections.Generic.List<global::pxtemplate.SeaweedTemplate>();
                    }
                    // nextTag remembers the field number that started this run, here 1. The
                    // do/while then consumes every directly following element with the same number
                    // in one pass.
                    int nextTag = source.FieldNumber;
                    do {
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // that many bytes. The nested Read's ReadFieldHeader therefore returns 0
                        // at the element's end, and EndSubItem moves the reader past it.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxtemplate.SeaweedTemplate item = Read((global::pxtemplate.SeaweedTemplate) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in stream order. For example, three consecutive
                        // field-1 entries give three list items in the order they were written.
                        __pb__seaweed_templates.Add(item);
                    } while (source.TryReadFieldHeader(nextTag));
                    // TryReadFieldHeader consumes the next header only when it matches nextTag.
                    // When it does not match, that header stays for the outer loop, which routes
                    // it to its own case or to the default branch.
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.SeaweedTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            // With no field 1 in the stream, the wrapper is still created and returned rather than
            // null.
            if (instance == null) instance = new global::pxtemplate.SeaweedTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes the six ShipCombineTemplate fields without checking for defaults. A zero quality
        /// or a 0.0 chance is still put on the wire, so every field is always present in the
        /// output.
        /// </summary>
        private static void Write(global::pxtemplate.ShipCombineTemplate instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipCombineTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipCombineTemplate), instance.GetType());
            uint __pb__treasure_ship_quality = instance.treasure_ship_quality;
            // treasure_ship_quality is an unsigned varint. Its tag is (1 << 3) | 0 = 8. A value of
            // 3 then takes one byte, and 300 takes two (0xAC 0x02).
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__treasure_ship_quality, dest);
            float __pb__main_ship_normal = instance.main_ship_normal;
            // Fixed32 always spends 4 payload bytes on a float. Field 2 has tag (2 << 3) | 5 = 21,
            // so each of the five float fields costs 5 bytes including its header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__pb__main_ship_normal, dest);
            float __pb__main_ship_uncommon = instance.main_ship_uncommon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__pb__main_ship_uncommon, dest);
            float __pb__main_ship_rare = instance.main_ship_rare;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__pb__main_ship_rare, dest);
            float __pb__main_ship_epic = instance.main_ship_epic;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__pb__main_ship_epic, dest);
            float __pb__main_ship_legendary = instance.main_ship_legendary;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__pb__main_ship_legendary, dest);
            // Unknown fields from a previous Read are written last, after field 6.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipCombineTemplate. Field numbers and wire types match the Write overload
        /// above: 1 is a varint uint, and 2 to 6 are Fixed32 floats. Unknown numbers go to
        /// extension data.
        /// </summary>
        private static global::pxtemplate.ShipCombineTemplate Read(global::pxtemplate.ShipCombineTemplate instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).treasure_ship_quality = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).main_ship_normal = source.ReadSingle();
                    continue;
                }
                case 3: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).main_ship_uncommon = source.ReadSingle();
                    continue;
                }
                case 4: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).main_ship_rare = source.ReadSingle();
                    continue;
                }
                case 5: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).main_ship_epic = source.ReadSingle();
                    continue;
                }
                case 6: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipCombineTemplate) instance).main_ship_legendary = source.ReadSingle();
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            if (instance == null) instance = new global::pxtemplate.ShipCombineTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes each ShipCombineTemplate as a repeated length-delimited field 1. This is the same
        /// layout as the seaweed wrapper, with the element encoding delegated to the
        /// ShipCombineTemplate Write overload.
        /// </summary>
        private static void Write(global::pxtemplate.ShipCombineTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipCombineTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipCombineTemplateList), instance.GetType());
            // The list is read into a local once, so the null check and the loop see the same
            // reference.
            global::System.Collections.Generic.List<global::pxtemplate.ShipCombineTemplate> __pb__ship_combine_templates = instance.ship_combine_templates;
            if(__pb__ship_combine_templates != null) {
                foreach(var item in __pb__ship_combine_templates) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipCombineTemplateList. Field 1 holds the elements, and each is decoded
        /// inside its own sub-item into a fresh object.
        /// </summary>
        private static global::pxtemplate.ShipCombineTemplateList Read(global::pxtemplate.ShipCombineTemplateList instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    global::System.Collections.Generic.List<global::pxtemplate.ShipCombineTemplate> __pb__ship_combine_templates = instance.ship_combine_templates;
                    if(__pb__ship_combine_templates == null) {
                        __pb__ship_combine_templates = new global::System.Collections.Generic.List<global::pxtemplate.ShipCombineTemplate>();
                    }
                    // Runs of consecutive field-1 headers are consumed here. A run broken by
                    // another field resumes in this case on the next field-1 header the outer loop
                    // reads.
                    int nextTag = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element reader construct a new
                        // ShipCombineTemplate, so no element shares state with another.
                        global::pxtemplate.ShipCombineTemplate item = Read((global::pxtemplate.ShipCombineTemplate) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        __pb__ship_combine_templates.Add(item);
                    } while (source.TryReadFieldHeader(nextTag));
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipCombineTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            if (instance == null) instance = new global::pxtemplate.ShipCombineTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes a ShipDropTableTemplate. Field 1 is the id as a varint, and it is always written.
        /// Field 2 is the name and is written only when non-null. Field 3 repeats once per
        /// StageShipDropProbability entry.
        /// </summary>
        private static void Write(global::pxtemplate.ShipDropTableTemplate instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipDropTableTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipDropTableTemplate), instance.GetType());
            uint __pb__id = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__id, dest);
            string __pb__name = instance.name;
            // A null name is skipped entirely. An empty string is still written, as a header plus
            // a zero length.
            if (__pb__name != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__pb__name, dest);
            }
            global::System.Collections.Generic.List<global::pxtemplate.StageShipDropProbability> __pb__drops = instance.drops;
            if(__pb__drops != null) {
                foreach(var item in __pb__drops) {
                    // Each drop entry uses field 3 with wire type String, giving tag (3 << 3) | 2
                    // = 26, and is followed by its length-prefixed body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // The entry body is encoded by the StageShipDropProbability Write overload,
                    // inside the sub-item opened just above.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipDropTableTemplate with the same field numbers as its Write overload. A
        /// repeated id or name overwrites the earlier value. Drop entries are gathered in case 3.
        /// </summary>
        private static global::pxtemplate.ShipDropTableTemplate Read(global::pxtemplate.ShipDropTableTemplate instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipDropTableTemplate) instance).id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    string __pb__name = source.ReadString();
                    // The assignment runs only when ReadString returns a non-null value. Otherwise
                    // the name the instance already had is kept.
                    if (__pb__name != null) ((global::pxtemplate.ShipDropTableTemplate) instance).name = __pb__name;
                    continue;
                }
                case 3: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    global::System.Collections.Generic.List<global::pxtemplate.StageShipDropProbability> __pb__drops = instance.drops;
                    if(__pb__drops == null) {
                        __pb__drops = new global::System.Collections.Generic.List<global::pxtemplate.StageShipDropProbability>();
                    }
                    // nextTag is 3 here, so only consecutive drop entries are taken in this loop.
                    // Any other header falls back to the outer switch.
                    int nextTag = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each drop entry is decoded by the StageShipDropProbability Read overload
                        // into a new object, since null is passed.
                        global::pxtemplate.StageShipDropProbability item = Read((global::pxtemplate.StageShipDropProbability) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        __pb__drops.Add(item);
                    } while (source.TryReadFieldHeader(nextTag));
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplate();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes the drop-table wrapper as repeated field 1, with each ShipDropTableTemplate
        /// nested as its own length-delimited sub-item.
        /// </summary>
        private static void Write(global::pxtemplate.ShipDropTableTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipDropTableTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipDropTableTemplateList), instance.GetType());
            global::System.Collections.Generic.List<global::pxtemplate.ShipDropTableTemplate> __pb__ship_drop_table_templates = instance.ship_drop_table_templates;
            if(__pb__ship_drop_table_templates != null) {
                foreach(var item in __pb__ship_drop_table_templates) {
                    // The tag is the same as in the other wrappers: field 1 with wire type String,
                    // which is byte 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipDropTableTemplateList. Each element is itself a message with a nested
        /// repeated field, so sub-items here can contain further sub-items.
        /// </summary>
        private static global::pxtemplate.ShipDropTableTemplateList Read(global::pxtemplate.ShipDropTableTemplateList instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    global::System.Collections.Generic.List<global::pxtemplate.ShipDropTableTemplate> __pb__ship_drop_table_templates = instance.ship_drop_table_templates;
                    if(__pb__ship_drop_table_templates == null) {
                        __pb__ship_drop_table_templates = new global::System.Collections.Generic.List<global::pxtemplate.ShipDropTableTemplate>();
                    }
                    int nextTag = source.FieldNumber;
                    do {
                        // The sub-item bound keeps the element's own field-3 loop from reading
                        // past the element into the next list entry.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxtemplate.ShipDropTableTemplate item = Read((global::pxtemplate.ShipDropTableTemplate) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        __pb__ship_drop_table_templates.Add(item);
                    } while (source.TryReadFieldHeader(nextTag));
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            if (instance == null) instance = new global::pxtemplate.ShipDropTableTemplateList();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes the 13 unsigned ShipEnhanceLevelAttr fields as varints in field-number order,
        /// with no default check. A level record therefore always writes all 13 headers.
        /// </summary>
        private static void Write(global::pxtemplate.ShipEnhanceLevelAttr instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipEnhanceLevelAttr)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipEnhanceLevelAttr), instance.GetType());
            uint __pb__level = instance.level;
            // Field 1 with wire type Variant gives tag byte 8. Each later field's tag is its
            // number shifted left 3.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__level, dest);
            uint __pb__attack_attr = instance.attack_attr;
            // Varint size grows with the value. Values up to 127 use one byte, up to 16383 two
            // bytes, and the largest uint uses five bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__attack_attr, dest);
            uint __pb__attack_attr_total = instance.attack_attr_total;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__attack_attr_total, dest);
            uint __pb__attack_consume_gold = instance.attack_consume_gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__attack_consume_gold, dest);
            uint __pb__attack_consume_gold_total = instance.attack_consume_gold_total;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__attack_consume_gold_total, dest);
            uint __pb__defence_attr = instance.defence_attr;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__defence_attr, dest);
            uint __pb__defence_attr_total = instance.defence_attr_total;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__defence_attr_total, dest);
            uint __pb__defence_consume_gold = instance.defence_consume_gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__defence_consume_gold, dest);
            uint __pb__defence_consume_gold_total = instance.defence_consume_gold_total;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__defence_consume_gold_total, dest);
            uint __pb__hp_attr = instance.hp_attr;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__hp_attr, dest);
            uint __pb__hp_attr_total = instance.hp_attr_total;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__hp_attr_total, dest);
            uint __pb__hp_consume_gold = instance.hp_consume_gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__hp_consume_gold, dest);
            uint __pb__hp_consume_gold_total = instance.hp_consume_gold_total;
            // Field 13 gives tag (13 << 3) | 0 = 104. That is still below 128, so every header in
            // this message fits in one byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__hp_consume_gold_total, dest);
            // Extension data is appended after field 13, so unknown fields always follow the known
            // ones in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipEnhanceLevelAttr. Cases 1 to 13 mirror the Write overload's field numbers
        /// exactly. Reading a field with a different wire type than the writer used is left to the
        /// reader's ReadUInt32 to reject.
        /// </summary>
        private static global::pxtemplate.ShipEnhanceLevelAttr Read(global::pxtemplate.ShipEnhanceLevelAttr instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).level = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).attack_attr = source.ReadUInt32();
                    continue;
                }
                case 3: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).attack_attr_total = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).attack_consume_gold = source.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).attack_consume_gold_total = source.ReadUInt32();
                    continue;
                }
                case 6: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).defence_attr = source.ReadUInt32();
                    continue;
                }
                case 7: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).defence_attr_total = source.ReadUInt32();
                    continue;
                }
                case 8: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).defence_consume_gold = source.ReadUInt32();
                    continue;
                }
                case 9: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).defence_consume_gold_total = source.ReadUInt32();
                    continue;
                }
                case 10: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).hp_attr = source.ReadUInt32();
                    continue;
                }
                case 11: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).hp_attr_total = source.ReadUInt32();
                    continue;
                }
                case 12: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).hp_consume_gold = source.ReadUInt32();
                    continue;
                }
                case 13: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipEnhanceLevelAttr) instance).hp_consume_gold_total = source.ReadUInt32();
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            // An empty record decodes to a default ShipEnhanceLevelAttr, with every uint left at
            // its constructed value.
            if (instance == null) instance = new global::pxtemplate.ShipEnhanceLevelAttr();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
        /// <summary>
        /// Writes a ShipLevelConsume as two varint fields, level (tag 8) and exp (tag 16), both
        /// written even when zero. For example, level 5 with exp 1200 encodes as 08 05 10 B0 09.
        /// </summary>
        private static void Write(global::pxtemplate.ShipLevelConsume instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::pxtemplate.ShipLevelConsume)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.ShipLevelConsume), instance.GetType());
            uint __pb__level = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__level, dest);
            uint __pb__exp = instance.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__pb__exp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShipLevelConsume with field 1 as level and field 2 as exp. Other field numbers
        /// are kept as extension data for a later Write.
        /// </summary>
        private static global::pxtemplate.ShipLevelConsume Read(global::pxtemplate.ShipLevelConsume instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if (instance == null) instance = new global::pxtemplate.ShipLevelConsume();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipLevelConsume) instance).level = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (instance == null) instance = new global::pxtemplate.ShipLevelConsume();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    ((global::pxtemplate.ShipLevelConsume) instance).exp = source.ReadUInt32();
                    continue;
                }
                default: {
                    if (instance == null) instance = new global::pxtemplate.ShipLevelConsume();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
            // Even with no fields read, a new ShipLevelConsume is returned instead of null.
            // Callers that pass null, such as the list readers, can rely on this.
            if (instance == null) instance = new global::pxtemplate.ShipLevelConsume();global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            return instance;
        }
    }
