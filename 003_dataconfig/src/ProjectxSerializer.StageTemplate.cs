/*
 * Converts stage configuration records to and from the protobuf wire format through direct
 * protobuf-net reader and writer calls, inside a TypeModel subclass. Each Read method walks field
 * headers from a ProtoReader until the current message ends, creates its target object only when
 * needed, fills known field numbers and keeps unknown ones as extension data. Each Write method
 * emits fields in ascending field-number order and then replays that extension data. Nested
 * messages and list elements go to other Read and Write overloads of the same class, picked by the
 * static type of the argument, and each such call is bracketed by StartSubItem and EndSubItem so
 * the sub-message's length and end position are tracked. A Read merges into the object passed in:
 * null gives a fresh object, and an existing one is overlaid with the new data.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// Holder for reflected serializer
/// </summary>
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Reads a StageSnakeMonsterGeneratorTemplateList, whose only known field is 1, a repeated
/// sub-message. When a parent calls this inside StartSubItem, the reader is bounded to this
/// message's bytes, so ReadFieldHeader returns 0 at its end rather than at the end of the whole
/// stream.
/// </summary>
static pxtemplate.StageSnakeMonsterGeneratorTemplateList Read(pxtemplate.StageSnakeMonsterGeneratorTemplateList lstValue, ProtoBuf.ProtoReader source)
{
    // A header of 0 ends the loop. A message with no fields skips the loop entirely and reaches
    // the creation step after it.
    while (source.ReadFieldHeader() > 0)
        switch (source.FieldNumber)
        {
            // Any field number other than 1 lands here.
            default:
                // The object is created on the first field actually seen, and NoteObject registers
                // it with the reader before any nested read runs.
                if (lstValue == null)
                    ProtoBuf.ProtoReader.NoteObject(lstValue = new pxtemplate.StageSnakeMonsterGeneratorTemplateList(), source);
                // The raw field bytes are stored on the object through IExtensible, so a later
                // Write of the same object can emit them again. The cast requires the list type to
                // implement that interface; otherwise it throws InvalidCastException at run time.
                source.AppendExtensionData((ProtoBuf.IExtensible)lstValue);
                break;
            case 1:
                if (lstValue == null)
                    ProtoBuf.ProtoReader.NoteObject(lstValue = new pxtemplate.StageSnakeMonsterGeneratorTemplateList(), source);
                // The outer loop has already consumed the first element's header, so the do-while
                // reads at least one element before checking. TryReadFieldHeader consumes the next
                // header only when it carries the same field number; otherwise it leaves the
                // header for the outer switch. Each element is read with a null target, so each
                // becomes a new StageSnakeMonsterGeneratorTemplate. For example, three consecutive
                // field-1 entries followed by a field 5 give three element reads and then one pass
                // through the default branch.
                var tmp195 = lstValue.stage_snake_monster_templates ?? new List<pxtemplate.StageSnakeMonsterGeneratorTemplate>(); var fieldNumber195 = source.FieldNumber; do { var token195 = ProtoBuf.ProtoReader.StartSubItem(source); var item195 = Read((pxtemplate.StageSnakeMonsterGeneratorTemplate)null, source); ProtoBuf.ProtoReader.EndSubItem(token195, source); tmp195.Add(item195); } while (source.TryReadFieldHeader(fieldNumber195));
                break;
        }
    // The result is never null: zero input bytes yield a new, empty list object.
    if (lstValue == null)
        ProtoBuf.ProtoReader.NoteObject(lstValue = new pxtemplate.StageSnakeMonsterGeneratorTemplateList(), source);
    return lstValue;
}
/// <summary>
/// Writes a StageTemplate. Every scalar field is emitted on every call, even when it is zero or
/// false; only null nested messages and null lists are left out. Field numbers 2, 3 and 26 are
/// never written.
/// </summary>
static void Write(pxtemplate.StageTemplate instance, ProtoBuf.ProtoWriter source)
{
    // Only the exact StageTemplate type is accepted. A derived type throws through
    // ThrowUnexpectedSubtype before any byte is written. A null instance throws
    // NullReferenceException at GetType.
    if (instance.GetType() != typeof(pxtemplate.StageTemplate)) ThrowUnexpectedSubtype(typeof(pxtemplate.StageTemplate), instance.GetType());
    // tmp19 is one uint32 scratch variable reused for every unsigned field below. Each value is
    // copied into it and then written as a varint.
    var tmp19 = instance.id;
    // The header key is (field number << 3) | wire type, and Variant is wire type 0. Field 1 gives
    // key 8, which fits in one byte, as do keys for all fields up to 15.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.consume_stamina;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.require_level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    // The reward reference is read once into a local, so the null check and the write use the same
    // object.
    var tmpReward = instance.reward;
    if(tmpReward != null)
    {
        // The reward is written length-delimited; WireType.String is wire type 2. StartSubItem
        // opens the length-prefixed region, the Write overload for the reward's type writes the
        // body, and EndSubItem closes the region using the same token.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, source); var token15 = ProtoBuf.ProtoWriter.StartSubItem(tmpReward, source); Write(tmpReward, source); ProtoBuf.ProtoWriter.EndSubItem(token15, source);}
    tmp19 = instance.random_reward_icon;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    // A boolean is written as a varint of 0 or 1. For field 8 the key is (8 << 3) | 0 = 64, so
    // true encodes as the two bytes 0x40 0x01.
    var tmp222 = instance.show_boss_flag;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteBoolean(tmp222,source);
    tmp19 = instance.defeat_type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_x_min;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_y_min;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_x_max;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_y_max;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_icon;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.gold_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.grog_drop_times;
    // From field 16 on, a key needs two varint bytes: (16 << 3) | 0 = 128 encodes as 0x80 0x01.
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.mana_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.eventstar_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.speedboost_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.healitem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.rage_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.invincibility_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.extratime_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.unlock_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.ship_wake_captain_art_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.unlock_star;
    // Field 27 follows 25. Number 26 is handled neither here nor in Read, so a field 26 arriving
    // in input is kept only as extension data.
    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_battle_drop_coins_number;
    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.boss_battle_value_for_each_coin;
    ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.unlock_type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual1_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual1_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual2_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual2_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual3_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual3_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual4_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual4_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual5_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual5_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual6_sgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.qual6_lgem_drop_times;
    ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    // Repeated fields are written unpacked: each element in list order gets its own header and
    // length-delimited sub-message. An empty list writes nothing, the same as a null list, so a
    // reader cannot tell the two apart.
    if(instance.drop_pickups != null)
    {
        foreach(var tmp240 in instance.drop_pickups)
        {
            // The key for field 43 with wire type 2 is (43 << 3) | 2 = 346, which encodes as the
            // varint bytes 0xDA 0x02. The element's length and body follow.
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, source); var token241 = ProtoBuf.ProtoWriter.StartSubItem(tmp240, source); Write(tmp240, source); ProtoBuf.ProtoWriter.EndSubItem(token241, source); }
    }
    if(instance.drop_gems != null)
    {
        foreach(var tmp242 in instance.drop_gems)
        {
            // Field 44 elements follow all field 43 elements, using the same
            // one-header-per-element layout.
            ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, source); var token243 = ProtoBuf.ProtoWriter.StartSubItem(tmp242, source); Write(tmp242, source); ProtoBuf.ProtoWriter.EndSubItem(token243, source); }
    }
    // headquarter_destroy is treated like reward: it is omitted entirely when null.
    var tmp246 = instance.headquarter_destroy;
    if(tmp246 != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, source); var token247 = ProtoBuf.ProtoWriter.StartSubItem(tmp246, source); Write(tmp246, source); ProtoBuf.ProtoWriter.EndSubItem(token247, source);}
    // The star-time and time-limit fields are written after the nested and repeated ones, keeping
    // ascending field-number order through to 48.
    tmp19 = instance.three_star_need_seconds;
    ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.two_star_need_seconds;
    ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    tmp19 = instance.time_limit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, source);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp19,source);
    // Unknown fields captured by an earlier Read into this instance are written after all known
    // fields. This way, data with field numbers this code does not handle survives a
    // read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
}
/// <summary>
/// Reads a StageTemplate by switching on the number returned by ReadFieldHeader. Each case ends
/// with continue back to the while, so no case runs into another. Fields may arrive in any order.
/// When a scalar field appears twice, the later value overwrites the earlier one.
/// </summary>
static pxtemplate.StageTemplate Read(pxtemplate.StageTemplate instance, ProtoBuf.ProtoReader source)
{
    int num;
    // The loop stops when ReadFieldHeader returns 0 at the end of the message or bounded region.
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            // Unknown numbers, including 2, 3 and 26, which the writer never emits, are appended
            // to the instance as extension data.
            default:
                // Creation is repeated in every branch because any field can be the first one met.
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                source.AppendExtensionData(instance);
                continue;
            case 1:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // ReadUInt32 decodes a varint. For example, the bytes 0xAC 0x02 give 0x2C + 2 ×
                // 128 = 300.
                instance.id = source.ReadUInt32();
                continue;
            case 4:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.consume_stamina = source.ReadUInt32();
                continue;
            case 5:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.require_level = source.ReadUInt32();
                continue;
            case 6:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // The current reward is passed to the nested Read, so new fields are merged into
                // it rather than replacing it. It may have been set by the caller or by an earlier
                // field 6. Two field-6 entries in the input therefore combine into one reward
                // object.
                var lvalue17 = instance;
                var typed_value17 = instance.reward;
                // StartSubItem reads the length prefix and limits the reader to that many bytes.
                // EndSubItem with the same token checks where reading stopped and restores the
                // outer limit.
                var token18 = ProtoBuf.ProtoReader.StartSubItem(source); 
                // The assignment happens only for a non-null result, so an existing reward is
                // never cleared here.
                var tmp17 = Read(typed_value17, source); ProtoBuf.ProtoReader.EndSubItem(token18, source); if (tmp17 != null) lvalue17.reward = tmp17;
                continue;
            case 7:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.random_reward_icon = source.ReadUInt32();
                continue;
            case 8:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // A wire value of 1 reads as true and 0 as false.
                instance.show_boss_flag = source.ReadBoolean();
                continue;
            case 9:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.defeat_type = source.ReadUInt32();
                continue;
            case 10:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_x_min = source.ReadUInt32();
                continue;
            case 11:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_y_min = source.ReadUInt32();
                continue;
            case 12:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_x_max = source.ReadUInt32();
                continue;
            case 13:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_y_max = source.ReadUInt32();
                continue;
            case 14:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_icon = source.ReadUInt32();
                continue;
            case 15:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.gold_drop_times = source.ReadUInt32();
                continue;
            case 16:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.grog_drop_times = source.ReadUInt32();
                continue;
            case 17:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.mana_drop_times = source.ReadUInt32();
                continue;
            case 18:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.eventstar_drop_times = source.ReadUInt32();
                continue;
            case 19:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.speedboost_drop_times = source.ReadUInt32();
                continue;
            case 20:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.healitem_drop_times = source.ReadUInt32();
                continue;
            case 21:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.rage_drop_times = source.ReadUInt32();
                continue;
            case 22:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.invincibility_drop_times = source.ReadUInt32();
                continue;
            case 23:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.extratime_drop_times = source.ReadUInt32();
                continue;
            case 24:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.unlock_id = source.ReadUInt32();
                continue;
            case 25:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.ship_wake_captain_art_id = source.ReadUInt32();
                continue;
            // Case 27 follows 25; a field 26 goes to the default branch.
            case 27:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.unlock_star = source.ReadUInt32();
                continue;
            case 28:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_battle_drop_coins_number = source.ReadUInt32();
                continue;
            case 29:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.boss_battle_value_for_each_coin = source.ReadUInt32();
                continue;
            case 30:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.unlock_type = source.ReadUInt32();
                continue;
            case 31:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual1_sgem_drop_times = source.ReadUInt32();
                continue;
            case 32:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual1_lgem_drop_times = source.ReadUInt32();
                continue;
            case 33:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual2_sgem_drop_times = source.ReadUInt32();
                continue;
            case 34:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual2_lgem_drop_times = source.ReadUInt32();
                continue;
            case 35:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual3_sgem_drop_times = source.ReadUInt32();
                continue;
            case 36:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual3_lgem_drop_times = source.ReadUInt32();
                continue;
            case 37:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual4_sgem_drop_times = source.ReadUInt32();
                continue;
            case 38:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual4_lgem_drop_times = source.ReadUInt32();
                continue;
            case 39:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual5_sgem_drop_times = source.ReadUInt32();
                continue;
            case 40:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual5_lgem_drop_times = source.ReadUInt32();
                continue;
            case 41:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual6_sgem_drop_times = source.ReadUInt32();
                continue;
            case 42:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.qual6_lgem_drop_times = source.ReadUInt32();
                continue;
            case 43:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // This uses the same do-while pattern as the list reader. Field-43 entries that
                // sit next to each other in the stream are read in one pass, each with a null
                // target, so each becomes a fresh DropPickup. TryReadFieldHeader stops at the
                // first header with another number.
                var tmp462 = instance.drop_pickups ?? new List<pxtemplate.StageTemplate.DropPickup>(); var fieldNumber462 = source.FieldNumber; do { var token462 = ProtoBuf.ProtoReader.StartSubItem(source); var item462 = Read((pxtemplate.StageTemplate.DropPickup)null, source); ProtoBuf.ProtoReader.EndSubItem(token462, source); tmp462.Add(item462); } while (source.TryReadFieldHeader(fieldNumber462));
                continue;
            case 44:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // Field 44 reads DropGem elements with the same consecutive-run pattern as field
                // 43.
                var tmp467 = instance.drop_gems ?? new List<pxtemplate.StageTemplate.DropGem>(); var fieldNumber467 = source.FieldNumber; do { var token467 = ProtoBuf.ProtoReader.StartSubItem(source); var item467 = Read((pxtemplate.StageTemplate.DropGem)null, source); ProtoBuf.ProtoReader.EndSubItem(token467, source); tmp467.Add(item467); } while (source.TryReadFieldHeader(fieldNumber467));
                continue;
            case 45:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                var lvalue470 = instance;
                var typed_value470 = instance.headquarter_destroy;
                var token471 = ProtoBuf.ProtoReader.StartSubItem(source); 
                // headquarter_destroy is merged like reward: only a non-null result replaces the
                // stored reference.
                var tmp470 = Read(typed_value470, source); ProtoBuf.ProtoReader.EndSubItem(token471, source); if (tmp470 != null) lvalue470.headquarter_destroy = tmp470;
                continue;
            case 46:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.three_star_need_seconds = source.ReadUInt32();
                continue;
            case 47:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                instance.two_star_need_seconds = source.ReadUInt32();
                continue;
            case 48:
                if (instance == null)
                    ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
                // time_limit is the highest known field; anything above 48 goes to the default
                // branch.
                instance.time_limit = source.ReadUInt32();
                continue;
        }
    }
    // The result is never null: zero input bytes produce a StageTemplate holding whatever values
    // its constructor sets.
    if (instance == null)
        ProtoBuf.ProtoReader.NoteObject(instance = new pxtemplate.StageTemplate(), source);
    return instance;
}
}
