/*
 * Converts a group of template messages to and from protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as one part of a partial TypeModel. Each Write first checks that
 * the object is exactly the expected type. It then emits the known fields in field-number order
 * and finally appends any stored extension data. Each Read loops over field headers until the
 * reader reports the end of the message. It creates the instance lazily, dispatches on the field
 * number and keeps unknown fields as extension data. The list and wrapper types call the element
 * overloads inside a sub-item scope, so the order StartSubItem, element Write or Read, EndSubItem
 * must be kept.
 */
using System;

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges up to seven boolean flags from fields 1 to 7 into value. When a non-null instance is
    /// passed in, any flag absent from the wire keeps its current value. A flag decodes as true for
    /// any nonzero varint.
    /// </summary>
    private static pxtemplate.TipTemplate.Valid Read(pxtemplate.TipTemplate.Valid value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; positive results are field numbers.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives. NoteObject registers it
            // with the reader right after construction and before any field is assigned.
            if (value == null)
            {
                value = new pxtemplate.TipTemplate.Valid();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // A field that appears twice overwrites the earlier value, so the last one
                    // wins: field 1 sent as true and then false leaves in_stage false.
                    value.in_stage = reader.ReadBoolean();
                    break;
                case 2:
                    value.out_stage = reader.ReadBoolean();
                    break;
                case 3:
                    value.in_event = reader.ReadBoolean();
                    break;
                case 4:
                    value.out_event = reader.ReadBoolean();
                    break;
                case 5:
                    value.in_battle = reader.ReadBoolean();
                    break;
                case 6:
                    value.out_battle = reader.ReadBoolean();
                    break;
                case 7:
                    value.start_game = reader.ReadBoolean();
                    break;
                default:
                    // Unrecognised field numbers are stored on the object as extension data, so a
                    // later AppendExtensionData on write can emit them again instead of losing
                    // them.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Handles a message with no fields, such as a zero-length sub-item: the caller still gets
        // a default instance and never null.
        if (value == null)
        {
            value = new pxtemplate.TipTemplate.Valid();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes tip_templates as a repeated, unpacked field 1, one length-delimited entry per
    /// element.
    /// </summary>
    private static void Write(pxtemplate.TipTemplateList value, global::ProtoBuf.ProtoWriter writer)
    {
        // The comparison is on the exact runtime type. An instance of a derived class is passed to
        // ThrowUnexpectedSubtype before anything is written.
        if (value.GetType() != typeof(pxtemplate.TipTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.TipTemplateList), value.GetType());
        }
        global::System.Collections.Generic.List<pxtemplate.TipTemplate> items = value.tip_templates;
        // A null list emits nothing, exactly as an empty list does, so a reader cannot tell the
        // two apart.
        if (items != null)
        {
            foreach (pxtemplate.TipTemplate item in items)
            {
                // WireType.String marks a length-delimited entry; for field 1 the header byte is
                // (1 << 3) | 2 = 10, or 0x0A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must be handed back to EndSubItem after the element
                // is written. This pairing lets the writer close the element's length-delimited
                // scope around exactly the bytes the element produced.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data is written after all known fields, so unknown fields come out at the end
        // whatever their original position was.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a repeated field 1 of TipTemplate entries; every other field number goes to extension
    /// data.
    /// </summary>
    private static pxtemplate.TipTemplateList Read(pxtemplate.TipTemplateList value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.TipTemplateList();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // An existing tip_templates list is reused, so merging into a pre-filled instance
                // adds entries after the current ones instead of replacing them.
                global::System.Collections.Generic.List<pxtemplate.TipTemplate> items = value.tip_templates ?? new global::System.Collections.Generic.List<pxtemplate.TipTemplate>();
                // Saves the current field number so the inner loop keeps consuming entries for as
                // long as the next header repeats it.
                int fieldNumber = reader.FieldNumber;
                // Example: wire entries with field numbers 1, 1, 1, 2 produce three items inside
                // this loop. TryReadFieldHeader then sees 2 and does not consume it, which leaves
                // it to the outer ReadFieldHeader.
                do
                {
                    // Each element is read inside its own sub-item scope. Passing null to the
                    // element Read gives a fresh instance for every entry.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxtemplate.TipTemplate item = Read((pxtemplate.TipTemplate)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                // Any field number other than 1 is kept as extension data.
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.TipTemplateList();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes two unsigned counts as varints. Both headers are always written, even when a value is
    /// zero.
    /// </summary>
    private static void Write(pxtemplate.ToolkitTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.ToolkitTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.ToolkitTemplate), value.GetType());
        }
        // Example: toolkit_quantity 300 becomes header 0x08 followed by varint bytes 0xAC 0x02,
        // while a value of 0 still costs two bytes, 0x08 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.toolkit_quantity, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.unlock_upgrade_quantity, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirror of the ToolkitTemplate Write: field 1 fills toolkit_quantity and field 2 fills
    /// unlock_upgrade_quantity, with the last occurrence winning.
    /// </summary>
    private static pxtemplate.ToolkitTemplate Read(pxtemplate.ToolkitTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.ToolkitTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // ReadUInt32 decodes the varint written by WriteUInt32.
                    value.toolkit_quantity = reader.ReadUInt32();
                    break;
                case 2:
                    value.unlock_upgrade_quantity = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new pxtemplate.ToolkitTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the TipTemplate list: every element of toolkit_templates becomes its own
    /// field-1 length-delimited entry, and a null list writes nothing.
    /// </summary>
    private static void Write(pxtemplate.ToolkitTemplateList value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.ToolkitTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.ToolkitTemplateList), value.GetType());
        }
        global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate> items = value.toolkit_templates;
        if (items != null)
        {
            foreach (pxtemplate.ToolkitTemplate item in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Collects consecutive field-1 entries into toolkit_templates by calling the ToolkitTemplate
    /// Read on each one.
    /// </summary>
    private static pxtemplate.ToolkitTemplateList Read(pxtemplate.ToolkitTemplateList value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.ToolkitTemplateList();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // An existing list is reused so that a merge appends rather than replaces.
                global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate> items = value.toolkit_templates ?? new global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxtemplate.ToolkitTemplate item = Read((pxtemplate.ToolkitTemplate)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.ToolkitTemplateList();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes five fields: type, trap_id and id as varints, and the coordinates x and y as fixed
    /// four-byte floats. The coordinates are fields 3 and 4 here, unlike in Building.
    /// </summary>
    private static void Write(pxtemplate.TrapGeneratorTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.TrapGeneratorTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.TrapGeneratorTemplate), value.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.type, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.trap_id, writer);
        // Fixed32 stores a float in exactly four bytes whatever its value; the header for field 3
        // is (3 << 3) | 5 = 29, or 0x1D.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.x, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.y, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.id, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 1 to 5 back into type, trap_id, x, y and id. The wire order does not matter,
    /// because each header is dispatched on its own.
    /// </summary>
    private static pxtemplate.TrapGeneratorTemplate Read(pxtemplate.TrapGeneratorTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.TrapGeneratorTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.type = reader.ReadUInt32();
                    break;
                case 2:
                    value.trap_id = reader.ReadUInt32();
                    break;
                case 3:
                    // ReadSingle consumes the four bytes written by WriteSingle.
                    value.x = reader.ReadSingle();
                    break;
                case 4:
                    value.y = reader.ReadSingle();
                    break;
                case 5:
                    value.id = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new pxtemplate.TrapGeneratorTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the gates list as repeated field 1, delegating each element to the
    /// GateGeneratorTemplate Write inside a sub-item scope.
    /// </summary>
    private static void Write(pxtemplate.UgcGateTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcGateTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcGateTemplate), value.GetType());
        }
        global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate> items = value.gates;
        if (items != null)
        {
            foreach (pxtemplate.GateGeneratorTemplate item in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads repeated field-1 entries as GateGeneratorTemplate elements into gates, reusing the
    /// list when one is present.
    /// </summary>
    private static pxtemplate.UgcGateTemplate Read(pxtemplate.UgcGateTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcGateTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate> items = value.gates ?? new global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxtemplate.GateGeneratorTemplate item = Read((pxtemplate.GateGeneratorTemplate)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcGateTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the grounds list as repeated field 1, one length-delimited GroundTemplate entry per
    /// element.
    /// </summary>
    private static void Write(pxtemplate.UgcGroundTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcGroundTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcGroundTemplate), value.GetType());
        }
        global::System.Collections.Generic.List<pxtemplate.GroundTemplate> items = value.grounds;
        if (items != null)
        {
            foreach (pxtemplate.GroundTemplate item in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads consecutive field-1 entries as GroundTemplate elements into grounds; other fields go
    /// to extension data.
    /// </summary>
    private static pxtemplate.UgcGroundTemplate Read(pxtemplate.UgcGroundTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcGroundTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                global::System.Collections.Generic.List<pxtemplate.GroundTemplate> items = value.grounds ?? new global::System.Collections.Generic.List<pxtemplate.GroundTemplate>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxtemplate.GroundTemplate item = Read((pxtemplate.GroundTemplate)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcGroundTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the buildings list as repeated field 1, delegating each element to the Building Write
    /// below.
    /// </summary>
    private static void Write(pxtemplate.UgcInitialTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcInitialTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcInitialTemplate), value.GetType());
        }
        global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building> items = value.buildings;
        if (items != null)
        {
            foreach (pxtemplate.UgcInitialTemplate.Building item in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads consecutive field-1 entries with the Building Read below, reusing an existing
    /// buildings list.
    /// </summary>
    private static pxtemplate.UgcInitialTemplate Read(pxtemplate.UgcInitialTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcInitialTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building> items = value.buildings ?? new global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxtemplate.UgcInitialTemplate.Building item = Read((pxtemplate.UgcInitialTemplate.Building)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcInitialTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes type and level as varints and the coordinates as fixed four-byte floats. In this
    /// message x is field 2 and y is field 3, while in TrapGeneratorTemplate they are fields 3 and
    /// 4, so the two layouts must not be mixed up.
    /// </summary>
    private static void Write(pxtemplate.UgcInitialTemplate.Building value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcInitialTemplate.Building))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcInitialTemplate.Building), value.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.type, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.x, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.y, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value.level, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirror of the Building Write, dispatched on field numbers 1 to 4; a field that is absent
    /// keeps its current or default value.
    /// </summary>
    private static pxtemplate.UgcInitialTemplate.Building Read(pxtemplate.UgcInitialTemplate.Building value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcInitialTemplate.Building();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.type = reader.ReadUInt32();
                    break;
                case 2:
                    value.x = reader.ReadSingle();
                    break;
                case 3:
                    value.y = reader.ReadSingle();
                    break;
                case 4:
                    value.level = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcInitialTemplate.Building();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Stores a single opaque byte payload in field 1. A null array writes no field, while an empty
    /// array still writes a header followed by a zero length.
    /// </summary>
    private static void Write(pxtemplate.UgcThroughFigureTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcThroughFigureTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcThroughFigureTemplate), value.GetType());
        }
        byte[] data = value.ugc_throughfigure_template;
        if (data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // WriteBytes writes a length prefix and then the raw bytes, so a three-byte array
            // becomes 0x0A, 0x03 and the three bytes.
            global::ProtoBuf.ProtoWriter.WriteBytes(data, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 as a byte payload, and every other field number as extension data.
    /// </summary>
    private static pxtemplate.UgcThroughFigureTemplate Read(pxtemplate.UgcThroughFigureTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcThroughFigureTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // AppendBytes joins the incoming bytes onto the current array. Two field-1 entries
                // of 2 and 3 bytes therefore leave a single 5-byte array instead of the last one
                // winning.
                byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(value.ugc_throughfigure_template, reader);
                // The field is assigned only when AppendBytes returns an array; otherwise the
                // current value is kept.
                if (data != null)
                {
                    value.ugc_throughfigure_template = data;
                }
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcThroughFigureTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as UgcThroughFigureTemplate: one optional byte payload in field 1, skipped
    /// entirely when null.
    /// </summary>
    private static void Write(pxtemplate.UgcTileTemplate value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pxtemplate.UgcTileTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.UgcTileTemplate), value.GetType());
        }
        byte[] data = value.ugc_tile_template;
        if (data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(data, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 into ugc_tile_template and keeps every other field as extension data.
    /// </summary>
    private static pxtemplate.UgcTileTemplate Read(pxtemplate.UgcTileTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pxtemplate.UgcTileTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // Repeated field-1 entries are joined together by AppendBytes rather than
                // replaced, just as in the UgcThroughFigureTemplate Read.
                byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(value.ugc_tile_template, reader);
                if (data != null)
                {
                    value.ugc_tile_template = data;
                }
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new pxtemplate.UgcTileTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
