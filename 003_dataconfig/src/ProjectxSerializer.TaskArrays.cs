public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a TASK's fields as varints in field-number order. Field 1 (id) is written even when
    /// it is 0, while fields 2 to 11 are skipped when 0, so a reader sees a missing field and a
    /// zero field alike. Example: id 7 and reward_pearls_3 4, with all else 0, gives the bytes 08
    /// 07 58 04, since each header byte is the field number times 8 plus wire type 0.
    /// </summary>
    private static void Write(dataconfig.TASK obj, global::ProtoBuf.ProtoWriter writer)
    {
        // TASK is sealed, so for a non-null obj this check always passes. A null obj throws
        // NullReferenceException here, before anything is written.
        if(((object)obj).GetType() != typeof(dataconfig.TASK)) ThrowUnexpectedSubtype(typeof(dataconfig.TASK), ((object)obj).GetType());
        uint @id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(@id, writer);
        uint @type = obj.type;
        if(@type != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@type, writer);
        }
        uint @requirement_id_1 = obj.requirement_id_1;
        if(@requirement_id_1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_id_1, writer);
        }
        uint @requirement_quantity_1 = obj.requirement_quantity_1;
        if(@requirement_quantity_1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_quantity_1, writer);
        }
        uint @requirement_id_2 = obj.requirement_id_2;
        if(@requirement_id_2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_id_2, writer);
        }
        uint @requirement_quantity_2 = obj.requirement_quantity_2;
        if(@requirement_quantity_2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_quantity_2, writer);
        }
        uint @requirement_id_3 = obj.requirement_id_3;
        if(@requirement_id_3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_id_3, writer);
        }
        uint @requirement_quantity_3 = obj.requirement_quantity_3;
        if(@requirement_quantity_3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@requirement_quantity_3, writer);
        }
        uint @reward_pearls_1 = obj.reward_pearls_1;
        if(@reward_pearls_1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@reward_pearls_1, writer);
        }
        uint @reward_pearls_2 = obj.reward_pearls_2;
        if(@reward_pearls_2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@reward_pearls_2, writer);
        }
        uint @reward_pearls_3 = obj.reward_pearls_3;
        if(@reward_pearls_3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@reward_pearls_3, writer);
        }
        // Re-emits any unknown fields that Read stored on obj, after the known ones, so data from
        // fields this class does not map survives a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item. obj may
    /// be null, as the array reader passes it; the instance is then created on the first field and
    /// recorded with the reader by NoteObject. Fields may arrive in any order, and a repeated field
    /// number overwrites the earlier value, so the last one wins.
    /// </summary>
    private static dataconfig.TASK Read(dataconfig.TASK obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.id = reader.ReadUInt32();
                break;
            case 2:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.type = reader.ReadUInt32();
                break;
            case 3:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_id_1 = reader.ReadUInt32();
                break;
            case 4:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_quantity_1 = reader.ReadUInt32();
                break;
            case 5:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_id_2 = reader.ReadUInt32();
                break;
            case 6:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_quantity_2 = reader.ReadUInt32();
                break;
            case 7:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_id_3 = reader.ReadUInt32();
                break;
            case 8:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.requirement_quantity_3 = reader.ReadUInt32();
                break;
            case 9:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.reward_pearls_1 = reader.ReadUInt32();
                break;
            case 10:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.reward_pearls_2 = reader.ReadUInt32();
                break;
            case 11:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.reward_pearls_3 = reader.ReadUInt32();
                break;
            // Unknown field numbers are stored in obj's extension data rather than skipped, so
            // that Write can emit them again.
            default:
                if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message never enters the loop, so this still returns a new TASK with every
        // field 0 rather than null.
        if(obj == null) { obj = new dataconfig.TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
  
    /// <summary>
    /// Writes each list entry as a separate length-delimited field 1 (header byte 0A). StartSubItem
    /// and EndSubItem bracket the nested Write so that the entry's byte length is placed before it.
    /// An empty list writes no item fields at all.
    /// </summary>
    private static void Write(dataconfig.TASK_ARRAY obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(dataconfig.TASK_ARRAY)) ThrowUnexpectedSubtype(typeof(dataconfig.TASK_ARRAY), ((object)obj).GetType());
        if(obj.items != null)
        {
            foreach (var item in (global::System.Collections.Generic.List<dataconfig.TASK>)obj.items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects every field 1 sub-item into obj.items, and sends any other field number to
    /// extension data. When a filled obj is passed in, new entries are appended after those already
    /// in the list.
    /// </summary>
    private static dataconfig.TASK_ARRAY Read(dataconfig.TASK_ARRAY obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            default:
                if(obj == null) { obj = new dataconfig.TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            case 1:
                if(obj == null) { obj = new dataconfig.TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var list = obj.items ?? new global::System.Collections.Generic.List<dataconfig.TASK>();
                // next holds the current field number (1), so the loop below keeps consuming
                // sub-items while the following header is also field 1. TryReadFieldHeader leaves
                // any other header for the outer ReadFieldHeader. Example: three field 1 entries
                // followed by field 5 take three passes, and then field 5 reaches the default
                // case.
                int next = reader.FieldNumber;
                do
                {
                    // StartSubItem limits the reader to this entry's length-prefixed bytes, so the
                    // nested Read stops at the entry's end; EndSubItem then restores the outer
                    // message.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the TASK reader build a fresh instance for each entry, so
                    // entries never share an object.
                    var value = Read((dataconfig.TASK)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                    list.Add(value);
                } while(reader.TryReadFieldHeader(next));
                break;
        }
        // A message with no fields still yields a TASK_ARRAY whose items list is empty.
        if(obj == null) { obj = new dataconfig.TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
  
    /// <summary>
    /// Follows the same pattern as the TASK writer with two fields: id is always written, stage
    /// only when it is nonzero, and then any stored unknown fields.
    /// </summary>
    private static void Write(dataconfig.TUTORIAL_TASK obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(dataconfig.TUTORIAL_TASK)) ThrowUnexpectedSubtype(typeof(dataconfig.TUTORIAL_TASK), ((object)obj).GetType());
        uint @id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(@id, writer);
        uint @stage = obj.stage;
        if(@stage != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(@stage, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the TASK reader: the object is created lazily on the first field, the last value
    /// wins for a repeated number, unknown numbers are kept as extension data, and an empty message
    /// returns a new instance.
    /// </summary>
    private static dataconfig.TUTORIAL_TASK Read(dataconfig.TUTORIAL_TASK obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(obj == null) { obj = new dataconfig.TUTORIAL_TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.id = reader.ReadUInt32();
                break;
            case 2:
                if(obj == null) { obj = new dataconfig.TUTORIAL_TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.stage = reader.ReadUInt32();
                break;
            default:
                if(obj == null) { obj = new dataconfig.TUTORIAL_TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) { obj = new dataconfig.TUTORIAL_TASK(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
  
    /// <summary>
    /// Uses the same layout as the TASK_ARRAY writer, so each TUTORIAL_TASK becomes its own
    /// length-prefixed field 1 sub-item.
    /// </summary>
    private static void Write(dataconfig.TUTORIAL_TASK_ARRAY obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(dataconfig.TUTORIAL_TASK_ARRAY)) ThrowUnexpectedSubtype(typeof(dataconfig.TUTORIAL_TASK_ARRAY), ((object)obj).GetType());
        if(obj.items != null)
        {
            foreach (var item in (global::System.Collections.Generic.List<dataconfig.TUTORIAL_TASK>)obj.items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Uses the same grouping loop as the TASK_ARRAY reader. Consecutive field 1 entries are read
    /// in one pass, and a later field 1 that follows another field re-enters case 1 and appends to
    /// the same list.
    /// </summary>
    private static dataconfig.TUTORIAL_TASK_ARRAY Read(dataconfig.TUTORIAL_TASK_ARRAY obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            default:
                if(obj == null) { obj = new dataconfig.TUTORIAL_TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            case 1:
                if(obj == null) { obj = new dataconfig.TUTORIAL_TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var list = obj.items ?? new global::System.Collections.Generic.List<dataconfig.TUTORIAL_TASK>();
                int next = reader.FieldNumber;
                do
                {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var value = Read((dataconfig.TUTORIAL_TASK)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                    list.Add(value);
                } while(reader.TryReadFieldHeader(next));
                break;
        }
        if(obj == null) { obj = new dataconfig.TUTORIAL_TASK_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
