/*
 * Converts a set of message classes to and from the protocol buffers wire format through matched
 * Write and Read overloads on a protobuf-net TypeModel. Each Write first rejects any runtime type
 * other than the exact declared class. It then emits the fields in ascending field-number order,
 * each as a header followed by a value, wraps nested messages in length-delimited blocks, and
 * finishes by replaying any stored unknown fields. Each Read loops over field headers until the
 * reader returns zero, creating and registering the target object the first time it is needed,
 * assigning known fields and keeping unknown ones as extension data. Every Read shown returns a
 * non-null object, even for empty input.
 */
using static pxprotocol.Server;
using System;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {
    /// <summary>
    /// Fills an existing instance, or a fresh one when it is null, from the reader's current
    /// message or sub-message. A caller can therefore merge new data into an object it already
    /// holds. For scalar fields that appear more than once, the last value read wins.
    /// </summary>
    private static global::pxprotocol.Server.BuyMonsterSlot  Read(global::pxprotocol.Server.BuyMonsterSlot it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // of the current sub-item's length. That is why the loop stops on anything not greater
        // than zero. Fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                // The instance is created lazily inside each case and passed to NoteObject at
                // once, so the reader knows about the object before any of its fields are stored.
                if (it == null) { it = new global::pxprotocol.Server.BuyMonsterSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.monster_slot = source.ReadUInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.BuyMonsterSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.pearl = source.ReadUInt32();
            continue;
            // Field numbers this type does not know are not dropped. AppendExtensionData stores
            // them on the object, so a later Write can emit them again through
            // ProtoWriter.AppendExtensionData.
            default:
                if (it == null) { it = new global::pxprotocol.Server.BuyMonsterSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        // An empty message, where the first header read is 0, still produces a new registered
        // instance, so callers never receive null from this method.
        if (it == null) { it = new global::pxprotocol.Server.BuyMonsterSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// GetType is called on value before anything is written, so value must not be null. A subclass
    /// of the declared type is rejected by ThrowUnexpectedSubtype rather than being written as if
    /// it were the base class.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.BuyRechargeStamina value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.BuyRechargeStamina))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.BuyRechargeStamina), expectedType);{
        // Scalar fields are written every time, even when they are zero; a stamina of 0 still
        // costs two bytes. Worked example: stamina 150 gives header (1<<3)|0 = 8, then varint 0x96
        // 0x01, three bytes in all. The unchecked cast cannot throw even inside a checked build
        // context.
        unchecked { uint val = (uint)value.stamina; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        unchecked { uint val = (uint)value.pearl; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        // This must be the last step. It appends the unknown fields captured by Read, so data this
        // type does not understand survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Mirrors the Write above. Field 1 goes to stamina and field 2 goes to pearl. A message that
    /// lacks one of them leaves that member at whatever value it already held, or at the new
    /// instance's default.
    /// </summary>
    private static global::pxprotocol.Server.BuyRechargeStamina  Read(global::pxprotocol.Server.BuyRechargeStamina it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.BuyRechargeStamina(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.stamina = source.ReadUInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.BuyRechargeStamina(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.pearl = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.BuyRechargeStamina(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        // Same empty-input rule as every Read here: no header means a default instance is
        // returned, not null.
        if (it == null) { it = new global::pxprotocol.Server.BuyRechargeStamina(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// The message has a single varint field, so a pearl value of 0 encodes as exactly two bytes,
    /// 0x08 0x00, before any extension data.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.BuyResumeStage value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.BuyResumeStage))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.BuyResumeStage), expectedType);{
        unchecked { uint val = (uint)value.pearl; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Any field other than 1 goes to extension data. A sender that adds fields later therefore
    /// does not break this reader.
    /// </summary>
    private static global::pxprotocol.Server.BuyResumeStage  Read(global::pxprotocol.Server.BuyResumeStage it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.BuyResumeStage(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.pearl = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.BuyResumeStage(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.BuyResumeStage(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Both fields are written as unsigned varints under numbers 1 and 2. Those numbers must stay
    /// in step with the case labels in the matching Read, or values would land in the wrong member.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.BuyToolkit value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.BuyToolkit))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.BuyToolkit), expectedType);{
        unchecked { uint val = (uint)value.current_toolkit_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        unchecked { uint val = (uint)value.current_zen; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Decodes field 1 into current_toolkit_count and field 2 into current_zen. Both are read with
    /// ReadUInt32, the same encoding used by the Write.
    /// </summary>
    private static global::pxprotocol.Server.BuyToolkit  Read(global::pxprotocol.Server.BuyToolkit it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.BuyToolkit(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.current_toolkit_count = source.ReadUInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.BuyToolkit(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.current_zen = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.BuyToolkit(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.BuyToolkit(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Writes wisp_slot as field 1 and pearl as field 2. The value of 300 for a slot would take two
    /// varint bytes, 0xAC 0x02, after the header byte 0x08.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.BuyWispSlot value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.BuyWispSlot))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.BuyWispSlot), expectedType);{
        unchecked { uint val = (uint)value.wisp_slot; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        unchecked { uint val = (uint)value.pearl; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// If field 2 is repeated in the stream, each occurrence overwrites pearl, so only the final
    /// value remains.
    /// </summary>
    private static global::pxprotocol.Server.BuyWispSlot  Read(global::pxprotocol.Server.BuyWispSlot it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.BuyWispSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.wisp_slot = source.ReadUInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.BuyWispSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.pearl = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.BuyWispSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.BuyWispSlot(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Writes a single unsigned field, total_gold, under number 1, followed by any preserved
    /// unknown fields.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CancelBC value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CancelBC))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CancelBC), expectedType);{
        unchecked { uint val = (uint)value.total_gold; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Reads total_gold from field 1. Every other field number is kept through the extension path.
    /// </summary>
    private static global::pxprotocol.Server.CancelBC  Read(global::pxprotocol.Server.CancelBC it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CancelBC(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.total_gold = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CancelBC(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.CancelBC(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// The nested class_info is written only when it is non-null. A null member therefore omits
    /// field 3 entirely, and on reading it stays untouched instead of being set to an empty object.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.ClassInfo value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.ClassInfo))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ClassInfo), expectedType);{
        unchecked { uint val = (uint)value.class_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        unchecked { uint val = (uint)value.class_level; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        if(value.class_info != null)
        {
            // WireType.String marks a length-delimited block; for field 3 the header byte is
            // (3<<3)|2 = 26. StartSubItem reserves room for the length prefix, and the token lets
            // EndSubItem fill in the byte count afterwards. The two calls must be paired around
            // the nested Write.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value.class_info, dest);
            // Overload resolution on the member's static type picks the matching nested Write.
            // That overload performs its own exact-type check.
            Write(value.class_info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Besides the two scalars, field 3 holds a nested message that is decoded inside its own
    /// length limit.
    /// </summary>
    private static global::pxprotocol.Server.ClassInfo  Read(global::pxprotocol.Server.ClassInfo it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.ClassInfo(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.class_id = source.ReadUInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.ClassInfo(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.class_level = source.ReadUInt32();
            continue;
            case 3:
                if (it == null) { it = new global::pxprotocol.Server.ClassInfo(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                // StartSubItem reads the length prefix and limits the reader to it. The nested
                // Read therefore sees a header of 0 at the end of the block rather than running
                // into this message's later fields.
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The current class_info is passed in, so a second occurrence of field 3 merges
                // into the object already present instead of replacing it.
                global::pxtemplate.ClassTemplate tmpClass_info = Read(it.class_info, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                // Assigning only a non-null result keeps an existing class_info from being cleared
                // by the nested read.
                if(tmpClass_info != null) it.class_info = tmpClass_info;
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.ClassInfo(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.ClassInfo(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// config is written as raw length-delimited bytes, not as a nested message. A null array
    /// leaves field 1 out of the output.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.ClientConfig value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.ClientConfig))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ClientConfig), expectedType);{
        if(value.config != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // WriteBytes writes the length prefix and the contents together. An empty, non-null
            // array still produces a header and a zero length.
            global::ProtoBuf.ProtoWriter.WriteBytes(value.config, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Reads the byte field 1 into config. All other fields are kept as extension data.
    /// </summary>
    private static global::pxprotocol.Server.ClientConfig  Read(global::pxprotocol.Server.ClientConfig it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.ClientConfig(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                // AppendBytes receives the current array, so if field 1 occurs more than once the
                // byte blocks are combined rather than the last one replacing the rest.
                var tmpconfig = global::ProtoBuf.ProtoReader.AppendBytes(it.config, source);
                if(tmpconfig != null) it.config = tmpconfig;
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.ClientConfig(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.ClientConfig(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// zone is written with WriteInt32 and mtime with WriteUInt32. A negative zone is sign-extended
    /// to a ten-byte varint, while mtime always takes at most five bytes.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.ClientZone value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.ClientZone))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ClientZone), expectedType);{
        unchecked { int val = (int)value.zone; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        unchecked { uint val = (uint)value.mtime; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// The read calls must match the write calls: ReadInt32 for zone and ReadUInt32 for mtime.
    /// Reading zone as unsigned would misread negative values.
    /// </summary>
    private static global::pxprotocol.Server.ClientZone  Read(global::pxprotocol.Server.ClientZone it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.ClientZone(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.zone = source.ReadInt32();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.ClientZone(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.mtime = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.ClientZone(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.ClientZone(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// id is a 64-bit unsigned varint, up to ten bytes. build_stat follows as a length-delimited
    /// nested message, and only when it is non-null.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CollectBuild value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CollectBuild))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CollectBuild), expectedType);{
        unchecked { ulong val = (ulong)value.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest); }
        // The null check is what lets a sender omit build_stat. The receiving Read then leaves its
        // own build_stat as it was.
        if(value.build_stat != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value.build_stat, dest);
            Write(value.build_stat, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Decodes id as a 64-bit value from field 1 and the nested build_stat from field 2.
    /// </summary>
    private static global::pxprotocol.Server.CollectBuild  Read(global::pxprotocol.Server.CollectBuild it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CollectBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.id = source.ReadUInt64();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.CollectBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                // The nested read is bracketed by StartSubItem and EndSubItem. EndSubItem needs
                // the token from the same StartSubItem, so the reader can go back to the outer
                // message's bounds.
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::pxprotocol.Server.BuildStat tmpbuild_stat = Read(it.build_stat, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                // As with class_info, a null result from the nested read never overwrites an
                // existing build_stat.
                if(tmpbuild_stat != null) it.build_stat = tmpbuild_stat;
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CollectBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.CollectBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Writes one unsigned field, remain_gold, as field 1.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CombineShip value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CombineShip))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CombineShip), expectedType);{
        unchecked { uint val = (uint)value.remain_gold; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Reads remain_gold from field 1. Unknown fields are kept so they can be written out again.
    /// </summary>
    private static global::pxprotocol.Server.CombineShip  Read(global::pxprotocol.Server.CombineShip it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CombineShip(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.remain_gold = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CombineShip(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.CombineShip(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Five fields in order: a 64-bit id, a 32-bit status, two floats and a 32-bit create_time.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CreateBuild value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CreateBuild))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CreateBuild), expectedType);{
        unchecked { ulong val = (ulong)value.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest); }
        unchecked { uint val = (uint)value.status; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        // The floats use WireType.Fixed32, four little-endian bytes each, whatever their value.
        // For x the header byte is (3<<3)|5 = 29, so each float costs five bytes in total.
        unchecked { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(value.x, dest); }
        unchecked { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(value.y, dest); }
        // create_time is field 5, header byte (5<<3)|0 = 40, written as an unsigned varint like
        // the other integer fields.
        unchecked { uint val = (uint)value.create_time; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Each case uses the reader method that matches the writer's encoding. ReadUInt64 for id and
    /// ReadSingle for the Fixed32 floats must line up with the Write above.
    /// </summary>
    private static global::pxprotocol.Server.CreateBuild  Read(global::pxprotocol.Server.CreateBuild it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.id = source.ReadUInt64();
            continue;
            case 2:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.status = source.ReadUInt32();
            continue;
            case 3:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                // ReadSingle consumes exactly four bytes, as the Fixed32 wire type requires, and
                // does not read a varint.
                it.x = source.ReadSingle();
            continue;
            case 4:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.y = source.ReadSingle();
            continue;
            case 5:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.create_time = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.CreateBuild(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Writes timestamp as an unsigned varint in field 1. Any 32-bit value fits in at most five
    /// bytes.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CreateRoleTimestamp value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CreateRoleTimestamp))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CreateRoleTimestamp), expectedType);{
        unchecked { uint val = (uint)value.timestamp; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Reads timestamp from field 1. A message with no fields yields a new instance with the
    /// default timestamp.
    /// </summary>
    private static global::pxprotocol.Server.CreateRoleTimestamp  Read(global::pxprotocol.Server.CreateRoleTimestamp it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CreateRoleTimestamp(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.timestamp = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CreateRoleTimestamp(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        if (it == null) { it = new global::pxprotocol.Server.CreateRoleTimestamp(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }

    /// <summary>
    /// Writes gold as field 1 even when it is 0, then appends any preserved unknown fields.
    /// </summary>
    private static void  Write(global::pxprotocol.Server.CurGold value, global::ProtoBuf.ProtoWriter dest){Type expectedType = value.GetType();if(expectedType != typeof(global::pxprotocol.Server.CurGold))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CurGold), expectedType);{
        unchecked { uint val = (uint)value.gold; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }}

    /// <summary>
    /// Reads gold from field 1. Other field numbers are routed to extension data.
    /// </summary>
    private static global::pxprotocol.Server.CurGold  Read(global::pxprotocol.Server.CurGold it, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (it == null) { it = new global::pxprotocol.Server.CurGold(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                it.gold = source.ReadUInt32();
            continue;
            default:
                if (it == null) { it = new global::pxprotocol.Server.CurGold(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }
                source.AppendExtensionData(it);
            continue;
        }
        // Final fallback for empty input, matching every other Read here, so the caller always
        // gets an object back.
        if (it == null) { it = new global::pxprotocol.Server.CurGold(); global::ProtoBuf.ProtoReader.NoteObject(it, source); }

        return it;
    }
}
