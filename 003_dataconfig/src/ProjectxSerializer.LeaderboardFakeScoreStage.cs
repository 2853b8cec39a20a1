/*
 * Encodes and decodes two protobuf messages by hand through protobuf-net's ProtoWriter and
 * ProtoReader. One is a stage record holding an id and ten unsigned scores; the other is a wrapper
 * holding a list of those records. The wrapper's Write and Read pass each element to the record's
 * Write and Read, framing it as a length-delimited sub-message on field 1. Each Read loops over
 * field headers, creates its target on the first field if none was passed in, and registers it
 * with NoteObject. Unknown fields are kept as extension data, which each Write emits last so they
 * survive a read-write round trip.
 */
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
    #region PROTGEN
    #pragma warning disable CS1591, CS0612, CS3021

    /// <summary>
    /// Writes the record as varint fields: id on field 1, then score1 through score10 on fields 2
    /// through 11, in ascending field order.
    /// </summary>
    private static void Write(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance reaches ThrowUnexpectedSubtype
        // instead of being silently written without its extra members.
        if (obj.GetType() != typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE)) ThrowUnexpectedSubtype(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE), obj.GetType());
    // The id is written unconditionally, so an id of 0 still produces field 1 on the wire.
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    {
        // Each score is skipped when it equals 0. For example, score1 = 0 and score2 = 7 writes
        // nothing for field 2 and writes 7 on field 3. A reader then leaves score1 at whatever
        // value its target already held.
        uint val0 = obj.score1;
        if (val0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
        }
    }
    {
        uint val1 = obj.score2;
        if (val1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        }
    }
    {
        uint val2 = obj.score3;
        if (val2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
        }
    }
    {
        uint val3 = obj.score4;
        if (val3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
        }
    }
    {
        uint val4 = obj.score5;
        if (val4 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
        }
    }
    {
        uint val5 = obj.score6;
        if (val5 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        }
    }
    {
        uint val6 = obj.score7;
        if (val6 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
        }
    }
    {
        uint val7 = obj.score8;
        if (val7 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, writer);
        }
    }
    {
        uint val8 = obj.score9;
        if (val8 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val8, writer);
        }
    }
    {
        uint val9 = obj.score10;
        if (val9 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val9, writer);
        }
    }
        // Extension data is appended after the known fields, so unrecognised fields captured by
        // Read are written back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Passing null makes Read build a fresh record. Passing an existing instance merges the
    /// incoming fields into it, and any field absent from the input keeps its prior value.
    /// </summary>
    private static global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE Read(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 or less when the current message or sub-message ends, which
        // stops the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                // Every case creates the object lazily and calls NoteObject before assigning, so
                // the reader has it registered whichever field arrives first.
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.id = reader.ReadUInt32();
                break;
                case 2:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score1 = reader.ReadUInt32();
                break;
                case 3:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score2 = reader.ReadUInt32();
                break;
                case 4:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score3 = reader.ReadUInt32();
                break;
                case 5:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score4 = reader.ReadUInt32();
                break;
                case 6:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score5 = reader.ReadUInt32();
                break;
                case 7:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score6 = reader.ReadUInt32();
                break;
                case 8:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score7 = reader.ReadUInt32();
                break;
                case 9:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score8 = reader.ReadUInt32();
                break;
                case 10:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score9 = reader.ReadUInt32();
                break;
                case 11:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.score10 = reader.ReadUInt32();
                break;
                default:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // A field number outside 1 to 11 is stored as extension data on the object
                        // rather than dropped.
                        reader.AppendExtensionData(obj);
                break;
            }
        }
        // Input with no fields at all still yields a default instance, so the method never returns
        // null.
        if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the wrapper as a repeated, length-delimited field 1, with one sub-message per list
    /// element in list order.
    /// </summary>
    private static void Write(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY)) ThrowUnexpectedSubtype(typeof(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY), obj.GetType());
        var items = obj.items;
        // A null list writes no field 1 at all, which is the same wire form as an empty list.
        if (items != null)
        {
            var tmp0 = items;
            var count0 = tmp0.Count;
            for (int i = 0; i < count0; ++i)
            {
                var subItem = tmp0[i];
                // WireType.String marks the element as length-delimited, which is the framing
                // StartSubItem and EndSubItem produce.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must be passed to the matching EndSubItem after the
                // element's Write, so the writer can close that element's framing.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the wrapper, sending each field-1 occurrence through the record's Read and keeping any
    /// other field as extension data.
    /// </summary>
    private static global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY Read(global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Appends to the object's existing list when it has one, otherwise to a new list.
                var tmp0 = obj.items;
                if (tmp0 == null)
                {
                    tmp0 = new global::System.Collections.Generic.List<global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE>();
                }
                var tmp1 = tmp0;
                // The current field number is remembered so the do-while can keep consuming
                // consecutive headers with that same number.
                int num0 = reader.FieldNumber;
                // TryReadFieldHeader takes the next header only if it matches num0, so a run of
                // adjacent elements is read in one pass. A different header is left for the outer
                // loop.
                do
                {
                    var tmp2 = tmp1;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with a null target, so every element is a new record
                    // rather than a merge into an earlier one.
                    var tmp3 = Read((global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE)null, reader);
                    // EndSubItem closes the boundary opened by StartSubItem, so the record's Read
                    // cannot run past the end of its element.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    tmp2.Add(tmp3);
                } while (reader.TryReadFieldHeader(num0));
                break;
                default:
                if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                break;
            }
        }
        // Input with no fields returns an empty wrapper rather than null.
        if (obj == null) { obj = new global::dataconfig.LEADERBOARD_FAKE_SCORE_STAGE_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    #pragma warning restore CS1591, CS0612, CS3021
    #endregion
}
