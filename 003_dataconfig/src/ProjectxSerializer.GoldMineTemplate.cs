/*
 * Converts three template types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter: it reads GlobalSkillHelperTemplate, writes and reads
 * GoldMineTemplate, and writes its nested LevelCurve. Each Read method loops over field headers
 * and switches on the field number. It creates the target object when the first field arrives, or
 * at the end if no field arrives, and registers it with the reader. Each Write method refuses
 * subclasses, emits a header and value for each known field in ascending field order, and finishes
 * with stored extension data. Nested messages are framed by paired StartSubItem/EndSubItem calls
 * around a recursive Read or Write, and these calls share the reader's or writer's position.
 */
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class ProjectxSerializer : TypeModel {
  #region Read GlobalSkillHelperTemplate method
  /// <summary>
  /// Fills obj from the reader until ReadFieldHeader returns 0, which marks the end of the message
  /// or of the current sub-item. When obj is non-null it is updated in place, and fields missing
  /// from the input keep their earlier values. For example, input holding only fields 2 and 7 sets
  /// column and skill_id and leaves the other six members as they were.
  /// </summary>
  private static pxtemplate.GlobalSkillHelperTemplate Read(pxtemplate.GlobalSkillHelperTemplate obj, ProtoBuf.ProtoReader reader) {
    int num;
    // Each pass consumes one field header, and the matching case must consume that field's value
    // so the next header starts at the right byte.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        // Field numbers outside 1..8 are kept as extension data instead of being dropped. The
        // object is created first so AppendExtensionData has somewhere to store the raw bytes.
        default:
          // Every case repeats this lazy creation because any field can come first. NoteObject
          // registers the new instance with the reader before anything is stored into it.
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          reader.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          // row and column are read as signed 32-bit varints, while the id and count fields below
          // are read as unsigned.
          obj.row = reader.ReadInt32();
          break;
        case 2:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.column = reader.ReadInt32();
          break;
        case 3:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          // The three offsets are read as 4-byte fixed32 floats, so the input must use wire type
          // Fixed32 for fields 3 to 5.
          obj.offset_x = reader.ReadSingle();
          break;
        case 4:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.offset_y = reader.ReadSingle();
          break;
        case 5:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.offset_z = reader.ReadSingle();
          break;
        case 6:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.asset_id = reader.ReadUInt32();
          break;
        case 7:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.skill_id = reader.ReadUInt32();
          break;
        case 8:
          if(obj==null)
          {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.times = reader.ReadUInt32();
          break;
      }
    }
    // A message with no fields never enters the loop, but a fresh instance is still created here.
    // As a result, this method never returns null.
    if(obj == null)
    {	global::pxtemplate.GlobalSkillHelperTemplate __newobj = new pxtemplate.GlobalSkillHelperTemplate();
      ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
      obj = __newobj;}
    return obj;
  }
  #endregion
  #region Write GoldMineTemplate method
  /// <summary>
  /// Serializes a GoldMineTemplate. Every scalar is written unconditionally, so zero values still
  /// cost a header and a value. Field numbers 1, 2, 7–9, 13, 14 and 17 are not handled here or in
  /// the Read below. On read they go to extension data, and AppendExtensionData re-emits them at
  /// the end of the output.
  /// </summary>
  private static void Write(pxtemplate.GoldMineTemplate obj, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted. A derived instance throws here before any byte is written,
    // so the output never holds a partial message.
    if(obj.GetType() != typeof(pxtemplate.GoldMineTemplate))
      ThrowUnexpectedSubtype(typeof(pxtemplate.GoldMineTemplate), obj.GetType());
    {
      // Each block writes a header of (field << 3 | wire type) and then the value. For example,
      // normal_art = 300 produces header 0x18 (3 << 3 | 0) followed by the varint bytes 0xAC 0x02.
      uint val = obj.normal_art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.attack_art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.destroy_art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.init_blood;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      // Floats use Fixed32 and always take 4 bytes. The header for field 10 is (10 << 3) | 5 =
      // 0x55.
      float val = obj.init_hit_rate;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      float val = obj.init_dodge_rate;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      uint val = obj.increase_blood;
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      float val = obj.increase_hit_rate_per_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      float val = obj.increase_dodge_rate_per_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      // curves is written as a repeated, unpacked message field, with one header and one
      // length-delimited block per element. A null list and an empty list both write nothing, so a
      // reader cannot tell them apart.
      System.Collections.Generic.List<global::pxtemplate.GoldMineTemplate.LevelCurve> __list_curves = obj.curves;
      if (__list_curves != null) {
        foreach (global::pxtemplate.GoldMineTemplate.LevelCurve __item_curves in __list_curves) {
          // Field 18 with wire type String gives header (18 << 3) | 2 = 146, which takes two
          // varint bytes: 0x92 0x01.
          ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
          // The token from StartSubItem must be passed to EndSubItem after the element's fields
          // are written, so that the element is framed by its length. Tokens must close in the
          // order they were opened.
          ProtoBuf.SubItemToken __token_curves = ProtoBuf.ProtoWriter.StartSubItem(__item_curves, writer);
          // Dispatches to the LevelCurve overload below, which writes fields 1 to 12 of the
          // element.
          Write(__item_curves, writer);
          ProtoBuf.ProtoWriter.EndSubItem(__token_curves, writer);
        }
      }
    }
    {
      uint val = obj.width;
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.length;
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.ugc_type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.battle_type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.create_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      float val = obj.loot_factor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      uint val = obj.icon;
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.attack_type_ui;
      ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      float val = obj.lose_blood_rate;
      ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      uint val = obj.category;
      ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      // The bool goes out as a varint of 0 or 1.
      bool val = obj.can_fly;
      ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
    }
    {
      uint val = obj.ability;
      ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.icon_info;
      ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.icon_unlock;
      ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    // preferred_drop_pickup is the one optional member at this level. When it is null, field 33 is
    // left out entirely, and a later Read leaves the target's existing value in place.
    if (obj.preferred_drop_pickup != null) {
      global::pxtemplate.PreferredDropPickupTemplate __sub_preferred_drop_pickup = obj.preferred_drop_pickup;
      if (__sub_preferred_drop_pickup != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken __token_preferred_drop_pickup = ProtoBuf.ProtoWriter.StartSubItem(__sub_preferred_drop_pickup, writer);
        // Calls the PreferredDropPickupTemplate overload of Write inside the sub-item frame opened
        // above.
        Write(__sub_preferred_drop_pickup, writer);
        ProtoBuf.ProtoWriter.EndSubItem(__token_preferred_drop_pickup, writer);
      }
    }
    {
      float val = obj.drop_value_ratio;
      ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      uint val = obj.lose_blood_num;
      ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.footprint_width;
      ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.footprint_height;
      ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.hit_score;
      ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.kill_score;
      ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    // Re-emits any unknown fields that a previous Read stored on this object. They always come
    // after all known fields, whatever their position in the original input.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  #endregion
  #region Read GoldMineTemplate method
  /// <summary>
  /// Reads a GoldMineTemplate in the same way as the Read above. It reuses obj when one is passed
  /// in and creates a new instance otherwise, and unknown field numbers go to extension data.
  /// Scalars overwrite earlier values, field 33 merges into the existing sub-object, and field 18
  /// reads a run of list elements.
  /// </summary>
  private static pxtemplate.GoldMineTemplate Read(pxtemplate.GoldMineTemplate obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        // Unknown numbers, including the gaps 1, 2, 7–9, 13, 14 and 17, land here. Their bytes are
        // stored so that Write can append them later.
        default:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          reader.AppendExtensionData(obj);
          break;
        case 3:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.normal_art = reader.ReadUInt32();
          break;
        case 4:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.attack_art = reader.ReadUInt32();
          break;
        case 5:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.destroy_art = reader.ReadUInt32();
          break;
        case 6:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.init_blood = reader.ReadUInt32();
          break;
        case 10:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          // Fields 10, 11, 15, 16, 24, 27 and 34 are read as Fixed32 floats, matching how Write
          // emits them.
          obj.init_hit_rate = reader.ReadSingle();
          break;
        case 11:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.init_dodge_rate = reader.ReadSingle();
          break;
        case 12:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.increase_blood = reader.ReadUInt32();
          break;
        case 15:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.increase_hit_rate_per_level = reader.ReadSingle();
          break;
        case 16:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.increase_dodge_rate_per_level = reader.ReadSingle();
          break;
        case 18:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          // Repeated field 18 is read as a run of consecutive elements, each of which is a
          // length-delimited LevelCurve.
          var tmp_curves = obj.curves;
          if(tmp_curves == null) {
            tmp_curves = new global::System.Collections.Generic.List<global::pxtemplate.GoldMineTemplate.LevelCurve>();
          }
          // The current field number (18) is saved so that the loop below only continues while the
          // next header has that same number.
          int field_curves = reader.FieldNumber;
          do {
            var __r_curves = tmp_curves;
            // StartSubItem limits the reader to this element's length. The nested Read's
            // ReadFieldHeader then returns 0 at the element's end rather than running into the
            // parent's fields.
            ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            { global::pxtemplate.GoldMineTemplate.LevelCurve __xresult = Read((global::pxtemplate.GoldMineTemplate.LevelCurve)null, reader);
              // EndSubItem must follow the nested Read with the same token, to leave the element
              // and restore the parent's limits before the next header is read.
              ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
              __r_curves.Add(__xresult);
            }
          } while (reader.TryReadFieldHeader(field_curves));
          break;
        case 19:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.width = reader.ReadUInt32();
          break;
        case 20:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.length = reader.ReadUInt32();
          break;
        case 21:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.ugc_type = reader.ReadUInt32();
          break;
        case 22:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.battle_type = reader.ReadUInt32();
          break;
        case 23:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.create_time = reader.ReadUInt32();
          break;
        case 24:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.loot_factor = reader.ReadSingle();
          break;
        case 25:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.icon = reader.ReadUInt32();
          break;
        case 26:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.attack_type_ui = reader.ReadUInt32();
          break;
        case 27:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.lose_blood_rate = reader.ReadSingle();
          break;
        case 28:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.category = reader.ReadUInt32();
          break;
        case 29:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          // can_fly is read as a varint boolean, the counterpart of WriteBoolean in the Write
          // above.
          obj.can_fly = reader.ReadBoolean();
          break;
        case 30:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.ability = reader.ReadUInt32();
          break;
        case 31:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.icon_info = reader.ReadUInt32();
          break;
        case 32:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.icon_unlock = reader.ReadUInt32();
          break;
        case 33:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          {	global::pxtemplate.GoldMineTemplate __obj = obj;
            global::pxtemplate.PreferredDropPickupTemplate __old = obj.preferred_drop_pickup;
            ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            { global::pxtemplate.PreferredDropPickupTemplate __xresult = Read(__old, reader);
              ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
              // The member is replaced only when the nested Read returns non-null, so a null
              // result leaves the earlier value as it was.
              if (__xresult != null) __obj.preferred_drop_pickup = __xresult;
            }
          }
          break;
        case 34:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.drop_value_ratio = reader.ReadSingle();
          break;
        case 35:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.lose_blood_num = reader.ReadUInt32();
          break;
        case 36:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.footprint_width = reader.ReadUInt32();
          break;
        case 37:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.footprint_height = reader.ReadUInt32();
          break;
        case 38:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.hit_score = reader.ReadUInt32();
          break;
        case 39:
          if(obj==null)
          {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
            ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
            obj = __newobj;}
          obj.kill_score = reader.ReadUInt32();
          break;
      }
    }
    // If the stream holds no fields, an empty GoldMineTemplate is still returned with its members
    // at their defaults, so callers get an object rather than null.
    if(obj == null)
    {	global::pxtemplate.GoldMineTemplate __newobj = new pxtemplate.GoldMineTemplate();
      ProtoBuf.ProtoReader.NoteObject(__newobj, reader);
      obj = __newobj;}
    return obj;
  }
  #endregion
  #region Write LevelCurve method
  /// <summary>
  /// Writes one LevelCurve element into the sub-item that the GoldMineTemplate Write has opened for
  /// field 18. Like the other Write, it writes each scalar even when it is zero, refuses derived
  /// types, and ends with any stored extension data.
  /// </summary>
  private static void Write(pxtemplate.GoldMineTemplate.LevelCurve obj, ProtoBuf.ProtoWriter writer) {
    // The exact-type check runs once per element, so one derived element throws partway through
    // the curves list.
    if(obj.GetType() != typeof(pxtemplate.GoldMineTemplate.LevelCurve))
      ThrowUnexpectedSubtype(typeof(pxtemplate.GoldMineTemplate.LevelCurve), obj.GetType());
    {
      // level is written first as field 1, and the other members follow in ascending field order
      // up to 12.
      uint val = obj.level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    // yield_speed is the only optional member of LevelCurve. When it is null, field 2 is left out,
    // and the element holds only the scalar fields.
    if (obj.yield_speed != null) {
      global::pxtemplate.YieldSpeed __sub_yield_speed = obj.yield_speed;
      if (__sub_yield_speed != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        // The YieldSpeed sub-item is nested inside the LevelCurve sub-item, so its token must
        // close before the LevelCurve token is closed by the caller.
        ProtoBuf.SubItemToken __token_yield_speed = ProtoBuf.ProtoWriter.StartSubItem(__sub_yield_speed, writer);
        // Dispatches to the YieldSpeed overload of Write inside the frame opened above.
        Write(__sub_yield_speed, writer);
        ProtoBuf.ProtoWriter.EndSubItem(__token_yield_speed, writer);
      }
    }
    {
      uint val = obj.tmp_store_max;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.consume_gold;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.art;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.min_base_level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.build_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      // available_to_steal is the only float in LevelCurve and is written as Fixed32. All other
      // fields are unsigned varints.
      float val = obj.available_to_steal;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    }
    {
      uint val = obj.pvp_gold;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.attack;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.defense;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    {
      uint val = obj.hp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    // Unknown fields stored on this element are written after field 12 but inside the element's
    // sub-item, so they stay attached to this curve.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  #endregion
}
