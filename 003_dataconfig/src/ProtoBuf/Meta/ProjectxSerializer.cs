/*
 * Holds the protobuf-net read and write routines for a set of PVP revenge, helper-reward and
 * role/ship info messages, one static Read and one static Write per message type, all in the
 * partial ProjectxSerializer type model. Each Write emits a message's fields in ascending
 * field-number order as tagged protobuf values, recursing into the matching Write overload for
 * nested messages and list items, and finishes by appending any stored unknown fields. Each Read
 * loops over field headers until the reader reports the end of the current message or sub-item,
 * merging values into the passed instance or into one it creates on first use. Nested messages are
 * always bracketed by StartSubItem and EndSubItem so the reader or writer knows where the
 * length-delimited sub-message begins and ends. Read and Write overloads call one another by
 * static type, so adding a field means editing both sides with the same field number and wire
 * type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf.Meta;
    public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges a PVPRevengeEnd from the reader into instance, which may be null; field numbers 1
        /// to 5 map to sid, reward, role, detail_id and star_rate, and any other number goes to
        /// extension data. The result is never null, even for an empty message.
        /// </summary>
        private static global::pxprotocol.Server.PVPRevengeEnd Read(global::pxprotocol.Server.PVPRevengeEnd instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this
            // loop stops at the closing boundary rather than at end of stream; fields may arrive
            // in any order and repeats overwrite earlier scalar values.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // sid
                        {
                            // The instance is created lazily and registered with NoteObject before
                            // any value is set, so reference tracking in the reader sees the same
                            // object that later fields are written into.
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // sid is a varint; a wire header for field 1 with varint type is the
                            // byte 0x08 ((1 << 3) | 0).
                            instance.sid = source.ReadUInt64();
                            break;
                        }
                    case 2: // reward
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // The target object is captured before the nested read so that the
                            // assignment below goes to this message even though the recursive call
                            // also works on its own instance.
                            global::pxprotocol.Server.PVPRevengeEnd obj0 = instance;
                            global::pxprotocol.ServerReward field1 = instance.reward;
                            // StartSubItem reads the length prefix of the nested reward message,
                            // which limits the recursive Read to those bytes; EndSubItem must
                            // follow it to check and release that boundary.
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current reward, if any, is passed in so a second field 2 in the
                            // same stream merges into the existing object rather than replacing
                            // it.
                            global::pxprotocol.ServerReward val1 = ProjectxSerializer.Read(field1, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            // Assigning only a non-null result keeps an existing reward when the
                            // nested read yields nothing.
                            if (val1 != null) obj0.reward = val1;
                            break;
                        }
                    case 3: // role
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            global::pxprotocol.Server.PVPRevengeEnd obj1 = instance;
                            // Same merge pattern as reward: the existing role is handed to the
                            // Role overload and the result is stored back only if not null.
                            global::pxprotocol.Role field2 = instance.role;
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.Role val2 = ProjectxSerializer.Read(field2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            if (val2 != null) obj1.role = val2;
                            break;
                        }
                    case 4: // detail_id
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // detail_id is read as an unsigned 64-bit varint like sid.
                            instance.detail_id = source.ReadUInt64();
                            break;
                        }
                    case 5: // star_rate
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // star_rate is an unsigned 32-bit varint; a value larger than 32 bits
                            // on the wire is handled by the reader, not here.
                            instance.star_rate = source.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Unknown field numbers are kept as extension data on the instance, so
                            // a later Write can re-emit them through AppendExtensionData.
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Reached when the message had no fields at all, so callers get an empty object rather
            // than null.
            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a PVPRevengeScout as field 1 sid, field 2 status and optional field 3 battle,
        /// then any stored extension data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.PVPRevengeScout instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance throws here because this
            // routine does not know how to write subtype fields.
            if ((instance).GetType() != typeof(global::pxprotocol.Server.PVPRevengeScout)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPRevengeScout), (instance).GetType());
            var val0 = instance.sid;
            // sid is written every time, even when it is 0, unlike the zero-skipped fields
            // elsewhere in this model.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val0, dest);
            var val1 = instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Each known status value is written as its int value; the switch acts as a whitelist,
            // so a status cast from an int with no named member reaches the default branch.
            switch (val1)
            {
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                case global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val1, dest);
                    break;
                default:
                    // An unnamed status value throws through the writer instead of putting a
                    // number on the wire that the Read side would reject.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            }
            var val2 = instance.battle;
            // A null battle is left out entirely; on reading, an absent field 3 leaves the
            // target's battle as it was.
            if (val2 != null)
            {
                // Field 3 with length-delimited type has the header byte 0x1A ((3 << 3) | 2).
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the length prefix of the nested battle, and
                // EndSubItem fills it in once the nested Write has finished.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                Write(val2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Re-emits unknown fields captured by a previous Read, so they survive a
            // read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a PVPRevengeScout from the reader: field 1 sid, field 2 status enum, field 3
        /// battle sub-message, others to extension data.
        /// </summary>
        private static global::pxprotocol.Server.PVPRevengeScout Read(global::pxprotocol.Server.PVPRevengeScout instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the mapped status between the enum switch and the assignment; it starts as the
            // enum default.
            global::pxprotocol.PVPRevengeStatus val2 = default(global::pxprotocol.PVPRevengeStatus);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // sid
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeScout(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.sid = source.ReadUInt64();
                            break;
                        }
                    case 2: // status
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeScout(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            global::pxprotocol.Server.PVPRevengeScout obj0 = instance;
                            // The enum travels as a signed 32-bit varint and is checked against
                            // the known values before it is stored.
                            int raw = source.ReadInt32();
                            // Maps raw wire numbers 0 to 14 to the status members, for example raw
                            // 3 becomes kPVPRevengeAttacked and raw 14 becomes kPVPRevengeTimeout.
                            switch (raw)
                            {
                                case 0: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOK; break;
                                case 1: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeOnline; break;
                                case 2: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeShield; break;
                                case 3: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeAttacked; break;
                                case 4: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNotEnoughGold; break;
                                case 5: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeExhaust; break;
                                case 6: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeNoStar; break;
                                case 7: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInCooldown; break;
                                case 8: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleLogNotFound; break;
                                case 9: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeSidNotMatch; break;
                                case 10: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeInvalidRevengeUID; break;
                                case 11: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeBattleAttacking; break;
                                case 12: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeMatchError; break;
                                case 13: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeDataError; break;
                                case 14: val2 = global::pxprotocol.PVPRevengeStatus.kPVPRevengeTimeout; break;
                                default:
                                    // A raw value outside 0 to 14, such as 15, throws through the
                                    // reader, so the instance's status is not changed by an
                                    // unknown value.
                                    source.ThrowEnumException(typeof(global::pxprotocol.PVPRevengeStatus), raw);
                                    break;
                            }
                            // Stored only after a successful mapping.
                            obj0.status = val2;
                            break;
                        }
                    case 3: // battle
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeScout(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            global::pxprotocol.Server.PVPRevengeScout obj1 = instance;
                            global::pxprotocol.Battle field2 = instance.battle;
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current battle is passed in so repeated field 3 entries merge
                            // into one Battle object.
                            global::pxprotocol.Battle val3 = ProjectxSerializer.Read(field2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            // Keeps any existing battle when the nested read returns null.
                            if (val3 != null) obj1.battle = val3;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeScout(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if (instance == null) { instance = new global::pxprotocol.Server.PVPRevengeScout(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a PVPStatus with its single field 1, available_pvp_count, followed by extension
        /// data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.PVPStatus instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.PVPStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.PVPStatus), (instance).GetType());
            var val0 = instance.available_pvp_count;
            // The count is written even when it is 0, so field 1 is always present on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a PVPStatus: field 1 is available_pvp_count as an unsigned 32-bit varint, all
        /// other fields go to extension data.
        /// </summary>
        private static global::pxprotocol.Server.PVPStatus Read(global::pxprotocol.Server.PVPStatus instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // available_pvp_count
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.available_pvp_count = source.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.PVPStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Gives an empty message a fresh, registered instance instead of null.
            if (instance == null) { instance = new global::pxprotocol.Server.PVPStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a RecieveRewardAsHelper with field 1 gold, always present, then extension data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.RecieveRewardAsHelper instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.RecieveRewardAsHelper)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.RecieveRewardAsHelper), (instance).GetType());
            var val0 = instance.gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a RecieveRewardAsHelper: field 1 sets gold, unknown fields are kept as extension
        /// data, and a later field 1 overwrites an earlier one.
        /// </summary>
        private static global::pxprotocol.Server.RecieveRewardAsHelper Read(global::pxprotocol.Server.RecieveRewardAsHelper instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // gold
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RecieveRewardAsHelper(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.gold = source.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RecieveRewardAsHelper(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if (instance == null) { instance = new global::pxprotocol.Server.RecieveRewardAsHelper(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a RewardAsHelperInfo with repeated field 4 rewards and optional fields 5 to 7,
        /// then extension data; field numbers 1 to 3 are not written by this routine.
        /// </summary>
        private static void Write(global::pxprotocol.Server.RewardAsHelperInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.RewardAsHelperInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.RewardAsHelperInfo), (instance).GetType());
            var list1 = instance.rewards;
            // A null rewards list writes nothing; an empty list also writes nothing, so the two
            // are not told apart on the wire.
            if (list1 != null)
            {
                var c1 = list1;
                foreach (var val in c1)
                {
                    // Each list item gets its own field 4 header and length prefix, byte 0x22 ((4
                    // << 3) | 2), so the list is written unpacked, one sub-message per element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            var val0 = instance.friend_count;
            // friend_count is written only when nonzero; a 0 leaves field 5 out, and on reading it
            // stays at its default or at whatever value a merged-into instance already held.
            if (val0 != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            }
            var val1 = instance.ally_count;
            // ally_count follows the same zero-skip rule as friend_count, as field 6.
            if (val1 != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            }
            var val2 = instance.cooldown;
            // cooldown is written as field 7 only when nonzero.
            if (val2 != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a RewardAsHelperInfo: field 4 reads Reward items, fields 5 to 7 read unsigned
        /// 32-bit counters, and others go to extension data.
        /// </summary>
        private static global::pxprotocol.Server.RewardAsHelperInfo Read(global::pxprotocol.Server.RewardAsHelperInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 4: // rewards
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Takes the instance's current rewards list, or starts a fresh one
                            // when it holds none, so items read here append after any already
                            // present in that list.
                            var list0 = instance.rewards;
                            if (list0 == null) list0 = new global::System.Collections.Generic.List<global::pxprotocol.Server.RewardAsHelperInfo.Reward>();
                            // Remembers the field number so the loop below keeps reading
                            // consecutive entries of the same repeated field.
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var listItem = list0;
                                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read into a new Reward by passing null, so list
                                // entries never merge into one another.
                                global::pxprotocol.Server.RewardAsHelperInfo.Reward val0 = ProjectxSerializer.Read((global::pxprotocol.Server.RewardAsHelperInfo.Reward)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                                listItem.Add(val0);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 5: // friend_count
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.friend_count = source.ReadUInt32();
                            break;
                        }
                    case 6: // ally_count
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.ally_count = source.ReadUInt32();
                            break;
                        }
                    case 7: // cooldown
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.cooldown = source.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a Reward: optional field 1 helpee, field 2 time, repeated field 3 treasure_ships,
        /// field 4 reward_type, optional field 5 gold, then extension data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.RewardAsHelperInfo.Reward instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.RewardAsHelperInfo.Reward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.RewardAsHelperInfo.Reward), (instance).GetType());
            var val1 = instance.helpee;
            // A null helpee omits field 1; reading then leaves the target's helpee untouched.
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            var val0 = instance.time;
            // time is always written, even as 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            var list1 = instance.treasure_ships;
            // Every ship gets its own field 3 header and length prefix; a null or empty list
            // writes none.
            if (list1 != null)
            {
                var c1 = list1;
                foreach (var val in c1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            var val2 = instance.reward_type;
            // reward_type is always written, unlike gold just after it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            var val3 = instance.gold;
            // gold is written only when nonzero, so a Reward with 0 gold has no field 5 on the
            // wire.
            if (val3 != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a Reward: field 1 helpee sub-message, field 2 time, field 3 repeated Ship
        /// entries, field 4 reward_type, field 5 gold, other fields to extension data.
        /// </summary>
        private static global::pxprotocol.Server.RewardAsHelperInfo.Reward Read(global::pxprotocol.Server.RewardAsHelperInfo.Reward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // helpee
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            global::pxprotocol.Server.RewardAsHelperInfo.Reward obj0 = instance;
                            global::pxprotocol.Helpee field1 = instance.helpee;
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The existing helpee is passed in so a repeated field 1 merges, and
                            // the result is stored only when not null.
                            global::pxprotocol.Helpee val0 = ProjectxSerializer.Read(field1, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            if (val0 != null) obj0.helpee = val0;
                            break;
                        }
                    case 2: // time
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.time = source.ReadUInt32();
                            break;
                        }
                    case 3: // treasure_ships
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Uses the existing treasure_ships list or a new one when none is
                            // present; items are appended, never replacing earlier ones in that
                            // list.
                            var list0 = instance.treasure_ships;
                            if (list0 == null) list0 = new global::System.Collections.Generic.List<global::pxprotocol.Ship>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var listItem = list0;
                                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each ship is read into a fresh object by passing null, and the
                                // loop continues while the next header is again field 3.
                                global::pxprotocol.Ship val1 = ProjectxSerializer.Read((global::pxprotocol.Ship)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                listItem.Add(val1);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 4: // reward_type
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.reward_type = source.ReadUInt32();
                            break;
                        }
                    case 5: // gold
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            instance.gold = source.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if (instance == null) { instance = new global::pxprotocol.Server.RewardAsHelperInfo.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a RoleInfo whose only field is an optional role sub-message as field 1, then
        /// extension data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.RoleInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.RoleInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.RoleInfo), (instance).GetType());
            var val1 = instance.role;
            // With a null role the message carries only extension data, possibly nothing at all,
            // which Read turns back into an empty RoleInfo.
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges a RoleInfo: field 1 merges into the current role through the Role overload, other
        /// fields go to extension data.
        /// </summary>
        private static global::pxprotocol.Server.RoleInfo Read(global::pxprotocol.Server.RoleInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: // role
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RoleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            global::pxprotocol.Server.RoleInfo obj0 = instance;
                            global::pxprotocol.Role field1 = instance.role;
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.Role val0 = ProjectxSerializer.Read(field1, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            // Keeps the existing role when the nested read returns null.
                            if (val0 != null) obj0.role = val0;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { instance = new global::pxprotocol.Server.RoleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if (instance == null) { instance = new global::pxprotocol.Server.RoleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a ShipInfo as repeated field 1 ships and repeated field 10 guards, each element a
        /// separate length-delimited sub-message, then extension data.
        /// </summary>
        private static void Write(global::pxprotocol.Server.ShipInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::pxprotocol.Server.ShipInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ShipInfo), (instance).GetType());
            var list1 = instance.ships;
            // Ships are written first, in list order, each with a field 1 header; a null list is
            // skipped.
            if (list1 != null)
            {
                var c1 = list1;
                foreach (var val in c1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            var list2 = instance.guards;
            // Guards come after ships, so field numbers stay in ascending order on the wire.
            if (list2 != null)
            {
                var c2 = list2;
                foreach (var val1 in c2)
                {
                    // Field 10 with length-delimited type needs the header value 82 ((10 << 3) |
                    // 2), which fits in one varint byte 0x52.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                    Write(val1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data comes last, after all known fields, as in every Write here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
