public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a SHIP_PROGRESSION from a protobuf stream. Each field header selects a
    /// member by field number, and the value is decoded with the reader that matches that member's
    /// type. The method never returns null: a missing instance is created on the first field, or
    /// after the loop if there were no fields.
    /// </summary>
    private static global::dataconfig.SHIP_PROGRESSION Read(global::dataconfig.SHIP_PROGRESSION instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number. A value of zero or less marks the end of
        // the stream or of the current sub-item, and that ends this loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Creating the object lazily means a caller-supplied instance is updated
                        // in place, and a null one is made only when data arrives. NoteObject
                        // registers the new object with the reader for its reference tracking.
                        // Every case repeats this guard.
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 1 to 4 are unsigned integers read as varints. For example, field
                        // header 2 followed by varint 5 sets level to 5.
                        instance.explorer_id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.level = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ID = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.xp = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Field 5 starts the float members read with ReadSingle. These run through
                        // field 13 and also include field 15; fields 14 and 16 to 21 are unsigned
                        // integers again.
                        instance.damage = source.ReadSingle();
                        continue;
                    }
                case 6:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.healing = source.ReadSingle();
                        continue;
                    }
                case 7:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.attack_rate = source.ReadSingle();
                        continue;
                    }
                case 8:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.health = source.ReadSingle();
                        continue;
                    }
                case 9:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.range = source.ReadSingle();
                        continue;
                    }
                case 10:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.move_speed = source.ReadSingle();
                        continue;
                    }
                case 11:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.armor = source.ReadSingle();
                        continue;
                    }
                case 12:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.explosion_radius = source.ReadSingle();
                        continue;
                    }
                case 13:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.passive_upgrade_1_amount = source.ReadSingle();
                        continue;
                    }
                case 14:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The amount and cost of each passive upgrade use adjacent field numbers:
                        // 13 and 14 for the first, 15 and 16 for the second.
                        instance.passive_upgrade_1_cost = source.ReadUInt32();
                        continue;
                    }
                case 15:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.passive_upgrade_2_amount = source.ReadSingle();
                        continue;
                    }
                case 16:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.passive_upgrade_2_cost = source.ReadUInt32();
                        continue;
                    }
                case 17:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.skill_upgrade_1_cost = source.ReadUInt32();
                        continue;
                    }
                case 18:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.skill_upgrade_2_cost = source.ReadUInt32();
                        continue;
                    }
                case 19:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.model = source.ReadUInt32();
                        continue;
                    }
                case 20:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.promo_target = source.ReadUInt32();
                        continue;
                    }
                case 21:
                    {
                        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.promo_cost = source.ReadUInt32();
                        continue;
                    }
                // Field numbers without a case, such as a field 22, are not dropped.
                // AppendExtensionData keeps them on the instance as extension data.
                default:
                    if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message still yields a new, default-valued object rather than null, so the
        // array reader can add the result to its list directly.
        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes the array wrapper. Each element of items becomes one length-delimited field 1
    /// entry, followed by any stored extension data.
    /// </summary>
    private static void Write(global::dataconfig.SHIP_PROGRESSION_ARRAY instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact SHIP_PROGRESSION_ARRAY type is accepted here. A derived type makes
        // ThrowUnexpectedSubtype throw.
        if ((object)instance.GetType() != (object)typeof(global::dataconfig.SHIP_PROGRESSION_ARRAY))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dataconfig.SHIP_PROGRESSION_ARRAY), instance.GetType());
        global::System.Collections.Generic.List<global::dataconfig.SHIP_PROGRESSION> list = instance.items;
        // A null items list produces no field 1 entries, and only the extension data is written.
        if (list != null) for (global::System.Int32 i = 0; i < list.Count; i++)
        {
            global::dataconfig.SHIP_PROGRESSION _tmp = list[i];
            // WireType.String means length-delimited. StartSubItem and EndSubItem bracket the
            // nested message so the writer can record its length. The token pairs each EndSubItem
            // with its own StartSubItem, so this order must be kept.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken _token = global::ProtoBuf.ProtoWriter.StartSubItem(_tmp, dest);
            // The element's own fields are written by the Write overload for SHIP_PROGRESSION,
            // inside the sub-item opened above.
            Write(_tmp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(_token, dest);
        }

        // Extension data kept on the instance is written after the known items.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the array wrapper. A null instance is created on first use, as in the element reader.
    /// </summary>
    private static global::dataconfig.SHIP_PROGRESSION_ARRAY Read(global::dataconfig.SHIP_PROGRESSION_ARRAY instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 holds the repeated elements; any other field number falls through to
            // extension data below.
            if (num == 1)
            {
                if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                global::System.Collections.Generic.List<global::dataconfig.SHIP_PROGRESSION> list = instance.items;
                if (list == null) list = new global::System.Collections.Generic.List<global::dataconfig.SHIP_PROGRESSION>();

                // Entries of a repeated field usually arrive back to back. Remembering the field
                // number lets TryReadFieldHeader take the next header only when it matches. So a
                // run of three field 1 entries is read in one pass of this do-while, and a
                // different field is left for the outer loop.
                int field = source.FieldNumber;
                do
                {
                    // StartSubItem limits reading to the element's bytes, so the element reader's
                    // loop stops at the end of that element. EndSubItem then restores the outer
                    // limit.
                    global::ProtoBuf.SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the element reader build a fresh SHIP_PROGRESSION for
                    // each entry. Since that reader never returns null, no null is added to the
                    // list.
                    list.Add(Read((global::dataconfig.SHIP_PROGRESSION)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // If the stream has no fields at all, an empty wrapper is still returned.
        if ((object)instance == null) { instance = new global::dataconfig.SHIP_PROGRESSION_ARRAY(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
