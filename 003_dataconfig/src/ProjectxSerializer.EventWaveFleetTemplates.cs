/*
 * Converts event wave and fleet template config objects to and from the protobuf wire format, with
 * one Write/Read pair per type. Each Write first rejects any runtime subtype. It then writes every
 * scalar member under a fixed field number and wire type, writes nested messages and list elements
 * as length-delimited sub-items, and finally re-emits any unknown fields kept on the object. Each
 * Read loops over field headers until its message ends, maps each field number to a member, and
 * creates the target object on the first field if none was passed in. Unrecognised fields go into
 * extension data, and an empty message still yields a new instance. Parent readers and writers
 * call the overloads for their child types inside StartSubItem/EndSubItem pairs, and the token
 * from each start must be passed to the matching end.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using pxtemplate;
using System;
using System.Collections.Generic;
public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 5 in order, and writes all of them even when a value is zero, so defaults
    /// appear on the wire. Unsigned members are varints; for example, id = 300 becomes header byte
    /// 0x08 followed by 0xAC 0x02. Only probability is a float, sent as four fixed bytes.
    /// </summary>
    private static void Write(EventWaveTemplate.DropGemProbability obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        // Only the exact type is accepted, because a subclass could carry members that this method
        // would silently drop; any other runtime type makes ThrowUnexpectedSubtype raise an
        // exception before any bytes are written.
        if (type != typeof(EventWaveTemplate.DropGemProbability))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventWaveTemplate.DropGemProbability), type);
        }
        uint num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        float num3 = obj.probability;
        // Fixed32 is the wire type a float needs. The header byte is (3 << 3) | 5 = 0x1D, followed
        // by the four little-endian bytes of the single-precision value.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num3, dest);
        uint num4 = obj.min_number;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = obj.max_number;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        // Re-emits fields that the matching Read stored as extension data. A message that passes
        // through Read and then Write therefore keeps field numbers this code has no member for.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Either merges into an existing obj or builds a new one when obj is null. Fields present in
    /// the stream overwrite members; absent fields leave members as they were, which in a fresh
    /// object means their defaults.
    /// </summary>
    private static EventWaveTemplate.DropGemProbability Read(EventWaveTemplate.DropGemProbability obj, ProtoReader source)
    {
        int error;
        // ReadFieldHeader yields the next field number, and a value of 0 or less means the current
        // message or sub-item is exhausted, which ends the loop.
        while ((error = source.ReadFieldHeader()) > 0)
        {
            // Shifts the one-based field number to zero-based cases. For example, a header for
            // field 3 gives num = 2, which selects probability.
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        // The object is created lazily on the first field of any kind, and the new
                        // instance is registered with the reader through NoteObject before members
                        // are set. Every case repeats this guard because any field may arrive
                        // first.
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.id = source.ReadUInt32();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.type = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // Field 3 carries a float here, so it must be read with ReadSingle.
                        // Reading it as a varint would misinterpret the four fixed bytes and
                        // misalign the stream.
                        obj.probability = source.ReadSingle();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.min_number = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.max_number = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // Any field number outside 1 to 5 is kept on the object rather than
                        // discarded, so a later Write of this object can append it back.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item. The
        // caller still gets a non-null instance with default members.
        if (obj == null)
        {
            EventWaveTemplate.DropGemProbability obj2 = new EventWaveTemplate.DropGemProbability();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Same shape as the gem drop writer, but with a different numbering. Here min_number and
    /// max_number are fields 3 and 4 and probability is field 5, whereas in DropGemProbability
    /// probability is field 3. Copying code between the two without renumbering would swap members
    /// on the wire.
    /// </summary>
    private static void Write(EventWaveTemplate.DropPickup obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(EventWaveTemplate.DropPickup))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventWaveTemplate.DropPickup), type);
        }
        uint num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.min_number;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.max_number;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        // Field 5 is the float in this type, so it uses Fixed32 with header byte (5 << 3) | 5 =
        // 0x2D.
        float num5 = obj.probability;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num5, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the DropPickup writer's numbering: case 2 is min_number, case 3 is max_number and
    /// case 4 is the float probability. Unknown fields go to extension data, and a new instance is
    /// returned when obj is null and no fields arrive.
    /// </summary>
    private static EventWaveTemplate.DropPickup Read(EventWaveTemplate.DropPickup obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.id = source.ReadUInt32();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.type = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.min_number = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.max_number = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // The field-5 float is read with ReadSingle, matching the Fixed32 wire
                        // type used by the writer for this member.
                        obj.probability = source.ReadSingle();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // Unrecognised field numbers are appended to this object's extension data
                        // so they survive a later Write.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            EventWaveTemplate.DropPickup obj2 = new EventWaveTemplate.DropPickup();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes four varint fields. Unlike the drop types, probability here is an unsigned integer
    /// rather than a float, so it travels as a varint and not as four fixed bytes.
    /// </summary>
    private static void Write(EventWaveTemplate.Monster obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(EventWaveTemplate.Monster))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventWaveTemplate.Monster), type);
        }
        // monster_id is field 1, probability field 2, required_num field 3 and monster_type field
        // 4. These numbers must match the reader's cases 0 to 3.
        uint num = obj.monster_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.probability;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.required_num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.monster_type;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills monster_id, probability, required_num and monster_type from fields 1 to 4, each read
    /// as a varint. Other field numbers are kept as extension data.
    /// </summary>
    private static EventWaveTemplate.Monster Read(EventWaveTemplate.Monster obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.monster_id = source.ReadUInt32();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // probability is read with ReadUInt32 because this type stores it as an
                        // unsigned integer, matching the varint written by the writer.
                        obj.probability = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.required_num = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.monster_type = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty Monster message still produces a default instance rather than null.
        if (obj == null)
        {
            EventWaveTemplate.Monster obj2 = new EventWaveTemplate.Monster();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes five unsigned members as varints under fields 1 to 5: id, type, value, number and
    /// survival_second. Zero values are still written, each as a one-byte varint after its header.
    /// </summary>
    private static void Write(EventWaveTemplate.RewardPickup obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(EventWaveTemplate.RewardPickup))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventWaveTemplate.RewardPickup), type);
        }
        uint num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.number;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = obj.survival_second;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the five varint fields of a RewardPickup, with case k corresponding to field k + 1.
    /// Unknown fields go to extension data, and a new instance is created whenever obj is null.
    /// </summary>
    private static EventWaveTemplate.RewardPickup Read(EventWaveTemplate.RewardPickup obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.id = source.ReadUInt32();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.type = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.value = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.number = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // Field 5 is survival_second, the last known field of this type; anything
                        // numbered higher falls to the default case.
                        obj.survival_second = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            EventWaveTemplate.RewardPickup obj2 = new EventWaveTemplate.RewardPickup();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes each list element as a separate occurrence of field 1, using the length-delimited
    /// wire type, so the list is not packed. A null list writes no elements, and so does an empty
    /// list; a reader then sees no field 1 at all.
    /// </summary>
    private static void Write(EventWaveTemplateList obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(EventWaveTemplateList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventWaveTemplateList), type);
        }
        List<EventWaveTemplate> event_wave_templates = obj.event_wave_templates;
        if (event_wave_templates != null)
        {
            using (List<EventWaveTemplate>.Enumerator enumerator = event_wave_templates.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    EventWaveTemplate current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the element's length prefix, and EndSubItem
                    // fills it in once the element's bytes are known. The Write call between them
                    // must be the element type's overload, so the element lands inside that
                    // prefix.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads repeated field 1 into a list of EventWaveTemplate elements and keeps any other field
    /// as extension data. An empty message yields a new list object.
    /// </summary>
    private static EventWaveTemplateList Read(EventWaveTemplateList obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            if (num == 0)
            {
                if (obj == null)
                {
                    EventWaveTemplateList obj2 = new EventWaveTemplateList();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                List<EventWaveTemplate> list;
                // An existing member list is reused so that elements from this stream are added
                // after those already present. Otherwise a new list is started.
                if ((list = obj.event_wave_templates) == null)
                {
                    list = new List<EventWaveTemplate>();
                }
                // Records the current field number so the inner loop can keep consuming
                // consecutive headers for the same field. For example, with headers 1, 1, 1, 2,
                // the inner loop reads three elements, and then TryReadFieldHeader leaves field 2
                // unread for the outer loop.
                int fieldNumber = source.FieldNumber;
                while (true)
                {
                    List<EventWaveTemplate> target = list;
                    // StartSubItem reads the element's length prefix and limits the reader to
                    // those bytes. EndSubItem verifies they were consumed and restores the outer
                    // limit, so a bad element cannot overrun into the next field.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null asks the element reader for a fresh instance for every
                    // occurrence, so elements are never merged into one another.
                    EventWaveTemplate value = Read((EventWaveTemplate)null, source);
                    ProtoReader.EndSubItem(token, source);
                    target.Add(value);
                    // TryReadFieldHeader only advances when the next header has the same field
                    // number. On any other number, or at the end, the header stays for the outer
                    // while loop to process.
                    if (!source.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    EventWaveTemplateList obj2 = new EventWaveTemplateList();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                // Any field other than 1 is stored as extension data on the list object.
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            EventWaveTemplateList obj2 = new EventWaveTemplateList();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes the spawn coordinates and initial direction as varints under fields 1 to 3, then each
    /// ship as a repeated field 4 sub-item. It then writes friend as field 5 only when it is
    /// non-null, and finally appends extension data.
    /// </summary>
    private static void Write(FleetTemplate obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(FleetTemplate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FleetTemplate), type);
        }
        uint num = obj.player_born_point_x;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.player_born_point_y;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.player_initial_direction;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        // A null ships list is skipped entirely, so the message then has no field 4.
        List<FleetTemplate.Ship> ships = obj.ships;
        if (ships != null)
        {
            using (List<FleetTemplate.Ship>.Enumerator enumerator = ships.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    FleetTemplate.Ship current = enumerator.Current;
                    // Each ship is its own field 4 occurrence with its own length prefix, so
                    // element order on the wire follows list order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        FleetTemplate.Friend friend = obj.friend;
        // friend is optional: when it is null, field 5 is omitted. A reader that merges into an
        // existing FleetTemplate then keeps whatever friend that object already had.
        if (friend != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(friend, dest);
            Write(friend, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Case 0 to 2 fill the three varint members. Case 3 collects ships, case 4 merges the friend
    /// sub-message, and any other field is kept as extension data. A null obj is replaced by a new
    /// FleetTemplate on the first field or at the end.
    /// </summary>
    private static FleetTemplate Read(FleetTemplate obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.player_born_point_x = source.ReadUInt32();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.player_born_point_y = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.player_initial_direction = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        List<FleetTemplate.Ship> list;
                        // As in the list reader, an existing ships list is appended to, and a null
                        // member starts a new list.
                        if ((list = obj.ships) == null)
                        {
                            list = new List<FleetTemplate.Ship>();
                        }
                        // Consecutive field 4 headers are consumed here, one Ship sub-item each.
                        // The first header of a different field number ends the inner loop without
                        // being consumed.
                        int fieldNumber = source.FieldNumber;
                        while (true)
                        {
                            List<FleetTemplate.Ship> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each ship is read into a new instance, because null is passed as the
                            // target.
                            FleetTemplate.Ship value = Read((FleetTemplate.Ship)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(value);
                            if (!source.TryReadFieldHeader(fieldNumber))
                            {
                                break;
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // The owner is captured before the nested read so the result can be
                        // attached back to this FleetTemplate after the sub-item ends.
                        FleetTemplate owner = obj;
                        FleetTemplate.Friend friend = obj.friend;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The current friend is passed as the target, so a second field 5 in the
                        // same stream merges into the same Friend object instead of replacing it.
                        // When friend is null, the Friend reader creates a new one.
                        FleetTemplate.Friend friend2 = Read(friend, source);
                        ProtoReader.EndSubItem(token, source);
                        if (friend2 != null)
                        {
                            owner.friend = friend2;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            FleetTemplate obj2 = new FleetTemplate();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            FleetTemplate obj2 = new FleetTemplate();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes x and y as Fixed32 floats under fields 1 and 2. It then writes rectangle_width,
    /// rectangle_height and time as varints under fields 3 to 5, and appends extension data.
    /// </summary>
    private static void Write(FleetTemplate.Friend obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(FleetTemplate.Friend))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FleetTemplate.Friend), type);
        }
        float num = obj.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num, dest);
        float num2 = obj.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num2, dest);
        uint num3 = obj.rectangle_width;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.rectangle_height;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = obj.time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Case 0 and 1 read floats with ReadSingle, and cases 2 to 4 read unsigned varints, matching
    /// the Friend writer's wire types field by field.
    /// </summary>
    private static FleetTemplate.Friend Read(FleetTemplate.Friend obj, ProtoReader source)
    {
        int error;
        while ((error = source.ReadFieldHeader()) > 0)
        {
            int num = error - 1;
            switch (num)
            {
                case 0:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // ReadSingle consumes exactly four bytes, which is what the Fixed32 header
                        // written for field 1 promises.
                        obj.x = source.ReadSingle();
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.y = source.ReadSingle();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.rectangle_width = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.rectangle_height = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        obj.time = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // Field numbers above 5 are kept in this Friend's extension data and
                        // re-emitted when it is written again.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty Friend sub-item still produces a default Friend. This is why a field 5 with
        // zero length still gives the owning FleetTemplate a non-null friend.
        if (obj == null)
        {
            FleetTemplate.Friend obj2 = new FleetTemplate.Friend();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Uses the same field numbers and wire types as the Friend writer: x and y are fixed32 floats
    /// under fields 1 and 2, and rectangle_width, rectangle_height and time are varints under
    /// fields 3 to 5. Extension data is appended after them.
    /// </summary>
    private static void Write(FleetTemplate.Ship obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        // As with every writer here, only the exact Ship type is accepted; any derived runtime
        // type causes ThrowUnexpectedSubtype to throw before output starts.
        if (type != typeof(FleetTemplate.Ship))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FleetTemplate.Ship), type);
        }
        float num = obj.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num, dest);
        float num2 = obj.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num2, dest);
        uint num3 = obj.rectangle_width;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.rectangle_height;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = obj.time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        // Unknown fields kept on a Ship during reading are written back after field 5, so they
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
