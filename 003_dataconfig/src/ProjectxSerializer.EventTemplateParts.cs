/*
 * Converts event-template configuration records to and from the protocol buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write overload emits a record's fields by
 * number and then re-emits any preserved unknown fields. Each Read overload loops over field
 * headers, switches on the field number, and stores unrecognised numbers as extension data so they
 * survive a later Write. The list types nest each element as a length-delimited sub-item and hand
 * it to the element's own Read or Write overload, chosen by static type. Every nested call must be
 * wrapped in a StartSubItem and EndSubItem pair so the reader or writer stays aligned with the
 * length prefix.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pxtemplate;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Fills a Difficulty from the reader, reusing the given instance when it is non-null. Fields 1
    /// to 9 and 14 to 26 are plain varint uints. Fields 10 to 12 are nested pxtemplate.Object
    /// messages. Field numbers 13 and 16 have no case and land in extension data.
    /// </summary>
    private static EventTemplate.Difficulty Read(EventTemplate.Difficulty instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends
        // the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field and registered with the reader
            // through NoteObject before any of its fields are assigned.
            if ((object) instance == null)
            {
                instance = new EventTemplate.Difficulty();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1: instance.difficulty_id = source.ReadUInt32(); continue;
                case 2: instance.grog_cost = source.ReadUInt32(); continue;
                case 3: instance.stamina_cost = source.ReadUInt32(); continue;
                case 4: instance.initial_time = source.ReadUInt32(); continue;
                case 5: instance.time_between_waves = source.ReadUInt32(); continue;
                case 6: instance.wave_num = source.ReadUInt32(); continue;
                case 7: instance.obj_1_wave = source.ReadUInt32(); continue;
                case 8: instance.obj_2_wave = source.ReadUInt32(); continue;
                case 9: instance.obj_3_wave = source.ReadUInt32(); continue;
                case 10:
                    {
                        // The nested message is length-delimited. The token marks where it ends,
                        // so the inner Read stops at that boundary, and EndSubItem checks the
                        // position and restores the outer limit.
                        SubItemToken sub = ProtoReader.StartSubItem(source);
                        // The current value is passed in so that a repeated occurrence of field 10
                        // is read into the existing object rather than a fresh one. The field is
                        // replaced only when a non-null result comes back.
                        pxtemplate.Object val = Read(instance.unlock_id_obj_1, source);
                        ProtoReader.EndSubItem(sub, source);
                        if (val != null)
                        {
                            instance.unlock_id_obj_1 = val;
                        }
                    }
                    continue;
                case 11:
                    {
                        SubItemToken sub = ProtoReader.StartSubItem(source);
                        pxtemplate.Object val = Read(instance.unlock_id_obj_2, source);
                        ProtoReader.EndSubItem(sub, source);
                        if (val != null)
                        {
                            instance.unlock_id_obj_2 = val;
                        }
                    }
                    continue;
                case 12:
                    {
                        SubItemToken sub = ProtoReader.StartSubItem(source);
                        pxtemplate.Object val = Read(instance.unlock_id_obj_3, source);
                        ProtoReader.EndSubItem(sub, source);
                        if (val != null)
                        {
                            instance.unlock_id_obj_3 = val;
                        }
                    }
                    continue;
                case 14: instance.obj_1_gold = source.ReadUInt32(); continue;
                case 15: instance.obj_2_gold = source.ReadUInt32(); continue;
                case 17: instance.obj_3_gold = source.ReadUInt32(); continue;
                case 18: instance.obj_1_grog = source.ReadUInt32(); continue;
                case 19: instance.obj_2_grog = source.ReadUInt32(); continue;
                case 20: instance.obj_3_grog = source.ReadUInt32(); continue;
                case 21: instance.obj_1_exp = source.ReadUInt32(); continue;
                case 22: instance.obj_2_exp = source.ReadUInt32(); continue;
                case 23: instance.obj_3_exp = source.ReadUInt32(); continue;
                case 24: instance.stars_unlock = source.ReadUInt32(); continue;
                case 25: instance.reward_gem_1_quality = source.ReadUInt32(); continue;
                case 26: instance.reward_gem_2_quality = source.ReadUInt32(); continue;
                // Unknown field numbers are kept on the instance rather than dropped, and the
                // Write overloads put them back through AppendExtensionData.
                default: source.AppendExtensionData(instance); continue;
            }
        }
        // With zero fields, for example an empty sub-item, the loop never creates an instance.
        // Creating one here means the method never returns null.
        if ((object) instance == null)
        {
            instance = new EventTemplate.Difficulty();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a DropGem as five varint fields, numbered 1, 2, 6, 7 and 8, each written even when
    /// its value is 0. The extension data is appended after them.
    /// </summary>
    private static void Write(EventTemplate.DropGem instance, ProtoWriter dest)
    {
        // Only the exact DropGem type is accepted. A derived runtime type goes to
        // ThrowUnexpectedSubtype instead of being written as its base.
        if (instance.GetType() != typeof(EventTemplate.DropGem))
        {
            ThrowUnexpectedSubtype(typeof(EventTemplate.DropGem), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.id, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.type, dest);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.min_value, dest);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.max_value, dest);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.total_max, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the DropGem Write. It reads fields 1, 2, 6, 7 and 8 and sends every other field
    /// number, such as 3 to 5, to extension data.
    /// </summary>
    private static EventTemplate.DropGem Read(EventTemplate.DropGem instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventTemplate.DropGem();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1: instance.id = source.ReadUInt32(); continue;
                case 2: instance.type = source.ReadUInt32(); continue;
                case 6: instance.min_value = source.ReadUInt32(); continue;
                case 7: instance.max_value = source.ReadUInt32(); continue;
                case 8: instance.total_max = source.ReadUInt32(); continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventTemplate.DropGem();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes fields 1, 4 and 7 unconditionally. The two strings, fields 2 and 3, are skipped when
    /// null or empty, and fields 5, 6 and 8 are skipped when 0. For example, begin_time = 0 and
    /// count = 5 produce fields 1, 2 and 3 as applicable, then 4, 7 and 8, with 5 and 6 absent.
    /// </summary>
    private static void Write(EventTemplate.PartakeLimit instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EventTemplate.PartakeLimit))
        {
            ThrowUnexpectedSubtype(typeof(EventTemplate.PartakeLimit), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.date_limit, dest);
        string beginDate = instance.begin_date;
        // An absent field and an empty string read back the same way, because Read leaves an unset
        // string field untouched.
        if (beginDate != null && beginDate != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(beginDate, dest);
        }
        string endDate = instance.end_date;
        if (endDate != null && endDate != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(endDate, dest);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.time_limit, dest);
        uint beginTime = instance.begin_time;
        // Omitting a zero here relies on Read leaving the field at its default, so a zero
        // round-trips as "not present".
        if (beginTime != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(beginTime, dest);
        }
        uint endTime = instance.end_time;
        if (endTime != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(endTime, dest);
        }
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.count_limit, dest);
        uint count = instance.count;
        if (count != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(count, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads every PartakeLimit field in any order. A later occurrence of the same field number
    /// overwrites the earlier value.
    /// </summary>
    private static EventTemplate.PartakeLimit Read(EventTemplate.PartakeLimit instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventTemplate.PartakeLimit();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1: instance.date_limit = source.ReadUInt32(); continue;
                case 2:
                    {
                        string val = source.ReadString();
                        // A null string from the reader does not clear a value that is already
                        // set.
                        if (val != null)
                        {
                            instance.begin_date = val;
                        }
                    }
                    continue;
                case 3:
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.end_date = val;
                        }
                    }
                    continue;
                case 4: instance.time_limit = source.ReadUInt32(); continue;
                case 5: instance.begin_time = source.ReadUInt32(); continue;
                case 6: instance.end_time = source.ReadUInt32(); continue;
                case 7: instance.count_limit = source.ReadUInt32(); continue;
                case 8: instance.count = source.ReadUInt32(); continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventTemplate.PartakeLimit();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes exp as field 1, then each shell_counts entry as its own field 3 header and varint, in
    /// the non-packed form. A null list writes no field 3 at all.
    /// </summary>
    private static void Write(EventTemplate.Reward instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EventTemplate.Reward))
        {
            ThrowUnexpectedSubtype(typeof(EventTemplate.Reward), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.exp, dest);
        List<uint> shellCounts = instance.shell_counts;
        if (shellCounts != null)
        {
            foreach (uint shellCount in shellCounts)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(shellCount, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Reward. Field 3 may arrive in either packed or repeated form, so both are handled.
    /// </summary>
    private static EventTemplate.Reward Read(EventTemplate.Reward instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventTemplate.Reward();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1: instance.exp = source.ReadUInt32(); continue;
                case 3:
                    {
                        List<uint> list = instance.shell_counts ?? new List<uint>();
                        // In the packed form, field 3 arrives as one length-delimited block of
                        // varints, for example a single header whose block holds 10, 20 and 30.
                        // HasSubValue keeps reading until that block is used up.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadUInt32());
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In the non-packed form, each value has its own header.
                            // TryReadFieldHeader consumes the next header only when it carries
                            // this same field number, so a run of consecutive field 3 entries is
                            // read here in one pass. Any other header is left for the outer loop.
                            int field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                    }
                    continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventTemplate.Reward();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each non-null-list element as a field 1 length-delimited sub-item. StartSubItem and
    /// EndSubItem handle the length prefix around the element's Write.
    /// </summary>
    private static void Write(EventTemplateList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EventTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(EventTemplateList), instance.GetType());
        }
        List<EventTemplate> templates = instance.event_templates;
        if (templates != null)
        {
            foreach (EventTemplate template in templates)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(template, dest);
                Write(template, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a repeated field 1 of nested EventTemplate messages.
    /// </summary>
    private static EventTemplateList Read(EventTemplateList instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventTemplateList();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1:
                    {
                        List<EventTemplate> list = instance.event_templates ?? new List<EventTemplate>();
                        int field = source.FieldNumber;
                        // Each iteration reads one sub-item. The loop continues while the
                        // following header is again field 1, and any other number returns to the
                        // outer switch.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null is passed so that each element is built as a new EventTemplate
                            // by its own Read overload.
                            EventTemplate item = Read((EventTemplate) null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventTemplateList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1 and through_figure as a length-delimited bytes field 2. Field 2 is
    /// skipped only when the array is null, so an empty array is still written.
    /// </summary>
    private static void Write(EventThroughFigureTemplate instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EventThroughFigureTemplate))
        {
            ThrowUnexpectedSubtype(typeof(EventThroughFigureTemplate), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.id, dest);
        byte[] figure = instance.through_figure;
        if (figure != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(figure, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an EventThroughFigureTemplate, with id as a varint and through_figure as raw bytes.
    /// </summary>
    private static EventThroughFigureTemplate Read(EventThroughFigureTemplate instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventThroughFigureTemplate();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1: instance.id = source.ReadUInt32(); continue;
                case 2:
                    {
                        // AppendBytes is given the existing array, and protobuf-net concatenates
                        // the new bytes onto it. A repeated field 2 therefore extends the figure
                        // rather than replacing it.
                        byte[] val = ProtoReader.AppendBytes(instance.through_figure, source);
                        if (val != null)
                        {
                            instance.through_figure = val;
                        }
                    }
                    continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventThroughFigureTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the EventTemplateList writer: each element goes out as a field 1 sub-item
    /// written by the EventThroughFigureTemplate overload.
    /// </summary>
    private static void Write(EventThroughFigureTemplateList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EventThroughFigureTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(EventThroughFigureTemplateList), instance.GetType());
        }
        List<EventThroughFigureTemplate> templates = instance.event_throughfigure_templates;
        if (templates != null)
        {
            foreach (EventThroughFigureTemplate template in templates)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(template, dest);
                Write(template, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a repeated field 1 of nested EventThroughFigureTemplate messages, consuming
    /// consecutive field 1 entries in one pass as in the EventTemplateList reader.
    /// </summary>
    private static EventThroughFigureTemplateList Read(EventThroughFigureTemplateList instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((object) instance == null)
            {
                instance = new EventThroughFigureTemplateList();
                ProtoReader.NoteObject(instance, source);
            }
            switch (fieldNumber)
            {
                case 1:
                    {
                        List<EventThroughFigureTemplate> list = instance.event_throughfigure_templates ?? new List<EventThroughFigureTemplate>();
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element starts from null, so its Read creates a fresh object
                            // even when that sub-item holds no fields.
                            EventThroughFigureTemplate item = Read((EventThroughFigureTemplate) null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                default: source.AppendExtensionData(instance); continue;
            }
        }
        if ((object) instance == null)
        {
            instance = new EventThroughFigureTemplateList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
