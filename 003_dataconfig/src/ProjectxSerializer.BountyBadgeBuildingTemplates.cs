/*
 * Converts bounty badge templates, building templates, building level curves and the two list
 * types to and from the protocol buffers wire format, using protobuf-net's ProtoReader and
 * ProtoWriter. Overloads named Read and Write are chosen by the static type of their first
 * argument, so each list writer nests its elements by calling the element overload between
 * StartSubItem and EndSubItem. Each reader loops over field headers until the current message or
 * sub-item ends. It creates its object on the first field it sees and keeps unknown field numbers
 * as extension data. The reader or writer position is the only state these methods share, so every
 * StartSubItem must be matched by its EndSubItem in the same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {

    /// <summary>
    /// Fills a BountyBadgeTemplate from the current message or sub-item and returns it. Pass null
    /// to get a new object, or pass an existing one so that only the fields present in the input
    /// are overwritten. ReadFieldHeader yields the next field number and returns zero or less at
    /// the end of the enclosing scope, which ends the loop. If a field appears twice, the later
    /// value wins, because each case simply assigns.
    /// </summary>
    private static pxtemplate.BountyBadgeTemplate Read(pxtemplate.BountyBadgeTemplate instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                // Field numbers with no case here, including 4, 5 and 6, are kept on the instance
                // as extension data instead of being skipped, so AppendExtensionData can emit them
                // again when the object is written. The cast requires the type to implement
                // IExtensible; otherwise it throws InvalidCastException.
                default: {
                    // The object is created lazily by whichever field arrives first. NoteObject
                    // registers it with the reader before any value is stored, and the same null
                    // check opens every case for that reason.
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
                // Field 1 arrives as a varint. For example, the bytes 08 2A give tag 8 (1<<3 | 0,
                // field 1, wire type Variant) and value 42.
                case 1: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.task_type = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.task_requirement = source.ReadUInt32();
                    break;
                }
                // The numbering jumps from 3 to 7. The quantities for levels 1 to 3 use fields 7
                // to 9, the XP rewards use 10 to 12 and the pearl rewards use 13 to 15, each read
                // the same way as field 1.
                case 7: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.quantity_level_1 = source.ReadUInt32();
                    break;
                }
                case 8: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.quantity_level_2 = source.ReadUInt32();
                    break;
                }
                case 9: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.quantity_level_3 = source.ReadUInt32();
                    break;
                }
                case 10: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_1_xp = source.ReadUInt32();
                    break;
                }
                case 11: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_2_xp = source.ReadUInt32();
                    break;
                }
                case 12: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_3_xp = source.ReadUInt32();
                    break;
                }
                case 13: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_1_pearls = source.ReadUInt32();
                    break;
                }
                case 14: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_2_pearls = source.ReadUInt32();
                    break;
                }
                case 15: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
                    }
                    instance.reward_level_3_pearls = source.ReadUInt32();
                    break;
                }
            }
        }
        // An empty input, whose first header is already the end marker, enters no case. This step
        // still creates a default instance, so the method never returns null.
        if(instance == null) {
            ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplate(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a BountyBadgeTemplateList as a run of field-1 entries, one length-prefixed
    /// sub-message per element in list order, followed by any stored extension fields.
    /// </summary>
    private static void Write(pxtemplate.BountyBadgeTemplateList instance, ProtoWriter dest) {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
        // before any byte is written.
        Type expected = typeof(pxtemplate.BountyBadgeTemplateList);
        if(instance.GetType() != expected) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BountyBadgeTemplateList), instance.GetType());
        }
        {
            List<pxtemplate.BountyBadgeTemplate> _temp = instance.bounty_badge_templates;
            // A null list and an empty list both produce no field-1 entries, so the two cases
            // cannot be told apart in the output.
            if(_temp != null) {
                List<pxtemplate.BountyBadgeTemplate>.Enumerator en = _temp.GetEnumerator();
                while(en.MoveNext()) {
                    pxtemplate.BountyBadgeTemplate _current = en.Current;
                    SubItemToken token;
                    // Each element gets its own header. Field 1 with wire type String encodes as
                    // the single tag byte 0x0A (1<<3 | 2). StartSubItem opens the length-prefixed
                    // scope, and EndSubItem closes it after the nested Write has produced the
                    // body. These three calls must stay paired and in this order, or the length
                    // prefix will not match the body.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(_current, dest);
                    Write(_current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Unknown fields captured while reading are emitted after all known fields.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a BountyBadgeTemplateList. Like the element reader, it creates the instance on the
    /// first field, keeps unrecognised fields as extension data, and returns a default instance for
    /// empty input.
    /// </summary>
    private static pxtemplate.BountyBadgeTemplateList Read(pxtemplate.BountyBadgeTemplateList instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplateList(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
                case 1: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplateList(), source);
                    }
                    // Entries are collected in the list already held by the instance, or in a new
                    // local list when that is null.
                    List<pxtemplate.BountyBadgeTemplate> _instance_bounty_badge_templates = instance.bounty_badge_templates;
                    if (_instance_bounty_badge_templates == null)
                        _instance_bounty_badge_templates = new List<pxtemplate.BountyBadgeTemplate>();
                    // Repeated entries usually sit back to back, so the loop remembers this field
                    // number and keeps going while TryReadFieldHeader finds the same number again.
                    // A header for any other field is left for the outer switch. Field-1 entries
                    // separated by other fields are still handled, but by a later pass through
                    // this case.
                    int field = source.FieldNumber;
                    do {
                        // newObj starts as null for each entry, so Read builds a fresh
                        // BountyBadgeTemplate rather than merging into the previous element.
                        // StartSubItem and EndSubItem limit that read to this entry's length
                        // prefix.
                        pxtemplate.BountyBadgeTemplate newObj = default(pxtemplate.BountyBadgeTemplate);
                         SubItemToken token;
                        token = ProtoReader.StartSubItem(source);
                        newObj = Read(newObj, source);
                        ProtoReader.EndSubItem(token, source);
                        _instance_bounty_badge_templates.Add(newObj);
                    }
                    while(source.TryReadFieldHeader(field));
                    break;
                }
            }
        }
        if(instance == null) {
            ProtoReader.NoteObject(instance = new pxtemplate.BountyBadgeTemplateList(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes every scalar field of a BuildingTemplate in ascending field-number order and without
    /// conditions, so zero values and false are written rather than skipped. Only the curve list
    /// and the preferred drop pickup can be absent. Unsigned values are written as varints, floats
    /// as four little-endian bytes under Fixed32, and the boolean as a one-byte varint. Stored
    /// extension data goes last.
    /// </summary>
    private static void Write(pxtemplate.BuildingTemplate instance, ProtoWriter dest) {
        Type expected = typeof(pxtemplate.BuildingTemplate);
        if(instance.GetType() != expected) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BuildingTemplate), instance.GetType());
        }
        {
            // Field 4 as a varint has the tag byte 0x20 (4<<3 | 0). A value of 300 then takes two
            // more bytes, AC 02, while any value below 128 takes one.
            uint _temp = (uint)instance.normal_art;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            float _temp = (float)instance.init_hit_rate;
            // Field 11 with Fixed32 has the tag 0x5D (11<<3 | 5), followed by exactly four bytes
            // whatever the value. For instance, 0.5f is written as 00 00 00 3F.
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            float _temp = (float)instance.init_dodge_rate;
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            float _temp = (float)instance.increase_hit_rate_per_level;
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            float _temp = (float)instance.increase_dodge_rate_per_level;
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            // Field 19 needs a two-byte tag: 19<<3 | 2 = 154, encoded as 9A 01. Each LevelCurve
            // becomes its own length-prefixed entry, written by the LevelCurve overload, and a
            // null list writes none.
            List<pxtemplate.BuildingTemplate.LevelCurve> _temp = instance.curves;
            if(_temp != null) {
                List<pxtemplate.BuildingTemplate.LevelCurve>.Enumerator en = _temp.GetEnumerator();
                while(en.MoveNext()) {
                    pxtemplate.BuildingTemplate.LevelCurve _current = en.Current;
                    SubItemToken token;
                    ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(_current, dest);
                    Write(_current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // From field 16 upward every tag takes two bytes, because 16<<3 = 128 no longer fits
            // in one varint byte. Field 20 as a varint, for example, is A0 01.
            uint _temp = (uint)instance.width;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.length;
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.ugc_type;
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.battle_type;
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.icon;
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.attack_type_ui;
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            float _temp = (float)instance.lose_blood_rate;
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            uint _temp = (uint)instance.category;
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            // The boolean is written as the tag E8 01 (29<<3 | 0 = 232) followed by one byte, 00
            // or 01.
            bool _temp = (bool)instance.can_fly;
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(_temp, dest);
        }
        {
            uint _temp = (uint)instance.ability;
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.icon_info;
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.icon_unlock;
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            // The preferred drop pickup is optional. When it is null, neither a header nor a
            // sub-item is written, so a reader never enters case 33 and leaves that property as it
            // was. When it is present, the PreferredDropPickupTemplate overload writes it as a
            // length-prefixed field 33.
            pxtemplate.PreferredDropPickupTemplate _temp = instance.preferred_drop_pickup;
            if(_temp != null) {
                SubItemToken token;
                ProtoWriter.WriteFieldHeader(33, WireType.String, dest);
                token = ProtoWriter.StartSubItem(_temp, dest);
                Write(_temp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            float _temp = (float)instance.drop_value_ratio;
            ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(_temp, dest);
        }
        {
            uint _temp = (uint)instance.lose_blood_num;
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.footprint_width;
            ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.footprint_height;
            ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.hit_score;
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.kill_score;
            ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Mirrors the BuildingTemplate writer, mapping each known field number to one property. Each
    /// property is read with the method that matches how it was written: ReadSingle for the Fixed32
    /// floats, ReadBoolean for can_fly and ReadUInt32 for the rest. Pass null for a new object, or
    /// pass an existing one to overwrite only the fields present.
    /// </summary>
    private static pxtemplate.BuildingTemplate Read(pxtemplate.BuildingTemplate instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                // Any number without a case, including the gaps at 18 and 24, is stored as
                // extension data on the instance rather than dropped.
                default: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
                case 4: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.normal_art = source.ReadUInt32();
                    break;
                }
                case 11: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.init_hit_rate = source.ReadSingle();
                    break;
                }
                case 12: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.init_dodge_rate = source.ReadSingle();
                    break;
                }
                case 16: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.increase_hit_rate_per_level = source.ReadSingle();
                    break;
                }
                case 17: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.increase_dodge_rate_per_level = source.ReadSingle();
                    break;
                }
                // Curves use the same run-reading pattern as the template lists.
                // TryReadFieldHeader continues while the next header is field 19 again, and each
                // entry becomes a fresh LevelCurve read inside its own sub-item scope.
                case 19: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    List<pxtemplate.BuildingTemplate.LevelCurve> _instance_curves = instance.curves;
                    if (_instance_curves == null)
                        _instance_curves = new List<pxtemplate.BuildingTemplate.LevelCurve>();
                    int field = source.FieldNumber;
                    do {
                        // Starting from null makes the LevelCurve reader create a new object for
                        // every entry instead of reusing the previous one.
                        pxtemplate.BuildingTemplate.LevelCurve newObj = default(pxtemplate.BuildingTemplate.LevelCurve);
                         SubItemToken token;
                        token = ProtoReader.StartSubItem(source);
                        newObj = Read(newObj, source);
                        ProtoReader.EndSubItem(token, source);
                        _instance_curves.Add(newObj);
                    }
                    while(source.TryReadFieldHeader(field));
                    break;
                }
                case 20: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.width = source.ReadUInt32();
                    break;
                }
                case 21: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.length = source.ReadUInt32();
                    break;
                }
                case 22: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.ugc_type = source.ReadUInt32();
                    break;
                }
                case 23: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.battle_type = source.ReadUInt32();
                    break;
                }
                case 25: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.icon = source.ReadUInt32();
                    break;
                }
                case 26: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.attack_type_ui = source.ReadUInt32();
                    break;
                }
                case 27: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.lose_blood_rate = source.ReadSingle();
                    break;
                }
                case 28: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.category = source.ReadUInt32();
                    break;
                }
                case 29: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.can_fly = source.ReadBoolean();
                    break;
                }
                case 30: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.ability = source.ReadUInt32();
                    break;
                }
                case 31: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.icon_info = source.ReadUInt32();
                    break;
                }
                case 32: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.icon_unlock = source.ReadUInt32();
                    break;
                }
                // The nested template is merged rather than replaced. The current
                // preferred_drop_pickup, possibly null, is passed to Read, so the fields in this
                // sub-item overwrite only those fields of the existing object. A second field 33
                // later in the input merges into the same object again.
                case 33: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    pxtemplate.BuildingTemplate _instance = instance;
                    pxtemplate.PreferredDropPickupTemplate _instance_preferred_drop_pickup = instance.preferred_drop_pickup;
                     SubItemToken token_current;
                    token_current = ProtoReader.StartSubItem(source);
                    pxtemplate.PreferredDropPickupTemplate newObj_preferred_drop_pickup = default(pxtemplate.PreferredDropPickupTemplate);
                    newObj_preferred_drop_pickup = Read(_instance_preferred_drop_pickup, source);
                    ProtoReader.EndSubItem(token_current, source);
                    // The property is assigned only when Read hands back a non-null object, so an
                    // existing value is never cleared here.
                    if (newObj_preferred_drop_pickup != null)
                        _instance.preferred_drop_pickup = newObj_preferred_drop_pickup;
                    break;
                }
                case 34: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.drop_value_ratio = source.ReadSingle();
                    break;
                }
                case 35: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.lose_blood_num = source.ReadUInt32();
                    break;
                }
                case 36: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.footprint_width = source.ReadUInt32();
                    break;
                }
                case 37: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.footprint_height = source.ReadUInt32();
                    break;
                }
                case 38: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.hit_score = source.ReadUInt32();
                    break;
                }
                case 39: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
                    }
                    instance.kill_score = source.ReadUInt32();
                    break;
                }
            }
        }
        // Empty input still yields a default BuildingTemplate, so callers never receive null.
        if(instance == null) {
            ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the nine per-level values of a LevelCurve as varint fields 1 to 9, in order. Each is
    /// always written, even when zero, and any preserved extension data follows.
    /// </summary>
    private static void Write(pxtemplate.BuildingTemplate.LevelCurve instance, ProtoWriter dest) {
        Type expected = typeof(pxtemplate.BuildingTemplate.LevelCurve);
        if(instance.GetType() != expected) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BuildingTemplate.LevelCurve), instance.GetType());
        }
        {
            // Every field here fits in a one-byte tag, since 9<<3 is 72. For example, level 3 is
            // written as 08 03.
            uint _temp = (uint)instance.level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.consume_gold;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.art;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.min_base_level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.skill_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.build_time;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.attack;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.defense;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        {
            uint _temp = (uint)instance.hp;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_temp, dest);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads one LevelCurve. When it is called from the BuildingTemplate reader, the loop stops at
    /// the end of the enclosing sub-item, not at the end of the whole stream, because
    /// ReadFieldHeader reports the end of the current scope.
    /// </summary>
    private static pxtemplate.BuildingTemplate.LevelCurve Read(pxtemplate.BuildingTemplate.LevelCurve instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                // Unknown field numbers, here anything other than 1 to 9, go into the curve's
                // extension data.
                default: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
                case 1: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.level = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.consume_gold = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.art = source.ReadUInt32();
                    break;
                }
                case 4: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.min_base_level = source.ReadUInt32();
                    break;
                }
                case 5: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.skill_id = source.ReadUInt32();
                    break;
                }
                case 6: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.build_time = source.ReadUInt32();
                    break;
                }
                case 7: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.attack = source.ReadUInt32();
                    break;
                }
                case 8: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.defense = source.ReadUInt32();
                    break;
                }
                case 9: {
                    if(instance == null) {
                        ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
                    }
                    instance.hp = source.ReadUInt32();
                    break;
                }
            }
        }
        // A curve entry with no fields, such as a zero-length sub-item, still produces a default
        // LevelCurve, so every entry adds one object to the curve list.
        if(instance == null) {
            ProtoReader.NoteObject(instance = new pxtemplate.BuildingTemplate.LevelCurve(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a BuildingTemplateList the same way as the bounty badge list. It rejects subclasses,
    /// then writes one length-prefixed field-1 entry per building template, followed by extension
    /// data.
    /// </summary>
    private static void Write(pxtemplate.BuildingTemplateList instance, ProtoWriter dest) {
        Type expected = typeof(pxtemplate.BuildingTemplateList);
        if(instance.GetType() != expected) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.BuildingTemplateList), instance.GetType());
        }
        {
            List<pxtemplate.BuildingTemplate> _temp = instance.building_templates;
            if(_temp != null) {
                List<pxtemplate.BuildingTemplate>.Enumerator en = _temp.GetEnumerator();
                while(en.MoveNext()) {
                    pxtemplate.BuildingTemplate _current = en.Current;
                    SubItemToken token;
                    // Tag 0x0A again (field 1, wire type String). The nested Write is the
                    // BuildingTemplate overload, which fills the sub-item body before EndSubItem
                    // completes its length prefix.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(_current, dest);
                    Write(_current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension fields kept from an earlier read are written after the list entries.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
}
