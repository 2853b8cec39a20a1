/*
 * Converts three template types, plus the nested level-curve entries, to and from the protobuf
 * wire format through the protobuf-net low-level ProtoWriter and ProtoReader APIs, as overloads on
 * the model class. Each Write method emits its scalar fields in ascending field-number order on
 * every call, even when a value is zero, writes nested messages as length-delimited sub-items, and
 * ends with any stored extension data. Each Read method loops over field headers until the current
 * message or sub-item ends and creates its object on first use. Unknown field numbers are captured
 * as extension data, so the matching Write can emit them again. The list and vault writers call
 * the element and curve writers between StartSubItem and EndSubItem, and the list and vault
 * readers call element readers the same way.
 */
using System;
using System.Collections.Generic;
using pxtemplate;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes fields 1 to 8 as unsigned varints, one header per field, with no check against default
  /// values, so a template with every field at zero still produces eight two-byte pairs (header,
  /// then 0x00).
  /// </summary>
  private static void Write(UnlockGameModeTemplate obj, ProtoBuf.ProtoWriter writer) {
    // The type test is exact, so a subclass instance throws instead of being written with only
    // these eight fields.
    if (obj.GetType() != typeof(UnlockGameModeTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnlockGameModeTemplate), obj.GetType());
    {
      uint value = obj.mode;
      // A varint header is (field << 3) | 0, so field 1 gives the single byte 8; a mode of 300
      // then encodes as 0xAC 0x02, making three bytes for this field.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.message_id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.input_arg1;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.input_arg2;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.input_arg3;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.output_arg1;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.output_arg2;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.output_arg3;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    // Re-emits fields that Read placed in extension data. They go after all known fields, whatever
    // their position in the original input.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// The caller may pass null (as the list reader does) or an existing instance to merge into.
  /// Fields present in the input overwrite values, and absent fields leave them unchanged. Field
  /// order in the input does not matter.
  /// </summary>
  private static UnlockGameModeTemplate Read(UnlockGameModeTemplate obj, ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 once the current message, or the sub-item bounds set by the
    // caller's StartSubItem, is exhausted, which ends the loop.
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      default:
        // Each case repeats the lazy creation because any field may arrive first. NoteObject
        // registers the new instance with the reader as soon as it exists.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        // Any field number without a case, for example 9, is kept as extension data rather than
        // dropped, so it can be written back later.
        reader.AppendExtensionData(obj);
        break;
      case 1: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.mode = reader.ReadUInt32();
        break;
      }
      case 2: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.message_id = reader.ReadUInt32();
        break;
      }
      case 3: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.input_arg1 = reader.ReadUInt32();
        break;
      }
      case 4: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.input_arg2 = reader.ReadUInt32();
        break;
      }
      case 5: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.input_arg3 = reader.ReadUInt32();
        break;
      }
      case 6: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.output_arg1 = reader.ReadUInt32();
        break;
      }
      case 7: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.output_arg2 = reader.ReadUInt32();
        break;
      }
      case 8: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
        obj.output_arg3 = reader.ReadUInt32();
        break;
      }
    }
    // Input with no fields still yields a new instance with default values, so this method never
    // returns null.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplate(), reader);
    return obj;
  }
  /// <summary>
  /// Writes each list element as its own length-delimited field 1 entry. No packed or count prefix
  /// is written.
  /// </summary>
  private static void Write(UnlockGameModeTemplateList obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(UnlockGameModeTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnlockGameModeTemplateList), obj.GetType());
    // A null list and an empty list both write no bytes for field 1. Header byte (1 << 3) | 2 = 10
    // marks a length-delimited entry. The token from StartSubItem must go back to the matching
    // EndSubItem so the element's length prefix is completed around the nested Write.
    if (obj.unlock_game_mode_templates != null) { List<UnlockGameModeTemplate> vals = obj.unlock_game_mode_templates; foreach (var item in vals) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token_unlock_game_mode_templates = ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoBuf.ProtoWriter.EndSubItem(token_unlock_game_mode_templates, writer); } }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the list writer. Field 1 entries are element sub-messages, and any other number
  /// becomes extension data.
  /// </summary>
  private static UnlockGameModeTemplateList Read(UnlockGameModeTemplateList obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      default:
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplateList(), reader);
        reader.AppendExtensionData(obj);
        break;
      // The first element is read under the header the switch already consumed.
      // TryReadFieldHeader(idx) then consumes the next header only if it is also field 1, so a run
      // of consecutive elements is read in one pass. A different header is left for the outer
      // loop, and a later separate run of field 1 re-enters this case.
      case 1: {
        // Each element is read with a null target so it gets a fresh instance. StartSubItem limits
        // the inner Read to that element's length, so its header loop stops at the element
        // boundary.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplateList(), reader);
        List<UnlockGameModeTemplate> tmp = obj.unlock_game_mode_templates;
        if (tmp == null) tmp = new List<UnlockGameModeTemplate>();
        { int idx = reader.FieldNumber; do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); UnlockGameModeTemplate item = Read((UnlockGameModeTemplate)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); tmp.Add(item); } while (reader.TryReadFieldHeader(idx)); }
        break;
      }
    }
    // Same empty-input rule as the element reader: an empty message still returns a new list
    // object.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnlockGameModeTemplateList(), reader);
    return obj;
  }
  /// <summary>
  /// Field numbers here are sparse (3, 10, 11, 15, 16, 18 to 22, 25 to 39), and they are written in
  /// that ascending order. uint and bool values use varints, float values use Fixed32, and the
  /// curves and pickup are nested sub-items.
  /// </summary>
  private static void Write(VaultTemplate obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(VaultTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VaultTemplate), obj.GetType());
    {
      uint value = obj.normal_art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      float value = obj.init_hit_rate;
      // Fixed32 header is (10 << 3) | 5 = 85, one byte, followed by the float's four bytes, so
      // each float field costs five bytes regardless of value.
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      float value = obj.init_dodge_rate;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      float value = obj.increase_hit_rate_per_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      float value = obj.increase_dodge_rate_per_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    // Each curve becomes a separate field 18 entry. Its header (18 << 3) | 2 = 146 needs two
    // varint bytes, 0x92 0x01. The curve body is produced by the LevelCurve writer at the end of
    // this class.
    if (obj.curves != null) { List<VaultTemplate.LevelCurve> vals = obj.curves; foreach (var curve in vals) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token_curves = ProtoBuf.ProtoWriter.StartSubItem(curve, writer); Write(curve, writer); ProtoBuf.ProtoWriter.EndSubItem(token_curves, writer); } }
    {
      uint value = obj.width;
      // Field 19's header is 19 << 3 = 152, which needs two varint bytes 0x98 0x01, so a width of
      // 0 still costs three bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.length;
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.ugc_type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.battle_type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.icon;
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.attack_type_ui;
      ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      float value = obj.lose_blood_rate;
      ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      uint value = obj.category;
      ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      bool value = obj.can_fly;
      ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
      // A bool is written as a varint 0 or 1 under a Variant header.
      ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
    }
    {
      uint value = obj.ability;
      ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.icon_info;
      ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.icon_unlock;
      ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    // The pickup is the one nested field skipped when null. The scalar fields before and after it
    // are written unconditionally.
    if (obj.preferred_drop_pickup != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token_preferred_drop_pickup = ProtoBuf.ProtoWriter.StartSubItem(obj.preferred_drop_pickup, writer); Write(obj.preferred_drop_pickup, writer); ProtoBuf.ProtoWriter.EndSubItem(token_preferred_drop_pickup, writer); }
    {
      float value = obj.drop_value_ratio;
      ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      uint value = obj.lose_blood_num;
      ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.footprint_width;
      ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.footprint_height;
      ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.hit_score;
      ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.kill_score;
      ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    // Unknown fields saved by the vault reader are appended last, after field 39.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Numbers not listed below, such as 1, 12 or 23, fall to the default case and are kept as
  /// extension data. An existing instance passed in is updated in place field by field.
  /// </summary>
  private static VaultTemplate Read(VaultTemplate obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      default:
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        reader.AppendExtensionData(obj);
        break;
      case 3: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.normal_art = reader.ReadUInt32();
        break;
      }
      case 10: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.init_hit_rate = reader.ReadSingle();
        break;
      }
      case 11: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.init_dodge_rate = reader.ReadSingle();
        break;
      }
      case 15: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.increase_hit_rate_per_level = reader.ReadSingle();
        break;
      }
      case 16: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.increase_dodge_rate_per_level = reader.ReadSingle();
        break;
      }
      // Uses the same batched sub-item pattern as the list reader: consecutive field 18 entries
      // are read in one do/while pass, each into a new curve instance.
      case 18: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        List<VaultTemplate.LevelCurve> curveList = obj.curves;
        if (curveList == null) curveList = new List<VaultTemplate.LevelCurve>();
        { int idx = reader.FieldNumber; do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); VaultTemplate.LevelCurve curve = Read((VaultTemplate.LevelCurve)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); curveList.Add(curve); } while (reader.TryReadFieldHeader(idx)); }
        break;
      }
      case 19: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.width = reader.ReadUInt32();
        break;
      }
      case 20: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.length = reader.ReadUInt32();
        break;
      }
      case 21: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.ugc_type = reader.ReadUInt32();
        break;
      }
      case 22: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.battle_type = reader.ReadUInt32();
        break;
      }
      case 25: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.icon = reader.ReadUInt32();
        break;
      }
      case 26: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.attack_type_ui = reader.ReadUInt32();
        break;
      }
      case 27: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.lose_blood_rate = reader.ReadSingle();
        break;
      }
      case 28: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.category = reader.ReadUInt32();
        break;
      }
      case 29: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.can_fly = reader.ReadBoolean();
        break;
      }
      case 30: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.ability = reader.ReadUInt32();
        break;
      }
      case 31: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.icon_info = reader.ReadUInt32();
        break;
      }
      case 32: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.icon_unlock = reader.ReadUInt32();
        break;
      }
      case 33: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        // The current pickup is passed into Read so a repeated field 33 merges into the same
        // instance instead of starting over. The result is assigned only when it is not null.
        VaultTemplate target = obj; var existing = obj.preferred_drop_pickup; var token = ProtoBuf.ProtoReader.StartSubItem(reader); var pickup = Read(existing, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); if (pickup != null) target.preferred_drop_pickup = pickup;
        break;
      }
      case 34: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        // Floats are read back with ReadSingle, matching the Fixed32 encoding used by the vault
        // writer.
        obj.drop_value_ratio = reader.ReadSingle();
        break;
      }
      case 35: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.lose_blood_num = reader.ReadUInt32();
        break;
      }
      case 36: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.footprint_width = reader.ReadUInt32();
        break;
      }
      case 37: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.footprint_height = reader.ReadUInt32();
        break;
      }
      case 38: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.hit_score = reader.ReadUInt32();
        break;
      }
      case 39: {
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
        obj.kill_score = reader.ReadUInt32();
        break;
      }
    }
    // As with the other readers, an empty message produces a default instance.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new VaultTemplate(), reader);
    return obj;
  }
  /// <summary>
  /// Writes the eleven curve fields 1 to 11 in order. It is called once per curve inside the
  /// sub-item the vault writer opens, so nothing here writes a length.
  /// </summary>
  private static void Write(VaultTemplate.LevelCurve obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(VaultTemplate.LevelCurve)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VaultTemplate.LevelCurve), obj.GetType());
    {
      uint value = obj.level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.store_max;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.consume_gold;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.min_base_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      float value = obj.pvp_gold;
      // pvp_gold and available_to_steal are the two float fields in a curve, so each is written as
      // Fixed32 rather than a varint.
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      uint value = obj.build_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      float value = obj.available_to_steal;
      // Header for field 8 as Fixed32 is (8 << 3) | 5 = 69, a single byte, followed by four float
      // bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    {
      uint value = obj.attack;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      uint value = obj.defense;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
      // Like every scalar here, hp is written even when zero, so each curve carries all eleven
      // fields.
      uint value = obj.hp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    // Curve extension data, if any, is appended after field 11, inside the curve's sub-item.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
