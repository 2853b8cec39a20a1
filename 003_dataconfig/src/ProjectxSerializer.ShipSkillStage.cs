public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one reward objective as up to seven unsigned varint fields, numbered 1 to 7, in
    /// ascending field order. Each field is emitted only when its value is nonzero, so an objective
    /// whose counters are all zero produces no known fields at all. Any captured unknown fields are
    /// appended after them.
    /// </summary>
    private static void Write(pxprotocol.ServerReward.Objective obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact Objective type is accepted. An instance of a derived class reaches
        // ThrowUnexpectedSubtype and throws before anything is written, because this model has no
        // field layout for subtypes.
        if (obj.GetType() != typeof(pxprotocol.ServerReward.Objective))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.ServerReward.Objective), obj.GetType());
        {
            uint value = obj.monster_tid;
            // Zero is the wire default, so it is left out. On read, an absent field is never
            // assigned. A zero stored here therefore only reads back as zero when the target
            // object already holds zero, for example a fresh instance.
            if (value == 0)
            { /* optimized away */ }
            else
            {
                // The header packs the field number and wire type as (field << 3) | type. For
                // field 1 as a varint that is (1 << 3) | 0 = 8, which fits in the single byte
                // 0x08.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // The value goes out as a base-128 varint. For example, 5 is the one byte 0x05,
                // while 300 takes two bytes, 0xAC 0x02, and the largest uint takes five bytes.
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.monster_num;
            // This uses the same zero-skip rule as field 1. A monster count of 0 leaves field 2
            // out of the stream entirely rather than writing a zero.
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.wisp_tid;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                // Field 3 uses header byte (3 << 3) | 0 = 0x18. This header must come directly
                // before its value, because WriteUInt32 relies on the wire type that was just
                // declared.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.wisp_num;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.gold_num;
            // Counts such as gold, grog and pearl follow the same pattern. A nonzero amount is
            // written under its own fixed field number, and zero is dropped.
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.grog_num;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.pearl_num;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        // Unknown fields that Read stored through AppendExtensionData are emitted here, after
        // every known field. This lets a message pass through this model without losing fields it
        // does not recognise.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until the current message or sub-item ends, storing each known number into the
    /// matching property and returning the populated object. When obj is passed in, fields are
    /// merged into it. When obj is null, an instance is created, and the result is never null.
    /// </summary>
    private static pxprotocol.ServerReward.Objective Read(pxprotocol.ServerReward.Objective obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or length-bounded sub-item,
        // which stops the loop. The returned field number selects the case below.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The instance is created lazily, on the first field of any kind. This null
                    // check is repeated in every case so that whichever field arrives first
                    // creates the object.
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        // The new instance is registered with the reader right after construction
                        // and before any field is stored into it. Every creation site in this
                        // method follows that same order.
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // If field 1 appears more than once, each occurrence overwrites the last, so
                    // the final value in the stream wins.
                    obj.monster_tid = reader.ReadUInt32(); break;
                }
                case 2: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.monster_num = reader.ReadUInt32(); break;
                }
                case 3: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.wisp_tid = reader.ReadUInt32(); break;
                }
                case 4: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.wisp_num = reader.ReadUInt32(); break;
                }
                case 5: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.gold_num = reader.ReadUInt32(); break;
                }
                case 6: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.grog_num = reader.ReadUInt32(); break;
                }
                case 7: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.pearl_num = reader.ReadUInt32(); break;
                }
                // Any field number other than 1 through 7 arrives here, including numbers this
                // model may not know yet.
                default: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // The unknown field is consumed and kept on obj, so the matching Write can
                    // emit it again later. Skipping this call would leave the field's bytes unread
                    // and misalign the loop.
                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        // An empty message, or one with zero length, never enters the loop. This fallback still
        // returns a registered fresh instance instead of null.
        if (obj == null)
        {
            pxprotocol.ServerReward.Objective typedInstance = new pxprotocol.ServerReward.Objective();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// Unlike Objective, both fields here are written unconditionally, so a zero ship template id
    /// or zero ship id still costs one header byte and one value byte.
    /// </summary>
    private static void Write(pxprotocol.ServerReward.Ship obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(pxprotocol.ServerReward.Ship))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.ServerReward.Ship), obj.GetType());
        {
            uint value = obj.ship_tid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            // The ship id is 64-bit and uses WriteUInt64. As a varint it takes up to ten bytes,
            // compared with five for the 32-bit fields.
            ulong value = obj.ship_sid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Ship reward Write. Field 1 is read as 32-bit and field 2 as 64-bit, and any
    /// other number is kept as extension data.
    /// </summary>
    private static pxprotocol.ServerReward.Ship Read(pxprotocol.ServerReward.Ship obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Ship typedInstance = new pxprotocol.ServerReward.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // The reader must use ReadUInt32 here to match the WriteUInt32 used for field
                    // 1 on the writing side.
                    obj.ship_tid = reader.ReadUInt32(); break;
                }
                case 2: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Ship typedInstance = new pxprotocol.ServerReward.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // This must stay ReadUInt64, because ship_sid was written with WriteUInt64 and
                    // can hold values above the 32-bit range.
                    obj.ship_sid = reader.ReadUInt64(); break;
                }
                default: {
                    if (obj == null)
                    {
                        pxprotocol.ServerReward.Ship typedInstance = new pxprotocol.ServerReward.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        if (obj == null)
        {
            pxprotocol.ServerReward.Ship typedInstance = new pxprotocol.ServerReward.Ship();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a player ship. Fields 1 to 4 and 14 are always written. Field 5, fields 9 to 13
    /// and the two skills are written only when they are nonzero or non-null. Field number 8 is
    /// never produced by this method.
    /// </summary>
    private static void Write(pxprotocol.Ship obj, ProtoBuf.ProtoWriter writer) {
        // A subclass of Ship is rejected by this exact-type check before any bytes are written.
        if (obj.GetType() != typeof(pxprotocol.Ship))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Ship), obj.GetType());
        {
            ulong value = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
        }

        {
            ulong value = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
        }

        {
            uint value = obj.tid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            uint value = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            ulong value = obj.wisp_sid;
            // A wisp_sid of 0 is left out. On read, the absence leaves wisp_sid untouched, so a
            // fresh Ship keeps the default value it was constructed with.
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
            }
        }

        {
            pxprotocol.Skill skill = obj.skill_1;
            // A null skill is skipped completely, with no header and no empty sub-message. When
            // this Ship is read back into a new instance, that skill comes back with the default
            // value the Ship constructor gives it.
            if (skill == null)
            { /* optimized away */ }
            else
            {
                // Sub-messages use the length-delimited wire type. Field 6 becomes (6 << 3) | 2 =
                // 50, or 0x32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token. The matching
                // EndSubItem must receive that same token after the nested Write, and the pairs
                // must nest in order, or the length prefix is not completed correctly.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skill, writer);
                // This overload resolves to the Skill Write in this class, so the skill's fields
                // are written inside the region opened on the line above.
                Write(skill, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        {
            pxprotocol.Skill skill = obj.skill_2;
            if (skill == null)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skill, writer);
                Write(skill, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        {
            // The passive ids and levels start at field 9. Their zero values are skipped the same
            // way as wisp_sid.
            uint value = obj.passive_1_id;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.passive_1_level;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.passive_2_id;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            uint value = obj.passive_2_level;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            // A status of 0 is not written, so on read a fresh Ship keeps its default status.
            uint value = obj.status;
            if (value == 0)
            { /* optimized away */ }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }

        {
            // current_level_exp is written even when it is 0. Field 14 as a varint gives header
            // (14 << 3) | 0 = 112, or 0x70, which is one byte.
            uint value = obj.current_level_exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        // Fields captured on read are re-emitted after field 14. A field 8 that arrived in the
        // stream is re-emitted here through this call.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a Ship using the same field numbers as its Write. Nested skills are merged into any
    /// Skill objects that obj already holds.
    /// </summary>
    private static pxprotocol.Ship Read(pxprotocol.Ship obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.id = reader.ReadUInt64(); break;
                }
                case 2: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.uid = reader.ReadUInt64(); break;
                }
                case 3: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.tid = reader.ReadUInt32(); break;
                }
                case 4: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.level = reader.ReadUInt32(); break;
                }
                case 5: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.wisp_sid = reader.ReadUInt64(); break;
                }
                case 6: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        // dothis keeps a reference to the Ship being filled, so the nested result
                        // can be assigned back to it after the sub-item is closed.
                        pxprotocol.Ship dothis = obj;
                        // The existing skill_1 is passed into the nested Read. A second occurrence
                        // of field 6 therefore merges into the same Skill instead of replacing it.
                        pxprotocol.Skill old = obj.skill_1;
                        // StartSubItem limits the reader to this sub-message's length. The nested
                        // Read then stops at its end rather than consuming the Ship's later
                        // fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pxprotocol.Skill value = Read(old, reader);
                        // EndSubItem must follow with the same token, which moves the reader past
                        // the sub-message before the outer loop reads its next header.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (value != null)
                            dothis.skill_1 = value;
                    }
                    break;
                }
                case 7: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        pxprotocol.Ship dothis = obj;
                        pxprotocol.Skill old = obj.skill_2;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // This reads field 7 into skill_2 the same way skill_1 is read, including
                        // the merge into the existing instance.
                        pxprotocol.Skill value = Read(old, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (value != null)
                            dothis.skill_2 = value;
                    }
                    break;
                }
                // The case labels jump from 7 to 9, so an incoming field 8 falls through to the
                // default case and is kept as extension data.
                case 9: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.passive_1_id = reader.ReadUInt32(); break;
                }
                case 10: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.passive_1_level = reader.ReadUInt32(); break;
                }
                case 11: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.passive_2_id = reader.ReadUInt32(); break;
                }
                case 12: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.passive_2_level = reader.ReadUInt32(); break;
                }
                case 13: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.status = reader.ReadUInt32(); break;
                }
                case 14: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.current_level_exp = reader.ReadUInt32(); break;
                }
                default: {
                    if (obj == null)
                    {
                        pxprotocol.Ship typedInstance = new pxprotocol.Ship();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // Unknown Ship fields are kept on obj and written out again by the Ship Write,
                    // after its known fields.
                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        // When a Ship sub-message has zero length, a fresh Ship is still returned, so the
        // assignment of the caller's ship property receives an object and not null.
        if (obj == null)
        {
            pxprotocol.Ship typedInstance = new pxprotocol.Ship();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// All three skill fields are written unconditionally, including is_unlock when it is 0. A
    /// Skill sub-message therefore always carries at least six bytes of known fields.
    /// </summary>
    private static void Write(pxprotocol.Skill obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(pxprotocol.Skill))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Skill), obj.GetType());
        {
            uint value = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            uint value = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            uint value = obj.is_unlock;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads id, level and is_unlock from fields 1 to 3. An existing Skill passed in is updated in
    /// place, and only the fields present in the stream change.
    /// </summary>
    private static pxprotocol.Skill Read(pxprotocol.Skill obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null)
                    {
                        pxprotocol.Skill typedInstance = new pxprotocol.Skill();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.id = reader.ReadUInt32(); break;
                }
                case 2: {
                    if (obj == null)
                    {
                        pxprotocol.Skill typedInstance = new pxprotocol.Skill();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.level = reader.ReadUInt32(); break;
                }
                case 3: {
                    if (obj == null)
                    {
                        pxprotocol.Skill typedInstance = new pxprotocol.Skill();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // is_unlock is read as a plain unsigned integer, so any value written into it
                    // comes back unchanged.
                    obj.is_unlock = reader.ReadUInt32(); break;
                }
                default: {
                    if (obj == null)
                    {
                        pxprotocol.Skill typedInstance = new pxprotocol.Skill();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        if (obj == null)
        {
            pxprotocol.Skill typedInstance = new pxprotocol.Skill();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a social id using two string rules. Field 1 is skipped only when it is null,
    /// while fields 3 and 4 are skipped when they are null or empty. Field 2 is always written.
    /// </summary>
    private static void Write(pxprotocol.SocialId obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(pxprotocol.SocialId))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.SocialId), obj.GetType());
        {
            string value = obj.id;
            // A null id writes nothing, but an empty id is still written as field 1 with length 0.
            // This differs from the token and field 4, which drop the empty string.
            if (value == null)
            { /* optimized away */ }
            else
            {
                // String fields use the length-delimited wire type. Field 1 gives header (1 << 3)
                // | 2 = 0x0A, followed by the text's length and its bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        {
            // type is written even when it is 0, so every serialized SocialId contains field 2.
            uint value = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            string value = obj.token;
            // Both null and "" leave field 3 out. On read, the property is not touched, so a fresh
            // object keeps the default value its constructor gives it.
            if (value == null)
            { /* optimized away */ }
            else if (value != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        {
            string value = obj.facebookname;
            if (value == null)
            { /* optimized away */ }
            else if (value != "")
            {
                // Field 4 follows the same rule as the token: a null or empty value writes no
                // header at all.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads up to three strings and one integer. A string is assigned only when ReadString returns
    /// non-null, so an existing value is never replaced by null.
    /// </summary>
    private static pxprotocol.SocialId Read(pxprotocol.SocialId obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null)
                    {
                        pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        pxprotocol.SocialId dothis = obj;
                        // The value is read before the null test. The field's bytes are consumed
                        // either way, which keeps the reader aligned for the next header.
                        string value = reader.ReadString();
                        if (value != null)
                            dothis.id = value;
                    }
                    break;
                }
                case 2: {
                    if (obj == null)
                    {
                        pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.type = reader.ReadUInt32(); break;
                }
                case 3: {
                    if (obj == null)
                    {
                        pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        pxprotocol.SocialId dothis = obj;
                        // If the token appears more than once, the last non-null value read wins.
                        string value = reader.ReadString();
                        if (value != null)
                            dothis.token = value;
                    }
                    break;
                }
                case 4: {
                    if (obj == null)
                    {
                        pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        pxprotocol.SocialId dothis = obj;
                        string value = reader.ReadString();
                        if (value != null)
                            dothis.facebookname = value;
                    }
                    break;
                }
                default: {
                    if (obj == null)
                    {
                        pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        if (obj == null)
        {
            pxprotocol.SocialId typedInstance = new pxprotocol.SocialId();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a stage using sparse field numbers: 1, 6, 7, 16 and 18. The four integers are
    /// always written, and the ship is written only when it is non-null.
    /// </summary>
    private static void Write(pxprotocol.Stage obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(pxprotocol.Stage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Stage), obj.GetType());
        {
            uint value = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            // star_rate is written even when it is 0, under field 6 with header byte (6 << 3) | 0
            // = 0x30.
            uint value = obj.star_rate;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            uint value = obj.used_time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            uint value = obj.score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            // Field 16 no longer fits in a one-byte header. (16 << 3) | 0 = 128 encodes as the two
            // bytes 0x80 0x01.
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            pxprotocol.Ship ship = obj.ship;
            // A stage without a ship writes nothing for field 18.
            if (ship == null)
            { /* optimized away */ }
            else
            {
                // The header (18 << 3) | 2 = 146 encodes as 0x92 0x01. It is followed by the
                // length-prefixed Ship written through the region below.
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ship, writer);
                // This nests a full Ship, which can nest Skills in turn, so one stage may open up
                // to three levels of sub-items.
                Write(ship, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a Stage. Field numbers 2 to 5, 8 to 15, 17 and anything above 18 are not listed as
    /// cases and go to the extension data.
    /// </summary>
    private static pxprotocol.Stage Read(pxprotocol.Stage obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.id = reader.ReadUInt32(); break;
                }
                case 6: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.star_rate = reader.ReadUInt32(); break;
                }
                case 7: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.used_time = reader.ReadUInt32(); break;
                }
                case 16: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    obj.score = reader.ReadUInt32(); break;
                }
                case 18: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    {
                        pxprotocol.Stage dothis = obj;
                        // The stage's current ship is handed to the Ship Read, so a repeated field
                        // 18 merges into it rather than starting over.
                        pxprotocol.Ship old = obj.ship;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The Ship Read stops when it reaches the limit set by StartSubItem.
                        // Fields that follow the ship in the outer Stage message are left for this
                        // loop.
                        pxprotocol.Ship value = Read(old, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (value != null)
                            dothis.ship = value;
                    }
                    break;
                }
                default: {
                    if (obj == null)
                    {
                        pxprotocol.Stage typedInstance = new pxprotocol.Stage();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                        obj = typedInstance;
                    }

                    // Fields in the unlisted number ranges are kept on the stage and re-emitted by
                    // the Stage Write.
                    reader.AppendExtensionData(obj); break;
                }
            } 
        } 

        // A stage message with no fields still yields a registered Stage with default values.
        if (obj == null)
        {
            pxprotocol.Stage typedInstance = new pxprotocol.Stage();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
            obj = typedInstance;
        }
        return obj;
    }

    /// <summary>
    /// Writes campaign_id and then three repeated message lists under fields 3, 4 and 5. Each list
    /// element becomes its own field occurrence, and elements are written in list order.
    /// </summary>
    private static void Write(pxprotocol.StageList obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(pxprotocol.StageList))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.StageList), obj.GetType());
        {
            // campaign_id is written unconditionally, so even a StageList with no entries produces
            // the two bytes 0x08 0x00.
            uint value = obj.campaign_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }

        {
            System.Collections.Generic.List<pxprotocol.Stage> items = obj.stages;
            // A null list and an empty list produce the same bytes, because neither writes any
            // field 3 header.
            if (items == null)
            { /* optimized away */ }
            else
            {
                System.Collections.Generic.List<pxprotocol.Stage> list = items;
                {
                    // The List enumerator is used directly. Adding or removing stages while this
                    // loop runs makes MoveNext throw InvalidOperationException.
                    System.Collections.Generic.List<pxprotocol.Stage>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        pxprotocol.Stage item = en.Current;
                        {
                            // Message elements are not packed. Three stages produce three separate
                            // field 3 headers, each with its own length-prefixed body.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            // Each stage is written through the Stage Write in this class. It may
                            // in turn open a Ship sub-item and then Skill sub-items inside its own
                            // region.
                            Write(item, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }

                    } 
                }
            }
        }

        {
            // Events follow stages under field 4. The output order is all stages first, then all
            // events, then all PVP entries.
            System.Collections.Generic.List<pxprotocol.Event> items = obj.events;
            if (items == null)
            { /* optimized away */ }
            else
            {
                System.Collections.Generic.List<pxprotocol.Event> list = items;
                {
                    System.Collections.Generic.List<pxprotocol.Event>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        pxprotocol.Event item = en.Current;
                        {
                            // Each event gets header (4 << 3) | 2 = 0x22 and its own sub-item
                            // region.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            Write(item, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }

                    } 
                }
            }
        }

        {
            // A null pvps list writes nothing for field 5, the same as an empty one.
            System.Collections.Generic.List<pxprotocol.PVP> items = obj.pvps;
            if (items == null)
            { /* optimized away */ }
            else
            {
                System.Collections.Generic.List<pxprotocol.PVP> list = items;
                {
                    System.Collections.Generic.List<pxprotocol.PVP>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        pxprotocol.PVP item = en.Current;
                        {
                            // Each PVP entry is written under field 5 with header byte (5 << 3) |
                            // 2 = 0x2A.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            Write(item, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }

                    } 
                }
            }
        }

        // Unknown fields stored on the StageList are written after all three lists, so they follow
        // every stage, event and PVP entry in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
