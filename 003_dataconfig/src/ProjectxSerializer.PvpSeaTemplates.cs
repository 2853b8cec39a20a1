/*
 * Converts PvP, sea and seaweed template objects to and from the protobuf wire format, as part of
 * a TypeModel that has one static Write and one static Read per type. Each Write first rejects any
 * runtime subtype. It then writes every scalar field as a tag plus value in ascending field-number
 * order, and finally replays unknown fields kept from an earlier read. Each Read loops over field
 * headers until the current message ends, creates its target object lazily, and stores
 * unrecognised numbers as extension data. The list types wrap their element Write and Read in
 * length-prefixed sub-items, so the element methods run only between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pxtemplate;

public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Writes all eleven fields of a PvpGeneralTemplate with no default check, so a zero value
    /// still costs a tag and a byte, and the output is never empty.
    /// </summary>
    private static void Write(global::pxtemplate.PvpGeneralTemplate obj, ProtoWriter writer) {
        // Compares the exact runtime type, so a derived class is rejected before any bytes are
        // written rather than being serialised as its base type and losing its extra members.
        if (obj.GetType() != typeof(global::pxtemplate.PvpGeneralTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PvpGeneralTemplate), obj.GetType());
        {
            uint val = obj.@category;
            // The header packs field number and wire type into one varint as (number << 3) | type,
            // so (1 << 3) | 0 gives 8, a single byte. WriteUInt32 then writes a base-128 varint:
            // 300 becomes the two bytes 0xAC 0x02, and any value under 128 takes one byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@object_type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@three_star_need_seconds;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@two_star_need_seconds;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@time_limit;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@level_base_terrain_art;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@through_figure;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@map_logic_width;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@map_logic_height;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@bottom_assetid;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@bottom_height;
            // Floats use Fixed32 rather than Variant, so the header is (11 << 3) | 5 = 93 and the
            // value always takes four little-endian bytes, whatever it is. Changing this wire type
            // would make existing data unreadable for this field.
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        // Runs after the known fields so that unknown fields captured by Read are written back,
        // which lets data from a newer schema survive a read-then-write round trip through this
        // code.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A non-null obj is merged into: fields present in the stream overwrite its members, and
    /// absent ones keep their current values. With null, the object is built on first use, either
    /// by the first field or after the loop.
    /// </summary>
    private static global::pxtemplate.PvpGeneralTemplate Read(global::pxtemplate.PvpGeneralTemplate obj, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
        // which ends the loop. Each case must consume its whole value, or the next header would be
        // read from the middle of a value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                // The same null check repeats in every case because any field may arrive first.
                // NoteObject hands the new instance to the reader as soon as it exists.
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                // If a field number appears more than once, the loop assigns it again, so the last
                // occurrence wins.
                obj.@category = reader.ReadUInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@object_type = reader.ReadUInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@three_star_need_seconds = reader.ReadUInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@two_star_need_seconds = reader.ReadUInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@time_limit = reader.ReadUInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@level_base_terrain_art = reader.ReadUInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@through_figure = reader.ReadUInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@map_logic_width = reader.ReadUInt32();
                continue;
            case 9:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@map_logic_height = reader.ReadUInt32();
                continue;
            case 10:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@bottom_assetid = reader.ReadUInt32();
                continue;
            case 11:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                obj.@bottom_height = reader.ReadSingle();
                continue;
            // Unknown numbers, including ones from a later schema, are stored on the object
            // instead of being dropped; the AppendExtensionData call at the end of Write replays
            // them.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        // Reached when the stream held no fields at all, so Read returns a fresh default instance
        // instead of null and callers need no null check afterwards.
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpGeneralTemplate(), reader);
        return obj;
    }

    /// <summary>
    /// The field numbers here are 1, 3, 4, 5 and 6. Number 2 has no member, so a field 2 found in
    /// the input goes to the default branch of Read and is written back unchanged through extension
    /// data.
    /// </summary>
    private static void Write(global::pxtemplate.PvpHeadquarterDropTemplate obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.PvpHeadquarterDropTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PvpHeadquarterDropTemplate), obj.GetType());
        {
            uint val = obj.@headquarter_drop_coin_max;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@percentage_drop_per_hit;
            // The header for field 3 as Fixed32 is (3 << 3) | 5 = 29.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            uint val = obj.@amount_drop_coin_random_min;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@amount_drop_coin_random_max;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@gold_value_per_coin;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above field for field. The case numbers must stay in step with the Write
    /// headers, or a value would land in extension data instead of its member.
    /// </summary>
    private static global::pxtemplate.PvpHeadquarterDropTemplate Read(global::pxtemplate.PvpHeadquarterDropTemplate obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                obj.@headquarter_drop_coin_max = reader.ReadUInt32();
                continue;
            // There is no case 2; the jump from 1 to 3 matches the numbers Write emits.
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                obj.@percentage_drop_per_hit = reader.ReadSingle();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                obj.@amount_drop_coin_random_min = reader.ReadUInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                obj.@amount_drop_coin_random_max = reader.ReadUInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                obj.@gold_value_per_coin = reader.ReadUInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpHeadquarterDropTemplate(), reader);
        return obj;
    }

    /// <summary>
    /// Writes two varint identifiers followed by seven Fixed32 floats. Each float costs five bytes
    /// including its one-byte header, so the float block always takes 35 bytes.
    /// </summary>
    private static void Write(global::pxtemplate.PvpRewardTemplate obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.PvpRewardTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PvpRewardTemplate), obj.GetType());
        {
            uint val = obj.@building_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@reward_type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@pct_to_drop;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@mid_reward_dmg;
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@kill_reward;
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@min_drop_mid;
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@max_drop_mid;
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@min_drop_kill;
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            float val = obj.@max_drop_kill;
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a single reward entry field for field. It is also the element reader for the list type
    /// below, where it always starts with obj null inside a sub-item.
    /// </summary>
    private static global::pxtemplate.PvpRewardTemplate Read(global::pxtemplate.PvpRewardTemplate obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@building_type = reader.ReadUInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@reward_type = reader.ReadUInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@pct_to_drop = reader.ReadSingle();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@mid_reward_dmg = reader.ReadSingle();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@kill_reward = reader.ReadSingle();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@min_drop_mid = reader.ReadSingle();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@max_drop_mid = reader.ReadSingle();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@min_drop_kill = reader.ReadSingle();
                continue;
            case 9:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                obj.@max_drop_kill = reader.ReadSingle();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplate(), reader);
        return obj;
    }

    /// <summary>
    /// Each element becomes its own field 1 record, so the repeated field is unpacked. A null list
    /// and an empty list produce identical output: no field 1 at all.
    /// </summary>
    private static void Write(global::pxtemplate.PvpRewardTemplateList obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.PvpRewardTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PvpRewardTemplateList), obj.GetType());
        List<global::pxtemplate.PvpRewardTemplate> list = obj.@pvp_reward_templates;
        if (list != null) {
            // Elements must be non-null, because the element Write calls GetType on its argument
            // before anything else.
            foreach (global::pxtemplate.PvpRewardTemplate subItem in list) {
                // Wire type String marks a length-delimited payload, and the header here is (1 <<
                // 3) | 2 = 10.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed region for the nested message, and its
                // token must go to the matching EndSubItem. The nested Write must run in between,
                // and these pairs must never interleave.
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the repeated field 1 as a run of nested messages; other numbers go to extension data,
    /// as in the scalar readers.
    /// </summary>
    private static global::pxtemplate.PvpRewardTemplateList Read(global::pxtemplate.PvpRewardTemplateList obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplateList(), reader);
                {
                    List<global::pxtemplate.PvpRewardTemplate> list = obj.@pvp_reward_templates;
                    // A missing collection is replaced here by a new one, so the elements read
                    // below always have somewhere to go.
                    if (list == null) list = new List<global::pxtemplate.PvpRewardTemplate>();
                    // Records the field number of the header just read, so the loop below keeps
                    // taking items only while the next header has that same number.
                    int field = reader.FieldNumber;
                    // Loops while the next header repeats the same field number.
                    // TryReadFieldHeader leaves a different header unread, so the outer loop sees
                    // it on its next ReadFieldHeader. Three adjacent field 1 records therefore
                    // give three items in one pass.
                    do {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read gets zero from ReadFieldHeader at the
                        // element's end instead of running on into the list's next field.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null forces a new element for every record, so consecutive
                        // records never merge into one object.
                        global::pxtemplate.PvpRewardTemplate item = Read((global::pxtemplate.PvpRewardTemplate)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(field));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplateList(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpRewardTemplateList(), reader);
        return obj;
    }

    /// <summary>
    /// The byte array is the only field and, unlike the numeric fields, is skipped entirely when
    /// null, so a null array produces no field 1 at all.
    /// </summary>
    private static void Write(global::pxtemplate.PvpThroughFigureTemplate obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.PvpThroughFigureTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PvpThroughFigureTemplate), obj.GetType());
        {
            byte[] val = obj.@pvp_throughfigure_template;
            if (val != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // WriteBytes writes the length prefix followed by the raw bytes, so an empty
                // non-null array still produces the header and a zero length.
                ProtoWriter.WriteBytes(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::pxtemplate.PvpThroughFigureTemplate Read(global::pxtemplate.PvpThroughFigureTemplate obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpThroughFigureTemplate(), reader);
                {
                    var tmp = obj;
                    // AppendBytes adds the incoming bytes to the existing array rather than
                    // replacing it, so repeated field 1 records, or reading into an object that
                    // already holds bytes, accumulate content.
                    byte[] newVal = ProtoReader.AppendBytes(obj.@pvp_throughfigure_template, reader);
                    // The member is assigned only when a non-null array comes back, so this case
                    // never clears an existing value.
                    if (newVal != null) tmp.@pvp_throughfigure_template = newVal;
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpThroughFigureTemplate(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.PvpThroughFigureTemplate(), reader);
        return obj;
    }

    /// <summary>
    /// Uses field numbers 1 and 4 through 8. Numbers 2 and 3 have no member here and are kept only
    /// through extension data.
    /// </summary>
    private static void Write(global::pxtemplate.SeaTemplate obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.SeaTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.SeaTemplate), obj.GetType());
        {
            uint val = obj.@id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@category;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@growth_type;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@growth_value;
            // growth_value is the only float in this type and uses the Fixed32 header (6 << 3) | 5
            // = 53.
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            uint val = obj.@art;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@icon;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Follows the same lazy-creation and merge rules as the other readers, with cases matching the
    /// numbers Write emits.
    /// </summary>
    private static global::pxtemplate.SeaTemplate Read(global::pxtemplate.SeaTemplate obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@id = reader.ReadUInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@category = reader.ReadUInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@growth_type = reader.ReadUInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@growth_value = reader.ReadSingle();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@art = reader.ReadUInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                obj.@icon = reader.ReadUInt32();
                continue;
            // Fields 2 and 3 land here, together with any other unknown number.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplate(), reader);
        return obj;
    }

    /// <summary>
    /// Uses the same unpacked layout as the reward list: one length-delimited field 1 record per
    /// element, and nothing at all for a null or empty list.
    /// </summary>
    private static void Write(global::pxtemplate.SeaTemplateList obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.SeaTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.SeaTemplateList), obj.GetType());
        List<global::pxtemplate.SeaTemplate> list = obj.@sea_templates;
        if (list != null) {
            foreach (global::pxtemplate.SeaTemplate subItem in list) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::pxtemplate.SeaTemplateList Read(global::pxtemplate.SeaTemplateList obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplateList(), reader);
                {
                    List<global::pxtemplate.SeaTemplate> list = obj.@sea_templates;
                    if (list == null) list = new List<global::pxtemplate.SeaTemplate>();
                    // As in the reward list, the loop below collects consecutive field 1 records
                    // in one pass; a later, non-adjacent run of field 1 enters this case again.
                    int field = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read with null, so it starts as a new default instance
                        // and any field it lacks keeps its default.
                        global::pxtemplate.SeaTemplate item = Read((global::pxtemplate.SeaTemplate)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(field));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplateList(), reader);
                reader.AppendExtensionData(obj);
                continue;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::pxtemplate.SeaTemplateList(), reader);
        return obj;
    }

    /// <summary>
    /// Writes six fields in ascending order: slow_percent and radius as Fixed32 floats, and the
    /// other four as varints.
    /// </summary>
    private static void Write(global::pxtemplate.SeaweedTemplate obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::pxtemplate.SeaweedTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.SeaweedTemplate), obj.GetType());
        {
            uint val = obj.@id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.@asset_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@slow_percent;
            // The header is (3 << 3) | 5 = 29, followed by four bytes, the same layout as the
            // float fields of the other types.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            uint val = obj.@slowing_fleet_fx;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        {
            float val = obj.@radius;
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        {
            uint val = obj.@sfx_asset_id;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        // Replays stored unknown fields after the known ones, as every Write here does, so
        // extension fields always follow field 6 regardless of their numbers.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
