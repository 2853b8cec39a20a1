/*
 * Converts template records to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter: a vault level curve, a whirlpool template, a whirlpool template
 * list and a winery template. Each Write method rejects subclasses, emits its fields in ascending
 * field number and then appends any unknown fields the instance has kept. Each Read method loops
 * over field headers until the enclosing message ends, and creates its object lazily on the first
 * field. Nested and repeated messages are framed by StartSubItem/EndSubItem token pairs, and the
 * outer method calls the matching inner Write or Read overload. Field numbers and wire types must
 * therefore agree between each Write and Read pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using pxtemplate;
using ProtoBuf;

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills the given level curve from the reader, or builds a new one when instance is null, and
/// returns it. The loop stops when ReadFieldHeader yields zero, at the end of the stream or of the
/// sub-item the caller opened. Fields 1 to 5, 7 and 9 to 11 are read as unsigned varints, and
/// fields 6 and 8 as 32-bit floats, so a writer must use Fixed32 for those two.
/// </summary>
private static pxtemplate.VaultTemplate.LevelCurve Read(global::pxtemplate.VaultTemplate.LevelCurve instance, global::ProtoBuf.ProtoReader source)
{
  int fieldNumber;
  // A field that never appears keeps the value the instance already held, or the constructor's
  // default for a fresh object. A field that appears twice is overwritten, so the last occurrence
  // wins.
  while ((fieldNumber = source.ReadFieldHeader()) > 0) {
  switch (fieldNumber) {
    case 1: {
    // The object is created on the first field rather than up front, and NoteObject registers it
    // with the reader right after construction. The null check is repeated in every branch because
    // any field may arrive first.
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .level = source.ReadUInt32();
    break; }
  case 2: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .store_max = source.ReadUInt32();
    break; }
  case 3: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .consume_gold = source.ReadUInt32();
    break; }
  case 4: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .art = source.ReadUInt32();
    break; }
  case 5: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .min_base_level = source.ReadUInt32();
    break; }
  case 6: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .pvp_gold = source.ReadSingle();
    break; }
  case 7: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .build_time = source.ReadUInt32();
    break; }
  case 8: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .available_to_steal = source.ReadSingle();
    break; }
  case 9: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .attack = source.ReadUInt32();
    break; }
  case 10: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .defense = source.ReadUInt32();
    break; }
  case 11: {
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .hp = source.ReadUInt32();
    break; }
  default:
    if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    // Unknown field numbers are stored in the instance's extension data rather than dropped, so a
    // later AppendExtensionData on the write side can emit them again.
    source.AppendExtensionData(instance);
    break;
  }
}
  // An empty message yields no field headers, so without this step a caller passing null would get
  // null back. Here it gets an object holding default values instead.
  if (instance == null) { global::pxtemplate.VaultTemplate.LevelCurve newwithinstance = new global::pxtemplate.VaultTemplate.LevelCurve() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
return instance;
}

/// <summary>
/// Writes every scalar field unconditionally, so zero values still appear on the wire. For example,
/// id = 300 becomes the header byte 0x08, which is field 1 shifted left by 3 with wire type 0,
/// followed by the varint bytes 0xAC 0x02.
/// </summary>
private static void Write(global::pxtemplate.WhirlpoolTemplate instance, global::ProtoBuf.ProtoWriter dest)
{
  // Only the exact type is accepted: a subclass instance throws through ThrowUnexpectedSubtype
  // before any field of it is written.
  if(instance.GetType() != typeof(global::pxtemplate.WhirlpoolTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WhirlpoolTemplate), instance.GetType());
    uint val013 = instance.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val013, dest);
    uint val116 = instance.asset_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val116, dest);
    float val219 = instance.normal_spin_speed;
    // Floats use wire type Fixed32 and always take four bytes after the header. For field 3 the
    // header is (3 << 3) | 5 = 29, the single byte 0x1D.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val219, dest);
    float val322 = instance.release_spin_speed;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val322, dest);
    float val425 = instance.cd_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val425, dest);
    float val529 = instance.fleet_spin_speed;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val529, dest);
    float val632 = instance.spin_duration_sec;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val632, dest);
    float val735 = instance.camera_zoom_amount;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val735, dest);
    float val838 = instance.camera_zoom_speed;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val838, dest);
    float val941 = instance.increase_speed_buff;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)10, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val941, dest);
    float val1044 = instance.buff_time_duration;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)11, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1044, dest);
    uint val1147 = instance.spinning_fx;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)12, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val1147, dest);
    float val1250 = instance.absorb_radius;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)13, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1250, dest);
    float val1353 = instance.spin_radius;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)14, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1353, dest);
    float val1456 = instance.release_radius;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)15, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1456, dest);
    uint val1557 = instance.sfx_asset_id;
    // From field 16 upward the header no longer fits in one byte: (16 << 3) | 0 = 128 is written
    // as the varint 0x80 0x01.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)16, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val1557, dest);
  // Unknown fields captured by Read are appended after the known ones, so a read followed by a
  // write keeps data whose field numbers this layout does not name.
  global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Uses the same lazy-creation loop as the level curve reader, over fields 1 to 16. The uint or
/// float choice for each field mirrors the WhirlpoolTemplate writer, so the two sides must be
/// changed together, field by field.
/// </summary>
private static pxtemplate.WhirlpoolTemplate Read(global::pxtemplate.WhirlpoolTemplate instance, global::ProtoBuf.ProtoReader source)
{
  int fieldNumber;
  while ((fieldNumber = source.ReadFieldHeader()) > 0) {
  switch (fieldNumber) {
    case 1: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .id = source.ReadUInt32();
    break; }
  case 2: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .asset_id = source.ReadUInt32();
    break; }
  case 3: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .normal_spin_speed = source.ReadSingle();
    break; }
  case 4: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .release_spin_speed = source.ReadSingle();
    break; }
  case 5: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .cd_time = source.ReadSingle();
    break; }
  case 6: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .fleet_spin_speed = source.ReadSingle();
    break; }
  case 7: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .spin_duration_sec = source.ReadSingle();
    break; }
  case 8: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .camera_zoom_amount = source.ReadSingle();
    break; }
  case 9: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .camera_zoom_speed = source.ReadSingle();
    break; }
  case 10: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .increase_speed_buff = source.ReadSingle();
    break; }
  case 11: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .buff_time_duration = source.ReadSingle();
    break; }
  case 12: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .spinning_fx = source.ReadUInt32();
    break; }
  case 13: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .absorb_radius = source.ReadSingle();
    break; }
  case 14: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .spin_radius = source.ReadSingle();
    break; }
  case 15: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .release_radius = source.ReadSingle();
    break; }
  case 16: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    instance .sfx_asset_id = source.ReadUInt32();
    break; }
  default:
    if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    source.AppendExtensionData(instance);
    break;
  }
}
  // A null instance with an empty message becomes a default template. The list reader passes null
  // for every element, so it always gets an object back.
  if (instance == null) { global::pxtemplate.WhirlpoolTemplate newwithinstance = new global::pxtemplate.WhirlpoolTemplate() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
return instance;
}

/// <summary>
/// Writes each template as a separate occurrence of field 1, which is how a repeated message field
/// is encoded. A null list writes no field 1 at all, and an empty list produces the same bytes as a
/// null one.
/// </summary>
private static void Write(global::pxtemplate.WhirlpoolTemplateList instance, global::ProtoBuf.ProtoWriter dest)
{
  if(instance.GetType() != typeof(global::pxtemplate.WhirlpoolTemplateList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WhirlpoolTemplateList), instance.GetType());

  var arr = instance.whirlpool_templates;
  if(arr != null)
  {
    foreach(var e in arr)
    {
      // Wire type String means length-delimited: the header is (1 << 3) | 2 = 10, followed by the
      // byte length of the nested message and then its bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
      // StartSubItem returns a token that EndSubItem needs to close the nested message and settle
      // its length. The WhirlpoolTemplate overload writes the element's fields in between, and
      // each Start must be matched by exactly one End, in order.
      global::ProtoBuf.SubItemToken token_e = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
      Write(e, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_e, dest);
    }
  }
  global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Reads the list message. Field 1 may occur any number of times, and each occurrence holds one
/// nested template.
/// </summary>
private static pxtemplate.WhirlpoolTemplateList Read(global::pxtemplate.WhirlpoolTemplateList instance, global::ProtoBuf.ProtoReader source)
{
  int fieldNumber;
  while ((fieldNumber = source.ReadFieldHeader()) > 0) {
  switch (fieldNumber) {
    case 1: {
    if (instance == null) { global::pxtemplate.WhirlpoolTemplateList newwithinstance = new global::pxtemplate.WhirlpoolTemplateList() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    // Items are added to the list already held by the instance, so reading into an existing object
    // appends to it rather than replacing it. When that list is null, a new local list is used
    // instead.
    List<global::pxtemplate.WhirlpoolTemplate> list_whirlpool_templates = instance.whirlpool_templates;
    if(list_whirlpool_templates == null)
      list_whirlpool_templates = new List<global::pxtemplate.WhirlpoolTemplate>();
    // The current field number is kept so the loop below can consume consecutive headers with the
    // same number without returning to the outer switch.
    int field_whirlpool_templates = source.FieldNumber;
    do
    {
      global::ProtoBuf.SubItemToken token_whirlpool_templates = global::ProtoBuf.ProtoReader.StartSubItem(source);
      // Passing null makes the element reader create a fresh template for each entry. StartSubItem
      // bounds the element reader to that entry's bytes, so its header loop stops at the end of
      // the entry rather than at the end of the list.
      global::pxtemplate.WhirlpoolTemplate item_whirlpool_templates = Read((global::pxtemplate.WhirlpoolTemplate)null, source);
      global::ProtoBuf.ProtoReader.EndSubItem(token_whirlpool_templates, source);
      list_whirlpool_templates.Add(item_whirlpool_templates);
    } while (source.TryReadFieldHeader(field_whirlpool_templates));
    break; }
  default:
    if (instance == null) { global::pxtemplate.WhirlpoolTemplateList newwithinstance = new global::pxtemplate.WhirlpoolTemplateList() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }
    // Any field other than 1 is kept as extension data for the write side.
    source.AppendExtensionData(instance);
    break;
  }
}
  if (instance == null) { global::pxtemplate.WhirlpoolTemplateList newwithinstance = new global::pxtemplate.WhirlpoolTemplateList() ; global::ProtoBuf.ProtoReader.NoteObject(newwithinstance, source); instance = newwithinstance; }

return instance;
}

/// <summary>
/// Writes only field numbers 3, 10, 11, 15, 16, 18 to 22 and 25 to 39, in ascending order. Numbers
/// in the gaps come out only if they are already held in the instance's extension data.
/// </summary>
private static void Write(global::pxtemplate.WineryTemplate instance, global::ProtoBuf.ProtoWriter dest)
{
  if(instance.GetType() != typeof(global::pxtemplate.WineryTemplate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxtemplate.WineryTemplate), instance.GetType());
    uint val038 = instance.normal_art;
    // The header for field 3 as a varint is (3 << 3) | 0 = 24, the single byte 0x18.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val038, dest);
    float val1141 = instance.init_hit_rate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)10, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1141, dest);
    float val1244 = instance.init_dodge_rate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)11, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1244, dest);
    float val1347 = instance.increase_hit_rate_per_level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)15, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1347, dest);
    float val1450 = instance.increase_dodge_rate_per_level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)16, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val1450, dest);

  // Each curve is a separate occurrence of field 18, and a null or empty curves collection writes
  // nothing for it. The header is (18 << 3) | 2 = 146, encoded as the varint 0x92 0x01.
  var arr = instance.curves;
  if(arr != null)
  {
    foreach(var e in arr)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)18, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token_e = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
      // Overload resolution picks the Write method for the element type of curves, and its bytes
      // land inside the length-delimited block opened just above.
      Write(e, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_e, dest);
    }
  }
    uint val1951 = instance.width;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)19, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val1951, dest);
    uint val2052 = instance.length;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)20, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2052, dest);
    uint val2153 = instance.ugc_type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)21, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2153, dest);
    uint val2254 = instance.battle_type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)22, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2254, dest);
    uint val2555 = instance.icon;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)25, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2555, dest);
    uint val2656 = instance.attack_type_ui;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)26, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2656, dest);
    float val2757 = instance.lose_blood_rate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)27, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val2757, dest);
    uint val2858 = instance.category;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)28, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val2858, dest);
    // A bool goes out with wire type Variant as one byte, 0 or 1, after a header of 29 << 3 = 232,
    // which itself takes the two bytes 0xE8 0x01.
    bool val2959 = instance.can_fly;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)29, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(val2959, dest);
    uint val3060 = instance.ability;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)30, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3060, dest);
    uint val3161 = instance.icon_info;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)31, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3161, dest);
    uint val3262 = instance.icon_unlock;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)32, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3262, dest);
  // This nested message is optional: when preferred_drop_pickup is null, field 33 is left out
  // entirely and a reader sees it as absent. The scalar fields around it, by contrast, are always
  // written, even when zero.
  if(instance.preferred_drop_pickup != null)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)33, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.SubItemToken token_preferred_drop_pickup = global::ProtoBuf.ProtoWriter.StartSubItem(instance.preferred_drop_pickup, dest);
    Write(instance.preferred_drop_pickup, dest);
    global::ProtoBuf.ProtoWriter.EndSubItem(token_preferred_drop_pickup, dest);
  }
    float val3564 = instance.drop_value_ratio;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)34, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(val3564, dest);
    uint val3665 = instance.lose_blood_num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)35, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3665, dest);
    uint val3766 = instance.footprint_width;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)36, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3766, dest);
    uint val3867 = instance.footprint_height;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)37, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3867, dest);
    uint val3968 = instance.hit_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)38, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val3968, dest);
    uint val4069 = instance.kill_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)39, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val4069, dest);
  // Retained unknown fields go last, after field 39, so they follow all known fields in the
  // output.
  global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
