/*
 * Converts a set of game configuration templates to and from the protobuf wire format by hand,
 * with one Write and one Read per message type and a Read for MonsterTemplateList. Write methods
 * emit fields in ascending field-number order, then re-emit any unknown fields stored on the
 * instance. Read methods loop over field headers, create the target object only when it is first
 * needed, and store unrecognised fields as extension data so they survive a read and write round
 * trip. List wrappers serialise each element as a length-delimited sub-message under field 1 and
 * call the element's Write or Read overload between StartSubItem and EndSubItem. Overloads are
 * picked by the static type of the instance argument, so a null argument is cast to the element
 * type to pick the right Read.
 */
using System;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 3021
public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a MonsterTemplateList from the reader's current message. If instance is
    /// null, an object is created on the first field seen, or at the end for an empty message, so
    /// the result is never null.
    /// </summary>
    private static pxtemplate.MonsterTemplateList Read(pxtemplate.MonsterTemplateList instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less when the current message
        // or sub-item ends, which stops the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is the repeated list of MonsterTemplate sub-messages; every other field
            // number goes to the extension branch below.
            if (num == 1)
            {
                // The object is created at most once per call, only when a field actually arrives,
                // and NoteObject registers it with the reader right after construction.
                if ((object)instance == null)
                {
                    pxtemplate.MonsterTemplateList monsterTemplateList;
                    instance = (monsterTemplateList = new pxtemplate.MonsterTemplateList());
                    ProtoBuf.ProtoReader.NoteObject(monsterTemplateList, source);
                }
                // Uses the existing list if the instance already has one, so reading into a
                // populated instance appends rather than replaces.
                System.Collections.Generic.List<pxtemplate.MonsterTemplate> list = instance.monster_templates ?? new System.Collections.Generic.List<pxtemplate.MonsterTemplate>();
                // Captures the field number so the loop below consumes a run of consecutive
                // entries that share field 1 without going back to the outer dispatch.
                int fieldNumber = source.FieldNumber;
                // Each pass reads one length-delimited element; TryReadFieldHeader only consumes
                // the next header if it is field 1 again, otherwise it leaves it for the outer
                // loop.
                do
                {
                    System.Collections.Generic.List<pxtemplate.MonsterTemplate> obj = list;
                    // StartSubItem limits the reader to this element's byte length, so the nested
                    // Read stops at the element's end instead of reading into its siblings.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing a typed null asks the element Read to build a fresh MonsterTemplate
                    // for each entry; the cast is what selects that overload.
                    pxtemplate.MonsterTemplate item = Read((pxtemplate.MonsterTemplate)null, source);
                    // EndSubItem must be paired with the token from StartSubItem before the next
                    // element is read, to restore the outer message's bounds.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // Skips the extension branch; the outer loop then reads whichever header
                // TryReadFieldHeader left unconsumed.
                continue;
            }
            if ((object)instance == null)
            {
                pxtemplate.MonsterTemplateList monsterTemplateList2;
                instance = (monsterTemplateList2 = new pxtemplate.MonsterTemplateList());
                ProtoBuf.ProtoReader.NoteObject(monsterTemplateList2, source);
            }
            // Any field other than 1 is kept as extension data on the instance instead of being
            // dropped, so a later Write can emit it again.
            source.AppendExtensionData(instance);
        }
        // Reached when the message had no fields at all; an empty input still yields a new,
        // registered, default object.
        if ((object)instance == null)
        {
            pxtemplate.MonsterTemplateList monsterTemplateList3;
            instance = (monsterTemplateList3 = new pxtemplate.MonsterTemplateList());
            ProtoBuf.ProtoReader.NoteObject(monsterTemplateList3, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes table_id, skill_level and monster_id as fields 1 to 3, each as a varint, and writes
    /// all three even when a value is zero.
    /// </summary>
    private static void Write(pxtemplate.NewSkillObjectTableTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because this method knows only the fields declared
        // here; a derived instance is passed to ThrowUnexpectedSubtype along with the expected
        // type.
        if ((object)instance.GetType() != typeof(pxtemplate.NewSkillObjectTableTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.NewSkillObjectTableTemplate), instance.GetType());
        }
        // Example: table_id 300 is written as header byte 0x08, which is field 1 shifted left by
        // three with wire type 0, then the varint bytes 0xAC 0x02.
        uint num = instance.table_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.skill_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.monster_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // Extension data is appended after the known fields, so unknown fields from an earlier
        // Read come out last, whatever their numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 back into table_id, skill_level and monster_id; a field that is absent
    /// keeps the value it had, or the default for a new object.
    /// </summary>
    private static pxtemplate.NewSkillObjectTableTemplate Read(pxtemplate.NewSkillObjectTableTemplate instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.NewSkillObjectTableTemplate newSkillObjectTableTemplate;
                    instance = (newSkillObjectTableTemplate = new pxtemplate.NewSkillObjectTableTemplate());
                    ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplate, source);
                }
                // ReadUInt32 decodes the varint, so the bytes 0xAC 0x02 give back 300; a repeated
                // field 1 overwrites the earlier value, so the last one wins.
                instance.table_id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if ((object)instance == null)
                {
                    pxtemplate.NewSkillObjectTableTemplate newSkillObjectTableTemplate2;
                    instance = (newSkillObjectTableTemplate2 = new pxtemplate.NewSkillObjectTableTemplate());
                    ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplate2, source);
                }
                instance.skill_level = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if ((object)instance == null)
                {
                    pxtemplate.NewSkillObjectTableTemplate newSkillObjectTableTemplate3;
                    instance = (newSkillObjectTableTemplate3 = new pxtemplate.NewSkillObjectTableTemplate());
                    ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplate3, source);
                }
                instance.monster_id = source.ReadUInt32();
            }
            else
            {
                if ((object)instance == null)
                {
                    pxtemplate.NewSkillObjectTableTemplate newSkillObjectTableTemplate4;
                    instance = (newSkillObjectTableTemplate4 = new pxtemplate.NewSkillObjectTableTemplate());
                    ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplate4, source);
                }
                // Field numbers other than 1 to 3 are saved as extension data rather than skipped.
                source.AppendExtensionData(instance);
            }
        }
        // An empty message still returns a newly created object, so callers never receive null
        // from this method.
        if ((object)instance == null)
        {
            pxtemplate.NewSkillObjectTableTemplate newSkillObjectTableTemplate5;
            instance = (newSkillObjectTableTemplate5 = new pxtemplate.NewSkillObjectTableTemplate());
            ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplate5, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of new_skill_object_table_templates as its own field 1 entry; the list
    /// is emitted as repeated sub-messages, not packed.
    /// </summary>
    private static void Write(pxtemplate.NewSkillObjectTableTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.NewSkillObjectTableTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.NewSkillObjectTableTemplateList), instance.GetType());
        }
        System.Collections.Generic.List<pxtemplate.NewSkillObjectTableTemplate> list = instance.new_skill_object_table_templates;
        // A null list writes nothing for field 1, and so does an empty list; either one reads back
        // as no entries.
        if (list != null)
        {
            foreach (pxtemplate.NewSkillObjectTableTemplate current in list)
            {
                // Wire type String marks a length-delimited entry, so the header byte for field 1
                // is 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested Write has produced the element's bytes.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // The element's own Write runs its exact-type check, so a derived element fails
                // here even though the list itself passed its check.
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields of the list wrapper follow all list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the MonsterTemplateList reader: field 1 entries are read as
    /// NewSkillObjectTableTemplate sub-messages and other fields go to extension data.
    /// </summary>
    private static pxtemplate.NewSkillObjectTableTemplateList Read(pxtemplate.NewSkillObjectTableTemplateList instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.NewSkillObjectTableTemplateList newSkillObjectTableTemplateList;
                    instance = (newSkillObjectTableTemplateList = new pxtemplate.NewSkillObjectTableTemplateList());
                    ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplateList, source);
                }
                // An existing list on the instance is reused, so repeated reads into the same
                // object add to it.
                System.Collections.Generic.List<pxtemplate.NewSkillObjectTableTemplate> list = instance.new_skill_object_table_templates ?? new System.Collections.Generic.List<pxtemplate.NewSkillObjectTableTemplate>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<pxtemplate.NewSkillObjectTableTemplate> obj = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element gets a fresh object from the element Read, which also fills in
                    // defaults when an entry is empty.
                    pxtemplate.NewSkillObjectTableTemplate item = Read((pxtemplate.NewSkillObjectTableTemplate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if ((object)instance == null)
            {
                pxtemplate.NewSkillObjectTableTemplateList newSkillObjectTableTemplateList2;
                instance = (newSkillObjectTableTemplateList2 = new pxtemplate.NewSkillObjectTableTemplateList());
                ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplateList2, source);
            }
            // Unrecognised wrapper fields are stored as extension data.
            source.AppendExtensionData(instance);
        }
        if ((object)instance == null)
        {
            pxtemplate.NewSkillObjectTableTemplateList newSkillObjectTableTemplateList3;
            instance = (newSkillObjectTableTemplateList3 = new pxtemplate.NewSkillObjectTableTemplateList());
            ProtoBuf.ProtoReader.NoteObject(newSkillObjectTableTemplateList3, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes name as field 1, then type, id, quality, quantity and level as varint fields 2 to 6.
    /// </summary>
    private static void Write(pxtemplate.Object instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.Object))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.Object), instance.GetType());
        }
        string text = instance.name;
        // Only name is optional on output: a null name writes no field 1 at all, while the five
        // numeric fields are written even when zero.
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // The same uint local is reused for each numeric field; the order of the fields written
        // below matches the field numbers 2 to 6.
        uint num = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.quantity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an Object message, mapping field 1 to name and fields 2 to 6 to the numeric members;
    /// anything else becomes extension data.
    /// </summary>
    private static pxtemplate.Object Read(pxtemplate.Object instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj;
                    instance = (obj = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                pxtemplate.Object obj2 = instance;
                // ReadString decodes a length-delimited UTF-8 value; an empty string is a non-null
                // value and is stored.
                string text = source.ReadString();
                // Only a non-null result is assigned, so a null read leaves any name already on
                // the instance unchanged.
                if (text != null)
                {
                    obj2.name = text;
                    continue;
                }
                continue;
            }
            if (num == 2)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj3;
                    instance = (obj3 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                }
                // Numeric fields are plain assignments, so a later duplicate field replaces the
                // earlier value.
                instance.type = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj4;
                    instance = (obj4 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                }
                instance.id = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj5;
                    instance = (obj5 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                }
                instance.quality = source.ReadUInt32();
            }
            else if (num == 5)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj6;
                    instance = (obj6 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj6, source);
                }
                instance.quantity = source.ReadUInt32();
            }
            else if (num == 6)
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj7;
                    instance = (obj7 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj7, source);
                }
                instance.level = source.ReadUInt32();
            }
            else
            {
                if ((object)instance == null)
                {
                    pxtemplate.Object obj8;
                    instance = (obj8 = new pxtemplate.Object());
                    ProtoBuf.ProtoReader.NoteObject(obj8, source);
                }
                // Unknown fields are stored on the instance so that Write can append them again
                // after field 6.
                source.AppendExtensionData(instance);
            }
        }
        // With no fields read, a default Object is created here, with name left at whatever its
        // default is.
        if ((object)instance == null)
        {
            pxtemplate.Object obj9;
            instance = (obj9 = new pxtemplate.Object());
            ProtoBuf.ProtoReader.NoteObject(obj9, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes id, type and value as varints, the x and y coordinates as 4-byte floats, and
    /// can_absorb as a varint boolean, all without skipping defaults.
    /// </summary>
    private static void Write(pxtemplate.PickupGeneralTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.PickupGeneralTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.PickupGeneralTemplate), instance.GetType());
        }
        uint num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // Wire type Fixed32 stores the float as exactly four bytes; the header for field 4 is
        // 0x25, field 4 shifted left by three with wire type 5.
        float num2 = instance.x;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num2 = instance.y;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        // The boolean is written as a varint of 1 or 0 under header byte 0x30 for field 6.
        bool flag = instance.can_absorb;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the six PickupGeneralTemplate fields; the order of fields in the input does not
    /// matter, since each one is dispatched by its number.
    /// </summary>
    private static pxtemplate.PickupGeneralTemplate Read(pxtemplate.PickupGeneralTemplate instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate;
                    instance = (pickupGeneralTemplate = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate, source);
                }
                instance.id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate2;
                    instance = (pickupGeneralTemplate2 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate2, source);
                }
                instance.type = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate3;
                    instance = (pickupGeneralTemplate3 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate3, source);
                }
                instance.value = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate4;
                    instance = (pickupGeneralTemplate4 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate4, source);
                }
                // ReadSingle expects the Fixed32 encoding that Write uses for x; y below is read
                // the same way.
                instance.x = source.ReadSingle();
            }
            else if (num == 5)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate5;
                    instance = (pickupGeneralTemplate5 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate5, source);
                }
                instance.y = source.ReadSingle();
            }
            else if (num == 6)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate6;
                    instance = (pickupGeneralTemplate6 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate6, source);
                }
                // ReadBoolean reads a varint and treats any non-zero value as true.
                instance.can_absorb = source.ReadBoolean();
            }
            else
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupGeneralTemplate pickupGeneralTemplate7;
                    instance = (pickupGeneralTemplate7 = new pxtemplate.PickupGeneralTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate7, source);
                }
                // Fields beyond 6 are stored as extension data on the instance.
                source.AppendExtensionData(instance);
            }
        }
        if ((object)instance == null)
        {
            pxtemplate.PickupGeneralTemplate pickupGeneralTemplate8;
            instance = (pickupGeneralTemplate8 = new pxtemplate.PickupGeneralTemplate());
            ProtoBuf.ProtoReader.NoteObject(pickupGeneralTemplate8, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes fields 1 to 4 and 6 to 11; field number 5 is not used by this type, so the numbers in
    /// the output jump from 4 to 6.
    /// </summary>
    private static void Write(pxtemplate.PickupTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.PickupTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.PickupTemplate), instance.GetType());
        }
        uint num = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.model_3D;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.skill_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.skill_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // collect_range is field 6 with Fixed32 encoding, so its header byte is 0x35, and four
        // float bytes follow.
        float num2 = instance.collect_range;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        // absorb_range, absorb_speed and absorb_time follow as fields 7, 8 and 9, each written as
        // a 4-byte float.
        num2 = instance.absorb_range;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num2 = instance.absorb_speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num2 = instance.absorb_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        // The two SFX values return to varint encoding as fields 10 and 11, with header bytes 0x50
        // and 0x58.
        num = instance.absorb_SFX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.collect_SFX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // Unknown fields, which include any field 5 seen by Read, are appended after field 11.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a PickupTemplate by field number: uint fields 1 to 4, 10 and 11, and float fields 6 to
    /// 9.
    /// </summary>
    private static pxtemplate.PickupTemplate Read(pxtemplate.PickupTemplate instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate;
                    instance = (pickupTemplate = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate, source);
                }
                instance.type = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate2;
                    instance = (pickupTemplate2 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate2, source);
                }
                instance.model_3D = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate3;
                    instance = (pickupTemplate3 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate3, source);
                }
                instance.skill_id = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate4;
                    instance = (pickupTemplate4 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate4, source);
                }
                instance.skill_level = source.ReadUInt32();
            }
            else if (num == 6)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate5;
                    instance = (pickupTemplate5 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate5, source);
                }
                // Field 6 is the first float field, since 5 has no case here.
                instance.collect_range = source.ReadSingle();
            }
            else if (num == 7)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate6;
                    instance = (pickupTemplate6 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate6, source);
                }
                instance.absorb_range = source.ReadSingle();
            }
            else if (num == 8)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate7;
                    instance = (pickupTemplate7 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate7, source);
                }
                instance.absorb_speed = source.ReadSingle();
            }
            else if (num == 9)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate8;
                    instance = (pickupTemplate8 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate8, source);
                }
                instance.absorb_time = source.ReadSingle();
            }
            else if (num == 10)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate9;
                    instance = (pickupTemplate9 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate9, source);
                }
                instance.absorb_SFX = source.ReadUInt32();
            }
            else if (num == 11)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate10;
                    instance = (pickupTemplate10 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate10, source);
                }
                // Field 11 is the highest known number; anything above it falls through to the
                // extension branch.
                instance.collect_SFX = source.ReadUInt32();
            }
            else
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplate pickupTemplate11;
                    instance = (pickupTemplate11 = new pxtemplate.PickupTemplate());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplate11, source);
                }
                // This branch also takes field 5, because no case handles it, so such a value is
                // kept as extension data rather than lost.
                source.AppendExtensionData(instance);
            }
        }
        // Returns a default PickupTemplate when the message carried no fields.
        if ((object)instance == null)
        {
            pxtemplate.PickupTemplate pickupTemplate12;
            instance = (pickupTemplate12 = new pxtemplate.PickupTemplate());
            ProtoBuf.ProtoReader.NoteObject(pickupTemplate12, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes pickup_templates as repeated field 1 sub-messages, each framed by StartSubItem and
    /// EndSubItem around the element Write.
    /// </summary>
    private static void Write(pxtemplate.PickupTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.PickupTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.PickupTemplateList), instance.GetType());
        }
        System.Collections.Generic.List<pxtemplate.PickupTemplate> list = instance.pickup_templates;
        // A null list is treated like an empty one, and no field 1 entries are written.
        if (list != null)
        {
            foreach (pxtemplate.PickupTemplate current in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a PickupTemplateList, gathering each run of field 1 entries with the PickupTemplate
    /// reader.
    /// </summary>
    private static pxtemplate.PickupTemplateList Read(pxtemplate.PickupTemplateList instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PickupTemplateList pickupTemplateList;
                    instance = (pickupTemplateList = new pxtemplate.PickupTemplateList());
                    ProtoBuf.ProtoReader.NoteObject(pickupTemplateList, source);
                }
                System.Collections.Generic.List<pxtemplate.PickupTemplate> list = instance.pickup_templates ?? new System.Collections.Generic.List<pxtemplate.PickupTemplate>();
                // Consecutive field 1 entries are consumed in the inner loop; if field 1 comes
                // back after another field, the outer loop enters this branch again.
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<pxtemplate.PickupTemplate> obj = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The typed null makes the element reader build a new PickupTemplate per
                    // entry.
                    pxtemplate.PickupTemplate item = Read((pxtemplate.PickupTemplate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if ((object)instance == null)
            {
                pxtemplate.PickupTemplateList pickupTemplateList2;
                instance = (pickupTemplateList2 = new pxtemplate.PickupTemplateList());
                ProtoBuf.ProtoReader.NoteObject(pickupTemplateList2, source);
            }
            // Fields other than 1 on the wrapper are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if ((object)instance == null)
        {
            pxtemplate.PickupTemplateList pickupTemplateList3;
            instance = (pickupTemplateList3 = new pxtemplate.PickupTemplateList());
            ProtoBuf.ProtoReader.NoteObject(pickupTemplateList3, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes level and consume_exp as varints, requester_gold_reward as a 4-byte float, and
    /// helper_reward_treasure_ship_quality as a varint, as fields 1 to 4.
    /// </summary>
    private static void Write(pxtemplate.PlayerLevelCurveTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.PlayerLevelCurveTemplate))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.PlayerLevelCurveTemplate), instance.GetType());
        }
        uint num = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.consume_exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // Field 3 is the only float in this type; its header byte is 0x1D, field 3 shifted left by
        // three with wire type 5.
        float num2 = instance.requester_gold_reward;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.helper_reward_treasure_ship_quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four PlayerLevelCurveTemplate fields; absent fields keep their defaults and
    /// repeated fields keep the last value read.
    /// </summary>
    private static pxtemplate.PlayerLevelCurveTemplate Read(pxtemplate.PlayerLevelCurveTemplate instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate;
                    instance = (playerLevelCurveTemplate = new pxtemplate.PlayerLevelCurveTemplate());
                    ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate, source);
                }
                instance.level = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate2;
                    instance = (playerLevelCurveTemplate2 = new pxtemplate.PlayerLevelCurveTemplate());
                    ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate2, source);
                }
                instance.consume_exp = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate3;
                    instance = (playerLevelCurveTemplate3 = new pxtemplate.PlayerLevelCurveTemplate());
                    ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate3, source);
                }
                // Read with ReadSingle to match the Fixed32 encoding that Write uses for field 3.
                instance.requester_gold_reward = source.ReadSingle();
            }
            else if (num == 4)
            {
                if ((object)instance == null)
                {
                    pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate4;
                    instance = (playerLevelCurveTemplate4 = new pxtemplate.PlayerLevelCurveTemplate());
                    ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate4, source);
                }
                instance.helper_reward_treasure_ship_quality = source.ReadUInt32();
            }
            else
            {
                if ((object)instance == null)
                {
                    pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate5;
                    instance = (playerLevelCurveTemplate5 = new pxtemplate.PlayerLevelCurveTemplate());
                    ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate5, source);
                }
                // Any field number other than 1 to 4 is stored as extension data.
                source.AppendExtensionData(instance);
            }
        }
        if ((object)instance == null)
        {
            pxtemplate.PlayerLevelCurveTemplate playerLevelCurveTemplate6;
            instance = (playerLevelCurveTemplate6 = new pxtemplate.PlayerLevelCurveTemplate());
            ProtoBuf.ProtoReader.NoteObject(playerLevelCurveTemplate6, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes every player_level_curve_template entry as its own length-delimited field 1
    /// sub-message.
    /// </summary>
    private static void Write(pxtemplate.PlayerLevelCurveTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(pxtemplate.PlayerLevelCurveTemplateList))
        {
            ThrowUnexpectedSubtype(typeof(pxtemplate.PlayerLevelCurveTemplateList), instance.GetType());
        }
        System.Collections.Generic.List<pxtemplate.PlayerLevelCurveTemplate> list = instance.player_level_curve_template;
        if (list != null)
        {
            foreach (pxtemplate.PlayerLevelCurveTemplate current in list)
            {
                // Header byte 0x0A, which is field 1 with wire type 2, precedes each element's
                // length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // The element Write checks its own exact type and writes fields 1 to 4 for that
                // element.
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // The wrapper's unknown fields are written after the last list entry.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore 1591, 0612, 3021
