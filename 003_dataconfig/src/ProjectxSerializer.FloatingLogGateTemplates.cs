 /*
  * Protocol Buffers read and write routines for several configuration template types, built on the
  * protobuf-net reader and writer. Each Read loops over field headers until the current message or
  * sub-message ends. It creates the target object only when the first field arrives, or at the end
  * if no fields arrive, and registers that object with the reader. Known field numbers go to typed
  * members, and all others go to the object's extension data. Each Write refuses subclasses, emits
  * every member in a fixed field order with a fixed wire type whatever its value, then re-emits
  * stored extension data. The list type wraps each element as a length-delimited sub-message and
  * calls the element's own Write or Read between StartSubItem and EndSubItem.
  */
 using System;
 using System.Collections.Generic;
 using ProtoBuf.Meta;
 using ProtoBuf;
 using pxtemplate;
 public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Deserializes a ship entry. Fields 1 and 2 are floats and 3 to 5 are unsigned integers. A
    /// non-null instance passed in is merged into: members whose fields are absent from the stream
    /// keep their current values, and a field seen twice ends with its last value.
    /// </summary>
    private static FleetTemplate.Ship Read(FleetTemplate.Ship instance, ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero at the end of the stream or at the end of the sub-item
        // limit set by the caller, so this loop stops at the message boundary and not at the end
        // of the whole buffer.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The null check is repeated in every case because fields may arrive in any
                    // order, and whichever one comes first must create the object. NoteObject
                    // registers the new object with the reader right after construction, so the
                    // reader can resolve later references to it within the same stream.
                    if (instance == null) {
                        FleetTemplate.Ship instanceValueByRef = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(instanceValueByRef, source);
                        instance = instanceValueByRef;
                    }
                    instance.x = source.ReadSingle();
                break; }
                case 2: {
                    if (instance == null) {
                        FleetTemplate.Ship local2 = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(local2, source);
                        instance = local2;
                    }
                    instance.y = source.ReadSingle();
                break; }
                case 3: {
                    if (instance == null) {
                        FleetTemplate.Ship local3 = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    instance.rectangle_width = source.ReadUInt32();
                break; }
                case 4: {
                    if (instance == null) {
                        FleetTemplate.Ship local4 = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    instance.rectangle_height = source.ReadUInt32();
                break; }
                case 5: {
                    if (instance == null) {
                        FleetTemplate.Ship local5 = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    instance.time = source.ReadUInt32();
                break; }
                // Unrecognized field numbers are not dropped. AppendExtensionData consumes the
                // field from the reader and stores it with the instance, so the message layout may
                // gain fields without this reader failing on them.
                default: {
                    if (instance == null) {
                        FleetTemplate.Ship local6 = new FleetTemplate.Ship();
                        ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    source.AppendExtensionData(instance);
                break; }
            }
        }
        // A message with no fields at all, for example a zero-length sub-item, still yields a
        // fresh non-null object rather than null. Callers can therefore add the result to a list
        // without a null check.
        if (instance == null) {
            FleetTemplate.Ship local7 = new FleetTemplate.Ship();
            ProtoReader.NoteObject(local7, source);
            instance = local7;
        }
    return instance;
    }
    /// <summary>
    /// Serializes a floating-log template as ten fields numbered 1 to 4, 6 to 9, 11 and 12.
    /// Unsigned members are written as varints and float members as 4-byte Fixed32 values. No
    /// member is skipped for being zero, so each output carries all ten fields. For example, id =
    /// 300 is written as header byte 0x08 (field 1, wire type 0) followed by the varint bytes 0xAC
    /// 0x02.
    /// </summary>
    private static void Write(FloatingLogTemplate instance, ProtoWriter dest) {
        // The exact-type check rejects derived classes, because this routine writes only the
        // members it names and would silently drop a subclass's extra state. GetType on a null
        // instance throws, so callers must pass a non-null object.
        if (instance.GetType() != typeof(FloatingLogTemplate)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FloatingLogTemplate), instance.GetType());
        }
        uint num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.asset_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.initial_direction;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        // Float fields use WireType.Fixed32 to match WriteSingle's 4-byte little-endian encoding.
        // A header with a different wire type would not line up with the bytes that follow it.
        float num4 = instance.collide_self_damage;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num4, dest);
        float num5 = instance.float_speed;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num5, dest);
        float num6 = instance.hp;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num6, dest);
        uint num7 = instance.explosion_fx;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num7, dest);
        uint num8 = instance.hit_fleet_fx;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num8, dest);
        float num9 = instance.attack_damage_value;
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num9, dest);
        float num10 = instance.attack_damage_percent;
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num10, dest);
        // Appended last, after the known fields, so any unknown fields that Read collected into
        // extension data are written back out, for example a field 5 or 10 from another producer.
        // They survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the Write above: it uses the same field numbers and types, so values round-trip
    /// exactly, including float bit patterns. Fields 5 and 10, which Write never emits, fall into
    /// the default branch like any other unknown number.
    /// </summary>
    private static FloatingLogTemplate Read(FloatingLogTemplate instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        FloatingLogTemplate local1 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    instance.id = source.ReadUInt32();
                break; }
                case 2: {
                    if (instance == null) {
                        FloatingLogTemplate local2 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local2, source);
                        instance = local2;
                    }
                    instance.asset_id = source.ReadUInt32();
                break; }
                case 3: {
                    if (instance == null) {
                        FloatingLogTemplate local3 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    instance.initial_direction = source.ReadUInt32();
                break; }
                case 4: {
                    if (instance == null) {
                        FloatingLogTemplate local4 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    instance.collide_self_damage = source.ReadSingle();
                break; }
                case 6: {
                    if (instance == null) {
                        FloatingLogTemplate local5 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    instance.float_speed = source.ReadSingle();
                break; }
                case 7: {
                    if (instance == null) {
                        FloatingLogTemplate local6 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    instance.hp = source.ReadSingle();
                break; }
                case 8: {
                    if (instance == null) {
                        FloatingLogTemplate local7 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local7, source);
                        instance = local7;
                    }
                    instance.explosion_fx = source.ReadUInt32();
                break; }
                case 9: {
                    if (instance == null) {
                        FloatingLogTemplate local8 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local8, source);
                        instance = local8;
                    }
                    instance.hit_fleet_fx = source.ReadUInt32();
                break; }
                case 11: {
                    if (instance == null) {
                        FloatingLogTemplate local9 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local9, source);
                        instance = local9;
                    }
                    instance.attack_damage_value = source.ReadSingle();
                break; }
                case 12: {
                    if (instance == null) {
                        FloatingLogTemplate local10 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local10, source);
                        instance = local10;
                    }
                    instance.attack_damage_percent = source.ReadSingle();
                break; }
                // Same extension handling as the other readers. The stored data is what the final
                // AppendExtensionData call in the matching Write emits again.
                default: {
                    if (instance == null) {
                        FloatingLogTemplate local11 = new FloatingLogTemplate();
                        ProtoReader.NoteObject(local11, source);
                        instance = local11;
                    }
                    source.AppendExtensionData(instance);
                break; }
            }
        }
        // Guarantees a non-null result for empty input. This matters to the list reader, which
        // calls this method with null and adds whatever comes back.
        if (instance == null) {
            FloatingLogTemplate local12 = new FloatingLogTemplate();
            ProtoReader.NoteObject(local12, source);
            instance = local12;
        }
    return instance;
    }
    /// <summary>
    /// Writes the list as repeated field 1, one length-delimited sub-message per element, in list
    /// order. A null list and an empty list both produce no field 1 at all, so a reader cannot tell
    /// them apart.
    /// </summary>
    private static void Write(FloatingLogTemplateList instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(FloatingLogTemplateList)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FloatingLogTemplateList), instance.GetType());
        }
        List<FloatingLogTemplate> collection = instance.floating_log_templates;
        if (collection != null) {
            foreach (FloatingLogTemplate template in collection) {
                // WireType.String is the length-delimited wire type used for embedded messages,
                // not only text. The header must be written before StartSubItem, which then
                // reserves space for the length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem must be paired around the nested Write. EndSubItem
                // fills in the element's byte length once its content is known. Without the pair
                // the reader could not tell where one element ends and the next header begins.
                SubItemToken token = ProtoWriter.StartSubItem(template, dest);
                Write(template, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data of the list object itself is written after all elements. Unknown
        // top-level fields therefore follow the repeated field 1 in the output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 into a list of templates and treats every other field number as
    /// extension data. Elements are appended in stream order, so three consecutive field-1
    /// sub-messages produce three list entries in that same order.
    /// </summary>
    private static FloatingLogTemplateList Read(FloatingLogTemplateList instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        FloatingLogTemplateList local1 = new FloatingLogTemplateList();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    // The existing list, if any, is extended rather than replaced. Reading into a
                    // non-null instance that already holds elements therefore appends to them.
                    List<FloatingLogTemplate> singleItems = instance.floating_log_templates;
                    if (singleItems == null) {
                        singleItems = new List<FloatingLogTemplate>();
                    }
                    // The field number is captured so that TryReadFieldHeader below consumes only
                    // further headers with this same number. That lets a run of consecutive
                    // repeated elements be read in one pass before control returns to the outer
                    // loop.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<FloatingLogTemplate> local3 = singleItems;
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // those bytes. The nested Read's loop then ends at the element boundary,
                        // and EndSubItem restores the outer limit.
                        SubItemToken local2 = ProtoReader.StartSubItem(source);
                        // The null argument, cast to pick the FloatingLogTemplate overload, makes
                        // each element a new object instead of merging successive elements into
                        // one shared instance.
                        FloatingLogTemplate item = Read((FloatingLogTemplate) null, source);
                        ProtoReader.EndSubItem(local2, source);
                        local3.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                break; }
                // Any field other than 1 on the list message itself is kept as extension data on
                // the list object, not on its elements.
                default: {
                    if (instance == null) {
                        FloatingLogTemplateList local4 = new FloatingLogTemplateList();
                        ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    source.AppendExtensionData(instance);
                break; }
            }
        }
        if (instance == null) {
            FloatingLogTemplateList local5 = new FloatingLogTemplateList();
            ProtoReader.NoteObject(local5, source);
            instance = local5;
        }
    return instance;
    }
    /// <summary>
    /// Serializes a gate generator as twelve fields numbered 1 to 12 in order. Members x and y
    /// (fields 3 and 4) are Fixed32 floats and the rest are varint unsigned integers. All twelve
    /// fields are always written, even when zero, and then any stored extension data follows.
    /// </summary>
    private static void Write(GateGeneratorTemplate instance, ProtoWriter dest) {
        // Same exact-type guard as the other writers, so a derived object is rejected rather than
        // written partially.
        if (instance.GetType() != typeof(GateGeneratorTemplate)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GateGeneratorTemplate), instance.GetType());
        }
        uint num = instance.battle_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.faction;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        float num3 = instance.x;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num3, dest);
        float num4 = instance.y;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num4, dest);
        uint num5 = instance.blood;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        uint num6 = instance.init_dir;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num6, dest);
        uint num7 = instance.flag;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num7, dest);
        uint num8 = instance.ugc_type;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num8, dest);
        uint num9 = instance.group_id;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num9, dest);
        uint num10 = instance.gate_id;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num10, dest);
        uint num11 = instance.position;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num11, dest);
        uint num12 = instance.id;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num12, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the twelve gate generator fields back with the same numbers and types that the
    /// matching Write uses. Any other number goes to extension data, and an empty message still
    /// returns a new object.
    /// </summary>
    private static GateGeneratorTemplate Read(GateGeneratorTemplate instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        GateGeneratorTemplate local1 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    instance.battle_type = source.ReadUInt32();
                break; }
                case 2: {
                    if (instance == null) {
                        GateGeneratorTemplate local2 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local2, source);
                        instance = local2;
                    }
                    instance.faction = source.ReadUInt32();
                break; }
                case 3: {
                    if (instance == null) {
                        GateGeneratorTemplate local3 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    instance.x = source.ReadSingle();
                break; }
                case 4: {
                    if (instance == null) {
                        GateGeneratorTemplate local4 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    instance.y = source.ReadSingle();
                break; }
                case 5: {
                    if (instance == null) {
                        GateGeneratorTemplate local5 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    instance.blood = source.ReadUInt32();
                break; }
                case 6: {
                    if (instance == null) {
                        GateGeneratorTemplate local6 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    instance.init_dir = source.ReadUInt32();
                break; }
                case 7: {
                    if (instance == null) {
                        GateGeneratorTemplate local7 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local7, source);
                        instance = local7;
                    }
                    instance.flag = source.ReadUInt32();
                break; }
                case 8: {
                    if (instance == null) {
                        GateGeneratorTemplate local8 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local8, source);
                        instance = local8;
                    }
                    instance.ugc_type = source.ReadUInt32();
                break; }
                case 9: {
                    if (instance == null) {
                        GateGeneratorTemplate local9 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local9, source);
                        instance = local9;
                    }
                    instance.group_id = source.ReadUInt32();
                break; }
                case 10: {
                    if (instance == null) {
                        GateGeneratorTemplate local10 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local10, source);
                        instance = local10;
                    }
                    instance.gate_id = source.ReadUInt32();
                break; }
                case 11: {
                    if (instance == null) {
                        GateGeneratorTemplate local11 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local11, source);
                        instance = local11;
                    }
                    instance.position = source.ReadUInt32();
                break; }
                case 12: {
                    if (instance == null) {
                        GateGeneratorTemplate local12 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local12, source);
                        instance = local12;
                    }
                    instance.id = source.ReadUInt32();
                break; }
                // Catches every field number outside 1 to 12 and stores it on the instance. The
                // matching Write appends it again after field 12.
                default: {
                    if (instance == null) {
                        GateGeneratorTemplate local13 = new GateGeneratorTemplate();
                        ProtoReader.NoteObject(local13, source);
                        instance = local13;
                    }
                    source.AppendExtensionData(instance);
                break; }
            }
        }
        // With no fields read, the object is created here so the method never returns null,
        // whatever instance was passed in.
        if (instance == null) {
            GateGeneratorTemplate local14 = new GateGeneratorTemplate();
            ProtoReader.NoteObject(local14, source);
            instance = local14;
        }
    return instance;
    }
    /// <summary>
    /// Serializes a gate template as 32 fields. Numbers start at 3 and skip 6 to 18, 23 to 26 and
    /// 28 to 29, and some are written as hex literals: 0x1b is field 27, 0x23 is field 35 (id) and
    /// 0x37 is field 55. Field numbers above 15 need a two-byte header. For example, field 35 as a
    /// varint has tag (35 &lt;&lt; 3) | 0 = 280, written as 0x98 0x02.
    /// </summary>
    private static void Write(GateTemplate instance, ProtoWriter dest) {
        // Rejects subclasses before any bytes are written, so a failed check leaves no partial
        // gate message in the output.
        if (instance.GetType() != typeof(GateTemplate)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GateTemplate), instance.GetType());
        }
        uint num = instance.normal_art;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.hit_score;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.kill_score;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = instance.width;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = instance.length;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num5, dest);
        uint num6 = instance.ugc_type;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num6, dest);
        uint num7 = instance.battle_type;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num7, dest);
        float num8 = instance.lose_blood_rate;
        // A float field with a number above 15 also takes a two-byte tag: field 27 as Fixed32 has
        // tag (27 << 3) | 5 = 221, written as 0xDD 0x01, followed by the 4 float bytes.
        ProtoWriter.WriteFieldHeader(0x1b, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num8, dest);
        uint num9 = instance.ability;
        ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num9, dest);
        uint num10 = instance.initial;
        ProtoWriter.WriteFieldHeader(0x1f, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num10, dest);
        float num11 = instance.up_time;
        ProtoWriter.WriteFieldHeader(0x20, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num11, dest);
        float num12 = instance.down_time;
        ProtoWriter.WriteFieldHeader(0x21, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num12, dest);
        uint num13 = instance.lose_blood_num;
        ProtoWriter.WriteFieldHeader(0x22, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num13, dest);
        // Unlike the other writers, where id comes first or last, id here sits in the middle of
        // the field sequence, as field 35. Fields are emitted in ascending number order, but
        // protobuf readers do not depend on that order.
        uint num14 = instance.id;
        ProtoWriter.WriteFieldHeader(0x23, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num14, dest);
        uint num15 = instance.hit_fx;
        ProtoWriter.WriteFieldHeader(0x24, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num15, dest);
        uint num16 = instance.high_damage_fx;
        ProtoWriter.WriteFieldHeader(0x25, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num16, dest);
        uint num17 = instance.up_fx;
        ProtoWriter.WriteFieldHeader(0x26, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num17, dest);
        float num18 = instance.normal_damage_percent_hp;
        ProtoWriter.WriteFieldHeader(0x27, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num18, dest);
        float num19 = instance.normal_damage_flat_value;
        ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num19, dest);
        float num20 = instance.hit_fleet_down_time;
        ProtoWriter.WriteFieldHeader(0x29, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num20, dest);
        float num21 = instance.move_time;
        ProtoWriter.WriteFieldHeader(0x2a, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num21, dest);
        float num22 = instance.high_damage_percent_hp;
        ProtoWriter.WriteFieldHeader(0x2b, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num22, dest);
        float num23 = instance.high_damage_flat_value;
        ProtoWriter.WriteFieldHeader(0x2c, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num23, dest);
        // The footprint dimensions are separate fields (45 and 46) from width and length (19 and
        // 20). Each pair is written independently, and no relation between them is checked here.
        uint num24 = instance.footprint_width;
        ProtoWriter.WriteFieldHeader(0x2d, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num24, dest);
        uint num25 = instance.footprint_height;
        ProtoWriter.WriteFieldHeader(0x2e, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num25, dest);
        uint num26 = instance.down_fx;
        ProtoWriter.WriteFieldHeader(0x2f, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num26, dest);
        float num27 = instance.up_fx_time;
        ProtoWriter.WriteFieldHeader(0x30, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num27, dest);
        float num28 = instance.down_fx_time;
        ProtoWriter.WriteFieldHeader(0x31, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num28, dest);
        float num29 = instance.move_down_time;
        ProtoWriter.WriteFieldHeader(50, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num29, dest);
        float num30 = instance.move_up_time;
        ProtoWriter.WriteFieldHeader(0x33, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num30, dest);
        float num31 = instance.ram_valid_height;
        ProtoWriter.WriteFieldHeader(0x34, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num31, dest);
        float num32 = instance.caught_hit_height;
        ProtoWriter.WriteFieldHeader(0x35, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num32, dest);
        uint num33 = instance.sfx_lower_asset_id;
        ProtoWriter.WriteFieldHeader(0x36, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num33, dest);
        uint num34 = instance.sfx_raise_asset_id;
        ProtoWriter.WriteFieldHeader(0x37, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num34, dest);
        // Extension data is written after field 55, the highest-numbered field, so any unknown
        // fields kept on the instance are re-emitted after all the known gate fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
 }
