public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes one EventTileTemplate as a protobuf message: field 1 carries id as a varint and
  /// field 2 carries tiles as length-delimited bytes, followed by any extension data. obj must not
  /// be null, because the subtype check calls GetType on it before any bytes are written.
  /// </summary>
  private static void Write(global::pxtemplate.EventTileTemplate obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventTileTemplate template = obj;
    // Only the exact type is accepted. A derived instance would have fields this method does not
    // know about, so it is rejected rather than written in part.
    if ((object) template.GetType() != typeof (global::pxtemplate.EventTileTemplate))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventTileTemplate), template.GetType());
    uint id = template.id;
    // id is written even when it is zero, so it always appears in the output. The header byte is
    // (1 << 3) | 0 = 0x08. For example, id 300 is written as 08 AC 02: the header, then the
    // two-byte varint.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
    byte[] tiles = template.tiles;
    // A null tiles array writes nothing for field 2. An empty array still writes the header 0x12
    // followed by a zero length byte.
    if (tiles != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(tiles, writer);
    }
    // Extension data comes after all known fields. Unknown fields that Read captured in its
    // default branch are written back out, so a read followed by a write keeps them.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) template, writer);
  }

  /// <summary>
  /// Reads fields into instance, or into a new object when instance is null, until ReadFieldHeader
  /// returns 0 at the end of the message or the enclosing sub-item. Every path ends with a non-null
  /// object, so callers never get null back.
  /// </summary>
  private static global::pxtemplate.EventTileTemplate Read(global::pxtemplate.EventTileTemplate instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // Fields are handled in the order they arrive, not by field number. A field that appears twice
    // is processed twice.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created only when the first field arrives. NoteObject registers it with
          // the reader before any field is assigned. Every branch repeats this check because any
          // field may be the first one.
          if (instance == null)
          {
            global::pxtemplate.EventTileTemplate tileTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (tileTemplate = new global::pxtemplate.EventTileTemplate()), reader);
            instance = tileTemplate;
          }
          // If field 1 appears more than once, each read overwrites the previous value, so the
          // last id in the stream wins.
          instance.id = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::pxtemplate.EventTileTemplate tileTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (tileTemplate = new global::pxtemplate.EventTileTemplate()), reader);
            instance = tileTemplate;
          }
          global::pxtemplate.EventTileTemplate target = instance;
          // AppendBytes adds the new bytes to whatever instance.tiles already holds instead of
          // replacing it. Two field-2 entries of 3 and 2 bytes therefore give a 5-byte array, and
          // merging into an existing instance extends its tiles.
          byte[] tiles = ProtoBuf.ProtoReader.AppendBytes(instance.tiles, reader);
          // tiles is assigned only when the result is non-null, so an existing array is left in
          // place otherwise.
          if (tiles != null)
          {
            target.tiles = tiles;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            global::pxtemplate.EventTileTemplate tileTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (tileTemplate = new global::pxtemplate.EventTileTemplate()), reader);
            instance = tileTemplate;
          }
          // Field numbers other than 1 and 2 are not dropped. They are stored as extension data on
          // the instance, and the matching Write appends them again.
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An empty message reaches this point without creating anything, so a default-constructed
    // object with a registered reference is returned instead of null.
    if (instance == null)
    {
      global::pxtemplate.EventTileTemplate tileTemplate;
      ProtoBuf.ProtoReader.NoteObject((object) (tileTemplate = new global::pxtemplate.EventTileTemplate()), reader);
      instance = tileTemplate;
    }
    return instance;
  }

  /// <summary>
  /// Writes every element of event_tile_templates as its own field-1 entry, each wrapped as a
  /// length-delimited sub-message, and then appends extension data.
  /// </summary>
  private static void Write(global::pxtemplate.EventTileTemplateList obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventTileTemplateList list = obj;
    if ((object) list.GetType() != typeof (global::pxtemplate.EventTileTemplateList))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventTileTemplateList), list.GetType());
    System.Collections.Generic.List<global::pxtemplate.EventTileTemplate> tileTemplates = list.event_tile_templates;
    // A null list writes no field-1 entries at all. The output is then the same as for an empty
    // list.
    if (tileTemplates != null)
    {
      using (System.Collections.Generic.List<global::pxtemplate.EventTileTemplate>.Enumerator enumerator = tileTemplates.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::pxtemplate.EventTileTemplate item = enumerator.Current;
          // Each element gets its own header rather than one packed block. The header byte is (1
          // << 3) | 2 = 0x0A, and it is followed by the element's length and body.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
          // element's length prefix. The token from StartSubItem must go back to the matching
          // EndSubItem before the next element starts.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
          global::ProjectxSerializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) list, writer);
  }

  /// <summary>
  /// Rebuilds an EventTileTemplateList from a stream of field-1 sub-messages and keeps any other
  /// fields as extension data. As with the element reader, the result is never null.
  /// </summary>
  private static global::pxtemplate.EventTileTemplateList Read(global::pxtemplate.EventTileTemplateList instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            global::pxtemplate.EventTileTemplateList templateList;
            ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTileTemplateList()), reader);
            instance = templateList;
          }
          System.Collections.Generic.List<global::pxtemplate.EventTileTemplate> tileTemplateList = instance.event_tile_templates;
          if (tileTemplateList == null)
            tileTemplateList = new System.Collections.Generic.List<global::pxtemplate.EventTileTemplate>();
          // The current field number is captured so the do-while can keep reading adjacent entries
          // with the same number. For example, three back-to-back field-1 entries are read in one
          // pass through this case. If another field sits between them, the loop ends and the next
          // field-1 entry re-enters the case.
          int listFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventTileTemplate> templateList = tileTemplateList;
            // The sub-item limits the nested Read to the element's length prefix. The element
            // reader's ReadFieldHeader therefore returns 0 at the element's end instead of running
            // on into the next entry.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the element reader create a fresh EventTileTemplate for every
            // entry, so no two list entries share an object.
            global::pxtemplate.EventTileTemplate tileTemplate = global::ProjectxSerializer.Read((global::pxtemplate.EventTileTemplate) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            templateList.Add(tileTemplate);
          }
          while (reader.TryReadFieldHeader(listFieldNumber));
          continue;
        // Any field other than 1 is kept as extension data for the next Write.
        default:
          if (instance == null)
          {
            global::pxtemplate.EventTileTemplateList templateList;
            ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTileTemplateList()), reader);
            instance = templateList;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // A message with no fields at all still yields a new, registered, empty list object.
    if (instance == null)
    {
      global::pxtemplate.EventTileTemplateList templateList;
      ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTileTemplateList()), reader);
      instance = templateList;
    }
    return instance;
  }

  /// <summary>
  /// Serializes an EventTrapTemplate: id as field 1, then each entry of traps as a separate
  /// length-delimited field-2 sub-message, then extension data.
  /// </summary>
  private static void Write(global::pxtemplate.EventTrapTemplate obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventTrapTemplate template = obj;
    if ((object) template.GetType() != typeof (global::pxtemplate.EventTrapTemplate))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventTrapTemplate), template.GetType());
    // id is written even when it is zero, using header 0x08 and a varint body.
    uint id = template.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
    System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate> generatorTemplates = template.traps;
    // A null traps list writes no field-2 entries. An empty list gives the same bytes.
    if (generatorTemplates != null)
    {
      using (System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate>.Enumerator enumerator = generatorTemplates.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::pxtemplate.TrapGeneratorTemplate generator = enumerator.Current;
          // Each generator gets header (2 << 3) | 2 = 0x12 followed by its own length prefix and
          // body.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) generator, writer);
          // The TrapGeneratorTemplate overload of Write produces the nested body. The
          // StartSubItem/EndSubItem pair around it supplies the length prefix.
          global::ProjectxSerializer.Write(generator, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Unknown fields captured by Read are written last, after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) template, writer);
  }

  /// <summary>
  /// Reads an EventTrapTemplate, creating the object on the first field or returning a new empty
  /// one for an empty message. Field 1 sets id, runs of field 2 become generator templates, and
  /// anything else is stored as extension data.
  /// </summary>
  private static global::pxtemplate.EventTrapTemplate Read(global::pxtemplate.EventTrapTemplate instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created lazily in every branch because any field may arrive first.
          if (instance == null)
          {
            global::pxtemplate.EventTrapTemplate trapTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (trapTemplate = new global::pxtemplate.EventTrapTemplate()), reader);
            instance = trapTemplate;
          }
          // A repeated field 1 overwrites the earlier value, so the last id read is kept.
          instance.id = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::pxtemplate.EventTrapTemplate trapTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (trapTemplate = new global::pxtemplate.EventTrapTemplate()), reader);
            instance = trapTemplate;
          }
          System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate> generatorTemplateList = instance.traps;
          if (generatorTemplateList == null)
            generatorTemplateList = new System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate>();
          // The loop keeps consuming adjacent field-2 headers. Two consecutive generator entries
          // are therefore read in one pass, while a field-1 entry between them splits the run into
          // two passes.
          int listFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.TrapGeneratorTemplate> templateList = generatorTemplateList;
            // The sub-item token confines the nested Read to the generator's length prefix.
            // EndSubItem must receive that same token before the next header is read.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // The nested reader gets null, so each generator entry becomes a new
            // TrapGeneratorTemplate object.
            global::pxtemplate.TrapGeneratorTemplate generatorTemplate = global::ProjectxSerializer.Read((global::pxtemplate.TrapGeneratorTemplate) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            templateList.Add(generatorTemplate);
          }
          while (reader.TryReadFieldHeader(listFieldNumber));
          continue;
        // Fields other than 1 and 2 go to extension data instead of being skipped.
        default:
          if (instance == null)
          {
            global::pxtemplate.EventTrapTemplate trapTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (trapTemplate = new global::pxtemplate.EventTrapTemplate()), reader);
            instance = trapTemplate;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // Without this step an empty message would return null. Here it returns a new default object.
    if (instance == null)
    {
      global::pxtemplate.EventTrapTemplate trapTemplate;
      ProtoBuf.ProtoReader.NoteObject((object) (trapTemplate = new global::pxtemplate.EventTrapTemplate()), reader);
      instance = trapTemplate;
    }
    return instance;
  }

  /// <summary>
  /// Writes each EventTrapTemplate in event_trap_templates as its own field-1 sub-message, then
  /// appends extension data. A null list contributes no entries.
  /// </summary>
  private static void Write(global::pxtemplate.EventTrapTemplateList obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventTrapTemplateList list = obj;
    if ((object) list.GetType() != typeof (global::pxtemplate.EventTrapTemplateList))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventTrapTemplateList), list.GetType());
    System.Collections.Generic.List<global::pxtemplate.EventTrapTemplate> trapTemplates = list.event_trap_templates;
    if (trapTemplates != null)
    {
      using (System.Collections.Generic.List<global::pxtemplate.EventTrapTemplate>.Enumerator enumerator = trapTemplates.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::pxtemplate.EventTrapTemplate item = enumerator.Current;
          // The header 0x0A is repeated once per element, so three templates produce three
          // separate length-delimited records.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // The element's length is known only after its body is written. The
          // StartSubItem/EndSubItem pair around the nested Write handles that, and each pair must
          // close before the next opens.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
          global::ProjectxSerializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Extension data goes after all list entries.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) list, writer);
  }

  /// <summary>
  /// Reads an EventTrapTemplateList: each run of adjacent field-1 entries is decoded element by
  /// element, unknown fields become extension data, and the result is never null.
  /// </summary>
  private static global::pxtemplate.EventTrapTemplateList Read(global::pxtemplate.EventTrapTemplateList instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            global::pxtemplate.EventTrapTemplateList templateList;
            ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTrapTemplateList()), reader);
            instance = templateList;
          }
          System.Collections.Generic.List<global::pxtemplate.EventTrapTemplate> trapTemplateList = instance.event_trap_templates;
          if (trapTemplateList == null)
            trapTemplateList = new System.Collections.Generic.List<global::pxtemplate.EventTrapTemplate>();
          // Capturing the field number lets TryReadFieldHeader pull in the next adjacent entry
          // only when its number matches. Otherwise the header is left for the outer loop.
          int listFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventTrapTemplate> templateList = trapTemplateList;
            // Bounding by sub-item makes the nested reader see its own end-of-message at the
            // element's length boundary.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // null is passed so that every element is a new EventTrapTemplate built by its own
            // reader.
            global::pxtemplate.EventTrapTemplate trapTemplate = global::ProjectxSerializer.Read((global::pxtemplate.EventTrapTemplate) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            templateList.Add(trapTemplate);
          }
          while (reader.TryReadFieldHeader(listFieldNumber));
          continue;
        // Unrecognized field numbers are kept as extension data on the list object.
        default:
          if (instance == null)
          {
            global::pxtemplate.EventTrapTemplateList templateList;
            ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTrapTemplateList()), reader);
            instance = templateList;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An empty message produces a registered, default list object instead of null.
    if (instance == null)
    {
      global::pxtemplate.EventTrapTemplateList templateList;
      ProtoBuf.ProtoReader.NoteObject((object) (templateList = new global::pxtemplate.EventTrapTemplateList()), reader);
      instance = templateList;
    }
    return instance;
  }

  /// <summary>
  /// Writes all ten fields of EventWaveLevelTemplate unconditionally, followed by extension data.
  /// level is a varint and the nine stats are 4-byte floats. With level 5 the known fields take 47
  /// bytes: 2 bytes for level plus 9 × (1 header + 4 value).
  /// </summary>
  private static void Write(global::pxtemplate.EventWaveLevelTemplate obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventWaveLevelTemplate instance = obj;
    if ((object) instance.GetType() != typeof (global::pxtemplate.EventWaveLevelTemplate))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventWaveLevelTemplate), instance.GetType());
    uint level = instance.level;
    // level is emitted even when it is zero, with header 0x08.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
    float attack = instance.attack;
    // Fixed32 headers carry wire type 5, so field 2 gets (2 << 3) | 5 = 0x15. The float follows as
    // exactly four bytes, whatever its value.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(attack, writer);
    float defense = instance.defense;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(defense, writer);
    float hp = instance.hp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(hp, writer);
    float hitRate = instance.hit_rate;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
    // Rates and ratios are written exactly as stored. Nothing here clamps them to any range.
    ProtoBuf.ProtoWriter.WriteSingle(hitRate, writer);
    float dodgeRate = instance.dodge_rate;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(dodgeRate, writer);
    float cooldown = instance.cooldown;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(cooldown, writer);
    float criRate = instance.cri_rate;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(criRate, writer);
    float criDamage = instance.cri_damage;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(criDamage, writer);
    float dropValueRatio = instance.drop_value_ratio;
    // Field 10 has header (10 << 3) | 5 = 0x55. It still fits in one byte, because every field
    // number up to 15 gives a one-byte header.
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(dropValueRatio, writer);
    // Extension data follows all ten known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads an EventWaveLevelTemplate field by field. Each known number assigns one property, and a
  /// number that appears again overwrites the earlier value. Unknown numbers become extension data.
  /// Fields absent from the stream keep whatever value the object already had or got from its
  /// constructor.
  /// </summary>
  private static global::pxtemplate.EventWaveLevelTemplate Read(global::pxtemplate.EventWaveLevelTemplate instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created on whichever field arrives first. Every case carries the same
          // check because field order in the stream is not fixed.
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          // level is read as a 32-bit unsigned varint, matching the Variant wire type used by
          // Write.
          instance.level = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          // The stats are read with ReadSingle to match the Fixed32 encoding Write uses for them.
          // Field numbers 2 to 10 map one to one onto the properties Write emits.
          instance.attack = reader.ReadSingle();
          continue;
        case 3:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.defense = reader.ReadSingle();
          continue;
        case 4:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.hp = reader.ReadSingle();
          continue;
        case 5:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.hit_rate = reader.ReadSingle();
          continue;
        case 6:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.dodge_rate = reader.ReadSingle();
          continue;
        case 7:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.cooldown = reader.ReadSingle();
          continue;
        case 8:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.cri_rate = reader.ReadSingle();
          continue;
        case 9:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          instance.cri_damage = reader.ReadSingle();
          continue;
        case 10:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          // drop_value_ratio is field 10, the last known field. Anything numbered 11 or higher
          // falls through to the default branch.
          instance.drop_value_ratio = reader.ReadSingle();
          continue;
        default:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
            instance = waveLevelTemplate;
          }
          // Unknown fields are stored so the next Write can emit them after the ten known ones.
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An empty message returns a default-constructed, registered object rather than null.
    if (instance == null)
    {
      global::pxtemplate.EventWaveLevelTemplate waveLevelTemplate;
      ProtoBuf.ProtoReader.NoteObject((object) (waveLevelTemplate = new global::pxtemplate.EventWaveLevelTemplate()), reader);
      instance = waveLevelTemplate;
    }
    return instance;
  }

  /// <summary>
  /// Writes each EventWaveLevelTemplate in event_wave_level_templates as a length-delimited field-1
  /// record, then appends extension data. A null list writes no records.
  /// </summary>
  private static void Write(global::pxtemplate.EventWaveLevelTemplateList obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventWaveLevelTemplateList list = obj;
    if ((object) list.GetType() != typeof (global::pxtemplate.EventWaveLevelTemplateList))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventWaveLevelTemplateList), list.GetType());
    System.Collections.Generic.List<global::pxtemplate.EventWaveLevelTemplate> waveLevelTemplates = list.event_wave_level_templates;
    if (waveLevelTemplates != null)
    {
      using (System.Collections.Generic.List<global::pxtemplate.EventWaveLevelTemplate>.Enumerator enumerator = waveLevelTemplates.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::pxtemplate.EventWaveLevelTemplate item = enumerator.Current;
          // A separate header 0x0A is written for every element. Each record is about 47 bytes
          // plus its length prefix when the element has no extension data.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // The token from StartSubItem ties this element's length prefix to the matching
          // EndSubItem after its body is written.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
          global::ProjectxSerializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) list, writer);
  }

  /// <summary>
  /// Reads an EventWaveLevelTemplateList from field-1 sub-messages and never returns null. Unknown
  /// fields are kept as extension data.
  /// </summary>
  private static global::pxtemplate.EventWaveLevelTemplateList Read(global::pxtemplate.EventWaveLevelTemplateList instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplateList levelTemplateList;
            ProtoBuf.ProtoReader.NoteObject((object) (levelTemplateList = new global::pxtemplate.EventWaveLevelTemplateList()), reader);
            instance = levelTemplateList;
          }
          System.Collections.Generic.List<global::pxtemplate.EventWaveLevelTemplate> levelTemplates = instance.event_wave_level_templates;
          if (levelTemplates == null)
            levelTemplates = new System.Collections.Generic.List<global::pxtemplate.EventWaveLevelTemplate>();
          // Adjacent field-1 entries are consumed in one pass by TryReadFieldHeader. An
          // interleaved different field ends the run, and the outer loop comes back here for the
          // next field-1 entry.
          int listFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventWaveLevelTemplate> templateList = levelTemplates;
            // The sub-item bounds the nested Read to this element's bytes, so the element reader
            // stops at the element's own end.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each entry is decoded into a fresh EventWaveLevelTemplate because null is passed as
            // the target.
            global::pxtemplate.EventWaveLevelTemplate levelTemplate = global::ProjectxSerializer.Read((global::pxtemplate.EventWaveLevelTemplate) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            templateList.Add(levelTemplate);
          }
          while (reader.TryReadFieldHeader(listFieldNumber));
          continue;
        // Field numbers other than 1 are preserved as extension data on the list.
        default:
          if (instance == null)
          {
            global::pxtemplate.EventWaveLevelTemplateList levelTemplateList;
            ProtoBuf.ProtoReader.NoteObject((object) (levelTemplateList = new global::pxtemplate.EventWaveLevelTemplateList()), reader);
            instance = levelTemplateList;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // A message with no fields still produces a new, empty list object.
    if (instance == null)
    {
      global::pxtemplate.EventWaveLevelTemplateList levelTemplateList;
      ProtoBuf.ProtoReader.NoteObject((object) (levelTemplateList = new global::pxtemplate.EventWaveLevelTemplateList()), reader);
      instance = levelTemplateList;
    }
    return instance;
  }

  /// <summary>
  /// Serializes an EventWaveTemplate. The five uint fields 1 to 5 are always written as varints.
  /// The four nested lists follow as repeated length-delimited fields 6 to 9, in that order, and
  /// extension data comes last.
  /// </summary>
  private static void Write(global::pxtemplate.EventWaveTemplate obj, ProtoBuf.ProtoWriter writer)
  {
    global::pxtemplate.EventWaveTemplate template = obj;
    if ((object) template.GetType() != typeof (global::pxtemplate.EventWaveTemplate))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.EventWaveTemplate), template.GetType());
    // event_id is written even when zero, with header 0x08. wave, difficulty_id, mob_max_num and
    // wave_level follow with headers 0x10, 0x18, 0x20 and 0x28.
    uint eventId = template.event_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(eventId, writer);
    uint wave = template.wave;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(wave, writer);
    uint difficultyId = template.difficulty_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(difficultyId, writer);
    uint mobMaxNum = template.mob_max_num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(mobMaxNum, writer);
    uint waveLevel = template.wave_level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(waveLevel, writer);
    System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup> rewardPickupList = template.reward_pickup;
    System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup>.Enumerator enumerator;
    // One token variable serves all four list loops. Each StartSubItem is matched by its
    // EndSubItem before the next element begins, so the value is never needed after its pair
    // closes.
    ProtoBuf.SubItemToken token;
    // A null reward_pickup list writes no field-6 entries, and the method goes straight on to the
    // monster list.
    if (rewardPickupList != null)
    {
      enumerator = rewardPickupList.GetEnumerator();
      // The explicit try/finally disposes the enumerator even if a nested Write throws partway
      // through the list.
      try
      {
        while (enumerator.MoveNext())
        {
          global::pxtemplate.EventWaveTemplate.RewardPickup rewardPickup = enumerator.Current;
          // Each reward pickup gets header (6 << 3) | 2 = 0x32 and its own length-delimited body.
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
          token = ProtoBuf.ProtoWriter.StartSubItem((object) rewardPickup, writer);
          global::ProjectxSerializer.Write(rewardPickup, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // Monsters follow the reward pickups as field-7 entries with header 0x3A. A null list is
    // skipped.
    System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster> monsterList = template.monster;
    if (monsterList != null)
    {
      System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster>.Enumerator monsterEnumerator = monsterList.GetEnumerator();
      try
      {
        while (monsterEnumerator.MoveNext())
        {
          global::pxtemplate.EventWaveTemplate.Monster monster = monsterEnumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
          token = ProtoBuf.ProtoWriter.StartSubItem((object) monster, writer);
          // The Monster overload of Write produces the nested body between the sub-item markers.
          global::ProjectxSerializer.Write(monster, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        monsterEnumerator.Dispose();
      }
    }
    // Drop pickups are written as field-8 entries with header 0x42. A null drop_pickups list
    // writes nothing for field 8.
    System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup> dropPickupList = template.drop_pickups;
    if (dropPickupList != null)
    {
      System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup>.Enumerator dropPickupEnumerator = dropPickupList.GetEnumerator();
      try
      {
        while (dropPickupEnumerator.MoveNext())
        {
          global::pxtemplate.EventWaveTemplate.DropPickup dropPickup = dropPickupEnumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
          token = ProtoBuf.ProtoWriter.StartSubItem((object) dropPickup, writer);
          global::ProjectxSerializer.Write(dropPickup, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        dropPickupEnumerator.Dispose();
      }
    }
    // Gem drop probabilities close the known fields as field-9 entries with header 0x4A. A null
    // list is skipped.
    System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability> probabilityList = template.drop_gem_probabilities;
    if (probabilityList != null)
    {
      System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability>.Enumerator probabilityEnumerator = probabilityList.GetEnumerator();
      try
      {
        while (probabilityEnumerator.MoveNext())
        {
          global::pxtemplate.EventWaveTemplate.DropGemProbability gemProbability = probabilityEnumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
          token = ProtoBuf.ProtoWriter.StartSubItem((object) gemProbability, writer);
          global::ProjectxSerializer.Write(gemProbability, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        probabilityEnumerator.Dispose();
      }
    }
    // Unknown fields captured on read are written after field 9.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) template, writer);
  }

  /// <summary>
  /// Reads an EventWaveTemplate. Fields 1 to 5 set the scalar ids and counts, and fields 6 to 9
  /// decode runs of nested sub-messages through the matching element readers. Anything else is kept
  /// as extension data, and an empty message still returns a new object.
  /// </summary>
  private static global::pxtemplate.EventWaveTemplate Read(global::pxtemplate.EventWaveTemplate instance, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created by whichever field arrives first. The same check is repeated in
          // every case, including the list cases.
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          instance.event_id = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          // A repeated scalar field overwrites the earlier value, so for wave and the other ids
          // the last value in the stream wins.
          instance.wave = reader.ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          instance.difficulty_id = reader.ReadUInt32();
          continue;
        case 4:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          instance.mob_max_num = reader.ReadUInt32();
          continue;
        case 5:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          instance.wave_level = reader.ReadUInt32();
          continue;
        case 6:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup> pickupList1 = instance.reward_pickup;
          if (pickupList1 == null)
            pickupList1 = new System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup>();
          // The reward field number is captured so the do-while pulls in adjacent field-6 entries.
          // For example, four consecutive reward pickups are read in one pass, each bounded by its
          // own sub-item.
          int rewardFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup> pickupList2 = pickupList1;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // null is passed, so each reward pickup entry becomes a new RewardPickup object built
            // by its own reader.
            global::pxtemplate.EventWaveTemplate.RewardPickup rewardPickup = global::ProjectxSerializer.Read((global::pxtemplate.EventWaveTemplate.RewardPickup) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            pickupList2.Add(rewardPickup);
          }
          while (reader.TryReadFieldHeader(rewardFieldNumber));
          continue;
        case 7:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster> monsterList1 = instance.monster;
          if (monsterList1 == null)
            monsterList1 = new System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster>();
          // The same run-reading applies to monsters: consecutive field-7 headers are consumed
          // here, and a different field returns control to the outer switch.
          int monsterFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster> monsterList2 = monsterList1;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each monster is read within its sub-item bounds, and EndSubItem must receive the
            // matching token before the next header.
            global::pxtemplate.EventWaveTemplate.Monster monster = global::ProjectxSerializer.Read((global::pxtemplate.EventWaveTemplate.Monster) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            monsterList2.Add(monster);
          }
          while (reader.TryReadFieldHeader(monsterFieldNumber));
          continue;
        case 8:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup> dropPickupList1 = instance.drop_pickups;
          if (dropPickupList1 == null)
            dropPickupList1 = new System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup>();
          // Adjacent field-8 drop pickup entries are gathered in one pass. If a drop pickup
          // appears again after another field, this case runs again for it.
          int dropPickupFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup> dropPickupList2 = dropPickupList1;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::pxtemplate.EventWaveTemplate.DropPickup dropPickup = global::ProjectxSerializer.Read((global::pxtemplate.EventWaveTemplate.DropPickup) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            dropPickupList2.Add(dropPickup);
          }
          while (reader.TryReadFieldHeader(dropPickupFieldNumber));
          continue;
        case 9:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability> gemProbabilityList1 = instance.drop_gem_probabilities;
          if (gemProbabilityList1 == null)
            gemProbabilityList1 = new System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability>();
          // Field-9 gem probability entries are read in runs the same way. Each one is decoded
          // into a fresh DropGemProbability by its own reader.
          int gemProbabilityFieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability> gemProbabilityList2 = gemProbabilityList1;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::pxtemplate.EventWaveTemplate.DropGemProbability gemProbability = global::ProjectxSerializer.Read((global::pxtemplate.EventWaveTemplate.DropGemProbability) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            gemProbabilityList2.Add(gemProbability);
          }
          while (reader.TryReadFieldHeader(gemProbabilityFieldNumber));
          continue;
        // Field numbers outside 1 to 9 are stored as extension data, so Write can emit them again
        // after field 9.
        default:
          if (instance == null)
          {
            global::pxtemplate.EventWaveTemplate eventWaveTemplate;
            ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
            instance = eventWaveTemplate;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // Only a message with no fields reaches this point with instance still null, and it gets a new
    // default EventWaveTemplate.
    if (instance == null)
    {
      global::pxtemplate.EventWaveTemplate eventWaveTemplate;
      ProtoBuf.ProtoReader.NoteObject((object) (eventWaveTemplate = new global::pxtemplate.EventWaveTemplate()), reader);
      instance = eventWaveTemplate;
    }
    return instance;
  }
}
