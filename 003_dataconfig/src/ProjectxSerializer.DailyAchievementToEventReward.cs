/*
 * Converts seven message types (DailyAchievement, Dock, DropPickup, Event, Event.Difficulty,
 * EventReward and EventReward.EventObject) to and from the protobuf wire format, using one static
 * Write and one static Read per type inside the ProjectxSerializer TypeModel. Each Write accepts
 * only the exact type, emits its known fields in rising field-number order and then appends any
 * unknown fields stored on the message. Each Read walks field headers until the current message or
 * sub-item ends, creating the target object on the first field and registering it with the reader
 * through NoteObject. Nested messages travel as length-prefixed sub-items: Difficulty inside
 * Event, EventObject inside EventReward, and Ship and Wisp inside EventObject. For each nested
 * element, a StartSubItem call is paired with its EndSubItem call around a call to the overload
 * for the element's type.
 */
using pxprotocol;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Serializes a DailyAchievement as varint fields 1, 2, 7 and, when nonzero, 8. The message
    /// must not be null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(DailyAchievement message, ProtoWriter writer)
    {
        // Exact-type check. An instance of any class derived from DailyAchievement is passed to
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if (message.GetType() != typeof(DailyAchievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DailyAchievement), message.GetType());
        }
        uint id = message.id;
        // id, end_time and achieved_quality are written even when they are 0. A varint header
        // packs the field number and wire type as (field << 3) | type, so field 1 Variant is the
        // single byte 0x08 and field 7 is 0x38.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        uint end_time = message.end_time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(end_time, writer);
        uint achieved_quality = message.achieved_quality;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(achieved_quality, writer);
        uint completed = message.completed;
        // completed is the only optional field in this message. A 0 is left off the wire, so after
        // a round trip the reader never assigns it and the new object keeps its initial value for
        // completed.
        if (completed != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(completed, writer);
        }
        // Unknown fields that Read stored through AppendExtensionData are written after the known
        // ones, so fields this code does not model survive a read-then-write cycle.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills message from the reader, or fills a new DailyAchievement when message is null, until
    /// the current message or sub-item ends. The nested ifs test the field number against 1, 2, 7
    /// and 8 in turn, and any other number reaches the innermost branch.
    /// </summary>
    private static DailyAchievement Read(DailyAchievement message, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 when the current scope has no more fields, and that ends the
        // loop. Fields may arrive in any order. When a scalar field appears twice, the later value
        // overwrites the earlier one.
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (reader.FieldNumber != 7)
                    {
                        if (reader.FieldNumber != 8)
                        {
                            // The same create-if-null step appears in every branch because the
                            // object must exist before the first assignment, whichever field
                            // arrives first. NoteObject registers the object with the reader
                            // immediately after it is constructed.
                            if (message == null)
                            {
                                DailyAchievement obj5 = new DailyAchievement();
                                ProtoReader.NoteObject(obj5, reader);
                                message = obj5;
                            }
                            // Field numbers other than 1, 2, 7 and 8 (3 to 6, for example) are
                            // kept as extension data rather than dropped, and Write later appends
                            // them back.
                            reader.AppendExtensionData(message);
                        }
                        else
                        {
                            if (message == null)
                            {
                                DailyAchievement obj4 = new DailyAchievement();
                                ProtoReader.NoteObject(obj4, reader);
                                message = obj4;
                            }
                            // The value is assigned whenever field 8 is present, so an explicit 0
                            // on the wire still overwrites the current value, even though Write
                            // never sends a 0 for this field.
                            message.completed = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            DailyAchievement obj3 = new DailyAchievement();
                            ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        message.achieved_quality = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (message == null)
                    {
                        DailyAchievement obj2 = new DailyAchievement();
                        ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    message.end_time = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    DailyAchievement obj = new DailyAchievement();
                    ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                message.id = reader.ReadUInt32();
            }
        }
        // An empty payload, meaning no fields or a zero-length sub-item, never enters the loop
        // body. This fallback still creates and registers an object, so the method never returns
        // null.
        if (message == null)
        {
            DailyAchievement obj6 = new DailyAchievement();
            ProtoReader.NoteObject(obj6, reader);
            message = obj6;
        }
        return message;
    }

    /// <summary>
    /// Serializes a Dock as a 64-bit varint id, two floats and four 32-bit varints. None of these
    /// fields is skipped when its value is zero.
    /// </summary>
    private static void Write(Dock message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(Dock))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Dock), message.GetType());
        }
        ulong id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        float x = message.x;
        // x and y use Fixed32, so each takes exactly 4 bytes after its header whatever its value,
        // unlike the varint fields around them.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(x, writer);
        float y = message.y;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(y, writer);
        uint level = message.level;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(level, writer);
        uint status = message.status;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(status, writer);
        uint type = message.type;
        // The field numbers jump (6, 7, 26, 38) but are still written in rising order. Fields
        // above 15 need a two-byte header: field 26 Variant is 26 << 3 = 208, which as a varint
        // becomes the bytes 0xD0 0x01.
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
        uint construction_time = message.construction_time;
        // Field 38 Variant gives a header value of 304, encoded as the bytes 0xB0 0x02.
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(construction_time, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Uses the same create-if-null loop as the DailyAchievement reader. It checks field numbers 1,
    /// 2, 3, 6, 7, 26 and 38 in that order and treats every other number as extension data.
    /// </summary>
    private static Dock Read(Dock message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (reader.FieldNumber != 3)
                    {
                        if (reader.FieldNumber != 6)
                        {
                            if (reader.FieldNumber != 7)
                            {
                                if (reader.FieldNumber != 26)
                                {
                                    if (reader.FieldNumber != 38)
                                    {
                                        if (message == null)
                                        {
                                            Dock obj7 = new Dock();
                                            ProtoReader.NoteObject(obj7, reader);
                                            message = obj7;
                                        }
                                        // Fields 4, 5, 8 to 25, 27 to 37 and any number above 38
                                        // are kept here as extension data.
                                        reader.AppendExtensionData(message);
                                    }
                                    else
                                    {
                                        if (message == null)
                                        {
                                            Dock obj6 = new Dock();
                                            ProtoReader.NoteObject(obj6, reader);
                                            message = obj6;
                                        }
                                        message.construction_time = reader.ReadUInt32();
                                    }
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        Dock obj5 = new Dock();
                                        ProtoReader.NoteObject(obj5, reader);
                                        message = obj5;
                                    }
                                    message.type = reader.ReadUInt32();
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    Dock obj4 = new Dock();
                                    ProtoReader.NoteObject(obj4, reader);
                                    message = obj4;
                                }
                                message.status = reader.ReadUInt32();
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                Dock obj3 = new Dock();
                                ProtoReader.NoteObject(obj3, reader);
                                message = obj3;
                            }
                            message.level = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            Dock obj2 = new Dock();
                            ProtoReader.NoteObject(obj2, reader);
                            message = obj2;
                        }
                        // ReadSingle matches the Fixed32 encoding that Write uses. x and y are
                        // read independently, so a stream that contains only y leaves x at its
                        // prior or initial value.
                        message.y = reader.ReadSingle();
                    }
                }
                else
                {
                    if (message == null)
                    {
                        Dock obj = new Dock();
                        ProtoReader.NoteObject(obj, reader);
                        message = obj;
                    }
                    message.x = reader.ReadSingle();
                }
            }
            else
            {
                if (message == null)
                {
                    Dock obj8 = new Dock();
                    ProtoReader.NoteObject(obj8, reader);
                    message = obj8;
                }
                // id is read with ReadUInt64 to mirror WriteUInt64, so values above uint.MaxValue
                // (4294967295) keep their full width through a round trip.
                message.id = reader.ReadUInt64();
            }
        }
        // This fallback guarantees a non-null Dock even when the reader held no fields for it.
        if (message == null)
        {
            Dock obj9 = new Dock();
            ProtoReader.NoteObject(obj9, reader);
            message = obj9;
        }
        return message;
    }

    /// <summary>
    /// Writes two varint fields, id and value, and always writes both. A DropPickup with id 3 and
    /// value 10 encodes as the bytes 08 03 10 0A.
    /// </summary>
    private static void Write(DropPickup message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(DropPickup))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DropPickup), message.GetType());
        }
        uint id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        uint value = message.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets id, field 2 sets value, and any other field becomes extension data on the
    /// message.
    /// </summary>
    private static DropPickup Read(DropPickup message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (message == null)
                    {
                        DropPickup obj4 = new DropPickup();
                        ProtoReader.NoteObject(obj4, reader);
                        message = obj4;
                    }
                    // The object is created first so that the extension data has a message to
                    // attach to, even when the unknown field is the first one read.
                    reader.AppendExtensionData(message);
                }
                else
                {
                    if (message == null)
                    {
                        DropPickup obj3 = new DropPickup();
                        ProtoReader.NoteObject(obj3, reader);
                        message = obj3;
                    }
                    message.value = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    DropPickup obj2 = new DropPickup();
                    ProtoReader.NoteObject(obj2, reader);
                    message = obj2;
                }
                message.id = reader.ReadUInt32();
            }
        }
        // Returns a fresh registered DropPickup when the input held no fields and message was
        // null.
        if (message == null)
        {
            DropPickup obj = new DropPickup();
            ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Writes id, cur_times and cooldown_time as varints, then writes each difficulty as its own
    /// length-delimited field 11 entry.
    /// </summary>
    private static void Write(pxprotocol.Event message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pxprotocol.Event))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Event), message.GetType());
        }
        uint id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        uint cur_times = message.cur_times;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(cur_times, writer);
        uint cooldown_time = message.cooldown_time;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(cooldown_time, writer);
        List<pxprotocol.Event.Difficulty> difficulties = message.difficulties;
        // A null difficulties list and an empty one both produce no field 11, so a reader cannot
        // tell them apart.
        if (difficulties != null)
        {
            foreach (pxprotocol.Event.Difficulty current in difficulties)
            {
                // Field 11 with wire type String gives the header (11 << 3) | 2 = 90 (0x5A). One
                // such header precedes every element, because nested messages are never packed
                // together.
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                // StartSubItem begins the length-delimited region for this element and EndSubItem
                // closes it once the nested Write has finished. The three calls must stay together
                // and in this order.
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                // Overload resolution selects the Event.Difficulty writer, which writes only the
                // element's inner fields.
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads varint fields 1, 6 and 8 and the repeated field 11. Every other field number is kept
    /// as extension data.
    /// </summary>
    private static pxprotocol.Event Read(pxprotocol.Event message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 6)
                {
                    if (reader.FieldNumber != 8)
                    {
                        if (reader.FieldNumber != 11)
                        {
                            if (message == null)
                            {
                                pxprotocol.Event obj5 = new pxprotocol.Event();
                                ProtoReader.NoteObject(obj5, reader);
                                message = obj5;
                            }
                            reader.AppendExtensionData(message);
                        }
                        else
                        {
                            if (message == null)
                            {
                                pxprotocol.Event obj4 = new pxprotocol.Event();
                                ProtoReader.NoteObject(obj4, reader);
                                message = obj4;
                            }
                            // Repeated difficulties are added to the list already present on the
                            // message, or to a new list when that list is null.
                            List<pxprotocol.Event.Difficulty> list = message.difficulties;
                            if (list == null)
                            {
                                list = new List<pxprotocol.Event.Difficulty>();
                            }
                            // The field number is saved so the do-while can keep taking
                            // consecutive field 11 entries through TryReadFieldHeader. That call
                            // advances only when the next header matches and otherwise leaves the
                            // header for the outer while.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the Difficulty reader build a fresh element
                                // for each entry, so two field 11 entries become two list items
                                // rather than one merged object.
                                pxprotocol.Event.Difficulty difficulty = Read((pxprotocol.Event.Difficulty)null, reader);
                                // EndSubItem takes the token from StartSubItem and returns the
                                // reader to the enclosing Event's scope before the next header is
                                // examined.
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(difficulty);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            pxprotocol.Event obj3 = new pxprotocol.Event();
                            ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        // cooldown_time is assigned on every occurrence, so when field 8 appears
                        // twice the later value is kept.
                        message.cooldown_time = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (message == null)
                    {
                        pxprotocol.Event obj2 = new pxprotocol.Event();
                        ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    message.cur_times = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    pxprotocol.Event obj = new pxprotocol.Event();
                    ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                message.id = reader.ReadUInt32();
            }
        }
        // Returns a fresh registered Event when no fields were present and message was null.
        if (message == null)
        {
            pxprotocol.Event obj6 = new pxprotocol.Event();
            ProtoReader.NoteObject(obj6, reader);
            message = obj6;
        }
        return message;
    }

    /// <summary>
    /// Writes six varint fields, 1 to 6, all unconditionally. The Event writer calls this inside a
    /// sub-item, so this method writes no outer header or length of its own.
    /// </summary>
    private static void Write(pxprotocol.Event.Difficulty message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pxprotocol.Event.Difficulty))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Event.Difficulty), message.GetType());
        }
        uint difficulty_id = message.difficulty_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(difficulty_id, writer);
        uint gold = message.gold;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gold, writer);
        uint grog = message.grog;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(grog, writer);
        uint exp = message.exp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(exp, writer);
        uint obj_count = message.obj_count;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj_count, writer);
        uint score = message.score;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(score, writer);
        // Unknown fields captured on a Difficulty are written back inside the same sub-item, after
        // score.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 6 of one difficulty entry. Inside a sub-item, ReadFieldHeader returns 0
    /// once the entry's length is used up, so the loop stops at the boundary and the Event reader
    /// then calls EndSubItem.
    /// </summary>
    private static pxprotocol.Event.Difficulty Read(pxprotocol.Event.Difficulty message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (reader.FieldNumber != 3)
                    {
                        if (reader.FieldNumber != 4)
                        {
                            if (reader.FieldNumber != 5)
                            {
                                if (reader.FieldNumber != 6)
                                {
                                    if (message == null)
                                    {
                                        pxprotocol.Event.Difficulty obj7 = new pxprotocol.Event.Difficulty();
                                        ProtoReader.NoteObject(obj7, reader);
                                        message = obj7;
                                    }
                                    // Any field number above 6 is kept on this Difficulty rather
                                    // than on the enclosing Event.
                                    reader.AppendExtensionData(message);
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        pxprotocol.Event.Difficulty obj6 = new pxprotocol.Event.Difficulty();
                                        ProtoReader.NoteObject(obj6, reader);
                                        message = obj6;
                                    }
                                    message.score = reader.ReadUInt32();
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    pxprotocol.Event.Difficulty obj5 = new pxprotocol.Event.Difficulty();
                                    ProtoReader.NoteObject(obj5, reader);
                                    message = obj5;
                                }
                                message.obj_count = reader.ReadUInt32();
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                pxprotocol.Event.Difficulty obj4 = new pxprotocol.Event.Difficulty();
                                ProtoReader.NoteObject(obj4, reader);
                                message = obj4;
                            }
                            message.exp = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            pxprotocol.Event.Difficulty obj3 = new pxprotocol.Event.Difficulty();
                            ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        message.grog = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (message == null)
                    {
                        pxprotocol.Event.Difficulty obj2 = new pxprotocol.Event.Difficulty();
                        ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    message.gold = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    pxprotocol.Event.Difficulty obj = new pxprotocol.Event.Difficulty();
                    ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                message.difficulty_id = reader.ReadUInt32();
            }
        }
        if (message == null)
        {
            pxprotocol.Event.Difficulty obj8 = new pxprotocol.Event.Difficulty();
            ProtoReader.NoteObject(obj8, reader);
            message = obj8;
        }
        return message;
    }

    /// <summary>
    /// Writes three scalar varints, then the repeated nested objects field and the two repeated
    /// uint fields. The uint lists are written unpacked, with one header per value.
    /// </summary>
    private static void Write(EventReward message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(EventReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventReward), message.GetType());
        }
        uint exp = message.exp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(exp, writer);
        uint gold = message.gold;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gold, writer);
        uint grog = message.grog;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(grog, writer);
        List<EventReward.EventObject> objects = message.objects;
        // A null objects list and an empty one both write nothing for field 4.
        if (objects != null)
        {
            foreach (EventReward.EventObject current in objects)
            {
                // Each EventObject gets its own field 4 header, 0x22 for wire type String,
                // followed by a length-prefixed body.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<uint> seashell_counts = message.seashell_counts;
        if (seashell_counts != null)
        {
            // Each seashell count gets its own field 5 header (byte 0x28), so the list [1, 2]
            // encodes as 28 01 28 02 rather than as a single packed block.
            foreach (uint num in seashell_counts)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
        }
        List<uint> explorer_exp = message.explorer_exp;
        if (explorer_exp != null)
        {
            // explorer_exp follows the same unpacked layout under field 6, whose header byte is
            // 0x30.
            foreach (uint num2 in explorer_exp)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads scalar fields 1 to 3, the repeated message field 4 and the repeated uint fields 5 and
    /// 6. The uint fields accept both the packed and the unpacked encoding.
    /// </summary>
    private static EventReward Read(EventReward message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (reader.FieldNumber != 3)
                    {
                        if (reader.FieldNumber != 4)
                        {
                            if (reader.FieldNumber != 5)
                            {
                                if (reader.FieldNumber != 6)
                                {
                                    if (message == null)
                                    {
                                        EventReward obj7 = new EventReward();
                                        ProtoReader.NoteObject(obj7, reader);
                                        message = obj7;
                                    }
                                    reader.AppendExtensionData(message);
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        EventReward obj6 = new EventReward();
                                        ProtoReader.NoteObject(obj6, reader);
                                        message = obj6;
                                    }
                                    List<uint> list = message.explorer_exp;
                                    if (list == null)
                                    {
                                        list = new List<uint>();
                                    }
                                    // A uint list may arrive unpacked, with one Variant per value,
                                    // or packed, as one String-typed field holding back-to-back
                                    // varints. Both forms are accepted here, even though Write
                                    // produces only the unpacked form.
                                    if (reader.WireType != WireType.String)
                                    {
                                        do
                                        {
                                            // Unpacked form: the value under the current header is
                                            // read, then more values are taken for as long as the
                                            // very next header is field 6 again.
                                            list.Add(reader.ReadUInt32());
                                        }
                                        while (reader.TryReadFieldHeader(reader.FieldNumber));
                                    }
                                    else
                                    {
                                        // Packed form: the length prefix bounds the block, and
                                        // HasSubValue keeps returning true until the block is used
                                        // up. For example, the bytes 32 02 05 07 give the values 5
                                        // and 7.
                                        SubItemToken token = ProtoReader.StartSubItem(reader);
                                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                        {
                                            list.Add(reader.ReadUInt32());
                                        }
                                        ProtoReader.EndSubItem(token, reader);
                                    }
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    EventReward obj5 = new EventReward();
                                    ProtoReader.NoteObject(obj5, reader);
                                    message = obj5;
                                }
                                List<uint> list2 = message.seashell_counts;
                                if (list2 == null)
                                {
                                    list2 = new List<uint>();
                                }
                                // Field 5 uses the same packed/unpacked split as field 6. In
                                // packed form it arrives under the header 0x2A instead of 0x28.
                                if (reader.WireType != WireType.String)
                                {
                                    do
                                    {
                                        list2.Add(reader.ReadUInt32());
                                    }
                                    while (reader.TryReadFieldHeader(reader.FieldNumber));
                                }
                                else
                                {
                                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        list2.Add(reader.ReadUInt32());
                                    }
                                    ProtoReader.EndSubItem(token2, reader);
                                }
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                EventReward obj4 = new EventReward();
                                ProtoReader.NoteObject(obj4, reader);
                                message = obj4;
                            }
                            List<EventReward.EventObject> list3 = message.objects;
                            if (list3 == null)
                            {
                                list3 = new List<EventReward.EventObject>();
                            }
                            // The field number is saved so that consecutive field 4 entries are
                            // all read in this do-while. A different header ends the do-while and
                            // goes back to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken token3 = ProtoReader.StartSubItem(reader);
                                // Passing null gives each field 4 entry its own new EventObject.
                                EventReward.EventObject eventObject = Read((EventReward.EventObject)null, reader);
                                ProtoReader.EndSubItem(token3, reader);
                                list3.Add(eventObject);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            EventReward obj3 = new EventReward();
                            ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        // grog, gold and exp are plain varint assignments, and the last occurrence
                        // wins.
                        message.grog = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (message == null)
                    {
                        EventReward obj2 = new EventReward();
                        ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    message.gold = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    EventReward obj = new EventReward();
                    ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                message.exp = reader.ReadUInt32();
            }
        }
        // Returns a fresh registered EventReward when no fields were read and message was null.
        if (message == null)
        {
            EventReward obj8 = new EventReward();
            ProtoReader.NoteObject(obj8, reader);
            message = obj8;
        }
        return message;
    }

    /// <summary>
    /// type is always written. quantity and quality are skipped when 0. The ships and wisps are
    /// written between them as repeated sub-messages, which keeps the field order 1 to 5.
    /// </summary>
    private static void Write(EventReward.EventObject message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(EventReward.EventObject))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventReward.EventObject), message.GetType());
        }
        uint type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
        uint quantity = message.quantity;
        // A zero quantity is omitted, so it costs no bytes, and a reader leaves quantity at the
        // object's initial value.
        if (quantity != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(quantity, writer);
        }
        List<Ship> ships = message.ships;
        if (ships != null)
        {
            // Each Ship goes into its own field 3 sub-item, and the Ship overload of Write fills
            // in the body.
            foreach (Ship current in ships)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<Wisp> wisps = message.wisps;
        if (wisps != null)
        {
            // Each Wisp is written the same way under field 4. A null wisps list writes nothing.
            foreach (Wisp current2 in wisps)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
                Write(current2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        uint quality = message.quality;
        // quality follows the same rule as quantity: a 0 is never put on the wire.
        if (quality != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(quality, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads type, quantity and quality as varints and collects ships (field 3) and wisps (field 4)
    /// as repeated sub-messages. Field numbers above 5 become extension data.
    /// </summary>
    private static EventReward.EventObject Read(EventReward.EventObject message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (reader.FieldNumber != 1)
            {
                if (reader.FieldNumber != 2)
                {
                    if (reader.FieldNumber != 3)
                    {
                        if (reader.FieldNumber != 4)
                        {
                            if (reader.FieldNumber != 5)
                            {
                                if (message == null)
                                {
                                    EventReward.EventObject obj6 = new EventReward.EventObject();
                                    ProtoReader.NoteObject(obj6, reader);
                                    message = obj6;
                                }
                                reader.AppendExtensionData(message);
                            }
                            else
                            {
                                if (message == null)
                                {
                                    EventReward.EventObject obj5 = new EventReward.EventObject();
                                    ProtoReader.NoteObject(obj5, reader);
                                    message = obj5;
                                }
                                message.quality = reader.ReadUInt32();
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                EventReward.EventObject obj4 = new EventReward.EventObject();
                                ProtoReader.NoteObject(obj4, reader);
                                message = obj4;
                            }
                            List<Wisp> list = message.wisps;
                            if (list == null)
                            {
                                list = new List<Wisp>();
                            }
                            // Wisps, like ships, are read only as repeated length-delimited
                            // entries, one sub-item per element. The saved field number keeps
                            // consecutive field 4 entries in this do-while.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the Wisp reader create a new element for
                                // every entry.
                                Wisp wisp = Read((Wisp)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(wisp);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            EventReward.EventObject obj3 = new EventReward.EventObject();
                            ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        List<Ship> list2 = message.ships;
                        if (list2 == null)
                        {
                            list2 = new List<Ship>();
                        }
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            // Each Ship sub-item is read into a new Ship by the Ship overload of
                            // Read and then added to the list.
                            Ship ship = Read((Ship)null, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            list2.Add(ship);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                    }
                }
                else
                {
                    if (message == null)
                    {
                        EventReward.EventObject obj2 = new EventReward.EventObject();
                        ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    // quantity is assigned only when field 2 is present, which happens only for a
                    // nonzero value written by the Write above.
                    message.quantity = reader.ReadUInt32();
                }
            }
            else
            {
                if (message == null)
                {
                    EventReward.EventObject obj = new EventReward.EventObject();
                    ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                message.type = reader.ReadUInt32();
            }
        }
        // Returns a fresh registered EventObject when the sub-item was empty and message was null.
        if (message == null)
        {
            EventReward.EventObject obj7 = new EventReward.EventObject();
            ProtoReader.NoteObject(obj7, reader);
            message = obj7;
        }
        return message;
    }
}
