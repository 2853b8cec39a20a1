/*
 * Converts base-template configuration records to and from the protobuf wire format with
 * protobuf-net's low-level ProtoWriter and ProtoReader. BaseTemplate holds a repeated list of
 * LevelCurve messages and one preferred_drop_pickup sub-message, and BaseUnlockTemplate holds one
 * UnlockBuildings sub-message. Each Write overload emits its scalar fields in ascending tag order,
 * wraps each nested message in a StartSubItem/EndSubItem pair that delegates to the matching Write
 * overload, and ends with preserved unknown fields. Each Read overload loops over field headers,
 * creates its object on the first field, dispatches on the tag and keeps unrecognised tags as
 * extension data, so unknown fields survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Writes every scalar field of a BaseTemplate on each call, zeros included, because no field
    /// is guarded by a default-value check. The repeated curves are written as one tag-18
    /// length-delimited record per element. A null list writes nothing, and an empty list also
    /// writes nothing. preferred_drop_pickup (tag 33) is written only when it is non-null.
    /// </summary>
    private static void Write(global::pxtemplate.BaseTemplate instance, ProtoWriter writer) {
        // The type check is an exact match, so a derived instance goes to ThrowUnexpectedSubtype
        // and is never written in the base shape. A null instance fails earlier, because GetType
        // on null throws NullReferenceException, so callers must pass a real object.
        if (instance.GetType() != typeof(global::pxtemplate.BaseTemplate)) ThrowUnexpectedSubtype(typeof(global::pxtemplate.BaseTemplate), instance.GetType());
        // These locals are reused for every unsigned and float field, so each block below loads
        // one value, writes its header and then writes the value.
        uint number;
        float value;

        number = instance.normal_art;
        // A Variant header for tag 3 encodes as (3 << 3) | 0 = 24, which fits in one byte. The
        // value that follows is a varint, so 300 takes two bytes and 5 takes one.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        value = instance.init_hit_rate;
        // Floats use Fixed32, so the value always takes four bytes whatever its size. The header
        // for tag 10 is (10 << 3) | 5 = 85.
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        value = instance.init_dodge_rate;
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        value = instance.increase_hit_rate_per_level;
        ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        value = instance.increase_dodge_rate_per_level;
        ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        { var list = instance.curves; if (list != null) { var items = list; foreach (var curve in items) { ProtoWriter.WriteFieldHeader(18, WireType.String, writer); var token = ProtoWriter.StartSubItem(curve, writer); Write(curve, writer); ProtoWriter.EndSubItem(token, writer); } } }

        // Tag 19 comes after the curves block, which keeps the output in ascending tag order.
        // Readers in this file dispatch by tag, so order is not required for correctness here.
        number = instance.width;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.length;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // ugc_type and battle_type are plain unsigned codes on the wire. No range or enum check is
        // made before writing.
        number = instance.ugc_type;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.battle_type;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.icon;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.attack_type_ui;
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // lose_blood_rate is a float on Fixed32 tag 27, while lose_blood_num further down is a
        // varint on tag 35. The two fields must keep their distinct wire types to match the Read
        // cases.
        value = instance.lose_blood_rate;
        ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        number = instance.category;
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // The bool is written as a varint, 0 for false and 1 for true, and is read back with
        // ReadBoolean in case 29.
        bool flag;
        flag = instance.can_fly;
        ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);

        number = instance.ability;
        ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.icon_info;
        ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.icon_unlock;
        ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        { var pickup = instance.preferred_drop_pickup; if (pickup != null) { ProtoWriter.WriteFieldHeader(33, WireType.String, writer); var token = ProtoWriter.StartSubItem(pickup, writer); Write(pickup, writer); ProtoWriter.EndSubItem(token, writer); } }

        // Tag 34 follows the optional pickup sub-message, which adds no bytes when
        // preferred_drop_pickup is null.
        value = instance.drop_value_ratio;
        ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);

        number = instance.lose_blood_num;
        ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.footprint_width;
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.footprint_height;
        ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.hit_score;
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.kill_score;
        ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // Unknown fields captured by an earlier Read are appended after all known fields. Without
        // this step, fields this code does not understand would be dropped on re-serialisation.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Merges wire data into instance, which may be null or an existing object. The loop runs until
    /// ReadFieldHeader returns 0, which marks the end of the current sub-item or stream. Repeated
    /// scalar tags simply overwrite, so the last value wins. Curve elements are appended rather
    /// than replaced.
    /// </summary>
    private static global::pxtemplate.BaseTemplate Read(global::pxtemplate.BaseTemplate instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 3:
                    // Each case creates the object lazily, on the first field seen, and registers
                    // the new object with the reader through NoteObject before filling it. Later
                    // cases find instance non-null and skip creation.
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.normal_art = reader.ReadUInt32();
                    break;
                case 10:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    // Read as a Fixed32 float, matching the writer's Fixed32 header for tag 10.
                    instance.init_hit_rate = reader.ReadSingle();
                    break;
                case 11:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.init_dodge_rate = reader.ReadSingle();
                    break;
                case 15:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.increase_hit_rate_per_level = reader.ReadSingle();
                    break;
                case 16:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.increase_dodge_rate_per_level = reader.ReadSingle();
                    break;
                case 18:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    // Elements are appended to whatever list the instance already holds, so
                    // merging into a populated object extends its curves rather than replacing
                    // them.
                    var list = instance.curves;
                    if (list == null) list = new List<global::pxtemplate.BaseTemplate.LevelCurve>();
                    int field;
                    // The current tag is saved so the do/while keeps consuming consecutive records
                    // with that same tag. For example, three back-to-back tag-18 records give
                    // three Read calls, and the lookahead for a fourth fails and leaves the next
                    // header unconsumed. Tag-18 records that arrive later, after other fields,
                    // enter this case again and are appended.
                    field = reader.FieldNumber;
                    do {
                        var items = list;
                        // Each element is length-delimited, so StartSubItem limits the nested Read
                        // to that element's bytes, and EndSubItem must follow before the next
                        // header is read.
                        var subToken = ProtoReader.StartSubItem(reader);
                        // A null seed makes each element a fresh LevelCurve, so elements never
                        // merge into one another.
                        var curve = Read((global::pxtemplate.BaseTemplate.LevelCurve)null, reader);
                        ProtoReader.EndSubItem(subToken, reader);
                        items.Add(curve);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                case 19:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.width = reader.ReadUInt32();
                    break;
                case 20:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.length = reader.ReadUInt32();
                    break;
                case 21:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.ugc_type = reader.ReadUInt32();
                    break;
                case 22:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.battle_type = reader.ReadUInt32();
                    break;
                case 25:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.icon = reader.ReadUInt32();
                    break;
                case 26:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.attack_type_ui = reader.ReadUInt32();
                    break;
                case 27:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.lose_blood_rate = reader.ReadSingle();
                    break;
                case 28:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.category = reader.ReadUInt32();
                    break;
                case 29:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.can_fly = reader.ReadBoolean();
                    break;
                case 30:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.ability = reader.ReadUInt32();
                    break;
                case 31:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.icon_info = reader.ReadUInt32();
                    break;
                case 32:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.icon_unlock = reader.ReadUInt32();
                    break;
                case 33:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    // The existing pickup is passed in so wire fields merge into it rather than
                    // replacing the whole object. The property is reassigned only when the nested
                    // Read returns non-null.
                    var target = instance; var existing = instance.preferred_drop_pickup; var token = ProtoReader.StartSubItem(reader); var result = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if (result != null) target.preferred_drop_pickup = result;
                    break;
                case 34:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.drop_value_ratio = reader.ReadSingle();
                    break;
                case 35:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.lose_blood_num = reader.ReadUInt32();
                    break;
                case 36:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.footprint_width = reader.ReadUInt32();
                    break;
                case 37:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.footprint_height = reader.ReadUInt32();
                    break;
                case 38:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.hit_score = reader.ReadUInt32();
                    break;
                case 39:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    instance.kill_score = reader.ReadUInt32();
                    break;
                default:
                    // An unrecognised tag still forces the object into existence, and its raw
                    // field is stored by AppendExtensionData so that the Write overload can
                    // re-emit it. Tag 12 is one example that would land here.
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            } if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate(), reader);
        // The creation check after the loop means a message with zero fields still returns a new,
        // empty BaseTemplate, never null.
        return instance;
    }
    /// <summary>
    /// Writes all ten LevelCurve fields as varints on tags 1 to 10, unconditionally and in tag
    /// order, then any preserved unknown fields. The caller supplies the surrounding tag-18 header
    /// and sub-item bracket.
    /// </summary>
    private static void Write(global::pxtemplate.BaseTemplate.LevelCurve instance, ProtoWriter writer) {
        // The same exact-type guard applies as for BaseTemplate, so a subclass of LevelCurve is
        // rejected. A null element in curves would throw at GetType.
        if (instance.GetType() != typeof(global::pxtemplate.BaseTemplate.LevelCurve)) ThrowUnexpectedSubtype(typeof(global::pxtemplate.BaseTemplate.LevelCurve), instance.GetType());
        uint number;

        number = instance.level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.min_player_level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.consume_gold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.build_time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.art;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // The two steal amounts sit on tags 6 and 7. Their Read cases must use the same numbers,
        // or values would swap or end up in extension data.
        number = instance.available_to_steal_gold;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.available_to_steal_grog;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.attack;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.defense;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.hp;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads one LevelCurve inside the sub-item bounds set by the caller, so ReadFieldHeader
    /// returns 0 at the end of that element rather than at the end of the whole stream. When called
    /// from case 18, instance is always null, so a new object is created.
    /// </summary>
    private static global::pxtemplate.BaseTemplate.LevelCurve Read(global::pxtemplate.BaseTemplate.LevelCurve instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    // A plain assignment means a repeated tag 1 within one element keeps only the
                    // last level value.
                    instance.level = reader.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.min_player_level = reader.ReadUInt32();
                    break;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.consume_gold = reader.ReadUInt32();
                    break;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.build_time = reader.ReadUInt32();
                    break;
                case 5:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.art = reader.ReadUInt32();
                    break;
                case 6:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.available_to_steal_gold = reader.ReadUInt32();
                    break;
                case 7:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.available_to_steal_grog = reader.ReadUInt32();
                    break;
                case 8:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.attack = reader.ReadUInt32();
                    break;
                case 9:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.defense = reader.ReadUInt32();
                    break;
                case 10:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    instance.hp = reader.ReadUInt32();
                    break;
                default:
                    // Unknown tags inside a curve element are kept on that element, not on the
                    // parent BaseTemplate, because each element has its own extension store.
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            } if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseTemplate.LevelCurve(), reader);
        // An empty element, that is a zero-length sub-item, still becomes a default LevelCurve and
        // is added to the list by the caller.
        return instance;
    }
    /// <summary>
    /// BaseUnlockTemplate uses tags 1, 2 and 4. No tag 3 is written, so any tag-3 data in an input
    /// stream goes to extension data on read and is re-emitted by AppendExtensionData.
    /// </summary>
    private static void Write(global::pxtemplate.BaseUnlockTemplate instance, ProtoWriter writer) {
        // The guard is exact-type and rejects subclasses. A null argument throws at GetType.
        if (instance.GetType() != typeof(global::pxtemplate.BaseUnlockTemplate)) ThrowUnexpectedSubtype(typeof(global::pxtemplate.BaseUnlockTemplate), instance.GetType());
        uint number;

        number = instance.base_level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        { var buildings = instance.unlock_buildings; if (buildings != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var token = ProtoWriter.StartSubItem(buildings, writer); Write(buildings, writer); ProtoWriter.EndSubItem(token, writer); } }

        // guard_max is on tag 4. The gap at 3 must stay consistent with case 4 in the Read
        // overload below.
        number = instance.guard_max;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Follows the same lazy-create, dispatch-by-tag, extension-for-unknown loop as the
    /// BaseTemplate reader, with one nested message on tag 2.
    /// </summary>
    private static global::pxtemplate.BaseUnlockTemplate Read(global::pxtemplate.BaseUnlockTemplate instance, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseUnlockTemplate(), reader);
                    instance.base_level = reader.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseUnlockTemplate(), reader);
                    // The current unlock_buildings object is handed to the nested Read so incoming
                    // fields merge into it. A null result leaves the existing reference in place.
                    var target = instance; var existing = instance.unlock_buildings; var token = ProtoReader.StartSubItem(reader); var result = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if (result != null) target.unlock_buildings = result;
                    break;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseUnlockTemplate(), reader);
                    instance.guard_max = reader.ReadUInt32();
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseUnlockTemplate(), reader);
                    // Tag 3, and any other tag not listed, is kept as extension data rather than
                    // causing an error.
                    reader.AppendExtensionData(instance);
                    break;
            } if (instance == null) ProtoReader.NoteObject(instance = new global::pxtemplate.BaseUnlockTemplate(), reader);
        // An empty message still yields a new BaseUnlockTemplate, because the object is created
        // after the loop if no field did so.
        return instance;
    }
    /// <summary>
    /// Writes five type/count pairs. Building k's type goes on tag 2k - 1 and its count on tag 2k,
    /// so building 3 uses tags 5 and 6 and building 5 uses tags 9 and 10. Every pair is written
    /// even when both values are zero.
    /// </summary>
    private static void Write(global::pxtemplate.BaseUnlockTemplate.UnlockBuildings instance, ProtoWriter writer) {
        // Exact-type guard as in the other Write overloads. The caller has already written the
        // tag-2 header and opened the sub-item.
        if (instance.GetType() != typeof(global::pxtemplate.BaseUnlockTemplate.UnlockBuildings)) ThrowUnexpectedSubtype(typeof(global::pxtemplate.BaseUnlockTemplate.UnlockBuildings), instance.GetType());
        uint number;

        number = instance.ugc_building_1_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_1_num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_2_type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_2_num;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_3_type;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_3_num;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // Tags 7 and 8 carry the fourth building's type and count. Swapping these numbers would
        // pair a type with the wrong count on read.
        number = instance.ugc_building_4_type;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_4_num;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_5_type;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        number = instance.ugc_building_5_num;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(number, writer);

        // Preserved unknown fields from an earlier read go last, inside this sub-item, so they
        // stay attached to UnlockBuildings rather than to its parent.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
