  /*
   * Encodes and decodes a family of configuration template records with protobuf-net's reader and
   * writer primitives, using one private static Read or Write overload per record type. The list
   * wrappers carry a repeated field 1 of child records, and their Read and Write call the child
   * overload inside a StartSubItem/EndSubItem pair, so each child becomes a length-prefixed nested
   * message. Each Read takes an existing instance to merge into, or null. It creates the object
   * lazily on the first field, registers it with NoteObject, and sends unknown field numbers to
   * extension data. Each Write checks the exact runtime type, writes its fields in ascending
   * number and appends stored extension data last.
   */
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class ProjectxSerializer : TypeModel
  {
    /// <summary>
    /// Rebuilds one generator record from the current message or sub-item of source. Pass an
    /// existing instance to merge into it, or null to have one created; the method returns the
    /// object it filled and never returns null. Fields 1 to 14 map to fixed members, and if a
    /// number appears twice the later value replaces the earlier one. For example, two field-8
    /// entries holding 30 and then 45 leave time at 45.
    /// </summary>
    private static global::pxtemplate.SnakeMonsterGeneratorTemplate Read(global::pxtemplate.SnakeMonsterGeneratorTemplate instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader yields the next field number and returns zero at the end of the enclosing
      // message or sub-item, which ends the loop. The wire type it records is what the following
      // Read call decodes.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The object is created on the first field rather than up front, so a caller-supplied
            // instance is reused. NoteObject registers the new object with the reader before any
            // member is set.
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // Unsigned values come in as varints through ReadUInt32, and the same pattern repeats
            // for the other integer fields below.
            instance.snake_monster_id = source.ReadUInt32();
            continue;
          case 2:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.battle_type = source.ReadUInt32();
            continue;
          case 3:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.snake_monster_group_id = source.ReadUInt32();
            continue;
          case 4:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // x and y are read as 32-bit floats, unlike the integer fields around them.
            instance.x = source.ReadSingle();
            continue;
          case 5:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.y = source.ReadSingle();
            continue;
          case 6:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.rectangle_width = source.ReadUInt32();
            continue;
          case 7:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.rectangle_height = source.ReadUInt32();
            continue;
          case 8:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.time = source.ReadUInt32();
            continue;
          case 9:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.faction = source.ReadUInt32();
            continue;
          case 10:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // ReadBoolean decodes the value as a flag; can_change_dir and is_boss (field 13) are
            // the only boolean members in this record.
            instance.can_change_dir = source.ReadBoolean();
            continue;
          case 11:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.init_dir = source.ReadUInt32();
            continue;
          case 12:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.flag = source.ReadUInt32();
            continue;
          case 13:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.is_boss = source.ReadBoolean();
            continue;
          case 14:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // id sits at field 14 in this record, whereas the group, monster and stage block
            // records written in this class carry id at field 1.
            instance.id = source.ReadUInt32();
            continue;
          // Any field number outside 1 to 14 is kept as extension data on the instance rather than
          // dropped, so it can be written back out. The cast requires the type to implement
          // IExtensible and throws InvalidCastException otherwise.
          default:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      // An empty message yields no field headers, so the loop never creates the object. This
      // branch still returns a fresh, registered instance with default members.
      if (instance == null)
      {
        global::pxtemplate.SnakeMonsterGeneratorTemplate v = new global::pxtemplate.SnakeMonsterGeneratorTemplate();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises a group record: id as field 1 and each gid entry as its own field-2 varint. The
    /// exact-type check rejects subclasses, since only the members listed here would be written.
    /// </summary>
    private static void Write(global::pxtemplate.SnakeMonsterGroupTemplate instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SnakeMonsterGroupTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SnakeMonsterGroupTemplate), instance.GetType());
      // id is written unconditionally, so a zero id still costs a header and one value byte on the
      // wire.
      uint num1 = instance.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
      List<uint> uintList = instance.gid;
      // A null gid writes nothing, which on reading cannot be told apart from an empty list.
      if (uintList != null)
      {
        List<uint> local = uintList;
        int index = 0;
        int count = local.Count;
        // count is captured once, so the list must not change while it is being written. Entries
        // are not packed: three ids produce three separate field-2 headers, and the reader below
        // accepts this form as well as the packed one.
        while (index < count)
        {
          uint num2 = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
          // checked makes an index overflow throw rather than wrap, although index never exceeds
          // count.
          checked { ++index; }
        }
      }
      // Fields the reader stored as extension data are appended after the known ones, which keeps
      // unknown content across a read/write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a group record, merging into instance when one is given. Field 1 sets id, and every
    /// occurrence of field 2 adds to gid rather than replacing it.
    /// </summary>
    private static global::pxtemplate.SnakeMonsterGroupTemplate Read(global::pxtemplate.SnakeMonsterGroupTemplate instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGroupTemplate v = new global::pxtemplate.SnakeMonsterGroupTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.id = source.ReadUInt32();
            continue;
          case 2:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGroupTemplate v = new global::pxtemplate.SnakeMonsterGroupTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // When gid already holds a list, values read here are appended to it, so reading into
            // an existing object adds to its entries instead of resetting them.
            List<uint> uintList1 = instance.gid;
            List<uint> uintList2 = uintList1 ?? new List<uint>();
            // Field 2 may arrive unpacked, one varint per header, or packed as a single
            // length-delimited block; WireType.String marks the packed form.
            if (source.WireType != ProtoBuf.WireType.String)
            {
              // The do/while consumes the run of consecutive field-2 headers in one pass.
              // TryReadFieldHeader only advances when the next header has this tag, so any other
              // field falls back to the outer switch.
              int tag = source.FieldNumber;
              do
              {
                uintList2.Add(source.ReadUInt32());
              }
              while (source.TryReadFieldHeader(tag));
              continue;
            }
            // StartSubItem reads the block length and limits reading to it, and HasSubValue
            // returns false at the end of the block. For example, a 3-byte block holding 5, 7 and
            // 9 yields three entries. EndSubItem then returns the reader to the enclosing message.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            {
              uintList2.Add(source.ReadUInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGroupTemplate v = new global::pxtemplate.SnakeMonsterGroupTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SnakeMonsterGroupTemplate v = new global::pxtemplate.SnakeMonsterGroupTemplate();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises the list wrapper: each element becomes a field-1 length-delimited sub-message
    /// whose body comes from the group-record Write above.
    /// </summary>
    private static void Write(global::pxtemplate.SnakeMonsterGroupTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SnakeMonsterGroupTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SnakeMonsterGroupTemplateList), instance.GetType());
      List<global::pxtemplate.SnakeMonsterGroupTemplate> monsterGroupTemplateList = instance.snake_monster_group_templates;
      if (monsterGroupTemplateList != null)
      {
        List<global::pxtemplate.SnakeMonsterGroupTemplate> local = monsterGroupTemplateList;
        int index = 0;
        int count = local.Count;
        // Elements must be non-null, since each one is handed to Write, which calls GetType on it
        // first.
        while (index < count)
        {
          global::pxtemplate.SnakeMonsterGroupTemplate templateListElement = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          // The StartSubItem/EndSubItem pair brackets the nested Write so the writer can emit the
          // element's length prefix. Each token must be ended, in order, before the next element
          // starts.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)templateListElement, dest);
          ProjectxSerializer.Write(templateListElement, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes the list wrapper, where each field-1 entry is a nested group record.
    /// </summary>
    private static global::pxtemplate.SnakeMonsterGroupTemplateList Read(global::pxtemplate.SnakeMonsterGroupTemplateList instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGroupTemplateList v = new global::pxtemplate.SnakeMonsterGroupTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // When the wrapper already has a list, decoded elements are appended to it, so entries
            // from an earlier read are kept.
            List<global::pxtemplate.SnakeMonsterGroupTemplate> objList1 = instance.snake_monster_group_templates;
            List<global::pxtemplate.SnakeMonsterGroupTemplate> objList2 = objList1 ?? new List<global::pxtemplate.SnakeMonsterGroupTemplate>();
            // Elements are always length-delimited messages, so unlike gid there is no packed
            // branch. The loop keeps reading while the next header repeats field 1.
            int tag = source.FieldNumber;
            do
            {
              List<global::pxtemplate.SnakeMonsterGroupTemplate> local = objList2;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // null is passed, so each element is a new object. The nested Read stops at the end
              // of the sub-item because ReadFieldHeader returns zero there, and EndSubItem then
              // moves back to the wrapper's scope.
              global::pxtemplate.SnakeMonsterGroupTemplate item = ProjectxSerializer.Read((global::pxtemplate.SnakeMonsterGroupTemplate) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              local.Add(item);
            }
            while (source.TryReadFieldHeader(tag));
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterGroupTemplateList v = new global::pxtemplate.SnakeMonsterGroupTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SnakeMonsterGroupTemplateList v = new global::pxtemplate.SnakeMonsterGroupTemplateList();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises a monster record the same way as the group record: id as field 1, then each
    /// monster_id as an unpacked field-2 varint, then extension data.
    /// </summary>
    private static void Write(global::pxtemplate.SnakeMonsterTemplate instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SnakeMonsterTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SnakeMonsterTemplate), instance.GetType());
      uint num1 = instance.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
      // A null monster_id writes no field-2 entries at all.
      List<uint> uintList = instance.monster_id;
      if (uintList != null)
      {
        List<uint> local = uintList;
        int index = 0;
        int count = local.Count;
        while (index < count)
        {
          uint num2 = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a monster record. Field 2 accepts both the unpacked run and the packed block forms,
    /// and appends to monster_id.
    /// </summary>
    private static global::pxtemplate.SnakeMonsterTemplate Read(global::pxtemplate.SnakeMonsterTemplate instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterTemplate v = new global::pxtemplate.SnakeMonsterTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.id = source.ReadUInt32();
            continue;
          case 2:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterTemplate v = new global::pxtemplate.SnakeMonsterTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // Existing monster_id entries are kept, and new ones are appended after them.
            List<uint> uintList1 = instance.monster_id;
            List<uint> uintList2 = uintList1 ?? new List<uint>();
            // This is the same split as for gid: a length-delimited wire type means a packed
            // block, and anything else is one value per header.
            if (source.WireType != ProtoBuf.WireType.String)
            {
              int tag = source.FieldNumber;
              do
              {
                uintList2.Add(source.ReadUInt32());
              }
              while (source.TryReadFieldHeader(tag));
              continue;
            }
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            {
              uintList2.Add(source.ReadUInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterTemplate v = new global::pxtemplate.SnakeMonsterTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SnakeMonsterTemplate v = new global::pxtemplate.SnakeMonsterTemplate();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises the monster-record list: every element goes out as field 1 inside its own
    /// sub-item, written by the monster-record Write.
    /// </summary>
    private static void Write(global::pxtemplate.SnakeMonsterTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SnakeMonsterTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SnakeMonsterTemplateList), instance.GetType());
      List<global::pxtemplate.SnakeMonsterTemplate> monsterTemplateList = instance.snake_monster_templates;
      if (monsterTemplateList != null)
      {
        List<global::pxtemplate.SnakeMonsterTemplate> local = monsterTemplateList;
        int index = 0;
        int count = local.Count;
        // Elements are written in list order, and the reader below appends them in the order read,
        // so ordering survives a round trip.
        while (index < count)
        {
          global::pxtemplate.SnakeMonsterTemplate templateListElement = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)templateListElement, dest);
          ProjectxSerializer.Write(templateListElement, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes the monster-record list, one nested monster record per field-1 entry.
    /// </summary>
    private static global::pxtemplate.SnakeMonsterTemplateList Read(global::pxtemplate.SnakeMonsterTemplateList instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterTemplateList v = new global::pxtemplate.SnakeMonsterTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            List<global::pxtemplate.SnakeMonsterTemplate> objList1 = instance.snake_monster_templates;
            List<global::pxtemplate.SnakeMonsterTemplate> objList2 = objList1 ?? new List<global::pxtemplate.SnakeMonsterTemplate>();
            // Consecutive field-1 entries are read in one pass. A field-1 entry that appears after
            // some other field re-enters this case and keeps appending.
            int tag = source.FieldNumber;
            do
            {
              List<global::pxtemplate.SnakeMonsterTemplate> local = objList2;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::pxtemplate.SnakeMonsterTemplate item = ProjectxSerializer.Read((global::pxtemplate.SnakeMonsterTemplate) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              local.Add(item);
            }
            while (source.TryReadFieldHeader(tag));
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SnakeMonsterTemplateList v = new global::pxtemplate.SnakeMonsterTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SnakeMonsterTemplateList v = new global::pxtemplate.SnakeMonsterTemplateList();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Writes a sound record: action as field 1 and sound_asset_id as field 2, both always present
    /// even when zero, followed by any extension data.
    /// </summary>
    private static void Write(global::pxtemplate.SoundTemplate instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SoundTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SoundTemplate), instance.GetType());
      uint num1 = instance.action;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
      uint num2 = instance.sound_asset_id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a sound record. With only two known fields, every other field number lands in
    /// extension data.
    /// </summary>
    private static global::pxtemplate.SoundTemplate Read(global::pxtemplate.SoundTemplate instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SoundTemplate v = new global::pxtemplate.SoundTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.action = source.ReadUInt32();
            continue;
          case 2:
            if (instance == null)
            {
              global::pxtemplate.SoundTemplate v = new global::pxtemplate.SoundTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.sound_asset_id = source.ReadUInt32();
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SoundTemplate v = new global::pxtemplate.SoundTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SoundTemplate v = new global::pxtemplate.SoundTemplate();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises the sound-record list as repeated field-1 sub-messages.
    /// </summary>
    private static void Write(global::pxtemplate.SoundTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SoundTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SoundTemplateList), instance.GetType());
      List<global::pxtemplate.SoundTemplate> soundTemplateList = instance.sound_templates;
      if (soundTemplateList != null)
      {
        List<global::pxtemplate.SoundTemplate> local = soundTemplateList;
        int index = 0;
        int count = local.Count;
        while (index < count)
        {
          global::pxtemplate.SoundTemplate templateListElement = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)templateListElement, dest);
          ProjectxSerializer.Write(templateListElement, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes the sound-record list, reading each field-1 sub-item with the sound-record Read and
    /// a null starting instance.
    /// </summary>
    private static global::pxtemplate.SoundTemplateList Read(global::pxtemplate.SoundTemplateList instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SoundTemplateList v = new global::pxtemplate.SoundTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // Elements are appended to the existing sound_templates list when there is one.
            List<global::pxtemplate.SoundTemplate> objList1 = instance.sound_templates;
            List<global::pxtemplate.SoundTemplate> objList2 = objList1 ?? new List<global::pxtemplate.SoundTemplate>();
            int tag = source.FieldNumber;
            do
            {
              List<global::pxtemplate.SoundTemplate> local = objList2;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::pxtemplate.SoundTemplate item = ProjectxSerializer.Read((global::pxtemplate.SoundTemplate) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              local.Add(item);
            }
            while (source.TryReadFieldHeader(tag));
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SoundTemplateList v = new global::pxtemplate.SoundTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SoundTemplateList v = new global::pxtemplate.SoundTemplateList();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    private static void Write(global::pxtemplate.SpecialRewardPoolTemplate instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SpecialRewardPoolTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SpecialRewardPoolTemplate), instance.GetType());
      global::pxtemplate.Object object1 = instance.@object;
      // Leaving @object null omits field 1 entirely, whereas special_reward_rating is always
      // written.
      if (object1 != null)
      {
        // The nested value is framed by a sub-item so that the Write overload for its type emits
        // its body inside a length prefix.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) object1, dest);
        ProjectxSerializer.Write(object1, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      uint num = instance.special_reward_rating;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    private static global::pxtemplate.SpecialRewardPoolTemplate Read(global::pxtemplate.SpecialRewardPoolTemplate instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SpecialRewardPoolTemplate v = new global::pxtemplate.SpecialRewardPoolTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            // poolTemplate holds the instance so the decoded nested value can be stored back after
            // the sub-item is closed.
            global::pxtemplate.SpecialRewardPoolTemplate poolTemplate = instance;
            global::pxtemplate.Object object1 = instance.@object;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // The current @object is passed in, so a second field-1 entry merges its fields into
            // the object built by the first rather than starting over.
            global::pxtemplate.Object object2 = ProjectxSerializer.Read(object1, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Only a non-null result is stored, so this read never clears @object.
            if (object2 != null)
            {
              poolTemplate.@object = object2;
            }
            continue;
          case 2:
            if (instance == null)
            {
              global::pxtemplate.SpecialRewardPoolTemplate v = new global::pxtemplate.SpecialRewardPoolTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            instance.special_reward_rating = source.ReadUInt32();
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SpecialRewardPoolTemplate v = new global::pxtemplate.SpecialRewardPoolTemplate();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SpecialRewardPoolTemplate v = new global::pxtemplate.SpecialRewardPoolTemplate();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Serialises the reward pool list; each element is written as a field-1 sub-message by the
    /// reward pool Write.
    /// </summary>
    private static void Write(global::pxtemplate.SpecialRewardPoolTemplateList instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.SpecialRewardPoolTemplateList))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.SpecialRewardPoolTemplateList), instance.GetType());
      List<global::pxtemplate.SpecialRewardPoolTemplate> poolTemplateList = instance.special_reward_pool_templates;
      if (poolTemplateList != null)
      {
        List<global::pxtemplate.SpecialRewardPoolTemplate> local = poolTemplateList;
        int index = 0;
        int count = local.Count;
        while (index < count)
        {
          global::pxtemplate.SpecialRewardPoolTemplate templateListElement = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)templateListElement, dest);
          ProjectxSerializer.Write(templateListElement, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes the reward pool list, creating a new element for each field-1 sub-item.
    /// </summary>
    private static global::pxtemplate.SpecialRewardPoolTemplateList Read(global::pxtemplate.SpecialRewardPoolTemplateList instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::pxtemplate.SpecialRewardPoolTemplateList v = new global::pxtemplate.SpecialRewardPoolTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            List<global::pxtemplate.SpecialRewardPoolTemplate> objList1 = instance.special_reward_pool_templates;
            List<global::pxtemplate.SpecialRewardPoolTemplate> objList2 = objList1 ?? new List<global::pxtemplate.SpecialRewardPoolTemplate>();
            // Reads the whole run of consecutive field-1 entries before returning to the switch.
            int tag = source.FieldNumber;
            do
            {
              List<global::pxtemplate.SpecialRewardPoolTemplate> local = objList2;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::pxtemplate.SpecialRewardPoolTemplate item = ProjectxSerializer.Read((global::pxtemplate.SpecialRewardPoolTemplate) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              local.Add(item);
            }
            while (source.TryReadFieldHeader(tag));
            continue;
          default:
            if (instance == null)
            {
              global::pxtemplate.SpecialRewardPoolTemplateList v = new global::pxtemplate.SpecialRewardPoolTemplateList();
              ProtoBuf.ProtoReader.NoteObject((object)v, source);
              instance = v;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
            continue;
        }
      }
      if (instance == null)
      {
        global::pxtemplate.SpecialRewardPoolTemplateList v = new global::pxtemplate.SpecialRewardPoolTemplateList();
        ProtoBuf.ProtoReader.NoteObject((object)v, source);
        return v;
      }
      return instance;
    }

    /// <summary>
    /// Writes a stage block record: id as field 1, then each entry of block_templates as a field-2
    /// sub-message, then extension data.
    /// </summary>
    private static void Write(global::pxtemplate.StageBlockTemplate instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (global::pxtemplate.StageBlockTemplate))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::pxtemplate.StageBlockTemplate), instance.GetType());
      uint num1 = instance.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
      // A null block_templates writes no field-2 entries. Otherwise each element is handed to the
      // Write overload for its type, inside its own sub-item.
      List<global::pxtemplate.BlockTemplate> blockTemplateList = instance.block_templates;
      if (blockTemplateList != null)
      {
        List<global::pxtemplate.BlockTemplate> local = blockTemplateList;
        int index = 0;
        int count = local.Count;
        while (index < count)
        {
          global::pxtemplate.BlockTemplate templateListElement = local[index];
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)templateListElement, dest);
          ProjectxSerializer.Write(templateListElement, dest);
          // Each element's length is settled when its token is ended, before the next element
          // begins.
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          checked { ++index; }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
  }
