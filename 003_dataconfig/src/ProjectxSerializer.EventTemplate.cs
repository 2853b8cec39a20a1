public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one EventTemplate message from the reader into obj, or into a new instance when obj
    /// is null, and returns it. Fields are applied in the order they arrive on the wire. A scalar
    /// field that appears twice keeps its last value, and a nested message field that appears twice
    /// is merged. Field numbers 2 and 3 have no case here, so they are kept as extension data.
    /// </summary>
    private static global::pxtemplate.EventTemplate Read(global::pxtemplate.EventTemplate obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left, which
        // ends the loop. Every real protobuf field number is at least 1, so any positive result
        // names a field to handle.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Although it is written first, default runs only for numbers that no case
                // matches, such as 2, 3 or anything above 12 here. The unknown field's bytes are
                // stored on the object rather than skipped. A later Write that calls
                // ProtoWriter.AppendExtensionData then emits them again, so fields this type does
                // not model survive a read-write round trip.
                default:
                    {
                        // The instance is created lazily, on the first field, so a caller-supplied
                        // obj is filled in place. Each case repeats this check because any field
                        // may be the first one on the wire.
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are read, including fields that lead into nested
                            // sub-messages.
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Scalar uint fields are read as varints. A repeated occurrence simply
                        // overwrites the value: id 5 followed later by id 9 on the wire leaves id
                        // as 9.
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.consume_stamina = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.require_level = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.partake = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        global::pxtemplate.EventTemplate target = obj;
                        // The existing partake_limit is passed to the nested Read, so a second
                        // occurrence of field 7 can update that instance instead of starting from
                        // nothing. This matches protobuf merge behaviour for singular message
                        // fields.
                        global::pxtemplate.EventTemplate.PartakeLimit current = obj.partake_limit;
                        // StartSubItem reads the nested message's length prefix and limits the
                        // reader to those bytes, so the nested Read's own header loop stops at the
                        // sub-message's end. EndSubItem must be called with the same token
                        // afterwards. It restores the outer limit before the outer loop reads its
                        // next header.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::pxtemplate.EventTemplate.PartakeLimit result = global::ProjectxSerializer.Read(current, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the field, so a null from the nested
                        // Read leaves any earlier partake_limit in place.
                        if (result != null)
                        {
                            target.partake_limit = result;
                        }
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        global::pxtemplate.EventTemplate target = obj;
                        // Field 8 uses the same merge pattern as field 7: the current reward, if
                        // any, is handed to the nested Read rather than discarded.
                        global::pxtemplate.EventTemplate.Reward current = obj.reward;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::pxtemplate.EventTemplate.Reward result = global::ProjectxSerializer.Read(current, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.reward = result;
                        }
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.stars_unlock = reader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.random_reward_icon = reader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Repeated field 11 appends to the list already held in obj.difficulty.
                        // Entries from an earlier run of this field, or entries present before the
                        // call, stay in front of the new ones.
                        System.Collections.Generic.List<global::pxtemplate.EventTemplate.Difficulty> list = obj.difficulty;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<global::pxtemplate.EventTemplate.Difficulty>();
                        }
                        // FieldNumber still holds 11 from the header just consumed. It is saved so
                        // the loop below can keep reading entries that carry the same number.
                        int listFieldNumber = reader.FieldNumber;
                        // The do-while always reads at least the entry whose header was already
                        // consumed. TryReadFieldHeader then consumes the next header only if it
                        // has the same field number. Three back-to-back field-11 entries are
                        // therefore all read in this one loop. A field-11 entry that appears after
                        // some other field re-enters this case and is appended to the same list.
                        do
                        {
                            System.Collections.Generic.List<global::pxtemplate.EventTemplate.Difficulty> items = list;
                            global::ProtoBuf.SubItemToken token;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element is read with a default (null) instance, so every entry
                            // of the repeated field becomes its own Difficulty object and none is
                            // merged into another.
                            global::pxtemplate.EventTemplate.Difficulty item = global::ProjectxSerializer.Read(default(global::pxtemplate.EventTemplate.Difficulty), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                        break;
                    }
                case 12:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 12 follows the same repeated-message pattern as field 11, reading
                        // each length-delimited DropGem entry into a fresh object.
                        System.Collections.Generic.List<global::pxtemplate.EventTemplate.DropGem> list = obj.drop_gems;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<global::pxtemplate.EventTemplate.DropGem>();
                        }
                        int listFieldNumber = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::pxtemplate.EventTemplate.DropGem> items = list;
                            global::ProtoBuf.SubItemToken token;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::pxtemplate.EventTemplate.DropGem item = global::ProjectxSerializer.Read(default(global::pxtemplate.EventTemplate.DropGem), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are added in wire order, so the list order matches the
                            // order in which the entries were encoded.
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                        break;
                    }
            }
        }
        // This branch is reached when the message had no fields at all and obj was null, for
        // example a zero-length sub-message. A fresh empty EventTemplate is still created and
        // registered, so this method never returns null.
        if (obj == null)
        {
            global::pxtemplate.EventTemplate created = new global::pxtemplate.EventTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes every field of an EventTemplate_General as protobuf fields 1 through 12 in ascending
    /// order, using the same numbers its Read overload below expects. Scalar fields are written
    /// even when they are zero. The encoding therefore always carries all twelve fields, whatever
    /// their values.
    /// </summary>
    private static void Write(global::pxtemplate.EventTemplate_General obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check rejects an instance of any derived class, which would otherwise be
        // encoded with only this type's fields.
        if (obj.GetType() != typeof(global::pxtemplate.EventTemplate_General))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.EventTemplate_General), obj.GetType());
        }
        uint category;
        category = obj.category;
        // Each header encodes (field number << 3) | wire type. Field 1 with Variant (0) becomes
        // the single byte 0x08, followed by the varint value. For example, category 300 encodes as
        // 0xAC 0x02: the low seven bits with the continuation bit set, then 300 >> 7 = 2.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(category, writer);
        uint objectType;
        objectType = obj.object_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(objectType, writer);
        uint threeStarNeedSeconds;
        threeStarNeedSeconds = obj.three_star_need_seconds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(threeStarNeedSeconds, writer);
        uint twoStarNeedSeconds;
        twoStarNeedSeconds = obj.two_star_need_seconds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(twoStarNeedSeconds, writer);
        uint timeLimit;
        timeLimit = obj.time_limit;
        // Like the other uint fields, time_limit is a varint. Values below 128 take one byte (60
        // is 0x3C), while 128 and above take two or more.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(timeLimit, writer);
        uint levelBaseTerrainArt;
        levelBaseTerrainArt = obj.level_base_terrain_art;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(levelBaseTerrainArt, writer);
        uint throughFigure;
        throughFigure = obj.through_figure;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(throughFigure, writer);
        uint mapLogicWidth;
        mapLogicWidth = obj.map_logic_width;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(mapLogicWidth, writer);
        uint mapLogicHeight;
        mapLogicHeight = obj.map_logic_height;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(mapLogicHeight, writer);
        uint bottomAssetId;
        bottomAssetId = obj.bottom_assetid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(bottomAssetId, writer);
        float bottomHeight;
        bottomHeight = obj.bottom_height;
        // bottom_height is the only float in this type. It uses Fixed32, which is always four
        // bytes, so its header is (11 << 3) | 5 = 93 (0x5D). The reading side has to decode it
        // with ReadSingle.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(bottomHeight, writer);
        uint id;
        id = obj.id;
        // Here id is field 12, whereas EventTemplate above reads its id from field 1. Field
        // numbers cannot be copied between these two types when editing.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        // Appends any unknown fields captured by the Read overload's default case after the known
        // fields, so data this type does not model is written back.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges an EventTemplate_General message into obj, creating obj on the first field when it is
    /// null. Each numbered case mirrors one field of the Write above. Numbers outside 1 to 12 fall
    /// through to extension data.
    /// </summary>
    private static global::pxtemplate.EventTemplate_General Read(global::pxtemplate.EventTemplate_General obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.category = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.object_type = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.three_star_need_seconds = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.two_star_need_seconds = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.time_limit = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.level_base_terrain_art = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.through_figure = reader.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.map_logic_width = reader.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.map_logic_height = reader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.bottom_assetid = reader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 11 is read with ReadSingle because Write encodes it as a Fixed32
                        // float rather than a varint.
                        obj.bottom_height = reader.ReadSingle();
                        break;
                    }
                case 12:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.id = reader.ReadUInt32();
                        // id arrives as field 12 here, matching the Write above. A repeated
                        // occurrence overwrites the earlier value.
                        break;
                    }
            }
        }
        // An empty message with a null obj still yields a new, registered instance rather than
        // null.
        if (obj == null)
        {
            global::pxtemplate.EventTemplate_General created = new global::pxtemplate.EventTemplate_General();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the list wrapper as a sequence of field-1 entries, one length-delimited sub-message
    /// per EventTemplate_General, followed by any extension data. A null list and an empty list
    /// both emit no field 1 at all, so they produce identical bytes.
    /// </summary>
    private static void Write(global::pxtemplate.EventTemplate_GeneralList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::pxtemplate.EventTemplate_GeneralList))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.EventTemplate_GeneralList), obj.GetType());
        }
        
        // The null check is on the list reference only. Each element of a non-null list is passed
        // to the element Write, which starts by inspecting the element's type.
        if (obj.event_general_templates != null)
        {
            foreach (global::pxtemplate.EventTemplate_General item in obj.event_general_templates)
            {
                // Wire type String (2) is the length-delimited type used for nested messages. Each
                // element's header byte is (1 << 3) | 2 = 0x0A, and the elements appear in list
                // order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token;
                // StartSubItem opens a length-delimited block for item and EndSubItem closes it.
                // The recursive Write between them must finish first, so that the block covers
                // exactly the element's bytes.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                global::ProjectxSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges a list wrapper from the reader. Each field-1 entry is decoded by the
    /// EventTemplate_General Read above into a new element and appended to event_general_templates.
    /// </summary>
    private static global::pxtemplate.EventTemplate_GeneralList Read(global::pxtemplate.EventTemplate_GeneralList obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_GeneralList created = new global::pxtemplate.EventTemplate_GeneralList();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                case 1:
                    {
                        if (obj == null)
                        {
                            global::pxtemplate.EventTemplate_GeneralList created = new global::pxtemplate.EventTemplate_GeneralList();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Entries are appended to the list obj already holds rather than replacing
                        // it, so reading into a pre-filled obj keeps earlier elements ahead of the
                        // new ones.
                        System.Collections.Generic.List<global::pxtemplate.EventTemplate_General> list = obj.event_general_templates;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<global::pxtemplate.EventTemplate_General>();
                        }
                        int listFieldNumber = reader.FieldNumber;
                        // The do-while handles the entry whose header was already consumed. It
                        // keeps going while the next header is also field 1, so a run of
                        // consecutive elements is read in one pass through the outer switch.
                        do
                        {
                            System.Collections.Generic.List<global::pxtemplate.EventTemplate_General> items = list;
                            global::ProtoBuf.SubItemToken token;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing default gives every element a fresh instance. Three
                            // consecutive entries produce three separate objects, appended in wire
                            // order.
                            global::pxtemplate.EventTemplate_General item = global::ProjectxSerializer.Read(default(global::pxtemplate.EventTemplate_General), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                        break;
                    }
            }
        }
        // An empty wrapper message with a null obj still returns a new, registered instance, so
        // callers get an object even when the list carried no entries.
        if (obj == null)
        {
            global::pxtemplate.EventTemplate_GeneralList created = new global::pxtemplate.EventTemplate_GeneralList();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes one Difficulty using field numbers 1 to 26, except 13 and 16, which are not written.
    /// Any reader of this message must use the same numbers. Scalar uint fields are always written,
    /// while the three nested Object fields are written only when set.
    /// </summary>
    private static void Write(global::pxtemplate.EventTemplate.Difficulty obj, global::ProtoBuf.ProtoWriter writer)
    {
        // As in the other Write overloads, an instance of a derived class is rejected instead of
        // being encoded as a plain Difficulty.
        if (obj.GetType() != typeof(global::pxtemplate.EventTemplate.Difficulty))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.EventTemplate.Difficulty), obj.GetType());
        }
        uint difficultyId;
        difficultyId = obj.difficulty_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(difficultyId, writer);
        uint grogCost;
        grogCost = obj.grog_cost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(grogCost, writer);
        uint staminaCost;
        staminaCost = obj.stamina_cost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(staminaCost, writer);
        uint initialTime;
        initialTime = obj.initial_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(initialTime, writer);
        uint timeBetweenWaves;
        timeBetweenWaves = obj.time_between_waves;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(timeBetweenWaves, writer);
        uint waveNum;
        waveNum = obj.wave_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(waveNum, writer);
        uint obj1Wave;
        obj1Wave = obj.obj_1_wave;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj1Wave, writer);
        uint obj2Wave;
        obj2Wave = obj.obj_2_wave;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj2Wave, writer);
        uint obj3Wave;
        obj3Wave = obj.obj_3_wave;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj3Wave, writer);
        // The three unlock objects are optional. A null reference emits neither header nor body,
        // so the field is simply absent on the wire. A non-null one is written as a
        // length-delimited sub-message through the Object overload of Write.
        global::pxtemplate.Object unlockObject1 = obj.unlock_id_obj_1;
        if (unlockObject1 != null)
        {
            // The header for field 10 with wire type String is (10 << 3) | 2 = 82 (0x52). Fields
            // 11 and 12 below follow the same pattern with 0x5A and 0x62.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(unlockObject1, writer);
            global::ProjectxSerializer.Write(unlockObject1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::pxtemplate.Object unlockObject2 = obj.unlock_id_obj_2;
        if (unlockObject2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(unlockObject2, writer);
            global::ProjectxSerializer.Write(unlockObject2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::pxtemplate.Object unlockObject3 = obj.unlock_id_obj_3;
        if (unlockObject3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(unlockObject3, writer);
            global::ProjectxSerializer.Write(unlockObject3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        uint obj1Gold;
        obj1Gold = obj.obj_1_gold;
        // Field numbers jump from 12 to 14 here and from 15 to 17 below. Numbers are fixed on the
        // wire, so renumbering any field here would make existing encoded data decode into the
        // wrong members.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj1Gold, writer);
        uint obj2Gold;
        obj2Gold = obj.obj_2_gold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj2Gold, writer);
        uint obj3Gold;
        obj3Gold = obj.obj_3_gold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj3Gold, writer);
        uint obj1Grog;
        obj1Grog = obj.obj_1_grog;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj1Grog, writer);
        uint obj2Grog;
        obj2Grog = obj.obj_2_grog;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj2Grog, writer);
        uint obj3Grog;
        obj3Grog = obj.obj_3_grog;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj3Grog, writer);
        uint obj1Exp;
        obj1Exp = obj.obj_1_exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj1Exp, writer);
        uint obj2Exp;
        obj2Exp = obj.obj_2_exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj2Exp, writer);
        uint obj3Exp;
        obj3Exp = obj.obj_3_exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj3Exp, writer);
        uint starsUnlock;
        starsUnlock = obj.stars_unlock;
        // The header for field 24 is (24 << 3) | 0 = 192, which needs two varint bytes, 0xC0 0x01.
        // Every field numbered 16 or higher has a two-byte header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(starsUnlock, writer);
        uint rewardGem1Quality;
        rewardGem1Quality = obj.reward_gem_1_quality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(rewardGem1Quality, writer);
        uint rewardGem2Quality;
        rewardGem2Quality = obj.reward_gem_2_quality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(rewardGem2Quality, writer);
        // Unknown fields captured on read are appended after all known fields, so they are written
        // back unchanged along with the modelled data.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
