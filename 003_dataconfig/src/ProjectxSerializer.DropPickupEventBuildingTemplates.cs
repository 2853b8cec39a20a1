/*
 * Reads and writes protobuf wire data for the pxtemplate config types through protobuf-net's
 * ProtoReader and ProtoWriter, as one part of the partial ProjectxSerializer model. Each Write
 * first writes its scalar fields in field-number order. It then writes each list element as a
 * length-prefixed sub-message through the Write overload for the element type, and last any stored
 * unknown fields. Each Read loops over field headers until the current message or sub-item ends,
 * creates its result on the first field, keeps unknown field numbers as extension data, and calls
 * the matching Read for nested messages. The lists nest as EventBlockTemplateList,
 * EventBlockTemplate, BlockTemplate; EventBuildingTemplateList, EventBuildingTemplate,
 * EventBuildingGeneratorTemplate; and EventDropPickupTemplate, DropPickupTemplate.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pxtemplate;

public sealed partial class ProjectxSerializer : TypeModel {
  /// <summary>
  /// Fills a LevelCurve from the current message, merging into x when given or creating one when x
  /// is null. All eight known fields are unsigned varints, so if a field number appears twice, the
  /// later value overwrites the earlier one.
  /// </summary>
  private static pxtemplate.DockTemplate.LevelCurve Read(pxtemplate.DockTemplate.LevelCurve x, ProtoReader source) {
    int num;
    // ReadFieldHeader yields 0 once the enclosing message or sub-item is used up, which ends the
    // loop; inside a sub-item that limit is the element's length prefix, not the end of the
    // stream.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The object is created on the first field seen, not up front, and NoteObject registers
          // the new instance with the reader for reference tracking; every case repeats this
          // because any field may come first on the wire.
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.level = source.ReadUInt32();
          continue;}
        case 2: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.consume_gold = source.ReadUInt32();
          continue;}
        case 3: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.art = source.ReadUInt32();
          continue;}
        case 4: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.min_base_level = source.ReadUInt32();
          continue;}
        case 5: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.build_time = source.ReadUInt32();
          continue;}
        case 6: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.attack = source.ReadUInt32();
          continue;}
        case 7: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.defense = source.ReadUInt32();
          continue;}
        case 8: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          x.hp = source.ReadUInt32();
          continue;}
        default: {
          // Unlisted field numbers are not dropped: AppendExtensionData keeps their raw bytes on
          // x, so a later Write that calls ProtoWriter.AppendExtensionData can emit them again.
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    // A message with no fields at all still returns a new default instance here rather than null.
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DockTemplate.LevelCurve(), source);
    return x;
  }

  /// <summary>
  /// Writes every scalar field, even those equal to zero or false, so a zero id still costs a
  /// header byte and a value byte. A header packs number and wire type as (number &lt;&lt; 3) |
  /// type: field 1 as Variant is 0x08 and field 6 is 0x30.
  /// </summary>
  private static void Write(pxtemplate.DropPickupTemplate obj, ProtoWriter dest) {
    // Only the exact declared type is accepted; an instance of a derived class makes
    // ThrowUnexpectedSubtype throw instead of being written without its extra members.
    if (obj.GetType() != typeof(pxtemplate.DropPickupTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.DropPickupTemplate), obj.GetType());
    uint val0 = (uint)obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // Varints carry seven bits per byte: a value of 300 becomes the two bytes 0xAC 0x02, while any
    // value under 128 fits in one byte.
    ProtoWriter.WriteUInt32(val0, dest);
    uint val1 = (uint)obj.type;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val1, dest);
    uint val2 = (uint)obj.probability;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val2, dest);
    uint val3 = (uint)obj.min_number;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val3, dest);
    uint val4 = (uint)obj.max_number;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val4, dest);
    bool val5 = (bool)obj.can_absorb;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    // The bool goes out as a varint 0 or 1, which ReadBoolean in the Read below turns back into
    // false or true.
    ProtoWriter.WriteBoolean(val5, dest);
    uint val6 = (uint)obj.survive_second;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val6, dest);
    // Unknown fields captured by an earlier Read follow the known ones, so a read-then-write round
    // trip keeps them.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Field numbers 1 to 7 map to the same members the Write above emits, and they may arrive in any
  /// order since each case is handled as it appears.
  /// </summary>
  private static pxtemplate.DropPickupTemplate Read(pxtemplate.DropPickupTemplate x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.id = source.ReadUInt32();
          continue;}
        case 2: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.type = source.ReadUInt32();
          continue;}
        case 3: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.probability = source.ReadUInt32();
          continue;}
        case 4: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.min_number = source.ReadUInt32();
          continue;}
        case 5: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.max_number = source.ReadUInt32();
          continue;}
        case 6: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          // Field 6 is the only field of this type read as a boolean rather than an unsigned
          // integer.
          x.can_absorb = source.ReadBoolean();
          continue;}
        case 7: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          x.survive_second = source.ReadUInt32();
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.DropPickupTemplate(), source);
    return x;
  }

  /// <summary>
  /// Writes id, then each element of block_templates as repeated field 2; a null list and an empty
  /// list both write no bytes for field 2, so a reader cannot tell the two apart.
  /// </summary>
  private static void Write(pxtemplate.EventBlockTemplate obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventBlockTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventBlockTemplate), obj.GetType());
    uint val0 = (uint)obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val0, dest);
    {
      IList<pxtemplate.BlockTemplate> arr_ = obj.block_templates;
      if (arr_ != null) {
        IEnumerator<pxtemplate.BlockTemplate> en_ = arr_.GetEnumerator();
        pxtemplate.BlockTemplate nested;
        SubItemToken tok;
        while (en_.MoveNext()) {
          nested = en_.Current;
          // WireType.String marks a length-delimited payload; the header for field 2 is (2 << 3) |
          // 2 = 0x12.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can record the
          // element's byte length once it is known; each token must go back to its matching
          // EndSubItem in nesting order.
          tok = ProtoWriter.StartSubItem(nested, dest);
          // Overload resolution on the declared element type picks this class's BlockTemplate
          // Write.
          Write(nested, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static pxtemplate.EventBlockTemplate Read(pxtemplate.EventBlockTemplate x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplate(), source);
          x.id = source.ReadUInt32();
          continue;}
        case 2: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplate(), source);
          // When x already holds a list, new elements are appended after the existing ones rather
          // than replacing them.
          IList<pxtemplate.BlockTemplate> a_ = x.block_templates;
          if (a_ == null) {
            a_ = new List<pxtemplate.BlockTemplate>();
          }
          {int tag = source.FieldNumber;do { SubItemToken tok = ProtoReader.StartSubItem(source); pxtemplate.BlockTemplate item = Read((pxtemplate.BlockTemplate)null, source); ProtoReader.EndSubItem(tok, source); a_.Add(item);} while (source.TryReadFieldHeader(tag));}
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplate(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplate(), source);
    return x;
  }

  /// <summary>
  /// The list message holds only repeated field 1, a sequence of EventBlockTemplate sub-messages,
  /// followed by any extension data.
  /// </summary>
  private static void Write(pxtemplate.EventBlockTemplateList obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventBlockTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventBlockTemplateList), obj.GetType());
    {
      IList<pxtemplate.EventBlockTemplate> arr_ = obj.event_block_templates;
      if (arr_ != null) {
        IEnumerator<pxtemplate.EventBlockTemplate> en_ = arr_.GetEnumerator();
        pxtemplate.EventBlockTemplate nested;
        SubItemToken tok;
        while (en_.MoveNext()) {
          nested = en_.Current;
          // Header for field 1, length-delimited: (1 << 3) | 2 = 0x0A.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          tok = ProtoWriter.StartSubItem(nested, dest);
          // Calls the EventBlockTemplate Write, which nests each BlockTemplate in turn, so two
          // levels of length prefixes sit inside this message.
          Write(nested, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static pxtemplate.EventBlockTemplateList Read(pxtemplate.EventBlockTemplateList x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplateList(), source);
          IList<pxtemplate.EventBlockTemplate> a_ = x.event_block_templates;
          if (a_ == null) {
            a_ = new List<pxtemplate.EventBlockTemplate>();
          }
          {int tag = source.FieldNumber;do { SubItemToken tok = ProtoReader.StartSubItem(source); pxtemplate.EventBlockTemplate item = Read((pxtemplate.EventBlockTemplate)null, source); ProtoReader.EndSubItem(tok, source); a_.Add(item);} while (source.TryReadFieldHeader(tag));}
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplateList(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBlockTemplateList(), source);
    return x;
  }

  /// <summary>
  /// Writes ten fields in number order; x and y are the only floating-point members and use fixed
  /// 32-bit encoding, and id comes last as field 10.
  /// </summary>
  private static void Write(pxtemplate.EventBuildingGeneratorTemplate obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventBuildingGeneratorTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventBuildingGeneratorTemplate), obj.GetType());
    uint val0 = (uint)obj.battle_type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val0, dest);
    uint val1 = (uint)obj.gid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val1, dest);
    float val2 = (float)obj.x;
    // A Fixed32 float always takes four little-endian bytes after its header, (3 << 3) | 5 = 0x1D,
    // whatever its value, so a coordinate of 0 still costs five bytes.
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(val2, dest);
    float val3 = (float)obj.y;
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(val3, dest);
    uint val4 = (uint)obj.faction;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val4, dest);
    uint val5 = (uint)obj.ugc_type;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val5, dest);
    uint val6 = (uint)obj.blood;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val6, dest);
    uint val7 = (uint)obj.init_dir;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val7, dest);
    uint val8 = (uint)obj.flag;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val8, dest);
    uint val9 = (uint)obj.id;
    // Field 10 still needs only one header byte: (10 << 3) | 0 = 80, which is below 128.
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val9, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads fields 1 to 10 into the members that the Write above emits under the same numbers.
  /// </summary>
  private static pxtemplate.EventBuildingGeneratorTemplate Read(pxtemplate.EventBuildingGeneratorTemplate x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.battle_type = source.ReadUInt32();
          continue;}
        case 2: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.gid = source.ReadUInt32();
          continue;}
        case 3: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          // Here x is the instance being filled and x.x is its member from field 3; ReadSingle
          // pairs with the WriteSingle used for fields 3 and 4.
          x.x = source.ReadSingle();
          continue;}
        case 4: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.y = source.ReadSingle();
          continue;}
        case 5: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.faction = source.ReadUInt32();
          continue;}
        case 6: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.ugc_type = source.ReadUInt32();
          continue;}
        case 7: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.blood = source.ReadUInt32();
          continue;}
        case 8: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.init_dir = source.ReadUInt32();
          continue;}
        case 9: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.flag = source.ReadUInt32();
          continue;}
        case 10: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          x.id = source.ReadUInt32();
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingGeneratorTemplate(), source);
    return x;
  }

  /// <summary>
  /// Writes id as field 1 and each entry of builidng_templates as field 3; this method writes
  /// nothing under field number 2.
  /// </summary>
  private static void Write(pxtemplate.EventBuildingTemplate obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventBuildingTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventBuildingTemplate), obj.GetType());
    uint val0 = (uint)obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val0, dest);
    {
      IList<pxtemplate.EventBuildingGeneratorTemplate> arr_ = obj.builidng_templates;
      if (arr_ != null) {
        IEnumerator<pxtemplate.EventBuildingGeneratorTemplate> en_ = arr_.GetEnumerator();
        pxtemplate.EventBuildingGeneratorTemplate nested;
        SubItemToken tok;
        while (en_.MoveNext()) {
          nested = en_.Current;
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          tok = ProtoWriter.StartSubItem(nested, dest);
          Write(nested, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static pxtemplate.EventBuildingTemplate Read(pxtemplate.EventBuildingTemplate x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplate(), source);
          x.id = source.ReadUInt32();
          continue;}
        // There is no case for field 2, so a field 2 on the wire falls to the default branch and
        // is kept as extension data, not set on any member.
        case 3: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplate(), source);
          IList<pxtemplate.EventBuildingGeneratorTemplate> a_ = x.builidng_templates;
          if (a_ == null) {
            a_ = new List<pxtemplate.EventBuildingGeneratorTemplate>();
          }
          {int tag = source.FieldNumber;do { SubItemToken tok = ProtoReader.StartSubItem(source); pxtemplate.EventBuildingGeneratorTemplate item = Read((pxtemplate.EventBuildingGeneratorTemplate)null, source); ProtoReader.EndSubItem(tok, source); a_.Add(item);} while (source.TryReadFieldHeader(tag));}
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplate(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplate(), source);
    return x;
  }

  /// <summary>
  /// Holds only repeated field 1, each element an EventBuildingTemplate that itself nests its
  /// generator entries as field 3.
  /// </summary>
  private static void Write(pxtemplate.EventBuildingTemplateList obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventBuildingTemplateList)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventBuildingTemplateList), obj.GetType());
    {
      IList<pxtemplate.EventBuildingTemplate> arr_ = obj.event_building_templates;
      if (arr_ != null) {
        IEnumerator<pxtemplate.EventBuildingTemplate> en_ = arr_.GetEnumerator();
        pxtemplate.EventBuildingTemplate nested;
        SubItemToken tok;
        while (en_.MoveNext()) {
          nested = en_.Current;
          // Same 0x0A header as the other list types, since this is also field 1 with a
          // length-delimited payload.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          tok = ProtoWriter.StartSubItem(nested, dest);
          Write(nested, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static pxtemplate.EventBuildingTemplateList Read(pxtemplate.EventBuildingTemplateList x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplateList(), source);
          IList<pxtemplate.EventBuildingTemplate> a_ = x.event_building_templates;
          if (a_ == null) {
            a_ = new List<pxtemplate.EventBuildingTemplate>();
          }
          {int tag = source.FieldNumber;do { SubItemToken tok = ProtoReader.StartSubItem(source); pxtemplate.EventBuildingTemplate item = Read((pxtemplate.EventBuildingTemplate)null, source); ProtoReader.EndSubItem(tok, source); a_.Add(item);} while (source.TryReadFieldHeader(tag));}
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplateList(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventBuildingTemplateList(), source);
    return x;
  }

  /// <summary>
  /// Same layout as EventBlockTemplate: id as field 1, then drop_pickup_templates as repeated field
  /// 2, each written by the DropPickupTemplate overload above.
  /// </summary>
  private static void Write(pxtemplate.EventDropPickupTemplate obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(pxtemplate.EventDropPickupTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.EventDropPickupTemplate), obj.GetType());
    uint val0 = (uint)obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(val0, dest);
    {
      IList<pxtemplate.DropPickupTemplate> arr_ = obj.drop_pickup_templates;
      if (arr_ != null) {
        IEnumerator<pxtemplate.DropPickupTemplate> en_ = arr_.GetEnumerator();
        pxtemplate.DropPickupTemplate nested;
        SubItemToken tok;
        while (en_.MoveNext()) {
          nested = en_.Current;
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          tok = ProtoWriter.StartSubItem(nested, dest);
          // Each DropPickupTemplate writes all seven of its fields, so every element's length
          // prefix covers at least fourteen bytes, one header and one value byte per field.
          Write(nested, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads id and the repeated drop pickups; fields may come in any order, and field 2 runs split
  /// by other fields are merged into the same list.
  /// </summary>
  private static pxtemplate.EventDropPickupTemplate Read(pxtemplate.EventDropPickupTemplate x, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventDropPickupTemplate(), source);
          x.id = source.ReadUInt32();
          continue;}
        case 2: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventDropPickupTemplate(), source);
          IList<pxtemplate.DropPickupTemplate> a_ = x.drop_pickup_templates;
          if (a_ == null) {
            a_ = new List<pxtemplate.DropPickupTemplate>();
          }
          {int tag = source.FieldNumber;do { SubItemToken tok = ProtoReader.StartSubItem(source); pxtemplate.DropPickupTemplate item = Read((pxtemplate.DropPickupTemplate)null, source); ProtoReader.EndSubItem(tok, source); a_.Add(item);} while (source.TryReadFieldHeader(tag));}
          continue;}
        default: {
          if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventDropPickupTemplate(), source);
          source.AppendExtensionData(x);
          continue;}
      }
    }
    // As with the other Read methods, empty input yields a default EventDropPickupTemplate rather
    // than null.
    if (x == null) ProtoReader.NoteObject(x = new pxtemplate.EventDropPickupTemplate(), source);
    return x;
  }

}
