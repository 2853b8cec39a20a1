/*
 * Serializes battle log and battle monster messages in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Write overloads emit a type's known fields in
 * ascending field-number order. Read overloads merge incoming fields into the instance they are
 * given, or into one created when the first field arrives. Nested messages and list elements go
 * through the matching overload between StartSubItem and EndSubItem, so each becomes a
 * length-delimited payload and the recursion follows the object tree, for example BattleLog to
 * FleetUI to UnitUI to Ship. Field numbers the code does not recognise are kept as extension data
 * on read and written again after the known fields, so a round trip keeps them. Every Read here
 * returns a non-null instance, even for an empty payload.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Emits fields 1 to 10, then 13 to 17, in that order. Fields 1, 3, 5 to 10 and 13 are written
    /// even when zero or false. The two strings and fleet_ui are skipped when null, and the uids
    /// and detail_id are skipped when zero. Fields 11 and 12 have no property here, so if they
    /// arrive on read they go to extension data and leave again through AppendExtensionData.
    /// </summary>
    private static void Write(pxprotocol.BattleLog obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact BattleLog type is accepted, and a subclass instance throws. obj must be
        // non-null, since GetType dereferences it.
        if (obj.GetType() != typeof(pxprotocol.BattleLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleLog), obj.GetType());
        ulong val = obj.sid;
        // The header for field 1 as a varint is (1 << 3) | 0 = 0x08, followed by the value as a
        // varint, so a sid of 300 encodes as 08 AC 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
        string val0 = obj.attacker_name;
        // A null name writes nothing, so on read the target keeps whatever it already held; an
        // empty string is still written, as a zero-length field.
        if (val0 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val0, dest);
        }
        uint val1 = obj.attacker_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        string val2 = obj.defender_name;
        if (val2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2, dest);
        }
        uint val3 = obj.defender_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
        // Booleans are written even when false, as a varint of 0 or 1, so this field always takes
        // two bytes: header and value.
        bool val4 = obj.is_attacker_win;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
        uint val5 = obj.gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
        uint val6 = obj.grog;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
        uint val7 = obj.star;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        bool val8 = obj.revenged;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val8, dest);
        uint val9 = obj.time;
        // time uses field number 13, skipping 11 and 12; its header byte is (13 << 3) | 0 = 0x68.
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
        pxprotocol.BattleLog.FleetUI val10 = obj.fleet_ui;
        if (val10 != null) {
            // fleet_ui is a nested message. StartSubItem opens a length-delimited block, the
            // FleetUI overload fills it, and EndSubItem closes it. The token must go back to the
            // matching EndSubItem in the same nesting order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val10, dest);
            Write(val10, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ulong val11 = obj.attacker_uid;
        // A zero uid is omitted, so on the wire zero and absent look the same, and a merging Read
        // leaves the target's existing value in place.
        if (val11 != 0UL) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val11, dest);
        }
        ulong val12 = obj.defender_uid;
        if (val12 != 0UL) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val12, dest);
        }
        ulong val13 = obj.detail_id;
        if (val13 != 0UL) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val13, dest);
        }
        // Unknown fields captured by an earlier Read are appended last, after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges into obj when the caller passes an instance; when obj is null, a new one is created
    /// on the first field seen. ReadFieldHeader returns 0 at the end of the current sub-item or
    /// stream, which ends the loop. When a scalar field appears twice, the later value overwrites
    /// the earlier one.
    /// </summary>
    private static pxprotocol.BattleLog Read(pxprotocol.BattleLog obj, ProtoBuf.ProtoReader source) {
        int fieldNumber; while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    // NoteObject registers the fresh instance with the reader before any field is
                    // stored. The same null guard repeats in every case because any field number
                    // may come first on the wire.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.sid = source.ReadUInt64();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.attacker_name = source.ReadString();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.attacker_level = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.defender_name = source.ReadString();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.defender_level = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.is_attacker_win = source.ReadBoolean();
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.gold = source.ReadUInt32();
                    break;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.grog = source.ReadUInt32();
                    break;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.star = source.ReadUInt32();
                    break;
                case 10:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.revenged = source.ReadBoolean();
                    break;
                case 13:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.time = source.ReadUInt32();
                    break;
                case 14:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    // The nested FleetUI is read within its own length bound. Passing obj.fleet_ui
                    // means repeated field 14 blocks merge into one FleetUI rather than replacing
                    // each other.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    pxprotocol.BattleLog.FleetUI fleetUi = Read(obj.fleet_ui, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The FleetUI Read always returns a non-null instance, so this assigns in
                    // every case, including when obj.fleet_ui started out null.
                    if (fleetUi != null) obj.fleet_ui = fleetUi;
                    break;
                case 15:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.attacker_uid = source.ReadUInt64();
                    break;
                case 16:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.defender_uid = source.ReadUInt64();
                    break;
                case 17:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    obj.detail_id = source.ReadUInt64();
                    break;
                default:
                    // Any other number, 11 and 12 included, is stored as extension data on obj so
                    // that Write can emit it again.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // An empty payload yields no headers at all; this line makes sure a default, non-null
        // BattleLog is still returned.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog(), source);
        return obj;
    }

    /// <summary>
    /// Writes each unit as its own length-delimited field 1 entry, in list order; a null list and
    /// an empty list both write nothing.
    /// </summary>
    private static void Write(pxprotocol.BattleLog.FleetUI obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleLog.FleetUI)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleLog.FleetUI), obj.GetType());
        global::System.Collections.Generic.List<pxprotocol.BattleLog.UnitUI> val = obj.unit_uis;
        if (val != null) {
            // The explicit enumerator disposed in finally is the expansion of a foreach over
            // List<T>; changing unit_uis during the loop makes MoveNext throw.
            global::System.Collections.Generic.List<pxprotocol.BattleLog.UnitUI>.Enumerator enumerator = val.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    pxprotocol.BattleLog.UnitUI val0 = enumerator.Current;
                    // Each entry's header byte is (1 << 3) | 2 = 0x0A, where wire type 2 is
                    // length-delimited.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                    Write(val0, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static pxprotocol.BattleLog.FleetUI Read(pxprotocol.BattleLog.FleetUI obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.FleetUI(), source);
                    global::System.Collections.Generic.List<pxprotocol.BattleLog.UnitUI> val = obj.unit_uis;
                    if (val == null) val = new global::System.Collections.Generic.List<pxprotocol.BattleLog.UnitUI>();
                    // num2 keeps the current field number so that TryReadFieldHeader can take a
                    // run of consecutive field 1 entries in one pass. When the next header has a
                    // different number, it is left for the outer loop.
                    int num2 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<pxprotocol.BattleLog.UnitUI> val0 = val;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read into a fresh UnitUI rather than merged into an
                        // existing one, so every entry on the wire adds one element in wire order.
                        pxprotocol.BattleLog.UnitUI val2 = Read((pxprotocol.BattleLog.UnitUI)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        val0.Add(val2);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.FleetUI(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.FleetUI(), source);
        return obj;
    }

    /// <summary>
    /// ship is written only when set, while type is always written as the enum's wire number.
    /// </summary>
    private static void Write(pxprotocol.BattleLog.UnitUI obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleLog.UnitUI)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleLog.UnitUI), obj.GetType());
        pxprotocol.Ship val = obj.ship;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        pxprotocol.BattleArray.Unit.Type val1 = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // Only MAIN, sent as 1, and SUB, sent as 2, are encodable; any other enum value throws
        // through ThrowEnumException instead of being written.
        switch (val1) {
            case pxprotocol.BattleArray.Unit.Type.MAIN:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case pxprotocol.BattleArray.Unit.Type.SUB:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static pxprotocol.BattleLog.UnitUI Read(pxprotocol.BattleLog.UnitUI obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.UnitUI(), source);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing ship is passed in so that repeated field 1 blocks merge into
                    // one Ship; only a non-null result replaces obj.ship.
                    pxprotocol.Ship ship = Read(obj.ship, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (ship != null) obj.ship = ship;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.UnitUI(), source);
                    int enumValue = source.ReadInt32();
                    // Wire value 1 maps back to MAIN and 2 to SUB. Any other number, such as 3,
                    // throws rather than going to extension data, so an unknown unit type fails
                    // the whole read.
                    switch (enumValue) {
                        case 1:
                            obj.type = pxprotocol.BattleArray.Unit.Type.MAIN;
                            break;
                        case 2:
                            obj.type = pxprotocol.BattleArray.Unit.Type.SUB;
                            break;
                        default:
                            source.ThrowEnumException(typeof(pxprotocol.BattleArray.Unit.Type), enumValue);
                            break;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.UnitUI(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleLog.UnitUI(), source);
        return obj;
    }

    /// <summary>
    /// BattleMonster has no known fields, so its serialized form is only the extension data it
    /// carries, and a default instance writes zero bytes.
    /// </summary>
    private static void Write(pxprotocol.BattleMonster obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleMonster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleMonster), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field number falls to the default case and is kept as extension data, so content
    /// round-trips through this type without being interpreted.
    /// </summary>
    private static pxprotocol.BattleMonster Read(pxprotocol.BattleMonster obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonster(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonster(), source);
        return obj;
    }

    /// <summary>
    /// monster_id is always written as field 1, x and y as fields 3 and 4 only when non-zero, and
    /// drop_pickups as repeated field 14. Field 2 is never produced here.
    /// </summary>
    private static void Write(pxprotocol.BattleMonsterGenerator obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleMonsterGenerator)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleMonsterGenerator), obj.GetType());
        uint val = obj.monster_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        uint val0 = obj.x;
        // Both tests compare against zero, so a coordinate of 0 is left out and a merging Read
        // keeps the target's value. For example, x = 5 writes 18 05, because (3 << 3) | 0 = 0x18.
        if (val0 != 0 && val0 != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
        }
        uint val1 = obj.y;
        if (val1 != 0 && val1 != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        global::System.Collections.Generic.List<pxprotocol.DropPickup> val2 = obj.drop_pickups;
        if (val2 != null) {
            global::System.Collections.Generic.List<pxprotocol.DropPickup>.Enumerator enumerator = val2.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    pxprotocol.DropPickup val3 = enumerator.Current;
                    // Each pickup is a separate length-delimited field 14 entry with header byte
                    // (14 << 3) | 2 = 0x72, and its body comes from the DropPickup overload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    Write(val3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static pxprotocol.BattleMonsterGenerator Read(pxprotocol.BattleMonsterGenerator obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
                    obj.monster_id = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
                    obj.x = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
                    obj.y = source.ReadUInt32();
                    break;
                case 14:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
                    global::System.Collections.Generic.List<pxprotocol.DropPickup> val = obj.drop_pickups;
                    if (val == null) val = new global::System.Collections.Generic.List<pxprotocol.DropPickup>();
                    // Same run-reading pattern as FleetUI: consecutive field 14 entries are read
                    // in one pass, each into a new DropPickup, and added in wire order.
                    int num2 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<pxprotocol.DropPickup> val0 = val;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        pxprotocol.DropPickup val2 = Read((pxprotocol.DropPickup)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        val0.Add(val2);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleMonsterGenerator(), source);
        return obj;
    }

    /// <summary>
    /// monster_ids are written unpacked, one field 1 varint per element, so [3, 5] becomes 08 03 08
    /// 05; a null or empty list writes nothing.
    /// </summary>
    private static void Write(pxprotocol.BattleSnakeMonster obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleSnakeMonster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleSnakeMonster), obj.GetType());
        global::System.Collections.Generic.List<uint> val = obj.monster_ids;
        if (val != null) {
            global::System.Collections.Generic.List<uint>.Enumerator enumerator = val.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    uint val0 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static pxprotocol.BattleSnakeMonster Read(pxprotocol.BattleSnakeMonster obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonster(), source);
                    global::System.Collections.Generic.List<uint> val = obj.monster_ids;
                    if (val == null) val = new global::System.Collections.Generic.List<uint>();
                    // Read accepts both encodings. A length-delimited packed block such as 0A 02
                    // 03 05 yields the same [3, 5] as the unpacked form, so a payload from either
                    // kind of writer reads the same.
                    if (source.WireType == global::ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether another varint remains within the packed
                        // block's length, so the loop stops exactly at the block's end before
                        // EndSubItem.
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else {
                        // Unpacked path: one value is read for the header already consumed, then
                        // TryReadFieldHeader keeps going while the next field is also 1.
                        int num2 = source.FieldNumber;
                        do {
                            val.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonster(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonster(), source);
        return obj;
    }

    /// <summary>
    /// id is always written as field 1. x and y are floats sent as Fixed32 fields 3 and 4, and
    /// snake_drop_pickups are written as repeated field 14.
    /// </summary>
    private static void Write(pxprotocol.BattleSnakeMonsterGenerator obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleSnakeMonsterGenerator)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleSnakeMonsterGenerator), obj.GetType());
        uint val = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        float val0 = obj.x;
        // Zero coordinates are omitted. -0.0 compares equal to 0F and is omitted too, while NaN
        // compares unequal and is written. For example, x = 1.5F writes 1D 00 00 C0 3F: header (3
        // << 3) | 5, then the float's bits in little-endian order.
        if (val0 != 0F && val0 != default(float)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val0, dest);
        }
        float val1 = obj.y;
        if (val1 != 0F && val1 != default(float)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val1, dest);
        }
        global::System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup> val2 = obj.snake_drop_pickups;
        if (val2 != null) {
            global::System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup>.Enumerator enumerator = val2.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup val3 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    Write(val3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static pxprotocol.BattleSnakeMonsterGenerator Read(pxprotocol.BattleSnakeMonsterGenerator obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
                    // ReadSingle takes the 4-byte value that WriteSingle produced for field 3;
                    // field 4 below is read the same way.
                    obj.x = source.ReadSingle();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
                    obj.y = source.ReadSingle();
                    break;
                case 14:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
                    global::System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup> val = obj.snake_drop_pickups;
                    if (val == null) val = new global::System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup>();
                    // Consecutive field 14 entries are each read into a fresh SnakeDropPickup
                    // through its own Read overload and added in wire order.
                    int num2 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup> val0 = val;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup val2 = Read((pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        val0.Add(val2);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pxprotocol.BattleSnakeMonsterGenerator(), source);
        return obj;
    }

    /// <summary>
    /// A SnakeDropPickup holds a list of DropPickup messages, each a length-delimited field 1
    /// entry, so a snake generator's field 14 carries pickups nested two levels deep.
    /// </summary>
    private static void Write(pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup), obj.GetType());
        global::System.Collections.Generic.List<pxprotocol.DropPickup> val = obj.drop_pickups;
        if (val != null) {
            global::System.Collections.Generic.List<pxprotocol.DropPickup>.Enumerator enumerator = val.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    pxprotocol.DropPickup val0 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                    Write(val0, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // As in every Write here, extension data from an earlier Read goes last, after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
