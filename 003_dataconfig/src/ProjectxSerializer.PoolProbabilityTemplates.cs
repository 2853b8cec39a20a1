public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a PlayerLevelCurveTemplateList from the reader's current message. The caller passes
    /// an existing instance to merge into, or null to have one created. Fields are read until
    /// ReadFieldHeader returns 0, which marks the end of the message or sub-message.
    /// </summary>
    private static global::pxtemplate.PlayerLevelCurveTemplateList Read(global::pxtemplate.PlayerLevelCurveTemplateList instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Each field test has an empty then-branch. A non-matching number falls through to the
            // next test, and finally to the unknown-field handling at the bottom of the loop.
            if (num != 1) {
            } else {
                // The object is created only when the first field arrives. It is registered with
                // the reader through NoteObject right after construction, before any of its fields
                // are filled.
                if (instance == null) {
                    global::pxtemplate.PlayerLevelCurveTemplateList value = new global::pxtemplate.PlayerLevelCurveTemplateList();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                // A null field yields a new local list, and the elements read below are added to
                // that list.
                System.Collections.Generic.List<global::pxtemplate.PlayerLevelCurveTemplate> list = instance.player_level_curve_template;
                if (list == null) {
                    list = new System.Collections.Generic.List<global::pxtemplate.PlayerLevelCurveTemplate>();
                }
                // Saving the field number lets TryReadFieldHeader consume the next header only
                // when it repeats field 1. A run of consecutive elements is read in this one loop.
                // An element that arrives later, after other fields, re-enters through the outer
                // while and this branch again.
                int fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<global::pxtemplate.PlayerLevelCurveTemplate> list2 = list;
                    // Each element is length-delimited. StartSubItem limits the reader to that
                    // element's bytes and EndSubItem moves past them, so the nested Read sees only
                    // its own fields. The two calls must stay paired around the nested read.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Casting null selects the PlayerLevelCurveTemplate overload of Read, which
                    // then creates a fresh element. A bare null would be ambiguous, since several
                    // Read overloads take a reference-type first parameter.
                    global::pxtemplate.PlayerLevelCurveTemplate value2 = Read((global::pxtemplate.PlayerLevelCurveTemplate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(value2);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Any field number not handled above reaches this point. The instance is created if
            // needed, so the field has an object to attach to.
            if (instance == null) {
                global::pxtemplate.PlayerLevelCurveTemplateList value3 = new global::pxtemplate.PlayerLevelCurveTemplateList();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            // The unhandled field is passed to the reader's extension-data handling for this
            // instance instead of being skipped here.
            source.AppendExtensionData(instance);
        }
        // An empty message with a null argument still yields a new default object, because
        // ReadFieldHeader returns 0 on the first call. The method therefore never returns null.
        if (instance == null) {
            global::pxtemplate.PlayerLevelCurveTemplateList value4 = new global::pxtemplate.PlayerLevelCurveTemplateList();
            ProtoBuf.ProtoReader.NoteObject(value4, source);
            instance = value4;
        }
        return instance;
    }

    /// <summary>
    /// Serializes one PoolProbabilityTemplate in this order: three uint scalars as varints in
    /// fields 1 to 3, each reward list as repeated length-delimited sub-messages in fields 4 and 5,
    /// then extension data. These numbers must match the ones tested in the Read overload for the
    /// same type.
    /// </summary>
    private static void Write(global::pxtemplate.PoolProbabilityTemplate instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if (instance.GetType() != typeof(global::pxtemplate.PoolProbabilityTemplate)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PoolProbabilityTemplate), instance.GetType());
        }
        // Scalars are written even when they are zero. An event_id of 0 still produces the field-1
        // header byte 0x08 followed by the single varint byte 0x00.
        uint event_id = instance.event_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(event_id, dest);
        uint difficulty = instance.difficulty;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(difficulty, dest);
        uint objective = instance.objective;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(objective, dest);
        // A null list writes nothing for field 4, and so does an empty one.
        System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> main_rewards = instance.main_reward;
        System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> list;
        ProtoBuf.SubItemToken token;
        if (main_rewards == null) {
        } else {
            list = main_rewards;
            foreach (global::pxtemplate.PoolProbabilityTemplate.Reward item in list) {
                // Each element carries its own field-4 header with wire type String, meaning
                // length-delimited. StartSubItem and EndSubItem wrap the nested Write so that the
                // element is framed with its byte length.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The static type of item selects the Reward overload of Write.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // special_reward follows the same pattern under field 5, reusing the list and token locals
        // declared above.
        System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> special_rewards = instance.special_reward;
        if (special_rewards == null) {
        } else {
            list = special_rewards;
            foreach (global::pxtemplate.PoolProbabilityTemplate.Reward item2 in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is appended after all known fields. Any extension data the instance
        // carries is therefore emitted after fields 1 to 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a PoolProbabilityTemplate using the same numbers as its Write: fields 1 to 3 are uint
    /// scalars, and fields 4 and 5 are repeated Reward sub-messages.
    /// </summary>
    private static global::pxtemplate.PoolProbabilityTemplate Read(global::pxtemplate.PoolProbabilityTemplate instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate value = new global::pxtemplate.PoolProbabilityTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                // Because this is a plain assignment, the last occurrence wins. A stream with
                // field 1 twice, first 7 and then 9, leaves event_id at 9.
                instance.event_id = source.ReadUInt32();
                continue;
            }
            if (num != 2) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate value2 = new global::pxtemplate.PoolProbabilityTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                instance.difficulty = source.ReadUInt32();
                continue;
            }
            if (num != 3) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate value3 = new global::pxtemplate.PoolProbabilityTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                    instance = value3;
                }
                instance.objective = source.ReadUInt32();
                continue;
            }
            // These locals are shared by the field-4 and field-5 branches below.
            System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> list;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            if (num != 4) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate value4 = new global::pxtemplate.PoolProbabilityTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value4, source);
                    instance = value4;
                }
                // Main rewards arrive under field 4 and are added in stream order.
                list = instance.main_reward;
                if (list == null) {
                    list = new System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward>();
                }
                fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> list2 = list;
                    // Each Reward is framed on its own, so a malformed reward cannot read past its
                    // declared length into the next field.
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing a typed null makes the Reward reader build a new object for every
                    // element.
                    global::pxtemplate.PoolProbabilityTemplate.Reward value5 = Read((global::pxtemplate.PoolProbabilityTemplate.Reward)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(value5);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (num != 5) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate value6 = new global::pxtemplate.PoolProbabilityTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value6, source);
                    instance = value6;
                }
                // Field 5 mirrors field 4 but reads from special_reward. Consecutive field-5
                // headers are consumed by the do-while. A field-4 header between them ends this
                // loop and goes back through the outer while.
                list = instance.special_reward;
                if (list == null) {
                    list = new System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward>();
                }
                fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate.Reward> list3 = list;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::pxtemplate.PoolProbabilityTemplate.Reward value7 = Read((global::pxtemplate.PoolProbabilityTemplate.Reward)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list3.Add(value7);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Numbers other than 1 to 5 reach this point, creating the instance first if no known
            // field has been seen yet.
            if (instance == null) {
                global::pxtemplate.PoolProbabilityTemplate value8 = new global::pxtemplate.PoolProbabilityTemplate();
                ProtoBuf.ProtoReader.NoteObject(value8, source);
                instance = value8;
            }
            source.AppendExtensionData(instance);
        }
        // A template sub-message with no fields still produces a default object, so the list
        // readers always add a non-null element.
        if (instance == null) {
            global::pxtemplate.PoolProbabilityTemplate value9 = new global::pxtemplate.PoolProbabilityTemplate();
            ProtoBuf.ProtoReader.NoteObject(value9, source);
            instance = value9;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Reward as two varint fields, rating as field 1 and ratio as field 2, both written
    /// even when zero. For example, rating 3 and ratio 50 give the bytes 08 03 10 32, followed by
    /// any extension data.
    /// </summary>
    private static void Write(global::pxtemplate.PoolProbabilityTemplate.Reward instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.PoolProbabilityTemplate.Reward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PoolProbabilityTemplate.Reward), instance.GetType());
        }
        uint rating = instance.rating;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(rating, dest);
        uint ratio = instance.ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(ratio, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Reward field by field. Numbers other than 1 and 2, such as 3, go to the
    /// extension-data branch at the bottom of the loop.
    /// </summary>
    private static global::pxtemplate.PoolProbabilityTemplate.Reward Read(global::pxtemplate.PoolProbabilityTemplate.Reward instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate.Reward value = new global::pxtemplate.PoolProbabilityTemplate.Reward();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                // A repeated field-1 value replaces the previous one rather than accumulating.
                instance.rating = source.ReadUInt32();
                continue;
            }
            if (num != 2) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplate.Reward value2 = new global::pxtemplate.PoolProbabilityTemplate.Reward();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                // ratio is read as a plain uint, with no range check applied here.
                instance.ratio = source.ReadUInt32();
                continue;
            }
            // The instance must exist before unknown data can be attached, so it is created here
            // if this is the first field.
            if (instance == null) {
                global::pxtemplate.PoolProbabilityTemplate.Reward value3 = new global::pxtemplate.PoolProbabilityTemplate.Reward();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            source.AppendExtensionData(instance);
        }
        // A zero-length Reward sub-message returns a default Reward rather than null.
        if (instance == null) {
            global::pxtemplate.PoolProbabilityTemplate.Reward value4 = new global::pxtemplate.PoolProbabilityTemplate.Reward();
            ProtoBuf.ProtoReader.NoteObject(value4, source);
            instance = value4;
        }
        return instance;
    }

    /// <summary>
    /// Writes the container that holds all PoolProbabilityTemplate entries, each as a
    /// length-delimited field-1 sub-message. A null list produces a message that holds only
    /// extension data.
    /// </summary>
    private static void Write(global::pxtemplate.PoolProbabilityTemplateList instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.PoolProbabilityTemplateList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PoolProbabilityTemplateList), instance.GetType());
        }
        System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate> pool_probability_templates = instance.pool_probability_templates;
        if (pool_probability_templates == null) {
        } else {
            System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate> list = pool_probability_templates;
            foreach (global::pxtemplate.PoolProbabilityTemplate item in list) {
                // The header is written once per element. Three templates give three field-1
                // headers, each followed by its own length and content.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the PoolProbabilityTemplate container with the same structure as the
    /// PlayerLevelCurveTemplateList reader: one repeated sub-message under field 1, with everything
    /// else routed to extension data.
    /// </summary>
    private static global::pxtemplate.PoolProbabilityTemplateList Read(global::pxtemplate.PoolProbabilityTemplateList instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PoolProbabilityTemplateList value = new global::pxtemplate.PoolProbabilityTemplateList();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate> list = instance.pool_probability_templates;
                if (list == null) {
                    list = new System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate>();
                }
                // The field number is kept so the do-while continues only while the next header is
                // again field 1.
                int fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<global::pxtemplate.PoolProbabilityTemplate> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each template is read into a new object through the PoolProbabilityTemplate
                    // overload, which in turn reads its nested rewards.
                    global::pxtemplate.PoolProbabilityTemplate value2 = Read((global::pxtemplate.PoolProbabilityTemplate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(value2);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null) {
                global::pxtemplate.PoolProbabilityTemplateList value3 = new global::pxtemplate.PoolProbabilityTemplateList();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            source.AppendExtensionData(instance);
        }
        // An empty container message still yields an object, so callers never receive null from
        // this reader.
        if (instance == null) {
            global::pxtemplate.PoolProbabilityTemplateList value4 = new global::pxtemplate.PoolProbabilityTemplateList();
            ProtoBuf.ProtoReader.NoteObject(value4, source);
            instance = value4;
        }
        return instance;
    }

    /// <summary>
    /// Serializes a PreferredDropPickupTemplate in field order: probability as a uint in field 1,
    /// just_drop_preferred as a bool in field 2, then each DropPickup as a length-delimited
    /// sub-message in field 3, followed by extension data.
    /// </summary>
    private static void Write(global::pxtemplate.PreferredDropPickupTemplate instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.PreferredDropPickupTemplate)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PreferredDropPickupTemplate), instance.GetType());
        }
        uint probability = instance.probability;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(probability, dest);
        bool just_drop_preferred = instance.just_drop_preferred;
        // The bool is written as a varint of 0 or 1. A false value still emits the header byte
        // 0x10 and a zero byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(just_drop_preferred, dest);
        System.Collections.Generic.List<global::pxtemplate.PreferredDropPickupTemplate.DropPickup> drop_pickups = instance.drop_pickups;
        if (drop_pickups == null) {
        } else {
            System.Collections.Generic.List<global::pxtemplate.PreferredDropPickupTemplate.DropPickup> list = drop_pickups;
            foreach (global::pxtemplate.PreferredDropPickupTemplate.DropPickup item in list) {
                // Every pickup gets its own field-3 header, and the nested Write fills in the
                // framed bytes between StartSubItem and EndSubItem.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a PreferredDropPickupTemplate. Fields 1 and 2 are scalars, and field 3 is a repeated
    /// DropPickup sub-message read in consecutive runs.
    /// </summary>
    private static global::pxtemplate.PreferredDropPickupTemplate Read(global::pxtemplate.PreferredDropPickupTemplate instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate value = new global::pxtemplate.PreferredDropPickupTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                // probability is taken as a plain uint. Any range it is meant to have is not
                // enforced here.
                instance.probability = source.ReadUInt32();
                continue;
            }
            if (num != 2) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate value2 = new global::pxtemplate.PreferredDropPickupTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                // ReadBoolean turns the stored varint back into a bool.
                instance.just_drop_preferred = source.ReadBoolean();
                continue;
            }
            if (num != 3) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate value3 = new global::pxtemplate.PreferredDropPickupTemplate();
                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                    instance = value3;
                }
                System.Collections.Generic.List<global::pxtemplate.PreferredDropPickupTemplate.DropPickup> list = instance.drop_pickups;
                if (list == null) {
                    list = new System.Collections.Generic.List<global::pxtemplate.PreferredDropPickupTemplate.DropPickup>();
                }
                // Pickups written consecutively by the matching Write are consumed here in a
                // single do-while pass.
                int fieldNumber = source.FieldNumber;
                do {
                    System.Collections.Generic.List<global::pxtemplate.PreferredDropPickupTemplate.DropPickup> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The typed null selects the DropPickup overload, which builds a new pickup
                    // for each sub-message.
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value4 = Read((global::pxtemplate.PreferredDropPickupTemplate.DropPickup)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(value4);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field numbers above 3, or 0-free unknowns between known ones, fall through to this
            // point and are kept as extension data on the instance.
            if (instance == null) {
                global::pxtemplate.PreferredDropPickupTemplate value5 = new global::pxtemplate.PreferredDropPickupTemplate();
                ProtoBuf.ProtoReader.NoteObject(value5, source);
                instance = value5;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            global::pxtemplate.PreferredDropPickupTemplate value6 = new global::pxtemplate.PreferredDropPickupTemplate();
            ProtoBuf.ProtoReader.NoteObject(value6, source);
            instance = value6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a DropPickup as six uint varint fields, each written as stored: id 1, type 2,
    /// min_number 3, max_number 4, can_absorb 5, survive_second 6. For example, a max_number of 300
    /// becomes the header 0x20 followed by the two varint bytes AC 02.
    /// </summary>
    private static void Write(global::pxtemplate.PreferredDropPickupTemplate.DropPickup instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::pxtemplate.PreferredDropPickupTemplate.DropPickup)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.PreferredDropPickupTemplate.DropPickup), instance.GetType());
        }
        uint id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        uint type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        uint min_number = instance.min_number;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(min_number, dest);
        uint max_number = instance.max_number;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(max_number, dest);
        // can_absorb is a uint, not a bool, so any value, not just 0 or 1, passes through
        // unchanged.
        uint can_absorb = instance.can_absorb;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(can_absorb, dest);
        uint survive_second = instance.survive_second;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(survive_second, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a DropPickup field by field. Each of the six numbers maps to one uint property, and
    /// the last occurrence of a number wins.
    /// </summary>
    private static global::pxtemplate.PreferredDropPickupTemplate.DropPickup Read(global::pxtemplate.PreferredDropPickupTemplate.DropPickup instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                    instance = value;
                }
                instance.id = source.ReadUInt32();
                continue;
            }
            if (num != 2) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value2 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                instance.type = source.ReadUInt32();
                continue;
            }
            if (num != 3) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value3 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                    instance = value3;
                }
                // min_number and max_number are read independently, so their relative order is
                // whatever the stream holds.
                instance.min_number = source.ReadUInt32();
                continue;
            }
            if (num != 4) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value4 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value4, source);
                    instance = value4;
                }
                instance.max_number = source.ReadUInt32();
                continue;
            }
            if (num != 5) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value5 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value5, source);
                    instance = value5;
                }
                instance.can_absorb = source.ReadUInt32();
                continue;
            }
            if (num != 6) {
            } else {
                if (instance == null) {
                    global::pxtemplate.PreferredDropPickupTemplate.DropPickup value6 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                    ProtoBuf.ProtoReader.NoteObject(value6, source);
                    instance = value6;
                }
                // survive_second is the highest known field. A header for field 7 falls through
                // all six tests to the extension-data branch.
                instance.survive_second = source.ReadUInt32();
                continue;
            }
            // Creating the instance before appending ensures that unknown data seen ahead of any
            // known field still has an owner.
            if (instance == null) {
                global::pxtemplate.PreferredDropPickupTemplate.DropPickup value7 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
                ProtoBuf.ProtoReader.NoteObject(value7, source);
                instance = value7;
            }
            source.AppendExtensionData(instance);
        }
        // A pickup sub-message with no fields returns a default DropPickup, so the drop_pickups
        // list never receives null from this reader.
        if (instance == null) {
            global::pxtemplate.PreferredDropPickupTemplate.DropPickup value8 = new global::pxtemplate.PreferredDropPickupTemplate.DropPickup();
            ProtoBuf.ProtoReader.NoteObject(value8, source);
            instance = value8;
        }
        return instance;
    }
}
