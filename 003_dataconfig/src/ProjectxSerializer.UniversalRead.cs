#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns the populated instance. The caller passes null to get a fresh object, or an existing
    /// object to merge the stream into. Field numbers 1 through 346 each map to exactly one member.
    /// Scalar members are read as uint32, int32 or float, as each case shows. Numbers 194 and 289
    /// are repeated uint32 lists that accept packed and unpacked encodings, and 292 is a string.
    /// The reader must be positioned at the start of the message body; reading stops at the end of
    /// the message or enclosing sub-item.
    /// </summary>
    private static dataconfig.UNIVERSAL Read(dataconfig.UNIVERSAL instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number returned by ReadFieldHeader; the switch below dispatches on it.
        int _;
        // ReadFieldHeader consumes the next tag and returns its field number, or 0 at the end of
        // the message or enclosing sub-item, which ends the loop. Each case must consume its whole
        // value before the loop calls ReadFieldHeader again, or the next header would be read from
        // the middle of a value.
        while((_ = source.ReadFieldHeader()) > 0)
        {
            // A tag is the varint (field << 3) | wire type, so a leading byte 0x08 means field 1
            // as a varint and selects case 1. Numbers 16 to 2047 need a two-byte tag, low byte
            // 0x80 | ((n & 15) << 3 | wire type) and high byte n >> 4, so every field up to 346
            // has a tag of at most two bytes.
            switch(_)
            {
            // Field numbers with no case land here. Although the default label is written first,
            // C# matches the numbered cases before falling back to it, so its position changes
            // nothing.
            default:
                // Extension data needs an object to attach to, so an unknown field also triggers
                // lazy creation, just like a known one.
                if (instance == null)
                {
                    instance = new dataconfig.UNIVERSAL();
                    // Registers the new object with the reader right after construction, before
                    // any value is stored on it; every creation site in this method uses the same
                    // pairing.
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData consumes the unknown field's value and keeps its raw bytes
                // on the instance, so re-serialising the object keeps fields this reader has no
                // case for and leaves the reader at the next header.
                source.AppendExtensionData(instance);
                break;
            // Field 1 uses the one-byte tag 0x08. For the bytes 0x08 0xAC 0x02, the value varint
            // 0xAC 0x02 decodes to 0x2C + (0x02 << 7) = 44 + 256 = 300.
            case 1:
                {
                    // Every numbered case opens with this same check, so whichever field comes
                    // first creates the object and every later field reuses it.
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The assignment overwrites the member rather than accumulating. If field 1
                    // appears twice, the second value is the one kept, as protobuf requires for
                    // scalar fields.
                    instance.init_max_stamina = source.ReadUInt32();
                    break;
                }
            case 2:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 has tag byte 0x10. Any value below 128, such as 5, takes the single
                    // byte 0x05 after the tag.
                    instance.increase_max_stamina_per_level = source.ReadUInt32();
                    break;
                }
            case 3:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 has tag byte 0x18. If the stream never carries field 3,
                    // increase_max_stamina_per_campaign keeps the value the instance already had.
                    instance.increase_max_stamina_per_campaign = source.ReadUInt32();
                    break;
                }
            case 4:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 4 has tag 0x20. An explicit 0 present on the wire is still assigned,
                    // so in a merge it replaces an earlier nonzero value.
                    instance.recover_stamina_per_period = source.ReadUInt32();
                    break;
                }
            case 5:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 5 has tag 0x28. The value bytes 0xB4 0x01 give 0x34 + (1 << 7) = 52 +
                    // 128 = 180.
                    instance.recover_stamina_period_second = source.ReadUInt32();
                    break;
                }
            case 6:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 6 has tag 0x30 and is stored in init_leadership.
                    instance.init_leadership = source.ReadUInt32();
                    break;
                }
            case 7:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 7 normally arrives with the varint tag 0x38. ReadUInt32 also accepts
                    // the fixed32 form, tag 0x3D followed by four little-endian bytes.
                    instance.increase_leadership = source.ReadUInt32();
                    break;
                }
            case 8:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 8 has tag 0x40 and is stored in ugc_scene.
                    instance.ugc_scene = source.ReadUInt32();
                    break;
                }
            case 9:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 9 has tag 0x48 and is stored in VFX_eat_mana.
                    instance.VFX_eat_mana = source.ReadUInt32();
                    break;
                }
            case 10:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 10 has tag 0x50. The member is unsigned, so values range from 0 to
                    // 4294967295.
                    instance.init_gold = source.ReadUInt32();
                    break;
                }
            case 11:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 11 has tag 0x58. Field 15, with tag 0x78, is the last number whose tag
                    // fits in one byte, so every tag from field 16 onward takes two bytes.
                    instance.init_grog = source.ReadUInt32();
                    break;
                }
            // Fields 12 to 91 form twenty blocks of four, with buff k using 8+4k through 11+4k in
            // the order max_num, art, attach_node, buff_sfx_id. Buff 3 therefore spans 20 to 23
            // and buff 20 spans 88 to 91. Each member is read on its own, so a stream may set one
            // member of a block and leave the other three untouched.
            case 12:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 12 has tag 0x60, the first member of buff 1.
                    instance.buffs_buff_1_max_num = source.ReadUInt32();
                    break;
                }
            case 13:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 13 has tag 0x68 and is stored in buffs_buff_1_art.
                    instance.buffs_buff_1_art = source.ReadUInt32();
                    break;
                }
            case 14:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 14 has tag 0x70 and is stored in buffs_buff_1_attach_node.
                    instance.buffs_buff_1_attach_node = source.ReadUInt32();
                    break;
                }
            case 15:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 15 has tag 0x78, the last single-byte tag in the switch.
                    instance.buffs_buff_1_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            // Field 16 is the first two-byte tag: (16 << 3) | 0 = 128, encoded as 0x80 0x01.
            case 16:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Buff 2 starts here, with field 16 stored in buffs_buff_2_max_num.
                    instance.buffs_buff_2_max_num = source.ReadUInt32();
                    break;
                }
            case 17:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 17 has tag 0x88 0x01.
                    instance.buffs_buff_2_art = source.ReadUInt32();
                    break;
                }
            case 18:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 18 has tag 0x90 0x01.
                    instance.buffs_buff_2_attach_node = source.ReadUInt32();
                    break;
                }
            case 19:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 19 has tag 0x98 0x01 and closes the buff 2 block.
                    instance.buffs_buff_2_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 20:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 20 has tag 0xA0 0x01 and opens buff 3.
                    instance.buffs_buff_3_max_num = source.ReadUInt32();
                    break;
                }
            case 21:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 21 has tag 0xA8 0x01.
                    instance.buffs_buff_3_art = source.ReadUInt32();
                    break;
                }
            case 22:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 22 has tag 0xB0 0x01.
                    instance.buffs_buff_3_attach_node = source.ReadUInt32();
                    break;
                }
            case 23:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 23 has tag 0xB8 0x01.
                    instance.buffs_buff_3_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 24:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 24 has tag 0xC0 0x01 and opens buff 4.
                    instance.buffs_buff_4_max_num = source.ReadUInt32();
                    break;
                }
            case 25:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 25 has tag 0xC8 0x01.
                    instance.buffs_buff_4_art = source.ReadUInt32();
                    break;
                }
            case 26:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 26 has tag 0xD0 0x01.
                    instance.buffs_buff_4_attach_node = source.ReadUInt32();
                    break;
                }
            case 27:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 27 has tag 0xD8 0x01.
                    instance.buffs_buff_4_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 28:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 28 has tag 0xE0 0x01 and opens buff 5.
                    instance.buffs_buff_5_max_num = source.ReadUInt32();
                    break;
                }
            case 29:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 29 has tag 0xE8 0x01.
                    instance.buffs_buff_5_art = source.ReadUInt32();
                    break;
                }
            case 30:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 30 has tag 0xF0 0x01.
                    instance.buffs_buff_5_attach_node = source.ReadUInt32();
                    break;
                }
            case 31:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 31 has tag 0xF8 0x01, the last tag whose second byte is 0x01.
                    instance.buffs_buff_5_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 32:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 32 has tag 0x80 0x02 and opens buff 6. The second tag byte is n >> 4,
                    // which is 2 here.
                    instance.buffs_buff_6_max_num = source.ReadUInt32();
                    break;
                }
            case 33:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 33 has tag 0x88 0x02.
                    instance.buffs_buff_6_art = source.ReadUInt32();
                    break;
                }
            case 34:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 34 has tag 0x90 0x02.
                    instance.buffs_buff_6_attach_node = source.ReadUInt32();
                    break;
                }
            case 35:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 35 has tag 0x98 0x02.
                    instance.buffs_buff_6_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 36:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 36 has tag 0xA0 0x02 and opens buff 7.
                    instance.buffs_buff_7_max_num = source.ReadUInt32();
                    break;
                }
            case 37:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 37 has tag 0xA8 0x02.
                    instance.buffs_buff_7_art = source.ReadUInt32();
                    break;
                }
            case 38:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 38 has tag 0xB0 0x02.
                    instance.buffs_buff_7_attach_node = source.ReadUInt32();
                    break;
                }
            case 39:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 39 has tag 0xB8 0x02.
                    instance.buffs_buff_7_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 40:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 40 has tag 0xC0 0x02 and opens buff 8.
                    instance.buffs_buff_8_max_num = source.ReadUInt32();
                    break;
                }
            case 41:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 41 has tag 0xC8 0x02.
                    instance.buffs_buff_8_art = source.ReadUInt32();
                    break;
                }
            case 42:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 42 has tag 0xD0 0x02.
                    instance.buffs_buff_8_attach_node = source.ReadUInt32();
                    break;
                }
            case 43:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 43 has tag 0xD8 0x02.
                    instance.buffs_buff_8_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 44:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 44 has tag 0xE0 0x02 and opens buff 9.
                    instance.buffs_buff_9_max_num = source.ReadUInt32();
                    break;
                }
            case 45:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 45 has tag 0xE8 0x02.
                    instance.buffs_buff_9_art = source.ReadUInt32();
                    break;
                }
            case 46:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 46 has tag 0xF0 0x02.
                    instance.buffs_buff_9_attach_node = source.ReadUInt32();
                    break;
                }
            case 47:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 47 has tag 0xF8 0x02.
                    instance.buffs_buff_9_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 48:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 48 has tag 0x80 0x03 and opens buff 10, whose four numbers are 48 to
                    // 51.
                    instance.buffs_buff_10_max_num = source.ReadUInt32();
                    break;
                }
            case 49:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 49 has tag 0x88 0x03.
                    instance.buffs_buff_10_art = source.ReadUInt32();
                    break;
                }
            case 50:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 50 has tag 0x90 0x03.
                    instance.buffs_buff_10_attach_node = source.ReadUInt32();
                    break;
                }
            case 51:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 51 has tag 0x98 0x03.
                    instance.buffs_buff_10_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 52:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 52 has tag 0xA0 0x03 and opens buff 11.
                    instance.buffs_buff_11_max_num = source.ReadUInt32();
                    break;
                }
            case 53:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 53 has tag 0xA8 0x03.
                    instance.buffs_buff_11_art = source.ReadUInt32();
                    break;
                }
            case 54:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 54 has tag 0xB0 0x03.
                    instance.buffs_buff_11_attach_node = source.ReadUInt32();
                    break;
                }
            case 55:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 55 has tag 0xB8 0x03.
                    instance.buffs_buff_11_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 56:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 56 has tag 0xC0 0x03 and opens buff 12.
                    instance.buffs_buff_12_max_num = source.ReadUInt32();
                    break;
                }
            case 57:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 57 has tag 0xC8 0x03.
                    instance.buffs_buff_12_art = source.ReadUInt32();
                    break;
                }
            case 58:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 58 has tag 0xD0 0x03.
                    instance.buffs_buff_12_attach_node = source.ReadUInt32();
                    break;
                }
            case 59:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 59 has tag 0xD8 0x03.
                    instance.buffs_buff_12_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 60:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 60 has tag 0xE0 0x03 and opens buff 13.
                    instance.buffs_buff_13_max_num = source.ReadUInt32();
                    break;
                }
            case 61:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 61 has tag 0xE8 0x03.
                    instance.buffs_buff_13_art = source.ReadUInt32();
                    break;
                }
            case 62:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 62 has tag 0xF0 0x03.
                    instance.buffs_buff_13_attach_node = source.ReadUInt32();
                    break;
                }
            case 63:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 63 has tag 0xF8 0x03.
                    instance.buffs_buff_13_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 64:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 64 has tag 0x80 0x04 and opens buff 14.
                    instance.buffs_buff_14_max_num = source.ReadUInt32();
                    break;
                }
            case 65:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 65 has tag 0x88 0x04.
                    instance.buffs_buff_14_art = source.ReadUInt32();
                    break;
                }
            case 66:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 66 has tag 0x90 0x04.
                    instance.buffs_buff_14_attach_node = source.ReadUInt32();
                    break;
                }
            case 67:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 67 has tag 0x98 0x04.
                    instance.buffs_buff_14_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 68:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 68 has tag 0xA0 0x04 and opens buff 15.
                    instance.buffs_buff_15_max_num = source.ReadUInt32();
                    break;
                }
            case 69:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 69 has tag 0xA8 0x04.
                    instance.buffs_buff_15_art = source.ReadUInt32();
                    break;
                }
            case 70:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 70 has tag 0xB0 0x04.
                    instance.buffs_buff_15_attach_node = source.ReadUInt32();
                    break;
                }
            case 71:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 71 has tag 0xB8 0x04.
                    instance.buffs_buff_15_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 72:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 72 has tag 0xC0 0x04 and opens buff 16.
                    instance.buffs_buff_16_max_num = source.ReadUInt32();
                    break;
                }
            case 73:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 73 has tag 0xC8 0x04.
                    instance.buffs_buff_16_art = source.ReadUInt32();
                    break;
                }
            case 74:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 74 has tag 0xD0 0x04.
                    instance.buffs_buff_16_attach_node = source.ReadUInt32();
                    break;
                }
            case 75:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 75 has tag 0xD8 0x04.
                    instance.buffs_buff_16_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 76:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 76 has tag 0xE0 0x04 and opens buff 17.
                    instance.buffs_buff_17_max_num = source.ReadUInt32();
                    break;
                }
            case 77:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 77 has tag 0xE8 0x04.
                    instance.buffs_buff_17_art = source.ReadUInt32();
                    break;
                }
            case 78:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 78 has tag 0xF0 0x04.
                    instance.buffs_buff_17_attach_node = source.ReadUInt32();
                    break;
                }
            case 79:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 79 has tag 0xF8 0x04.
                    instance.buffs_buff_17_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 80:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 80 has tag 0x80 0x05 and opens buff 18.
                    instance.buffs_buff_18_max_num = source.ReadUInt32();
                    break;
                }
            case 81:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 81 has tag 0x88 0x05.
                    instance.buffs_buff_18_art = source.ReadUInt32();
                    break;
                }
            case 82:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 82 has tag 0x90 0x05.
                    instance.buffs_buff_18_attach_node = source.ReadUInt32();
                    break;
                }
            case 83:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 83 has tag 0x98 0x05.
                    instance.buffs_buff_18_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 84:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 84 has tag 0xA0 0x05 and opens buff 19.
                    instance.buffs_buff_19_max_num = source.ReadUInt32();
                    break;
                }
            case 85:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 85 has tag 0xA8 0x05.
                    instance.buffs_buff_19_art = source.ReadUInt32();
                    break;
                }
            case 86:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 86 has tag 0xB0 0x05.
                    instance.buffs_buff_19_attach_node = source.ReadUInt32();
                    break;
                }
            case 87:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 87 has tag 0xB8 0x05.
                    instance.buffs_buff_19_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 88:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 88 has tag 0xC0 0x05 and opens buff 20, the last block.
                    instance.buffs_buff_20_max_num = source.ReadUInt32();
                    break;
                }
            case 89:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 89 has tag 0xC8 0x05.
                    instance.buffs_buff_20_art = source.ReadUInt32();
                    break;
                }
            case 90:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 90 has tag 0xD0 0x05.
                    instance.buffs_buff_20_attach_node = source.ReadUInt32();
                    break;
                }
            case 91:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 91 has tag 0xD8 0x05 and ends the buff blocks; field 92 switches to a
                    // float.
                    instance.buffs_buff_20_buff_sfx_id = source.ReadUInt32();
                    break;
                }
            case 92:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 92 is the first float. A fixed32 tag 0xE5 0x05 is followed by four
                    // little-endian IEEE 754 bytes, so 00 00 00 3F stores 0.5.
                    instance.tile_lose_blood_rate = source.ReadSingle();
                    break;
                }
            case 93:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 93 is back to a uint32 varint, with tag 0xE8 0x05.
                    instance.tile_lose_blood_num = source.ReadUInt32();
                    break;
                }
            case 94:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 94 is a float with fixed32 tag 0xF5 0x05. The bytes 00 00 80 3F give
                    // 1.0.
                    instance.monster_lose_blood_rate = source.ReadSingle();
                    break;
                }
            case 95:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 95 is a uint32 with tag 0xF8 0x05.
                    instance.monster_lose_blood_num = source.ReadUInt32();
                    break;
                }
            case 96:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 96 is a uint32 with tag 0x80 0x06.
                    instance.bottom_assetid = source.ReadUInt32();
                    break;
                }
            case 97:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 97 is a float with fixed32 tag 0x8D 0x06. The bytes 00 00 20 41 give
                    // 10.0.
                    instance.bottom_height = source.ReadSingle();
                    break;
                }
            // Fields 98 to 113 come in pairs, with min on the even number and max on the odd one.
            // Each value is read on its own; nothing here compares a min with its max, so their
            // ordering is whatever the stream holds.
            case 98:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 98 has tag 0x90 0x06.
                    instance.gold_min_base_value = source.ReadUInt32();
                    break;
                }
            case 99:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 99 has tag 0x98 0x06. A value of 1000 follows as 0xE8 0x07, since 104
                    // + 7 * 128 = 1000.
                    instance.gold_max_base_value = source.ReadUInt32();
                    break;
                }
            case 100:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 100 has tag 0xA0 0x06.
                    instance.grog_min_base_value = source.ReadUInt32();
                    break;
                }
            case 101:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 101 has tag 0xA8 0x06.
                    instance.grog_max_base_value = source.ReadUInt32();
                    break;
                }
            case 102:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 102 has tag 0xB0 0x06.
                    instance.eventstar_min_base_value = source.ReadUInt32();
                    break;
                }
            case 103:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 103 has tag 0xB8 0x06.
                    instance.eventstar_max_base_value = source.ReadUInt32();
                    break;
                }
            case 104:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 104 has tag 0xC0 0x06.
                    instance.speedboost_min_base_value = source.ReadUInt32();
                    break;
                }
            case 105:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 105 has tag 0xC8 0x06.
                    instance.speedboost_max_base_value = source.ReadUInt32();
                    break;
                }
            case 106:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 106 has tag 0xD0 0x06.
                    instance.healitem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 107:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 107 has tag 0xD8 0x06.
                    instance.healitem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 108:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 108 has tag 0xE0 0x06.
                    instance.rage_min_base_value = source.ReadUInt32();
                    break;
                }
            case 109:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 109 has tag 0xE8 0x06.
                    instance.rage_max_base_value = source.ReadUInt32();
                    break;
                }
            case 110:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 110 has tag 0xF0 0x06.
                    instance.invincibility_min_base_value = source.ReadUInt32();
                    break;
                }
            case 111:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 111 has tag 0xF8 0x06.
                    instance.invincibility_max_base_value = source.ReadUInt32();
                    break;
                }
            case 112:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 112 has tag 0x80 0x07.
                    instance.extratime_min_base_value = source.ReadUInt32();
                    break;
                }
            case 113:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 113 has tag 0x88 0x07 and ends the unnamed min/max pairs.
                    instance.extratime_max_base_value = source.ReadUInt32();
                    break;
                }
            // Fields 114 to 137 are six blocks of four, with quality q using 110+4q through 113+4q
            // in the order sgem min, sgem max, lgem min, lgem max. Quality 3 therefore covers 122
            // to 125.
            case 114:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 114 has tag 0x90 0x07.
                    instance.qual1_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 115:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 115 has tag 0x98 0x07.
                    instance.qual1_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 116:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 116 has tag 0xA0 0x07.
                    instance.qual1_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 117:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 117 has tag 0xA8 0x07.
                    instance.qual1_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 118:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 118 has tag 0xB0 0x07 and opens qual2.
                    instance.qual2_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 119:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 119 has tag 0xB8 0x07.
                    instance.qual2_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 120:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 120 has tag 0xC0 0x07.
                    instance.qual2_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 121:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 121 has tag 0xC8 0x07.
                    instance.qual2_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 122:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 122 has tag 0xD0 0x07 and opens qual3.
                    instance.qual3_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 123:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 123 has tag 0xD8 0x07.
                    instance.qual3_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 124:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 124 has tag 0xE0 0x07.
                    instance.qual3_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 125:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 125 has tag 0xE8 0x07.
                    instance.qual3_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 126:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 126 has tag 0xF0 0x07 and opens qual4.
                    instance.qual4_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 127:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 127 has tag 0xF8 0x07.
                    instance.qual4_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 128:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 128 has tag 0x80 0x08.
                    instance.qual4_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 129:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 129 has tag 0x88 0x08.
                    instance.qual4_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 130:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 130 has tag 0x90 0x08 and opens qual5.
                    instance.qual5_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 131:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 131 has tag 0x98 0x08.
                    instance.qual5_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 132:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 132 has tag 0xA0 0x08.
                    instance.qual5_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 133:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 133 has tag 0xA8 0x08.
                    instance.qual5_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 134:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 134 has tag 0xB0 0x08 and opens qual6.
                    instance.qual6_sgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 135:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 135 has tag 0xB8 0x08.
                    instance.qual6_sgem_max_base_value = source.ReadUInt32();
                    break;
                }
            case 136:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 136 has tag 0xC0 0x08.
                    instance.qual6_lgem_min_base_value = source.ReadUInt32();
                    break;
                }
            case 137:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 137 has tag 0xC8 0x08 and ends the quality blocks.
                    instance.qual6_lgem_max_base_value = source.ReadUInt32();
                    break;
                }
            // Fields 138 to 143 are all floats, in two groups of three: begin angle, end angle and
            // damage ratio for smallcrit, then the same three for largecrit.
            case 138:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 138 has fixed32 tag 0xD5 0x08. The value bytes 00 00 34 42 would give
                    // 45.0.
                    instance.critical_smallcrit_begin_angle = source.ReadSingle();
                    break;
                }
            case 139:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 139 has fixed32 tag 0xDD 0x08.
                    instance.critical_smallcrit_end_angle = source.ReadSingle();
                    break;
                }
            case 140:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 140 has fixed32 tag 0xE5 0x08. The bytes 00 00 C0 3F give 1.5.
                    instance.critical_smallcrit_damage_ratio = source.ReadSingle();
                    break;
                }
            case 141:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 141 has fixed32 tag 0xED 0x08.
                    instance.critical_largecrit_begin_angle = source.ReadSingle();
                    break;
                }
            case 142:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 142 has fixed32 tag 0xF5 0x08.
                    instance.critical_largecrit_end_angle = source.ReadSingle();
                    break;
                }
            case 143:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 143 has fixed32 tag 0xFD 0x08. The bytes 00 00 00 40 give 2.0.
                    instance.critical_largecrit_damage_ratio = source.ReadSingle();
                    break;
                }
            // Fields 144 to 175 are read as signed int32, so unlike the counters above they can
            // hold negative amounts.
            case 144:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 144 has tag 0x80 0x09. A negative int32 is written as a ten-byte
                    // varint, so -1 arrives as FF FF FF FF FF FF FF FF FF 01.
                    instance.score_global_skill = source.ReadInt32();
                    break;
                }
            case 145:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 145 has tag 0x88 0x09. A positive 100 takes the single byte 0x64.
                    instance.score_pickup_gold = source.ReadInt32();
                    break;
                }
            case 146:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 146 has tag 0x90 0x09.
                    instance.score_pickup_grog = source.ReadInt32();
                    break;
                }
            case 147:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 147 has tag 0x98 0x09.
                    instance.score_pickup_mana = source.ReadInt32();
                    break;
                }
            case 148:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 148 has tag 0xA0 0x09.
                    instance.score_pickup_eventstar = source.ReadInt32();
                    break;
                }
            case 149:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 149 has tag 0xA8 0x09.
                    instance.score_pickup_speedboost = source.ReadInt32();
                    break;
                }
            case 150:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 150 has tag 0xB0 0x09.
                    instance.score_pickup_healitem = source.ReadInt32();
                    break;
                }
            case 151:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 151 has tag 0xB8 0x09.
                    instance.score_pickup_rage = source.ReadInt32();
                    break;
                }
            case 152:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 152 has tag 0xC0 0x09.
                    instance.score_pickup_invincibility = source.ReadInt32();
                    break;
                }
            case 153:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 153 has tag 0xC8 0x09.
                    instance.score_pickup_extratime = source.ReadInt32();
                    break;
                }
            case 154:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 154 has tag 0xD0 0x09. Fields 154 to 165 follow the quality order of
                    // fields 114 to 137, sgem then lgem for qual1 to qual6.
                    instance.score_pickup_qual1_sgem = source.ReadInt32();
                    break;
                }
            case 155:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 155 has tag 0xD8 0x09.
                    instance.score_pickup_qual1_lgem = source.ReadInt32();
                    break;
                }
            case 156:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 156 has tag 0xE0 0x09.
                    instance.score_pickup_qual2_sgem = source.ReadInt32();
                    break;
                }
            case 157:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 157 has tag 0xE8 0x09.
                    instance.score_pickup_qual2_lgem = source.ReadInt32();
                    break;
                }
            case 158:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 158 has tag 0xF0 0x09.
                    instance.score_pickup_qual3_sgem = source.ReadInt32();
                    break;
                }
            case 159:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 159 has tag 0xF8 0x09.
                    instance.score_pickup_qual3_lgem = source.ReadInt32();
                    break;
                }
            case 160:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 160 has tag 0x80 0x0A.
                    instance.score_pickup_qual4_sgem = source.ReadInt32();
                    break;
                }
            case 161:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 161 has tag 0x88 0x0A.
                    instance.score_pickup_qual4_lgem = source.ReadInt32();
                    break;
                }
            case 162:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 162 has tag 0x90 0x0A.
                    instance.score_pickup_qual5_sgem = source.ReadInt32();
                    break;
                }
            case 163:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 163 has tag 0x98 0x0A.
                    instance.score_pickup_qual5_lgem = source.ReadInt32();
                    break;
                }
            case 164:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 164 has tag 0xA0 0x0A.
                    instance.score_pickup_qual6_sgem = source.ReadInt32();
                    break;
                }
            case 165:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 165 has tag 0xA8 0x0A.
                    instance.score_pickup_qual6_lgem = source.ReadInt32();
                    break;
                }
            case 166:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 166 has tag 0xB0 0x0A. A value of -100 reads from 9C FF FF FF FF FF FF
                    // FF FF 01.
                    instance.score_normal_collide = source.ReadInt32();
                    break;
                }
            case 167:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 167 has tag 0xB8 0x0A.
                    instance.score_bomb_collide = source.ReadInt32();
                    break;
                }
            case 168:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 168 has tag 0xC0 0x0A.
                    instance.score_gate_collide = source.ReadInt32();
                    break;
                }
            case 169:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 169 has tag 0xC8 0x0A.
                    instance.score_gate_close = source.ReadInt32();
                    break;
                }
            case 170:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 170 has tag 0xD0 0x0A.
                    instance.score_hit_tower = source.ReadInt32();
                    break;
                }
            case 171:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 171 has tag 0xD8 0x0A.
                    instance.score_hit_headquarters = source.ReadInt32();
                    break;
                }
            case 172:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 172 has tag 0xE0 0x0A.
                    instance.score_kill_tower = source.ReadInt32();
                    break;
                }
            case 173:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 173 has tag 0xE8 0x0A.
                    instance.score_kill_headquarters = source.ReadInt32();
                    break;
                }
            case 174:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 174 has tag 0xF0 0x0A.
                    instance.score_monster_collide = source.ReadInt32();
                    break;
                }
            case 175:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 175 has tag 0xF8 0x0A, the last signed field until 343.
                    instance.score_building_collide = source.ReadInt32();
                    break;
                }
            // Fields 176 to 187 are six pairs, with quality q's icon art at 174+2q and its gold
            // cost at 175+2q. Quality 4 therefore uses 182 and 183.
            case 176:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 176 has tag 0x80 0x0B.
                    instance.shell_quality_1_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 177:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 177 has tag 0x88 0x0B. A cost of 500 follows as 0xF4 0x03, since 116 +
                    // 3 * 128 = 500.
                    instance.shell_quality_1_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 178:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 178 has tag 0x90 0x0B.
                    instance.shell_quality_2_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 179:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 179 has tag 0x98 0x0B.
                    instance.shell_quality_2_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 180:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 180 has tag 0xA0 0x0B.
                    instance.shell_quality_3_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 181:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 181 has tag 0xA8 0x0B.
                    instance.shell_quality_3_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 182:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 182 has tag 0xB0 0x0B.
                    instance.shell_quality_4_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 183:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 183 has tag 0xB8 0x0B.
                    instance.shell_quality_4_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 184:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 184 has tag 0xC0 0x0B.
                    instance.shell_quality_5_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 185:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 185 has tag 0xC8 0x0B.
                    instance.shell_quality_5_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 186:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 186 has tag 0xD0 0x0B.
                    instance.shell_quality_6_shell_icon_art = source.ReadUInt32();
                    break;
                }
            case 187:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 187 has tag 0xD8 0x0B.
                    instance.shell_quality_6_shell_upgrade_gold_cost = source.ReadUInt32();
                    break;
                }
            case 188:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 188 has tag 0xE0 0x0B.
                    instance.kill_streak_streak_time = source.ReadUInt32();
                    break;
                }
            case 189:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 189 has tag 0xE8 0x0B.
                    instance.kill_streak_streak_max = source.ReadUInt32();
                    break;
                }
            case 190:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 190 has tag 0xF0 0x0B.
                    instance.collide_sfx_id = source.ReadUInt32();
                    break;
                }
            case 191:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 191 has tag 0xF8 0x0B.
                    instance.ugc_guard_cost_guard_grog_norm = source.ReadUInt32();
                    break;
                }
            case 192:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 192 has tag 0x80 0x0C.
                    instance.ugc_guard_cost_guard_grog_miniboss = source.ReadUInt32();
                    break;
                }
            case 193:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 193 has tag 0x88 0x0C.
                    instance.ugc_guard_cost_guard_grog_boss = source.ReadUInt32();
                    break;
                }
            // Field 194 is a repeated uint32. It can arrive packed, with the length-delimited tag
            // 0x92 0x0C, or as separate entries that each carry the varint tag 0x90 0x0C.
            case 194:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // When the member already holds a list, values are added to it, so several
                    // occurrences of field 194, in either encoding, accumulate in stream order
                    // instead of replacing each other.
                    var tmp = instance.ugc_guard_cost_fcost_quality;
                    if (tmp == null)
                    {
                        tmp = new global::System.Collections.Generic.List<uint>();
                    }
                    // WireType.String is protobuf's length-delimited wire type 2, which means the
                    // writer packed all the values into one block. Any other wire type means one
                    // value per field header.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // StartSubItem reads the length prefix and limits reading to that many
                        // bytes. The returned token must be handed back to EndSubItem.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the declared length is used up, and reads
                        // each element as a varint. For example, 0x92 0x0C 0x03 0x03 0xAC 0x02 is
                        // field 194 packed with three payload bytes, which yield the values 3 and
                        // 300.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // ReadUInt32 advances through the block one element at a time; a
                            // zero-length block adds nothing to the list.
                            tmp.Add(source.ReadUInt32());
                        }
                        // EndSubItem closes the length-delimited block and restores the outer
                        // limit, so the outer loop resumes at the next header.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Captures 194 so the loop below can recognise further headers for the
                        // same field.
                        var fieldNumber = source.FieldNumber;
                        // A do loop is used because the outer ReadFieldHeader has already consumed
                        // the header of the first element, so at least one value is always read.
                        do
                        {
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number. For 0x90 0x0C 0x03 0x90 0x0C 0xAC 0x02, the loop
                            // adds 3, matches the second header and adds 300, then stops at
                            // another field's header and leaves it for ReadFieldHeader.
                            tmp.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
            case 195:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 195 has tag 0x98 0x0C. Scalar reads resume after the list case.
                    instance.treasure_ship_id = source.ReadUInt32();
                    break;
                }
            case 196:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 196 is a float with fixed32 tag 0xA5 0x0C. The bytes 00 00 00 3F give
                    // 0.5.
                    instance.collide_stun_time = source.ReadSingle();
                    break;
                }
            case 197:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 197 has tag 0xA8 0x0C.
                    instance.collide_stun_art = source.ReadUInt32();
                    break;
                }
            case 198:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 198 has tag 0xB0 0x0C.
                    instance.collide_art_attach_node = source.ReadUInt32();
                    break;
                }
            // Fields 199 to 206 are floats, read from four-byte fixed32 payloads with tags from
            // 0xBD 0x0C to 0xF5 0x0C.
            case 199:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 199 has fixed32 tag 0xBD 0x0C.
                    instance.max_fleet_speed = source.ReadSingle();
                    break;
                }
            case 200:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 200 has fixed32 tag 0xC5 0x0C. The bytes 00 00 40 3F give 0.75.
                    instance.min_fleet_speed_buff_ratio = source.ReadSingle();
                    break;
                }
            case 201:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 201 has fixed32 tag 0xCD 0x0C.
                    instance.mini_boss_play_music_delay = source.ReadSingle();
                    break;
                }
            case 202:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 202 has fixed32 tag 0xD5 0x0C.
                    instance.mini_boss_health_bar_delay = source.ReadSingle();
                    break;
                }
            case 203:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 203 has fixed32 tag 0xDD 0x0C.
                    instance.mini_boss_start_fall_coins_delay = source.ReadSingle();
                    break;
                }
            case 204:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 204 has fixed32 tag 0xE5 0x0C.
                    instance.mini_boss_coins_fall_sec = source.ReadSingle();
                    break;
                }
            case 205:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 205 has fixed32 tag 0xED 0x0C. The bytes 00 00 A0 40 give 5.0.
                    instance.mini_boss_coins_fall_radius = source.ReadSingle();
                    break;
                }
            case 206:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 206 has fixed32 tag 0xF5 0x0C.
                    instance.mini_boss_player_collect_coins_time = source.ReadSingle();
                    break;
                }
            case 207:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 207 is a uint32 varint with tag 0xF8 0x0C, between two runs of floats.
                    instance.mini_boss_coins_art_id = source.ReadUInt32();
                    break;
                }
            // Fields 208 to 221 are all floats, with fixed32 tags running from 0x85 0x0D to 0xED
            // 0x0D.
            case 208:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 208 has tag 0x85 0x0D.
                    instance.boss_pause_fleet_delay = source.ReadSingle();
                    break;
                }
            case 209:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 209 has tag 0x8D 0x0D.
                    instance.boss_play_music_delay = source.ReadSingle();
                    break;
                }
            case 210:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 210 has tag 0x95 0x0D.
                    instance.boss_camera_pan_delay = source.ReadSingle();
                    break;
                }
            case 211:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 211 has tag 0x9D 0x0D. The bytes 00 00 80 3F give 1.0.
                    instance.boss_start_spawn_delay = source.ReadSingle();
                    break;
                }
            case 212:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 212 has tag 0xA5 0x0D.
                    instance.boss_health_bar_delay = source.ReadSingle();
                    break;
                }
            case 213:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 213 has tag 0xAD 0x0D.
                    instance.boss_spawn_siren_out_delay = source.ReadSingle();
                    break;
                }
            case 214:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 214 has tag 0xB5 0x0D.
                    instance.boss_boss_appear_delay = source.ReadSingle();
                    break;
                }
            case 215:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 215 has tag 0xBD 0x0D.
                    instance.boss_siren_disappear_delay = source.ReadSingle();
                    break;
                }
            case 216:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 216 has tag 0xC5 0x0D.
                    instance.boss_camera_to_fleet_delay = source.ReadSingle();
                    break;
                }
            case 217:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 217 has tag 0xCD 0x0D.
                    instance.boss_resume_fleet_movement_delay = source.ReadSingle();
                    break;
                }
            case 218:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 218 has tag 0xD5 0x0D.
                    instance.boss_start_fall_coins_delay = source.ReadSingle();
                    break;
                }
            case 219:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 219 has tag 0xDD 0x0D. The bytes 00 00 40 40 give 3.0.
                    instance.boss_coins_fall_sec = source.ReadSingle();
                    break;
                }
            case 220:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 220 has tag 0xE5 0x0D.
                    instance.boss_coins_fall_radius = source.ReadSingle();
                    break;
                }
            case 221:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 221 has tag 0xED 0x0D, the last float of this run.
                    instance.boss_player_collect_coins_time = source.ReadSingle();
                    break;
                }
            case 222:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 222 is a uint32 with tag 0xF0 0x0D.
                    instance.boss_coins_art_id = source.ReadUInt32();
                    break;
                }
            case 223:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 223 has tag 0xF8 0x0D. The member is named leader_weighting_facter.
                    instance.leader_weighting_facter = source.ReadUInt32();
                    break;
                }
            case 224:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 224 has tag 0x80 0x0E.
                    instance.member_weighting_facter = source.ReadUInt32();
                    break;
                }
            case 225:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 225 has tag 0x88 0x0E.
                    instance.blackpear_icon_art = source.ReadUInt32();
                    break;
                }
            // Fields 226 to 242 are uint32 values read one per case, with tags from 0x90 0x0E to
            // 0x90 0x0F.
            case 226:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 226 has tag 0x90 0x0E.
                    instance.vfx_asset_id_star_explosion_art_id = source.ReadUInt32();
                    break;
                }
            case 227:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 227 has tag 0x98 0x0E.
                    instance.vfx_asset_id_gold_explosion_art_id = source.ReadUInt32();
                    break;
                }
            case 228:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 228 has tag 0xA0 0x0E.
                    instance.vfx_asset_id_grog_explosion_art_id = source.ReadUInt32();
                    break;
                }
            case 229:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 229 has tag 0xA8 0x0E.
                    instance.vfx_asset_id_building_complete_art_id = source.ReadUInt32();
                    break;
                }
            case 230:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 230 has tag 0xB0 0x0E.
                    instance.vfx_asset_id_building_progress_art_id = source.ReadUInt32();
                    break;
                }
            case 231:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 231 has tag 0xB8 0x0E.
                    instance.vfx_asset_id_victory_celebrate_art_id = source.ReadUInt32();
                    break;
                }
            case 232:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 232 has tag 0xC0 0x0E.
                    instance.vfx_asset_id_ship_sinking_art_id = source.ReadUInt32();
                    break;
                }
            case 233:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 233 has tag 0xC8 0x0E.
                    instance.vfx_asset_id_building_destroy_art_id = source.ReadUInt32();
                    break;
                }
            case 234:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 234 has tag 0xD0 0x0E.
                    instance.vfx_asset_id_character_select_sparkle_art_id = source.ReadUInt32();
                    break;
                }
            case 235:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 235 has tag 0xD8 0x0E.
                    instance.vfx_asset_id_speed_drop_valid_fx = source.ReadUInt32();
                    break;
                }
            case 236:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 236 has tag 0xE0 0x0E.
                    instance.vfx_asset_id_attack_drop_valid_fx = source.ReadUInt32();
                    break;
                }
            case 237:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 237 has tag 0xE8 0x0E.
                    instance.vfx_asset_id_invinc_drop_valid_fx = source.ReadUInt32();
                    break;
                }
            case 238:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 238 has tag 0xF0 0x0E.
                    instance.vfx_asset_id_health_drop_valid_fx = source.ReadUInt32();
                    break;
                }
            case 239:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 239 has tag 0xF8 0x0E.
                    instance.vfx_asset_id_siren_spawn_boss_fx = source.ReadUInt32();
                    break;
                }
            case 240:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 240 has tag 0x80 0x0F.
                    instance.vfx_asset_id_siren_disappear_fx = source.ReadUInt32();
                    break;
                }
            case 241:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 241 has tag 0x88 0x0F.
                    instance.vfx_asset_id_ship_invu_fx = source.ReadUInt32();
                    break;
                }
            case 242:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 242 has tag 0x90 0x0F.
                    instance.vfx_asset_id_monster_destroy_vfx = source.ReadUInt32();
                    break;
                }
            case 243:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 243 has tag 0x98 0x0F.
                    instance.boss_destroy_vfx_id = source.ReadUInt32();
                    break;
                }
            case 244:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 244 has tag 0xA0 0x0F.
                    instance.hq_destroy_vfx_id = source.ReadUInt32();
                    break;
                }
            case 245:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 245 is a float with fixed32 tag 0xAD 0x0F. Fields 245 to 251 form a
                    // run of seven floats.
                    instance.movement_stun_invu_time = source.ReadSingle();
                    break;
                }
            case 246:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 246 has fixed32 tag 0xB5 0x0F.
                    instance.attack_stun_time = source.ReadSingle();
                    break;
                }
            case 247:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 247 has fixed32 tag 0xBD 0x0F. It is stored independently of field
                    // 246; this reader does not relate the two values.
                    instance.max_attack_stun_time = source.ReadSingle();
                    break;
                }
            case 248:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 248 has fixed32 tag 0xC5 0x0F.
                    instance.attack_stun_invu_time = source.ReadSingle();
                    break;
                }
            case 249:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 249 has fixed32 tag 0xCD 0x0F.
                    instance.tap_target_lock_time = source.ReadSingle();
                    break;
                }
            case 250:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 250 has fixed32 tag 0xD5 0x0F.
                    instance.target_ring_max_scale = source.ReadSingle();
                    break;
                }
            case 251:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 251 has fixed32 tag 0xDD 0x0F. Like fields 98 and 99, this min and the
                    // max in field 250 are not cross-checked here.
                    instance.target_ring_min_scale = source.ReadSingle();
                    break;
                }
            case 252:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 252 is a uint32 with tag 0xE0 0x0F.
                    instance.target_ring_art_id = source.ReadUInt32();
                    break;
                }
            case 253:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 253 has tag 0xE8 0x0F.
                    instance.question_mark_art_id = source.ReadUInt32();
                    break;
                }
            case 254:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 254 is a float with fixed32 tag 0xF5 0x0F. The bytes 00 00 80 3E give
                    // 0.25.
                    instance.turn_to_target_time = source.ReadSingle();
                    break;
                }
            case 255:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 255 has tag 0xF8 0x0F.
                    instance.pvp_slot_cooldown = source.ReadUInt32();
                    break;
                }
            case 256:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 256 has tag 0x80 0x10. Here (256 << 3) = 2048 still fits in two varint
                    // bytes, since the two-byte range runs to field 2047.
                    instance.pvp_max_times = source.ReadUInt32();
                    break;
                }
            case 257:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 257 has tag 0x88 0x10.
                    instance.pvp_max_times_reset_type = source.ReadUInt32();
                    break;
                }
            case 258:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 258 has tag 0x90 0x10. A value of 3600 follows as 0x90 0x1C, since 16
                    // + 28 * 128 = 3600.
                    instance.friend_ship_slot_cooldown = source.ReadUInt32();
                    break;
                }
            case 259:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 259 has tag 0x98 0x10.
                    instance.friend_ship_max_friend_times = source.ReadUInt32();
                    break;
                }
            case 260:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 260 has tag 0xA0 0x10.
                    instance.friend_ship_max_times = source.ReadUInt32();
                    break;
                }
            case 261:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 261 has tag 0xA8 0x10.
                    instance.friend_ship_max_times_reset_type = source.ReadUInt32();
                    break;
                }
            case 262:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 262 has tag 0xB0 0x10.
                    instance.new_player_first_ship_id = source.ReadUInt32();
                    break;
                }
            case 263:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 263 has tag 0xB8 0x10.
                    instance.new_player_second_ship_id = source.ReadUInt32();
                    break;
                }
            case 264:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 264 has tag 0xC0 0x10.
                    instance.publish_version_question_mark_art_id = source.ReadUInt32();
                    break;
                }
            case 265:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 265 has tag 0xC8 0x10.
                    instance.pvp_attack_point_art_id = source.ReadUInt32();
                    break;
                }
            case 266:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 266 has tag 0xD0 0x10. This size is a uint32, whereas the point
                    // coordinates in 268 to 273 are floats.
                    instance.pvp_attack_point_size_x = source.ReadUInt32();
                    break;
                }
            case 267:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 267 has tag 0xD8 0x10.
                    instance.pvp_attack_point_size_z = source.ReadUInt32();
                    break;
                }
            // Fields 268 to 273 are three x/y float pairs, for left, right and bottom, with
            // fixed32 tags 0xE5 0x10 through 0x8D 0x11.
            case 268:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 268 has tag 0xE5 0x10. The bytes 00 00 80 BF give -1.0, so floats here
                    // may be negative, unlike the uint32 sizes above.
                    instance.pvp_left_attack_point_x = source.ReadSingle();
                    break;
                }
            case 269:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 269 has tag 0xED 0x10.
                    instance.pvp_left_attack_point_y = source.ReadSingle();
                    break;
                }
            case 270:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 270 has tag 0xF5 0x10.
                    instance.pvp_right_attack_point_x = source.ReadSingle();
                    break;
                }
            case 271:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 271 has tag 0xFD 0x10.
                    instance.pvp_right_attack_point_y = source.ReadSingle();
                    break;
                }
            case 272:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 272 has tag 0x85 0x11.
                    instance.pvp_bottom_attack_point_x = source.ReadSingle();
                    break;
                }
            case 273:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 273 has tag 0x8D 0x11.
                    instance.pvp_bottom_attack_point_y = source.ReadSingle();
                    break;
                }
            case 274:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 274 is a uint32 with tag 0x90 0x11.
                    instance.max_monster_slot_number = source.ReadUInt32();
                    break;
                }
            case 275:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 275 has tag 0x98 0x11. This reader does not check it against field
                    // 274.
                    instance.initial_monster_slot_number = source.ReadUInt32();
                    break;
                }
            case 276:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 276 has tag 0xA0 0x11.
                    instance.buy_monster_slot_cost = source.ReadUInt32();
                    break;
                }
            case 277:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 277 has tag 0xA8 0x11.
                    instance.buy_monster_slot_added = source.ReadUInt32();
                    break;
                }
            case 278:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 278 has tag 0xB0 0x11.
                    instance.survive_sec_drop = source.ReadUInt32();
                    break;
                }
            case 279:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 279 has tag 0xB8 0x11.
                    instance.survive_sec_gem = source.ReadUInt32();
                    break;
                }
            case 280:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 280 has tag 0xC0 0x11. It is read as a full uint32, so any value, not
                    // only 0 or 1, is kept.
                    instance.can_absorb_drop = source.ReadUInt32();
                    break;
                }
            case 281:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 281 has tag 0xC8 0x11. Like field 280, it stores the raw number.
                    instance.can_absorb_gem = source.ReadUInt32();
                    break;
                }
            case 282:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 282 has tag 0xD0 0x11.
                    instance.normal_stage_pickup_time = source.ReadUInt32();
                    break;
                }
            case 283:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 283 has tag 0xD8 0x11.
                    instance.pvp_pickup_time = source.ReadUInt32();
                    break;
                }
            case 284:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 284 has tag 0xE0 0x11.
                    instance.tutorial_tutorial_guard_monster_id = source.ReadUInt32();
                    break;
                }
            case 285:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 285 has tag 0xE8 0x11. Fields 285 to 287 are numbered 1 to 3 in their
                    // member names.
                    instance.tutorial_tutorial_gift_monster_ship_1_id = source.ReadUInt32();
                    break;
                }
            case 286:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 286 has tag 0xF0 0x11.
                    instance.tutorial_tutorial_gift_monster_ship_2_id = source.ReadUInt32();
                    break;
                }
            case 287:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 287 has tag 0xF8 0x11.
                    instance.tutorial_tutorial_gift_monster_ship_3_id = source.ReadUInt32();
                    break;
                }
            case 288:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 288 has tag 0x80 0x12. The member is named
                    // collect_rescource_interval_sec.
                    instance.collect_rescource_interval_sec = source.ReadUInt32();
                    break;
                }
            // Field 289 is the second repeated uint32, read the same way as field 194. Its packed
            // tag is 0x8A 0x12 and its per-entry tag is 0x88 0x12.
            case 289:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // When buy_monster_slot_times_by_dock_level_dock_level already holds a list,
                    // values are added to it in stream order, so an element's position in the list
                    // follows its position in the stream.
                    var tmp = instance.buy_monster_slot_times_by_dock_level_dock_level;
                    if (tmp == null)
                    {
                        tmp = new global::System.Collections.Generic.List<uint>();
                    }
                    // A packed block is recognised by wire type 2 on the header the outer loop
                    // just read.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // The token ties this sub-item to the EndSubItem call below; reading past
                        // its length stops at HasSubValue.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Example: 0x8A 0x12 0x03 0x01 0x02 0x03 is a packed block of three
                        // one-byte varints that adds 1, 2 and 3.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // Each element is a uint32 varint; an element above 127 simply takes
                            // more bytes inside the same block.
                            tmp.Add(source.ReadUInt32());
                        }
                        // Closing the sub-item restores the outer message limit before control
                        // returns to the field loop.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Holds 289 so that only headers for this same field extend the list.
                        var fieldNumber = source.FieldNumber;
                        // Starts with a read because the first element's header is already
                        // consumed.
                        do
                        {
                            // For 0x88 0x12 0x05 0x88 0x12 0x07, this adds 5, consumes the second
                            // matching header and adds 7. A header for another field ends the loop
                            // without being consumed.
                            tmp.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
            case 290:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 290 has tag 0x90 0x12.
                    instance.player_init_gold_storage = source.ReadUInt32();
                    break;
                }
            case 291:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 291 has tag 0x98 0x12.
                    instance.player_init_grog_storage = source.ReadUInt32();
                    break;
                }
            // Field 292 is the only string field. Its length-delimited tag is 0xA2 0x12.
            case 292:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString reads a varint length and then that many UTF-8 bytes. The bytes
                    // 0xA2 0x12 0x02 0x68 0x69 yield the string "hi".
                    var value = source.ReadString();
                    // The assignment is skipped when the read yields null, leaving
                    // variable_list_info as it was.
                    if (value != null)
                    {
                        // A later occurrence of field 292 replaces this string rather than
                        // appending to it.
                        instance.variable_list_info = value;
                    }
                    break;
                }
            case 293:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 293 has tag 0xA8 0x12.
                    instance.init_wisp_slot = source.ReadUInt32();
                    break;
                }
            // Fields 294 to 300 are seven floats, with fixed32 tags from 0xB5 0x12 to 0xE5 0x12.
            case 294:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 294 has tag 0xB5 0x12.
                    instance.super_sail_mode_time = source.ReadSingle();
                    break;
                }
            case 295:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 295 has tag 0xBD 0x12. The bytes 00 00 C0 3F give 1.5.
                    instance.super_sail_speedup_ratio = source.ReadSingle();
                    break;
                }
            case 296:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 296 has tag 0xC5 0x12.
                    instance.super_sail_damage_ratio = source.ReadSingle();
                    break;
                }
            case 297:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 297 has tag 0xCD 0x12. It is a float here, unlike most amounts in this
                    // message, which are uint32.
                    instance.super_sail_damage_plus = source.ReadSingle();
                    break;
                }
            case 298:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 298 has tag 0xD5 0x12.
                    instance.super_sail_pickup_spawn_time = source.ReadSingle();
                    break;
                }
            case 299:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 299 has tag 0xDD 0x12.
                    instance.super_sail_pickup_spawn_range = source.ReadSingle();
                    break;
                }
            case 300:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 300 has tag 0xE5 0x12.
                    instance.super_sail_pickup_survive_time = source.ReadSingle();
                    break;
                }
            case 301:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 301 is a uint32 with tag 0xE8 0x12.
                    instance.vfx_id_active_super_sail_mode = source.ReadUInt32();
                    break;
                }
            case 302:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 302 has tag 0xF0 0x12.
                    instance.super_sail_vfx_attach_node = source.ReadUInt32();
                    break;
                }
            case 303:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 303 has tag 0xF8 0x12.
                    instance.vfx_id_super_sail_collide_monster = source.ReadUInt32();
                    break;
                }
            case 304:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 304 has tag 0x80 0x13.
                    instance.vfx_id_super_sail_kill_monster = source.ReadUInt32();
                    break;
                }
            case 305:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 305 has tag 0x88 0x13.
                    instance.ugc_entry_gate_art_id = source.ReadUInt32();
                    break;
                }
            case 306:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 306 has tag 0x90 0x13. This size is a uint32, while the gate
                    // coordinates in 308 to 313 are floats.
                    instance.ugc_entry_gate_size_x = source.ReadUInt32();
                    break;
                }
            case 307:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 307 has tag 0x98 0x13.
                    instance.ugc_entry_gate_size_z = source.ReadUInt32();
                    break;
                }
            // Fields 308 to 313 are three x/y float pairs in left, right, bottom order, matching
            // the layout of fields 268 to 273.
            case 308:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 308 has fixed32 tag 0xA5 0x13.
                    instance.pvp_left_gate_x = source.ReadSingle();
                    break;
                }
            case 309:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 309 has fixed32 tag 0xAD 0x13.
                    instance.pvp_left_gate_y = source.ReadSingle();
                    break;
                }
            case 310:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 310 has fixed32 tag 0xB5 0x13.
                    instance.pvp_right_gate_x = source.ReadSingle();
                    break;
                }
            case 311:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 311 has fixed32 tag 0xBD 0x13.
                    instance.pvp_right_gate_y = source.ReadSingle();
                    break;
                }
            case 312:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 312 has fixed32 tag 0xC5 0x13.
                    instance.pvp_bottom_gate_x = source.ReadSingle();
                    break;
                }
            case 313:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 313 has fixed32 tag 0xCD 0x13.
                    instance.pvp_bottom_gate_y = source.ReadSingle();
                    break;
                }
            // Fields 314 to 318 are five more floats, with tags 0xD5 0x13 through 0xF5 0x13.
            case 314:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 314 has tag 0xD5 0x13.
                    instance.monster_extra_detect_range = source.ReadSingle();
                    break;
                }
            case 315:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 315 has tag 0xDD 0x13.
                    instance.monster_attack_range_grow_time = source.ReadSingle();
                    break;
                }
            case 316:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 316 has tag 0xE5 0x13.
                    instance.monster_attack_range_fade_out_start = source.ReadSingle();
                    break;
                }
            case 317:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 317 has tag 0xED 0x13.
                    instance.monster_attack_range_fade_out_time = source.ReadSingle();
                    break;
                }
            case 318:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 318 has tag 0xF5 0x13.
                    instance.monster_attack_range_shrink_time = source.ReadSingle();
                    break;
                }
            case 319:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 319 is a uint32 with tag 0xF8 0x13.
                    instance.unlock_task_stage = source.ReadUInt32();
                    break;
                }
            case 320:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 320 has tag 0x80 0x14. Fields 320 to 323 are four uint32 values read
                    // independently.
                    instance.vfx_self_collide_art = source.ReadUInt32();
                    break;
                }
            case 321:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 321 has tag 0x88 0x14.
                    instance.vfx_mob_collide_art = source.ReadUInt32();
                    break;
                }
            case 322:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 322 has tag 0x90 0x14.
                    instance.vfx_shore_collide_art = source.ReadUInt32();
                    break;
                }
            case 323:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 323 has tag 0x98 0x14.
                    instance.vfx_building_collide_art = source.ReadUInt32();
                    break;
                }
            case 324:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 324 has tag 0xA0 0x14.
                    instance.init_pearl = source.ReadUInt32();
                    break;
                }
            case 325:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 325 has tag 0xA8 0x14. A value of 200 follows as 0xC8 0x01, since 72 +
                    // 128 = 200.
                    instance.leaderboard_size = source.ReadUInt32();
                    break;
                }
            case 326:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 326 has tag 0xB0 0x14.
                    instance.battle_max_monster_indicator_number = source.ReadUInt32();
                    break;
                }
            case 327:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 327 is a float with fixed32 tag 0xBD 0x14.
                    instance.battle_indicator_refresh_second = source.ReadSingle();
                    break;
                }
            case 328:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 328 has fixed32 tag 0xC5 0x14.
                    instance.battle_indicator_min_scale = source.ReadSingle();
                    break;
                }
            case 329:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 329 has fixed32 tag 0xCD 0x14. It is not compared with field 328.
                    instance.battle_indicator_max_scale = source.ReadSingle();
                    break;
                }
            case 330:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 330 is a uint32 with tag 0xD0 0x14.
                    instance.reverse_bullet_art = source.ReadUInt32();
                    break;
                }
            case 331:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 331 has tag 0xD8 0x14.
                    instance.reverse_bullet_hit_vfx = source.ReadUInt32();
                    break;
                }
            case 332:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 332 has tag 0xE0 0x14.
                    instance.reverse_bullet_hit_vfx_attach_node = source.ReadUInt32();
                    break;
                }
            case 333:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 333 has tag 0xE8 0x14.
                    instance.tutorial_stage_id = source.ReadUInt32();
                    break;
                }
            case 334:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 334 has tag 0xF0 0x14.
                    instance.friend_reward_number = source.ReadUInt32();
                    break;
                }
            case 335:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 335 has tag 0xF8 0x14.
                    instance.ally_reward_number = source.ReadUInt32();
                    break;
                }
            case 336:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 336 has tag 0x80 0x15. Nothing here checks it against fields 334 and
                    // 335.
                    instance.total_reward_number = source.ReadUInt32();
                    break;
                }
            case 337:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 337 is a float with fixed32 tag 0x8D 0x15. Fields 337 to 339 keep
                    // their mixed-case SuperSail names.
                    instance.SuperSail_blink_length = source.ReadSingle();
                    break;
                }
            case 338:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 338 has fixed32 tag 0x95 0x15.
                    instance.SuperSail_blink_spdStart = source.ReadSingle();
                    break;
                }
            case 339:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 339 has fixed32 tag 0x9D 0x15.
                    instance.SuperSail_blink_spdEnd = source.ReadSingle();
                    break;
                }
            case 340:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 340 is a uint32 with tag 0xA0 0x15.
                    instance.tutorial_match_stage_uid = source.ReadUInt32();
                    break;
                }
            case 341:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 341 has tag 0xA8 0x15.
                    instance.fake_account_9_icon_artid = source.ReadUInt32();
                    break;
                }
            case 342:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 342 has tag 0xB0 0x15.
                    instance.fake_account_10_icon_artid = source.ReadUInt32();
                    break;
                }
            case 343:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 343 is a signed int32 with tag 0xB8 0x15, like fields 144 to 175, so
                    // negative values take ten bytes.
                    instance.score_explorer_killed = source.ReadInt32();
                    break;
                }
            case 344:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 344 is a signed int32 with tag 0xC0 0x15.
                    instance.score_kill_floating_log = source.ReadInt32();
                    break;
                }
            case 345:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 345 has tag 0xC8 0x15.
                    instance.pickup_gold_vfx_id = source.ReadUInt32();
                    break;
                }
            case 346:
                {
                    if (instance == null)
                    {
                        instance = new dataconfig.UNIVERSAL();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 346, with tag 0xD0 0x15, is the highest number handled. Any larger
                    // number goes to the default case and becomes extension data.
                    instance.pickup_grog_vfx_id = source.ReadUInt32();
                    break;
                }
            }
        }
        // Runs only when no field, known or unknown, was read and no instance was passed in. An
        // empty stream therefore still yields a new UNIVERSAL, and the method never returns null.
        if (instance == null)
        {
            instance = new dataconfig.UNIVERSAL();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns the object that was passed in when there was one, otherwise the one created
        // above; the reader is left at the end of the message or sub-item.
        return instance;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
