/*
 * Reads and writes stage-related template messages (NPC buildings, pickup groups, rewards, ship
 * drop tables, drop probabilities, snake monster generators) in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Write overload checks the exact runtime type,
 * emits fields in ascending field-number order, and recurses into the matching overload for nested
 * messages inside length-prefixed sub-items. Each Read overload loops over field headers until the
 * current message or sub-item ends, creating the target lazily on the first field and dispatching
 * nested messages to their own Read overload. Unknown field numbers are kept as extension data on
 * read, and written back after the known fields.
 */
using global::System;
using Enum = global::System.Enum;
using System.Collections.Generic;
using global::pxtemplate;
using ProtoBuf.Meta;
public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Fills the given StageNPCBuildingTemplate, or a new one when null is passed, from the
    /// reader's current message. Fields 1 to 11 map one-to-one onto properties, and a repeated
    /// field number overwrites the earlier value. The result is never null: an empty message still
    /// yields a fresh, registered instance.
    /// </summary>
    private static global::pxtemplate.StageNPCBuildingTemplate Read(global::pxtemplate.StageNPCBuildingTemplate instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; each case must consume its value before the next header is read.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                // The object is created only when the first field arrives and is registered with
                // the reader's object tracking at once. Every case repeats this check because any
                // field number may come first.
                case 1: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.monster_id = source.ReadUInt32(); continue;}
                case 2: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.battle_type = source.ReadUInt32(); continue;}
                case 3: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.faction = source.ReadUInt32(); continue;}
                // x and y are floats read with ReadSingle, unlike the other scalar fields, which
                // are unsigned varints.
                case 4: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.x = source.ReadSingle(); continue;}
                case 5: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.y = source.ReadSingle(); continue;}
                case 6: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.blood = source.ReadUInt32(); continue;}
                case 7: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.ugc_type = source.ReadUInt32(); continue;}
                case 8: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.init_dir = source.ReadUInt32(); continue;}
                case 9: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.flag = source.ReadUInt32(); continue;}
                // is_boss is a bool read from a varint, where 0 is false and any other value is
                // true.
                case 10: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_boss = source.ReadBoolean(); continue;}
                case 11: {if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.id = source.ReadUInt32(); continue;}
                // An unrecognised field number still forces the instance into existence, and its
                // raw value is kept as extension data. The break only leaves the switch, so the
                // loop goes on to the next header.
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StageNPCBuildingTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        // Reached when the message holds no fields at all, for example a zero-length sub-item, so
        // that callers always get an object.
        if(instance == null) {
            global::pxtemplate.StageNPCBuildingTemplate newInstance = new global::pxtemplate.StageNPCBuildingTemplate();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes id and then every element of pickup_templates, each as its own length-delimited field
    /// 2, so an empty or null list produces no field 2 at all.
    /// </summary>
    private static void Write(global::pxtemplate.StagePickupGeneralTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here rather than being
        // written with only the base fields.
        if(instance.GetType() != typeof(global::pxtemplate.StagePickupGeneralTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StagePickupGeneralTemplate), instance.GetType());
        {
            // id is written even when it is 0. For id = 0 the output is the tag byte 0x08 (field 1
            // << 3 | varint 0) followed by 0x00.
            uint __val=instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        // The count is captured once before the loop, so changing the list during a write is not
        // supported. Each element gets its own header rather than a packed block.
        if(instance.pickup_templates != null) { List<global::pxtemplate.PickupGeneralTemplate> __list = instance.pickup_templates; for(int i = 0, count = __list.Count; i < count; i++) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed block and EndSubItem closes it with the size of
            // whatever the nested Write produced. The token must be passed back to EndSubItem in
            // the same order the blocks were opened.
            ProtoBuf.SubItemToken __st_pickup_templates = ProtoBuf.ProtoWriter.StartSubItem(__list[i], dest);
            Write(__list[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_pickup_templates, dest);
        }}
        // Any unknown fields kept from an earlier read are emitted after the known fields, so a
        // read-then-write round trip keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills a StagePickupGeneralTemplate from the reader. Field 1 is the id, and field 2 carries
    /// one length-delimited PickupGeneralTemplate per occurrence; all other field numbers become
    /// extension data.
    /// </summary>
    private static global::pxtemplate.StagePickupGeneralTemplate Read(global::pxtemplate.StagePickupGeneralTemplate instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: {if(instance==null) { instance = new global::pxtemplate.StagePickupGeneralTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.id = source.ReadUInt32(); continue;}
                // When pickup_templates already holds a list, new elements are appended after its
                // existing items. The field number is saved so the loop below can recognise the
                // next element of the same field.
                case 2: {if(instance==null) { instance = new global::pxtemplate.StagePickupGeneralTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } List<global::pxtemplate.PickupGeneralTemplate> __list = instance.pickup_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.PickupGeneralTemplate>(); int _tmpfieldNumber = source.FieldNumber;
                        // Each element is read inside its own sub-item, with null passed so the
                        // PickupGeneralTemplate overload creates a fresh object.
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number, so runs of consecutive field-2 entries are read here and
                        // any other field falls back to the outer switch.
                        do { ProtoBuf.SubItemToken _tmptoken = ProtoBuf.ProtoReader.StartSubItem(source); __list.Add(Read((global::pxtemplate.PickupGeneralTemplate)null, source)); ProtoBuf.ProtoReader.EndSubItem(_tmptoken, source); } while(source.TryReadFieldHeader(_tmpfieldNumber));; continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StagePickupGeneralTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        if(instance == null) {
            global::pxtemplate.StagePickupGeneralTemplate newInstance = new global::pxtemplate.StagePickupGeneralTemplate();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes the wrapper message whose only known field is a repeated StagePickupGeneralTemplate
    /// under field 1, followed by extension data.
    /// </summary>
    private static void Write(global::pxtemplate.StagePickupGeneralTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StagePickupGeneralTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StagePickupGeneralTemplateList), instance.GetType());
        // Each element is nested through the StagePickupGeneralTemplate Write overload above. A
        // null list leaves the wrapper with no field 1.
        if(instance.stage_pickup_templates != null) { List<global::pxtemplate.StagePickupGeneralTemplate> __list = instance.stage_pickup_templates; for(int i = 0, count = __list.Count; i < count; i++) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_stage_pickup_templates = ProtoBuf.ProtoWriter.StartSubItem(__list[i], dest);
            Write(__list[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_stage_pickup_templates, dest);
        }}
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the wrapper message, collecting StagePickupGeneralTemplate elements from field 1 with
    /// the same run-based loop used for pickup_templates.
    /// </summary>
    private static global::pxtemplate.StagePickupGeneralTemplateList Read(global::pxtemplate.StagePickupGeneralTemplateList instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                // Elements are appended to an existing stage_pickup_templates list if one is
                // present, and each element is decoded by the StagePickupGeneralTemplate Read
                // overload.
                case 1: {if(instance==null) { instance = new global::pxtemplate.StagePickupGeneralTemplateList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } List<global::pxtemplate.StagePickupGeneralTemplate> __list = instance.stage_pickup_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.StagePickupGeneralTemplate>(); int _tmpfieldNumber = source.FieldNumber;
                        do { ProtoBuf.SubItemToken _tmptoken = ProtoBuf.ProtoReader.StartSubItem(source); __list.Add(Read((global::pxtemplate.StagePickupGeneralTemplate)null, source)); ProtoBuf.ProtoReader.EndSubItem(_tmptoken, source); } while(source.TryReadFieldHeader(_tmpfieldNumber));; continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StagePickupGeneralTemplateList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        if(instance == null) {
            global::pxtemplate.StagePickupGeneralTemplateList newInstance = new global::pxtemplate.StagePickupGeneralTemplateList();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes a StageReward. Scalar fields 1 to 3 come first, then the three optional drop tables
    /// as nested messages 4 to 6, then shell_counts as field 9. Field numbers 7 and 8 are not
    /// written by this method.
    /// </summary>
    private static void Write(global::pxtemplate.StageReward instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StageReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageReward), instance.GetType());
        {
            // player_exp and gold are left out when they are 0. For player_exp = 0 and gold = 50,
            // no field 1 is written and field 2 becomes 0x10 0x32. A reader that sees no field
            // then keeps the property's default.
            uint __val=instance.player_exp;
            if(__val != default(uint))
            {ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);}
        }
        {
            uint __val=instance.gold;
            if(__val != default(uint))
            {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);}
        }
        {
            // skill_point has no zero check, so it is always present. A value of 0 still produces
            // the two bytes 0x18 0x00.
            uint __val=instance.skill_point;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        // Each drop table is written only when set. When present, it is wrapped in a
        // length-delimited field 4, 5 or 6 and encoded by the StageRewardShipDropTable Write
        // overload.
        if(instance.ship_drop_1_star != null) {
            global::pxtemplate.StageRewardShipDropTable __value = instance.ship_drop_1_star;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_ship_drop_1_star = ProtoBuf.ProtoWriter.StartSubItem(__value, dest);
            Write(__value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_ship_drop_1_star, dest);
        }
        if(instance.ship_drop_2_stars != null) {
            global::pxtemplate.StageRewardShipDropTable __value = instance.ship_drop_2_stars;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_ship_drop_2_stars = ProtoBuf.ProtoWriter.StartSubItem(__value, dest);
            Write(__value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_ship_drop_2_stars, dest);
        }
        if(instance.ship_drop_3_stars != null) {
            global::pxtemplate.StageRewardShipDropTable __value = instance.ship_drop_3_stars;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_ship_drop_3_stars = ProtoBuf.ProtoWriter.StartSubItem(__value, dest);
            Write(__value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_ship_drop_3_stars, dest);
        }
        // shell_counts is written unpacked, with one varint field per element. For [5, 7] the
        // bytes are 0x48 0x05 0x48 0x07, where 0x48 is field 9 << 3 with wire type 0.
        if(instance.shell_counts != null) { List<uint> __list = instance.shell_counts; for(int i = 0, count = __list.Count; i < count; i++) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__list[i], dest);
        }}
        // Unknown fields kept from reading come last, after field 9.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills a StageReward from the reader. Scalars overwrite, nested drop tables merge into any
    /// object already set, and shell_counts accepts both the packed and unpacked encodings.
    /// </summary>
    private static global::pxtemplate.StageReward Read(global::pxtemplate.StageReward instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.player_exp = source.ReadUInt32(); continue;}
                case 2: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.gold = source.ReadUInt32(); continue;}
                case 3: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.skill_point = source.ReadUInt32(); continue;}
                // The current ship_drop_1_star is passed into Read, so a second field-4 entry
                // updates the same table instead of replacing it. A null current value makes the
                // nested Read create one.
                case 4: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::pxtemplate.StageReward __target = instance;
                            global::pxtemplate.StageRewardShipDropTable __field = instance.ship_drop_1_star;
                            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxtemplate.StageRewardShipDropTable __value = Read(__field, source);
                            ProtoBuf.ProtoReader.EndSubItem(__token, source);
                            // The nested Read returns a non-null object in every path shown, so
                            // this assignment stores a newly created table, or the same reference
                            // when one was already set.
                            if(__value != null)
                            {__target.ship_drop_1_star = __value;}
                        }
                        continue;}
                case 5: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::pxtemplate.StageReward __target = instance;
                            global::pxtemplate.StageRewardShipDropTable __field = instance.ship_drop_2_stars;
                            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxtemplate.StageRewardShipDropTable __value = Read(__field, source);
                            ProtoBuf.ProtoReader.EndSubItem(__token, source);
                            if(__value != null)
                            {__target.ship_drop_2_stars = __value;}
                        }
                        continue;}
                case 6: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::pxtemplate.StageReward __target = instance;
                            global::pxtemplate.StageRewardShipDropTable __field = instance.ship_drop_3_stars;
                            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxtemplate.StageRewardShipDropTable __value = Read(__field, source);
                            ProtoBuf.ProtoReader.EndSubItem(__token, source);
                            if(__value != null)
                            {__target.ship_drop_3_stars = __value;}
                        }
                        continue;}
                // Field 9 may arrive in either encoding, and the wire type of the header just read
                // decides which branch handles it. An existing shell_counts list is appended to.
                case 9: {if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); } List<uint> __list = instance.shell_counts ?? new global::System.Collections.Generic.List<uint>();
                    // Unpacked form: each value has its own varint header. Consecutive field-9
                    // headers are consumed by TryReadFieldHeader, matching what the Write method
                    // above produces.
                    if(source.WireType != ProtoBuf.WireType.String)
                    {
                        int _tmpfieldNumber = source.FieldNumber;
                        do __list.Add(source.ReadUInt32()); while(source.TryReadFieldHeader(_tmpfieldNumber));;
                    }
                    else
                    {
                        // Packed form: one length-delimited block holds back-to-back varints, and
                        // HasSubValue stops at the end of that block. For bytes 0x4A 0x02 0x05
                        // 0x07, the values 5 and 7 are read.
                        ProtoBuf.SubItemToken _tmptoken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) __list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(_tmptoken, source);
                    }
                    continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StageReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        // A StageReward with no fields, such as an empty sub-item, still comes back as a new
        // registered instance.
        if(instance == null) {
            global::pxtemplate.StageReward newInstance = new global::pxtemplate.StageReward();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes a drop table's id, min and max as fields 1, 2 and 3. All three are written even when
    /// 0, so a table with every value at 0 still takes six bytes before any extension data.
    /// </summary>
    private static void Write(global::pxtemplate.StageRewardShipDropTable instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StageRewardShipDropTable)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageRewardShipDropTable), instance.GetType());
        {
            uint __val=instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.min;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.max;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a drop table's id, min and max, updating the passed-in instance when there is one.
    /// That is how StageReward merges repeated occurrences of fields 4 to 6 into the same table
    /// object.
    /// </summary>
    private static global::pxtemplate.StageRewardShipDropTable Read(global::pxtemplate.StageRewardShipDropTable instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: {if(instance==null) { instance = new global::pxtemplate.StageRewardShipDropTable(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.id = source.ReadUInt32(); continue;}
                case 2: {if(instance==null) { instance = new global::pxtemplate.StageRewardShipDropTable(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.min = source.ReadUInt32(); continue;}
                case 3: {if(instance==null) { instance = new global::pxtemplate.StageRewardShipDropTable(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.max = source.ReadUInt32(); continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StageRewardShipDropTable(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        if(instance == null) {
            global::pxtemplate.StageRewardShipDropTable newInstance = new global::pxtemplate.StageRewardShipDropTable();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes probability, ship_id, tier, quality and level as unsigned varints in fields 1 to 5,
    /// with no zero check on any of them.
    /// </summary>
    private static void Write(global::pxtemplate.StageShipDropProbability instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StageShipDropProbability)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageShipDropProbability), instance.GetType());
        {
            uint __val=instance.probability;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.ship_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.tier;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.quality;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        {
            uint __val=instance.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the five StageShipDropProbability fields. A repeated field number overwrites the
    /// earlier value, and unknown numbers go to extension data.
    /// </summary>
    private static global::pxtemplate.StageShipDropProbability Read(global::pxtemplate.StageShipDropProbability instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: {if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.probability = source.ReadUInt32(); continue;}
                case 2: {if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.ship_id = source.ReadUInt32(); continue;}
                case 3: {if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.tier = source.ReadUInt32(); continue;}
                case 4: {if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.quality = source.ReadUInt32(); continue;}
                case 5: {if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.level = source.ReadUInt32(); continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StageShipDropProbability(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        if(instance == null) {
            global::pxtemplate.StageShipDropProbability newInstance = new global::pxtemplate.StageShipDropProbability();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes the id as field 1, then each SnakeMonsterGeneratorTemplate as its own
    /// length-delimited field 2.
    /// </summary>
    private static void Write(global::pxtemplate.StageSnakeMonsterGeneratorTemplate instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplate), instance.GetType());
        {
            uint __val=instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
        }
        // A null list writes no field 2. Each element is encoded by the
        // SnakeMonsterGeneratorTemplate Write overload inside its own sub-item.
        if(instance.snake_monster_templates != null) { List<global::pxtemplate.SnakeMonsterGeneratorTemplate> __list = instance.snake_monster_templates; for(int i = 0, count = __list.Count; i < count; i++) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_snake_monster_templates = ProtoBuf.ProtoWriter.StartSubItem(__list[i], dest);
            Write(__list[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_snake_monster_templates, dest);
        }}
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the id and the run of nested SnakeMonsterGeneratorTemplate elements. This follows the
    /// same structure as the StagePickupGeneralTemplate reader, with field 2 as the repeated nested
    /// field.
    /// </summary>
    private static global::pxtemplate.StageSnakeMonsterGeneratorTemplate Read(global::pxtemplate.StageSnakeMonsterGeneratorTemplate instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: {if(instance==null) { instance = new global::pxtemplate.StageSnakeMonsterGeneratorTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.id = source.ReadUInt32(); continue;}
                // Elements go onto an existing snake_monster_templates list when one is set. The
                // loop keeps reading sub-items while the next header is still field 2, then hands
                // control back to the outer switch.
                case 2: {if(instance==null) { instance = new global::pxtemplate.StageSnakeMonsterGeneratorTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); } List<global::pxtemplate.SnakeMonsterGeneratorTemplate> __list = instance.snake_monster_templates ?? new global::System.Collections.Generic.List<global::pxtemplate.SnakeMonsterGeneratorTemplate>(); int _tmpfieldNumber = source.FieldNumber;
                        do { ProtoBuf.SubItemToken _tmptoken = ProtoBuf.ProtoReader.StartSubItem(source); __list.Add(Read((global::pxtemplate.SnakeMonsterGeneratorTemplate)null, source)); ProtoBuf.ProtoReader.EndSubItem(_tmptoken, source); } while(source.TryReadFieldHeader(_tmpfieldNumber));; continue;}
                default: {
                    if(instance==null) { instance = new global::pxtemplate.StageSnakeMonsterGeneratorTemplate(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance); break;
                }
            }
        if(instance == null) {
            global::pxtemplate.StageSnakeMonsterGeneratorTemplate newInstance = new global::pxtemplate.StageSnakeMonsterGeneratorTemplate();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Writes the outer list message, whose only known field is the repeated
    /// StageSnakeMonsterGeneratorTemplate under field 1.
    /// </summary>
    private static void Write(global::pxtemplate.StageSnakeMonsterGeneratorTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.StageSnakeMonsterGeneratorTemplateList), instance.GetType());
        // Each element is nested through the StageSnakeMonsterGeneratorTemplate Write overload
        // above, so its own type check and extension data apply per element.
        if(instance.stage_snake_monster_templates != null) { List<global::pxtemplate.StageSnakeMonsterGeneratorTemplate> __list = instance.stage_snake_monster_templates; for(int i = 0, count = __list.Count; i < count; i++) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __st_stage_snake_monster_templates = ProtoBuf.ProtoWriter.StartSubItem(__list[i], dest);
            Write(__list[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(__st_stage_snake_monster_templates, dest);
        }}
        // Extension data kept on the list object itself is written after all field-1 elements.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

}
