/*
 * Converts a set of protocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read per type in this part of
 * the ProjectxSerializer type model. Each Write refuses subclasses and writes the known fields in
 * ascending field-number order. Nested messages go through StartSubItem and EndSubItem so their
 * bytes get a length prefix, and each Write ends by writing back any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader returns zero and creates its
 * instance on the first field, registering it with NoteObject. Unknown field numbers go into the
 * instance's extension data, and an input with no fields still yields an empty instance, so Read
 * never returns null.
 */
using static pxprotocol.Server;
using System.Collections.Generic;
using Friend = pxprotocol.Server.FriendRankingList.Friend;
using Role = pxprotocol.Role;
using UUIDCOOKIE = pxprotocol.UUIDCOOKIE;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes uid as field 1 and score as field 2, both as unsigned varints. Zero values are not
    /// skipped, so both fields are in every output. Example: uid 5 and score 0 give the bytes 08 05
    /// 10 00, where 08 is field 1 with wire type 0 and 10 is field 2 with wire type 0.
    /// </summary>
    private static void Write(Friend obj, ProtoBuf.ProtoWriter dest)
    {
        // Exact type comparison: an instance of a class derived from Friend is refused with an
        // exception instead of being written with only the base-class fields.
        if (obj.GetType() != typeof(Friend))
        { 
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Friend), obj.GetType());
        }
        uint valueToWrite = obj.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite, dest);
        valueToWrite = obj.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite, dest);
        // Writes back the fields that Read kept because it did not know their numbers, so a
        // message that is read and written again keeps them. It runs after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj in place when the caller passes one, otherwise a new Friend, from the current
    /// message or sub-item, and returns it.
    /// </summary>
    private static Friend Read(Friend obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the current
        // sub-item or of the input, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created on the first field rather than up front, so a
                // caller-supplied obj is filled in place. NoteObject registers the new instance
                // with the reader before any field is assigned to it.
                if (obj == null)
                {
                    Friend o = new Friend();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                // A repeated field 1 overwrites the earlier value, so the last occurrence in the
                // input wins.
                obj.uid = source.ReadUInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    Friend o2 = new Friend();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                obj.score = source.ReadUInt32();
                continue;
            // Unknown field numbers are not dropped but copied into the object's extension data,
            // which the matching Write appends back.
            default:
                if (obj == null)
                {
                    Friend o3 = new Friend();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // Reached when the input held no fields at all, such as a zero-length sub-item. An empty
        // Friend is returned rather than null.
        if (obj == null)
        {
            Friend o4 = new Friend();
            ProtoBuf.ProtoReader.NoteObject(o4, source);
            obj = o4;
        }
        return obj;
    }

    /// <summary>
    /// Writes field numbers 1, 2 and 4; there is no field 3. friend_ship_exhaust goes out as a
    /// varint 0 or 1, and all three fields are written even when false or zero.
    /// </summary>
    private static void Write(FriendShipStatus obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(FriendShipStatus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FriendShipStatus), obj.GetType());
        }
        bool valueToWrite = obj.friend_ship_exhaust;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(valueToWrite, dest);
        uint valueToWrite2 = obj.cur_friend_ship;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite2, dest);
        uint valueToWrite3 = obj.cooldown;
        // The header for field 4 with wire type 0 is the byte 0x20, which is 4 shifted left by 3.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same lazy-creation loop as the Friend reader. Field 3 has no case here, so a field
    /// 3 in the input lands in the default branch and is kept as extension data.
    /// </summary>
    private static FriendShipStatus Read(FriendShipStatus obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    FriendShipStatus o = new FriendShipStatus();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                obj.friend_ship_exhaust = source.ReadBoolean();
                continue;
            case 2:
                if (obj == null)
                {
                    FriendShipStatus o2 = new FriendShipStatus();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                obj.cur_friend_ship = source.ReadUInt32();
                continue;
            case 4:
                if (obj == null)
                {
                    FriendShipStatus o3 = new FriendShipStatus();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                obj.cooldown = source.ReadUInt32();
                continue;
            default:
                if (obj == null)
                {
                    FriendShipStatus o4 = new FriendShipStatus();
                    ProtoBuf.ProtoReader.NoteObject(o4, source);
                    obj = o4;
                }
                // Besides unknown numbers, this branch also takes field 3, so such a field
                // survives a read followed by a write.
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            FriendShipStatus o5 = new FriendShipStatus();
            ProtoBuf.ProtoReader.NoteObject(o5, source);
            obj = o5;
        }
        return obj;
    }

    /// <summary>
    /// The two lists are written unpacked: each element gets its own field header with wire type
    /// String, followed by its bytes as a length-prefixed sub-item. A null list and an empty list
    /// both write nothing, so a reader cannot tell them apart. is_attacked is always written as
    /// field 3.
    /// </summary>
    private static void Write(GuideMessageInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuideMessageInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GuideMessageInfo), obj.GetType());
        }
        List<global::pxprotocol.GuideMessage> guides = obj.guides;
        if (guides != null)
        {
            foreach (global::pxprotocol.GuideMessage item in guides)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested Write has finished. The token pairs the two calls, and they must nest in
                // this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::pxprotocol.Achievement> achievements = obj.achievements;
        if (achievements != null)
        {
            foreach (global::pxprotocol.Achievement item2 in achievements)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // Written after both lists so the fields leave in ascending number order.
        bool valueToWrite = obj.is_attacked;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(valueToWrite, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads repeated sub-messages one element per sub-item, in input order. The boolean field 3 is
    /// a plain overwrite where the last occurrence wins.
    /// </summary>
    private static GuideMessageInfo Read(GuideMessageInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    GuideMessageInfo o = new GuideMessageInfo();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                List<global::pxprotocol.GuideMessage> guides = obj.guides;
                if (guides == null)
                {
                    guides = new List<global::pxprotocol.GuideMessage>();
                }
                // The field number is remembered so the inner loop keeps reading while the next
                // header has the same number. TryReadFieldHeader consumes a header only when it
                // matches, leaving any other field for the outer switch. Non-adjacent entries of
                // field 1 come back through this case on a later pass.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<global::pxprotocol.GuideMessage> list = guides;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the element reader create a fresh instance. The reader is
                    // already inside the element's sub-item, so the element's field loop stops at
                    // the element's end and not at the end of GuideMessageInfo.
                    global::pxprotocol.GuideMessage item = Read((global::pxprotocol.GuideMessage)null, source);
                    // EndSubItem must follow every element read so the reader returns to the
                    // enclosing message's position before the next header is checked.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    GuideMessageInfo o2 = new GuideMessageInfo();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                List<global::pxprotocol.Achievement> achievements = obj.achievements;
                if (achievements == null)
                {
                    achievements = new List<global::pxprotocol.Achievement>();
                }
                // The same grouping by field number as for field 1 applies to the achievements
                // entries.
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    List<global::pxprotocol.Achievement> list2 = achievements;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::pxprotocol.Achievement item2 = Read((global::pxprotocol.Achievement)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    list2.Add(item2);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            case 3:
                if (obj == null)
                {
                    GuideMessageInfo o3 = new GuideMessageInfo();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                obj.is_attacked = source.ReadBoolean();
                continue;
            default:
                if (obj == null)
                {
                    GuideMessageInfo o4 = new GuideMessageInfo();
                    ProtoBuf.ProtoReader.NoteObject(o4, source);
                    obj = o4;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            GuideMessageInfo o5 = new GuideMessageInfo();
            ProtoBuf.ProtoReader.NoteObject(o5, source);
            obj = o5;
        }
        return obj;
    }

    /// <summary>
    /// Writes helpers as repeated field 1 with one header and one length-prefixed sub-item per
    /// element. cooldown is field 2 and is written even when zero.
    /// </summary>
    private static void Write(HelperShipRecommend obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(HelperShipRecommend))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HelperShipRecommend), obj.GetType());
        }
        List<global::pxprotocol.Helper> helpers = obj.helpers;
        if (helpers != null)
        {
            foreach (global::pxprotocol.Helper item in helpers)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint valueToWrite = obj.cooldown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Follows the same pattern as the GuideMessageInfo reader: a do/while loop over consecutive
    /// field 1 headers, then a plain overwrite for cooldown.
    /// </summary>
    private static HelperShipRecommend Read(HelperShipRecommend obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    HelperShipRecommend o = new HelperShipRecommend();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                List<global::pxprotocol.Helper> helpers = obj.helpers;
                if (helpers == null)
                {
                    helpers = new List<global::pxprotocol.Helper>();
                }
                // Adjacent helper entries are read in this inner loop. Entries of field 1
                // separated by other fields re-enter this case later.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<global::pxprotocol.Helper> list = helpers;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::pxprotocol.Helper item = Read((global::pxprotocol.Helper)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            case 2:
                if (obj == null)
                {
                    HelperShipRecommend o2 = new HelperShipRecommend();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                obj.cooldown = source.ReadUInt32();
                continue;
            default:
                if (obj == null)
                {
                    HelperShipRecommend o3 = new HelperShipRecommend();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            HelperShipRecommend o4 = new HelperShipRecommend();
            ProtoBuf.ProtoReader.NoteObject(o4, source);
            obj = o4;
        }
        return obj;
    }

    /// <summary>
    /// role is the only known field. When it is null, only extension data is written, and a later
    /// read leaves role untouched because field 1 never appears.
    /// </summary>
    private static void Write(ImportBundle obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ImportBundle))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ImportBundle), obj.GetType());
        }
        Role role = obj.role;
        if (role != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(role, dest);
            Write(role, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads role as a nested sub-item and sends every other field number to extension data.
    /// </summary>
    private static ImportBundle Read(ImportBundle obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    ImportBundle o = new ImportBundle();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                ImportBundle importBundle = obj;
                // The current role is handed to the nested reader as its target. The result
                // replaces role only when it is non-null.
                Role existingValue = obj.role;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                Role role = Read(existingValue, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (role != null)
                {
                    importBundle.role = role;
                }
                continue;
            }
            default:
                if (obj == null)
                {
                    ImportBundle o2 = new ImportBundle();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            ImportBundle o3 = new ImportBundle();
            ProtoBuf.ProtoReader.NoteObject(o3, source);
            obj = o3;
        }
        return obj;
    }

    /// <summary>
    /// Writes uid as a 64-bit varint and gateid as a 32-bit varint, both always. The two cookies
    /// are optional sub-messages, fields 3 and 4, written only when set.
    /// </summary>
    private static void Write(KickFromGate obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(KickFromGate))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickFromGate), obj.GetType());
        }
        ulong valueToWrite = obj.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(valueToWrite, dest);
        uint valueToWrite2 = obj.gateid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite2, dest);
        UUIDCOOKIE logined_cookie = obj.logined_cookie;
        if (logined_cookie != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(logined_cookie, dest);
            Write(logined_cookie, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        UUIDCOOKIE try_cookie = obj.try_cookie;
        if (try_cookie != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(try_cookie, dest);
            Write(try_cookie, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads two scalar fields and two nested cookie messages. Each nested read is bracketed by
    /// StartSubItem and EndSubItem on the same token.
    /// </summary>
    private static KickFromGate Read(KickFromGate obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    KickFromGate o = new KickFromGate();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                // uid is read as 64 bits here, matching the WriteUInt64 in the writer. A 32-bit
                // read would not match values above the uint range.
                obj.uid = source.ReadUInt64();
                continue;
            case 2:
                if (obj == null)
                {
                    KickFromGate o2 = new KickFromGate();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                obj.gateid = source.ReadUInt32();
                continue;
            case 3:
            {
                if (obj == null)
                {
                    KickFromGate o3 = new KickFromGate();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                KickFromGate kickFromGate = obj;
                // As with ImportBundle, the current cookie is passed as the nested reader's target
                // and is replaced only by a non-null result.
                UUIDCOOKIE existingValue = obj.logined_cookie;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                UUIDCOOKIE uUIDCOOKIE = Read(existingValue, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (uUIDCOOKIE != null)
                {
                    kickFromGate.logined_cookie = uUIDCOOKIE;
                }
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    KickFromGate o4 = new KickFromGate();
                    ProtoBuf.ProtoReader.NoteObject(o4, source);
                    obj = o4;
                }
                KickFromGate kickFromGate2 = obj;
                // The same merge-and-replace rule applies to try_cookie on field 4.
                UUIDCOOKIE existingValue2 = obj.try_cookie;
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                UUIDCOOKIE uUIDCOOKIE2 = Read(existingValue2, source);
                ProtoBuf.ProtoReader.EndSubItem(token2, source);
                if (uUIDCOOKIE2 != null)
                {
                    kickFromGate2.try_cookie = uUIDCOOKIE2;
                }
                continue;
            }
            default:
                if (obj == null)
                {
                    KickFromGate o5 = new KickFromGate();
                    ProtoBuf.ProtoReader.NoteObject(o5, source);
                    obj = o5;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            KickFromGate o6 = new KickFromGate();
            ProtoBuf.ProtoReader.NoteObject(o6, source);
            obj = o6;
        }
        return obj;
    }

    /// <summary>
    /// Writes level as field 1 even when zero, followed by any kept extension data.
    /// </summary>
    private static void Write(LevelupWisp obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LevelupWisp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelupWisp), obj.GetType());
        }
        uint valueToWrite = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(valueToWrite, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The reader has a single known field; every other number is kept as extension data.
    /// </summary>
    private static LevelupWisp Read(LevelupWisp obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    LevelupWisp o = new LevelupWisp();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                obj.level = source.ReadUInt32();
                continue;
            default:
                if (obj == null)
                {
                    LevelupWisp o2 = new LevelupWisp();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            LevelupWisp o3 = new LevelupWisp();
            ProtoBuf.ProtoReader.NoteObject(o3, source);
            obj = o3;
        }
        return obj;
    }

    /// <summary>
    /// Unlike most writers above, this one omits default values: uid is skipped when zero and uuid
    /// when null or empty. A Login with only defaults and no extension data therefore writes no
    /// bytes. Example: uid 7, no cookie and an empty uuid give just 08 07.
    /// </summary>
    private static void Write(Login obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Login))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Login), obj.GetType());
        }
        ulong valueToWrite = obj.uid;
        if (valueToWrite != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(valueToWrite, dest);
        }
        UUIDCOOKIE cookie = obj.cookie;
        if (cookie != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cookie, dest);
            Write(cookie, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        string uuid = obj.uuid;
        // Null and empty are treated alike here. On read, an absent field 3 leaves uuid as the
        // instance already had it.
        if (uuid != null && !(uuid == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(uuid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads uid, the nested cookie and the uuid string. Fields left out by the writer's
    /// default-skipping stay at whatever the instance holds.
    /// </summary>
    private static Login Read(Login obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    Login o = new Login();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                obj.uid = source.ReadUInt64();
                continue;
            case 2:
            {
                if (obj == null)
                {
                    Login o2 = new Login();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                Login login = obj;
                UUIDCOOKIE existingValue = obj.cookie;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                UUIDCOOKIE uUIDCOOKIE = Read(existingValue, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (uUIDCOOKIE != null)
                {
                    login.cookie = uUIDCOOKIE;
                }
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    Login o3 = new Login();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                Login login2 = obj;
                // ReadString reads a length-prefixed UTF-8 string. The null check keeps the
                // current uuid if no string comes back.
                string text = source.ReadString();
                if (text != null)
                {
                    login2.uuid = text;
                }
                continue;
            }
            default:
                if (obj == null)
                {
                    Login o4 = new Login();
                    ProtoBuf.ProtoReader.NoteObject(o4, source);
                    obj = o4;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            Login o5 = new Login();
            ProtoBuf.ProtoReader.NoteObject(o5, source);
            obj = o5;
        }
        return obj;
    }

    /// <summary>
    /// login_status is always written as field 1 and mapped to the wire numbers 1, 2 and 3; any
    /// other enum value throws through ThrowEnumException. attacked_start_time is omitted when
    /// zero. Example: kAttacked with a start time of 0 gives 08 03, and with 100 it gives 08 03 10
    /// 64.
    /// </summary>
    private static void Write(LoginInfo obj, ProtoBuf.ProtoWriter dest)
    {

        if (obj.GetType() != typeof(LoginInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LoginInfo), obj.GetType());
        }
        LoginInfo.LoginStatus valueToWrite = obj.login_status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The mapping is made case by case, not from the enum's underlying integers, so the wire
        // values are 1 to 3 whatever numbers the members hold.
        switch (valueToWrite)
        {
            case LoginInfo.LoginStatus.kOK:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case LoginInfo.LoginStatus.kNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case LoginInfo.LoginStatus.kAttacked:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueToWrite);
                break;
        }
        uint num = obj.attacked_start_time;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Maps field 1 back from the wire numbers to LoginStatus, rejecting unknown numbers. Field 2
    /// is read as a plain unsigned varint.
    /// </summary>
    private static LoginInfo Read(LoginInfo obj, ProtoBuf.ProtoReader source)
    {
        // loginStatus is declared outside the loop and set on each pass through case 1, so the
        // last field 1 in the input decides login_status.
        LoginInfo.LoginStatus loginStatus = default(LoginInfo.LoginStatus);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    LoginInfo o = new LoginInfo();
                    ProtoBuf.ProtoReader.NoteObject(o, source);
                    obj = o;
                }
                LoginInfo loginInfo = obj;
                int rawStatus = source.ReadInt32();
                // Wire values outside 1 to 3 go to ThrowEnumException instead of being stored as
                // unnamed enum values. Example: raw 2 becomes kNotExist, while raw 0 or 4 reaches
                // the exception.
                switch (rawStatus)
                {
                    case 1:
                        loginStatus = LoginInfo.LoginStatus.kOK;
                        break;
                    case 2:
                        loginStatus = LoginInfo.LoginStatus.kNotExist;
                        break;
                    case 3:
                        loginStatus = LoginInfo.LoginStatus.kAttacked;
                        break;
                    default:
                        source.ThrowEnumException(typeof(LoginInfo.LoginStatus), rawStatus);
                        break;
                }
                loginInfo.login_status = loginStatus;
                continue;
            }
            case 2:
                if (obj == null)
                {
                    LoginInfo o2 = new LoginInfo();
                    ProtoBuf.ProtoReader.NoteObject(o2, source);
                    obj = o2;
                }
                // An absent field 2 leaves attacked_start_time unchanged, which pairs with the
                // writer skipping zero.
                obj.attacked_start_time = source.ReadUInt32();
                continue;
            default:
                if (obj == null)
                {
                    LoginInfo o3 = new LoginInfo();
                    ProtoBuf.ProtoReader.NoteObject(o3, source);
                    obj = o3;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        if (obj == null)
        {
            LoginInfo o4 = new LoginInfo();
            ProtoBuf.ProtoReader.NoteObject(o4, source);
            obj = o4;
        }
        return obj;
    }

    /// <summary>
    /// Writes a bare LoginStatus as field 1 with the same 1-to-3 mapping as the LoginInfo writer.
    /// The two tables must stay in step or the two paths would disagree on the wire.
    /// </summary>
    private static void Write(LoginInfo.LoginStatus value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case LoginInfo.LoginStatus.kOK:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case LoginInfo.LoginStatus.kNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case LoginInfo.LoginStatus.kAttacked:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads one varint and maps it with the same table as the LoginInfo reader. No field header is
    /// read here, so the caller must already have consumed it.
    /// </summary>
    private static LoginInfo.LoginStatus Read(LoginInfo.LoginStatus value, ProtoBuf.ProtoReader source)
    {
        LoginInfo.LoginStatus result = default(LoginInfo.LoginStatus);
        int rawValue = source.ReadInt32();
        switch (rawValue)
        {
            case 1:
                result = LoginInfo.LoginStatus.kOK;
                break;
            case 2:
                result = LoginInfo.LoginStatus.kNotExist;
                break;
            case 3:
                result = LoginInfo.LoginStatus.kAttacked;
                break;
            default:
                // Any number other than 1, 2 or 3 is sent to ThrowEnumException with the enum type
                // and the raw value.
                source.ThrowEnumException(typeof(LoginInfo.LoginStatus), rawValue);
                break;
        }
        return result;
    }
}
