/*
 * Converts several template record types to and from the protobuf wire format using static
 * per-type routines on the serializer model. Each Write first checks that the object is exactly
 * its declared type. It then emits fields as a key (field number plus wire type) followed by the
 * value, recurses into nested records through length-delimited sub-items, and finishes with any
 * extension data the object holds. Each Read loops over field headers until the current message or
 * sub-item ends, creates its target lazily, and keeps unrecognised fields as extension data so a
 * later Write emits them again. Nested Read and Write calls are always bracketed by StartSubItem
 * and EndSubItem, which consume or produce the length prefix around them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {

  /// <summary>
  /// Decodes a BuildingTemplateList. Instance may be null, in which case a new object is created;
  /// otherwise fields are read into the existing object. Every path shown returns a non-null
  /// object.
  /// </summary>
  private static pxtemplate.BuildingTemplateList Read(pxtemplate.BuildingTemplateList instance, global::ProtoBuf.ProtoReader reader)
  {
    // ReadFieldHeader yields the next field number, or zero at the end of the message or of the
    // enclosing sub-item, which ends the loop. Fields may arrive in any order and the switch
    // dispatches each one.
    for (int num; (num = reader.ReadFieldHeader()) > 0;)
      switch (num) {
        case 1: {
          // The object is created only when the first field arrives and is registered with the
          // reader right after construction, before any value is read into it. Every case repeats
          // this guard because any field may be the first one.
          if (instance == null) {
            instance = new pxtemplate.BuildingTemplateList();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // When building_templates is already set, decoded elements are appended after the ones
          // it holds.
          List<pxtemplate.BuildingTemplate> list = instance.building_templates ?? new List<pxtemplate.BuildingTemplate>();
          // Remembers the number of the field just announced so the loop below can recognise
          // further elements of the same field.
          int fieldNumber = reader.FieldNumber;
          // Each pass reads one element. The TryReadFieldHeader test at the bottom consumes the
          // next header only if it carries the same field number and otherwise leaves it for the
          // outer loop. Three back-to-back elements are therefore read in one visit to this case,
          // while an element separated by some other field re-enters the case later.
          do {
            // StartSubItem reads the element's length prefix and limits the reader to it, so the
            // inner Read sees end-of-message at that boundary. EndSubItem restores the outer
            // limit, so the two calls must stay paired around the nested Read.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes every element a fresh BuildingTemplate rather than a merge into
            // an earlier element.
            pxtemplate.BuildingTemplate item = ProjectxSerializer.Read((pxtemplate.BuildingTemplate) null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        // Any field number other than 1 is not interpreted here. It is copied into the instance's
        // extension data, which the cast requires the type to support through IExtensible, so it
        // is not lost.
        default: {
          if (instance == null) {
            instance = new pxtemplate.BuildingTemplateList();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          break;
        }
      }
    // An input with no fields leaves a null instance unset through the loop, so an empty list
    // object is created here and the caller never gets null. A non-null instance passed in is
    // returned as it is.
    if (instance == null) {
      instance = new pxtemplate.BuildingTemplateList();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes a CellarTemplate. Instance must be non-null, because GetType on null throws
  /// NullReferenceException. Scalars are written even when they are zero or false, so every scalar
  /// field appears in the output.
  /// </summary>
  private static void Write(pxtemplate.CellarTemplate instance, global::ProtoBuf.ProtoWriter writer)
  {
    // Rejects any subclass of CellarTemplate with an exception; only the exact type is encoded by
    // this routine.
    if (instance.GetType() != typeof (pxtemplate.CellarTemplate))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxtemplate.CellarTemplate), instance.GetType());
    // A field key is (field number << 3) | wire type, written as a varint. Field 3 with Variant
    // (0) gives 24, the single byte 0x18. The value follows in base-128 groups, so 300 becomes
    // 0xAC 0x02.
    uint local_normal_art = instance.normal_art;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_normal_art, writer);
    float local_init_hit_rate = instance.init_hit_rate;
    // Fixed32 is wire type 5, so field 10 gets key (10 << 3) | 5 = 85 (0x55). The float follows as
    // four little-endian bytes; 1.0f is 00 00 80 3F.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_init_hit_rate, writer);
    float local_init_dodge_rate = instance.init_dodge_rate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_init_dodge_rate, writer);
    float local_increase_hit_rate_per_level = instance.increase_hit_rate_per_level;
    // Field 15 still fits a one-byte key, (15 << 3) | 5 = 125 (0x7D). From field 16 on, the key
    // exceeds 127 and takes two varint bytes; for example, 133 becomes 0x85 0x01.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_increase_hit_rate_per_level, writer);
    float local_increase_dodge_rate_per_level = instance.increase_dodge_rate_per_level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_increase_dodge_rate_per_level, writer);
    // A null curves list writes nothing for field 18. An empty list produces the same output, so a
    // reader cannot tell the two apart.
    List<pxtemplate.CellarTemplate.LevelCurve> curves = instance.curves;
    if (curves != null)
    {
      // The list must not change while it is being written, because List's enumerator throws
      // InvalidOperationException on MoveNext after a modification.
      List<pxtemplate.CellarTemplate.LevelCurve>.Enumerator enumerator = curves.GetEnumerator();
      while (enumerator.MoveNext())
      {
        pxtemplate.CellarTemplate.LevelCurve curve = enumerator.Current;
        // Each curve is a separate length-delimited record with its own key, not a packed array.
        // Field 18 with wire type 2 gives key 146, written as 0x92 0x01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves room for the length prefix before the nested fields. After the
        // recursive Write, EndSubItem sets that prefix from the bytes actually produced, so these
        // three calls must stay in this order.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(curve, writer);
        // Overload resolution picks the LevelCurve Write, which writes fields 1 to 11 of this
        // curve inside the sub-item.
        ProjectxSerializer.Write(curve, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // This and the following uint fields are varints, so values below 128 cost one byte after the
    // key. Field numbers keep rising, so the output is in ascending field order.
    uint local_width = instance.width;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_width, writer);
    uint local_length = instance.length;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_length, writer);
    uint local_ugc_type = instance.ugc_type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_ugc_type, writer);
    uint local_battle_type = instance.battle_type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_battle_type, writer);
    uint local_icon = instance.icon;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_icon, writer);
    uint local_attack_type_ui = instance.attack_type_ui;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_attack_type_ui, writer);
    float local_lose_blood_rate = instance.lose_blood_rate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_lose_blood_rate, writer);
    uint local_category = instance.category;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_category, writer);
    // A boolean goes out as varint 0 or 1 under field 29, one value byte after the two-byte key.
    bool local_can_fly = instance.can_fly;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(local_can_fly, writer);
    uint local_ability = instance.ability;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_ability, writer);
    uint local_icon_info = instance.icon_info;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_icon_info, writer);
    uint local_icon_unlock = instance.icon_unlock;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_icon_unlock, writer);
    pxtemplate.PreferredDropPickupTemplate local_preferred_drop_pickup = instance.preferred_drop_pickup;
    // Unlike the scalars, the nested pickup record is written only when present. When it is null,
    // field 33 is absent and a reader keeps whatever preferred_drop_pickup its target already had.
    if (local_preferred_drop_pickup != null)
    {
      // The key for field 33, length-delimited, is (33 << 3) | 2 = 266, encoded as 0x8A 0x02.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(local_preferred_drop_pickup, writer);
      ProjectxSerializer.Write(local_preferred_drop_pickup, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    float local_drop_value_ratio = instance.drop_value_ratio;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_drop_value_ratio, writer);
    uint local_lose_blood_num = instance.lose_blood_num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_lose_blood_num, writer);
    uint local_footprint_width = instance.footprint_width;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_footprint_width, writer);
    uint local_footprint_height = instance.footprint_height;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_footprint_height, writer);
    uint local_hit_score = instance.hit_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_hit_score, writer);
    uint local_kill_score = instance.kill_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_kill_score, writer);
    // Unknown fields kept by an earlier Read are appended after all known fields, so they
    // round-trip even though this code does not interpret them.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Decodes a CellarTemplate into instance, or into a new one when instance is null. Each known
  /// field overwrites its member, so a scalar field that is repeated in the input keeps the last
  /// value read.
  /// </summary>
  private static pxtemplate.CellarTemplate Read(pxtemplate.CellarTemplate instance, global::ProtoBuf.ProtoReader reader)
  {
    for (int num; (num = reader.ReadFieldHeader()) > 0;)
      switch (num) {
        case 3: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // ReadUInt32 decodes the varint; for example, the byte pair 0xAC 0x02 yields 300.
          instance.normal_art = reader.ReadUInt32();
          break;
        }
        case 10: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // ReadSingle takes four bytes as an IEEE single; for example, 00 00 80 3F yields 1.0f.
          instance.init_hit_rate = reader.ReadSingle();
          break;
        }
        case 11: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.init_dodge_rate = reader.ReadSingle();
          break;
        }
        case 15: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.increase_hit_rate_per_level = reader.ReadSingle();
          break;
        }
        case 16: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.increase_dodge_rate_per_level = reader.ReadSingle();
          break;
        }
        case 18: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // As in the building list, consecutive field-18 records are read in one visit to this
          // case. When the instance already has curves, the new ones are appended after them.
          List<pxtemplate.CellarTemplate.LevelCurve> list = instance.curves ?? new List<pxtemplate.CellarTemplate.LevelCurve>();
          int fieldNumber = reader.FieldNumber;
          do {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // With a null target, each curve is a new LevelCurve filled by the LevelCurve Read
            // shown below.
            pxtemplate.CellarTemplate.LevelCurve curve = ProjectxSerializer.Read((pxtemplate.CellarTemplate.LevelCurve) null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(curve);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 19: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.width = reader.ReadUInt32();
          break;
        }
        case 20: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.length = reader.ReadUInt32();
          break;
        }
        case 21: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.ugc_type = reader.ReadUInt32();
          break;
        }
        case 22: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.battle_type = reader.ReadUInt32();
          break;
        }
        case 25: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.icon = reader.ReadUInt32();
          break;
        }
        case 26: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.attack_type_ui = reader.ReadUInt32();
          break;
        }
        case 27: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.lose_blood_rate = reader.ReadSingle();
          break;
        }
        case 28: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.category = reader.ReadUInt32();
          break;
        }
        case 29: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.can_fly = reader.ReadBoolean();
          break;
        }
        case 30: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.ability = reader.ReadUInt32();
          break;
        }
        case 31: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.icon_info = reader.ReadUInt32();
          break;
        }
        case 32: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.icon_unlock = reader.ReadUInt32();
          break;
        }
        case 33: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The existing pickup, possibly null, is handed to its Read so that fields in this
          // sub-item merge into it instead of replacing it. If field 33 appears twice, the second
          // record updates the object built from the first.
          pxtemplate.CellarTemplate target = instance;
          pxtemplate.PreferredDropPickupTemplate preferred_drop_pickup = instance.preferred_drop_pickup;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          pxtemplate.PreferredDropPickupTemplate pickup = ProjectxSerializer.Read(preferred_drop_pickup, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // Only a non-null result is stored; otherwise the current reference is kept.
          if (pickup != null)
            target.preferred_drop_pickup = pickup;
          break;
        }
        case 34: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.drop_value_ratio = reader.ReadSingle();
          break;
        }
        case 35: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.lose_blood_num = reader.ReadUInt32();
          break;
        }
        case 36: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.footprint_width = reader.ReadUInt32();
          break;
        }
        case 37: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.footprint_height = reader.ReadUInt32();
          break;
        }
        case 38: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.hit_score = reader.ReadUInt32();
          break;
        }
        case 39: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.kill_score = reader.ReadUInt32();
          break;
        }
        // Field numbers with no case here, such as 1, 12 or 23, are kept as extension data and
        // written back by Write.
        default: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          break;
        }
      }
    // With no fields at all, a null instance becomes a default CellarTemplate, so the result is
    // never null.
    if (instance == null) {
      instance = new pxtemplate.CellarTemplate();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes one level curve. Like the CellarTemplate writer, it demands the exact type and writes
  /// all eleven fields unconditionally, including zeros.
  /// </summary>
  private static void Write(pxtemplate.CellarTemplate.LevelCurve instance, global::ProtoBuf.ProtoWriter writer)
  {
    if (instance.GetType() != typeof (pxtemplate.CellarTemplate.LevelCurve))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxtemplate.CellarTemplate.LevelCurve), instance.GetType());
    // Every key here is a single byte because the field numbers stay below 16. For example, level
    // 5 under field 1 is written as 0x08 0x05.
    uint local_level = instance.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_level, writer);
    uint local_store_max = instance.store_max;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_store_max, writer);
    uint local_consume_gold = instance.consume_gold;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_consume_gold, writer);
    uint local_art = instance.art;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_art, writer);
    uint local_min_base_level = instance.min_base_level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_min_base_level, writer);
    // pvp_grog uses wire type 5, with key (6 << 3) | 5 = 53 (0x35), followed by four value bytes.
    // available_to_steal below is encoded the same way under field 8.
    float local_pvp_grog = instance.pvp_grog;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_pvp_grog, writer);
    uint local_build_time = instance.build_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_build_time, writer);
    float local_available_to_steal = instance.available_to_steal;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(local_available_to_steal, writer);
    uint local_attack = instance.attack;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_attack, writer);
    uint local_defense = instance.defense;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_defense, writer);
    uint local_hp = instance.hp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_hp, writer);
    // Extension data closes the record, so unknown fields from an earlier Read are preserved.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Decodes one LevelCurve. When called from the CellarTemplate Read, the enclosing StartSubItem
  /// bounds the loop, so it stops at the end of this curve rather than at the end of the whole
  /// template.
  /// </summary>
  private static pxtemplate.CellarTemplate.LevelCurve Read(pxtemplate.CellarTemplate.LevelCurve instance, global::ProtoBuf.ProtoReader reader)
  {
    for (int num; (num = reader.ReadFieldHeader()) > 0;)
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.level = reader.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.store_max = reader.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.consume_gold = reader.ReadUInt32();
          break;
        }
        case 4: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.art = reader.ReadUInt32();
          break;
        }
        case 5: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.min_base_level = reader.ReadUInt32();
          break;
        }
        case 6: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Fields 6 and 8 read four raw bytes as floats; the other cases read varints.
          instance.pvp_grog = reader.ReadSingle();
          break;
        }
        case 7: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.build_time = reader.ReadUInt32();
          break;
        }
        case 8: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.available_to_steal = reader.ReadSingle();
          break;
        }
        case 9: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.attack = reader.ReadUInt32();
          break;
        }
        case 10: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.defense = reader.ReadUInt32();
          break;
        }
        case 11: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.hp = reader.ReadUInt32();
          break;
        }
        // Cases cover every field from 1 to 11, so only field numbers above 11 reach here and are
        // kept as extension data.
        default: {
          if (instance == null) {
            instance = new pxtemplate.CellarTemplate.LevelCurve();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          break;
        }
      }
    // A zero-length curve record still yields a LevelCurve with default member values, so the
    // caller's list still gains an element.
    if (instance == null) {
      instance = new pxtemplate.CellarTemplate.LevelCurve();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes a ClassTemplate after the same exact-type check. Fields 1, 2 and 5 to 7 are always
  /// written; this routine never produces fields 3 and 4.
  /// </summary>
  private static void Write(pxtemplate.ClassTemplate instance, global::ProtoBuf.ProtoWriter writer)
  {
    if (instance.GetType() != typeof (pxtemplate.ClassTemplate))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxtemplate.ClassTemplate), instance.GetType());
    uint local_id = instance.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_id, writer);
    uint local_art = instance.art;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_art, writer);
    uint local_icon = instance.icon;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_icon, writer);
    uint local_inventory_image = instance.inventory_image;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_inventory_image, writer);
    uint local_icon_big = instance.icon_big;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(local_icon_big, writer);
    uint local_ship_id = instance.ship_id;
    // ship_id is skipped when it is zero, so the output then has no field 8 and Read leaves
    // ship_id as its target already had it. A value of 12 is written as 0x40 0x0C.
    if (local_ship_id != 0u)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(local_ship_id, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Decodes a ClassTemplate. Field numbers 3 and 4 have no case, so they land in extension data
  /// like any other unknown field.
  /// </summary>
  private static pxtemplate.ClassTemplate Read(pxtemplate.ClassTemplate instance, global::ProtoBuf.ProtoReader reader)
  {
    for (int num; (num = reader.ReadFieldHeader()) > 0;)
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.id = reader.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.art = reader.ReadUInt32();
          break;
        }
        case 5: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.icon = reader.ReadUInt32();
          break;
        }
        case 6: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.inventory_image = reader.ReadUInt32();
          break;
        }
        case 7: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.icon_big = reader.ReadUInt32();
          break;
        }
        case 8: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // This case runs only when field 8 is present in the input; the Write above emits it
          // only for a nonzero ship_id.
          instance.ship_id = reader.ReadUInt32();
          break;
        }
        default: {
          if (instance == null) {
            instance = new pxtemplate.ClassTemplate();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          break;
        }
      }
    // As in the other readers, an input with no fields still produces a default object, so callers
    // never receive null.
    if (instance == null) {
      instance = new pxtemplate.ClassTemplate();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes the class list as one length-delimited record per entry under field 1, with key (1
  /// &lt;&lt; 3) | 2 = 10 (0x0A). A null or empty list writes no elements, only extension data.
  /// </summary>
  private static void Write(pxtemplate.ClassTemplateList instance, global::ProtoBuf.ProtoWriter writer)
  {
    if (instance.GetType() != typeof (pxtemplate.ClassTemplateList))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxtemplate.ClassTemplateList), instance.GetType());
    List<pxtemplate.ClassTemplate> class_templates = instance.class_templates;
    if (class_templates != null)
    {
      List<pxtemplate.ClassTemplate>.Enumerator enumerator = class_templates.GetEnumerator();
      while (enumerator.MoveNext())
      {
        pxtemplate.ClassTemplate classTemplate = enumerator.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(classTemplate, writer);
        // Resolves to the ClassTemplate Write, which performs its own exact-type check on each
        // entry before writing it inside the sub-item.
        ProjectxSerializer.Write(classTemplate, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown list-level fields kept by an earlier read are written after all entries.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }
}
