/*
 * Reads and writes protobuf wire data for several server message types using ProtoReader and
 * ProtoWriter, inside a TypeModel subclass that is split across partial files. Each Read loops
 * over field headers, creates its target only when needed, dispatches on the field number, and
 * keeps unknown fields as extension data. Each Write emits the known fields in ascending
 * field-number order and then appends that extension data. Nested messages are framed by
 * StartSubItem/EndSubItem tokens and handed to the Read or Write overload that matches the
 * argument's static type, including other overloads of this class for types such as Vault or
 * Building.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pro = pxprotocol  ;
using pxprotocol;
using static pxprotocol.Server;

public sealed partial class ProjectxSerializer : TypeModel {
    
    /// <summary>
    /// Fills a BuildUnlock from the current message, merging into obj when the caller passes one
    /// and creating a new one otherwise; the returned value is never null. Fields 1 to 5 are uint
    /// varints, fields 6 and 7 are nested messages, and any other field number goes to extension
    /// data so that a later Write can emit it again.
    /// </summary>
    private static pxprotocol.Server.BuildUnlock Read(pxprotocol.Server.BuildUnlock obj, ProtoReader reader){
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
        // loop. A field number may appear more than once; for the scalar fields below, the last
        // value read wins.
        while ((num = reader.ReadFieldHeader()) > 0){
            switch(num){
                case 1: {
                    // The instance is created on the first field seen, not before the loop, so a
                    // caller-supplied obj is reused as is. NoteObject registers the new instance
                    // with the reader before any field is stored on it.
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    // ReadUInt32 decodes a varint; for example, the two bytes 0xAC 0x02 decode to
                    // 300.
                    obj.type = reader.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.builded_count = reader.ReadUInt32();
                    continue;
                }
                case 3: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.min_base_level = reader.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.unlocked_count = reader.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.max_unlocked_count = reader.ReadUInt32();
                    continue;
                }
                case 6: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    // The current fake_building is passed into Read, so a second occurrence of
                    // field 6 merges into the first instead of replacing it. The field is assigned
                    // only when Read returns non-null, and the FakeBuilding overload below always
                    // returns an instance.
                    var obj__0 = obj;
                    var oldVal__1 = obj.fake_building;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem must follow the nested Read with the same token; otherwise
                    // the outer loop would go on reading inside, or past, the nested message.
                    SubItemToken token__0 = ProtoReader.StartSubItem(reader);
                    pxprotocol.Server.BuildUnlock.FakeBuilding result;
                    if ((result = Read(oldVal__1, reader)) != null){
                        obj__0.fake_building = result;
                    }
                    ProtoReader.EndSubItem(token__0, reader);
                    continue;
                }
                case 7: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__1 = obj;
                    // Same merge pattern as field 6, here for the NewBuildings sub-message, which
                    // the NewBuildings overload below reads.
                    var oldVal__3 = obj.new_buildings;
                    SubItemToken token__1 = ProtoReader.StartSubItem(reader);
                    pxprotocol.Server.BuildUnlock.NewBuildings result;
                    if ((result = Read(oldVal__3, reader)) != null){
                        obj__1.new_buildings = result;
                    }
                    ProtoReader.EndSubItem(token__1, reader);
                    continue;
                }
            }
            // Only unmatched field numbers reach this point, because every case above ends in
            // continue. The raw field is stored on obj through AppendExtensionData rather than
            // being lost.
            if (obj==null){
                object created = obj = new pxprotocol.Server.BuildUnlock();
                ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // A message with no fields at all still produces a fresh instance here, so callers always
        // get an object back.
        if (obj==null){
            object created = obj = new pxprotocol.Server.BuildUnlock();
            ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes each of the seven nested building fields that is non-null as a length-delimited
    /// sub-message numbered 1 to 7. Null fields are omitted entirely, so a FakeBuilding with
    /// nothing set writes only its extension data.
    /// </summary>
    private static void Write(pxprotocol.Server.BuildUnlock.FakeBuilding obj, ProtoWriter writer){
        // Only the exact type is accepted. An instance of a derived class throws through
        // ThrowUnexpectedSubtype, because the field layout below describes this type alone.
        if (obj.GetType() != typeof(pxprotocol.Server.BuildUnlock.FakeBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildUnlock.FakeBuilding), obj.GetType());
        Base baz;
        // WireType.String marks a length-delimited field; for field 1 the tag byte is (1 << 3) | 2
        // = 10, or 0x0A.
        if ((baz = obj.baz) != null) {ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem prepares the length prefix, and EndSubItem completes it once the nested
            // Write has run. Both calls must be paired with the same token, or the framing of
            // everything after this field is wrong.
            var token__0 = ProtoWriter.StartSubItem(baz, writer);
            Write(baz, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        Dock dock;
        // Field 2 uses the same framing; its tag byte is (2 << 3) | 2 = 18, or 0x12.
        if ((dock = obj.dock) != null) {ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(dock, writer);
            Write(dock, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        Vault vault;
        if ((vault = obj.vault) != null) {ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(vault, writer);
            Write(vault, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        Cellar cellar;
        if ((cellar = obj.cellar) != null) {ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(cellar, writer);
            Write(cellar, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        GoldMine goldmine;
        if ((goldmine = obj.goldmine) != null) {ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(goldmine, writer);
            Write(goldmine, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        Winery winery;
        if ((winery = obj.winery) != null) {ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(winery, writer);
            Write(winery, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        Building building;
        if ((building = obj.building) != null) {ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(building, writer);
            Write(building, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        // Extension data captured by Read is written after every known field, so fields this model
        // does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Mirrors the Write above. Fields 1 to 7 each hold one nested building message, which is
    /// merged into the value already on obj, so a repeated field number combines with the earlier
    /// data instead of replacing it.
    /// </summary>
    private static pxprotocol.Server.BuildUnlock.FakeBuilding Read(pxprotocol.Server.BuildUnlock.FakeBuilding obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            switch(num){
                case 1: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__0 = obj;
                    var oldVal__1 = obj.baz;
                    SubItemToken token__0 = ProtoReader.StartSubItem(reader);
                    Base result;
                    // Read for Base is another overload of this class. If it returned null, baz
                    // would keep its previous value, because the assignment happens only for a
                    // non-null result.
                    if ((result = Read(oldVal__1, reader)) != null){
                        obj__0.baz = result;
                    }
                    ProtoReader.EndSubItem(token__0, reader);
                    continue;
                }
                case 2: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__1 = obj;
                    var oldVal__3 = obj.dock;
                    SubItemToken token__1 = ProtoReader.StartSubItem(reader);
                    Dock result;
                    if ((result = Read(oldVal__3, reader)) != null){
                        obj__1.dock = result;
                    }
                    ProtoReader.EndSubItem(token__1, reader);
                    continue;
                }
                case 3: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__2 = obj;
                    var oldVal__5 = obj.vault;
                    SubItemToken token__2 = ProtoReader.StartSubItem(reader);
                    Vault result;
                    if ((result = Read(oldVal__5, reader)) != null){
                        obj__2.vault = result;
                    }
                    ProtoReader.EndSubItem(token__2, reader);
                    continue;
                }
                case 4: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__3 = obj;
                    var oldVal__7 = obj.cellar;
                    SubItemToken token__3 = ProtoReader.StartSubItem(reader);
                    Cellar result;
                    if ((result = Read(oldVal__7, reader)) != null){
                        obj__3.cellar = result;
                    }
                    ProtoReader.EndSubItem(token__3, reader);
                    continue;
                }
                case 5: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__4 = obj;
                    var oldVal__9 = obj.goldmine;
                    SubItemToken token__4 = ProtoReader.StartSubItem(reader);
                    GoldMine result;
                    if ((result = Read(oldVal__9, reader)) != null){
                        obj__4.goldmine = result;
                    }
                    ProtoReader.EndSubItem(token__4, reader);
                    continue;
                }
                case 6: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__5 = obj;
                    var oldVal__11 = obj.winery;
                    SubItemToken token__5 = ProtoReader.StartSubItem(reader);
                    Winery result;
                    if ((result = Read(oldVal__11, reader)) != null){
                        obj__5.winery = result;
                    }
                    ProtoReader.EndSubItem(token__5, reader);
                    continue;
                }
                case 7: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__6 = obj;
                    var oldVal__13 = obj.building;
                    SubItemToken token__6 = ProtoReader.StartSubItem(reader);
                    Building result;
                    if ((result = Read(oldVal__13, reader)) != null){
                        obj__6.building = result;
                    }
                    ProtoReader.EndSubItem(token__6, reader);
                    continue;
                }
            }
            // Field numbers outside 1 to 7 fall through to here and are kept as extension data on
            // the, possibly new, instance.
            if (obj==null){
                object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
                ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty FakeBuilding message still yields an instance, which is why the caller in the
        // BuildUnlock Read can rely on a non-null result.
        if (obj==null){
            object created = obj = new pxprotocol.Server.BuildUnlock.FakeBuilding();
            ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes five lists, each element as its own length-delimited sub-message under the list's
    /// field number; for example, a list of three vaults emits three separate field-1 entries in
    /// list order. A null list and an empty list both write nothing.
    /// </summary>
    private static void Write(pxprotocol.Server.BuildUnlock.NewBuildings obj, ProtoWriter writer){
        if (obj.GetType() != typeof(pxprotocol.Server.BuildUnlock.NewBuildings)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuildUnlock.NewBuildings), obj.GetType());
        List<Vault> vaults;
        // Enumerating the list keeps its order on the wire, and Read appends elements in the order
        // they arrive.
        if ((vaults = obj.vaults) != null) {{
            var items = vaults.GetEnumerator();
            while (items.MoveNext()){
                var item = items.Current;
                // The header is written again for every element, because message elements are not
                // packed into a single length-delimited block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token__1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token__1, writer);
            }
        }}
        List<GoldMine> goldmines;
        if ((goldmines = obj.goldmines) != null) {{
            var items = goldmines.GetEnumerator();
            while (items.MoveNext()){
                var item = items.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token__1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token__1, writer);
            }
        }}
        List<Cellar> cellars;
        if ((cellars = obj.cellars) != null) {{
            var items = cellars.GetEnumerator();
            while (items.MoveNext()){
                var item = items.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token__1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token__1, writer);
            }
        }}
        List<Winery> wineries;
        if ((wineries = obj.wineries) != null) {{
            var items = wineries.GetEnumerator();
            while (items.MoveNext()){
                var item = items.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var token__1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token__1, writer);
            }
        }}
        List<Building> buildings;
        if ((buildings = obj.buildings) != null) {{
            var items = buildings.GetEnumerator();
            while (items.MoveNext()){
                var item = items.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                var token__1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token__1, writer);
            }
        }}
        // Extension data follows all five lists, matching the order used by the other Write
        // overloads here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads five repeated message fields. Each case consumes a whole run of consecutive entries
    /// with the same field number before control returns to the outer switch.
    /// </summary>
    private static pxprotocol.Server.BuildUnlock.NewBuildings Read(pxprotocol.Server.BuildUnlock.NewBuildings obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            switch(num){
                case 1: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var et = obj.vaults ?? new List<Vault>();
                    // The field number is captured before the loop, because TryReadFieldHeader
                    // below moves past the next header only when that header carries this same
                    // number.
                    int fieldNumber__0 = reader.FieldNumber;
                    do {var obj__0 = et;
                        SubItemToken token__0 = ProtoReader.StartSubItem(reader);
                        // Each element is read with a null target, so every entry on the wire
                        // becomes a new object rather than merging into the previous element.
                        Vault item = Read((Vault)null, reader);
                        ProtoReader.EndSubItem(token__0, reader);
                        // A run stops at the first header with a different number or at the end of
                        // the message. For example, vault, vault, goldmine is read as one run of
                        // two for field 1, and then the goldmine header is handled by the outer
                        // loop as case 2.
                        obj__0.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber__0));
                    continue;
                }
                case 2: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var et = obj.goldmines ?? new List<GoldMine>();
                    int fieldNumber__1 = reader.FieldNumber;
                    do {var obj__1 = et;
                        SubItemToken token__1 = ProtoReader.StartSubItem(reader);
                        GoldMine item = Read((GoldMine)null, reader);
                        ProtoReader.EndSubItem(token__1, reader);
                        obj__1.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber__1));
                    continue;
                }
                case 3: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var et = obj.cellars ?? new List<Cellar>();
                    int fieldNumber__2 = reader.FieldNumber;
                    do {var obj__2 = et;
                        SubItemToken token__2 = ProtoReader.StartSubItem(reader);
                        Cellar item = Read((Cellar)null, reader);
                        ProtoReader.EndSubItem(token__2, reader);
                        obj__2.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber__2));
                    continue;
                }
                case 4: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var et = obj.wineries ?? new List<Winery>();
                    int fieldNumber__3 = reader.FieldNumber;
                    do {var obj__3 = et;
                        SubItemToken token__3 = ProtoReader.StartSubItem(reader);
                        Winery item = Read((Winery)null, reader);
                        ProtoReader.EndSubItem(token__3, reader);
                        obj__3.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber__3));
                    continue;
                }
                case 5: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var et = obj.buildings ?? new List<Building>();
                    int fieldNumber__4 = reader.FieldNumber;
                    do {var obj__4 = et;
                        SubItemToken token__4 = ProtoReader.StartSubItem(reader);
                        Building item = Read((Building)null, reader);
                        ProtoReader.EndSubItem(token__4, reader);
                        obj__4.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber__4));
                    continue;
                }
            }
            // Field numbers other than 1 to 5 are preserved as extension data here.
            if (obj==null){
                object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
                ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty NewBuildings message still returns a fresh instance.
        if (obj==null){
            object created = obj = new pxprotocol.Server.BuildUnlock.NewBuildings();
            ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes pearl as field 1 with no zero check, so the field is present even when its value is
    /// 0. The helper_ship_recommend sub-message follows as field 2 only when it is non-null.
    /// </summary>
    private static void Write(pxprotocol.Server.BuyFriendShip obj, ProtoWriter writer){
        if (obj.GetType() != typeof(pxprotocol.Server.BuyFriendShip)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuyFriendShip), obj.GetType());
        {
            var oldVal__0 = obj.pearl;
            // The tag byte is (1 << 3) | 0 = 8, followed by the varint. A pearl of 0 therefore
            // costs two bytes, 0x08 0x00, and a pearl of 300 costs three bytes, 0x08 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(oldVal__0, writer);
        }
        HelperShipRecommend recommend;
        // Field 2 is length-delimited, with tag byte (2 << 3) | 2 = 18, and is framed by a
        // sub-item token around the nested Write.
        if ((recommend = obj.helper_ship_recommend) != null) {ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var token__0 = ProtoWriter.StartSubItem(recommend, writer);
            Write(recommend, writer);
            ProtoWriter.EndSubItem(token__0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads the two BuyFriendShip fields. Field 1 overwrites pearl on each occurrence, while field
    /// 2 merges into any recommendation already present on obj.
    /// </summary>
    private static pxprotocol.Server.BuyFriendShip Read(pxprotocol.Server.BuyFriendShip obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            switch(num){
                case 1: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyFriendShip();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.pearl = reader.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyFriendShip();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__0 = obj;
                    var oldVal__3 = obj.helper_ship_recommend;
                    SubItemToken token__0 = ProtoReader.StartSubItem(reader);
                    HelperShipRecommend result;
                    // HelperShipRecommend is read by another overload of this class. A null result
                    // leaves the existing value untouched.
                    if ((result = Read(oldVal__3, reader)) != null){
                        obj__0.helper_ship_recommend = result;
                    }
                    ProtoReader.EndSubItem(token__0, reader);
                    continue;
                }
            }
            // Unknown field numbers are kept as extension data so that the Write above can append
            // them again.
            if (obj==null){
                object created = obj = new pxprotocol.Server.BuyFriendShip();
                ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message still returns a new BuyFriendShip, so callers never receive null.
        if (obj==null){
            object created = obj = new pxprotocol.Server.BuyFriendShip();
            ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Fields 1 and 2 are always written, fields 3 to 5 are dropped when they are zero, and
    /// product_id is dropped when it is null or empty. A reader therefore sees a missing field and
    /// an explicit zero or empty string in the same way.
    /// </summary>
    private static void Write(pxprotocol.Server.BuyMarketItem obj, ProtoWriter writer){
        if (obj.GetType() != typeof(pxprotocol.Server.BuyMarketItem)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuyMarketItem), obj.GetType());
        {
            var oldVal__0 = obj.market_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(oldVal__0, writer);
        }
        {
            var oldVal__1 = obj.item_enum;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(oldVal__1, writer);
        }
        {
            var oldVal__2 = obj.value;
            // Zero is skipped. A value of 0 writes nothing, and a value of 5 writes 0x18 0x05,
            // where the tag is (3 << 3) | 0 = 24.
            if (oldVal__2 != default(uint)){
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(oldVal__2, writer);
            }
        }
        {
            var oldVal__3 = obj.pearl;
            // pearl follows the same zero-skip rule as value, unlike the always-written pearl in
            // BuyFriendShip and BuyMonsterSlot.
            if (oldVal__3 != default(uint)){
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(oldVal__3, writer);
            }
        }
        {
            var oldVal__4 = obj.server_order_sid;
            // server_order_sid is a 64-bit varint. A value of 0 is omitted, just like the uint
            // fields above.
            if (oldVal__4 != default(ulong)){
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(oldVal__4, writer);
            }
        }
        {
            var oldVal__5 = obj.product_id;
            // Both null and the empty string are left out, so after a round trip Read leaves
            // product_id at whatever value the target already had.
            if (oldVal__5 != null){
                if (oldVal__5 != "") {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    // WriteString emits a length prefix followed by the UTF-8 bytes; for example,
                    // "ab" becomes 0x32 0x02 0x61 0x62, with tag (6 << 3) | 2 = 50.
                    ProtoWriter.WriteString(oldVal__5, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads the six BuyMarketItem fields into obj, creating it on the first field. Fields that are
    /// absent on the wire keep the values obj already had, which for a new instance are its
    /// defaults.
    /// </summary>
    private static pxprotocol.Server.BuyMarketItem Read(pxprotocol.Server.BuyMarketItem obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            switch(num){
                case 1: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.market_type = reader.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.item_enum = reader.ReadUInt32();
                    continue;
                }
                case 3: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.value = reader.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    obj.pearl = reader.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    // ReadUInt64 matches the 64-bit WriteUInt64 used for field 5, so order ids
                    // above the uint range are kept.
                    obj.server_order_sid = reader.ReadUInt64();
                    continue;
                }
                case 6: {
                    if (obj==null){
                        object created = obj = new pxprotocol.Server.BuyMarketItem();
                        ProtoReader.NoteObject(created, reader);
                    }
                    var obj__4 = obj;
                    string productId;
                    // product_id is assigned only when ReadString returns a non-null string.
                    if ((productId = reader.ReadString()) != null){
                        obj__4.product_id = productId;
                    }
                    continue;
                }
            }
            // Any field number outside 1 to 6 is stored as extension data rather than dropped.
            if (obj==null){
                object created = obj = new pxprotocol.Server.BuyMarketItem();
                ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty BuyMarketItem message still yields a new instance.
        if (obj==null){
            object created = obj = new pxprotocol.Server.BuyMarketItem();
            ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes both uint fields unconditionally, monster_slot as field 1 and pearl as field 2, then
    /// the extension data. Even a zeroed instance produces four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(pxprotocol.Server.BuyMonsterSlot obj, ProtoWriter writer){
        // As with the other Write overloads, any derived type is rejected before any byte is
        // written.
        if (obj.GetType() != typeof(pxprotocol.Server.BuyMonsterSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Server.BuyMonsterSlot), obj.GetType());
        {
            var oldVal__0 = obj.monster_slot;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(oldVal__0, writer);
        }
        {
            var oldVal__1 = obj.pearl;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(oldVal__1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
