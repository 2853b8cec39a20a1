public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one Pickup message into instance, or into a new Pickup when instance is null. Fields
    /// absent from the input keep their current values. A scalar field that appears twice takes the
    /// last value read.
    /// </summary>
    private static global::pxprotocol.Pickup Read(global::pxprotocol.Pickup instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message, or at the end of the enclosing
        // sub-item when this is nested. That zero is what ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The object is created only when the first field arrives, and each branch repeats
                // that step because fields may come in any order. Whichever field comes first, the
                // object exists before it is assigned. NoteObject registers the new object with
                // the reader before any of its fields are filled.
                if ((object)instance == null)
                {
                    global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Each scalar field overwrites the previous value. If the sender repeats field 1,
                // only the last type survives.
                instance.type = source.ReadUInt32();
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
                // The range, speed and time fields are read as 32-bit floats with ReadSingle, not
                // as varints like the neighbouring fields. The sender must encode them the same
                // way.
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
                // Field 9 is merged, not replaced. The current skill is passed to the nested read,
                // so if field 9 appears more than once, later occurrences add to the same Skill
                // instead of starting a new one. This follows the protobuf merge rule for embedded
                // messages. On the first occurrence the current skill may still be null.
                global::pxprotocol.Pickup target = instance;
                global::pxprotocol.Skill skill = instance.skill;
                // StartSubItem and EndSubItem must bracket the nested read. The token limits the
                // nested read to the length-prefixed bytes of the embedded Skill. EndSubItem then
                // checks that the nested read ended exactly at the end of those bytes. Reading the
                // Skill without this pair would let it consume the rest of the Pickup's fields.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::pxprotocol.Skill readSkill = Read(skill, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // If the nested read yields null, the skill already held is kept rather than
                // cleared.
                if ((object)readSkill != null)
                {
                    target.skill = readSkill;
                }
                continue;
            }
            // Any field number other than 1 to 9 lands here. It is kept as extension data rather
            // than skipped, so the bytes can be appended again on write, as the Write methods in
            // this class do. A message passing through this client therefore keeps fields the
            // client does not know about.
            if ((object)instance == null)
            {
                global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // The cast requires the message type to implement IExtensible. A type without it would
            // throw InvalidCastException here on the first unknown field.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // A message with no fields at all still produces a fresh Pickup. So when the caller passes
        // null, this method never returns null.
        if ((object)instance == null)
        {
            global::pxprotocol.Pickup created = new global::pxprotocol.Pickup();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes all five PVP fields every time, in ascending field order, including zero and false
    /// values. A reader therefore always sees every field present, even when it holds the default.
    /// Example: id 300 with every other field zero or false takes 11 bytes. That is 0x08 0xAC 0x02
    /// for field 1, then two bytes each for fields 2 to 5.
    /// </summary>
    private static void Write(global::pxprotocol.PVP instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PVP type is accepted. A subclass throws here rather than being written
        // without its extra members. The instance must not be null, because GetType is called on
        // it before anything is written.
        if (((object)instance).GetType() != typeof(global::pxprotocol.PVP))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.PVP), ((object)instance).GetType());
        }
        // Each header byte is the field number shifted left three bits with wire type 0 for
        // varint. Field 1 gives 0x08, field 2 gives 0x10, and field 5 gives 0x28. All five numbers
        // stay below 16, so every header takes one byte.
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        uint require_level = instance.require_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(require_level, dest);
        uint lasttime = instance.lasttime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(lasttime, dest);
        bool has_unlocked = instance.has_unlocked;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(has_unlocked, dest);
        bool has_partook = instance.has_partook;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(has_partook, dest);
        // Unknown fields kept by Read are appended after the known ones, so they survive a read
        // followed by a write. Moving this call above the known fields changes byte order but not
        // meaning.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads one PVP message with the same rules as Pickup. Missing fields keep their current
    /// values, and a repeated field takes the last value. Unknown field numbers are kept as
    /// extension data. The result is never null, even for an empty message.
    /// </summary>
    private static global::pxprotocol.PVP Read(global::pxprotocol.PVP instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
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
                // The id, level and time fields are unsigned varints. A value above uint.MaxValue
                // on the wire cannot fit and is not silently wrapped by this assignment.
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
                instance.has_partook = source.ReadBoolean();
                continue;
            }
            if ((object)instance == null)
            {
                global::pxprotocol.PVP created = new global::pxprotocol.PVP();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Unknown fields for PVP are kept the same way as for Pickup. The cast needs PVP to
            // implement IExtensible.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // An empty PVP message still yields a new instance with default values, so callers passing
        // null never receive null.
        if ((object)instance == null)
        {
            global::pxprotocol.PVP created = new global::pxprotocol.PVP();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a status as an int32 varint under field number 1. The mapping is one-to-one:
    /// PVP_REVENGE_0 to PVP_REVENGE_14 map onto 0 to 14, so each fits in a single byte. Any other
    /// value, such as one made by casting 15 to the enum, throws rather than writing a number Read
    /// would reject.
    /// </summary>
    private static void Write(global::pxprotocol.PVPRevengeStatus value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_0:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_1:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_2:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_3:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_4:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_5:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_6:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_7:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_8:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_9:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_10:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_11:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_12:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_13:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_14:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
        }
    }

    private static global::pxprotocol.PVPRevengeStatus Read(global::pxprotocol.PVPRevengeStatus value, global::ProtoBuf.ProtoReader source)
    {
        global::pxprotocol.PVPRevengeStatus result = default(global::pxprotocol.PVPRevengeStatus);
        // Only 0 to 14 are accepted. Any other wire number throws instead of producing an enum
        // value outside the defined members. The initial default exists only to satisfy definite
        // assignment.
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_0;
                break;
            case 1:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_1;
                break;
            case 2:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_2;
                break;
            case 3:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_3;
                break;
            case 4:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_4;
                break;
            case 5:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_5;
                break;
            case 6:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_6;
                break;
            case 7:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_7;
                break;
            case 8:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_8;
                break;
            case 9:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_9;
                break;
            case 10:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_10;
                break;
            case 11:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_11;
                break;
            case 12:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_12;
                break;
            case 13:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_13;
                break;
            case 14:
                result = global::pxprotocol.PVPRevengeStatus.PVP_REVENGE_14;
                break;
            default:
                source.ThrowEnumException(typeof(global::pxprotocol.PVPRevengeStatus), wireValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Result codes are not contiguous. They sit in bands: -100, -41 to -36, -11 to -1, 0 to 6, 100
    /// to 101, 200 to 212, 300 to 301, 400 to 402, and 500 to 524. A new code needs a case here and
    /// a matching case in Read; otherwise whichever side lacks it throws. Any enum value without a
    /// case, such as a cast integer, throws instead of being written.
    /// </summary>
    private static void Write(global::pxprotocol.Result value, global::ProtoBuf.ProtoWriter dest)
    {
        // Codes are written as int32 varints. A negative code is sign-extended to 64 bits and
        // always takes ten bytes, while small non-negative codes are short. For example, 0 takes
        // one byte, 524 takes two (0x8C 0x04), and -1 and -100 each take ten.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::pxprotocol.Result.CREW_IN_BLACKLIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::pxprotocol.Result.PVP_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(-41, dest);
                break;
            case global::pxprotocol.Result.TABLET_ALREADY_TO_TIMERHUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-40, dest);
                break;
            case global::pxprotocol.Result.PVP_OPPONENT_BE_BUSY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-39, dest);
                break;
            case global::pxprotocol.Result.PVP_NOT_ENOUGH_WAMP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest);
                break;
            case global::pxprotocol.Result.PVP_ON_COOLDOWN:
                global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::pxprotocol.Result.PVP_NO_COOLDOWN_TIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::pxprotocol.Result.FAIL_MISSION_NO_MISSION_ACTIVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::pxprotocol.Result.FAIL_MISSION_COUNT_REACHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
                break;
            case global::pxprotocol.Result.FAIL_MISSION_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest);
                break;
            case global::pxprotocol.Result.FAIL_MISSION_LOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest);
                break;
            case global::pxprotocol.Result.FAIL_MISSION_REFRESH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
                break;
            case global::pxprotocol.Result.FAIL_NOT_ENOUGH_RESOURCES:
                global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
                break;
            case global::pxprotocol.Result.FAIL_STEP_NOT_DONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
                break;
            case global::pxprotocol.Result.FAIL_ALREADY_DONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
                break;
            case global::pxprotocol.Result.FAIL_GET_SCENARIO_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            case global::pxprotocol.Result.FAIL_SERVER_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::pxprotocol.Result.FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::pxprotocol.Result.OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::pxprotocol.Result.MISSION_START:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::pxprotocol.Result.MISSION_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::pxprotocol.Result.REPEAT_REGISTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::pxprotocol.Result.LACK_ACCESSORY_PACK_SLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::pxprotocol.Result.LEVEL_NOT_ALLOW:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::pxprotocol.Result.CHARACTER_IN_WORSHIP_CD:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::pxprotocol.Result.CHARACTER_NO_WORSHIP_NUME:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                break;
            case global::pxprotocol.Result.NOT_FOUND_ENABLE_CREW:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                break;
            case global::pxprotocol.Result.CREW_DEGREE_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(200, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_UPGRADE_ON:
                global::ProtoBuf.ProtoWriter.WriteInt32(201, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_CARD_KIND:
                global::ProtoBuf.ProtoWriter.WriteInt32(202, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_EVOLVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(203, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_FEEDING_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(204, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_EVOLVE_RANK_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(205, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_WRONG_RARE:
                global::ProtoBuf.ProtoWriter.WriteInt32(206, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_WRONG_CARD_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32(207, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_COST_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(208, dest);
                break;
            case global::pxprotocol.Result.CARD_PROTOCOL_ERROR_STAR_CARD_UP_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(209, dest);
                break;
            case global::pxprotocol.Result.FAIL_WIZARD_DAY_IS_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(210, dest);
                break;
            case global::pxprotocol.Result.FAIL_WIZARD_MONTH_IS_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(211, dest);
                break;
            case global::pxprotocol.Result.FAIL_WIZARD_NEW_DAY_IS_NOT_START:
                global::ProtoBuf.ProtoWriter.WriteInt32(212, dest);
                break;
            case global::pxprotocol.Result.FAIL_IS_IN_CREW:
                global::ProtoBuf.ProtoWriter.WriteInt32(300, dest);
                break;
            case global::pxprotocol.Result.FAIL_IS_NOT_IN_CREW:
                global::ProtoBuf.ProtoWriter.WriteInt32(301, dest);
                break;
            case global::pxprotocol.Result.FAIL_SCENE_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(400, dest);
                break;
            case global::pxprotocol.Result.FAIL_SCENE_CURRENTLY_IN_USE:
                global::ProtoBuf.ProtoWriter.WriteInt32(401, dest);
                break;
            case global::pxprotocol.Result.FAIL_TIMES_LIMITED:
                global::ProtoBuf.ProtoWriter.WriteInt32(402, dest);
                break;
            case global::pxprotocol.Result.FAIL_UR_TAX_TROOP_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(500, dest);
                break;
            case global::pxprotocol.Result.FAIL_CREW_IS_BUSY:
                global::ProtoBuf.ProtoWriter.WriteInt32(501, dest);
                break;
            case global::pxprotocol.Result.FAIL_UR_TAX_TROOP_IS_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(502, dest);
                break;
            case global::pxprotocol.Result.FAIL_CREW_REST:
                global::ProtoBuf.ProtoWriter.WriteInt32(503, dest);
                break;
            case global::pxprotocol.Result.FAIL_UT_STAR_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(504, dest);
                break;
            case global::pxprotocol.Result.FAIL_UNLOCK_BUT_UT_CHARACTER_IS_EMPTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(505, dest);
                break;
            case global::pxprotocol.Result.FAIL_ERROR_CARD_LOCKED_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32(506, dest);
                break;
            case global::pxprotocol.Result.FAIL_ERROR_CARD_OPENED_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32(507, dest);
                break;
            case global::pxprotocol.Result.FAIL_OPEN_LOCK_CARD_ID_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(508, dest);
                break;
            case global::pxprotocol.Result.FAIL_OPEN_LOCK_CARD_ID_NORMAL_FALSE:
                global::ProtoBuf.ProtoWriter.WriteInt32(509, dest);
                break;
            case global::pxprotocol.Result.FAIL_CHECK_HOT_ACTIVITY_FALSE:
                global::ProtoBuf.ProtoWriter.WriteInt32(510, dest);
                break;
            case global::pxprotocol.Result.FAIL_NOT_ENOUGH_VIP_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(511, dest);
                break;
            case global::pxprotocol.Result.FAIL_NOT_ENOUGH_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(512, dest);
                break;
            case global::pxprotocol.Result.FAIL_NOT_ENOUGH_TRADE_SKILL_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(513, dest);
                break;
            case global::pxprotocol.Result.FAIL_GET_HOT_ACTIVITY_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(514, dest);
                break;
            case global::pxprotocol.Result.FAIL_INVALID_WorkID:
                global::ProtoBuf.ProtoWriter.WriteInt32(515, dest);
                break;
            case global::pxprotocol.Result.FAIL_CREW_NOT_FIND:
                global::ProtoBuf.ProtoWriter.WriteInt32(516, dest);
                break;
            case global::pxprotocol.Result.FAIL_CARD_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(517, dest);
                break;
            case global::pxprotocol.Result.FAIL_CARD_LOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(518, dest);
                break;
            case global::pxprotocol.Result.FAIL_UNLOCK_MODEL_ALREADY_UNLOCK:
                global::ProtoBuf.ProtoWriter.WriteInt32(519, dest);
                break;
            case global::pxprotocol.Result.FAIL_DRAGON_BALL_NOT_COMPLETE:
                global::ProtoBuf.ProtoWriter.WriteInt32(520, dest);
                break;
            case global::pxprotocol.Result.FAIL_STAMINA_JEWEL_INSUFFICIENT:
                global::ProtoBuf.ProtoWriter.WriteInt32(521, dest);
                break;
            case global::pxprotocol.Result.FAIL_DEGREE_INSUFFICIENT:
                global::ProtoBuf.ProtoWriter.WriteInt32(522, dest);
                break;
            case global::pxprotocol.Result.FAIL_INVITED_TOKEN_INSUFFICIENT:
                global::ProtoBuf.ProtoWriter.WriteInt32(523, dest);
                break;
            case global::pxprotocol.Result.FAIL_PVP_INVALID_TARGET:
                global::ProtoBuf.ProtoWriter.WriteInt32(524, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
        }
    }

    private static global::pxprotocol.Result Read(global::pxprotocol.Result value, global::ProtoBuf.ProtoReader source)
    {
        // The default only satisfies definite assignment. Every path through the switch either
        // assigns result or throws, so the default is never returned as a decoded code.
        global::pxprotocol.Result result = default(global::pxprotocol.Result);
        int wireValue = source.ReadInt32();
        // A wire number in a gap between bands, such as 7 or -12, throws rather than mapping to a
        // nearby code. A misaligned table between sender and reader therefore surfaces as an
        // exception, not a wrong result.
        switch (wireValue)
        {
            case -100:
                result = global::pxprotocol.Result.CREW_IN_BLACKLIST;
                break;
            case -41:
                result = global::pxprotocol.Result.PVP_NOT_OPEN;
                break;
            case -40:
                result = global::pxprotocol.Result.TABLET_ALREADY_TO_TIMERHUNT;
                break;
            case -39:
                result = global::pxprotocol.Result.PVP_OPPONENT_BE_BUSY;
                break;
            case -38:
                result = global::pxprotocol.Result.PVP_NOT_ENOUGH_WAMP;
                break;
            case -37:
                result = global::pxprotocol.Result.PVP_ON_COOLDOWN;
                break;
            case -36:
                result = global::pxprotocol.Result.PVP_NO_COOLDOWN_TIME;
                break;
            case -11:
                result = global::pxprotocol.Result.FAIL_MISSION_NO_MISSION_ACTIVE;
                break;
            case -10:
                result = global::pxprotocol.Result.FAIL_MISSION_COUNT_REACHED;
                break;
            case -9:
                result = global::pxprotocol.Result.FAIL_MISSION_FAILED;
                break;
            case -8:
                result = global::pxprotocol.Result.FAIL_MISSION_LOCKED;
                break;
            case -7:
                result = global::pxprotocol.Result.FAIL_MISSION_REFRESH;
                break;
            case -6:
                result = global::pxprotocol.Result.FAIL_NOT_ENOUGH_RESOURCES;
                break;
            case -5:
                result = global::pxprotocol.Result.FAIL_STEP_NOT_DONE;
                break;
            case -4:
                result = global::pxprotocol.Result.FAIL_ALREADY_DONE;
                break;
            case -3:
                result = global::pxprotocol.Result.FAIL_GET_SCENARIO_FAILED;
                break;
            case -2:
                result = global::pxprotocol.Result.FAIL_SERVER_STATUS;
                break;
            case -1:
                result = global::pxprotocol.Result.FAIL;
                break;
            case 0:
                result = global::pxprotocol.Result.OK;
                break;
            case 1:
                result = global::pxprotocol.Result.MISSION_START;
                break;
            case 2:
                result = global::pxprotocol.Result.MISSION_END;
                break;
            case 3:
                result = global::pxprotocol.Result.REPEAT_REGISTER;
                break;
            case 4:
                result = global::pxprotocol.Result.LACK_ACCESSORY_PACK_SLOT;
                break;
            case 5:
                result = global::pxprotocol.Result.LEVEL_NOT_ALLOW;
                break;
            case 6:
                result = global::pxprotocol.Result.CHARACTER_IN_WORSHIP_CD;
                break;
            case 100:
                result = global::pxprotocol.Result.CHARACTER_NO_WORSHIP_NUME;
                break;
            case 101:
                result = global::pxprotocol.Result.NOT_FOUND_ENABLE_CREW;
                break;
            case 200:
                result = global::pxprotocol.Result.CREW_DEGREE_LIMIT;
                break;
            case 201:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_UPGRADE_ON;
                break;
            case 202:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_CARD_KIND;
                break;
            case 203:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_EVOLVE;
                break;
            case 204:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_FEEDING_LEVEL;
                break;
            case 205:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_EVOLVE_RANK_TYPE;
                break;
            case 206:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_WRONG_RARE;
                break;
            case 207:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_WRONG_CARD_INFO;
                break;
            case 208:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_COST_NOT_ENOUGH;
                break;
            case 209:
                result = global::pxprotocol.Result.CARD_PROTOCOL_ERROR_STAR_CARD_UP_LEVEL;
                break;
            case 210:
                result = global::pxprotocol.Result.FAIL_WIZARD_DAY_IS_OVER;
                break;
            case 211:
                result = global::pxprotocol.Result.FAIL_WIZARD_MONTH_IS_OVER;
                break;
            case 212:
                result = global::pxprotocol.Result.FAIL_WIZARD_NEW_DAY_IS_NOT_START;
                break;
            case 300:
                result = global::pxprotocol.Result.FAIL_IS_IN_CREW;
                break;
            case 301:
                result = global::pxprotocol.Result.FAIL_IS_NOT_IN_CREW;
                break;
            case 400:
                result = global::pxprotocol.Result.FAIL_SCENE_NOT_MATCH;
                break;
            case 401:
                result = global::pxprotocol.Result.FAIL_SCENE_CURRENTLY_IN_USE;
                break;
            case 402:
                result = global::pxprotocol.Result.FAIL_TIMES_LIMITED;
                break;
            case 500:
                result = global::pxprotocol.Result.FAIL_UR_TAX_TROOP_EXIST;
                break;
            case 501:
                result = global::pxprotocol.Result.FAIL_CREW_IS_BUSY;
                break;
            case 502:
                result = global::pxprotocol.Result.FAIL_UR_TAX_TROOP_IS_FULL;
                break;
            case 503:
                result = global::pxprotocol.Result.FAIL_CREW_REST;
                break;
            case 504:
                result = global::pxprotocol.Result.FAIL_UT_STAR_NOT_MATCH;
                break;
            case 505:
                result = global::pxprotocol.Result.FAIL_UNLOCK_BUT_UT_CHARACTER_IS_EMPTY;
                break;
            case 506:
                result = global::pxprotocol.Result.FAIL_ERROR_CARD_LOCKED_ID;
                break;
            case 507:
                result = global::pxprotocol.Result.FAIL_ERROR_CARD_OPENED_ID;
                break;
            case 508:
                result = global::pxprotocol.Result.FAIL_OPEN_LOCK_CARD_ID_TYPE;
                break;
            case 509:
                result = global::pxprotocol.Result.FAIL_OPEN_LOCK_CARD_ID_NORMAL_FALSE;
                break;
            case 510:
                result = global::pxprotocol.Result.FAIL_CHECK_HOT_ACTIVITY_FALSE;
                break;
            case 511:
                result = global::pxprotocol.Result.FAIL_NOT_ENOUGH_VIP_LEVEL;
                break;
            case 512:
                result = global::pxprotocol.Result.FAIL_NOT_ENOUGH_LEVEL;
                break;
            case 513:
                result = global::pxprotocol.Result.FAIL_NOT_ENOUGH_TRADE_SKILL_LEVEL;
                break;
            case 514:
                result = global::pxprotocol.Result.FAIL_GET_HOT_ACTIVITY_FAILED;
                break;
            case 515:
                result = global::pxprotocol.Result.FAIL_INVALID_WorkID;
                break;
            case 516:
                result = global::pxprotocol.Result.FAIL_CREW_NOT_FIND;
                break;
            case 517:
                result = global::pxprotocol.Result.FAIL_CARD_NOT_EXIST;
                break;
            case 518:
                result = global::pxprotocol.Result.FAIL_CARD_LOCKED;
                break;
            case 519:
                result = global::pxprotocol.Result.FAIL_UNLOCK_MODEL_ALREADY_UNLOCK;
                break;
            case 520:
                result = global::pxprotocol.Result.FAIL_DRAGON_BALL_NOT_COMPLETE;
                break;
            case 521:
                result = global::pxprotocol.Result.FAIL_STAMINA_JEWEL_INSUFFICIENT;
                break;
            case 522:
                result = global::pxprotocol.Result.FAIL_DEGREE_INSUFFICIENT;
                break;
            case 523:
                result = global::pxprotocol.Result.FAIL_INVITED_TOKEN_INSUFFICIENT;
                break;
            case 524:
                result = global::pxprotocol.Result.FAIL_PVP_INVALID_TARGET;
                break;
            default:
                source.ThrowEnumException(typeof(global::pxprotocol.Result), wireValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Both fields are always written, even when zero, and the same exact-type and non-null rules
    /// apply as for PVP. The id is a 64-bit unsigned varint: values below 128 take one byte, and
    /// values of 2^63 or more take the full ten bytes.
    /// </summary>
    private static void Write(global::pxprotocol.ResultFactor instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::pxprotocol.ResultFactor))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.ResultFactor), ((object)instance).GetType());
        }
        // The id is written with WriteUInt64, so a reader must decode it as a 64-bit unsigned
        // value. Reading it as a 32-bit field would lose the high bits of any id above
        // uint.MaxValue.
        ulong id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
        uint factor = instance.factor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(factor, dest);
        // Unknown fields read earlier are re-emitted after id and factor, so a ResultFactor passed
        // back unchanged keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
