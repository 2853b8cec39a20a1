public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one field: eid always goes out as field 1 with a varint wire type, even when it is
    /// zero. Other overloads below skip zero values, so a zero eid here still costs a tag byte plus
    /// a one-byte varint.
    /// </summary>
    private static void Write(pxprotocol.Client.EventBattleBegin obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type comparison sends any other runtime type, including a subclass, to
        // ThrowUnexpectedSubtype with both the expected and the actual type before any field is
        // written.
        if (obj.GetType() != typeof(pxprotocol.Client.EventBattleBegin)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.EventBattleBegin), obj.GetType());
        uint value = obj.eid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
        // Unknown fields that were captured when this object was read are written back after the
        // known fields. A message carrying field numbers this overload does not handle keeps them
        // across a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj may be an existing instance to merge into, or null to have one created. Fields are
    /// applied in the order they appear on the wire, not in field-number order.
    /// </summary>
    private static pxprotocol.Client.EventBattleBegin Read(pxprotocol.Client.EventBattleBegin obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-message,
        // which ends the loop. Each case uses continue so that control goes back to read the next
        // header.
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            // The object is created on first use and registered with the reader through NoteObject
            // before any value is stored in it. Unrecognised field numbers are kept as extension
            // data on the object rather than discarded, which is what lets the Write overload
            // re-emit them.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBattleBegin(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBattleBegin(), source);
            // If field 1 appears more than once in the same message, each read overwrites the
            // last, so the final occurrence wins.
            obj.eid = source.ReadUInt32();
        } continue;
        }
        // A message with no fields at all never enters a case. This line still creates and
        // registers a default instance, so callers get an object rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBattleBegin(), source);
        return obj;
    }
    /// <summary>
    /// Writes eid and difficulty as fields 1 and 2 in ascending order. Both are written
    /// unconditionally, so zero values appear on the wire.
    /// </summary>
    private static void Write(pxprotocol.Client.EventBegin obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.EventBegin)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.EventBegin), obj.GetType());
        uint value = obj.eid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
        uint value1 = obj.difficulty;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only the fields actually present are assigned. A message that carries just field 2 leaves
    /// eid at whatever obj already held, which is useful when merging into an existing instance.
    /// </summary>
    private static pxprotocol.Client.EventBegin Read(pxprotocol.Client.EventBegin obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBegin(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBegin(), source);
            obj.eid = source.ReadUInt32();
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBegin(), source);
            obj.difficulty = source.ReadUInt32();
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventBegin(), source);
        return obj;
    }
    /// <summary>
    /// Mixes scalars that are always written (fields 1, 2, 3, 6 and 7) with optional reference
    /// fields (4, 5 and 8) that are skipped when absent. Fields are still emitted in ascending
    /// number order.
    /// </summary>
    private static void Write(pxprotocol.Client.EventEnd obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.EventEnd)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.EventEnd), obj.GetType());
        uint value = obj.eid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
        uint value1 = obj.star_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
        uint value2 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value2, dest);
        // content is omitted for both null and the empty string. For example, "" produces no field
        // 4, while "ok" produces a header, a length byte of 2 and two UTF-8 bytes.
        switch (obj.content) {
        case null: break;
        case "": break;
        default: {
            string value3 = obj.content;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value3, dest);
        } break;
        }
        // Only a null replay is skipped. An empty array is still written as field 5 with a length
        // of zero, unlike content, where an empty value is dropped.
        switch (obj.replay) {
        case null: break;
        default: {
            byte[] value4 = obj.replay;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value4, dest);
        } break;
        }
        // score and obj_count are written even when zero, matching eid, star_rate and result
        // above.
        uint value5 = obj.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value5, dest);
        uint value6 = obj.obj_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value6, dest);
        // reward is a nested message, so it is written length-delimited under WireType.String
        // rather than as a group.
        switch (obj.reward) {
        case null: break;
        default: {
            pxprotocol.ClientReward value7 = obj.reward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            // The token returned by StartSubItem must be handed to EndSubItem after the nested
            // Write finishes. The writer uses that pairing to close the sub-message and fill in
            // its length prefix, so the calls must stay in this order and properly nested.
            ProtoBuf.SubItemToken stoken = ProtoBuf.ProtoWriter.StartSubItem(value7, dest);
            // This resolves to the ClientReward overload of Write, which writes reward's own
            // fields inside the open sub-item.
            Write(value7, dest);
            ProtoBuf.ProtoWriter.EndSubItem(stoken, dest);
        } break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write overload field for field. Each case assigns only its own member, so fields
    /// missing from the input keep the values obj already had.
    /// </summary>
    private static pxprotocol.Client.EventEnd Read(pxprotocol.Client.EventEnd obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            obj.eid = source.ReadUInt32();
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            obj.star_rate = source.ReadUInt32();
        } continue;
        case 3: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            obj.result = source.ReadUInt32();
        } continue;
        case 4: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            // The target object is captured before the read, and the assignment below happens only
            // after ReadString returns.
            pxprotocol.Client.EventEnd dummy2 = obj;
            string value3 = source.ReadString();
            // A null result leaves any existing content untouched instead of overwriting it with
            // null.
            if (value3 != null) dummy2.content = value3;
        } continue;
        case 5: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            pxprotocol.Client.EventEnd dummy4 = obj;
            // AppendBytes is given the current replay array, so incoming bytes are appended to it
            // rather than replacing it. For example, an object that already holds 3 bytes and
            // receives a 2-byte field 5 ends up with 5 bytes. The same thing happens when field 5
            // repeats within one message.
            byte[] value5 = ProtoBuf.ProtoReader.AppendBytes(obj.replay, source);
            if (value5 != null) dummy4.replay = value5;
        } continue;
        case 6: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            obj.score = source.ReadUInt32();
        } continue;
        case 7: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            obj.obj_count = source.ReadUInt32();
        } continue;
        case 8: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
            pxprotocol.Client.EventEnd dummy1 = obj;
            // The existing reward, possibly null, is passed into the ClientReward Read. A repeated
            // field 8, or a merge into an object that already has a reward, therefore merges field
            // by field instead of replacing the whole reward.
            pxprotocol.ClientReward value1 = obj.reward;
            // StartSubItem limits the reader to the length-prefixed sub-message. The nested Read's
            // end-of-message check then stops at the reward's boundary instead of consuming the
            // outer EventEnd fields. EndSubItem with the same token restores the outer limit.
            ProtoBuf.SubItemToken stoken = ProtoBuf.ProtoReader.StartSubItem(source);
            pxprotocol.ClientReward value2 = Read(value1, source);
            ProtoBuf.ProtoReader.EndSubItem(stoken, source);
            // reward is only assigned when the nested Read produced an object.
            if (value2 != null) dummy1.reward = value2;
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventEnd(), source);
        return obj;
    }
    /// <summary>
    /// Writes event_tid and difficulty as fields 1 and 2 unconditionally, the same layout as
    /// EventBegin but with a different first member.
    /// </summary>
    private static void Write(pxprotocol.Client.EventFriendRanking obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.EventFriendRanking)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.EventFriendRanking), obj.GetType());
        uint value = obj.event_tid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
        uint value1 = obj.difficulty;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merge-style read. A repeated field keeps its last value, and unknown fields go to extension
    /// data.
    /// </summary>
    private static pxprotocol.Client.EventFriendRanking Read(pxprotocol.Client.EventFriendRanking obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventFriendRanking(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventFriendRanking(), source);
            obj.event_tid = source.ReadUInt32();
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventFriendRanking(), source);
            obj.difficulty = source.ReadUInt32();
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.EventFriendRanking(), source);
        return obj;
    }
    /// <summary>
    /// id is a 64-bit value written as a varint with WriteUInt64. Small ids take one byte, while
    /// values at the top of the ulong range take up to ten bytes.
    /// </summary>
    private static void Write(pxprotocol.Client.ExplorerPromotion obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.ExplorerPromotion)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.ExplorerPromotion), obj.GetType());
        ulong value = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// ReadUInt64 matches the varint that Write emits for field 1.
    /// </summary>
    private static pxprotocol.Client.ExplorerPromotion Read(pxprotocol.Client.ExplorerPromotion obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerPromotion(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerPromotion(), source);
            obj.id = source.ReadUInt64();
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerPromotion(), source);
        return obj;
    }
    /// <summary>
    /// id is always written, while the four uint fields after it are left out whenever they are
    /// zero. For example, passive_1_id = 0, passive_2_id = 0, skill_1 = 7 and skill_2 = 0 produce
    /// only fields 1 and 4 on the wire.
    /// </summary>
    private static void Write(pxprotocol.Client.ExplorerUpgrade obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.ExplorerUpgrade)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.ExplorerUpgrade), obj.GetType());
        ulong value = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
        // A zero value and an absent field are indistinguishable to the reader, since both leave
        // the member unassigned by this message.
        switch (obj.passive_1_id) {
        case 0u: break;
        default: {
            uint value1 = obj.passive_1_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
        } break;
        }
        switch (obj.passive_2_id) {
        case 0u: break;
        default: {
            uint value2 = obj.passive_2_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value2, dest);
        } break;
        }
        switch (obj.skill_1) {
        case 0u: break;
        default: {
            uint value3 = obj.skill_1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, dest);
        } break;
        }
        switch (obj.skill_2) {
        case 0u: break;
        default: {
            uint value4 = obj.skill_2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, dest);
        } break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Because zero-valued fields are never written, reading one of these messages into an existing
    /// object leaves an omitted member unchanged. For example, skill_1 stays 7 if the object
    /// already held 7 and field 4 is absent.
    /// </summary>
    private static pxprotocol.Client.ExplorerUpgrade Read(pxprotocol.Client.ExplorerUpgrade obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            obj.id = source.ReadUInt64();
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            obj.passive_1_id = source.ReadUInt32();
        } continue;
        case 3: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            obj.passive_2_id = source.ReadUInt32();
        } continue;
        case 4: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            // An explicit zero on the wire is still assigned, so input from another writer that
            // does send zeros clears the member.
            obj.skill_1 = source.ReadUInt32();
        } continue;
        case 5: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
            obj.skill_2 = source.ReadUInt32();
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ExplorerUpgrade(), source);
        return obj;
    }
    /// <summary>
    /// Every field here is optional. The string is skipped only when null, and the uint fields only
    /// when zero, so an all-default object writes nothing except extension data.
    /// </summary>
    private static void Write(pxprotocol.Client.GMAddObject obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.GMAddObject)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.GMAddObject), obj.GetType());
        // Unlike EventEnd.content, an empty category is not skipped. "" is written as field 1 with
        // a zero length, and only null leaves the field out.
        switch (obj.category) {
        case null: break;
        default: {
            string value = obj.category;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value, dest);
        } break;
        }
        // tid, quantity, quality and level follow the same rule: zero means the field is not
        // written.
        switch (obj.tid) {
        case 0u: break;
        default: {
            uint value1 = obj.tid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
        } break;
        }
        switch (obj.quantity) {
        case 0u: break;
        default: {
            uint value2 = obj.quantity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value2, dest);
        } break;
        }
        switch (obj.quality) {
        case 0u: break;
        default: {
            uint value3 = obj.quality;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, dest);
        } break;
        }
        switch (obj.level) {
        case 0u: break;
        default: {
            uint value4 = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, dest);
        } break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Omitted fields keep whatever the incoming obj held. For a freshly created instance, that is
    /// the type's initial value.
    /// </summary>
    private static pxprotocol.Client.GMAddObject Read(pxprotocol.Client.GMAddObject obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            pxprotocol.Client.GMAddObject dummy3 = obj;
            string value7 = source.ReadString();
            // The null guard keeps any existing category if ReadString yields null.
            if (value7 != null) dummy3.category = value7;
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            obj.tid = source.ReadUInt32();
        } continue;
        case 3: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            obj.quantity = source.ReadUInt32();
        } continue;
        case 4: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            obj.quality = source.ReadUInt32();
        } continue;
        case 5: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
            obj.level = source.ReadUInt32();
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMAddObject(), source);
        return obj;
    }
    /// <summary>
    /// Only id is written unconditionally. Of the remaining fields, only one value member is
    /// normally non-default for a given change, and every value member that is at its default is
    /// omitted.
    /// </summary>
    private static void Write(pxprotocol.Client.GMChangeAttr obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.GMChangeAttr)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.GMChangeAttr), obj.GetType());
        ulong value = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
        switch (obj.category) {
        case null: break;
        default: {
            string value1 = obj.category;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value1, dest);
        } break;
        }
        switch (obj.attr) {
        case null: break;
        default: {
            string value2 = obj.attr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value2, dest);
        } break;
        }
        // A false bool_value is skipped. A true value is written as a varint of 1 under field 4.
        switch (obj.bool_value) {
        case false: break;
        default: {
            bool value3 = obj.bool_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(value3, dest);
        } break;
        }
        switch (obj.int_value) {
        case 0u: break;
        default: {
            uint value4 = obj.int_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, dest);
        } break;
        }
        // float_value uses the Fixed32 wire type, so it always takes four bytes when present. A
        // value of 0.0f is skipped, while any nonzero value, including NaN, does not match the
        // zero case and is written.
        switch (obj.float_value) {
        case 0.0f: break;
        default: {
            float value5 = obj.float_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value5, dest);
        } break;
        }
        // int64_value is a ulong written as a varint. Zero is skipped, and large values take up to
        // ten bytes.
        switch (obj.int64_value) {
        case 0UL: break;
        default: {
            ulong value6 = obj.int64_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(value6, dest);
        } break;
        }
        // string_value is a byte array and is written with WriteBytes, not as text. Only null is
        // skipped, so an empty array still produces field 8 with a zero length.
        switch (obj.string_value) {
        case null: break;
        default: {
            byte[] value7 = obj.string_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value7, dest);
        } break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Each field type is read back with the reader method that matches its writer: ReadBoolean for
    /// field 4, ReadSingle for the Fixed32 field 6, and ReadUInt64 for fields 1 and 7.
    /// </summary>
    private static pxprotocol.Client.GMChangeAttr Read(pxprotocol.Client.GMChangeAttr obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            obj.id = source.ReadUInt64();
        } continue;
        case 2: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            pxprotocol.Client.GMChangeAttr dummy1 = obj;
            string value9 = source.ReadString();
            if (value9 != null) dummy1.category = value9;
        } continue;
        case 3: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            pxprotocol.Client.GMChangeAttr dummy2 = obj;
            string value10 = source.ReadString();
            // A null result keeps any existing attr value instead of clearing it.
            if (value10 != null) dummy2.attr = value10;
        } continue;
        case 4: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            obj.bool_value = source.ReadBoolean();
        } continue;
        case 5: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            obj.int_value = source.ReadUInt32();
        } continue;
        case 6: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            // ReadSingle expects the four-byte Fixed32 encoding that Write uses for field 6.
            obj.float_value = source.ReadSingle();
        } continue;
        case 7: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            obj.int64_value = source.ReadUInt64();
        } continue;
        case 8: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
            pxprotocol.Client.GMChangeAttr dummy8 = obj;
            // As with EventEnd.replay, the incoming bytes are appended to any string_value the
            // object already holds rather than replacing it. A repeated field 8 therefore
            // concatenates its values.
            byte[] value17 = ProtoBuf.ProtoReader.AppendBytes(obj.string_value, source);
            if (value17 != null) dummy8.string_value = value17;
        } continue;
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMChangeAttr(), source);
        return obj;
    }
    /// <summary>
    /// Writes id as field 1 unconditionally, so a zero id is still sent.
    /// </summary>
    private static void Write(pxprotocol.Client.GMRemoveBuilding obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.Client.GMRemoveBuilding)) ThrowUnexpectedSubtype(typeof(pxprotocol.Client.GMRemoveBuilding), obj.GetType());
        ulong value = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same lazy-create, last-wins pattern. Unknown fields are kept as extension data so the Write
    /// overload can emit them again.
    /// </summary>
    private static pxprotocol.Client.GMRemoveBuilding Read(pxprotocol.Client.GMRemoveBuilding obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveBuilding(), source);
            source.AppendExtensionData(obj);
        } continue;
        case 1: {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveBuilding(), source);
            obj.id = source.ReadUInt64();
        } continue;
        }
        // An empty input still yields a registered default instance rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveBuilding(), source);
        return obj;
    }
}
