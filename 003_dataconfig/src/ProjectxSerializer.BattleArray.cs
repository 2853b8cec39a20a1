/*
 * Reads and writes several pxprotocol message types for a protobuf-net TypeModel, with one Read
 * and one Write overload per type, chosen by the static type of the first argument. Each Read
 * loops over field headers until the reader returns zero. It creates the instance on first use and
 * registers it with NoteObject, then dispatches on the tag and passes unknown tags to
 * AppendExtensionData. Each message Write first rejects derived types, then emits fields in tag
 * order, mostly skipping default values and wrapping nested messages in StartSubItem/EndSubItem.
 * Extension data is appended last. Nested reads call Read with a typed null, so the overload
 * builds a fresh object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// <para>Represents a type-model and serializer for Projectx.pxprotocol.</para>
/// <para>This type is both the serializer and the type-model.</para>
/// </summary>
public sealed partial class ProjectxSerializer : TypeModel {
  /// <summary>
  /// Decodes a StageType: tags 2, 3 and 4 are repeated generator messages, tag 21 is a single
  /// nested helper message, and every other tag is kept as extension data.
  /// </summary>
  private static pxprotocol.Battle.StageType Read(pxprotocol.Battle.StageType instance,
      ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      if (tag == 2) {
        if (instance == null) {
          instance = new pxprotocol.Battle.StageType();
          ProtoReader.NoteObject(instance, reader);
        }
        var list = instance.monster_generators ??
            new List<pxprotocol.BattleMonsterGenerator>();
        var fieldNumber = reader.FieldNumber;
        // The outer loop has already consumed the first header, so the body runs once before
        // TryReadFieldHeader checks the next one. For example, three back-to-back tag-2 records
        // are read in one pass. A different tag ends the do/while without being consumed and is
        // then handled by the outer while.
        do {
          // StartSubItem returns a token that bounds the reader to this length-delimited item, and
          // EndSubItem must receive that same token to restore the outer limit. Without the pair,
          // the item's reader would run past its own bytes.
          var obj = ProtoReader.StartSubItem(reader);
          var item = Read((pxprotocol.BattleMonsterGenerator)null, reader);
          ProtoReader.EndSubItem(obj, reader);
          list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }

      if (tag == 3) {
        if (instance == null) {
          instance = new pxprotocol.Battle.StageType();
          ProtoReader.NoteObject(instance, reader);
        }
        var list = instance.snake_monster_generators ??
            new List<pxprotocol.BattleSnakeMonsterGenerator>();
        var fieldNumber = reader.FieldNumber;
        do {
          var obj = ProtoReader.StartSubItem(reader);
          var item = Read((pxprotocol.BattleSnakeMonsterGenerator)null, reader);
          ProtoReader.EndSubItem(obj, reader);
          list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }

      if (tag == 4) {
        if (instance == null) {
          instance = new pxprotocol.Battle.StageType();
          ProtoReader.NoteObject(instance, reader);
        }
        var list = instance.building_generators ??
            new List<pxprotocol.BattleBuildingGenerator>();
        var fieldNumber = reader.FieldNumber;
        do {
          var obj = ProtoReader.StartSubItem(reader);
          var item = Read((pxprotocol.BattleBuildingGenerator)null, reader);
          ProtoReader.EndSubItem(obj, reader);
          list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }

      if (tag == 21) {
        if (instance == null) {
          instance = new pxprotocol.Battle.StageType();
          ProtoReader.NoteObject(instance, reader);
        }
        // The current helper is passed into Read, so a second tag-21 record merges into the object
        // built by the first rather than replacing it, as protobuf merge rules expect.
        var obj0 = instance;
        var obj1 = instance.helper;
        var reference = ProtoReader.StartSubItem(reader);
        var reference2 = Read(obj1, reader);
        ProtoReader.EndSubItem(reference, reader);
        // The helper is assigned only when Read returns a non-null object; otherwise any existing
        // helper is left untouched.
        if (reference2 == null) {
          continue;
        }
        obj0.helper = reference2;
        continue;
      }

      // An instance must exist before unknown data can be stored; AppendExtensionData keeps the
      // raw field so the matching Write can re-emit it through ProtoWriter.AppendExtensionData.
      if (instance == null) {
        instance = new pxprotocol.Battle.StageType();
        ProtoReader.NoteObject(instance, reader);
      }
      reader.AppendExtensionData(instance);
    }

    // A zero-length message never enters the loop body, yet the caller still receives a non-null,
    // registered object with all defaults.
    if (instance == null) {
      instance = new pxprotocol.Battle.StageType();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes a BattleArray as repeated unit messages under field 1 and an optional wisp under field
  /// 2. The instance must be non-null, because GetType is called on it first.
  /// </summary>
  private static void Write(pxprotocol.BattleArray instance, ProtoWriter writer) {
    // Only the exact BattleArray type is accepted; a derived type throws rather than being written
    // as its base.
    if (((object)instance).GetType() != typeof(pxprotocol.BattleArray)) {
      ThrowUnexpectedSubtype(typeof(global::pxprotocol.BattleArray), ((object)instance).GetType());
    }

    var units = instance.units;
    if (units != null) {
      // Each unit becomes its own field-1 record with its own header. When units is null, nothing
      // is emitted, and Read then sees no tag 1.
      foreach (var battleArrayUnit in units) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(battleArrayUnit, writer);
        Write(battleArrayUnit, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }

    // A wisp of 0 is omitted; since the reader leaves the field at 0 when tag 2 is absent, 0 still
    // round-trips.
    var num = instance.wisp;
    if (num != 0UL) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(num, writer);
    }

    // Extension data captured by Read is written after all known fields.
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  /// <summary>
  /// Decodes a BattleArray; units are read with the same do/while batching as the StageType
  /// generators.
  /// </summary>
  private static pxprotocol.BattleArray Read(pxprotocol.BattleArray instance, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      if (tag == 1) {
        if (instance == null) {
          instance = new pxprotocol.BattleArray();
          ProtoReader.NoteObject(instance, reader);
        }
        var list = instance.units ?? new List<
            pxprotocol.BattleArray.Unit>();
        var fieldNumber = reader.FieldNumber;
        do {
          var obj = ProtoReader.StartSubItem(reader);
          var item = Read((pxprotocol.BattleArray.Unit)null, reader);
          ProtoReader.EndSubItem(obj, reader);
          list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }

      if (tag == 2) {
        if (instance == null) {
          instance = new pxprotocol.BattleArray();
          ProtoReader.NoteObject(instance, reader);
        }
        // If tag 2 appears more than once, the last value read overwrites earlier ones.
        instance.wisp = reader.ReadUInt64();
        continue;
      }

      if (instance == null) {
        instance = new pxprotocol.BattleArray();
        ProtoReader.NoteObject(instance, reader);
      }
      reader.AppendExtensionData(instance);
    }

    if (instance == null) {
      instance = new pxprotocol.BattleArray();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes a Unit: the type and ship fields are written unconditionally, unlike most fields in
  /// this file, which skip zero.
  /// </summary>
  private static void Write(pxprotocol.BattleArray.Unit instance, ProtoWriter writer) {
    if (((object)instance).GetType() != typeof(pxprotocol.BattleArray.Unit)) {
      ThrowUnexpectedSubtype(typeof(global::pxprotocol.BattleArray.Unit),
          ((object)instance).GetType());
    }

    var num = (int)instance.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // Only enum values 1 and 2 are accepted. Any other value, including 0 for a type that was
    // never set, goes to ThrowEnumException.
    switch (num) {
      case 1:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case 2:
        ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, instance.type);
        break;
    }

    // The ship is written even when it is 0, so field 2 is always present in an encoded Unit.
    var num2 = instance.ship;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt64(num2, writer);
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static pxprotocol.BattleArray.Unit Read(pxprotocol.BattleArray.Unit instance, ProtoReader reader) {
    // A local holds the validated enum before it is stored on the instance, so a raw int is never
    // assigned to the type field without passing the switch.
    pxprotocol.BattleArray.Unit.Type type = default(global
        ::pxprotocol.BattleArray.Unit.Type);
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      if (tag == 1) {
        if (instance == null) {
          instance = new pxprotocol.BattleArray.Unit();
          ProtoReader.NoteObject(instance, reader);
        }
        var value = reader.ReadInt32();
        // The default case comes first, but switch order has no effect: 1 and 2 are cast, and any
        // other number is reported through ThrowEnumException.
        switch (value) {
          default:
            reader.ThrowEnumException(typeof(global::pxprotocol.BattleArray.Unit.Type), value);
            break;
          case 1:
          case 2:
            type = (global::pxprotocol.BattleArray.Unit.Type)value;
            break;
        }

        instance.type = type;
        continue;
      }

      if (tag == 2) {
        if (instance == null) {
          instance = new pxprotocol.BattleArray.Unit();
          ProtoReader.NoteObject(instance, reader);
        }
        // The ship is read as an unsigned 64-bit varint, matching WriteUInt64 in the Unit Write.
        instance.ship = reader.ReadUInt64();
        continue;
      }

      if (instance == null) {
        instance = new pxprotocol.BattleArray.Unit();
        ProtoReader.NoteObject(instance, reader);
      }
      reader.AppendExtensionData(instance);
    }

    if (instance == null) {
      instance = new pxprotocol.BattleArray.Unit();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a bare Unit.Type as field 1, using the same accepted values 1 and 2 as the embedded
  /// type field in the Unit Write.
  /// </summary>
  private static void Write(pxprotocol.BattleArray.Unit.Type instance, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch ((int)instance) {
      case 1:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case 2:
        ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, instance);
        break;
    }
  }

  /// <summary>
  /// The result argument is never read; it only selects this overload. The value is validated with
  /// the same 1-or-2 rule as the Unit reader.
  /// </summary>
  private static pxprotocol.BattleArray.Unit.Type Read(pxprotocol.BattleArray.Unit.Type result,
      ProtoReader reader) {
    var value = reader.ReadInt32();
    switch (value) {
      default:
        reader.ThrowEnumException(typeof(global::pxprotocol.BattleArray.Unit.Type), value);
        break;
      case 1:
      case 2:
        return (global::pxprotocol.BattleArray.Unit.Type)value;
    }
    return default(global::pxprotocol.BattleArray.Unit.Type);
  }

  /// <summary>
  /// Encodes a BattleBuilding. The id under field 1 is written unconditionally; every other scalar
  /// is written only when it differs from zero, false or the empty string. The tag numbers jump
  /// from 5 to 8.
  /// </summary>
  private static void Write(pxprotocol.BattleBuilding instance, ProtoWriter writer) {
    // As with the other Write overloads, a subtype of BattleBuilding is rejected before any bytes
    // are written.
    if (((object)instance).GetType() != typeof(pxprotocol.BattleBuilding)) {
      ThrowUnexpectedSubtype(typeof(global::pxprotocol.BattleBuilding),
          ((object)instance).GetType());
    }

    var id = instance.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt64(id, writer);
    var id2 = instance.level;
    if (id2 != 0U) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id2, writer);
    }

    var id3 = instance.width;
    if (id3 != 0U) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id3, writer);
    }

    var id4 = instance.length;
    if (id4 != 0U) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id4, writer);
    }

    var id5 = instance.normal_art;
    if (id5 != 0U) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id5, writer);
    }

    var id6 = instance.attack;
    if (id6 != 0U) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id6, writer);
    }

    var id7 = instance.defence;
    if (id7 != 0U) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id7, writer);
    }

    var id8 = instance.max_hp;
    if (id8 != 0U) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id8, writer);
    }

    // Float fields use the Fixed32 wire type, which is always four bytes. The test skips 0.0f and
    // also -0.0f, which compares equal to zero, while NaN compares unequal and is written.
    var single = instance.hit_rate;
    if (((single != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(single, writer);
    }

    var single2 = instance.dodge_rate;
    if (((single2 != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(single2, writer);
    }

    var single3 = instance.size;
    if (((single3 != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(single3, writer);
    }

    var single4 = instance.lose_blood_rate;
    if (((single4 != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(single4, writer);
    }

    var id9 = instance.category;
    if (id9 != 0U) {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id9, writer);
    }

    // A bool is emitted only when true, so false and absent encode identically.
    var flag = instance.can_fly;
    if (flag) {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(flag, writer);
    }

    // The pvp_id is the only 64-bit field here besides id; both use WriteUInt64 with the Variant
    // wire type.
    var id10 = instance.pvp_id;
    if (id10 != 0UL) {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(id10, writer);
    }

    // Nested messages are length-delimited (WireType.String), and the Write overload is picked
    // from the field's static type. A null reference skips the field entirely.
    var normalAttackSkill = instance.normal_attack_skill;
    if (normalAttackSkill != null) {
      ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(normalAttackSkill, writer);
      Write(normalAttackSkill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    var skill = instance.skill;
    if (skill != null) {
      ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
      var token2 = ProtoWriter.StartSubItem(skill, writer);
      Write(skill, writer);
      ProtoWriter.EndSubItem(token2, writer);
    }

    var id11 = instance.ability;
    if (id11 != 0U) {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id11, writer);
    }

    var id12 = instance.collide_score;
    if (id12 != 0U) {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id12, writer);
    }

    var id13 = instance.hit_score;
    if (id13 != 0U) {
      ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id13, writer);
    }

    var id14 = instance.kill_score;
    if (id14 != 0U) {
      ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id14, writer);
    }

    var id15 = instance.lose_blood_num;
    if (id15 != 0U) {
      ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id15, writer);
    }

    var value = instance.monster_name;
    // A null string and an empty string are both left out, so they cannot be told apart after a
    // round trip.
    if (value != null && value != "") {
      ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
      ProtoWriter.WriteString(value, writer);
    }

    var id16 = instance.monster_tid;
    if (id16 != 0U) {
      ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id16, writer);
    }

    // The StartSubItem token must be passed to the matching EndSubItem so the nested length prefix
    // is completed before field 28 starts.
    var dropGems = instance.drop_gems;
    if (dropGems != null) {
      ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(dropGems, writer);
      Write(dropGems, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    var preferredDropPickup = instance.preferred_drop_pickup;
    if (preferredDropPickup != null) {
      ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(preferredDropPickup, writer);
      Write(preferredDropPickup, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    // The drop ratios in fields 29 to 36 follow the same zero-skipping Fixed32 rule as the other
    // float fields.
    var dropGoldRatio = instance.drop_gold_ratio;
    if (((dropGoldRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropGoldRatio, writer);
    }

    var dropGrogRatio = instance.drop_grog_ratio;
    if (((dropGrogRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropGrogRatio, writer);
    }

    var dropEventstarRatio = instance.drop_eventstar_ratio;
    if (((dropEventstarRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropEventstarRatio, writer);
    }

    var dropSpeedboostRatio = instance.drop_speedboost_ratio;
    if (((dropSpeedboostRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropSpeedboostRatio, writer);
    }

    var dropHealitemRatio = instance.drop_healitem_ratio;
    if (((dropHealitemRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropHealitemRatio, writer);
    }

    var dropRageRatio = instance.drop_rage_ratio;
    if (((dropRageRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropRageRatio, writer);
    }

    var dropInvincibilityRatio = instance.drop_invincibility_ratio;
    if (((dropInvincibilityRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropInvincibilityRatio, writer);
    }

    var dropExtratimeRatio = instance.drop_extratime_ratio;
    if (((dropExtratimeRatio != default(float)) ? true : false)) {
      ProtoWriter.WriteFieldHeader(36, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(dropExtratimeRatio, writer);
    }

    // Unknown fields kept from an earlier Read are appended after field 36.
    ProtoWriter.AppendExtensionData(instance, writer);
  }
}
