    /*
     * Converts a set of client game messages to and from the protobuf wire format by hand, as
     * static Write and Read pairs on a TypeModel subclass, one pair per message type. Each Write
     * emits its known fields in ascending field-number order, each with an explicit header and
     * wire type, then appends any extension data the object carries. Each Read loops over field
     * headers until the current message ends. It creates the target object on the first field it
     * sees and dispatches on the field number, keeping unrecognised numbers as extension data. The
     * two larger result messages nest ResultFactor sub-messages, whose own Write and Read
     * overloads are called inside sub-item tokens.
     */
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class ProjectxSerializer : TypeModel
    {
        
        /// <summary>
        /// Serializes a MoveGuard as field 1 (an unsigned 64-bit varint) and fields 2 and 3 (4-byte
        /// little-endian floats). All three are written even when they are zero. value must be
        /// non-null, since GetType() is called on it first.
        /// </summary>
        private static void Write(pxprotocol.Client.MoveGuard value, ProtoWriter writer)
        {
            // Only the exact MoveGuard type passes. A subclass instance is rejected through
            // ThrowUnexpectedSubtype, because the field list below covers only MoveGuard's own
            // members.
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.MoveGuard)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.MoveGuard), value.GetType());
            }
            ulong monsterSid = value.monster_sid;
            // A header for field 1 with wire type Variant encodes as the single byte (1 << 3) | 0
            // = 0x08, followed by the varint bytes of monsterSid.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(monsterSid, writer);
            float x = value.x;
            // Fixed32 floats use tag (2 << 3) | 5 = 0x15 and always take exactly four bytes,
            // whatever the value of x.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x, writer);
            float y = value.y;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y, writer);
            // Writes back any fields that Read stored as extension data, so fields this model does
            // not know survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Fills value, or a new MoveGuard if value is null, from the reader and returns it. Fields
        /// may arrive in any order and may repeat. A later occurrence of the same number overwrites
        /// the earlier one, because each branch simply assigns.
        /// </summary>
        private static pxprotocol.Client.MoveGuard Read(pxprotocol.Client.MoveGuard value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. A positive result is the field number of the next field.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    // The object is created only when a field is seen and value is still null, so
                    // an instance passed in by the caller is updated in place rather than
                    // replaced.
                    if ((value == null))
                    {
                        pxprotocol.Client.MoveGuard created = new pxprotocol.Client.MoveGuard();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any of its members are filled in.
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.monster_sid = reader.ReadUInt64();
                    continue;
                }
                if ((field == 2))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.MoveGuard created = new pxprotocol.Client.MoveGuard();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.x = reader.ReadSingle();
                    continue;
                }
                if ((field == 3))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.MoveGuard created = new pxprotocol.Client.MoveGuard();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.y = reader.ReadSingle();
                    continue;
                }
                // Any field number other than 1 to 3 arrives here. The object still has to exist
                // so the raw field can be attached to it.
                if ((value == null))
                {
                    pxprotocol.Client.MoveGuard created = new pxprotocol.Client.MoveGuard();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Stores the unrecognised field's bytes on value, so the matching Write can emit
                // them again through AppendExtensionData.
                reader.AppendExtensionData(value);
            }
            // A message with no fields at all still yields a fresh MoveGuard with default members.
            // As a result, this method never returns null.
            if ((value == null))
            {
                pxprotocol.Client.MoveGuard created = new pxprotocol.Client.MoveGuard();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PlaceGuard has the same layout as MoveGuard: field 1 plus two Fixed32 floats. The
        /// difference is that field 1 is an unsigned 32-bit varint here rather than 64-bit.
        /// </summary>
        private static void Write(pxprotocol.Client.PlaceGuard value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PlaceGuard)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PlaceGuard), value.GetType());
            }
            uint monsterId = value.monster_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A uint varint takes 1 to 5 bytes. For example, monsterId = 300 encodes as 0xAC 0x02
            // after the 0x08 header.
            ProtoWriter.WriteUInt32(monsterId, writer);
            float x = value.x;
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x, writer);
            float y = value.y;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Uses the same lazy-create and dispatch scheme as the MoveGuard reader. The only
        /// difference is that field 1 is read with ReadUInt32 into monster_id.
        /// </summary>
        private static pxprotocol.Client.PlaceGuard Read(pxprotocol.Client.PlaceGuard value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PlaceGuard created = new pxprotocol.Client.PlaceGuard();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.monster_id = reader.ReadUInt32();
                    continue;
                }
                if ((field == 2))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PlaceGuard created = new pxprotocol.Client.PlaceGuard();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.x = reader.ReadSingle();
                    continue;
                }
                if ((field == 3))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PlaceGuard created = new pxprotocol.Client.PlaceGuard();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.y = reader.ReadSingle();
                    continue;
                }
                // Unknown fields are kept rather than skipped, so the PlaceGuard writer outputs
                // them again.
                if ((value == null))
                {
                    pxprotocol.Client.PlaceGuard created = new pxprotocol.Client.PlaceGuard();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                pxprotocol.Client.PlaceGuard created = new pxprotocol.Client.PlaceGuard();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PVPBattleBegin carries a single field, pvp_id, which is written even when it is 0.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPBattleBegin value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPBattleBegin)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPBattleBegin), value.GetType());
            }
            uint pvpId = value.pvp_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pvpId, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// If the stream holds only unknown fields, value is still created, and those fields go to
        /// its extension data.
        /// </summary>
        private static pxprotocol.Client.PVPBattleBegin Read(pxprotocol.Client.PVPBattleBegin value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPBattleBegin created = new pxprotocol.Client.PVPBattleBegin();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.pvp_id = reader.ReadUInt32();
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPBattleBegin created = new pxprotocol.Client.PVPBattleBegin();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                pxprotocol.Client.PVPBattleBegin created = new pxprotocol.Client.PVPBattleBegin();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a PVPEnd with three kinds of scalar and two repeated fields. Fields 1, 2 and 4
        /// are always written, fields 5 and 6 are skipped when zero, byte arrays 7 and 8 are
        /// skipped when null, and fields 3 and 9 repeat. Fields go out in ascending number order,
        /// so field 4 follows every field 3 item.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPEnd value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPEnd)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPEnd), value.GetType());
            }
            uint pvpId = value.pvp_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pvpId, writer);
            uint result = value.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            // A null result_factors list writes nothing. An empty list also writes nothing, so the
            // two cannot be told apart after a round trip.
            List<pxprotocol.ResultFactor> factors = value.result_factors;
            if ((factors != null))
            {
                List<pxprotocol.ResultFactor>.Enumerator factorEnumerator = factors.GetEnumerator();
                for (
                ; factorEnumerator.MoveNext(); 
                )
                {
                    pxprotocol.ResultFactor factor =  factorEnumerator.Current;
                    // Each ResultFactor is its own length-delimited record with tag (3 << 3) | 2 =
                    // 0x1A. There is one header per element, not a single packed block.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can
                    // produce the length prefix that the String wire type needs. They must always
                    // be called as a pair around the nested content.
                    SubItemToken token = ProtoWriter.StartSubItem(factor, writer);
                    Write(factor, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // star_rate is written unconditionally, unlike gold and grog below, so a value of 0 is
            // sent explicitly as 0x20 0x00.
            uint starRate = value.star_rate;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(starRate, writer);
            uint gold = value.gold;
            // Zero gold is not written. A reader then leaves gold at whatever the target already
            // holds, which for a newly created PVPEnd is the default 0.
            if ((gold != 0U))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(gold, writer);
            }
            // grog follows the same rule as gold: a value of 0 is left out of the output.
            uint grog = value.grog;
            if ((grog != 0U))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(grog, writer);
            }
            // Byte arrays are written as length-delimited blobs. A null array is left out, while
            // an empty array is written as a header followed by a zero length.
            byte[] summary = value.summary;
            if ((summary != null))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteBytes(summary, writer);
            }
            byte[] detail = value.detail;
            if ((detail != null))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteBytes(detail, writer);
            }
            // monster_ids is written unpacked, with a separate Variant header for each id. For ids
            // [5, 300] the output is 0x48 0x05 0x48 0xAC 0x02, where 0x48 = (9 << 3) | 0 repeats
            // before each item.
            List<uint> monsterIds = value.monster_ids;
            if ((monsterIds != null))
            {
                List<uint>.Enumerator idEnumerator = monsterIds.GetEnumerator();
                for (
                ; idEnumerator.MoveNext(); 
                )
                {
                    uint monsterId =  idEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(monsterId, writer);
                }
            }
            // Extension data is appended after field 9, so any unknown fields are output after all
            // the known ones.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads a PVPEnd field by field, in any order, creating the instance on demand like the
        /// simpler readers. Scalars overwrite on repeat and byte fields go through AppendBytes.
        /// Each repeated field consumes a run of consecutive items that share its field number
        /// before control returns to the main loop.
        /// </summary>
        private static pxprotocol.Client.PVPEnd Read(pxprotocol.Client.PVPEnd value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // These are declared per iteration and used by the field 3 and field 9 branches.
                // Both branches need the current field number to detect a run of repeats.
                List<pxprotocol.ResultFactor> factors;
                int fieldNumber;
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.pvp_id = reader.ReadUInt32();
                    continue;
                }
                if ((field == 2))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.result = reader.ReadUInt32();
                    continue;
                }
                if ((field == 3))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Starts from the message's existing result_factors, or a new list when that
                    // is null, and adds each decoded factor to this local list.
                    factors = value.result_factors;
                    if ((factors == null))
                    {
                        factors = new List<pxprotocol.ResultFactor>();
                    }
                    // Captured before the loop because TryReadFieldHeader below matches the next
                    // header against this number.
                    fieldNumber = reader.FieldNumber;
                    // A do/while is used because ReadFieldHeader has already consumed the header
                    // for the first item. The loop keeps going for as long as the next header is
                    // field 3 again.
                    do
                    {
                        List<pxprotocol.ResultFactor> target = factors;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes, so the nested header loop stops at the end of this factor.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pxprotocol.ResultFactor factor = Read(((pxprotocol.ResultFactor)(null)), reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(factor);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((field == 4))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.star_rate = reader.ReadUInt32();
                    continue;
                }
                // gold and grog are plain overwrites. When either field is absent, the member
                // keeps its prior value, which matches the writer leaving out zeros.
                if ((field == 5))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.gold = reader.ReadUInt32();
                    continue;
                }
                if ((field == 6))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.grog = reader.ReadUInt32();
                    continue;
                }
                if ((field == 7))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    pxprotocol.Client.PVPEnd target = value;
                    // AppendBytes receives the current summary so that a repeated field 7 is added
                    // onto the earlier bytes. The result is assigned back only when it is
                    // non-null.
                    byte[] summary = ProtoReader.AppendBytes(value.summary, reader);
                    if ((summary != null))
                    {
                        target.summary = summary;
                    }
                    continue;
                }
                if ((field == 8))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    pxprotocol.Client.PVPEnd target = value;
                    byte[] detail = ProtoReader.AppendBytes(value.detail, reader);
                    if ((detail != null))
                    {
                        target.detail = detail;
                    }
                    continue;
                }
                if ((field == 9))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<uint> monsterIds = value.monster_ids;
                    if ((monsterIds == null))
                    {
                        monsterIds = new List<uint>();
                    }
                    // The reader accepts both encodings of a repeated uint: separate Variant
                    // entries, as the writer above produces, or one packed length-delimited block.
                    // The wire type of the header just read selects the branch.
                    if ((reader.WireType != WireType.String))
                    {
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Unpacked form: each id has its own header. For example, 0x48 0x05
                            // 0x48 0xAC 0x02 yields 5 and then 300 within this one do/while.
                            monsterIds.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // Packed form: a single header with wire type String (tag 0x4A), then a
                    // length, then varints back to back. For example, 0x4A 0x03 0x05 0xAC 0x02
                    // yields 5 and 300.
                    SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether unread bytes remain inside the packed block, so
                    // the loop ends exactly at the block's stated length.
                    for (
                    ; ProtoReader.HasSubValue(WireType.Variant, reader); 
                    )
                    {
                        monsterIds.Add(reader.ReadUInt32());
                    }
                    // Closes the packed block and returns the reader to the enclosing PVPEnd
                    // message, ready for the next header.
                    ProtoReader.EndSubItem(packedToken, reader);
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Unknown field numbers, including any above 9, are kept as extension data for the
                // writer.
                reader.AppendExtensionData(value);
            }
            // Input with no fields at all produces a default PVPEnd, with null lists and arrays
            // and zero scalars.
            if ((value == null))
            {
                pxprotocol.Client.PVPEnd created = new pxprotocol.Client.PVPEnd();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PVPMatch has the same one-field layout as PVPBattleBegin: pvp_id is field 1, encoded as
        /// a uint varint.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPMatch value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPMatch)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPMatch), value.GetType());
            }
            uint pvpId = value.pvp_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pvpId, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads pvp_id from field 1 and keeps any other field as extension data. If field 1 is
        /// missing, pvp_id keeps its prior value.
        /// </summary>
        private static pxprotocol.Client.PVPMatch Read(pxprotocol.Client.PVPMatch value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPMatch created = new pxprotocol.Client.PVPMatch();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.pvp_id = reader.ReadUInt32();
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPMatch created = new pxprotocol.Client.PVPMatch();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                pxprotocol.Client.PVPMatch created = new pxprotocol.Client.PVPMatch();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PVPRevengeAttack holds a single 64-bit sid, written as a varint even when it is zero.
        /// Large values can take up to 10 bytes.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPRevengeAttack value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPRevengeAttack)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPRevengeAttack), value.GetType());
            }
            ulong sid = value.sid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(sid, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads sid with ReadUInt64 so the full 64-bit range round-trips. Any other field becomes
        /// extension data.
        /// </summary>
        private static pxprotocol.Client.PVPRevengeAttack Read(pxprotocol.Client.PVPRevengeAttack value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeAttack created = new pxprotocol.Client.PVPRevengeAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.sid = reader.ReadUInt64();
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPRevengeAttack created = new pxprotocol.Client.PVPRevengeAttack();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                pxprotocol.Client.PVPRevengeAttack created = new pxprotocol.Client.PVPRevengeAttack();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PVPRevengeEnd uses the same layout as PVPEnd except for field 1, which is the 64-bit sid
        /// instead of the 32-bit pvp_id. The other eight fields, their omission rules and their
        /// order are the same.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPRevengeEnd value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPRevengeEnd)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPRevengeEnd), value.GetType());
            }
            ulong sid = value.sid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(sid, writer);
            uint result = value.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            // Each factor is nested as its own length-delimited record under field 3, with one
            // header per element.
            List<pxprotocol.ResultFactor> factors = value.result_factors;
            if ((factors != null))
            {
                List<pxprotocol.ResultFactor>.Enumerator factorEnumerator = factors.GetEnumerator();
                for (
                ; factorEnumerator.MoveNext(); 
                )
                {
                    pxprotocol.ResultFactor factor =  factorEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(factor, writer);
                    Write(factor, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            uint starRate = value.star_rate;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(starRate, writer);
            uint gold = value.gold;
            // Zero gold and zero grog are left out, whereas star_rate above is written even when
            // it is 0.
            if ((gold != 0U))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(gold, writer);
            }
            uint grog = value.grog;
            if ((grog != 0U))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(grog, writer);
            }
            // Null summary or detail arrays are skipped. Non-null ones are written with a length
            // prefix, even when they are empty.
            byte[] summary = value.summary;
            if ((summary != null))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteBytes(summary, writer);
            }
            byte[] detail = value.detail;
            if ((detail != null))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteBytes(detail, writer);
            }
            // Written unpacked, with one Variant header per id, which the reader handles in its
            // non-String branch.
            List<uint> monsterIds = value.monster_ids;
            if ((monsterIds != null))
            {
                List<uint>.Enumerator idEnumerator = monsterIds.GetEnumerator();
                for (
                ; idEnumerator.MoveNext(); 
                )
                {
                    uint monsterId =  idEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(monsterId, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors the PVPEnd reader. Field 1 is read as a 64-bit sid, and fields 2 to 9 are
        /// handled the same way, including both packed and unpacked forms of field 9.
        /// </summary>
        private static pxprotocol.Client.PVPRevengeEnd Read(pxprotocol.Client.PVPRevengeEnd value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                List<pxprotocol.ResultFactor> factors;
                int fieldNumber;
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.sid = reader.ReadUInt64();
                    continue;
                }
                if ((field == 2))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.result = reader.ReadUInt32();
                    continue;
                }
                if ((field == 3))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    factors = value.result_factors;
                    if ((factors == null))
                    {
                        factors = new List<pxprotocol.ResultFactor>();
                    }
                    // The field number is kept so that TryReadFieldHeader consumes further field 3
                    // headers only when they follow immediately. If another field intervenes, a
                    // later field 3 starts a new pass through this branch.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<pxprotocol.ResultFactor> target = factors;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pxprotocol.ResultFactor factor = Read(((pxprotocol.ResultFactor)(null)), reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(factor);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((field == 4))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.star_rate = reader.ReadUInt32();
                    continue;
                }
                if ((field == 5))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.gold = reader.ReadUInt32();
                    continue;
                }
                if ((field == 6))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.grog = reader.ReadUInt32();
                    continue;
                }
                if ((field == 7))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    pxprotocol.Client.PVPRevengeEnd target = value;
                    // Passing the existing summary lets AppendBytes join repeated occurrences
                    // together. The member is reassigned only when a non-null array comes back.
                    byte[] summary = ProtoReader.AppendBytes(value.summary, reader);
                    if ((summary != null))
                    {
                        target.summary = summary;
                    }
                    continue;
                }
                if ((field == 8))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    pxprotocol.Client.PVPRevengeEnd target = value;
                    byte[] detail = ProtoReader.AppendBytes(value.detail, reader);
                    if ((detail != null))
                    {
                        target.detail = detail;
                    }
                    continue;
                }
                if ((field == 9))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<uint> monsterIds = value.monster_ids;
                    if ((monsterIds == null))
                    {
                        monsterIds = new List<uint>();
                    }
                    // WireType String means the sender used the packed encoding. Any other wire
                    // type is read as one unpacked varint per header.
                    if ((reader.WireType != WireType.String))
                    {
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            monsterIds.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // The packed block is bounded by its length prefix, and every varint inside it
                    // is read before EndSubItem hands control back to the message loop.
                    SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                    for (
                    ; ProtoReader.HasSubValue(WireType.Variant, reader); 
                    )
                    {
                        monsterIds.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(packedToken, reader);
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                pxprotocol.Client.PVPRevengeEnd created = new pxprotocol.Client.PVPRevengeEnd();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// PVPRevengeScout has the same single-sid layout as PVPRevengeAttack: field 1 as an
        /// unsigned 64-bit varint.
        /// </summary>
        private static void Write(pxprotocol.Client.PVPRevengeScout value, ProtoWriter writer)
        {
            if (((object)(value.GetType()) != typeof(pxprotocol.Client.PVPRevengeScout)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Client.PVPRevengeScout), value.GetType());
            }
            ulong sid = value.sid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(sid, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads the one known field, sid. The loop exits when ReadFieldHeader reports the end of
        /// the message.
        /// </summary>
        private static pxprotocol.Client.PVPRevengeScout Read(pxprotocol.Client.PVPRevengeScout value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((field == 1))
                {
                    if ((value == null))
                    {
                        pxprotocol.Client.PVPRevengeScout created = new pxprotocol.Client.PVPRevengeScout();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.sid = reader.ReadUInt64();
                    continue;
                }
                if ((value == null))
                {
                    pxprotocol.Client.PVPRevengeScout created = new pxprotocol.Client.PVPRevengeScout();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            // Ensures a non-null PVPRevengeScout is returned even when the input contained no
            // fields.
            if ((value == null))
            {
                pxprotocol.Client.PVPRevengeScout created = new pxprotocol.Client.PVPRevengeScout();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
    }
