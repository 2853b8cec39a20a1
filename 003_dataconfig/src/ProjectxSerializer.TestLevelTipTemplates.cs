public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one TestLevelTemplate message from the reader. When the caller passes an existing
    /// instance, the fields are merged into it; otherwise a new instance is created. Each field
    /// header is dispatched on its number, and the result is never null, even for a message with no
    /// fields. A scalar field that appears more than once is overwritten each time, so the last
    /// occurrence in the stream wins.
    /// </summary>
    private static pxtemplate.TestLevelTemplate Read(pxtemplate.TestLevelTemplate value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns a positive field number for each field and zero at the end of
        // the current sub-item or stream, which ends the loop. When this Read runs inside a
        // StartSubItem/EndSubItem pair, that pair sets where the message stops.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            // Every field number without a case lands here, including gaps in the numbering such
            // as 3 to 6, 24, 26, 27, 30, 44 and 45. Those raw fields are kept on the object as
            // extension data. A later Write of the same object appends them again, so a
            // read-then-write round trip does not drop them.
            default:
                // The instance is created only when the first field arrives. NoteObject registers
                // it with the reader before any field is assigned to it, so the reader knows which
                // object is under construction.
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                source.AppendExtensionData(value);
                break;
            // Every case repeats the same null check because any field can be the first one read.
            // Protobuf writers may emit fields in any order, so no case can assume an earlier one
            // already created the object.
            case 1:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {string sval = source.ReadString();
                // A null string leaves the current name untouched, so merging into an existing
                // object cannot clear a name it already had.
                if(sval!=null) value.name = sval;}
                break;
            case 7:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.random_reward_icon = source.ReadUInt32();
                break;
            case 8:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // Booleans travel as a varint 0 or 1 on the wire. This is the only boolean field
                // in this message.
                value.show_boss_flag = source.ReadBoolean();
                break;
            case 9:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.defeat_type = source.ReadUInt32();
                break;
            case 10:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // The four boss bounds, fields 10 to 13, are read independently of each other.
                // Nothing here checks that a min is at most its max, so that relation holds only
                // if the data supplying the stream keeps it.
                value.boss_x_min = source.ReadUInt32();
                break;
            case 11:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.boss_y_min = source.ReadUInt32();
                break;
            case 12:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.boss_x_max = source.ReadUInt32();
                break;
            case 13:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.boss_y_max = source.ReadUInt32();
                break;
            case 14:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.boss_icon = source.ReadUInt32();
                break;
            case 15:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // The drop-count fields, 15 to 23 and 31 to 42, are all plain unsigned varints
                // assigned directly. They are not combined or validated here.
                value.gold_drop_times = source.ReadUInt32();
                break;
            case 16:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.grog_drop_times = source.ReadUInt32();
                break;
            case 17:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.mana_drop_times = source.ReadUInt32();
                break;
            case 18:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.eventstar_drop_times = source.ReadUInt32();
                break;
            case 19:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.speedboost_drop_times = source.ReadUInt32();
                break;
            case 20:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.healitem_drop_times = source.ReadUInt32();
                break;
            case 21:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.rage_drop_times = source.ReadUInt32();
                break;
            case 22:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.invincibility_drop_times = source.ReadUInt32();
                break;
            case 23:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.extratime_drop_times = source.ReadUInt32();
                break;
            case 25:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.ship_wake_captain_art_id = source.ReadUInt32();
                break;
            case 28:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // The coin count and the per-coin value, fields 28 and 29, are stored as read. Any
                // total derived from them is computed elsewhere, not during deserialization.
                value.boss_battle_drop_coins_number = source.ReadUInt32();
                break;
            case 29:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.boss_battle_value_for_each_coin = source.ReadUInt32();
                break;
            case 31:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual1_sgem_drop_times = source.ReadUInt32();
                break;
            case 32:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual1_lgem_drop_times = source.ReadUInt32();
                break;
            case 33:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual2_sgem_drop_times = source.ReadUInt32();
                break;
            case 34:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual2_lgem_drop_times = source.ReadUInt32();
                break;
            case 35:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual3_sgem_drop_times = source.ReadUInt32();
                break;
            case 36:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual3_lgem_drop_times = source.ReadUInt32();
                break;
            case 37:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual4_sgem_drop_times = source.ReadUInt32();
                break;
            case 38:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual4_lgem_drop_times = source.ReadUInt32();
                break;
            case 39:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual5_sgem_drop_times = source.ReadUInt32();
                break;
            case 40:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual5_lgem_drop_times = source.ReadUInt32();
                break;
            case 41:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual6_sgem_drop_times = source.ReadUInt32();
                break;
            case 42:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.qual6_lgem_drop_times = source.ReadUInt32();
                break;
            case 43:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {pxtemplate.HeadquarterDestroy newVal = value.headquarter_destroy; ProtoBuf.SubItemToken token_newVal = ProtoBuf.ProtoReader.StartSubItem(source); newVal = Read(newVal, source); ProtoBuf.ProtoReader.EndSubItem(token_newVal, source);
                // The HeadquarterDestroy overload of Read gets the current headquarter_destroy, so
                // an existing nested object is merged into rather than replaced. StartSubItem
                // reads the length prefix and bounds the nested read to that many bytes.
                // EndSubItem closes that bound so the outer loop resumes at the next field of this
                // message. Only a non-null result is stored back.
                if(newVal!=null) value.headquarter_destroy = newVal;}
                break;
            case 46:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // The star thresholds and time_limit, fields 46 to 48, are independent values. No
                // ordering between two_star and three_star seconds, or against time_limit, is
                // enforced here.
                value.three_star_need_seconds = source.ReadUInt32();
                break;
            case 47:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.two_star_need_seconds = source.ReadUInt32();
                break;
            case 48:
                if(value==null) {
                pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.time_limit = source.ReadUInt32();
                break;
            }
        }
        // If the message had no fields at all, no case ran and value may still be null. Creating
        // an empty instance here means callers, including the list reader below, always receive an
        // object.
        if(value==null)
        {
            pxtemplate.TestLevelTemplate typed_value = new pxtemplate.TestLevelTemplate();
            ProtoBuf.ProtoReader.NoteObject(typed_value, source);
            value = typed_value;
        }
        return value;
    }

    /// <summary>
    /// Writes a TestLevelTemplateList as one field-1 entry per list element, each a nested,
    /// length-prefixed TestLevelTemplate written by that type's Write overload.
    /// </summary>
    private static void Write(pxtemplate.TestLevelTemplateList obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses, because only this exact type's fields would be
        // written. ThrowUnexpectedSubtype throws, so execution does not reach the field writes for
        // a subclass.
        if(obj.GetType()!=typeof(pxtemplate.TestLevelTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.TestLevelTemplateList), obj.GetType());
        {System.Collections.Generic.List<pxtemplate.TestLevelTemplate> tmp = obj.test_level_templates; if(tmp!=null) { System.Collections.Generic.List<pxtemplate.TestLevelTemplate>.Enumerator tmpItems = tmp.GetEnumerator(); while (tmpItems.MoveNext()) { pxtemplate.TestLevelTemplate subItem = tmpItems.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token_subItem = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token_subItem, dest); } }}
        // Before this call, each element was written under its own header with wire type String,
        // which encodes as byte 0x0A ((1 << 3) | 2). StartSubItem/EndSubItem supply each element's
        // length. A list of three templates therefore produces three separate 0x0A-tagged entries,
        // and a null list produces none. This call then writes back any unknown fields captured by
        // the reader's default case.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TestLevelTemplateList using the same lazy creation and extension-data handling as
    /// the element reader above.
    /// </summary>
    private static pxtemplate.TestLevelTemplateList Read(pxtemplate.TestLevelTemplateList value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            default:
                if(value==null) {
                pxtemplate.TestLevelTemplateList typed_value = new pxtemplate.TestLevelTemplateList();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                source.AppendExtensionData(value);
                break;
            // Field 1 starts from the existing test_level_templates list, or from a new list when
            // that is null. A do/while then consumes a run of consecutive field-1 entries in one
            // pass. It runs at least once because the outer loop already read the first header.
            // Each entry is bracketed by StartSubItem/EndSubItem and read from null, so it becomes
            // a fresh TestLevelTemplate that is added to that list. TryReadFieldHeader advances
            // only when the next header has the same field number. Otherwise it leaves the header
            // for the outer loop, so other fields still reach the default case and a later field-1
            // run comes back here.
            case 1:
                if(value==null) {
                pxtemplate.TestLevelTemplateList typed_value = new pxtemplate.TestLevelTemplateList();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {System.Collections.Generic.List<pxtemplate.TestLevelTemplate> newVal = value.test_level_templates;  if (newVal == null) newVal = new System.Collections.Generic.List<pxtemplate.TestLevelTemplate>(); int field = source.FieldNumber; do { System.Collections.Generic.List<pxtemplate.TestLevelTemplate> list = newVal; ProtoBuf.SubItemToken token_subVal = ProtoBuf.ProtoReader.StartSubItem(source); pxtemplate.TestLevelTemplate subVal = Read((pxtemplate.TestLevelTemplate)null, source); ProtoBuf.ProtoReader.EndSubItem(token_subVal, source); list.Add(subVal); } while (source.TryReadFieldHeader(field)); }
                break;
            }
        }
        // A list message with no fields still yields a non-null list object here.
        if(value==null)
        {
            pxtemplate.TestLevelTemplateList typed_value = new pxtemplate.TestLevelTemplateList();
            ProtoBuf.ProtoReader.NoteObject(typed_value, source);
            value = typed_value;
        }
        return value;
    }

    /// <summary>
    /// Writes a TipRangeTemplate with id as field 1, start_level as field 2 and stop_level as field
    /// 3.
    /// </summary>
    private static void Write(pxtemplate.TipRangeTemplate obj, ProtoBuf.ProtoWriter dest)
    {
        // id is written only when non-null. Both level fields are written unconditionally, even
        // when zero, because no default-value skipping is done. For example, start_level 5 encodes
        // as header byte 0x10 (field 2, varint) followed by 0x05. No relation between start_level
        // and stop_level is checked before writing.
        if(obj.GetType()!=typeof(pxtemplate.TipRangeTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.TipRangeTemplate), obj.GetType());
        {string tmp = obj.id; if(tmp!=null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); }}
        {uint val = obj.start_level; { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }}
        {uint val = obj.stop_level; { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }}
        // Unknown fields kept by the matching Read are appended after the three known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TipRangeTemplate, merging into value when one is given, with the same lazy creation
    /// as the other readers.
    /// </summary>
    private static pxtemplate.TipRangeTemplate Read(pxtemplate.TipRangeTemplate value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            default:
                if(value==null) {
                pxtemplate.TipRangeTemplate typed_value = new pxtemplate.TipRangeTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // Fields other than 1 to 3 are preserved as extension data rather than discarded.
                source.AppendExtensionData(value);
                break;
            case 1:
                if(value==null) {
                pxtemplate.TipRangeTemplate typed_value = new pxtemplate.TipRangeTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {string sval = source.ReadString();
                // A null string keeps any existing id, matching how name is handled in the level
                // reader.
                if(sval!=null) value.id = sval;}
                break;
            case 2:
                if(value==null) {
                pxtemplate.TipRangeTemplate typed_value = new pxtemplate.TipRangeTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.start_level = source.ReadUInt32();
                break;
            case 3:
                if(value==null) {
                pxtemplate.TipRangeTemplate typed_value = new pxtemplate.TipRangeTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // stop_level is assigned independently of start_level. A stream carrying them in
                // either order yields the same object.
                value.stop_level = source.ReadUInt32();
                break;
            }
        }
        // An empty message still produces a TipRangeTemplate, so the list reader never adds null.
        if(value==null)
        {
            pxtemplate.TipRangeTemplate typed_value = new pxtemplate.TipRangeTemplate();
            ProtoBuf.ProtoReader.NoteObject(typed_value, source);
            value = typed_value;
        }
        return value;
    }

    /// <summary>
    /// Writes a TipRangeTemplateList the same way as the level list: each element as its own
    /// length-delimited field-1 entry, nothing for a null list.
    /// </summary>
    private static void Write(pxtemplate.TipRangeTemplateList obj, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected here for the same reason as in the other writers.
        if(obj.GetType()!=typeof(pxtemplate.TipRangeTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.TipRangeTemplateList), obj.GetType());
        {System.Collections.Generic.List<pxtemplate.TipRangeTemplate> tmp = obj.tip_range_templates; if(tmp!=null) { System.Collections.Generic.List<pxtemplate.TipRangeTemplate>.Enumerator tmpItems = tmp.GetEnumerator(); while (tmpItems.MoveNext()) { pxtemplate.TipRangeTemplate subItem = tmpItems.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token_subItem = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token_subItem, dest); } }}
        // Extension data captured on read is appended after all list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TipRangeTemplateList, following the same pattern as the level list reader.
    /// </summary>
    private static pxtemplate.TipRangeTemplateList Read(pxtemplate.TipRangeTemplateList value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            default:
                if(value==null) {
                pxtemplate.TipRangeTemplateList typed_value = new pxtemplate.TipRangeTemplateList();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                source.AppendExtensionData(value);
                break;
            // Consecutive field-1 entries are read in one do/while, each as a fresh
            // TipRangeTemplate added to the existing or newly created list. TryReadFieldHeader
            // stops the run at the first header with a different number, which the outer loop then
            // handles.
            case 1:
                if(value==null) {
                pxtemplate.TipRangeTemplateList typed_value = new pxtemplate.TipRangeTemplateList();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {System.Collections.Generic.List<pxtemplate.TipRangeTemplate> newVal = value.tip_range_templates;  if (newVal == null) newVal = new System.Collections.Generic.List<pxtemplate.TipRangeTemplate>(); int field = source.FieldNumber; do { System.Collections.Generic.List<pxtemplate.TipRangeTemplate> list = newVal; ProtoBuf.SubItemToken token_subVal = ProtoBuf.ProtoReader.StartSubItem(source); pxtemplate.TipRangeTemplate subVal = Read((pxtemplate.TipRangeTemplate)null, source); ProtoBuf.ProtoReader.EndSubItem(token_subVal, source); list.Add(subVal); } while (source.TryReadFieldHeader(field)); }
                break;
            }
        }
        // A list message with no fields still returns a non-null TipRangeTemplateList.
        if(value==null)
        {
            pxtemplate.TipRangeTemplateList typed_value = new pxtemplate.TipRangeTemplateList();
            ProtoBuf.ProtoReader.NoteObject(typed_value, source);
            value = typed_value;
        }
        return value;
    }

    /// <summary>
    /// Writes a TipTemplate with fields name (1), id (2), range_id (3), prob (4) and valid (5).
    /// Null name, range_id and valid are omitted. id and prob are always written, even when zero.
    /// valid is written through the Valid overload inside StartSubItem/EndSubItem, so it goes out
    /// as a length-prefixed nested message.
    /// </summary>
    private static void Write(pxtemplate.TipTemplate obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact TipTemplate type passes. A subclass throws before any field is written.
        if(obj.GetType()!=typeof(pxtemplate.TipTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.TipTemplate), obj.GetType());
        {string tmp = obj.name; if(tmp!=null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); }}
        {uint val = obj.id; { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }}
        {string tmp = obj.range_id; if(tmp!=null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); }}
        {uint val = obj.prob; { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }}
        {pxtemplate.TipTemplate.Valid tmp = obj.valid; if(tmp!=null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token_tmp = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); ProtoBuf.ProtoWriter.EndSubItem(token_tmp, dest); }}
        // Unknown fields captured by the TipTemplate reader are written after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TipTemplate, merging into value when one is given and creating one lazily otherwise.
    /// </summary>
    private static pxtemplate.TipTemplate Read(pxtemplate.TipTemplate value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            default:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // Unrecognized field numbers are preserved as extension data on the TipTemplate.
                source.AppendExtensionData(value);
                break;
            case 1:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {string sval = source.ReadString();
                // A null string leaves the existing name in place.
                if(sval!=null) value.name = sval;}
                break;
            case 2:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                value.id = source.ReadUInt32();
                break;
            case 3:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {string sval = source.ReadString();
                // range_id is kept as a plain string. Nothing here looks it up among
                // TipRangeTemplate ids.
                if(sval!=null) value.range_id = sval;}
                break;
            case 4:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                // prob is stored exactly as read, with no range check or scaling applied during
                // deserialization.
                value.prob = source.ReadUInt32();
                break;
            case 5:
                if(value==null) {
                pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
                ProtoBuf.ProtoReader.NoteObject(typed_value, source);
                value = typed_value;
                }
                {pxtemplate.TipTemplate.Valid newVal = value.valid; ProtoBuf.SubItemToken token_newVal = ProtoBuf.ProtoReader.StartSubItem(source); newVal = Read(newVal, source); ProtoBuf.ProtoReader.EndSubItem(token_newVal, source);
                // The Valid overload of Read is given the current valid object, so a nested
                // message merges into it. The sub-item bracket limits that read to the nested
                // bytes. Only a non-null result replaces the field.
                if(newVal!=null) value.valid = newVal;}
                break;
            }
        }
        // With no fields present, an empty TipTemplate is still returned.
        if(value==null)
        {
            pxtemplate.TipTemplate typed_value = new pxtemplate.TipTemplate();
            ProtoBuf.ProtoReader.NoteObject(typed_value, source);
            value = typed_value;
        }
        return value;
    }

    /// <summary>
    /// Writes the seven boolean flags of TipTemplate.Valid as fields 1 to 7. Each is written even
    /// when false.
    /// </summary>
    private static void Write(pxtemplate.TipTemplate.Valid obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check stops subclasses of Valid before any flag is written.
        if(obj.GetType()!=typeof(pxtemplate.TipTemplate.Valid))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.TipTemplate.Valid), obj.GetType());
        {bool val = obj.in_stage; { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.out_stage; { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.in_event; { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.out_event; { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.in_battle; { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.out_battle; { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        {bool val = obj.start_game; { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }}
        // Each flag takes one header byte and one value byte. For example, in_stage true encodes
        // as 0x08 0x01 and false as 0x08 0x00. A Valid therefore always occupies 14 bytes before
        // any extension data appended here.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
