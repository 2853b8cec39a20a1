public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a StageThroughFigureTemplateList from a protobuf stream. A caller may pass an
    /// existing instance to merge into, or null to have one created. Field 1 holds repeated
    /// StageThroughFigureTemplate sub-messages, and every other field number is kept as extension
    /// data instead of being dropped.
    /// </summary>
    private static global::pxtemplate.StageThroughFigureTemplateList Read(global::pxtemplate.StageThroughFigureTemplateList instance, global::ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // consumes exactly this object's fields and stops.
        while ((field = source.ReadFieldHeader()) > 0) {
            // Any field other than 1 goes to the extension store. This lets unknown fields from
            // newer data pass through a read and a later write without being lost.
            if (field != 1) {
                // The instance is created lazily and registered with NoteObject before any data is
                // attached to it, so the reader's object tracking sees it as soon as it exists.
                // The same guard is repeated in each branch because any branch may be the first
                // one hit.
                if(instance == null) { instance = new global::pxtemplate.StageThroughFigureTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
            }
            // Field 1 has been seen, so an instance must exist before the element list is touched.
            if (instance == null) { instance = new global::pxtemplate.StageThroughFigureTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Items are collected into the instance's existing list when it already has one. That
            // way a merge appends to the current elements instead of replacing them.
            var tmp = instance.stage_throughfigure_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.StageThroughFigureTemplate>();
            // The current field number is captured so the do/while below keeps reading only
            // consecutive headers with this same number.
            int field2 = source.FieldNumber;
            do {
                // Each element is length-prefixed, so StartSubItem limits the nested Read to that
                // element's bytes. EndSubItem then checks that the element ended exactly there.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing a typed null picks the StageThroughFigureTemplate overload and makes it
                // build a fresh object for every element.
                tmp.Add(Read((global::pxtemplate.StageThroughFigureTemplate)null, source));
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            } while (source.TryReadFieldHeader(field2));
        }
        // Even a zero-length message returns a registered, non-null object, so callers never
        // receive null from Read.
        if (instance == null) { instance = new global::pxtemplate.StageThroughFigureTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a StageTileTemplate as field 1, an unsigned varint id, then field 2, the raw tile
    /// bytes. It finishes with any extension data captured during a prior read.
    /// </summary>
    private static void Write(global::pxtemplate.StageTileTemplate instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A subclass instance triggers ThrowUnexpectedSubtype,
        // because the layout below knows only this type's members.
        if (instance.GetType() != typeof(global::pxtemplate.StageTileTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageTileTemplate), instance.GetType());
        {
            uint tmp = instance.id;
            // The id is written on every call, even when it is 0. For example, id 300 is emitted
            // as header byte 0x08 followed by varint bytes 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // A null tiles array writes nothing for field 2. An empty array still writes header 0x12
        // with length 0, so a reader can tell empty apart from absent.
        if (instance.tiles != null) {
            byte[] tmp = instance.tiles;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
        }
        // Unknown fields preserved by Read are written after the known ones, so the object
        // round-trips without data loss.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a StageTileTemplate into the given instance, or into a new one when null. Fields 1 and
    /// 2 are decoded, and every other field is stored as extension data.
    /// </summary>
    private static global::pxtemplate.StageTileTemplate Read(global::pxtemplate.StageTileTemplate instance, global::ProtoBuf.ProtoReader source) {
        int field;
        // The loop ends when ReadFieldHeader returns 0, which marks the end of this sub-item's
        // bytes.
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (instance == null) { instance = new global::pxtemplate.StageTileTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // A repeated field 1 simply overwrites the id, so the last value in the stream
                // wins.
                instance.id = source.ReadUInt32();
                continue;
            }
            if (field == 2) {
                if (instance == null) { instance = new global::pxtemplate.StageTileTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // AppendBytes joins the incoming bytes onto any existing array. Existing tiles of
                // 3 bytes plus a field-2 payload of 2 bytes give a 5-byte array, so repeated
                // field-2 entries are concatenated rather than replaced.
                byte[] tiles = global::ProtoBuf.ProtoReader.AppendBytes(instance.tiles, source);
                // The array is assigned only when AppendBytes returned one, so a null result
                // leaves the previous value in place.
                if (tiles != null) instance.tiles = tiles;
                continue;
            }
            // Reached only for field numbers other than 1 and 2, whose bytes are kept rather than
            // skipped.
            if(instance == null) { instance = new global::pxtemplate.StageTileTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // Guarantees a non-null, registered result even when the message carried no fields.
        if (instance == null) { instance = new global::pxtemplate.StageTileTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a StageTileTemplateList as a sequence of length-prefixed StageTileTemplate entries
    /// under field 1. A null list writes only extension data.
    /// </summary>
    private static void Write(global::pxtemplate.StageTileTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.StageTileTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageTileTemplateList), instance.GetType());
        // When the collection is null or empty, no field-1 entries are written, and a reader gets
        // a list object with no elements from it.
        if(instance.stage_tile_templates != null) {
            foreach(global::pxtemplate.StageTileTemplate val in instance.stage_tile_templates) {
                // Each element gets its own header. Field 1 with the length-delimited wire type
                // produces header byte 0x0A, repeated once per element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // nested Write has emitted the element's bytes. The three calls must stay in this
                // order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Resolves to the StageTileTemplate overload above, which rejects subclass
                // elements.
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a StageTileTemplateList, gathering every consecutive field-1 run of StageTileTemplate
    /// sub-messages. Any other field is kept as extension data.
    /// </summary>
    private static global::pxtemplate.StageTileTemplateList Read(global::pxtemplate.StageTileTemplateList instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            // Field 1 may appear in several separate runs interleaved with other fields. Each run
            // re-enters this branch and continues adding to the same existing list when one is
            // present.
            if (field == 1) {
                if (instance == null) { instance = new global::pxtemplate.StageTileTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // An existing list on a supplied instance is reused, so merging into a populated
                // object appends after its current tiles entries.
                var tmp = instance.stage_tile_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.StageTileTemplate>();
                // field2 is the number of the header just read, here always 1, and bounds the
                // do/while to that field.
                int field2 = source.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // A typed null makes the nested Read create a new StageTileTemplate for each
                    // element.
                    tmp.Add(Read((global::pxtemplate.StageTileTemplate)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(field2));
                // Skips the extension-data path, since field 1 was fully handled above.
                continue;
            }
            // Every field number except 1 lands here and goes to the extension store.
            if(instance == null) { instance = new global::pxtemplate.StageTileTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // An empty stream still yields a non-null, registered list object.
        if (instance == null) { instance = new global::pxtemplate.StageTileTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a StageTrapTemplate: a varint id as field 1, then each TrapGeneratorTemplate in traps
    /// as a separate length-prefixed field 2. Extension data comes last.
    /// </summary>
    private static void Write(global::pxtemplate.StageTrapTemplate instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.StageTrapTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageTrapTemplate), instance.GetType());
        {
            uint tmp = instance.id;
            // id is written unconditionally, so a 0 id still costs two bytes on the wire: header
            // 0x08 and value 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // A null traps collection emits no field-2 entries at all. The element count on the wire
        // equals the collection's count when it is non-null.
        if(instance.traps != null) {
            foreach(global::pxtemplate.TrapGeneratorTemplate val in instance.traps) {
                // Field 2 with the length-delimited wire type gives header byte 0x12 before each
                // trap generator.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Delegates to the TrapGeneratorTemplate overload, which writes the element body
                // inside the length prefix opened just above.
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension fields captured by an earlier Read are re-emitted here so they survive a round
        // trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a StageTrapTemplate: field 1 is the id, field 2 is a run of TrapGeneratorTemplate
    /// sub-messages, and everything else is extension data.
    /// </summary>
    private static global::pxtemplate.StageTrapTemplate Read(global::pxtemplate.StageTrapTemplate instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (instance == null) { instance = new global::pxtemplate.StageTrapTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // A later field 1 replaces an earlier one, so the final id is the last value in
                // the stream.
                instance.id = source.ReadUInt32();
                continue;
            }
            if (field == 2) {
                if (instance == null) { instance = new global::pxtemplate.StageTrapTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Trap generators read here join the instance's existing traps list when one is
                // present, rather than replacing it.
                var tmp = instance.traps ?? new global::System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate>();
                // Captures the field number so the loop below continues only while the next header
                // is also field 2.
                int field2 = source.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each TrapGeneratorTemplate is decoded inside its own sub-item bounds, so a
                    // malformed element cannot consume bytes that belong to the next one.
                    tmp.Add(Read((global::pxtemplate.TrapGeneratorTemplate)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(field2));
                continue;
            }
            if(instance == null) { instance = new global::pxtemplate.StageTrapTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // Returns a registered instance even when no fields were present.
        if (instance == null) { instance = new global::pxtemplate.StageTrapTemplate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a StageTrapTemplateList as repeated field-1 entries, one length-prefixed
    /// StageTrapTemplate each, followed by any extension data.
    /// </summary>
    private static void Write(global::pxtemplate.StageTrapTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.StageTrapTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageTrapTemplateList), instance.GetType());
        // A null collection writes no entries. The matching Read then returns a list object with
        // no elements added from this stream.
        if(instance.stage_trap_templates != null) {
            foreach(global::pxtemplate.StageTrapTemplate val in instance.stage_trap_templates) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Calls the StageTrapTemplate writer, which in turn writes that template's traps
                // as nested sub-items. The data is therefore three levels deep: list, template,
                // then generator.
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a StageTrapTemplateList, collecting StageTrapTemplate sub-messages from each
    /// consecutive run of field 1. Unknown fields are preserved.
    /// </summary>
    private static global::pxtemplate.StageTrapTemplateList Read(global::pxtemplate.StageTrapTemplateList instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (instance == null) { instance = new global::pxtemplate.StageTrapTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Merging into a supplied list object appends new templates after any already held
                // in its existing collection.
                var tmp = instance.stage_trap_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.StageTrapTemplate>();
                int field2 = source.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // A fresh StageTrapTemplate is built per element, and its own Read handles the
                    // nested traps runs.
                    tmp.Add(Read((global::pxtemplate.StageTrapTemplate)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(field2));
                continue;
            }
            if(instance == null) { instance = new global::pxtemplate.StageTrapTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // A zero-field message still produces a non-null, noted list object.
        if (instance == null) { instance = new global::pxtemplate.StageTrapTemplateList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a TestLevelTemplate in ascending field order: id, name, a block of icons and flags,
    /// boss bounds, drop counts per item and gem tier, then the nested headquarter_destroy block
    /// and time thresholds. Numeric fields are written even when zero, and only name and
    /// headquarter_destroy are skipped when null. Field numbers with no code below, such as 3 to 6
    /// or 24, are never written by this method.
    /// </summary>
    private static void Write(global::pxtemplate.TestLevelTemplate instance, global::ProtoBuf.ProtoWriter dest) {
        // Subclasses are rejected, because only this type's members appear in the layout below.
        if (instance.GetType() != typeof(global::pxtemplate.TestLevelTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.TestLevelTemplate), instance.GetType());
        {
            uint tmp = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // A null name omits field 2 entirely. An empty string still writes header 0x12 and length
        // 0.
        if (instance.name != null) {
            string tmp = instance.name;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
        {
            // Field numbers from 7 up to 48 are written in rising order. Field 7 uses header byte
            // 0x38, computed as 7 shifted left 3 with wire type 0.
            uint tmp = instance.random_reward_icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // The bool is written as a varint 0 or 1, so false still produces header 0x40 and
            // value byte 0x00.
            bool tmp = instance.show_boss_flag;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
        }
        {
            uint tmp = instance.defeat_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // The four boss bounds are written as separate unsigned fields 10 to 13. Nothing here
            // checks that each min is at most its max.
            uint tmp = instance.boss_x_min;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.boss_y_min;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.boss_x_max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.boss_y_max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.boss_icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // From field 16 onward each header needs two bytes. For example, 15 shifted left 3 is
            // 120, which fits one varint byte, while field 16 gives 128, which needs two.
            uint tmp = instance.gold_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.grog_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.mana_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.eventstar_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.speedboost_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.healitem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.rage_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.invincibility_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.extratime_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // Field 25 follows field 23, and no field 24 is emitted.
            uint tmp = instance.ship_wake_captain_art_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // The two boss-battle coin values are stored independently as fields 28 and 29. Their
            // product or total is not computed here.
            uint tmp = instance.boss_battle_drop_coins_number;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.boss_battle_value_for_each_coin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // Gem drop counts come in six tiers, each with a small and a large variant. They fill
            // consecutive fields 31 through 42.
            uint tmp = instance.qual1_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual1_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual2_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual2_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual3_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual3_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual4_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual4_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual5_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual5_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual6_sgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.qual6_lgem_drop_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // headquarter_destroy is the only nested message in this type, and it is written only when
        // non-null. A reader therefore leaves it unset when it is absent.
        if (instance.headquarter_destroy != null) {
            global::pxtemplate.HeadquarterDestroy val = instance.headquarter_destroy;
            // Field 43 with the length-delimited wire type encodes as a two-byte header: 346
            // becomes 0xDA 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
            // The sub-item token wraps the HeadquarterDestroy body so its length prefix can be
            // written once the body's size is known.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        {
            // The star-time thresholds and time_limit are written independently. Nothing here
            // enforces any ordering between three_star_need_seconds, two_star_need_seconds and
            // time_limit.
            uint tmp = instance.three_star_need_seconds;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.two_star_need_seconds;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.time_limit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // Extension data goes last, after field 48, so unknown fields read earlier are kept when
        // the level is saved again.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
