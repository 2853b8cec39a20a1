/*
 * Converts ship template configuration records to and from the Protocol Buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter, inside a TypeModel subclass. Each Read overload
 * loops over field headers until the reader reports the end of the current message, dispatches on
 * the field number, and creates the target object lazily, so even an empty message yields a
 * default instance. Each Write overload rejects subclasses, writes fields with their headers in
 * field-number order, and wraps nested messages in StartSubItem/EndSubItem length-delimited
 * blocks. Upgrade holds Quality entries and Quality holds Tier entries, and each type reaches the
 * others by calling the matching overload. Unrecognised field numbers are kept as extension data
 * when reading and appended again when writing.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a MonsterShip from the current message. The instance may be null, in which case one is
    /// created when the first field is seen or at the end. When a non-null instance is passed, only
    /// fields present in the stream overwrite its members, so the call also works as a merge.
    /// </summary>
    private static pxtemplate.ShipTemplate.MonsterShip Read(pxtemplate.ShipTemplate.MonsterShip instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each pass consumes one field header, and the matching case consumes that field's
        // value.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                // Any field number without a case is stored as extension data on the object
                // instead of being dropped. Field 12 has no case in this switch, so it lands here
                // too.
                default:
                    // The null check is repeated in every case because the object is only created
                    // once some field is actually seen. NoteObject registers it with the reader
                    // before any member is assigned.
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    // Single-precision values are read as four fixed bytes. The unsigned fields
                    // that follow are varints: for example, the bytes 0xAC 0x02 decode to 300.
                    instance.rand_move_speed = source.ReadSingle();
                    break;
                case 2:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.init_move_state = source.ReadUInt32();
                    break;
                case 3:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    // The boolean arrives as a varint, where 1 means true and 0 means false.
                    instance.can_pursue = source.ReadBoolean();
                    break;
                case 4:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.pursue_distance = source.ReadUInt32();
                    break;
                case 5:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.pursue_follow_distance = source.ReadSingle();
                    break;
                case 6:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.min_random_turn_sec = source.ReadUInt32();
                    break;
                case 7:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.max_random_turn_sec = source.ReadUInt32();
                    break;
                case 8:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.random_turn_to_fleet_probability = source.ReadSingle();
                    break;
                case 9:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.min_pursue_turn_sec = source.ReadUInt32();
                    break;
                case 10:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.max_pursue_turn_sec = source.ReadUInt32();
                    break;
                case 11:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.pursue_turn_to_fleet_probability = source.ReadSingle();
                    break;
                case 13:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.enrage_blood_percent = source.ReadSingle();
                    break;
                case 14:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.enrage_skill_id = source.ReadUInt32();
                    break;
                case 15:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    // hit_monster and kill_monster are signed and read with ReadInt32. Under
                    // protobuf's int32 encoding, a negative value occupies ten varint bytes on the
                    // wire.
                    instance.hit_monster = source.ReadInt32();
                    break;
                case 16:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.kill_monster = source.ReadInt32();
                    break;
                case 17:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.combine_cost = source.ReadUInt32();
                    break;
                case 18:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.first_get_from_battle_type = source.ReadUInt32();
                    break;
                case 19:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
                    instance.first_get_from_battle_id = source.ReadUInt32();
                    break;
            }
        // Reaching this point with no instance means the message had no fields at all. A default
        // object is still created and noted, so this method never returns null.
        if(instance == null)
            ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.MonsterShip(), source);
        return instance;
    }
    /// <summary>
    /// Writes an Upgrade as one field-1 entry per element of qualities, followed by any extension
    /// data. A null qualities list writes nothing for field 1.
    /// </summary>
    private static void Write(pxtemplate.ShipTemplate.Upgrade instance, ProtoWriter dest)
    {
        // Only the exact Upgrade type is accepted, and a derived type is reported through
        // ThrowUnexpectedSubtype. A null instance already fails at GetType here.
        if((object)instance.GetType() != typeof(pxtemplate.ShipTemplate.Upgrade))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.ShipTemplate.Upgrade), instance.GetType());
        var list0 = instance.qualities;
        if(list0 != null)
            foreach(var item in list0)
            {
                // Each element gets its own header with wire type String, meaning
                // length-delimited; for field 1 that header byte is (1 << 3) | 2 = 10.
                // StartSubItem and EndSubItem handle the length prefix around the nested bytes
                // that Write(item) produces.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var token0 = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token0, dest);
            }
        // Extension data goes last, after all known fields, so unknown fields collected on read
        // are carried through a round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an Upgrade message. Field 1 entries are nested Quality messages, and every other field
    /// number becomes extension data. As with the other readers, the returned object is never null.
    /// </summary>
    private static pxtemplate.ShipTemplate.Upgrade Read(pxtemplate.ShipTemplate.Upgrade instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade(), source);
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade(), source);
                    // Repeated messages appear on the wire as separate field-1 entries. This block
                    // reads the first one and keeps reading while the next header is also field 1.
                    var list0 = instance.qualities;
                    if(list0 == null) list0 = new System.Collections.Generic.List<pxtemplate.ShipTemplate.Upgrade.Quality>();
                    // The current field number is captured first because TryReadFieldHeader
                    // compares the next header against it. If the next field differs, that header
                    // is left for the outer while loop to read.
                    int num0 = source.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to this entry's bytes, so the nested
                        // Read's header loop stops at the entry's end; EndSubItem then returns to
                        // the enclosing message. Passing null makes the nested Read build a fresh
                        // Quality for every entry.
                        var list1 = list0; var token1 = ProtoReader.StartSubItem(source); var item0 = Read((pxtemplate.ShipTemplate.Upgrade.Quality)null, source); ProtoReader.EndSubItem(token1, source);
                        list1.Add(item0);
                    }
                    while (source.TryReadFieldHeader(num0));
                    break;
            }
        if(instance == null)
            ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade(), source);
        return instance;
    }
    /// <summary>
    /// Writes one Quality. Every scalar field is written unconditionally, even when it is zero or
    /// false, so a default Quality still emits a header and value for each of them. Only the
    /// repeated tiers and the nested tier_quality can be absent from the output.
    /// </summary>
    private static void Write(pxtemplate.ShipTemplate.Upgrade.Quality instance, ProtoWriter dest)
    {
        // Only the exact Quality type is accepted, and anything else goes to
        // ThrowUnexpectedSubtype; a null instance fails on GetType.
        if((object)instance.GetType() != typeof(pxtemplate.ShipTemplate.Upgrade.Quality))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.ShipTemplate.Upgrade.Quality), instance.GetType());
        var simpleVal0 = instance.tier_num;
        // As a varint example, tier_num 3 is written as header byte 8, which is (1 << 3) | 0,
        // followed by the byte 3. A value of 300 needs two value bytes, 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal0, dest);
        var list0 = instance.tiers;
        if(list0 != null)
            foreach(var item in list0)
            {
                // Each tier is a separate length-delimited field-2 entry with header byte (2 << 3)
                // | 2 = 18. A null list writes nothing.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token0 = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token0, dest);
            }
        var val0 = instance.tier_quality;
        // tier_quality is a nested message written only when it is non-null, so it is the one
        // non-repeated field here that can be missing from the output.
        if(val0 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var token1 = ProtoWriter.StartSubItem(val0, dest);
            Write(val0, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        var simpleVal1 = instance.quality_id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal1, dest);
        var simpleVal2 = instance.hp;
        // The float stats use wire type Fixed32, which is always four bytes. For example, field
        // 5's header byte is (5 << 3) | 5 = 45, followed by the four bytes of hp.
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal2, dest);
        var simpleVal3 = instance.hp_increase_per_level;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal3, dest);
        var simpleVal4 = instance.attack;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal4, dest);
        var simpleVal5 = instance.attack_increase_per_level;
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal5, dest);
        var simpleVal6 = instance.defence;
        ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal6, dest);
        var simpleVal7 = instance.defence_increase_per_level;
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal7, dest);
        var simpleVal8 = instance.hit_rate;
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal8, dest);
        var simpleVal9 = instance.hit_rate_increase_per_level;
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal9, dest);
        var simpleVal10 = instance.dodge_rate;
        ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal10, dest);
        var simpleVal11 = instance.dodge_rate_increase_per_level;
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal11, dest);
        var simpleVal12 = instance.cri_rate;
        ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal12, dest);
        var simpleVal13 = instance.cri_rate_increase_per_level;
        ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal13, dest);
        var simpleVal14 = instance.cri_damage;
        ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal14, dest);
        var simpleVal15 = instance.cri_damage_increase_per_level;
        ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal15, dest);
        // art sits among the float stats but is an unsigned integer, so its header uses Variant
        // rather than Fixed32. The reader's case 19 must match it with ReadUInt32.
        var simpleVal16 = instance.art;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal16, dest);
        var simpleVal17 = instance.init_exp_value;
        ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal17, dest);
        var simpleVal18 = instance.increase_exp_value;
        ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(simpleVal18, dest);
        var simpleVal19 = instance.has_tier_quality_;
        // has_tier_quality_ is written as its own varint field 22, independently of the null check
        // on tier_quality above. True goes out as 1.
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(simpleVal19, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads one Quality, the counterpart of the writer above. Each field number from 1 to 22 maps
    /// to the same member and encoding that Write uses, so changing a number or type in one needs
    /// the same change in the other.
    /// </summary>
    private static pxtemplate.ShipTemplate.Upgrade.Quality Read(pxtemplate.ShipTemplate.Upgrade.Quality instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.tier_num = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    // Tier entries are collected the same way as qualities in Upgrade: the first
                    // field-2 entry is read here and the loop continues while the next header is
                    // also field 2.
                    var list0 = instance.tiers;
                    if(list0 == null) list0 = new System.Collections.Generic.List<pxtemplate.ShipTemplate.Upgrade.Quality.Tier>();
                    int num0 = source.FieldNumber;
                    do
                    {
                        // Each Tier is read inside its own sub-item, and the null argument makes
                        // the nested Read create a new Tier per entry.
                        var list1 = list0; var token0 = ProtoReader.StartSubItem(source); var item0 = Read((pxtemplate.ShipTemplate.Upgrade.Quality.Tier)null, source); ProtoReader.EndSubItem(token0, source);
                        list1.Add(item0);
                    }
                    while (source.TryReadFieldHeader(num0));
                    break;
                case 3:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    // The current tier_quality, if any, is passed into the nested Read. If field 3
                    // occurs more than once, the later occurrence merges into the same object
                    // instead of replacing it.
                    var obj0 = instance; var val0 = instance.tier_quality; var token1 = ProtoReader.StartSubItem(source); var objB0 = Read(val0, source); ProtoReader.EndSubItem(token1, source);
                    // The member is assigned only when the nested Read returned an object, which
                    // leaves an existing value in place otherwise.
                    if((object)objB0 != null) obj0.tier_quality = objB0;
                    break;
                case 4:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.quality_id = source.ReadUInt32();
                    break;
                case 5:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.hp = source.ReadSingle();
                    break;
                case 6:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.hp_increase_per_level = source.ReadSingle();
                    break;
                case 7:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.attack = source.ReadSingle();
                    break;
                case 8:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.attack_increase_per_level = source.ReadSingle();
                    break;
                case 9:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.defence = source.ReadSingle();
                    break;
                case 10:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.defence_increase_per_level = source.ReadSingle();
                    break;
                case 11:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.hit_rate = source.ReadSingle();
                    break;
                case 12:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.hit_rate_increase_per_level = source.ReadSingle();
                    break;
                case 13:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.dodge_rate = source.ReadSingle();
                    break;
                case 14:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.dodge_rate_increase_per_level = source.ReadSingle();
                    break;
                case 15:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.cri_rate = source.ReadSingle();
                    break;
                case 16:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.cri_rate_increase_per_level = source.ReadSingle();
                    break;
                case 17:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.cri_damage = source.ReadSingle();
                    break;
                case 18:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.cri_damage_increase_per_level = source.ReadSingle();
                    break;
                case 19:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.art = source.ReadUInt32();
                    break;
                case 20:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.init_exp_value = source.ReadSingle();
                    break;
                case 21:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    instance.increase_exp_value = source.ReadSingle();
                    break;
                case 22:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
                    // Field 22 is read as a plain boolean and does not depend on whether field 3
                    // was present in the stream.
                    instance.has_tier_quality_ = source.ReadBoolean();
                    break;
            }
        // A message with no fields still produces a default Quality here, so callers such as the
        // tiers loop never add null.
        if(instance == null)
            ProtoReader.NoteObject(instance = new pxtemplate.ShipTemplate.Upgrade.Quality(), source);
        return instance;
    }
    /// <summary>
    /// Writes one upgrade tier: a level cap, nested monster ship cost entries, a list of shell cost
    /// numbers, and two scalar costs. Only the exact Tier type is accepted.
    /// </summary>
    private static void Write(pxtemplate.ShipTemplate.Upgrade.Quality.Tier instance, ProtoWriter dest)
    {
        if((object)instance.GetType() != typeof(pxtemplate.ShipTemplate.Upgrade.Quality.Tier))
            TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.ShipTemplate.Upgrade.Quality.Tier), instance.GetType());
        // ship_max_level is written even when it is zero, as field 1 with header byte 8.
        var simpleVal0 = instance.ship_max_level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal0, dest);
        var list0 = instance.monster_ship_costs;
        if(list0 != null)
            foreach(var item in list0)
            {
                // Every monster ship cost entry is written as its own length-delimited field-2
                // sub-item with header byte 18. A null list writes nothing.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token0 = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token0, dest);
            }
        var list1 = instance.shell_costs;
        if(list1 != null)
            foreach(var item in list1)
            {
                // shell_costs is written unpacked, with each number getting its own field-3
                // Variant header. For example, a list of [5, 7] becomes the bytes 24, 5, 24, 7,
                // where 24 is (3 << 3) | 0.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(item, dest);
            }
        // gold_cost and combine_cost are unsigned varints written even when zero, as fields 4 and
        // 5 with header bytes 32 and 40.
        var simpleVal1 = instance.gold_cost;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal1, dest);
        var simpleVal2 = instance.combine_cost;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(simpleVal2, dest);
        // Extension data collected from earlier reads is appended after all known fields of the
        // tier.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
