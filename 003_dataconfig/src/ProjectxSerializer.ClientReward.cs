public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a reward, writing fields 1 to 3 unconditionally so that zero values still appear
    /// on the wire. Only the exact ClientReward type is accepted; a subclass instance makes
    /// ThrowUnexpectedSubtype raise before anything is written.
    /// </summary>
    private static void Write(pxprotocol.ClientReward reward, ProtoBuf.ProtoWriter writer) {
        if (reward.GetType() != typeof(pxprotocol.ClientReward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.ClientReward), reward.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(reward.exp, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(reward.gold, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(reward.grog, writer);
        // A null list writes nothing. Otherwise each ship becomes its own field 4 entry: a
        // length-delimited sub-message framed by StartSubItem and EndSubItem around the Ship
        // overload of Write.
        System.Collections.Generic.List<pxprotocol.ClientReward.Ship> ships = reward.ships;
        if (ships != null) {
            foreach (pxprotocol.ClientReward.Ship ship in ships) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ship, writer);
                Write(ship, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Repeated integers are written unpacked, with a separate field 6 header for every
        // element, so the values 3 and 5 produce two header-plus-varint pairs rather than one
        // block.
        System.Collections.Generic.List<uint> seashellCounts = reward.seashell_counts;
        if (seashellCounts != null) {
            foreach (uint count in seashellCounts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
            }
        }
        System.Collections.Generic.List<uint> monsterIds = reward.monster_ids;
        if (monsterIds != null) {
            foreach (uint monsterId in monsterIds) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(monsterId, writer);
            }
        }
        // Re-emits fields the reader kept as extension data, so unknown field numbers survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(reward, writer);
    }
    /// <summary>
    /// Deserializes into the given reward or, when that is null, into a new one created on the
    /// first field header; NoteObject registers that instance with the reader as soon as it exists.
    /// Reading stops when ReadFieldHeader returns zero or less, which happens at the end of the
    /// message or sub-item.
    /// </summary>
    private static pxprotocol.ClientReward Read(pxprotocol.ClientReward reward, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (reward == null) {
                reward = new pxprotocol.ClientReward();
                ProtoBuf.ProtoReader.NoteObject(reward, reader);
            }
            switch (field) {
                case 1:
                    reward.exp = reader.ReadUInt32();
                    break;
                case 2:
                    reward.gold = reader.ReadUInt32();
                    break;
                case 3:
                    reward.grog = reader.ReadUInt32();
                    break;
                case 4: {
                    // The do-while reads one Ship sub-message per pass and continues while
                    // TryReadFieldHeader finds another field 4 header next, so a run of
                    // consecutive ships is consumed within this one case.
                    System.Collections.Generic.List<pxprotocol.ClientReward.Ship> ships = reward.ships ?? new System.Collections.Generic.List<pxprotocol.ClientReward.Ship>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pxprotocol.ClientReward.Ship ship = Read((pxprotocol.ClientReward.Ship)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ships.Add(ship);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    System.Collections.Generic.List<uint> seashellCounts = reward.seashell_counts ?? new System.Collections.Generic.List<uint>();
                    // Both encodings are accepted. A varint wire type means unpacked values, read
                    // one per header. The String wire type means a packed block, whose varints are
                    // read until HasSubValue reports the block exhausted; for example, 3 and 5
                    // packed arrive under one header.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            seashellCounts.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            seashellCounts.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                case 7: {
                    System.Collections.Generic.List<uint> monsterIds = reward.monster_ids ?? new System.Collections.Generic.List<uint>();
                    // Applies the same packed and unpacked handling as field 6, here to
                    // monster_ids.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            monsterIds.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            monsterIds.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                // Any other field number is stored as extension data on the reward instead of
                // being dropped or rejected.
                default:
                    reader.AppendExtensionData(reward);
                    break;
            }
        }
        // An empty message yields a fresh, registered default instance, so the method never
        // returns null.
        if (reward == null) {
            reward = new pxprotocol.ClientReward();
            ProtoBuf.ProtoReader.NoteObject(reward, reader);
        }
        return reward;
    }
    /// <summary>
    /// Writes the three ship fields unconditionally, with the same exact-type check as the reward
    /// writer. The reward writer calls this between StartSubItem and EndSubItem, and those two
    /// calls supply the length prefix.
    /// </summary>
    private static void Write(pxprotocol.ClientReward.Ship ship, ProtoBuf.ProtoWriter writer) {
        if (ship.GetType() != typeof(pxprotocol.ClientReward.Ship)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.ClientReward.Ship), ship.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(ship.tid, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(ship.quality, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(ship.level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(ship, writer);
    }
    /// <summary>
    /// Mirrors the reward reader: it lazily creates and registers the Ship, assigns fields 1 to 3,
    /// keeps other numbers as extension data and stops at the end of the sub-item the caller
    /// opened.
    /// </summary>
    private static pxprotocol.ClientReward.Ship Read(pxprotocol.ClientReward.Ship ship, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (ship == null) {
                ship = new pxprotocol.ClientReward.Ship();
                ProtoBuf.ProtoReader.NoteObject(ship, reader);
            }
            switch (field) {
                case 1:
                    ship.tid = reader.ReadUInt32();
                    break;
                case 2:
                    ship.quality = reader.ReadUInt32();
                    break;
                case 3:
                    ship.level = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(ship);
                    break;
            }
        }
        if (ship == null) {
            ship = new pxprotocol.ClientReward.Ship();
            ProtoBuf.ProtoReader.NoteObject(ship, reader);
        }
        return ship;
    }
}
