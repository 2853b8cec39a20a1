public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a GMRemoveObject as field 1 (category) and field 2 (id), then any retained
    /// unknown fields. It writes only field content: where this class nests a message, the caller
    /// wraps the Write call in StartSubItem/EndSubItem.
    /// </summary>
    private static void Write(pxprotocol.Client.GMRemoveObject obj, ProtoBuf.ProtoWriter writer)
    {
        // The check compares the exact runtime type, so a subclass instance is rejected through
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.GMRemoveObject)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.GMRemoveObject), obj.GetType());
        {
            // category is length-delimited field 1. A null string writes nothing, while an empty
            // string still gets a header and a zero length prefix.
            System.String val = obj.category;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // id is emitted on every call, so an id of 0 still costs two bytes on the wire: the
            // header (2<<3)|0 = 0x10, then the varint 0x00.
            System.UInt64 val = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        // Unknown fields captured by Read's default branch are replayed here, after the known
        // fields, so a message that passes through this code keeps data it does not understand.
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj, or a new instance when obj is null, until ReadFieldHeader returns 0 at the end of
    /// the current message or sub-item. Passing an existing instance merges the incoming fields
    /// into it and does not reset it.
    /// </summary>
    private static pxprotocol.Client.GMRemoveObject Read(pxprotocol.Client.GMRemoveObject obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // Each pass reads one field header and branches on its field number. The Read* call inside
        // each branch consumes that field's payload before the next header is read.
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Field numbers this method does not know are not discarded. They are copied into
                // the instance's extension data so that Write can emit them again.
                default:
                    // The instance is created lazily, on the first field that needs it, and
                    // NoteObject registers it with the reader before any value is stored.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveObject(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                    System.String tmp = reader.ReadString();
                    // A null string leaves category untouched, so an instance supplied by the
                    // caller keeps its earlier value.
                    if (tmp != null)
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveObject(), reader);
                        obj.category = tmp;
                    }
                    break;
                }
                case 2: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveObject(), reader);
                        // A repeated field 2 overwrites the earlier value, so with two id fields
                        // in the stream the last one wins.
                        obj.id = reader.ReadUInt64();
                    break;
                }
            }
        // A message with no fields still produces a fresh instance, so this method does not return
        // null when it finishes normally.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GMRemoveObject(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes GuideSyncStat: guide_stat_id is written unconditionally, while tutorial_completed
    /// is written only when it is true.
    /// </summary>
    private static void Write(pxprotocol.Client.GuideSyncStat obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.GuideSyncStat)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.GuideSyncStat), obj.GetType());
        {
            // Field 1 is written even when guide_stat_id is 0.
            System.UInt32 val = obj.guide_stat_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            System.Boolean val = obj.tutorial_completed;
            // A false value is omitted. For example, {guide_stat_id = 7, tutorial_completed =
            // false} encodes as just 0x08 0x07, plus any extension data. A reader then leaves the
            // flag at whatever the instance already holds.
            if (val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GuideSyncStat using the same lazy creation and merge rules as the other Read overloads
    /// in this class.
    /// </summary>
    private static pxprotocol.Client.GuideSyncStat Read(pxprotocol.Client.GuideSyncStat obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GuideSyncStat(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GuideSyncStat(), reader);
                        obj.guide_stat_id = reader.ReadUInt32();
                    break;
                }
                case 2: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GuideSyncStat(), reader);
                        // A repeated field 2 overwrites the earlier flag, so the last value in the
                        // stream wins.
                        obj.tutorial_completed = reader.ReadBoolean();
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.GuideSyncStat(), reader);
        return obj;
    }
    /// <summary>
    /// HiringExplorer carries a single varint field, id, as field 1.
    /// </summary>
    private static void Write(pxprotocol.Client.HiringExplorer obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.HiringExplorer)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.HiringExplorer), obj.GetType());
        {
            // Written even when id is 0, so the field always appears on the wire.
            System.UInt64 val = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads HiringExplorer; any field other than 1 goes to extension data.
    /// </summary>
    private static pxprotocol.Client.HiringExplorer Read(pxprotocol.Client.HiringExplorer obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.HiringExplorer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.HiringExplorer(), reader);
                        // A later id in the same stream replaces an earlier one.
                        obj.id = reader.ReadUInt64();
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.HiringExplorer(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes ImportBundle as a string, nickname (field 1), and a raw byte array, bundle (field
    /// 2), both length-delimited.
    /// </summary>
    private static void Write(pxprotocol.Client.ImportBundle obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.ImportBundle)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.ImportBundle), obj.GetType());
        {
            // A null nickname is skipped, while an empty one is written with a zero length.
            System.String val = obj.nickname;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // A null bundle writes nothing, while an empty array is written as a header and a zero
            // length prefix.
            System.Byte[] val = obj.bundle;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads ImportBundle. Field 2 differs from the other fields because it builds on the array the
    /// instance already holds.
    /// </summary>
    private static pxprotocol.Client.ImportBundle Read(pxprotocol.Client.ImportBundle obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ImportBundle(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                // A null string leaves nickname as it was on the incoming instance.
                case 1: {
                    System.String tmp = reader.ReadString();
                    if (tmp != null)
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ImportBundle(), reader);
                        obj.nickname = tmp;
                    }
                    break;
                }
                case 2: {
                        // The instance is created before reading here because obj.bundle is an
                        // input to AppendBytes.
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ImportBundle(), reader);
                    // AppendBytes extends the array in obj.bundle instead of replacing it. Two
                    // field-2 entries of 3 and 2 bytes therefore leave a 5-byte bundle, and a
                    // reused instance gets new bytes appended to its old bundle.
                    System.Byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(obj.bundle, reader);
                    if (tmp != null)
                        obj.bundle = tmp;
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.ImportBundle(), reader);
        return obj;
    }
    /// <summary>
    /// LevelupWisp carries one varint field, sid, as field 1.
    /// </summary>
    private static void Write(pxprotocol.Client.LevelupWisp obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.LevelupWisp)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.LevelupWisp), obj.GetType());
        {
            // sid is written even when 0.
            System.UInt64 val = obj.sid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads LevelupWisp; a repeated field 1 leaves the last sid read.
    /// </summary>
    private static pxprotocol.Client.LevelupWisp Read(pxprotocol.Client.LevelupWisp obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LevelupWisp(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LevelupWisp(), reader);
                        obj.sid = reader.ReadUInt64();
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LevelupWisp(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes Login: an account-type enum (field 1), three optional strings (fields 2, 3 and 5)
    /// and a nested cookie message (field 4).
    /// </summary>
    private static void Write(pxprotocol.Client.Login obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.Login)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.Login), obj.GetType());
        {
            // The type field is written on every call, and the header is written before the value
            // is mapped.
            global::pxprotocol.AccountType val = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Wire numbers come from this switch, not from the enum's own numeric values; for
            // example, GOOGLE is written as 5 and FACEBOOKBIND as 6. Any value outside the seven
            // listed cases goes to ThrowEnumException.
            switch (val)
            {
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                case pxprotocol.AccountType.UUID: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case pxprotocol.AccountType.PHONE: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case pxprotocol.AccountType.ELMENIA: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case pxprotocol.AccountType.FACEBOOK: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case pxprotocol.AccountType.TWITTER: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case pxprotocol.AccountType.GOOGLE: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case pxprotocol.AccountType.FACEBOOKBIND: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
            }
        }
        {
            System.String val = obj.verify_token;
            // Unlike GMRemoveObject.category, an empty string is treated like null and omitted
            // here, so "" and null encode identically and both read back as whatever the instance
            // held.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            System.String val = obj.account;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // The cookie is nested as a length-delimited sub-message and omitted when it is null.
            pxprotocol.UUIDCOOKIE val = obj.cookie;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // StartSubItem returns a token that EndSubItem needs in order to complete the
                // length prefix, so the two calls must pair around the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // Overload resolution sends this to the UUIDCOOKIE writer in this class.
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            System.String val = obj.google_uid;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Login. The enum field is mapped back through the same number table Write uses, and a
    /// repeated cookie field is merged.
    /// </summary>
    private static pxprotocol.Client.Login Read(pxprotocol.Client.Login obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                    // tmp keeps its default value unless one of the seven known wire numbers
                    // matches.
                    global::pxprotocol.AccountType tmp = default(global::pxprotocol.AccountType);
                    int value = reader.ReadInt32();
                    // Reverses the writer's table; for example, wire value 3 becomes FACEBOOK. An
                    // unrecognised number is reported through ThrowEnumException.
                    switch (value)
                    {
                        default: reader.ThrowEnumException(typeof(global::pxprotocol.AccountType), value); break;
                        case 0: tmp = pxprotocol.AccountType.UUID; break;
                        case 1: tmp = pxprotocol.AccountType.PHONE; break;
                        case 2: tmp = pxprotocol.AccountType.ELMENIA; break;
                        case 3: tmp = pxprotocol.AccountType.FACEBOOK; break;
                        case 4: tmp = pxprotocol.AccountType.TWITTER; break;
                        case 5: tmp = pxprotocol.AccountType.GOOGLE; break;
                        case 6: tmp = pxprotocol.AccountType.FACEBOOKBIND; break;
                    }
                    obj.type = tmp;
                    break;
                }
                case 2: {
                    System.String tmp = reader.ReadString();
                    // A null string leaves verify_token unchanged on the instance.
                    if (tmp != null)
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                        obj.verify_token = tmp;
                    }
                    break;
                }
                case 3: {
                    System.String tmp = reader.ReadString();
                    if (tmp != null)
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                        obj.account = tmp;
                    }
                    break;
                }
                case 4: {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                    // The current cookie is handed to the nested Read, so a second field 4 merges
                    // into the same UUIDCOOKIE instead of replacing it. On the first occurrence it
                    // is null, and a new instance comes back.
                    pxprotocol.UUIDCOOKIE tmp = obj.cookie; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                tmp = Read(tmp, reader);
                // EndSubItem must follow the nested Read so the reader leaves the sub-message's
                // bounds before the outer loop reads the next Login header.
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (tmp != null)
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                    obj.cookie = tmp;
                }
                break;
            }
            case 5: {
                    // google_uid follows the same rule as the other strings: a null read leaves
                    // the existing value.
                    System.String tmp = reader.ReadString();
                    if (tmp != null)
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
                        obj.google_uid = tmp;
                    }
                    break;
            }
        }
        // An empty Login message still yields a new instance instead of null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Login(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes LoginKickAck: uid (field 1) and gateid (field 2) are always written, and the
    /// cookie follows as field 3 when present.
    /// </summary>
    private static void Write(pxprotocol.Client.LoginKickAck obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.LoginKickAck)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.LoginKickAck), obj.GetType());
        {
            System.UInt64 val = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        {
            // gateid is a 32-bit varint and is written even when 0.
            System.UInt32 val = obj.gateid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            // The same UUIDCOOKIE type travels as field 3 here but as field 4 in Login, so the
            // field numbers are per message and not shared.
            pxprotocol.UUIDCOOKIE val = obj.cookie;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // The StartSubItem/EndSubItem pair must enclose the nested Write, as in Login.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads LoginKickAck; the scalar fields take the last value seen, and the cookie merges.
    /// </summary>
    private static pxprotocol.Client.LoginKickAck Read(pxprotocol.Client.LoginKickAck obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
                        obj.uid = reader.ReadUInt64();
                    break;
                }
                case 2: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
                        obj.gateid = reader.ReadUInt32();
                    break;
                }
                case 3: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
                    // Passing the existing cookie into Read lets a repeated field 3 update the
                    // same instance.
                    pxprotocol.UUIDCOOKIE tmp = obj.cookie; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                tmp = Read(tmp, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The assignment is skipped only when the nested Read yields null, leaving the
                // earlier cookie in place.
                if (tmp != null)
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
                    obj.cookie = tmp;
                }
                break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LoginKickAck(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes Logout as uid (field 1), which is always written, and an optional nested cookie
    /// (field 2).
    /// </summary>
    private static void Write(pxprotocol.Client.Logout obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.Logout)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.Logout), obj.GetType());
        {
            System.UInt64 val = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        {
            pxprotocol.UUIDCOOKIE val = obj.cookie;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The nested cookie's length is completed by EndSubItem, so the token must not be
                // reused or skipped.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Logout using the same merge behaviour for cookies as Login and LoginKickAck.
    /// </summary>
    private static pxprotocol.Client.Logout Read(pxprotocol.Client.Logout obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Logout(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Logout(), reader);
                        obj.uid = reader.ReadUInt64();
                    break;
                }
                case 2: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Logout(), reader);
                    // A repeated field 2 merges into the existing cookie instead of replacing it.
                    pxprotocol.UUIDCOOKIE tmp = obj.cookie; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                tmp = Read(tmp, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (tmp != null)
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Logout(), reader);
                    obj.cookie = tmp;
                }
                break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.Logout(), reader);
        return obj;
    }
    /// <summary>
    /// LvlupSkill carries one 32-bit varint, skill_tid, as field 1.
    /// </summary>
    private static void Write(pxprotocol.Client.LvlupSkill obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.LvlupSkill)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.LvlupSkill), obj.GetType());
        {
            // skill_tid is written even when 0.
            System.UInt32 val = obj.skill_tid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads LvlupSkill; the last skill_tid in the stream wins.
    /// </summary>
    private static pxprotocol.Client.LvlupSkill Read(pxprotocol.Client.LvlupSkill obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LvlupSkill(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LvlupSkill(), reader);
                        obj.skill_tid = reader.ReadUInt32();
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.LvlupSkill(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes MergeSocialInfo as a repeated nested field: each SocialId in social_ids becomes
    /// its own field-1 entry.
    /// </summary>
    private static void Write(pxprotocol.Client.MergeSocialInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.MergeSocialInfo)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.MergeSocialInfo), obj.GetType());
        if (obj != null) {
            System.Collections.Generic.List<pxprotocol.SocialId> ls = obj.social_ids;
            if (ls != null) {
                // Each element gets its own header and length prefix. A null list and an empty
                // list both write nothing, so a reader cannot tell them apart.
                foreach (global::pxprotocol.SocialId val in ls) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MergeSocialInfo. Consecutive field-1 entries are consumed in one inner loop, and other
    /// fields go to extension data.
    /// </summary>
    private static pxprotocol.Client.MergeSocialInfo Read(pxprotocol.Client.MergeSocialInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MergeSocialInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MergeSocialInfo(), reader);
                        // The loop below adds the decoded elements to this local list variable.
                        System.Collections.Generic.List<pxprotocol.SocialId> list = obj.social_ids;
                        if (list == null)
                            list = new System.Collections.Generic.List<pxprotocol.SocialId>();
                        // The field number is kept so that the inner loop can continue for as long
                        // as the same field repeats.
                        int readFieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries
                    // readFieldNumber. For example, with entries 1, 1, 1 followed by field 9,
                    // three elements are read here, and field 9 is left for the outer loop's
                    // default branch.
                    do {
                        pxprotocol.SocialId tmp;
                            // Each element starts from null, so every entry yields a separate
                            // SocialId rather than merging into a previous one.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); tmp = Read((pxprotocol.SocialId)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(tmp);
                    } while (reader.TryReadFieldHeader(readFieldNumber));
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MergeSocialInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes MoveBuild as id (field 1, varint) and the coordinates x and y (fields 2 and 3,
    /// fixed 32-bit floats).
    /// </summary>
    private static void Write(pxprotocol.Client.MoveBuild obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)(obj.GetType()) != (object)(typeof(pxprotocol.Client.MoveBuild)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.MoveBuild), obj.GetType());
        {
            // id is written even when 0.
            System.UInt64 val = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        {
            // Fixed32 always takes four bytes, and the value is written even when it is 0.0. For
            // example, x = 1.5f encodes as header (2<<3)|5 = 0x15, then 00 00 C0 3F in
            // little-endian order.
            System.Single val = obj.x;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        {
            // y uses header (3<<3)|5 = 0x1D and the same four-byte little-endian float layout as
            // x.
            System.Single val = obj.y;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        // Extension data is appended after the three known fields, as in every Write overload
        // here.
        if (obj != null)
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MoveBuild. Coordinates absent from the stream leave the instance's existing values,
    /// and repeated ones take the last value.
    /// </summary>
    private static pxprotocol.Client.MoveBuild Read(pxprotocol.Client.MoveBuild obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MoveBuild(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                case 1: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MoveBuild(), reader);
                        obj.id = reader.ReadUInt64();
                    break;
                }
                case 2: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MoveBuild(), reader);
                        // ReadSingle consumes the four bytes that Write emitted for Fixed32.
                        obj.x = reader.ReadSingle();
                    break;
                }
                case 3: {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MoveBuild(), reader);
                        obj.y = reader.ReadSingle();
                    break;
                }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.Client.MoveBuild(), reader);
        return obj;
    }
}
