public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a SKILL_TREE_ARRAY as a message whose only known field, number 1, is repeated
    /// once per element. Each element body is written by the Write overload that overload
    /// resolution picks for SKILL_TREE. Extension data that an earlier Read kept is appended after
    /// the elements, so fields this code does not know survive a read-then-write round trip.
    /// </summary>
    private static void Write(global::dataconfig.SKILL_TREE_ARRAY obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact type comparison rejects subclass instances. This method writes only the
        // declared type's fields, so writing a subtype would drop anything that subtype adds.
        if (obj.GetType() != typeof(global::dataconfig.SKILL_TREE_ARRAY)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dataconfig.SKILL_TREE_ARRAY), obj.GetType());
        }

        // A null list writes no field 1 at all, and an empty list produces exactly the same bytes,
        // so the wire format cannot tell the two apart.
        global::System.Collections.Generic.List<global::dataconfig.SKILL_TREE> items = obj.items;
        if (items != null) {
            foreach (global::dataconfig.SKILL_TREE item in items) {
                // Each element gets its own header with WireType.String, the length-delimited wire
                // type. Three items therefore produce three separate field-1 entries, one after
                // another, in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so the writer can emit
                // its length prefix. The token returned here must be handed to the matching
                // EndSubItem, and nested pairs must close in reverse order of opening.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                ProjectxSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // The cast requires the type to implement IExtensible and would throw InvalidCastException
        // otherwise. Appending comes last, so retained unknown fields follow every known field in
        // the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
    }

    /// <summary>
    /// Deserializes a SKILL_TREE_ARRAY. If obj is supplied, the method merges into it; otherwise it
    /// creates the instance lazily when it reaches the first field. It returns the populated
    /// instance and never returns null.
    /// </summary>
    private static global::dataconfig.SKILL_TREE_ARRAY Read(global::dataconfig.SKILL_TREE_ARRAY obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Any positive value is the number of the field whose header was just consumed.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // The instance is created only when content actually arrives. NoteObject registers
                // it with the reader before any of its nested content is read.
                if (obj == null) {
                    global::dataconfig.SKILL_TREE_ARRAY created = new global::dataconfig.SKILL_TREE_ARRAY();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // When a supplied obj already holds elements, the newly read elements are added
                // after them rather than replacing them.
                global::System.Collections.Generic.List<global::dataconfig.SKILL_TREE> list = obj.items;
                if (list == null) {
                    list = new global::System.Collections.Generic.List<global::dataconfig.SKILL_TREE>();
                }

                // The field number is kept so the do-while below can consume consecutive field-1
                // headers without going back to the outer loop. For example, wire fields 1, 1, 1,
                // 5 read three elements in one pass. TryReadFieldHeader then sees 5, does not
                // consume it, and the outer ReadFieldHeader picks up field 5.
                int repeatedField = reader.FieldNumber;
                do {
                    // StartSubItem limits the reader to this element's length-prefixed bytes, so
                    // the nested Read sees its own end as a zero field header. EndSubItem then
                    // restores the outer limit and must be called with this same token.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null rather than an existing instance means no earlier element is
                    // handed in to be merged into.
                    global::dataconfig.SKILL_TREE item = ProjectxSerializer.Read((global::dataconfig.SKILL_TREE)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Elements are added in wire order, so element order survives a round trip
                    // through Write.
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(repeatedField));
            }
            else {
                // Any field number other than 1 still forces the instance to exist, because the
                // unknown field needs an object to be stored on.
                if (obj == null) {
                    global::dataconfig.SKILL_TREE_ARRAY created = new global::dataconfig.SKILL_TREE_ARRAY();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // The unrecognized field is copied into obj's extension storage, which Write later
                // replays through ProtoWriter.AppendExtensionData.
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
            }
        }

        // Empty input never enters the loop. For example, a zero-length sub-item yields a fresh
        // SKILL_TREE_ARRAY with constructor defaults here instead of null.
        if (obj == null) {
            global::dataconfig.SKILL_TREE_ARRAY created = new global::dataconfig.SKILL_TREE_ARRAY();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Serializes a STAGE_REWARD as forty numbered fields. Fields 1 to 4 carry id, exp, gold and
    /// grog. Three groups of twelve follow, and group n starts at field 5 + 12 * (n - 1). Within a
    /// group the order is monster id, num, prob; wisp id, num, prob; then gold, grog and pearl,
    /// each as num and prob. For example, object_2_gold_num is 17 + 6 = 23.
    /// </summary>
    private static void Write(global::dataconfig.STAGE_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::dataconfig.STAGE_REWARD)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dataconfig.STAGE_REWARD), obj.GetType());
        }

        // Field 1 is written even when id is zero, unlike every other field in this method. A
        // STAGE_REWARD written here therefore always contains field 1.
        uint id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);

        // From here on, zero values are omitted. For example, exp = 0 and gold = 50 emit field 1
        // for id and field 3 carrying 50, with no field 2. On reading, a missing field leaves that
        // member at whatever the target instance already holds.
        uint exp = obj.exp;
        if (exp != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(exp, writer);
        }

        uint gold = obj.gold;
        if (gold != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(gold, writer);
        }

        uint grog = obj.grog;
        if (grog != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(grog, writer);
        }

        // Group 1 occupies fields 5 to 16, starting with the monster id, count and probability.
        uint object1MonsterId = obj.object_1_monster_id;
        if (object1MonsterId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1MonsterId, writer);
        }

        uint object1MonsterNum = obj.object_1_monster_num;
        if (object1MonsterNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1MonsterNum, writer);
        }

        // Probabilities use the Fixed32 wire type, always four bytes regardless of value. Under
        // the != 0f test, negative zero compares equal to zero and is skipped, while NaN compares
        // unequal and is written.
        float object1MonsterProb = obj.object_1_monster_prob;
        if (object1MonsterProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object1MonsterProb, writer);
        }

        // The wisp triple takes fields 8 to 10, in the same id, num, prob order as the monster
        // triple.
        uint object1WispId = obj.object_1_wisp_id;
        if (object1WispId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1WispId, writer);
        }

        uint object1WispNum = obj.object_1_wisp_num;
        if (object1WispNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1WispNum, writer);
        }

        float object1WispProb = obj.object_1_wisp_prob;
        if (object1WispProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object1WispProb, writer);
        }

        // Gold, grog and pearl have only a count and a probability, with no id. They take fields
        // 11 to 12, 13 to 14 and 15 to 16, which closes group 1 at field 16.
        uint object1GoldNum = obj.object_1_gold_num;
        if (object1GoldNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1GoldNum, writer);
        }

        float object1GoldProb = obj.object_1_gold_prob;
        if (object1GoldProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object1GoldProb, writer);
        }

        uint object1GrogNum = obj.object_1_grog_num;
        if (object1GrogNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1GrogNum, writer);
        }

        float object1GrogProb = obj.object_1_grog_prob;
        if (object1GrogProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object1GrogProb, writer);
        }

        uint object1PearlNum = obj.object_1_pearl_num;
        if (object1PearlNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object1PearlNum, writer);
        }

        float object1PearlProb = obj.object_1_pearl_prob;
        if (object1PearlProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object1PearlProb, writer);
        }

        // Group 2 starts at field 17. Every member is group 1's field number plus 12; for example,
        // object_2_monster_prob is 7 + 12 = 19.
        uint object2MonsterId = obj.object_2_monster_id;
        if (object2MonsterId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2MonsterId, writer);
        }

        uint object2MonsterNum = obj.object_2_monster_num;
        if (object2MonsterNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2MonsterNum, writer);
        }

        float object2MonsterProb = obj.object_2_monster_prob;
        if (object2MonsterProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object2MonsterProb, writer);
        }

        // Fields 20 to 22 carry the second wisp triple, matching fields 8 to 10 of group 1.
        uint object2WispId = obj.object_2_wisp_id;
        if (object2WispId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2WispId, writer);
        }

        uint object2WispNum = obj.object_2_wisp_num;
        if (object2WispNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2WispNum, writer);
        }

        float object2WispProb = obj.object_2_wisp_prob;
        if (object2WispProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object2WispProb, writer);
        }

        // Fields 23 to 28 carry the gold, grog and pearl count and probability pairs of group 2.
        uint object2GoldNum = obj.object_2_gold_num;
        if (object2GoldNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2GoldNum, writer);
        }

        float object2GoldProb = obj.object_2_gold_prob;
        if (object2GoldProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object2GoldProb, writer);
        }

        uint object2GrogNum = obj.object_2_grog_num;
        if (object2GrogNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2GrogNum, writer);
        }

        float object2GrogProb = obj.object_2_grog_prob;
        if (object2GrogProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object2GrogProb, writer);
        }

        uint object2PearlNum = obj.object_2_pearl_num;
        if (object2PearlNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object2PearlNum, writer);
        }

        float object2PearlProb = obj.object_2_pearl_prob;
        if (object2PearlProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object2PearlProb, writer);
        }

        // Group 3 starts at field 29, offset by 24 from group 1. For example, object_3_wisp_id is
        // 8 + 24 = 32.
        uint object3MonsterId = obj.object_3_monster_id;
        if (object3MonsterId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3MonsterId, writer);
        }

        uint object3MonsterNum = obj.object_3_monster_num;
        if (object3MonsterNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3MonsterNum, writer);
        }

        float object3MonsterProb = obj.object_3_monster_prob;
        if (object3MonsterProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object3MonsterProb, writer);
        }

        uint object3WispId = obj.object_3_wisp_id;
        if (object3WispId != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3WispId, writer);
        }

        uint object3WispNum = obj.object_3_wisp_num;
        if (object3WispNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3WispNum, writer);
        }

        float object3WispProb = obj.object_3_wisp_prob;
        if (object3WispProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object3WispProb, writer);
        }

        // Fields 35 to 40 hold the gold, grog and pearl pairs of group 3.
        uint object3GoldNum = obj.object_3_gold_num;
        if (object3GoldNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3GoldNum, writer);
        }

        float object3GoldProb = obj.object_3_gold_prob;
        if (object3GoldProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object3GoldProb, writer);
        }

        uint object3GrogNum = obj.object_3_grog_num;
        if (object3GrogNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3GrogNum, writer);
        }

        float object3GrogProb = obj.object_3_grog_prob;
        if (object3GrogProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object3GrogProb, writer);
        }

        uint object3PearlNum = obj.object_3_pearl_num;
        if (object3PearlNum != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(object3PearlNum, writer);
        }

        // Field 40 is the highest known number; Read passes anything above it to extension data.
        float object3PearlProb = obj.object_3_pearl_prob;
        if (object3PearlProb != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(object3PearlProb, writer);
        }

        // Retained unknown fields are written after all forty known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
    }

    /// <summary>
    /// Deserializes a STAGE_REWARD through a chain of field-number tests. Each matching branch
    /// makes sure the instance exists, stores the value and continues with the next header. Numbers
    /// that match no branch fall through to extension storage. If a field occurs twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static global::dataconfig.STAGE_REWARD Read(global::dataconfig.STAGE_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Every branch repeats the lazy creation because any field can be the first one on the
            // wire, and the code does not rely on fields arriving in number order.
            if (fieldNumber == 1) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // The value is read for the header the loop just consumed, so each header is
                // followed by exactly one value read.
                obj.id = reader.ReadUInt32();
                // The continue keeps a handled field from reaching the extension-data step at the
                // bottom of the loop.
                continue;
            }

            if (fieldNumber == 2) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // An absent exp field never reaches this line, so obj.exp keeps the value from a
                // supplied obj or from the new instance. Reading does not reset members to zero.
                obj.exp = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 3) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.gold = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 4) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.grog = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 5) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Fields 5 to 16 fill the group-1 members, following the same numbering as Write.
                obj.object_1_monster_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 6) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_monster_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 7) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Probability fields are read with ReadSingle, matching the Fixed32 values that
                // Write emits for fields 7, 10, 12, 14, 16 and their +12 and +24 counterparts.
                obj.object_1_monster_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 8) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_wisp_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 9) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_wisp_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 10) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_wisp_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 11) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_gold_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 12) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_gold_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 13) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_grog_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 14) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_grog_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 15) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_pearl_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 16) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_1_pearl_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 17) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Group 2's branches mirror group 1 with every field number raised by 12.
                // Renumbering one side without the other would route values into the wrong member.
                obj.object_2_monster_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 18) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_monster_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 19) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_monster_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 20) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_wisp_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 21) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_wisp_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 22) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_wisp_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 23) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_gold_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 24) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_gold_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 25) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_grog_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 26) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_grog_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 27) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_pearl_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 28) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_2_pearl_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 29) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Group 3 starts here at field 29; the remaining branches run up to field 40.
                obj.object_3_monster_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 30) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_monster_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 31) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_monster_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 32) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_wisp_id = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 33) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_wisp_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 34) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_wisp_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 35) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_gold_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 36) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_gold_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 37) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_grog_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 38) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_grog_prob = reader.ReadSingle();
                continue;
            }

            if (fieldNumber == 39) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.object_3_pearl_num = reader.ReadUInt32();
                continue;
            }

            if (fieldNumber == 40) {
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // This is the last known field. A header numbered 41 or higher skips every branch
                // and reaches the code below.
                obj.object_3_pearl_prob = reader.ReadSingle();
                continue;
            }

            // This is reached only for unmatched field numbers. Such a field still forces
            // creation, so the unknown data has an object to live on.
            if (obj == null) {
                global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            // Keeping the unknown field lets Write reproduce it after the forty known fields.
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
        }

        // An empty message yields a new instance with constructor defaults rather than null.
        if (obj == null) {
            global::dataconfig.STAGE_REWARD created = new global::dataconfig.STAGE_REWARD();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Serializes a STAGE_REWARD_ARRAY with the same shape as the SKILL_TREE_ARRAY writer: one
    /// length-delimited field-1 entry per element, followed by retained extension data.
    /// </summary>
    private static void Write(global::dataconfig.STAGE_REWARD_ARRAY obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Subclass instances are rejected here as well, for the same reason as the
        // SKILL_TREE_ARRAY writer.
        if (obj.GetType() != typeof(global::dataconfig.STAGE_REWARD_ARRAY)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dataconfig.STAGE_REWARD_ARRAY), obj.GetType());
        }

        global::System.Collections.Generic.List<global::dataconfig.STAGE_REWARD> items = obj.items;
        // A null list and an empty list both emit no element entries.
        if (items != null) {
            foreach (global::dataconfig.STAGE_REWARD item in items) {
                // Each element carries its own field-1 header. For example, a list of two rewards
                // yields two headers, each followed by its length-prefixed body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token must be passed to the matching EndSubItem once the element body has
                // been written, so the length prefix covers exactly that body.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The element body is produced by the STAGE_REWARD overload above, which writes id
                // first and then any non-zero fields up to 40.
                ProjectxSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Unknown fields kept from an earlier read are appended after all elements.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
    }

    /// <summary>
    /// Deserializes a STAGE_REWARD_ARRAY by reading each field-1 entry as a nested STAGE_REWARD. It
    /// merges into a supplied obj or creates one lazily, and it never returns null.
    /// </summary>
    private static global::dataconfig.STAGE_REWARD_ARRAY Read(global::dataconfig.STAGE_REWARD_ARRAY obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // Creation waits for the first field, and the new instance is registered with the
                // reader before nested reads begin.
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD_ARRAY created = new global::dataconfig.STAGE_REWARD_ARRAY();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Existing elements on a supplied obj stay in front of those read now.
                global::System.Collections.Generic.List<global::dataconfig.STAGE_REWARD> list = obj.items;
                if (list == null) {
                    list = new global::System.Collections.Generic.List<global::dataconfig.STAGE_REWARD>();
                }

                // Consecutive field-1 headers are consumed inside the do-while. For example,
                // fields 1, 1, 7 read two rewards there, and the outer loop then handles field 7
                // as extension data.
                int repeatedField = reader.FieldNumber;
                do {
                    // The sub-item bounds keep the nested Read from running past this element's
                    // length.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The STAGE_REWARD Read above receives null, so it builds a new instance for
                    // this element and fills it from fields 1 to 40.
                    global::dataconfig.STAGE_REWARD item = ProjectxSerializer.Read((global::dataconfig.STAGE_REWARD)null, reader);
                    // EndSubItem restores the outer message's limit so the next header is read at
                    // array level again.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(repeatedField));
            }
            else {
                // Non-item fields still force creation so their data can be stored.
                if (obj == null) {
                    global::dataconfig.STAGE_REWARD_ARRAY created = new global::dataconfig.STAGE_REWARD_ARRAY();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // The unknown field is retained on the array itself, not on any element.
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
            }
        }

        // Empty input produces a new, element-free instance instead of null.
        if (obj == null) {
            global::dataconfig.STAGE_REWARD_ARRAY created = new global::dataconfig.STAGE_REWARD_ARRAY();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }

        return obj;
    }
}
