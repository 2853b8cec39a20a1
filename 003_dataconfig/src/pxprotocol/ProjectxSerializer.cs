/*
 * Converts several protobuf message types to and from the protobuf wire format, one Read and one
 * Write overload per type, all sharing one pattern. Each message Read loops over field headers
 * until the reader reports the end of the current message. It creates the instance when the first
 * field arrives, switches on the field number, and keeps unrecognised fields as extension data.
 * Each Write checks the exact runtime type, writes every scalar field even when it is zero, writes
 * strings and lists only when they are non-null, and appends extension data last. Repeated nested
 * messages are read by recursing into the matching Read overload inside sub-item brackets. Version
 * is an enum with exactly one wire value.
 */
#pragma warning disable CS1591, CS0612, CS3021, CS8981
    public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a StageList from the reader's current message. If the caller passes an existing
        /// instance, incoming fields are merged into it: a scalar is overwritten and list entries
        /// are appended. If the caller passes null, a new StageList is created when the first field
        /// arrives, or at the end if no field arrives.
        /// </summary>
        private static global::pxprotocol.StageList Read(global::pxprotocol.StageList instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, so
            // this loop reads exactly one message and never runs past a nested message's length
            // limit.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Creation is repeated in every case because any field may come first.
                        // NoteObject registers the new object with the reader, so protobuf-net's
                        // reference tracking sees it before its fields are filled.
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
                        // campaign_id is a varint. If field 1 occurs twice, the later value wins,
                        // which matches protobuf merge rules.
                        instance.campaign_id = source.ReadUInt32();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
// Starting from the list already on the instance lets entries from an earlier merge or an earlier
// run of field 3 stay ahead of the new ones.
var __stages = instance.stages;
                        if (__stages == null) __stages = new global::System.Collections.Generic.List<global::pxprotocol.Stage>();
// The field number is kept so the do-while below can recognise repeats. The variable is declared
// in this switch section but is in scope for the whole switch block, so cases 4 and 5 assign it
// without declaring it; moving the declaration breaks those cases.
int field = source.FieldNumber;
                        // Reads one run of consecutive field-3 entries. TryReadFieldHeader
                        // consumes the next header only if it is field 3 again. For example, with
                        // three stages back to back followed by a field-4 header, the body runs
                        // three times and the field-4 header is left for the outer loop.
                        do { global::System.Collections.Generic.List<global::pxprotocol.Stage> _stages = __stages;
// StartSubItem reads the length prefix and limits the reader to that nested message. The nested
// Read therefore stops at the Stage boundary, and EndSubItem closes the limit before the next
// header is read.
global::ProtoBuf.SubItemToken __pbn__subItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a new Stage for each
                            // element instead of merging into one object.
                            global::pxprotocol.Stage _stage = Read((global::pxprotocol.Stage) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__subItem, source);
                            _stages.Add(_stage);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
// Events are read in the same run-at-a-time pattern as stages, for field 4.
var __events = instance.events;
                        if (__events == null) __events = new global::System.Collections.Generic.List<global::pxprotocol.Event>();
// Reuses the field variable declared in case 3, reset to 4 here so the repeat check matches events
// only.
field = source.FieldNumber;
                        do { global::System.Collections.Generic.List<global::pxprotocol.Event> _events = __events;
global::ProtoBuf.SubItemToken __pbn__subItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.Event _event = Read((global::pxprotocol.Event) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__subItem, source);
                            _events.Add(_event);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 5:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
// PVP entries follow the same pattern for field 5. A run of field-5 headers is read before control
// goes back to the outer switch.
var __pvps = instance.pvps;
                        if (__pvps == null) __pvps = new global::System.Collections.Generic.List<global::pxprotocol.PVP>();
field = source.FieldNumber;
                        do { global::System.Collections.Generic.List<global::pxprotocol.PVP> _pvps = __pvps;
global::ProtoBuf.SubItemToken __pbn__subItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.PVP _pvp = Read((global::pxprotocol.PVP) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__subItem, source);
                            _pvps.Add(_pvp);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    default:
// Any field number without a case, such as 2 or anything above 5, is kept in the instance's
// extension data instead of being dropped.
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
// Reached with null only when the message had no fields at all. An empty payload still yields a
// default StageList rather than null.
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.StageList(), source);
            return instance;
        }

        /// <summary>
        /// Encodes a TestLevel. Field numbers ascend from 1 to 16 but skip 5 and 10. Every uint
        /// field is written even when it is zero, so an all-default TestLevel still produces
        /// thirteen varint fields.
        /// </summary>
        private static void Write(global::pxprotocol.TestLevel instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Requires the exact type. A subclass instance throws here instead of being written as
            // its base type. A null instance fails at GetType, so callers must pass a non-null
            // value.
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.TestLevel))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.TestLevel), instance.GetType());
            // One local is reused for every uint field. Each field is loaded into it just before
            // its header and value are written.
            uint val;
val = instance.id;
            // Field 1 with the Variant wire type encodes as the single header byte 0x08
            // ((1<<3)|0), followed by the varint value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.consume_stamina;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.require_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            // The name is optional on the wire: null writes nothing, while an empty string is
            // still written as a zero-length field 4.
            if(instance.name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.name, dest);
            }
            
// Jumps from field 4 to field 6, because this layout has no field 5.
val = instance.star_rate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.used_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.object_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.category;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
// Jumps from field 9 to field 11, because this layout has no field 10.
val = instance.gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.grog;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.random_reward_icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.defeat_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.score;
            // Field 16 is the first number here whose header needs two bytes: (16<<3) is 128,
            // which encodes as 0x80 0x01, while field 15 gives 120 and fits in one byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            // Unknown fields captured during a Read are written after all known fields, so a
            // decode followed by an encode keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a TestLevel with the same lazy creation and merge behaviour as StageList. It has
        /// one case per field that the matching Write emits, so the two stay symmetric.
        /// </summary>
        private static global::pxprotocol.TestLevel Read(global::pxprotocol.TestLevel instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.consume_stamina = source.ReadUInt32();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.require_level = source.ReadUInt32();
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
// The string is read into a local first, and the null check keeps any existing name if the read
// yields null.
string __name = source.ReadString();
                        if (__name != null) instance.name = __name;
                        break;
                    case 6:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.star_rate = source.ReadUInt32();
                        break;
                    case 7:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.used_time = source.ReadUInt32();
                        break;
                    case 8:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.object_type = source.ReadUInt32();
                        break;
                    case 9:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.category = source.ReadUInt32();
                        break;
                    case 11:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.gold = source.ReadUInt32();
                        break;
                    case 12:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.exp = source.ReadUInt32();
                        break;
                    case 13:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.grog = source.ReadUInt32();
                        break;
                    case 14:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.random_reward_icon = source.ReadUInt32();
                        break;
                    case 15:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.defeat_type = source.ReadUInt32();
                        break;
                    case 16:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        instance.score = source.ReadUInt32();
                        break;
                    // Field numbers 5 and 10, and any number above 16, end up here and are
                    // preserved as extension data.
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
// For a message with no fields, this returns a TestLevel with default values rather than null.
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.TestLevel(), source);
            return instance;
        }

        /// <summary>
        /// Encodes the uint list in unpacked form: each element gets its own field-1 header. For
        /// example, data [5, 7] writes the bytes 08 05 08 07.
        /// </summary>
        private static void Write(global::pxprotocol.UUIDCOOKIE instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.UUIDCOOKIE))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.UUIDCOOKIE), instance.GetType());
            // A null list writes nothing for field 1, and an empty list writes nothing too, so
            // both decode to the same thing.
            var __reference = instance.data;
            if(__reference != null)
            {
var __t = __reference;
                foreach(var i in __t)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(i, dest);
                }
            }
            
            
            // Extension data is appended after the list entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes UUIDCOOKIE field 1 in both repeated-scalar encodings: packed, where one
        /// length-prefixed block holds all values, and unpacked, where each value has its own
        /// header.
        /// </summary>
        private static global::pxprotocol.UUIDCOOKIE Read(global::pxprotocol.UUIDCOOKIE instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.UUIDCOOKIE(), source);
// Begins from any list already on the instance, so values from repeated occurrences of field 1
// accumulate in order.
var __reference = instance.data;
                        if (__reference == null) __reference = new global::System.Collections.Generic.List<uint>();
                        // The String wire type on a uint field means packed encoding. For example,
                        // 0A 02 05 07 is field 1 with a two-byte length, and it yields 5 and 7.
                        if(source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // Limits the reader to the packed block's length, so the loop below
                            // reads only varints belonging to this field.
                            global::ProtoBuf.SubItemToken __pbn__subItem0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue returns true while bytes remain inside the block, so
                            // each iteration reads one varint until the block is used up.
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            __reference.Add(source.ReadUInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__subItem0, source);
                        }
                        else
                        {
                            // This is the unpacked form that Write produces. Consecutive field-1
                            // headers are consumed by TryReadFieldHeader, so 08 05 08 07 makes two
                            // passes through the loop.
                            int field = source.FieldNumber;
                            do
                            { 
                                __reference.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    // Any field other than 1 is kept as extension data.
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.UUIDCOOKIE(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.UUIDCOOKIE(), source);
            return instance;
        }

        /// <summary>
        /// Encodes a Vault: the id as a uint64 varint, the coordinates as 4-byte floats, and the
        /// remaining uint fields at numbers 6, 7, 27 and 39. Every field is written, including
        /// zeros.
        /// </summary>
        private static void Write(global::pxprotocol.Vault instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.Vault))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Vault), instance.GetType());
            // A separate ulong local is needed because id uses WriteUInt64. The later uint fields
            // use their own local.
            ulong val;
val = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            
// Floats use the Fixed32 wire type, so x and y always take 4 bytes after their header, whatever
// the value. The header for field 2 is (2<<3)|5, which is 21.
float fval;
fval = instance.x;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(fval, dest);
            
fval = instance.y;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(fval, dest);
            
uint uval;
uval = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.type;
            // Field 27's header is 27<<3, which is 216. That exceeds 127, so the header takes two
            // varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.construction_time;
            // Vault writes construction_time as field 39, while Winery uses 40. The Read case for
            // this type must keep the same number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a Vault. Each case matches a field Write emits: ReadUInt64 for id, ReadSingle
        /// for the Fixed32 coordinates, and ReadUInt32 for the rest.
        /// </summary>
        private static global::pxprotocol.Vault Read(global::pxprotocol.Vault instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.id = source.ReadUInt64();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.x = source.ReadSingle();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.y = source.ReadSingle();
                        break;
                    case 6:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.level = source.ReadUInt32();
                        break;
                    case 7:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.status = source.ReadUInt32();
                        break;
                    case 27:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.type = source.ReadUInt32();
                        break;
                    // Field 39 must match the number used in Vault's Write. Winery's reader uses
                    // 40 for the same member name.
                    case 39:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        instance.construction_time = source.ReadUInt32();
                        break;
                    // Field numbers other than 1, 2, 3, 6, 7, 27 and 39 are preserved here.
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Vault(), source);
            return instance;
        }

        /// <summary>
        /// Writes the Version enum as field 1, carrying the int32 value 10102 for PROTOVERSION. Any
        /// other enum value goes to ThrowEnumException. There is no type check because an enum
        /// value cannot be a subtype.
        /// </summary>
        private static void Write(global::pxprotocol.Version instance, global::ProtoBuf.ProtoWriter dest)
        {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
                case global::pxprotocol.Version.PROTOVERSION:
                    // The wire value is fixed in this switch and must match the number accepted in
                    // Read.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)10102, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                    break;
            }
        }
        /// <summary>
        /// The ignored first parameter only selects this overload. The method reads a single int32
        /// at the reader's current position and does not loop over headers.
        /// </summary>
        private static global::pxprotocol.Version Read(global::pxprotocol.Version _, global::ProtoBuf.ProtoReader source)
        {
            var result = default(global::pxprotocol.Version);
            int i = source.ReadInt32();
            // Only 10102 maps to a member. Any other number is passed to ThrowEnumException with
            // the enum type and the raw value.
            switch (i)
            {
                case 10102:
result = global::pxprotocol.Version.PROTOVERSION;
                    break;
                default:
source.ThrowEnumException(typeof(global::pxprotocol.Version), i);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Encodes a Winery with the same layout as Vault: id, x, y, level, status and type at
        /// numbers 1, 2, 3, 6, 7 and 27. The exception is construction_time, which is field 40
        /// here.
        /// </summary>
        private static void Write(global::pxprotocol.Winery instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.Winery))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Winery), instance.GetType());
            ulong val;
val = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            
// x and y are Fixed32 floats, 4 bytes each after a one-byte header.
float fval;
fval = instance.x;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(fval, dest);
            
fval = instance.y;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(fval, dest);
            
uint uval;
uval = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.construction_time;
            // Field 40, unlike Vault's 39. Its header is 320 (40<<3), which takes two varint
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a Winery. The cases mirror its Write, including 40 for construction_time.
        /// </summary>
        private static global::pxprotocol.Winery Read(global::pxprotocol.Winery instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.id = source.ReadUInt64();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.x = source.ReadSingle();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.y = source.ReadSingle();
                        break;
                    case 6:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.level = source.ReadUInt32();
                        break;
                    case 7:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.status = source.ReadUInt32();
                        break;
                    case 27:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.type = source.ReadUInt32();
                        break;
                    // Must stay 40 to round-trip with Winery's Write. A 39 arriving here is not
                    // matched and goes to extension data.
                    case 40:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        instance.construction_time = source.ReadUInt32();
                        break;
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Winery(), source);
            return instance;
        }

        /// <summary>
        /// Encodes a Wisp: sid as a uint64 varint at field 1, then level, quality and tid as uint
        /// varints at fields 2 to 4. Every field is written, including zeros.
        /// </summary>
        private static void Write(global::pxprotocol.Wisp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.Wisp))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Wisp), instance.GetType());
            ulong val;
val = instance.sid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            
uint uval;
uval = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.quality;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            
uval = instance.tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(uval, dest);
            // Unknown fields from an earlier Read follow the four known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a Wisp. Fields 1 to 4 map to sid, level, quality and tid; anything else becomes
        /// extension data. An empty message still yields a new Wisp.
        /// </summary>
        private static global::pxprotocol.Wisp Read(global::pxprotocol.Wisp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
                        instance.sid = source.ReadUInt64();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
                        instance.level = source.ReadUInt32();
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
                        instance.quality = source.ReadUInt32();
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
                        instance.tid = source.ReadUInt32();
                        break;
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.Wisp(), source);
            return instance;
        }

        /// <summary>
        /// Encodes a YieldSpeed as two uint varints, amount at field 1 and time at field 2. Both
        /// are written even when zero, so the smallest encoding is four bytes: 08 00 10 00.
        /// </summary>
        private static void Write(global::pxprotocol.YieldSpeed instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != (object)typeof(global::pxprotocol.YieldSpeed))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.YieldSpeed), instance.GetType());
            uint val;
val = instance.amount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            
val = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a YieldSpeed. A repeated field 1 or 2 overwrites the earlier value, and other
        /// field numbers are kept as extension data.
        /// </summary>
        private static global::pxprotocol.YieldSpeed Read(global::pxprotocol.YieldSpeed instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.YieldSpeed(), source);
                        instance.amount = source.ReadUInt32();
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.YieldSpeed(), source);
                        instance.time = source.ReadUInt32();
                        break;
                    default:
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.YieldSpeed(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
// An empty payload skips the loop, and a YieldSpeed with amount and time at zero is created here.
if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::pxprotocol.YieldSpeed(), source);
            return instance;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, CS8981
