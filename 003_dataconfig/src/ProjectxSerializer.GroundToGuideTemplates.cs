/*
 * Converts several game template types to and from the protocol buffer wire format, as one part of
 * a protobuf-net TypeModel that keeps one Read and one Write overload per type. Each Write checks
 * the exact runtime type, emits every field in ascending field-number order, and then replays any
 * unknown fields kept from an earlier read, so data the model does not know survives a round trip.
 * Each Read loops over field headers until the reader reports the end of the current message,
 * dispatching on the field number. It creates the target object lazily, and creates it after the
 * loop if no field arrived, so it never returns null. List types delegate each element to the
 * matching element overload through a length-delimited sub-item, so nested messages share the same
 * reader or writer and its position.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
    /// <summary>
    /// Fills a GoldMineTemplate.LevelCurve from the reader, or creates one if instance is null.
    /// Scalar fields overwrite what is already there. Field 2 is a nested message read through
    /// another Read overload. Fields 1 to 12 are known; anything else is kept as extension data.
    /// </summary>
    private static pxtemplate.GoldMineTemplate.LevelCurve Read(pxtemplate.GoldMineTemplate.LevelCurve instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        // ReadFieldHeader returns 0 at the end of the data or at the end of the enclosing
        // sub-item, so for a nested message the loop stops at that sub-item's length limit.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation, so whichever field comes first
                        // creates the object. A caller's instance is reused and updated in place.
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            // Records the new object with the reader straight after it is created
                            // and before any of its fields are read. This keeps the reader's
                            // object tracking in step with creation order.
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadUInt32 decodes a varint. Field 1 arriving twice leaves the second
                        // value, because each occurrence overwrites the field.
                        instance.level = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var tmp = instance;
                        // The current yield_speed is passed into the nested Read, so a second
                        // occurrence of field 2 merges into the existing object instead of
                        // replacing it, as protobuf merge rules require.
                        var newValue = instance.yield_speed;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore stops at the end of this message and
                        // cannot read into the next field.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var val = Read(newValue, source);
                        // EndSubItem must be called with the token from the matching StartSubItem
                        // after the nested read. It restores the outer limit so the outer loop can
                        // go on with the following field.
                        ProtoReader.EndSubItem(token, source);
                        // Assigns only a non-null result, so the field is left as it was rather
                        // than cleared.
                        if (val != null) tmp.yield_speed = val;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.tmp_store_max = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.consume_gold = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.art = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.min_base_level = source.ReadUInt32();
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.build_time = source.ReadUInt32();
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadSingle reads a 4-byte little-endian IEEE float (wire type Fixed32).
                        // This is the only float field of LevelCurve; the other fields here are
                        // varints.
                        instance.available_to_steal = source.ReadSingle();
                        continue;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.pvp_gold = source.ReadUInt32();
                        continue;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.attack = source.ReadUInt32();
                        continue;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.defense = source.ReadUInt32();
                        continue;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.hp = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are not dropped. The raw field is stored on the
                        // instance so that a later Write, through AppendExtensionData, can emit it
                        // again unchanged.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Reached when the message had no fields at all, for example a zero-length sub-item. An
        // empty object with default values is returned, never null.
        if (instance == null)
        {
            instance = new pxtemplate.GoldMineTemplate.LevelCurve();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GroundTemplate as fields 1 to 7. The three colour values are varints and the four
    /// ratio and distance values are Fixed32 floats. Every field is written even when it is zero,
    /// so the output always carries all seven. instance must be non-null, because GetType is called
    /// on it first.
    /// </summary>
    private static void Write(pxtemplate.GroundTemplate instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would need its own fields and inheritance
        // encoding, which this overload does not write, so ThrowUnexpectedSubtype fails the write
        // instead.
        if (instance.GetType() != typeof(pxtemplate.GroundTemplate))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GroundTemplate), instance.GetType());

        uint val = instance.red_value;
        // The header packs the field number and wire type as (number << 3) | type. Example:
        // red_value = 5 gives the bytes 0x08 0x05.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.greed_value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        uint val3 = instance.blue_value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);
        float val4 = instance.start_ratio;
        // Fixed32 is wire type 5. For field 4 the tag byte is (4 << 3) | 5 = 0x25, followed by the
        // four bytes of the float.
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val4, dest);
        float val5 = instance.end_ratio;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val5, dest);
        float val6 = instance.gradient;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val6, dest);
        float val7 = instance.start_distance;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val7, dest);
        // Re-emits any unknown fields kept by a previous Read of this object. They come after the
        // known fields, which is allowed because protobuf readers do not depend on field order.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GroundTemplate field by field, in whatever order the fields arrive. Fields 1 to 3
    /// are varints and fields 4 to 7 are floats. A field that does not appear keeps its current
    /// value, or the default on a new object.
    /// </summary>
    private static pxtemplate.GroundTemplate Read(pxtemplate.GroundTemplate instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.red_value = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.greed_value = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.blue_value = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Reading a float field relies on the writer having used Fixed32. Field
                        // numbers are matched, but the wire type is not checked in this code
                        // before reading.
                        instance.start_ratio = source.ReadSingle();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.end_ratio = source.ReadSingle();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.gradient = source.ReadSingle();
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.start_distance = source.ReadSingle();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroundTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields from newer data are kept the same way as in the other
                        // readers, which lets older code pass them through.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Reached for an empty message, so an all-default GroundTemplate is returned rather than
        // null.
        if (instance == null)
        {
            instance = new pxtemplate.GroundTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GroupSpawnPointTemplate as two Fixed32 floats, x as field 1 and y as field 2,
    /// followed by any kept extension data. Both values are always written, including 0.
    /// </summary>
    private static void Write(pxtemplate.GroupSpawnPointTemplate instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GroupSpawnPointTemplate))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GroupSpawnPointTemplate), instance.GetType());

        float val = instance.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val, dest);
        float val2 = instance.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads x and y as floats. A repeated field overwrites the earlier value, and other field
    /// numbers become extension data.
    /// </summary>
    private static pxtemplate.GroupSpawnPointTemplate Read(pxtemplate.GroupSpawnPointTemplate instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroupSpawnPointTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.x = source.ReadSingle();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroupSpawnPointTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The last y in the stream wins if field 2 occurs more than once.
                        instance.y = source.ReadSingle();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GroupSpawnPointTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // A spawn point with no fields on the wire comes back as a new default object.
        if (instance == null)
        {
            instance = new pxtemplate.GroupSpawnPointTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuardCostTemplate: guard_level as varint field 1, then each cost_quality element as
    /// its own field 2 entry. A null list writes nothing for field 2, and an empty list gives the
    /// same output.
    /// </summary>
    private static void Write(pxtemplate.GuardCostTemplate instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuardCostTemplate))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuardCostTemplate), instance.GetType());

        uint val = instance.guard_level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        // Elements are written unpacked, one header per value. Example: [3, 7] gives 0x10 0x03
        // 0x10 0x07.
        var list = instance.cost_quality;
        if (list != null)
        {
            List<uint>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    var tmp = en.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(tmp, dest);
                }
            }
            finally
            {
                // Disposing the enumerator in finally matches what a foreach loop over the list
                // would do, even when a write throws part way through.
                en.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuardCostTemplate. Field 2 is a repeated uint that can arrive either packed or
    /// unpacked, and both forms are handled here.
    /// </summary>
    private static pxtemplate.GuardCostTemplate Read(pxtemplate.GuardCostTemplate instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuardCostTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.guard_level = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuardCostTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Values are added to the list already on the instance when there is one,
                        // so several field 2 runs add to each other in stream order rather than
                        // replacing the list.
                        List<uint> newValue = instance.cost_quality;
                        if (newValue == null)
                        {
                            newValue = new List<uint>();
                        }
                        // WireType.String here means the packed form: one length-delimited block
                        // of varints. Example: [3, 7] packed is 0x12 0x02 0x03 0x07.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so each varint up to its length limit is added.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                newValue.Add(source.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked form: the current value is read first, then
                            // TryReadFieldHeader consumes the next header only if it is again
                            // field 2. A different header is left unread for the outer loop to
                            // dispatch.
                            int readerFieldNumber = source.FieldNumber;
                            do
                            {
                                newValue.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(readerFieldNumber));
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuardCostTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields of a GuardCostTemplate are kept for re-emission in Write.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        if (instance == null)
        {
            instance = new pxtemplate.GuardCostTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuardCostTemplateList as repeated field 1. Each element is a length-delimited
    /// nested GuardCostTemplate produced by the element Write overload.
    /// </summary>
    private static void Write(pxtemplate.GuardCostTemplateList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuardCostTemplateList))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuardCostTemplateList), instance.GetType());

        var list = instance.guard_cost_templates;
        if (list != null)
        {
            List<pxtemplate.GuardCostTemplate>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    var tmp = en.Current;
                    // Each element gets its own field 1 header with wire type String (tag byte
                    // 0x0A), because nested messages are length-prefixed.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so that the writer can
                    // produce the element's length prefix. The token must be passed back to the
                    // matching EndSubItem.
                    SubItemToken tk = ProtoWriter.StartSubItem(tmp, dest);
                    // Resolves to the GuardCostTemplate overload, which also applies that type's
                    // exact-type check to each element.
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(tk, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuardCostTemplateList by gathering consecutive field 1 sub-messages. Each one is
    /// decoded by the GuardCostTemplate reader inside its own length limit.
    /// </summary>
    private static pxtemplate.GuardCostTemplateList Read(pxtemplate.GuardCostTemplateList instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuardCostTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<pxtemplate.GuardCostTemplate> newValue2 = instance.guard_cost_templates;
                        if (newValue2 == null)
                        {
                            newValue2 = new List<pxtemplate.GuardCostTemplate>();
                        }
                        // Saves the field number so that the do/while below keeps reading elements
                        // only while the following headers are also field 1.
                        int readerFieldNumber = source.FieldNumber;
                        do
                        {
                            List<pxtemplate.GuardCostTemplate> tmp2 = newValue2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing default (null) makes the element reader build a fresh object
                            // for every entry instead of merging into an earlier one. An empty
                            // sub-item still yields a default element, never null.
                            var val2 = Read(default(pxtemplate.GuardCostTemplate), source);
                            ProtoReader.EndSubItem(token, source);
                            // Elements are added in wire order, so the list keeps the order in
                            // which Write emitted them.
                            tmp2.Add(val2);
                        } while (source.TryReadFieldHeader(readerFieldNumber));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuardCostTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields at list level are kept on the list object itself, apart
                        // from those of its elements.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        if (instance == null)
        {
            instance = new pxtemplate.GuardCostTemplateList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuideMessageTemplate as five varint fields, 1 to 5, in that order. All five are
    /// written even when 0, then any kept unknown fields.
    /// </summary>
    private static void Write(pxtemplate.GuideMessageTemplate instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuideMessageTemplate))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuideMessageTemplate), instance.GetType());

        uint val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        uint val3 = instance.priority;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);
        uint val4 = instance.name;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val4, dest);
        uint val5 = instance.duration;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val5, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuideMessageTemplate. All five known fields are uint varints. A repeated field keeps
    /// its last value, and other numbers are stored as extension data.
    /// </summary>
    private static pxtemplate.GuideMessageTemplate Read(pxtemplate.GuideMessageTemplate instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.type = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.priority = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.name = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 5 is the last known field. Higher field numbers go to the default
                        // branch.
                        instance.duration = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // An empty GuideMessageTemplate message still produces an object with all five fields at
        // their defaults.
        if (instance == null)
        {
            instance = new pxtemplate.GuideMessageTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuideMessageTemplateList as repeated length-delimited field 1, with each element
    /// delegated to the GuideMessageTemplate writer. A null list writes no elements.
    /// </summary>
    private static void Write(pxtemplate.GuideMessageTemplateList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuideMessageTemplateList))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuideMessageTemplateList), instance.GetType());

        var list = instance.guide_message_templates;
        if (list != null)
        {
            List<pxtemplate.GuideMessageTemplate>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    var tmp = en.Current;
                    // The tag byte for field 1 with wire type String is 0x0A. The element's length
                    // and bytes follow it.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken tk = ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(tk, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuideMessageTemplateList in the same way as the other list readers. Runs of field 1
    /// sub-messages are decoded one by one and added in order.
    /// </summary>
    private static pxtemplate.GuideMessageTemplateList Read(pxtemplate.GuideMessageTemplateList instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<pxtemplate.GuideMessageTemplate> newValue2 = instance.guide_message_templates;
                        if (newValue2 == null)
                        {
                            newValue2 = new List<pxtemplate.GuideMessageTemplate>();
                        }
                        // The inner loop stops when the next header is not field 1. That header is
                        // then handled by the outer switch on the next pass.
                        int readerFieldNumber = source.FieldNumber;
                        do
                        {
                            List<pxtemplate.GuideMessageTemplate> tmp2 = newValue2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each entry is read into a new GuideMessageTemplate, bounded by the
                            // sub-item length read in StartSubItem.
                            var val2 = Read(default(pxtemplate.GuideMessageTemplate), source);
                            ProtoReader.EndSubItem(token, source);
                            tmp2.Add(val2);
                        } while (source.TryReadFieldHeader(readerFieldNumber));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideMessageTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // With no fields on the wire, an empty list object is returned.
        if (instance == null)
        {
            instance = new pxtemplate.GuideMessageTemplateList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuideTemplate as two varints, id as field 1 and need_push as field 2, followed by
    /// any kept extension data.
    /// </summary>
    private static void Write(pxtemplate.GuideTemplate instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuideTemplate))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuideTemplate), instance.GetType());

        uint val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.need_push;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuideTemplate's id and need_push. A missing field keeps its current value, or 0 on a
    /// newly created object.
    /// </summary>
    private static pxtemplate.GuideTemplate Read(pxtemplate.GuideTemplate instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // need_push is read as an unsigned varint, so its range is 0 to
                        // 4294967295.
                        instance.need_push = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideTemplate();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // A zero-length GuideTemplate sub-item gives a default object, so list readers never add
        // null elements from here.
        if (instance == null)
        {
            instance = new pxtemplate.GuideTemplate();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GuideTemplateList as repeated length-delimited field 1, using the GuideTemplate
    /// writer for each element.
    /// </summary>
    private static void Write(pxtemplate.GuideTemplateList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pxtemplate.GuideTemplateList))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GuideTemplateList), instance.GetType());

        var list = instance.guide_templates;
        if (list != null)
        {
            List<pxtemplate.GuideTemplate>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    var tmp = en.Current;
                    // Example: an element with id 1 and need_push 0 is written as 0x0A 0x04 0x08
                    // 0x01 0x10 0x00. That is the header, a length of 4, then both fields, because
                    // zeros are written too.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken tk = ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(tk, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuideTemplateList by decoding each field 1 sub-message with the GuideTemplate reader
    /// and adding the results in order.
    /// </summary>
    private static pxtemplate.GuideTemplateList Read(pxtemplate.GuideTemplateList instance, ProtoReader source)
    {
        // Read through each field until we encounter an end group or run out of data
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<pxtemplate.GuideTemplate> newValue2 = instance.guide_templates;
                        if (newValue2 == null)
                        {
                            newValue2 = new List<pxtemplate.GuideTemplate>();
                        }
                        // Consecutive field 1 entries are read in this tight loop without
                        // returning to the outer switch. Entries separated by other fields come
                        // back in later passes and are added to the same list when one is already
                        // present.
                        int readerFieldNumber = source.FieldNumber;
                        do
                        {
                            List<pxtemplate.GuideTemplate> tmp2 = newValue2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // A null start value means every GuideTemplate element is a separate
                            // new object.
                            var val2 = Read(default(pxtemplate.GuideTemplate), source);
                            ProtoReader.EndSubItem(token, source);
                            tmp2.Add(val2);
                        } while (source.TryReadFieldHeader(readerFieldNumber));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pxtemplate.GuideTemplateList();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown list-level fields are kept for re-emission, as with every type
                        // in this file.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Returns an empty GuideTemplateList object for an empty message rather than null.
        if (instance == null)
        {
            instance = new pxtemplate.GuideTemplateList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
