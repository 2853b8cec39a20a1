public sealed partial class ProjectxSerializer: ProtoBuf.Meta.TypeModel { 
/// <summary>
/// Builds a GateTemplate from the reader's current message. The caller passes null, as the list
/// reader below does, or an existing object to fill in. Each known field number maps to one
/// property. Each case overwrites its property, so if a field number appears twice the later value
/// wins. The loop runs until ReadFieldHeader returns 0, which marks the end of the enclosing
/// sub-item or of the input.
/// </summary>
private static pxtemplate.GateTemplate Read(pxtemplate.GateTemplate instance, ProtoBuf.ProtoReader reader) { 
int num; 
// ReadFieldHeader also records the field's wire type on the reader. The ReadUInt32 or ReadSingle
// call in each case then decodes the value according to that wire type.
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 3:
 // The object is created lazily inside every case rather than once before the loop. That way a
 // non-null instance passed in by the caller is reused, and a new object exists only once the
 // first field is reached.
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
// The new object is registered with the reader before any property is set, so the reader's object
// tracking sees it while its fields are still being filled.
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
// Field 3 is a varint. Its header is (3 << 3) | 0 = 24, a single byte, and a value such as 300
// then takes two more bytes.
instance.normal_art = reader.ReadUInt32(); 
break;
case 4:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.hit_score = reader.ReadUInt32(); 
break;
case 5:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.kill_score = reader.ReadUInt32(); 
break;
// Field numbers jump from 5 to 19. Numbers in the gap, such as 10, fall to the default case. From
// 16 upward a varint header needs two bytes: (19 << 3) = 152 is above 127.
case 19:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.width = reader.ReadUInt32(); 
break;
case 20:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.length = reader.ReadUInt32(); 
break;
case 21:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.ugc_type = reader.ReadUInt32(); 
break;
case 22:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.battle_type = reader.ReadUInt32(); 
break;
case 27:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
// Float properties use ReadSingle instead of ReadUInt32. A fixed32 float at field 27 has the
// header (27 << 3) | 5 = 221, which encodes as two bytes followed by four value bytes.
instance.lose_blood_rate = reader.ReadSingle(); 
break;
case 30:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.ability = reader.ReadUInt32(); 
break;
case 31:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.initial = reader.ReadUInt32(); 
break;
case 32:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.up_time = reader.ReadSingle(); 
break;
case 33:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.down_time = reader.ReadSingle(); 
break;
case 34:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.lose_blood_num = reader.ReadUInt32(); 
break;
case 35:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
// The id comes late in field order (35), but decoding does not depend on order. An id that arrives
// after other fields still lands on the same instance.
instance.id = reader.ReadUInt32(); 
break;
case 36:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.hit_fx = reader.ReadUInt32(); 
break;
case 37:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.high_damage_fx = reader.ReadUInt32(); 
break;
case 38:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.up_fx = reader.ReadUInt32(); 
break;
case 39:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.normal_damage_percent_hp = reader.ReadSingle(); 
break;
case 40:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.normal_damage_flat_value = reader.ReadSingle(); 
break;
case 41:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.hit_fleet_down_time = reader.ReadSingle(); 
break;
case 42:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.move_time = reader.ReadSingle(); 
break;
case 43:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.high_damage_percent_hp = reader.ReadSingle(); 
break;
case 44:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.high_damage_flat_value = reader.ReadSingle(); 
break;
case 45:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.footprint_width = reader.ReadUInt32(); 
break;
case 46:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.footprint_height = reader.ReadUInt32(); 
break;
case 47:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.down_fx = reader.ReadUInt32(); 
break;
case 48:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.up_fx_time = reader.ReadSingle(); 
break;
case 49:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.down_fx_time = reader.ReadSingle(); 
break;
case 50:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.move_down_time = reader.ReadSingle(); 
break;
case 51:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.move_up_time = reader.ReadSingle(); 
break;
case 52:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.ram_valid_height = reader.ReadSingle(); 
break;
case 53:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.caught_hit_height = reader.ReadSingle(); 
break;
case 54:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.sfx_lower_asset_id = reader.ReadUInt32(); 
break;
case 55:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.sfx_raise_asset_id = reader.ReadUInt32(); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
// Unrecognised fields are not dropped. AppendExtensionData keeps their raw bytes on the instance,
// which is why the object has to exist first even for an unknown field.
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 // An empty message gives ReadFieldHeader 0 at once, and no case ever runs. This block still
 // creates and registers an object, so callers never get null back. Every property then keeps its
 // constructor default.
 if((object)instance == null) 
 { 
pxtemplate.GateTemplate created = new pxtemplate.GateTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Writes every GateTemplate in gate_templates as a repeated, length-delimited field 1, then any
/// extension data that was kept.
/// </summary>
private static void Write(pxtemplate.GateTemplateList instance, ProtoBuf.ProtoWriter writer) { 
// The comparison is on the exact runtime type, so a derived class is rejected with
// ThrowUnexpectedSubtype rather than being written with only the base class's fields.
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GateTemplateList)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GateTemplateList), ((object)instance).GetType());} 
System.Collections.Generic.List<pxtemplate.GateTemplate> list = instance.gate_templates; 
 // A null list writes nothing for field 1, the same as an empty list. When the message is read
 // back, the list reader below sees no field 1.
 if (list != null) { System.Collections.Generic.List<pxtemplate.GateTemplate> .Enumerator enumerator = list.GetEnumerator(); 
 pxtemplate.GateTemplate item; 
while(enumerator.MoveNext())
{
 item = enumerator.Current;
{
 // WireType.String means length-delimited. Each element's header is (1 << 3) | 2 = 10, one byte,
 // repeated once per element rather than packed.
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
 // StartSubItem and EndSubItem bracket the nested write so that the writer can emit the element's
 // length prefix. Every StartSubItem needs its matching EndSubItem with the same token.
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
 // Overload resolution on the static type of item sends this call to the GateTemplate writer, not
 // back into this method.
 Write(item, writer);
 ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
} 
// Extension data goes out after the known fields. A protobuf reader accepts fields in any order,
// so this still round-trips.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}
/// <summary>
/// Reads a GateTemplateList whose field 1 holds consecutive length-delimited GateTemplate messages.
/// As in the other readers, fields it does not know go to extension data.
/// </summary>
private static pxtemplate.GateTemplateList Read(pxtemplate.GateTemplateList instance, ProtoBuf.ProtoReader reader) { 
int num; 
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 1:
 if ((object)instance == null) 
 { 
pxtemplate.GateTemplateList created = new pxtemplate.GateTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 System.Collections.Generic.List<pxtemplate.GateTemplate> list = instance.gate_templates; 
 if(list == null)  list = new System.Collections.Generic.List<pxtemplate.GateTemplate>(); 
 // The current field number is saved so that the loop below keeps consuming only headers that
 // repeat it. Any other header ends the loop and goes back to the outer switch.
 int fieldNumber = reader.FieldNumber; 
 // Passing null makes the GateTemplate reader build a fresh object for each element. StartSubItem
 // limits that reader to the element's length, so its ReadFieldHeader returns 0 at the element
 // boundary.
 do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);  var item = Read((pxtemplate.GateTemplate)null, reader); 
 ProtoBuf.ProtoReader.EndSubItem(token, reader); 
 // Elements are added in wire order. TryReadFieldHeader then advances only when the next header is
 // field 1 again, so three adjacent entries are read in one pass of this loop.
 list.Add(item);}
 while(reader.TryReadFieldHeader(fieldNumber)); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GateTemplateList created = new pxtemplate.GateTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 // With no fields at all, an empty list object is still returned, never null.
 if((object)instance == null) 
 { 
pxtemplate.GateTemplateList created = new pxtemplate.GateTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Writes a GiftTemplate as its id in field 1 and its items in repeated field 2, each item a nested
/// message, followed by extension data.
/// </summary>
private static void Write(pxtemplate.GiftTemplate instance, ProtoBuf.ProtoWriter writer) { 
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GiftTemplate)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GiftTemplate), ((object)instance).GetType());} 
uint id = instance.id; 
 // The id is written even when it is 0, unlike times in the helper template below. A zero id costs
 // two bytes: the header 8 and the value 0.
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); 
System.Collections.Generic.List<pxtemplate.GiftTemplate.Item> list = instance.items; 
 if (list != null) { System.Collections.Generic.List<pxtemplate.GiftTemplate.Item> .Enumerator enumerator = list.GetEnumerator(); 
 pxtemplate.GiftTemplate.Item item; 
while(enumerator.MoveNext())
{
 item = enumerator.Current;
{
 // Each item gets its own header, (2 << 3) | 2 = 18, and its own length prefix from the sub-item
 // token.
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
 // This is the Item overload defined below. It writes type, num and item_id.
 Write(item, writer);
 ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
} 
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}
/// <summary>
/// Reads id and the repeated items. It follows the same pattern as the list reader: lazy creation,
/// a run of same-number headers for the repeated field, and extension data for anything else.
/// </summary>
private static pxtemplate.GiftTemplate Read(pxtemplate.GiftTemplate instance, ProtoBuf.ProtoReader reader) { 
int num; 
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 1:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate created = new pxtemplate.GiftTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.id = reader.ReadUInt32(); 
break;
case 2:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate created = new pxtemplate.GiftTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 // Field 2 entries are gathered into this local list in the order they occur.
 System.Collections.Generic.List<pxtemplate.GiftTemplate.Item> list = instance.items; 
 if(list == null)  list = new System.Collections.Generic.List<pxtemplate.GiftTemplate.Item>(); 
 int fieldNumber = reader.FieldNumber; 
 // Every entry is decoded by the Item reader below, limited to its own length-delimited span.
 do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);  var item = Read((pxtemplate.GiftTemplate.Item)null, reader); 
 ProtoBuf.ProtoReader.EndSubItem(token, reader); 
 list.Add(item);}
 while(reader.TryReadFieldHeader(fieldNumber)); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate created = new pxtemplate.GiftTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 if((object)instance == null) 
 { 
pxtemplate.GiftTemplate created = new pxtemplate.GiftTemplate(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Writes all three Item fields as varints in the order 1, 2, 3. None of them is skipped at zero,
/// so even an all-zero item produces six bytes.
/// </summary>
private static void Write(pxtemplate.GiftTemplate.Item instance, ProtoBuf.ProtoWriter writer) { 
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GiftTemplate.Item)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GiftTemplate.Item), ((object)instance).GetType());} 
uint type = instance.type; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(type, writer); 
// The wire field is num, held in a local called count. Field 2 on the wire maps to the num
// property.
uint count = instance.num; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(count, writer); 
uint itemId = instance.item_id; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(itemId, writer); 
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}
/// <summary>
/// Maps fields 1, 2 and 3 to type, num and item_id. Any other number is kept as extension data, and
/// an empty message yields an Item with default values.
/// </summary>
private static pxtemplate.GiftTemplate.Item Read(pxtemplate.GiftTemplate.Item instance, ProtoBuf.ProtoReader reader) { 
int num; 
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 1:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate.Item created = new pxtemplate.GiftTemplate.Item(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.type = reader.ReadUInt32(); 
break;
case 2:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate.Item created = new pxtemplate.GiftTemplate.Item(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.num = reader.ReadUInt32(); 
break;
case 3:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate.Item created = new pxtemplate.GiftTemplate.Item(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.item_id = reader.ReadUInt32(); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GiftTemplate.Item created = new pxtemplate.GiftTemplate.Item(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 if((object)instance == null) 
 { 
pxtemplate.GiftTemplate.Item created = new pxtemplate.GiftTemplate.Item(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Same shape as the gate list writer: each GiftTemplate becomes one length-delimited field 1
/// entry, and a null list emits nothing.
/// </summary>
private static void Write(pxtemplate.GiftTemplateList instance, ProtoBuf.ProtoWriter writer) { 
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GiftTemplateList)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GiftTemplateList), ((object)instance).GetType());} 
System.Collections.Generic.List<pxtemplate.GiftTemplate> list = instance.gift_templates; 
 if (list != null) { System.Collections.Generic.List<pxtemplate.GiftTemplate> .Enumerator enumerator = list.GetEnumerator(); 
 pxtemplate.GiftTemplate item; 
while(enumerator.MoveNext())
{
 item = enumerator.Current;
{
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
 // This resolves to the GiftTemplate writer above, which in turn writes its nested items. The
 // output nests three levels deep: list, gift, then item.
 Write(item, writer);
 ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
} 
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}
/// <summary>
/// Reads consecutive field 1 entries through the GiftTemplate reader, which in turn reads each
/// nested Item.
/// </summary>
private static pxtemplate.GiftTemplateList Read(pxtemplate.GiftTemplateList instance, ProtoBuf.ProtoReader reader) { 
int num; 
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 1:
 if ((object)instance == null) 
 { 
pxtemplate.GiftTemplateList created = new pxtemplate.GiftTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 System.Collections.Generic.List<pxtemplate.GiftTemplate> list = instance.gift_templates; 
 if(list == null)  list = new System.Collections.Generic.List<pxtemplate.GiftTemplate>(); 
 int fieldNumber = reader.FieldNumber; 
 do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);  var item = Read((pxtemplate.GiftTemplate)null, reader); 
 ProtoBuf.ProtoReader.EndSubItem(token, reader); 
 list.Add(item);}
 while(reader.TryReadFieldHeader(fieldNumber)); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GiftTemplateList created = new pxtemplate.GiftTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 if((object)instance == null) 
 { 
pxtemplate.GiftTemplateList created = new pxtemplate.GiftTemplateList(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Writes id and require_character_level as varints, then each levelup_consume entry as a
/// length-delimited field 3, then extension data.
/// </summary>
private static void Write(pxtemplate.GlobalSkill instance, ProtoBuf.ProtoWriter writer) { 
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GlobalSkill)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GlobalSkill), ((object)instance).GetType());} 
uint id = instance.id; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); 
uint requireCharacterLevel = instance.require_character_level; 
 // Like id, this is written even at 0.
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(requireCharacterLevel, writer); 
System.Collections.Generic.List<pxtemplate.SkillTreeLevelupConsume> list = instance.levelup_consume; 
 if (list != null) { System.Collections.Generic.List<pxtemplate.SkillTreeLevelupConsume> .Enumerator enumerator = list.GetEnumerator(); 
 pxtemplate.SkillTreeLevelupConsume item; 
while(enumerator.MoveNext())
{
 item = enumerator.Current;
{
 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
 // This resolves to the SkillTreeLevelupConsume overload. Its nested message is framed by the
 // token, just as gift items are.
 Write(item, writer);
 ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
} 
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}
/// <summary>
/// The mirror of the writer above: fields 1 and 2 set the two numbers, and a run of field 3 headers
/// is read as SkillTreeLevelupConsume entries.
/// </summary>
private static pxtemplate.GlobalSkill Read(pxtemplate.GlobalSkill instance, ProtoBuf.ProtoReader reader) { 
int num; 
while((num = reader.ReadFieldHeader()) > 0){
 switch(num){
 case 1:
 if ((object)instance == null) 
 { 
pxtemplate.GlobalSkill created = new pxtemplate.GlobalSkill(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.id = reader.ReadUInt32(); 
break;
case 2:
 if ((object)instance == null) 
 { 
pxtemplate.GlobalSkill created = new pxtemplate.GlobalSkill(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
instance.require_character_level = reader.ReadUInt32(); 
break;
case 3:
 if ((object)instance == null) 
 { 
pxtemplate.GlobalSkill created = new pxtemplate.GlobalSkill(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 System.Collections.Generic.List<pxtemplate.SkillTreeLevelupConsume> list = instance.levelup_consume; 
 if(list == null)  list = new System.Collections.Generic.List<pxtemplate.SkillTreeLevelupConsume>(); 
 int fieldNumber = reader.FieldNumber; 
 // Each consume entry is read into a new object, because null is passed, and is bounded by its own
 // length prefix.
 do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);  var item = Read((pxtemplate.SkillTreeLevelupConsume)null, reader); 
 ProtoBuf.ProtoReader.EndSubItem(token, reader); 
 list.Add(item);}
 while(reader.TryReadFieldHeader(fieldNumber)); 
break;
default:
 {if ((object)instance == null) 
 { 
pxtemplate.GlobalSkill created = new pxtemplate.GlobalSkill(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
reader.AppendExtensionData((ProtoBuf.IExtensible)instance); break;} 
}
}
 if((object)instance == null) 
 { 
pxtemplate.GlobalSkill created = new pxtemplate.GlobalSkill(); 
ProtoBuf.ProtoReader.NoteObject((object)created, reader); 
instance = created; 
} 
 return instance;
}
/// <summary>
/// Writes grid position, a three-part float offset, the asset and skill ids, and an optional times
/// count, in field order 1 to 8.
/// </summary>
private static void Write(pxtemplate.GlobalSkillHelperTemplate instance, ProtoBuf.ProtoWriter writer) { 
if((object)((object)instance).GetType() != (object)typeof(pxtemplate.GlobalSkillHelperTemplate)){ 
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.GlobalSkillHelperTemplate), ((object)instance).GetType());} 
int row = instance.row; 
 // row and column go through WriteInt32 as plain varints, not zigzag. A value of 5 takes one byte,
 // but a negative value such as -1 is sign-extended to the full ten-byte varint.
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(row, writer); 
int column = instance.column; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(column, writer); 
float offsetX = instance.offset_x; 
// Offsets use Fixed32, so each one is always a one-byte header (3 << 3) | 5 = 29 plus four bytes,
// whatever its value.
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle(offsetX, writer); 
float offsetY = instance.offset_y; 
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle(offsetY, writer); 
float offsetZ = instance.offset_z; 
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle(offsetZ, writer); 
uint assetId = instance.asset_id; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(assetId, writer); 
uint skillId = instance.skill_id; 
 ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(skillId, writer); 
uint times = instance.times; 
 // times is the only field here that is skipped when it is zero. For a value of 0 neither header
 // nor value is written, which saves two bytes. Any non-zero count, such as 3, is written as
 // header 64 followed by 3.
 if (times != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(times, writer); } 
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer); 
}}
