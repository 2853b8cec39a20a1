#pragma warning disable 1591

using pxtemplate;

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a ClassTemplateList from the message the reader is positioned in; a null instance is
    /// replaced by a new object, otherwise fields are read into the object passed in.
    /// </summary>
    private static ClassTemplateList Read(ClassTemplateList instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number, or 0 once the current message's bytes are
        // used up, so the loop ends at the end of the message or sub-item.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                // The object is created and registered with the reader before any nested entry is
                // decoded, so it exists before its children are read.
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ClassTemplateList(), source);
                // When class_templates already holds a list, entries are appended to it; otherwise
                // a new List is started for this run of entries.
                var list = instance.class_templates ?? new global::System.Collections.Generic.List<ClassTemplate>();
                // The field number is kept so the do-while below goes on consuming entries only
                // while the next header repeats that same number.
                int arrayFieldNumber = source.FieldNumber;
                // TryReadFieldHeader consumes the next header only when it carries
                // arrayFieldNumber, so a run of adjacent entries is read here in one pass and any
                // other field drops back to the outer loop.
                do
                {
                    // Each entry is a length-delimited nested message; StartSubItem limits reading
                    // to its bytes and returns a token that EndSubItem needs to restore the outer
                    // limit, so the two calls must stay paired around the nested Read.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // A null instance is passed for every entry, so no earlier entry is handed in
                    // to be merged into.
                    var item = Read((ClassTemplate)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // Entries are added in wire order.
                    list.Add(item);
                } while (source.TryReadFieldHeader(arrayFieldNumber));
            }
            else
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ClassTemplateList(), source);
                // Unknown field numbers are stored as extension data on the object rather than
                // dropped, so a later Write can emit them again.
                source.AppendExtensionData(instance);
            }
        }
        // A message with no fields at all still yields a new, registered ClassTemplateList instead
        // of null.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ClassTemplateList(), source);
        return instance;
    }

    /// <summary>
    /// Decodes a CurDailyTaskTemplate, where field 1 carries the repeated uint values of tids and
    /// field 2 the single uint begin_timestamp.
    /// </summary>
    private static CurDailyTaskTemplate Read(CurDailyTaskTemplate instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new CurDailyTaskTemplate(), source);
                var list = instance.tids ?? new global::System.Collections.Generic.List<uint>();
                // Repeated scalars may arrive packed or unpacked. A String (length-delimited) wire
                // type means packed: one header, a byte length, then back-to-back varints.
                // Example: tids 5 and 300 packed are 0A 03 05 AC 02, the header for field 1,
                // length 3, then the varints 05 and AC 02.
                if (source.WireType == global::ProtoBuf.WireType.String)
                {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block, so
                    // varints are read until its declared length is consumed; an empty block adds
                    // nothing.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        list.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                }
                else
                {
                    // Unpacked form: each value has its own header and is read while the next
                    // header is still field 1. The same two values unpacked are 08 05 08 AC 02.
                    int arrayFieldNumber = source.FieldNumber;
                    do list.Add(source.ReadUInt32()); while (source.TryReadFieldHeader(arrayFieldNumber));
                }
            }
            else if(fieldNumber == 2)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new CurDailyTaskTemplate(), source);
                // A later occurrence of field 2 overwrites an earlier one; if the field never
                // appears the value stays as the new object was constructed.
                instance.begin_timestamp = source.ReadUInt32();
            }
            else
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new CurDailyTaskTemplate(), source);
                source.AppendExtensionData(instance);
            }
        }
        // An empty message still produces a new CurDailyTaskTemplate.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new CurDailyTaskTemplate(), source);
        return instance;
    }
    /// <summary>
    /// Encodes a CurDailyTaskTemplate; any derived runtime type makes ThrowUnexpectedSubtype raise
    /// instead of being written as the base type.
    /// </summary>
    private static void Write(CurDailyTaskTemplate serializable, global::ProtoBuf.ProtoWriter dest)
    {
        if (serializable.GetType() != typeof(CurDailyTaskTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CurDailyTaskTemplate), serializable.GetType());
        var list = serializable.tids;
        // tids is written unpacked, one Variant header per value, which the reader's non-packed
        // branch handles; a null list and an empty list both emit no field 1, so a reader cannot
        // tell them apart.
        if (list != null) foreach (var child in list)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(child, dest);
        }
        var val = serializable.begin_timestamp;
        // A zero timestamp is omitted entirely, and on reading the missing field leaves
        // begin_timestamp at the new object's initial value. A value of 1 is written as header 10
        // followed by varint 01.
        if (val != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Unknown fields captured by the reader go after the known ones, so a read-then-write
        // round trip keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(serializable, dest);
    }

    /// <summary>
    /// Decodes a DailyAchievementRewardTemplate made of four uint fields numbered 1 to 4; fields
    /// may arrive in any order and a repeated number overwrites the earlier value.
    /// </summary>
    private static DailyAchievementRewardTemplate Read(DailyAchievementRewardTemplate instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
                instance.player_level_begin = source.ReadUInt32();
            }
            else if(fieldNumber == 2)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
                instance.player_level_end = source.ReadUInt32();
            }
            else if(fieldNumber == 3)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
                instance.gem_quality = source.ReadUInt32();
            }
            else if(fieldNumber == 4)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
                instance.gem_quantity = source.ReadUInt32();
            }
            else
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
                source.AppendExtensionData(instance);
            }
        }
        // With no fields present, a new reward template is still returned.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplate(), source);
        return instance;
    }
    /// <summary>
    /// Unlike begin_timestamp above, all four fields are written even when zero, so each encoded
    /// reward carries fields 1 through 4 in that order.
    /// </summary>
    private static void Write(DailyAchievementRewardTemplate serializable, global::ProtoBuf.ProtoWriter dest)
    {
        if (serializable.GetType() != typeof(DailyAchievementRewardTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DailyAchievementRewardTemplate), serializable.GetType());
        // The one local val is reused for all four fields.
        var val = serializable.player_level_begin;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        val = serializable.player_level_end;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        val = serializable.gem_quality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        val = serializable.gem_quantity;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        // Extension data follows field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(serializable, dest);
    }

    /// <summary>
    /// Decodes a DailyAchievementRewardTemplateList: each field 1 occurrence is a nested reward
    /// message decoded by the Read above, and adjacent occurrences are consumed together by the
    /// do-while.
    /// </summary>
    private static DailyAchievementRewardTemplateList Read(DailyAchievementRewardTemplateList instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplateList(), source);
                // When the list property is already set, new rewards are appended to it; otherwise
                // a new List is started here.
                var list = instance.daily_achievement_reward_templates ?? new global::System.Collections.Generic.List<DailyAchievementRewardTemplate>();
                int arrayFieldNumber = source.FieldNumber;
                do
                {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each nested message gets a null instance, so every reward is decoded into
                    // its own object.
                    var item = Read((DailyAchievementRewardTemplate)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    list.Add(item);
                } while (source.TryReadFieldHeader(arrayFieldNumber));
            }
            else
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplateList(), source);
                source.AppendExtensionData(instance);
            }
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DailyAchievementRewardTemplateList(), source);
        return instance;
    }
    /// <summary>
    /// Writes each reward as a separate field 1 entry of wire type String, a length-prefixed nested
    /// message; a null list emits no entries but extension data is still appended.
    /// </summary>
    private static void Write(DailyAchievementRewardTemplateList serializable, global::ProtoBuf.ProtoWriter dest)
    {
        if (serializable.GetType() != typeof(DailyAchievementRewardTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DailyAchievementRewardTemplateList), serializable.GetType());
        var list = serializable.daily_achievement_reward_templates;
        if (list != null) foreach(var child in list)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The nested Write must sit between StartSubItem and EndSubItem, since the token ties
            // the length prefix of this entry to the bytes written in between.
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
            Write(child, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(serializable, dest);
    }

    /// <summary>
    /// Decodes a DockTemplate whose field numbers are sparse (3, 10, 11, 15, 16, 18 to 22, 25 to
    /// 39); any other number, gaps included, goes to extension data.
    /// </summary>
    private static DockTemplate Read(DockTemplate instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 3)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.normal_art = source.ReadUInt32();
            }
            else if(fieldNumber == 10)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                // The writer emits the float fields as Fixed32, four bytes holding an IEEE single,
                // which ReadSingle turns back into a float.
                instance.init_hit_rate = source.ReadSingle();
            }
            else if(fieldNumber == 11)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.init_dodge_rate = source.ReadSingle();
            }
            else if(fieldNumber == 15)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.increase_hit_rate_per_level = source.ReadSingle();
            }
            else if(fieldNumber == 16)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.increase_dodge_rate_per_level = source.ReadSingle();
            }
            else if(fieldNumber == 18)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                // Each curves entry is a nested LevelCurve message; an existing curves list is
                // appended to, otherwise a new one is started for this run.
                var list = instance.curves ?? new global::System.Collections.Generic.List<DockTemplate.LevelCurve>();
                int arrayFieldNumber = source.FieldNumber;
                do
                {
                    // As with the other lists, the sub-item token must be handed back to
                    // EndSubItem after the nested Read.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var item = Read((DockTemplate.LevelCurve)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    list.Add(item);
                } while (source.TryReadFieldHeader(arrayFieldNumber));
            }
            else if(fieldNumber == 19)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.width = source.ReadUInt32();
            }
            else if(fieldNumber == 20)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.length = source.ReadUInt32();
            }
            else if(fieldNumber == 21)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.ugc_type = source.ReadUInt32();
            }
            else if(fieldNumber == 22)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.battle_type = source.ReadUInt32();
            }
            else if(fieldNumber == 25)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.icon = source.ReadUInt32();
            }
            else if(fieldNumber == 26)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.attack_type_ui = source.ReadUInt32();
            }
            else if(fieldNumber == 27)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.lose_blood_rate = source.ReadSingle();
            }
            else if(fieldNumber == 28)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.category = source.ReadUInt32();
            }
            else if(fieldNumber == 29)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                // WriteBoolean stores this as a varint, 1 for true and 0 for false.
                instance.can_fly = source.ReadBoolean();
            }
            else if(fieldNumber == 30)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.ability = source.ReadUInt32();
            }
            else if(fieldNumber == 31)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.icon_info = source.ReadUInt32();
            }
            else if(fieldNumber == 32)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.icon_unlock = source.ReadUInt32();
            }
            else if(fieldNumber == 33)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                // Unlike the list fields, the single nested preferred_drop_pickup is read by
                // passing its current value, null or not, to its reader as the instance to fill.
                var val = instance.preferred_drop_pickup;
                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                PreferredDropPickupTemplate newVal = Read(val, source);
                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                // A null result leaves the previous value in place rather than clearing it.
                if (newVal != null) instance.preferred_drop_pickup = newVal;
            }
            else if(fieldNumber == 34)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.drop_value_ratio = source.ReadSingle();
            }
            else if(fieldNumber == 35)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.lose_blood_num = source.ReadUInt32();
            }
            else if(fieldNumber == 36)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.footprint_width = source.ReadUInt32();
            }
            else if(fieldNumber == 37)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.footprint_height = source.ReadUInt32();
            }
            else if(fieldNumber == 38)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.hit_score = source.ReadUInt32();
            }
            else if(fieldNumber == 39)
            {
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                instance.kill_score = source.ReadUInt32();
            }
            else
            {
                // Fields such as 1, 2, 12 or 40 land here as extension data.
                if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
                source.AppendExtensionData(instance);
            }
        }
        // A DockTemplate with no fields still comes back as a new object.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new DockTemplate(), source);
        return instance;
    }
    /// <summary>
    /// Writes every scalar field of DockTemplate even at its default, in ascending field-number
    /// order; only the curves list and preferred_drop_pickup can be absent from the output.
    /// </summary>
    private static void Write(DockTemplate serializable, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an exact DockTemplate is accepted; a derived runtime type throws before anything is
        // written.
        if (serializable.GetType() != typeof(DockTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DockTemplate), serializable.GetType());
        var val = serializable.normal_art;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        // The Fixed32 header for field 10 is byte 55 (10 shifted left by 3, ORed with wire type
        // 5), followed by the four float bytes.
        var val0 = serializable.init_hit_rate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val0, dest);

        var val1 = serializable.init_dodge_rate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val1, dest);

        var val2 = serializable.increase_hit_rate_per_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);

        var val3 = serializable.increase_dodge_rate_per_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val3, dest);

        // A null curves list writes no field 18 at all; each curve otherwise gets its own header
        // and length prefix.
        var list = serializable.curves;
        if (list != null) foreach(var child in list)
        {
            // The header for field 18 with wire type String is 146, which takes two varint bytes,
            // 92 01, before each curve's length prefix.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
            Write(child, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }

        var val6 = serializable.width;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);

        var val7 = serializable.length;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);

        var val8 = serializable.ugc_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);

        var val9 = serializable.battle_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);

        var val10 = serializable.icon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);

        var val11 = serializable.attack_type_ui;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);

        var val12 = serializable.lose_blood_rate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val12, dest);

        var val13 = serializable.category;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);

        // Booleans share the varint wire type; WriteBoolean emits 1 for true and 0 for false.
        var val14 = serializable.can_fly;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val14, dest);

        var val15 = serializable.ability;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val15, dest);

        var val16 = serializable.icon_info;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val16, dest);

        var val17 = serializable.icon_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val17, dest);
        var obj = serializable.preferred_drop_pickup;
        // The is object test is a null check: a missing preferred_drop_pickup emits no field 33,
        // whereas the scalar fields around it are written even at their defaults.
        if (obj is object)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        // Written as Fixed32 like the other float fields, so ReadSingle on the reading side gets
        // exactly four bytes.
        var val19 = serializable.drop_value_ratio;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val19, dest);

        var val20 = serializable.lose_blood_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val20, dest);

        var val21 = serializable.footprint_width;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val21, dest);

        var val22 = serializable.footprint_height;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val22, dest);

        var val23 = serializable.hit_score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val23, dest);

        var val24 = serializable.kill_score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
        // Field 39 is the last known field, so the extension data below comes after the highest
        // known number.
        global::ProtoBuf.ProtoWriter.WriteUInt32(val24, dest);

        // Extension data captured when this template was read is written back here, after all
        // known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(serializable, dest);
    }

    /// <summary>
    /// Encodes one DockTemplate.LevelCurve as eight uint fields numbered 1 to 8, each written even
    /// when zero; DockTemplate's Write calls this between StartSubItem and EndSubItem for each
    /// curves entry.
    /// </summary>
    private static void Write(DockTemplate.LevelCurve serializable, global::ProtoBuf.ProtoWriter dest)
    {
        // A derived runtime type of LevelCurve throws here instead of being written as the base
        // type.
        if (serializable.GetType() != typeof(DockTemplate.LevelCurve)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DockTemplate.LevelCurve), serializable.GetType());
        var val = serializable.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);

        var val0 = serializable.consume_gold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);

        var val1 = serializable.art;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);

        var val2 = serializable.min_base_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);

        var val3 = serializable.build_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);

        var val4 = serializable.attack;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);

        var val5 = serializable.defense;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);

        var val6 = serializable.hp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);

        // Unknown fields stored on the curve follow field 8 inside the same sub-item.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(serializable, dest);
    }
}
