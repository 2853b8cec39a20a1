#pragma warning disable CS1591

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fields 1, 2, 10 and 11 are always emitted, even when zero. Fields 12 and 13 are left out
    /// when zero, and the seven sub-message fields 3 to 9 are left out when null. For example, an
    /// id of 0 still costs two bytes: header byte 8 (field 1 shifted left three bits, wire type 0)
    /// and a value byte 0.
    /// </summary>
    private static void Write(global::pxprotocol.Server.StatBC obj, ProtoWriter writer)
    {
        // Only an instance whose runtime type is exactly StatBC gets past this check. A derived
        // instance is passed to ThrowUnexpectedSubtype together with the expected type, because
        // the fields written below cover only StatBC's own members.
        if(((object)obj).GetType() != typeof(global::pxprotocol.Server.StatBC)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StatBC), ((object)obj).GetType());
        {
            ulong fieldValue = obj.id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt64(fieldValue, writer);
        }
        {
            uint fieldValue = obj.type;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        {
            var fieldValue = obj.baz;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem opens a length-delimited block, the matching Write overload fills
                // its body, and EndSubItem closes it with the token and records its length. The
                // three calls must stay paired in this order, or the framing of the enclosing
                // message breaks.
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.dock;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.cellar;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.goldmine;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.vault;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.winery;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.building;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint fieldValue = obj.construction_time;
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        {
            uint fieldValue = obj.status;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        {
            // Zero is skipped here. A decoded message without field 12 therefore leaves cur_store
            // as the target object already had it, rather than setting it to zero.
            uint fieldValue = obj.cur_store;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        {
            uint fieldValue = obj.cycle_balance;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        // Unknown fields collected by an earlier Read are written after the known ones. A
        // decode-then-encode round trip therefore keeps data from field numbers this code has no
        // case for.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StatBC from the current message or sub-item and merges into obj when obj is
    /// non-null. When obj is null it returns a new instance registered with NoteObject, even if the
    /// body holds no fields at all.
    /// </summary>
    private static global::pxprotocol.Server.StatBC Read(global::pxprotocol.Server.StatBC obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Fields are handled in whatever order they arrive, and a repeated scalar field
        // simply overwrites the earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            // Every case repeats the lazy creation, so the object exists and is noted with the
            // reader before its first field is assigned or any nested read begins.
            case 1: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.id = reader.ReadUInt64(); break;
            case 2: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.type = reader.ReadUInt32(); break;
            // A nested message merges into the current baz value when one exists, and the old
            // reference is kept if Read returns null. If field 3 arrives twice, the second block
            // merges into the first rather than replacing it.
            case 3: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.baz; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.baz = newVal; } break;
            case 4: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.dock; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.dock = newVal; } break;
            case 5: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.cellar; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.cellar = newVal; } break;
            case 6: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.goldmine; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.goldmine = newVal; } break;
            case 7: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.vault; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.vault = newVal; } break;
            case 8: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.winery; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.winery = newVal; } break;
            case 9: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.building; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.building = newVal; } break;
            case 10: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.construction_time = reader.ReadUInt32(); break;
            case 11: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.status = reader.ReadUInt32(); break;
            case 12: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.cur_store = reader.ReadUInt32(); break;
            case 13: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.cycle_balance = reader.ReadUInt32(); break;
            // Any field number without a case is stored as extension data on obj, so the matching
            // Write can emit it again.
            default: if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        // Reached when the body had no fields at all, so the caller still receives a registered
        // default instance rather than null.
        if(obj==null){var tmp=new global::pxprotocol.Server.StatBC();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
    /// <summary>
    /// name is written as field 1 only when it is non-null, and battle as nested field 2 only when
    /// it is non-null. id is written as field 3 unconditionally, followed by any kept unknown
    /// fields.
    /// </summary>
    private static void Write(global::pxprotocol.Server.TestLevelBegin obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::pxprotocol.Server.TestLevelBegin)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.TestLevelBegin), ((object)obj).GetType());
        {
            string fieldValue = obj.name;
            // default(string) is null. An empty string is therefore still written, as header byte
            // 10 followed by length 0, while a null name is omitted.
            if (fieldValue != default(string))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
        }
        {
            var fieldValue = obj.battle;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Unlike name and battle, id is written even when it is zero.
            uint fieldValue = obj.id;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes TestLevelBegin by merging into obj. The string case keeps the previous name whenever
    /// ReadString yields null, and battle merges into its existing value just as the nested StatBC
    /// fields do.
    /// </summary>
    private static global::pxprotocol.Server.TestLevelBegin Read(global::pxprotocol.Server.TestLevelBegin obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelBegin();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var newVal = reader.ReadString(); if((object)newVal!=null) obj.name = newVal; } break;
            case 2: if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelBegin();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.battle; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.battle = newVal; } break;
            case 3: if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelBegin();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.id = reader.ReadUInt32(); break;
            default: if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelBegin();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelBegin();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
    /// <summary>
    /// TestLevelEnd has no known fields. Its encoded body consists only of whatever unknown fields
    /// are kept on the object, which may be zero bytes.
    /// </summary>
    private static void Write(global::pxprotocol.Server.TestLevelEnd obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::pxprotocol.Server.TestLevelEnd)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.TestLevelEnd), ((object)obj).GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no known fields, every header goes to the default branch. An empty body still yields a
    /// fresh registered instance from the final null check.
    /// </summary>
    private static global::pxprotocol.Server.TestLevelEnd Read(global::pxprotocol.Server.TestLevelEnd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            default: if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelEnd();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        if(obj==null){var tmp=new global::pxprotocol.Server.TestLevelEnd();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
    /// <summary>
    /// All three scalars are written unconditionally, so even an all-zero instance encodes to six
    /// bytes: headers 8, 16 and 24, each followed by a zero value byte.
    /// </summary>
    private static void Write(global::pxprotocol.Server.UpgradeBuild obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::pxprotocol.Server.UpgradeBuild)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.UpgradeBuild), ((object)obj).GetType());
        {
            // id is a 64-bit value written as a varint, so a large id can take up to ten bytes,
            // while the uint fields take at most five.
            ulong fieldValue = obj.id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt64(fieldValue, writer);
        }
        {
            uint fieldValue = obj.status;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        {
            uint fieldValue = obj.upgrade_time;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each scalar case overwrites its property, so when a field number repeats, the last
    /// occurrence wins.
    /// </summary>
    private static global::pxprotocol.Server.UpgradeBuild Read(global::pxprotocol.Server.UpgradeBuild obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj==null){var tmp=new global::pxprotocol.Server.UpgradeBuild();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.id = reader.ReadUInt64(); break;
            case 2: if(obj==null){var tmp=new global::pxprotocol.Server.UpgradeBuild();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.status = reader.ReadUInt32(); break;
            case 3: if(obj==null){var tmp=new global::pxprotocol.Server.UpgradeBuild();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.upgrade_time = reader.ReadUInt32(); break;
            default: if(obj==null){var tmp=new global::pxprotocol.Server.UpgradeBuild();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        if(obj==null){var tmp=new global::pxprotocol.Server.UpgradeBuild();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
    /// <summary>
    /// The wisps list is written as repeated field 1, one length-delimited Wisp per element in list
    /// order. A null list and an empty list both produce no bytes for this field.
    /// </summary>
    private static void Write(global::pxprotocol.Server.WispInfo obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::pxprotocol.Server.WispInfo)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.WispInfo), ((object)obj).GetType());
        {
            var list = obj.wisps;
            if (list != null)
            {
                var arr = list;
                for (int i = 0; i < arr.Count; i++)
                {
                    var fieldValue = arr[i];
                    // Each element carries its own header byte 10 because message elements are not
                    // packed. Three wisps therefore produce three separate field-1 blocks.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(fieldValue, writer);
                    Write(fieldValue, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Consecutive field-1 entries are drained by one inner loop. A later field-1 entry that is not
    /// adjacent re-enters case 1 and is added to the list the same way.
    /// </summary>
    private static global::pxprotocol.Server.WispInfo Read(global::pxprotocol.Server.WispInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj==null){var tmp=new global::pxprotocol.Server.WispInfo();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
                global::System.Collections.Generic.List<global::pxprotocol.Wisp> obj_wisps = obj.wisps;
                if (obj_wisps == null) { obj_wisps = new List<global::pxprotocol.Wisp>(); }
                // The header already read belongs to the first element, so the body runs before
                // any further header is tested. TryReadFieldHeader(fieldNumber) consumes the next
                // header only when it is field 1 again, and otherwise leaves it for the outer
                // loop.
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    // Passing a typed null selects the Wisp overload and makes it allocate a fresh
                    // element each time, so list items are never merged into one another.
                    var item = Read((global::pxprotocol.Wisp)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj_wisps.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            default: if(obj==null){var tmp=new global::pxprotocol.Server.WispInfo();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        if(obj==null){var tmp=new global::pxprotocol.Server.WispInfo();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
    /// <summary>
    /// The uint amounts in fields 1, 2, 3 and 8 are skipped when zero, and the nested fields 4, 10,
    /// 11 and 12 are skipped when null. explorer_exp goes out as repeated field 9, and numbers 5 to
    /// 7 are not used in this layout.
    /// </summary>
    private static void Write(global::pxprotocol.ServerReward obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(global::pxprotocol.ServerReward)) ThrowUnexpectedSubtype(typeof(global::pxprotocol.ServerReward), ((object)obj).GetType());
        {
            uint fieldValue = obj.exp;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        {
            uint fieldValue = obj.gold;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        {
            uint fieldValue = obj.grog;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        {
            var fieldValue = obj.ship;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint fieldValue = obj.pearl;
            if (fieldValue != default(uint))
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        {
            // Each entry is written unpacked with its own header. For example, [5, 300] becomes
            // bytes 72, 5, 72, 172, 2: header 72 is field 9 with wire type 0, and 300 needs two
            // varint bytes.
            var list = obj.explorer_exp;
            if (list != null)
            {
                var arr = list;
                for (int i = 0; i < arr.Count; i++)
                {
                    var fieldValue = arr[i];
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(fieldValue, writer);
                }
            }
        }
        {
            // obj_1 to obj_3 follow the same null-skipping nested pattern under numbers 10, 11 and
            // 12. Each is encoded by the Write overload for its declared type.
            var fieldValue = obj.obj_1;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.obj_2;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var fieldValue = obj.obj_3;
            if (fieldValue != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads ServerReward by merging into obj. Numbers 5, 6 and 7 have no case, so they are kept as
    /// extension data like any other unknown field.
    /// </summary>
    private static global::pxprotocol.ServerReward Read(global::pxprotocol.ServerReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.exp = reader.ReadUInt32(); break;
            case 2: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.gold = reader.ReadUInt32(); break;
            case 3: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.grog = reader.ReadUInt32(); break;
            case 4: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.ship; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.ship = newVal; } break;
            case 8: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} obj.pearl = reader.ReadUInt32(); break;
            // explorer_exp accepts both layouts for repeated numbers: unpacked varints with one
            // header each, or a single packed length-delimited block. Values are appended, so
            // entries already in the list stay ahead of the decoded ones.
            case 9: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
                global::System.Collections.Generic.List<uint> obj_explorer_exp = obj.explorer_exp;
                if (obj_explorer_exp == null) { obj_explorer_exp = new List<uint>(); }
                // Wire type String (2) on field 9 means the packed form. Any other wire type is
                // treated as one unpacked varint per header.
                if (reader.WireType != WireType.String)
                {
                    // count holds the current field number, not a count. TryReadFieldHeader(count)
                    // keeps consuming headers while they are field 9 again.
                    int count = reader.FieldNumber;
                    do{obj_explorer_exp.Add(reader.ReadUInt32());}
                    while (reader.TryReadFieldHeader(count));
                }
                else
                {
                    // In packed form the sender writes header 74 (field 9, wire type 2), a byte
                    // length, and then raw varints, so [5, 300] arrives as 74, 3, 5, 172, 2.
                    var token = ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true until the length recorded for the block is used up.
                    // EndSubItem then returns the reader to the limits of the outer ServerReward
                    // message.
                    while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                    {
                        obj_explorer_exp.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            case 10: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.obj_1; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.obj_1 = newVal; } break;
            case 11: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.obj_2; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.obj_2 = newVal; } break;
            case 12: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} { var oldVal = obj.obj_3; var tmp = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(tmp, reader); if(newVal!=null) obj.obj_3 = newVal; } break;
            // Besides numbers 5 to 7, any number above 12 also lands here and is preserved for the
            // next Write.
            default: if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;} reader.AppendExtensionData(obj); break;
        }
        // An empty ServerReward body still produces a default instance registered with the reader.
        if(obj==null){var tmp=new global::pxprotocol.ServerReward();ProtoReader.NoteObject(tmp, reader);obj = tmp;}
        return obj;
    }
}
