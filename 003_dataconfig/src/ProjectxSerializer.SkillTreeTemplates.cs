/*
 * Serializes and deserializes a set of template messages with protobuf-net's ProtoWriter and
 * ProtoReader: ship upgrade tier costs, ship template lists, skill tree nodes, consumes and
 * templates, and snake monster generator entries. Each Write overload rejects subtypes, writes the
 * fields in ascending field-number order (scalars as header plus value, nested messages as
 * length-delimited sub-items), and finishes by appending stored extension data. Each Read overload
 * loops over field headers, creates its instance lazily on the first field, dispatches on the
 * field number, and keeps unknown fields as extension data. Nested types go through the matching
 * overloads, and every nested call is bracketed by StartSubItem/EndSubItem so lengths and
 * boundaries stay consistent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pxtemplate;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the three cost fields as varints 1, 2 and 3 even when they are zero. Every serialized
    /// cost therefore carries all three fields. For example, ship_id 0 still emits tag byte 0x08
    /// followed by 0x00.
    /// </summary>
    private static void Write(pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost lhs, global::ProtoBuf.ProtoWriter writer) {
        // Requires the exact type. A derived instance would have members this writer never emits,
        // so ThrowUnexpectedSubtype raises instead of silently dropping them.
        if (lhs.GetType() != typeof(pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost), lhs.GetType());
        }
        uint ship_idValue = lhs.ship_id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(ship_idValue, writer);
        uint min_levelValue = lhs.min_level;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(min_levelValue, writer);
        uint ship_qualityValue = lhs.ship_quality;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(ship_qualityValue, writer);
        // Re-emits fields that Read kept in its default branch, so unknown field numbers survive a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads a Tier, either filling the object passed in or creating one. Scalar fields overwrite,
    /// so the last occurrence of a field wins, while the list fields append to what is already
    /// there.
    /// </summary>
    private static pxtemplate.ShipTemplate.Upgrade.Quality.Tier Read(pxtemplate.ShipTemplate.Upgrade.Quality.Tier object_instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop. This is how nested reads stop at their parent's length boundary.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        // Creates the instance only once a field arrives, and NoteObject registers
                        // it with the reader before its fields are filled.
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.ship_max_level = source.ReadUInt32();
                    break;
                case 2:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    // Takes the list already on the object, so repeated field-2 entries, and a
                    // merge into an existing Tier, append to it rather than replace it.
                    List<pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost> tmp1 = object_instance.monster_ship_costs;
                    if (tmp1 == null) {
                        tmp1 = new List<pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost>();
                    }
                    // Keeps the current field number so the do-while can consume a run of
                    // consecutive field-2 entries. TryReadFieldHeader advances only when the next
                    // header has that same number. For example, three back-to-back cost entries
                    // are read in one pass through this case.
                    int num = source.FieldNumber;
                    do {
                        var tmp2 = tmp1;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh MonsterShipCost for
                        // each element, so list entries never share an instance.
                        var tmp3 = Read((pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost)null, source);
                        // EndSubItem checks that the nested reader consumed exactly the sub-item's
                        // declared length before the outer loop continues.
                        ProtoReader.EndSubItem(tmp, source);
                        tmp2.Add(tmp3);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 3:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    List<uint> tmp4 = object_instance.shell_costs;
                    if (tmp4 == null) {
                        tmp4 = new List<uint>();
                    }
                    // Accepts both repeated-uint encodings. In the unpacked form, each value
                    // carries its own varint header. In the packed form (wire type String), one
                    // length-delimited block holds the values. For example, packed [1,2,3] is one
                    // header, a length of 3 and the bytes 01 02 03.
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                        int num1 = source.FieldNumber;
                        do {
                            tmp4.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(num1));
                    } else {
                        SubItemToken tmp5 = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the packed block, so
                        // every varint up to the block's length is appended.
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            tmp4.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(tmp5, source);
                    }
                    break;
                case 4:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.gold_cost = source.ReadUInt32();
                    break;
                case 5:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.combine_cost = source.ReadUInt32();
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    // Field numbers this reader does not know are stored on the instance rather
                    // than discarded, and Write appends them again later.
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        // An empty message never enters the loop, yet the method still returns a non-null instance
        // with default values rather than null.
        if (object_instance == null) {
            var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Mirrors the MonsterShipCost writer: fields 1 to 3 are plain uint assignments, and a field
    /// that appears more than once keeps its last value.
    /// </summary>
    private static pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost Read(pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.ship_id = source.ReadUInt32();
                    break;
                case 2:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.min_level = source.ReadUInt32();
                    break;
                case 3:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.ship_quality = source.ReadUInt32();
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        if (object_instance == null) {
            var tmp = new pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes each ship template as a separate field-1 length-delimited entry, which is the
    /// unpacked repeated-message form. A null list writes no entries at all.
    /// </summary>
    private static void Write(pxtemplate.ShipTemplateList lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.ShipTemplateList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.ShipTemplateList), lhs.GetType());
        }
        List<pxtemplate.ShipTemplate> tmp = lhs.ship_templates;
        if (tmp != null) {
            foreach (pxtemplate.ShipTemplate obj in tmp) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested Write has finished. The nested call must sit between the two.
                SubItemToken tmp1 = ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                ProtoWriter.EndSubItem(tmp1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads repeated field-1 ship templates into the list, using the same consecutive-run loop as
    /// the Tier costs. Each element is read fresh from null.
    /// </summary>
    private static pxtemplate.ShipTemplateList Read(pxtemplate.ShipTemplateList object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    List<pxtemplate.ShipTemplate> tmp2 = object_instance.ship_templates;
                    if (tmp2 == null) {
                        tmp2 = new List<pxtemplate.ShipTemplate>();
                    }
                    // The field number drives TryReadFieldHeader, so a run of adjacent field-1
                    // headers is consumed inside one pass of the case.
                    int num = source.FieldNumber;
                    do {
                        var tmp3 = tmp2;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        var tmp4 = Read((pxtemplate.ShipTemplate)null, source);
                        ProtoReader.EndSubItem(tmp, source);
                        tmp3.Add(tmp4);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.ShipTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        // A list message with no fields still yields a non-null object.
        if (object_instance == null) {
            var tmp = new pxtemplate.ShipTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes level, consume_sp and mana as varint fields 1 to 3 with no default check, so zeros
    /// are written too.
    /// </summary>
    private static void Write(pxtemplate.SkillTreeLevelupConsume lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.SkillTreeLevelupConsume)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.SkillTreeLevelupConsume), lhs.GetType());
        }
        uint levelValue = lhs.level;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(levelValue, writer);
        uint consume_spValue = lhs.consume_sp;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(consume_spValue, writer);
        uint manaValue = lhs.mana;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(manaValue, writer);
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads the three consume values. Any other field number is kept as extension data.
    /// </summary>
    private static pxtemplate.SkillTreeLevelupConsume Read(pxtemplate.SkillTreeLevelupConsume object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeLevelupConsume(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.level = source.ReadUInt32();
                    break;
                case 2:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeLevelupConsume(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.consume_sp = source.ReadUInt32();
                    break;
                case 3:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeLevelupConsume(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.mana = source.ReadUInt32();
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeLevelupConsume(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        if (object_instance == null) {
            var tmp = new pxtemplate.SkillTreeLevelupConsume(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes index and id unconditionally. preskill_id is omitted when it is 0, and
    /// levelup_consume entries follow as repeated field 4.
    /// </summary>
    private static void Write(pxtemplate.SkillTreeNode lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.SkillTreeNode)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.SkillTreeNode), lhs.GetType());
        }
        uint indexValue = lhs.index;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(indexValue, writer);
        uint idValue = lhs.id;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(idValue, writer);
        uint preskill_idValue = lhs.preskill_id;
        // A zero preskill_id produces no bytes. Because the field is absent on the wire, Read
        // never assigns it, so a new node keeps its initial value.
        if (preskill_idValue != (uint)0) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(preskill_idValue, writer);
        }
        List<pxtemplate.SkillTreeLevelupConsume> tmp = lhs.levelup_consume;
        if (tmp != null) {
            // Each consume entry is its own field-4 sub-message, and the entries keep their list
            // order on the wire.
            foreach (pxtemplate.SkillTreeLevelupConsume obj in tmp) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                SubItemToken tmp1 = ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                ProtoWriter.EndSubItem(tmp1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads a skill tree node. Field 4 may repeat, and its entries append to any list already on
    /// the object.
    /// </summary>
    private static pxtemplate.SkillTreeNode Read(pxtemplate.SkillTreeNode object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.index = source.ReadUInt32();
                    break;
                case 2:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.id = source.ReadUInt32();
                    break;
                case 3:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.preskill_id = source.ReadUInt32();
                    break;
                case 4:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    List<pxtemplate.SkillTreeLevelupConsume> tmp1 = object_instance.levelup_consume;
                    if (tmp1 == null) {
                        tmp1 = new List<pxtemplate.SkillTreeLevelupConsume>();
                    }
                    // Captures field 4 so that adjacent consume entries are read in a single
                    // do-while.
                    int num = source.FieldNumber;
                    do {
                        var tmp2 = tmp1;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        // Each consume is built fresh from null rather than merged into an
                        // existing element.
                        var tmp3 = Read((pxtemplate.SkillTreeLevelupConsume)null, source);
                        ProtoReader.EndSubItem(tmp, source);
                        tmp2.Add(tmp3);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        if (object_instance == null) {
            var tmp = new pxtemplate.SkillTreeNode(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes class_id as field 1. The two global skills go out as sub-messages 2 and 3, and each
    /// is written only when it is non-null.
    /// </summary>
    private static void Write(pxtemplate.SkillTreeTemplate lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.SkillTreeTemplate)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.SkillTreeTemplate), lhs.GetType());
        }
        uint class_idValue = lhs.class_id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(class_idValue, writer);
        pxtemplate.GlobalSkill global_skill_1 = lhs.global_skill_1;
        // A null global_skill_1 writes nothing, so after a round trip field 2 is still absent.
        if (global_skill_1 != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken tmp = ProtoWriter.StartSubItem(global_skill_1, writer);
            Write(global_skill_1, writer);
            ProtoWriter.EndSubItem(tmp, writer);
        }
        pxtemplate.GlobalSkill global_skill_2 = lhs.global_skill_2;
        if (global_skill_2 != null) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            SubItemToken tmp = ProtoWriter.StartSubItem(global_skill_2, writer);
            Write(global_skill_2, writer);
            ProtoWriter.EndSubItem(tmp, writer);
        }
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads a skill tree template. The global skill fields merge into any existing object instead
    /// of replacing it.
    /// </summary>
    private static pxtemplate.SkillTreeTemplate Read(pxtemplate.SkillTreeTemplate object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplate(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    object_instance.class_id = source.ReadUInt32();
                    break;
                case 2:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplate(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    {
                        pxtemplate.SkillTreeTemplate obj0 = object_instance;
                        // Passes the current global_skill_1 to the nested Read, so a second
                        // field-2 occurrence updates the same GlobalSkill.
                        pxtemplate.GlobalSkill oldval = object_instance.global_skill_1;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        pxtemplate.GlobalSkill newval = Read(oldval, source);
                        ProtoReader.EndSubItem(tmp, source);
                        // The reference is assigned only when the nested read returns an object,
                        // so a null result leaves the previous value in place.
                        if (newval != null) {
                            obj0.global_skill_1 = newval;
                        }
                    }
                    break;
                case 3:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplate(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    {
                        pxtemplate.SkillTreeTemplate obj14 = object_instance;
                        // Field 3 follows the same merge pattern for global_skill_2.
                        pxtemplate.GlobalSkill oldval = object_instance.global_skill_2;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        pxtemplate.GlobalSkill newval = Read(oldval, source);
                        ProtoReader.EndSubItem(tmp, source);
                        if (newval != null) {
                            obj14.global_skill_2 = newval;
                        }
                    }
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplate(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        if (object_instance == null) {
            var tmp = new pxtemplate.SkillTreeTemplate(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes each skill tree template as a repeated field-1 sub-message. The nested Write emits
    /// class_id and the global skills.
    /// </summary>
    private static void Write(pxtemplate.SkillTreeTemplateList lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.SkillTreeTemplateList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.SkillTreeTemplateList), lhs.GetType());
        }
        List<pxtemplate.SkillTreeTemplate> tmp = lhs.skill_tree_templates;
        if (tmp != null) {
            foreach (pxtemplate.SkillTreeTemplate obj in tmp) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                SubItemToken tmp1 = ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                ProtoWriter.EndSubItem(tmp1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
    /// <summary>
    /// Reads repeated field-1 skill tree templates, each built from null and appended in wire
    /// order.
    /// </summary>
    private static pxtemplate.SkillTreeTemplateList Read(pxtemplate.SkillTreeTemplateList object_instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    List<pxtemplate.SkillTreeTemplate> tmp2 = object_instance.skill_tree_templates;
                    if (tmp2 == null) {
                        tmp2 = new List<pxtemplate.SkillTreeTemplate>();
                    }
                    // Adjacent field-1 headers are consumed in one pass through
                    // TryReadFieldHeader. A template that arrives after some other field re-enters
                    // this case and keeps appending.
                    int num = source.FieldNumber;
                    do {
                        var tmp3 = tmp2;
                        SubItemToken tmp = ProtoReader.StartSubItem(source);
                        var tmp4 = Read((pxtemplate.SkillTreeTemplate)null, source);
                        ProtoReader.EndSubItem(tmp, source);
                        tmp3.Add(tmp4);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (object_instance == null) {
                        var tmp = new pxtemplate.SkillTreeTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
                    }
                    source.AppendExtensionData(object_instance);
                    break;
            }
        }
        // With no fields present, this still returns an empty, non-null list object.
        if (object_instance == null) {
            var tmp = new pxtemplate.SkillTreeTemplateList(); ProtoReader.NoteObject(tmp, source); object_instance = tmp;
        }
        return object_instance;
    }
    /// <summary>
    /// Writes fields 1 to 14 in ascending order. Most of them are unconditional uint varints, x and
    /// y are Fixed32 floats, and the two booleans are varints. is_boss is the only field skipped at
    /// its default.
    /// </summary>
    private static void Write(pxtemplate.SnakeMonsterGeneratorTemplate lhs, global::ProtoBuf.ProtoWriter writer) {
        if (lhs.GetType() != typeof(pxtemplate.SnakeMonsterGeneratorTemplate)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.SnakeMonsterGeneratorTemplate), lhs.GetType());
        }
        uint snake_monster_idValue = lhs.snake_monster_id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(snake_monster_idValue, writer);
        uint battle_typeValue = lhs.battle_type;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(battle_typeValue, writer);
        uint snake_monster_group_idValue = lhs.snake_monster_group_id;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(snake_monster_group_idValue, writer);
        float xValue = lhs.x;
        // Fixed32 encodes the float as four little-endian IEEE 754 bytes. A value such as 1.5f
        // always takes 4 bytes, unlike a varint, whose size depends on the value.
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(xValue, writer);
        float yValue = lhs.y;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(yValue, writer);
        uint rectangle_widthValue = lhs.rectangle_width;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rectangle_widthValue, writer);
        uint rectangle_heightValue = lhs.rectangle_height;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rectangle_heightValue, writer);
        uint timeValue = lhs.time;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(timeValue, writer);
        uint factionValue = lhs.faction;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(factionValue, writer);
        bool can_change_dirValue = lhs.can_change_dir;
        // WriteBoolean encodes true as the varint 1 and false as 0. can_change_dir is written
        // whatever its value.
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(can_change_dirValue, writer);
        uint init_dirValue = lhs.init_dir;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(init_dirValue, writer);
        uint flagValue = lhs.flag;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(flagValue, writer);
        bool is_bossValue = lhs.is_boss;
        // A false is_boss emits nothing. Under protobuf defaults, absence on the wire reads as
        // false.
        if (is_bossValue == true) {
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_bossValue, writer);
        }
        uint idValue = lhs.id;
        // id is placed last under field number 14 even though it is an identifier, so readers must
        // match it by number and not by position.
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(idValue, writer);
        // Appends any stored unknown fields after field 14.
        ProtoWriter.AppendExtensionData(lhs, writer);
    }
}
