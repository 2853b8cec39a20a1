/*
 * Decodes and encodes three protobuf messages for a protobuf-net TypeModel: ResultFactor is only
 * read here, while Role and SeashellBox are both written and read. Each Read loops over field
 * headers until the reader reports none left. It creates its target object lazily, on the first
 * field or at the end, registers it with NoteObject, and routes unmatched field numbers to
 * extension data. Each Write emits known fields in ascending field-number order and appends stored
 * extension data last. Role nests a SeashellBox under field 36 and repeated NetworkBinding entries
 * under field 37, so its Write and Read call the matching overloads inside StartSubItem/EndSubItem
 * brackets.
 */
using System.Collections.Generic;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a ResultFactor, merging into the given instance when there is one and creating one
  /// otherwise. Field 1 is read into id as a 64-bit varint and field 2 into factor as a 32-bit
  /// varint; any other number is kept as extension data.
  /// </summary>
  private static pxprotocol.ResultFactor Read(
    pxprotocol.ResultFactor instance,
    ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader yields the next field number and 0 once the current message or sub-item is
    // used up, so the loop stops at the boundary set by the caller's StartSubItem or at the end of
    // the stream.
    while ((num = ((ProtoBuf.ProtoReader) reader).ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is created only when the first field arrives, so a caller-supplied instance
          // is reused and merged into rather than replaced. Every case repeats this check because
          // any field number may come first.
          if (instance == null)
          {
            pxprotocol.ResultFactor instance1 = new pxprotocol.ResultFactor();
            // NoteObject registers the new object with the reader before any of its fields are
            // set.
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          // A repeated field 1 overwrites the earlier value, so the last id in the stream wins.
          instance.id = ((ProtoBuf.ProtoReader) reader).ReadUInt64();
          continue;
        case 2:
          if (instance == null)
          {
            pxprotocol.ResultFactor instance1 = new pxprotocol.ResultFactor();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.factor = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        // An unmatched field number is not skipped: its bytes are stored on the object through its
        // IExtensible extension data instead of being dropped.
        default:
          if (instance == null)
          {
            pxprotocol.ResultFactor instance1 = new pxprotocol.ResultFactor();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          ((ProtoBuf.ProtoReader) reader).AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // Reached when the message held no fields at all, for example a zero-length sub-item. An empty
    // object is still created and registered, so this method never returns null.
    if (instance == null)
    {
      pxprotocol.ResultFactor instance1 = new pxprotocol.ResultFactor();
      ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
      instance = instance1;
    }
    return instance;
  }

  /// <summary>
  /// Writes a Role in ascending field-number order. Null strings and a null SeashellBox or binding
  /// list are left out. Fields 2, 3 and 40 through 44 are left out when zero. Every other uint and
  /// the bool are always written, even when 0.
  /// </summary>
  private static void Write(pxprotocol.Role instance, ProtoBuf.ProtoWriter writer)
  {
    // Only an exact Role is accepted: an instance of a subclass makes ThrowUnexpectedSubtype throw
    // instead of being written as a plain Role.
    if (instance.GetType() != typeof (pxprotocol.Role))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Role), instance.GetType());
    string nickname = instance.nickname;
    // A null nickname emits no field 1 at all, and Read then leaves nickname as the target object
    // already had it.
    if (nickname != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(nickname, writer);
    }
    uint level = instance.level;
    // A zero level is omitted. With level 0 nothing is emitted for field 2, and Read keeps
    // whatever level the target object held.
    if (level != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
    }
    uint exp = instance.exp;
    if (exp != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(exp, writer);
    }
    // From field 5 through field 39, values are written unconditionally. A zen of 0 still costs
    // two bytes: the header byte 40, which is (5 << 3) with wire type 0, and a value byte 0.
    uint zen = instance.zen;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(zen, writer);
    uint gold = instance.gold;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(gold, writer);
    uint stamina = instance.stamina;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(stamina, writer);
    uint maxStamina = instance.max_stamina;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(maxStamina, writer);
    uint leadership = instance.leadership;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(leadership, writer);
    uint reputation = instance.reputation;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(reputation, writer);
    uint friendPoints = instance.friend_points;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(friendPoints, writer);
    uint contribution = instance.guild_contribution;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(contribution, writer);
    uint grog = instance.grog;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(grog, writer);
    uint researchPoints = instance.remain_research_points;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(researchPoints, writer);
    // From field 16 on, each header takes two varint bytes, since (16 << 3) = 128 no longer fits
    // in one.
    uint guild = instance.guild;
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(guild, writer);
    uint seaport = instance.seaport;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(seaport, writer);
    string guildName = instance.guild_name;
    // A null guild_name is skipped, like nickname; an empty string is still written with length 0.
    if (guildName != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(guildName, writer);
    }
    uint maxShips = instance.max_ships;
    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(maxShips, writer);
    uint maxFriends = instance.max_friends;
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(maxFriends, writer);
    // id is the only 64-bit field and is written with WriteUInt64, matching ReadUInt64 in case 22
    // of Read.
    ulong id = instance.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
    uint guideStat = instance.guide_stat;
    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(guideStat, writer);
    uint scene = instance.scene;
    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(scene, writer);
    uint score = instance.score;
    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(score, writer);
    uint achievementCount = instance.achievement_count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(achievementCount, writer);
    uint battlelogCount = instance.battlelog_count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(battlelogCount, writer);
    uint socialCount = instance.social_count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(socialCount, writer);
    uint eventCount = instance.event_count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(eventCount, writer);
    uint settingCount = instance.setting_count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(settingCount, writer);
    uint maxGold = instance.max_gold;
    ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(maxGold, writer);
    uint maxGrog = instance.max_grog;
    ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(maxGrog, writer);
    uint baseLevel = instance.base_level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(baseLevel, writer);
    // The bool goes out as a varint, 1 for true and 0 for false, and is written even when false.
    bool isDebug = instance.is_debug;
    ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(isDebug, writer);
    pxprotocol.SeashellBox seashellBox = instance.seashell_box;
    // With no box, field 36 is absent from the output entirely.
    if (seashellBox != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
      // StartSubItem opens a length-delimited region and EndSubItem closes it with the nested
      // message's byte length. That length is what later stops the inner ReadFieldHeader loop in
      // Read.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) seashellBox, writer);
      ProjectxSerializer.Write(seashellBox, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    List<pxprotocol.NetworkBinding> networkBindings = instance.network_bindings;
    if (networkBindings != null)
    {
      // Each element gets its own header 37 and its own length prefix, so the repeated message is
      // written unpacked. An empty list emits nothing, the same as a null one.
      foreach (pxprotocol.NetworkBinding instance1 in networkBindings)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, writer);
        ProjectxSerializer.Write(instance1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    uint monsterSlot = instance.monster_slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(monsterSlot, writer);
    uint wispSlot = instance.wisp_slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(wispSlot, writer);
    uint shieldDuration = instance.shield_duration;
    // Fields 40 through 44 return to the zero-skipping rule used for level and exp.
    if (shieldDuration != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(shieldDuration, writer);
    }
    uint dockLevel = instance.dock_level;
    if (dockLevel != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(dockLevel, writer);
    }
    uint createTime = instance.create_time;
    if (createTime != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(createTime, writer);
    }
    // The local named num holds instance.type, written as field 43 only when nonzero.
    uint num = instance.type;
    if (num != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
    }
    uint staminaTimer = instance.stamina_timer;
    if (staminaTimer != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(staminaTimer, writer);
    }
    // Unknown fields captured by an earlier Read are written after all known fields, so bytes this
    // class does not understand survive a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads a Role, merging into the given instance or creating one lazily as in the ResultFactor
  /// overload. Fields may arrive in any order. A repeated scalar overwrites the earlier value:
  /// level 3 followed by level 7 in the stream leaves 7.
  /// </summary>
  private static pxprotocol.Role Read(pxprotocol.Role instance, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = ((ProtoBuf.ProtoReader) reader).ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          pxprotocol.Role role1 = instance;
          string str1 = ((ProtoBuf.ProtoReader) reader).ReadString();
          // Only a non-null result from ReadString is stored, so otherwise the existing nickname
          // stays.
          if (str1 != null)
          {
            role1.nickname = str1;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.level = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.exp = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 5:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.zen = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 6:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.gold = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 8:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.stamina = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 9:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.max_stamina = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 10:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.leadership = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 11:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.reputation = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 12:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.friend_points = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 13:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.guild_contribution = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 14:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.grog = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 15:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.remain_research_points = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 16:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.guild = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 17:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.seaport = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 18:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          pxprotocol.Role role2 = instance;
          string str2 = ((ProtoBuf.ProtoReader) reader).ReadString();
          if (str2 != null)
          {
            role2.guild_name = str2;
            continue;
          }
          continue;
        case 19:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.max_ships = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 20:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.max_friends = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 22:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          // Case 22 is the only 64-bit read, pairing with WriteUInt64 in Write.
          instance.id = ((ProtoBuf.ProtoReader) reader).ReadUInt64();
          continue;
        case 24:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.guide_stat = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 25:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.scene = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 26:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.score = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 27:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.achievement_count = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 28:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.battlelog_count = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 29:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.social_count = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 30:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.event_count = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 31:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.setting_count = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 32:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.max_gold = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 33:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.max_grog = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 34:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.base_level = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 35:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          // ReadBoolean turns the varint into a bool, the inverse of WriteBoolean in Write.
          instance.is_debug = ((ProtoBuf.ProtoReader) reader).ReadBoolean();
          continue;
        case 36:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          pxprotocol.Role role3 = instance;
          // The current seashell_box, which may be null, is passed down. A second field 36
          // therefore merges into the same box instead of replacing it, and with a null box the
          // inner Read creates a new one.
          pxprotocol.SeashellBox instance2 = instance.seashell_box;
          // The token bounds the nested read to the sub-message's length prefix. EndSubItem must
          // follow the inner Read so the outer loop resumes right after the box's bytes.
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
          pxprotocol.SeashellBox seashellBox = ProjectxSerializer.Read(instance2, reader);
          ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          // The returned box is stored back on the role, so a box created by the inner Read
          // becomes seashell_box.
          if (seashellBox != null)
          {
            role3.seashell_box = seashellBox;
            continue;
          }
          continue;
        case 37:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          // Elements read here are added to the role's existing network_bindings list when it
          // already holds one.
          List<pxprotocol.NetworkBinding> networkBindings = instance.network_bindings ?? new List<pxprotocol.NetworkBinding>();
          // The current field number, 37, is remembered so the loop below can recognise the next
          // header of the same field.
          int fieldNumber = ((ProtoBuf.ProtoReader) reader).FieldNumber;
          do
          {
            List<pxprotocol.NetworkBinding> list = networkBindings;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element starts from null, so every entry becomes a new NetworkBinding instead
            // of merging into an earlier one.
            pxprotocol.NetworkBinding networkBinding = ProjectxSerializer.Read((pxprotocol.NetworkBinding) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            list.Add(networkBinding);
          }
          while (((ProtoBuf.ProtoReader) reader).TryReadFieldHeader(fieldNumber));
          continue;
        case 38:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.monster_slot = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 39:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.wisp_slot = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 40:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.shield_duration = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 41:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.dock_level = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 42:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.create_time = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 43:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.type = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        case 44:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          instance.stamina_timer = ((ProtoBuf.ProtoReader) reader).ReadUInt32();
          continue;
        // Field numbers with no case here are kept as extension data. These include 4, 7, 21 and
        // 23, which Write never emits for known fields.
        default:
          if (instance == null)
          {
            pxprotocol.Role instance1 = new pxprotocol.Role();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          ((ProtoBuf.ProtoReader) reader).AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An input with no fields still yields a registered, empty Role rather than null.
    if (instance == null)
    {
      pxprotocol.Role instance1 = new pxprotocol.Role();
      ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
      instance = instance1;
    }
    return instance;
  }

  /// <summary>
  /// Writes seashell_counts unpacked, with a header and a varint per element. For example, [3, 300]
  /// becomes the bytes 08 03 08 AC 02: the header 08 is field 1 with wire type 0, and 300 needs two
  /// varint bytes.
  /// </summary>
  private static void Write(pxprotocol.SeashellBox instance, ProtoBuf.ProtoWriter writer)
  {
    // As with Role, only the exact SeashellBox type is accepted.
    if (instance.GetType() != typeof (pxprotocol.SeashellBox))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.SeashellBox), instance.GetType());
    List<uint> seashellCounts = instance.seashell_counts;
    if (seashellCounts != null)
    {
      foreach (uint instance1 in seashellCounts)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(instance1, writer);
      }
    }
    // Unknown fields kept from an earlier Read follow the counts.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads a SeashellBox. Field 1 is accepted both in the unpacked form that Write produces and as
  /// a packed block, and values are appended in stream order.
  /// </summary>
  private static pxprotocol.SeashellBox Read(
    pxprotocol.SeashellBox instance,
    ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = ((ProtoBuf.ProtoReader) reader).ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            pxprotocol.SeashellBox instance1 = new pxprotocol.SeashellBox();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          // Counts are appended to the box's existing seashell_counts list when it already has
          // one.
          List<uint> seashellCounts = instance.seashell_counts ?? new List<uint>();
          // Any wire type other than String means unpacked values: one varint per header, with
          // consecutive field-1 headers consumed by TryReadFieldHeader inside the do-while.
          if (((ProtoBuf.ProtoReader) reader).WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = ((ProtoBuf.ProtoReader) reader).FieldNumber;
            do
            {
              seashellCounts.Add(((ProtoBuf.ProtoReader) reader).ReadUInt32());
            }
            while (((ProtoBuf.ProtoReader) reader).TryReadFieldHeader(fieldNumber));
            continue;
          }
          // Wire type String means a packed block. StartSubItem bounds it by its length prefix,
          // and HasSubValue keeps yielding until those bytes are used. For example, a length of 3
          // holding 03 AC 02 adds 3 and then 300.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, (ProtoBuf.ProtoReader) reader))
            seashellCounts.Add(((ProtoBuf.ProtoReader) reader).ReadUInt32());
          // Closing the sub-item returns the reader to the outer message, so the next
          // ReadFieldHeader sees the field after the packed block.
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          continue;
        // Any field other than 1 is stored as extension data, the same as in the other two Read
        // overloads.
        default:
          if (instance == null)
          {
            pxprotocol.SeashellBox instance1 = new pxprotocol.SeashellBox();
            ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
            instance = instance1;
          }
          ((ProtoBuf.ProtoReader) reader).AppendExtensionData((ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An empty box message, as Write produces for a null or empty list with no extension data,
    // still returns a new registered SeashellBox.
    if (instance == null)
    {
      pxprotocol.SeashellBox instance1 = new pxprotocol.SeashellBox();
      ProtoBuf.ProtoReader.NoteObject((object) instance1, (ProtoBuf.ProtoReader) reader);
      instance = instance1;
    }
    return instance;
  }
}
