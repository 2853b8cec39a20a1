public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a Pickup message from the reader, field by field, into either the passed-in instance
    /// (merging over its values) or a freshly created one. Each known field number sets one member
    /// and moves on; any other number is kept as extension data. The object is created lazily, on
    /// the first field or at the very end, so the caller always gets a non-null result even from an
    /// empty payload.
    /// </summary>
    private static global::pxprotocol.Pickup Read(global::pxprotocol.Pickup instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero or less once the message or
        // current sub-item has no more fields, which ends the loop; fields may arrive in any order
        // and a repeated number simply overwrites the earlier value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // Every branch repeats this lazy creation so that whichever field arrives first
                // builds the object; NoteObject registers the new object with the reader before
                // any member is set on it.
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 1 is a varint decoded as an unsigned 32-bit value into type.
                instance.type = source.ReadUInt32();
                // continue skips the unknown-field handling at the bottom of the loop, so a
                // recognised field is never also stored as extension data.
                continue;
            }
            if (field == 2)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 2 is another unsigned 32-bit varint, stored in model_3D.
                instance.model_3D = source.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Fields 3 to 6 are read with ReadSingle, so they hold 32-bit floating-point
                // values rather than integers; a sender must encode them as floats for the bytes
                // to line up.
                instance.collect_range = source.ReadSingle();
                continue;
            }
            if (field == 4)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 4 fills absorb_range, the second of the four float fields.
                instance.absorb_range = source.ReadSingle();
                continue;
            }
            if (field == 5)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 5 fills absorb_speed, again read as a float.
                instance.absorb_speed = source.ReadSingle();
                continue;
            }
            if (field == 6)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 6 fills absorb_time, the last float field.
                instance.absorb_time = source.ReadSingle();
                continue;
            }
            if (field == 7)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Fields 7 and 8 return to unsigned 32-bit varints, for absorb_SFX and
                // collect_SFX.
                instance.absorb_SFX = source.ReadUInt32();
                continue;
            }
            if (field == 8)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                instance.collect_SFX = source.ReadUInt32();
                continue;
            }
            if (field == 9)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 9 is a nested Skill message; target holds the Pickup so the decoded skill
                // can be assigned after the nested read completes.
                global::pxprotocol.Pickup target = instance;
                // The current skill, possibly null, is handed to the nested read, so a second
                // field 9 in the same stream merges into the skill already read instead of
                // replacing it.
                global::pxprotocol.Skill skill = instance.skill;
                // StartSubItem limits the reader to the nested message's bytes and returns a
                // token; EndSubItem must receive that same token afterwards, or the outer loop
                // would resume at the wrong position.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Overload resolution picks the Read method for Skill, which follows the same
                // loop-until-end-of-fields pattern inside the bounds set by StartSubItem.
                global::pxprotocol.Skill readSkill = Read(skill, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Only a non-null result replaces the member, so an existing skill is left in
                // place when the nested read yields nothing.
                if ((object)readSkill != null)
                {
                    target.skill = readSkill;
                }
                continue;
            }
            // Reaching here means the field number matched none of 1 to 9; the object is still
            // created so the unrecognised field has somewhere to live.
            if ((object)instance == null)
            {
                global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // AppendExtensionData copies the unrecognised field into the instance's extension
            // storage, which the matching Write methods emit again, so newer fields survive a read
            // and write round trip.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // An empty message never enters the loop body, so this final check still turns a null
        // input into a default-valued Pickup; for example, a zero-length payload returns an object
        // with every member at its default.
        if ((object)instance == null)
        {
            global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a PVP as five fields in fixed order, 1 to 5, followed by any stored extension data.
    /// </summary>
    private static void Write(global::pxprotocol.PVP instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PVP type is accepted; a derived type would have members this layout
        // cannot encode, so it is reported through ThrowUnexpectedSubtype before any bytes are
        // written.
        if (((object)instance).GetType() != typeof(global::pxprotocol.PVP))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.PVP), ((object)instance).GetType());
        }
        // Each field is written unconditionally, default values included, so id = 0 still produces
        // a field 1 header followed by a single zero byte.
        uint id = instance.id;
        // The header pairs field number 1 with the Variant wire type, which must match the
        // ReadUInt32 used for the same field in the PVP Read below.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        uint require_level = instance.require_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(require_level, dest);
        uint lasttime = instance.lasttime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // lasttime goes out as field 3, an unsigned 32-bit varint, mirroring the read of field 3.
        global::ProtoBuf.ProtoWriter.WriteUInt32(lasttime, dest);
        bool has_unlocked = instance.has_unlocked;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        // Booleans travel as varints, so false is the byte 0 and true the byte 1; the reader's
        // ReadBoolean decodes field 4 back.
        global::ProtoBuf.ProtoWriter.WriteBoolean(has_unlocked, dest);
        bool has_partook = instance.has_partook;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // has_partook becomes field 5, the last known field of the message.
        global::ProtoBuf.ProtoWriter.WriteBoolean(has_partook, dest);
        // Extension data goes last, after the known fields, so unrecognised fields captured by the
        // PVP Read are written back unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reverse of the PVP Write above: each of fields 1 to 5 sets its member, and anything else is
    /// stored as extension data, with the object created lazily as for Pickup.
    /// </summary>
    private static global::pxprotocol.PVP Read(global::pxprotocol.PVP instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // The loop ends when ReadFieldHeader returns zero or less; a message containing only field
        // 3, for example, yields a PVP whose lasttime is set and whose other members keep their
        // defaults.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 1 is read as an unsigned 32-bit varint, matching the Variant header the
                // PVP Write emits for id.
                instance.id = source.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // require_level is field 2, again an unsigned 32-bit varint.
                instance.require_level = source.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // lasttime is field 3; a duplicate field 3 later in the stream overwrites the
                // value read here.
                instance.lasttime = source.ReadUInt32();
                continue;
            }
            if (field == 4)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 4 is decoded with ReadBoolean, the counterpart of WriteBoolean in the PVP
                // Write.
                instance.has_unlocked = source.ReadBoolean();
                continue;
            }
            if (field == 5)
            {
                if ((object)instance == null)
                {
                    global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 5 completes the known fields; any number above 5 falls through to the
                // extension handling.
                instance.has_partook = source.ReadBoolean();
                continue;
            }
            // Field numbers other than 1 to 5 fall through to here and are kept rather than
            // dropped.
            if ((object)instance == null)
            {
                global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Stored extension fields are appended again by the PVP Write, keeping the round trip
            // lossless for fields this code does not model.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // With no fields at all the method still returns a new PVP rather than null.
        if ((object)instance == null)
        {
            global::pxprotocol.PVP created = new global::pxprotocol.PVP();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        // The returned object is the passed-in instance when one was given, so reading into an
        // existing PVP updates it in place.
        return instance;
    }

    /// <summary>
    /// Encodes a PVPRevengeStatus as field 1 holding a varint integer; each of the fifteen listed
    /// members maps to a wire value from 0 to 14.
    /// </summary>
    private static void Write(global::pxprotocol.PVPRevengeStatus value, global::ProtoBuf.ProtoWriter dest)
    {
        // The field header is written before the switch, so for an unmapped value the header is
        // already in the output when the exception is raised.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The wire integer comes from this table, not from the enum's own numeric value, so each
        // case pins a member to its protocol number; for example kPVPRevengeInCooldown is sent as
        // 7.
        switch (value)
        {
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK:
                // kPVPRevengeOK is sent as 0, the smallest varint, a single zero byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            default:
                // Any value outside the fifteen cases, such as an integer cast to the enum type,
                // ends here and is reported through ThrowEnumException.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
        }
    }

    /// <summary>
    /// Reads one Int32 varint and maps it back to PVPRevengeStatus through the inverse of the table
    /// in Write; the value parameter is not consulted, so the result depends only on the bytes
    /// read.
    /// </summary>
    private static global::pxprotocol.PVPRevengeStatus Read(global::pxprotocol.PVPRevengeStatus value, global::ProtoBuf.ProtoReader source)
    {
        // result starts at the enum's default so it is definitely assigned on every path,
        // including the default branch.
        global::pxprotocol.PVPRevengeStatus result = default(global::pxprotocol.PVPRevengeStatus);
        // Only the integer payload is read here; for example a wire value of 3 maps to
        // kPVPRevengeAttacked and 14 to kPVPRevengeTimeout.
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK;
                break;
            case 1:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline;
                break;
            case 2:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield;
                break;
            case 3:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked;
                break;
            case 4:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold;
                break;
            case 5:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust;
                break;
            case 6:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar;
                break;
            case 7:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown;
                break;
            case 8:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound;
                break;
            case 9:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch;
                break;
            case 10:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID;
                break;
            case 11:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking;
                break;
            case 12:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError;
                break;
            case 13:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError;
                break;
            case 14:
                result = global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout;
                break;
            default:
                // Any integer outside 0 to 14, for example 15 or -1, is reported through
                // ThrowEnumException along with the enum type and the offending value.
                source.ThrowEnumException(typeof(global::pxprotocol.PVPRevengeStatus), wireValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Encodes a Result as field 1 holding a signed Int32 varint; the wire codes are not contiguous
    /// but grouped, with negative codes, 0 for RET_OK, 1 to 6, then blocks at 100, 200, 300, 400
    /// and 500 upward.
    /// </summary>
    private static void Write(global::pxprotocol.Result value, global::ProtoBuf.ProtoWriter dest)
    {
        // As in the PVPRevengeStatus Write, the header precedes the switch, so an unmapped value
        // fails after the header is written.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each case pins a member to its protocol code independently of the enum's numeric value;
        // for example RET_GOLD_NOT_ENOUGH is sent as 401 and RET_UID_IN_BATTLE as -5.
        switch (value)
        {
            case global::pxprotocol.Result.RET_UNDEFINED_ERROR:
                // Negative codes are written through WriteInt32 as plain varints, which under the
                // protobuf encoding sign-extend to ten bytes, so -100 costs ten bytes on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::pxprotocol.Result.RET_GID_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-41, dest);
                break;
            case global::pxprotocol.Result.RET_GIDandUID_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-40, dest);
                break;
            case global::pxprotocol.Result.RET_GUILD_NAME_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-39, dest);
                break;
            case global::pxprotocol.Result.RET_SQL_INNERERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest);
                break;
            case global::pxprotocol.Result.RET_MINE_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::pxprotocol.Result.RET_PEER_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::pxprotocol.Result.RET_TUTORIAL_STAGE_NOEQUAL:
                // The negative codes skip from -36 to -11, so -35 to -12 have no member and the
                // Read below rejects them.
                global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::pxprotocol.Result.RET_HAS_TUTORIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
                break;
            case global::pxprotocol.Result.RET_NOMORE_STRANGER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest);
                break;
            case global::pxprotocol.Result.RET_SERVER_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest);
                break;
            case global::pxprotocol.Result.RET_MISSING_FIELD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
                break;
            case global::pxprotocol.Result.RET_MAKE_FRIEND_UID_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
                break;
            case global::pxprotocol.Result.RET_UID_IN_BATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
                break;
            case global::pxprotocol.Result.RET_UID_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
                break;
            case global::pxprotocol.Result.RET_UID_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            case global::pxprotocol.Result.RET_UNKOWN_COMMAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::pxprotocol.Result.RET_OUT_OF_SYC:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::pxprotocol.Result.RET_OK:
                // RET_OK is wire value 0, a single zero byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_NAMETAKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_INAPPROPRIATEWORD:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_CANNOT_MODIFY:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_NONAMEENTERED:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_FORMATERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::pxprotocol.Result.RET_NICKNAME_MUSTBEGINWITHLETTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::pxprotocol.Result.RET_PROTO_PARSE_ERROR:
                // Codes 100 and 101 form their own block; 7 to 99 are unassigned.
                global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                break;
            case global::pxprotocol.Result.RET_PROTO_LENGTH_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                break;
            case global::pxprotocol.Result.RET_NO_SHIP_SID:
                // The 200 block runs contiguously from 200 to 212.
                global::ProtoBuf.ProtoWriter.WriteInt32(200, dest);
                break;
            case global::pxprotocol.Result.RET_NO_SHIP_BASE_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(201, dest);
                break;
            case global::pxprotocol.Result.RET_NO_SHIP_LEVEL_CURVE_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(202, dest);
                break;
            case global::pxprotocol.Result.RET_NO_SHIP_PROGRESSION_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(203, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_NEET_PROMOTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(204, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_MAX_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(205, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_NEED_LEVELUP:
                global::ProtoBuf.ProtoWriter.WriteInt32(206, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_ALREADY_HIRED:
                global::ProtoBuf.ProtoWriter.WriteInt32(207, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_PASSIVE_1_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(208, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_PASSIVE_2_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(209, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_SKILL_1_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(210, dest);
                break;
            case global::pxprotocol.Result.RET_SHIP_SKILL_2_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(211, dest);
                break;
            case global::pxprotocol.Result.RET_NO_MONSTER_SID:
                global::ProtoBuf.ProtoWriter.WriteInt32(212, dest);
                break;
            case global::pxprotocol.Result.RET_SKILL_CANNT_UNLOCK:
                // Only 300 and 301 are used in the 300 block, and the 400 block below uses 400 to
                // 402.
                global::ProtoBuf.ProtoWriter.WriteInt32(300, dest);
                break;
            case global::pxprotocol.Result.RET_SKILL_LOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(301, dest);
                break;
            case global::pxprotocol.Result.RET_GROG_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(400, dest);
                break;
            case global::pxprotocol.Result.RET_GOLD_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(401, dest);
                break;
            case global::pxprotocol.Result.RET_PEARL_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(402, dest);
                break;
            case global::pxprotocol.Result.RET_TASK_ALREADY_REWARD:
                // The 500 block is the longest, running contiguously from 500 to 524.
                global::ProtoBuf.ProtoWriter.WriteInt32(500, dest);
                break;
            case global::pxprotocol.Result.RET_NO_TASK_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(501, dest);
                break;
            case global::pxprotocol.Result.RET_NO_TASK_TID:
                global::ProtoBuf.ProtoWriter.WriteInt32(502, dest);
                break;
            case global::pxprotocol.Result.RET_NO_TASK_REWARD:
                global::ProtoBuf.ProtoWriter.WriteInt32(503, dest);
                break;
            case global::pxprotocol.Result.RET_NO_TASK_REWARD_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(504, dest);
                break;
            case global::pxprotocol.Result.RET_CUR_EVENT_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(505, dest);
                break;
            case global::pxprotocol.Result.RET_SET_ZONE_TIME_LESS_DAYS:
                global::ProtoBuf.ProtoWriter.WriteInt32(506, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(507, dest);
                break;
            case global::pxprotocol.Result.RET_LOAD_PROFILE_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(508, dest);
                break;
            case global::pxprotocol.Result.RET_CLIENT_FLEET_CAPTAIN_NUM_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(509, dest);
                break;
            case global::pxprotocol.Result.RET_NO_TASK_TUTORIAL_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(510, dest);
                break;
            case global::pxprotocol.Result.RET_GOOGLE_CHECK_ORDER_FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(511, dest);
                break;
            case global::pxprotocol.Result.RET_MARKET_ITEM_TID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(512, dest);
                break;
            case global::pxprotocol.Result.RET_NO_MARKET_SID:
                global::ProtoBuf.ProtoWriter.WriteInt32(513, dest);
                break;
            case global::pxprotocol.Result.RET_PLATFORM_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(514, dest);
                break;
            case global::pxprotocol.Result.RET_NO_MARKET_TEMPLATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(515, dest);
                break;
            case global::pxprotocol.Result.RET_MARKET_ORDER_ALREADY_FINISHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(516, dest);
                break;
            case global::pxprotocol.Result.RET_MARKET_ORDER_RECEIPT_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(517, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_IDTAKEN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(518, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_ID_VERIFY_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(519, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_ID_NOTFOUND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(520, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_REDIS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(521, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_DELETE_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(522, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_ADD_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(523, dest);
                break;
            case global::pxprotocol.Result.RET_SOCIAL_BINDING_EXITS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(524, dest);
                break;
            default:
                // Any Result outside the listed members is reported through ThrowEnumException.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the Result Write: reads one signed Int32 varint and maps it back to a member; the
    /// value parameter is ignored and the outcome depends only on the wire integer.
    /// </summary>
    private static global::pxprotocol.Result Read(global::pxprotocol.Result value, global::ProtoBuf.ProtoReader source)
    {
        // Initialised to the default so result is assigned on every path, including the default
        // branch.
        global::pxprotocol.Result result = default(global::pxprotocol.Result);
        // A ten-byte sign-extended varint decodes back to its negative value here; for example the
        // bytes written for -100 yield RET_UNDEFINED_ERROR.
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            // The cases follow the same ascending order as Write; an unused code inside a block
            // gap, such as -20 or 102, matches no case.
            case -100:
                result = global::pxprotocol.Result.RET_UNDEFINED_ERROR;
                break;
            case -41:
                result = global::pxprotocol.Result.RET_GID_NOT_FOUND;
                break;
            case -40:
                result = global::pxprotocol.Result.RET_GIDandUID_NOT_FOUND;
                break;
            case -39:
                result = global::pxprotocol.Result.RET_GUILD_NAME_NOT_FOUND;
                break;
            case -38:
                result = global::pxprotocol.Result.RET_SQL_INNERERROR;
                break;
            case -37:
                result = global::pxprotocol.Result.RET_MINE_FULL;
                break;
            case -36:
                result = global::pxprotocol.Result.RET_PEER_FULL;
                break;
            case -11:
                result = global::pxprotocol.Result.RET_TUTORIAL_STAGE_NOEQUAL;
                break;
            case -10:
                result = global::pxprotocol.Result.RET_HAS_TUTORIAL;
                break;
            case -9:
                result = global::pxprotocol.Result.RET_NOMORE_STRANGER;
                break;
            case -8:
                result = global::pxprotocol.Result.RET_SERVER_ERROR;
                break;
            case -7:
                result = global::pxprotocol.Result.RET_MISSING_FIELD;
                break;
            case -6:
                result = global::pxprotocol.Result.RET_MAKE_FRIEND_UID_NOT_FOUND;
                break;
            case -5:
                result = global::pxprotocol.Result.RET_UID_IN_BATTLE;
                break;
            case -4:
                result = global::pxprotocol.Result.RET_UID_EXIST;
                break;
            case -3:
                result = global::pxprotocol.Result.RET_UID_NOT_FOUND;
                break;
            case -2:
                result = global::pxprotocol.Result.RET_UNKOWN_COMMAND;
                break;
            case -1:
                result = global::pxprotocol.Result.RET_OUT_OF_SYC;
                break;
            // Wire value 0 maps to RET_OK.
            case 0:
                result = global::pxprotocol.Result.RET_OK;
                break;
            case 1:
                result = global::pxprotocol.Result.RET_NICKNAME_NAMETAKEN;
                break;
            case 2:
                result = global::pxprotocol.Result.RET_NICKNAME_INAPPROPRIATEWORD;
                break;
            case 3:
                result = global::pxprotocol.Result.RET_NICKNAME_CANNOT_MODIFY;
                break;
            case 4:
                result = global::pxprotocol.Result.RET_NICKNAME_NONAMEENTERED;
                break;
            case 5:
                result = global::pxprotocol.Result.RET_NICKNAME_FORMATERROR;
                break;
            case 6:
                result = global::pxprotocol.Result.RET_NICKNAME_MUSTBEGINWITHLETTER;
                break;
            case 100:
                result = global::pxprotocol.Result.RET_PROTO_PARSE_ERROR;
                break;
            case 101:
                result = global::pxprotocol.Result.RET_PROTO_LENGTH_ERROR;
                break;
            case 200:
                result = global::pxprotocol.Result.RET_NO_SHIP_SID;
                break;
            case 201:
                result = global::pxprotocol.Result.RET_NO_SHIP_BASE_TEMPLATE;
                break;
            case 202:
                result = global::pxprotocol.Result.RET_NO_SHIP_LEVEL_CURVE_TEMPLATE;
                break;
            case 203:
                result = global::pxprotocol.Result.RET_NO_SHIP_PROGRESSION_TEMPLATE;
                break;
            case 204:
                result = global::pxprotocol.Result.RET_SHIP_NEET_PROMOTION;
                break;
            case 205:
                result = global::pxprotocol.Result.RET_SHIP_MAX_LEVEL;
                break;
            case 206:
                result = global::pxprotocol.Result.RET_SHIP_NEED_LEVELUP;
                break;
            case 207:
                result = global::pxprotocol.Result.RET_SHIP_ALREADY_HIRED;
                break;
            case 208:
                result = global::pxprotocol.Result.RET_SHIP_PASSIVE_1_ID_ERROR;
                break;
            case 209:
                result = global::pxprotocol.Result.RET_SHIP_PASSIVE_2_ID_ERROR;
                break;
            case 210:
                result = global::pxprotocol.Result.RET_SHIP_SKILL_1_ID_ERROR;
                break;
            case 211:
                result = global::pxprotocol.Result.RET_SHIP_SKILL_2_ID_ERROR;
                break;
            case 212:
                result = global::pxprotocol.Result.RET_NO_MONSTER_SID;
                break;
            case 300:
                result = global::pxprotocol.Result.RET_SKILL_CANNT_UNLOCK;
                break;
            case 301:
                result = global::pxprotocol.Result.RET_SKILL_LOCKED;
                break;
            case 400:
                result = global::pxprotocol.Result.RET_GROG_NOT_ENOUGH;
                break;
            case 401:
                result = global::pxprotocol.Result.RET_GOLD_NOT_ENOUGH;
                break;
            case 402:
                result = global::pxprotocol.Result.RET_PEARL_NOT_ENOUGH;
                break;
            case 500:
                result = global::pxprotocol.Result.RET_TASK_ALREADY_REWARD;
                break;
            case 501:
                result = global::pxprotocol.Result.RET_NO_TASK_TEMPLATE;
                break;
            case 502:
                result = global::pxprotocol.Result.RET_NO_TASK_TID;
                break;
            case 503:
                result = global::pxprotocol.Result.RET_NO_TASK_REWARD;
                break;
            case 504:
                result = global::pxprotocol.Result.RET_NO_TASK_REWARD_TEMPLATE;
                break;
            case 505:
                result = global::pxprotocol.Result.RET_CUR_EVENT_ID_ERROR;
                break;
            case 506:
                result = global::pxprotocol.Result.RET_SET_ZONE_TIME_LESS_DAYS;
                break;
            case 507:
                result = global::pxprotocol.Result.RET_SOCIAL_FRIEND_ERROR;
                break;
            case 508:
                result = global::pxprotocol.Result.RET_LOAD_PROFILE_ERROR;
                break;
            case 509:
                result = global::pxprotocol.Result.RET_CLIENT_FLEET_CAPTAIN_NUM_ERROR;
                break;
            case 510:
                result = global::pxprotocol.Result.RET_NO_TASK_TUTORIAL_TEMPLATE;
                break;
            case 511:
                result = global::pxprotocol.Result.RET_GOOGLE_CHECK_ORDER_FAIL;
                break;
            case 512:
                result = global::pxprotocol.Result.RET_MARKET_ITEM_TID_ERROR;
                break;
            case 513:
                result = global::pxprotocol.Result.RET_NO_MARKET_SID;
                break;
            case 514:
                result = global::pxprotocol.Result.RET_PLATFORM_ERROR;
                break;
            case 515:
                result = global::pxprotocol.Result.RET_NO_MARKET_TEMPLATE;
                break;
            case 516:
                result = global::pxprotocol.Result.RET_MARKET_ORDER_ALREADY_FINISHED;
                break;
            case 517:
                result = global::pxprotocol.Result.RET_MARKET_ORDER_RECEIPT_ERROR;
                break;
            case 518:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_IDTAKEN_ERROR;
                break;
            case 519:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_ID_VERIFY_ERROR;
                break;
            case 520:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_ID_NOTFOUND_ERROR;
                break;
            case 521:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_REDIS_ERROR;
                break;
            case 522:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_DELETE_FRIEND_ERROR;
                break;
            case 523:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_ADD_FRIEND_ERROR;
                break;
            case 524:
                result = global::pxprotocol.Result.RET_SOCIAL_BINDING_EXITS_ERROR;
                break;
            default:
                // Codes matching no case, such as 7, 213 or 525, are reported through
                // ThrowEnumException with the Result type and the received integer.
                source.ThrowEnumException(typeof(global::pxprotocol.Result), wireValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Encodes a ResultFactor as field 1, an unsigned 64-bit id, and field 2, an unsigned 32-bit
    /// factor, followed by any extension data.
    /// </summary>
    private static void Write(global::pxprotocol.ResultFactor instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact ResultFactor type is accepted; a derived type is reported through
        // ThrowUnexpectedSubtype before anything is written.
        if (((object)instance).GetType() != typeof(global::pxprotocol.ResultFactor))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.ResultFactor), ((object)instance).GetType());
        }
        ulong id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The id is written as an unsigned 64-bit varint, which takes one byte for values below
        // 128 and up to ten bytes for the largest values.
        global::ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
        uint factor = instance.factor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // factor is written even when it is zero, as with every field here, so both fields always
        // appear in the output.
        global::ProtoBuf.ProtoWriter.WriteUInt32(factor, dest);
        // Extension fields stored on the instance follow the two known fields, preserving them
        // through a round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
