/*
 * Converts a set of template message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one Read or Write method per type picked by
 * overload on its static parameter type. Write methods emit fields in field-number order and then
 * re-emit any unknown fields kept from an earlier read. Read methods loop over field headers until
 * the current message ends, creating the target instance lazily on the first field. List wrappers
 * hand each element to the element type's Read or Write inside a length-delimited sub-item, so
 * data flows list → template → nested level entries. No state is shared beyond the reader or
 * writer passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Reads a market template list: repeated field 1 carries length-delimited MarketTemplate
    /// entries, and every other field number is kept as extension data. A caller-supplied instance
    /// is filled in place; with null, an instance is created on the first field or at the end.
    /// </summary>
    private static pxtemplate.MarketTemplateList Read(pxtemplate.MarketTemplateList value, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message, or the bounds of the enclosing
        // sub-item, is exhausted, which ends the loop; positive results are field numbers.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when a field actually arrives and is
                        // registered with NoteObject before any of its contents are read, so the
                        // reader's object tracking knows about it.
                        if (value == null) { value = new pxtemplate.MarketTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        global::System.Collections.Generic.List<pxtemplate.MarketTemplate> list = value.market_templates;
                        if (list == null) list = new global::System.Collections.Generic.List<pxtemplate.MarketTemplate>();
                        // The field number is remembered so the do/while below keeps consuming
                        // only back-to-back occurrences of this same repeated field.
                        int fieldNum = reader.FieldNumber;
                        // The first element's header was already consumed by the outer loop, so
                        // one element is always read. TryReadFieldHeader then consumes the next
                        // header only if it has the same number, otherwise leaving it for the
                        // outer loop. For a field sequence 1, 1, 5, 1: two elements are read here,
                        // field 5 goes to default, and the last 1 re-enters this case.
                        do
                        {
                            global::System.Collections.Generic.List<pxtemplate.MarketTemplate> tmp = list;
                            // StartSubItem reads the element's length prefix and bounds the reader
                            // to that many bytes, so the nested Read's header loop stops at the
                            // end of this element instead of running into the parent's fields.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the element Read build a fresh instance for each
                            // entry.
                            pxtemplate.MarketTemplate item = Read((global::pxtemplate.MarketTemplate)null, reader);
                            // EndSubItem takes the token returned by the matching StartSubItem and
                            // restores the outer message's bounds; the two calls must stay paired.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            tmp.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNum));
                    }
                    break;
                default:
                    // Unknown field numbers are not skipped silently: AppendExtensionData stores
                    // the field's raw bytes on the instance, and a later Write of that instance
                    // appends them again, so fields this code does not know survive a round trip.
                    if (value == null) { value = new pxtemplate.MarketTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all still yields a non-null instance holding default values.
        if (value == null) { value = new pxtemplate.MarketTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes a monster generator template. Fields 1 to 12 and 15 are written on every call, even
    /// when zero; fields 13 and 14 appear only when true.
    /// </summary>
    private static void Write(pxtemplate.MonsterGeneratorTemplate instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The check is on the exact runtime type, so an instance of a derived class is rejected
        // through ThrowUnexpectedSubtype instead of being written with only the fields this method
        // knows.
        if (instance.GetType() != typeof(pxtemplate.MonsterGeneratorTemplate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterGeneratorTemplate), instance.GetType());
        }
        uint num = instance.monster_id;
        // The header is the field number shifted left three bits ORed with the wire type; for
        // field 1 as varint that is (1 << 3) | 0 = 0x08. The uint then follows as a varint, e.g.
        // 300 encodes as the two bytes 0xAC 0x02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.battle_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        float num4 = instance.x;
        // Coordinates use Fixed32: header (4 << 3) | 5 = 0x25, followed by the float's four IEEE
        // 754 bytes in little-endian order, always four bytes whatever the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num4, dest);
        float num5 = instance.y;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num5, dest);
        uint num6 = instance.rectangle_width;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        uint num7 = instance.rectangle_height;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        uint num8 = instance.time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        uint num9 = instance.faction;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
        bool flag = instance.can_change_dir;
        // Booleans travel as a varint of 0 or 1; unlike fields 13 and 14, field 10 is written even
        // when false.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        uint num10 = instance.init_dir;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
        uint num11 = instance.flag;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num11, dest);
        bool flag2 = instance.is_boss;
        // is_boss is written only when true, adding the bytes 0x68 0x01; when false nothing is
        // emitted and the reader never touches is_boss, so the value on the reading side stays as
        // it was before the read.
        if (flag2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        bool flag3 = instance.is_siren;
        // Same rule as field 13: only a true is_siren reaches the output, as header 0x70 followed
        // by 0x01.
        if (flag3)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag3, dest);
        }
        uint num12 = instance.id;
        // Field 15's header is 15 << 3 = 0x78, still a single byte, since fields up to 15 fit in a
        // one-byte header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num12, dest);
        // Extension data kept from an earlier Read goes after all known fields, so known fields
        // keep their order.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a monster generator template; each known field number assigns one member, and a field
    /// that appears twice ends with its later value. The continue in each case and the break in
    /// default both lead back to the header loop.
    /// </summary>
    private static pxtemplate.MonsterGeneratorTemplate Read(pxtemplate.MonsterGeneratorTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Lazy creation repeats in every case because fields may arrive in any order,
                    // and whichever arrives first must create and register the instance.
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.monster_id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.battle_type = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.gid = reader.ReadUInt32();
                    continue;
                case 4:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // ReadSingle for fields 4 and 5 matches the Fixed32 wire type that Write uses
                    // for the coordinates.
                    value.x = reader.ReadSingle();
                    continue;
                case 5:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.y = reader.ReadSingle();
                    continue;
                case 6:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.rectangle_width = reader.ReadUInt32();
                    continue;
                case 7:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.rectangle_height = reader.ReadUInt32();
                    continue;
                case 8:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.time = reader.ReadUInt32();
                    continue;
                case 9:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.faction = reader.ReadUInt32();
                    continue;
                case 10:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.can_change_dir = reader.ReadBoolean();
                    continue;
                case 11:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.init_dir = reader.ReadUInt32();
                    continue;
                case 12:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.flag = reader.ReadUInt32();
                    continue;
                case 13:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Field 13 only appears when Write saw true; if it is absent, is_boss keeps
                    // whatever value the instance already had.
                    value.is_boss = reader.ReadBoolean();
                    continue;
                case 14:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.is_siren = reader.ReadBoolean();
                    continue;
                case 15:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.id = reader.ReadUInt32();
                    continue;
                default:
                    if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields are stored on the instance for re-emission by Write.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A generator message with no fields still yields a non-null instance.
        if (value == null) { value = new pxtemplate.MonsterGeneratorTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes the three scalar fields on every call, then each MonsterLevel entry as its own field
    /// 4 record. A null list and an empty list both produce no field 4 bytes.
    /// </summary>
    private static void Write(pxtemplate.MonsterLevelProbabilityTemplate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.MonsterLevelProbabilityTemplate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterLevelProbabilityTemplate), instance.GetType());
        }
        uint num = instance.event_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.difficulty;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.objective;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        List<pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel> list = instance.monster_level;
        if (list != null)
        {
            foreach (pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel current in list)
            {
                // WireType.String is protobuf's length-delimited wire type 2, used here for nested
                // messages: header (4 << 3) | 2 = 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem leaves room for the length prefix and EndSubItem fills in the byte
                // count once the element is written, so the element's size need not be known
                // before writing it.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // The static type MonsterLevel selects the Write overload for the nested level
                // entry.
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields follow the level entries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the scalar fields 1 to 3 and the repeated level entries in field 4, in whatever order
    /// they arrive.
    /// </summary>
    private static pxtemplate.MonsterLevelProbabilityTemplate Read(pxtemplate.MonsterLevelProbabilityTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        value.event_id = reader.ReadUInt32();
                        // The break exits the switch and returns to the header loop for the next
                        // field.
                        break;
                    }
                case 2:
                    {
                        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        value.difficulty = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        value.objective = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel> list = value.monster_level;
                        if (list == null) list = new global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel>();
                        // Ties the do/while to field 4 so only consecutive level entries are taken
                        // in one pass.
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel> tmp = list;
                            // Bounds the reader to one level entry's declared length before its
                            // Read runs.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is read into a new MonsterLevel instance.
                            pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel item = Read((global::pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            tmp.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNum));
                    }
                    break;
                default:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields are kept on the template for later re-emission.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty template message still returns an instance.
        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes one level entry as three varints on every call. For level_start 1, level_stop 10,
    /// ratio 50 the bytes are 08 01 10 0A 18 32.
    /// </summary>
    private static void Write(pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel), instance.GetType());
        }
        uint num = instance.level_start;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.level_stop;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.ratio;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        // Unknown fields of the entry follow its three known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a level entry; the three values are taken as they arrive, with no check that
    /// level_start does not exceed level_stop.
    /// </summary>
    private static pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel Read(pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.level_start = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.level_stop = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.ratio = reader.ReadUInt32();
                    continue;
                default:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields are stored on the entry.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty entry still returns a non-null MonsterLevel.
        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplate.MonsterLevel(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes the list of level probability templates, each one as a separate field 1 record
    /// holding a nested message.
    /// </summary>
    private static void Write(pxtemplate.MonsterLevelProbabilityTemplateList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.MonsterLevelProbabilityTemplateList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterLevelProbabilityTemplateList), instance.GetType());
        }
        List<pxtemplate.MonsterLevelProbabilityTemplate> list = instance.monster_level_probability_templates;
        if (list != null)
        {
            foreach (pxtemplate.MonsterLevelProbabilityTemplate current in list)
            {
                // Field 1 length-delimited: header (1 << 3) | 2 = 0x0A before every template.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // The static type of current selects the MonsterLevelProbabilityTemplate overload,
                // which in turn writes its nested level entries.
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the top-level list of level probability templates; each element's Read goes one level
    /// deeper for its level entries.
    /// </summary>
    private static pxtemplate.MonsterLevelProbabilityTemplateList Read(pxtemplate.MonsterLevelProbabilityTemplateList value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate> list = value.monster_level_probability_templates;
                        if (list == null) list = new global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate>();
                        // Consecutive field 1 records are consumed in one pass of the do/while; a
                        // later, separated field 1 re-enters this case.
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<pxtemplate.MonsterLevelProbabilityTemplate> tmp = list;
                            // The sub-item bounds keep the template's own header loop, including
                            // its inner level loop, inside this element.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            pxtemplate.MonsterLevelProbabilityTemplate item = Read((global::pxtemplate.MonsterLevelProbabilityTemplate)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            tmp.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNum));
                    }
                    break;
                default:
                    if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields of the list message are stored for re-emission.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new pxtemplate.MonsterLevelProbabilityTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes a monster slot template as three varints on every call, even when zero. For
    /// dock_level 3, num 2, pearl 0 the bytes are 08 03 10 02 18 00.
    /// </summary>
    private static void Write(pxtemplate.MonsterSlotTemplate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.MonsterSlotTemplate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterSlotTemplate), instance.GetType());
        }
        uint num = instance.dock_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.pearl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        // Unknown fields follow the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a monster slot template from fields 1 to 3; a repeated field ends with its later
    /// value.
    /// </summary>
    private static pxtemplate.MonsterSlotTemplate Read(pxtemplate.MonsterSlotTemplate value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new pxtemplate.MonsterSlotTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.dock_level = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { value = new pxtemplate.MonsterSlotTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.num = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) { value = new pxtemplate.MonsterSlotTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    value.pearl = reader.ReadUInt32();
                    continue;
                default:
                    if (value == null) { value = new pxtemplate.MonsterSlotTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields are stored on the slot template.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty slot message still returns an instance.
        if (value == null) { value = new pxtemplate.MonsterSlotTemplate(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Writes the slot template list, one length-delimited field 1 record per element; a null list
    /// produces only the extension data.
    /// </summary>
    private static void Write(pxtemplate.MonsterSlotTemplateList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.MonsterSlotTemplateList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterSlotTemplateList), instance.GetType());
        }
        List<pxtemplate.MonsterSlotTemplate> list = instance.monster_slot_templates;
        if (list != null)
        {
            foreach (pxtemplate.MonsterSlotTemplate current in list)
            {
                // Each element is preceded by header 0x0A, field 1 with wire type 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the slot template list, delegating each length-delimited element to the slot template
    /// Read.
    /// </summary>
    private static pxtemplate.MonsterSlotTemplateList Read(pxtemplate.MonsterSlotTemplateList value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null) { value = new pxtemplate.MonsterSlotTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        global::System.Collections.Generic.List<pxtemplate.MonsterSlotTemplate> list = value.monster_slot_templates;
                        if (list == null) list = new global::System.Collections.Generic.List<pxtemplate.MonsterSlotTemplate>();
                        // Consecutive slot entries are consumed together by the do/while.
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<pxtemplate.MonsterSlotTemplate> tmp = list;
                            // Bounds the reader to one slot entry so its loop ends at the entry's
                            // declared length.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            pxtemplate.MonsterSlotTemplate item = Read((global::pxtemplate.MonsterSlotTemplate)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            tmp.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNum));
                    }
                    break;
                default:
                    if (value == null) { value = new pxtemplate.MonsterSlotTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Unknown fields of the list are kept for re-emission.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty slot list message still yields a non-null list object.
        if (value == null) { value = new pxtemplate.MonsterSlotTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
}
