public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes a Register message in this order: the account type as field 1, then the email,
  /// phone and password strings as fields 2, 3 and 4, then any extension data. Field 1 is written
  /// even when it holds the enum's default value. The three strings are written only when they are
  /// non-empty.
  /// </summary>
  private static void Write(pxprotocol.Client.Register obj, ProtoBuf.ProtoWriter dest)
  {
    // The check is an exact type match, so a subclass of Register is rejected here and is not
    // silently written as its base type. ThrowUnexpectedSubtype raises an exception before any
    // bytes are written.
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.Register))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.Register), obj.GetType());
    pxprotocol.AccountType type = obj.type;
    // The header comes before the switch, so each branch must write exactly one varint to complete
    // field 1. For example, PHONE produces the header byte 0x08, which is field 1 shifted left by
    // 3 with wire type 0, followed by the value byte 0x01.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (type)
    {
      // The wire numbers 0 to 6 are set by this table and not by the enum's underlying values. The
      // table in the Register Read below must stay its exact inverse, or accounts will decode as
      // the wrong type.
      case pxprotocol.AccountType.UUID:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;

      case pxprotocol.AccountType.PHONE:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;

      case pxprotocol.AccountType.ELMENIA:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;

      case pxprotocol.AccountType.FACEBOOK:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;

      case pxprotocol.AccountType.TWITTER:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;

      case pxprotocol.AccountType.GOOGLE:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;

      case pxprotocol.AccountType.FACEBOOKBIND:
        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
        break;

      // Any value not listed, such as an integer cast to AccountType, raises through
      // ThrowEnumException instead of being written as a raw number.
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) type);
        break;
    }
    string str1 = obj.email;
    // Both null and "" are skipped, so a reader cannot tell them apart; an absent field leaves
    // whatever email the receiving object already holds. For example, "ab" becomes header 0x12
    // (field 2, wire type 2), a length byte of 2, and then the two characters.
    if (str1 != null && !(str1 == ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str1, dest);
    }
    string str2 = obj.phone;
    if (str2 != null && !(str2 == ""))
    {
      // Field 3 uses the same length-delimited encoding as field 2, with header byte 0x1A.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str2, dest);
    }
    string str3 = obj.password;
    if (str3 != null && !(str3 == ""))
    {
      // Field 4 has header byte 0x22; an empty password is omitted just like an empty email or
      // phone.
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str3, dest);
    }
    // Unknown fields that were kept in the object's extension data when it was read are written
    // back after the known fields. This lets a message pass through this code without losing
    // fields it does not understand.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a Register from the current message, merging into obj when one is passed in. Fields
  /// that do not appear in the stream keep their existing values. When obj is null, a new instance
  /// is created the first time any field arrives.
  /// </summary>
  private static pxprotocol.Client.Register Read(
    pxprotocol.Client.Register obj,
    ProtoBuf.ProtoReader source)
  {
    // This local holds only the enum's default value until field 1 is decoded. It is overwritten
    // on every occurrence of field 1 and is used only to assign register.type.
    pxprotocol.AccountType accountType = new pxprotocol.AccountType();
    int num;
    // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
    // Fields may arrive in any order. If the same field number repeats, the last value wins.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        // The object is created lazily and passed to NoteObject before any field is assigned, so
        // the reader knows about the instance while it is being filled. The same guard is repeated
        // in every branch because any field can be the first one read.
        if (obj == null)
        {
          pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
          ProtoBuf.ProtoReader.NoteObject((object) reg, source);
          obj = reg;
        }
        pxprotocol.Client.Register register = obj;
        int value = source.ReadInt32();
        // This is the inverse of the table in the Register Write. A wire value of 7 or higher, or
        // a negative one, goes to ThrowEnumException instead of producing an undefined enum.
        switch (value)
        {
          case 0:
            accountType = pxprotocol.AccountType.UUID;
            break;

          case 1:
            accountType = pxprotocol.AccountType.PHONE;
            break;

          case 2:
            accountType = pxprotocol.AccountType.ELMENIA;
            break;

          case 3:
            accountType = pxprotocol.AccountType.FACEBOOK;
            break;

          case 4:
            accountType = pxprotocol.AccountType.TWITTER;
            break;

          case 5:
            accountType = pxprotocol.AccountType.GOOGLE;
            break;

          case 6:
            accountType = pxprotocol.AccountType.FACEBOOKBIND;
            break;

          default:
            source.ThrowEnumException(typeof (pxprotocol.AccountType), value);
            break;
        }
        register.type = accountType;
      }
      else if (num == 2)
      {
        if (obj == null)
        {
          pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
          ProtoBuf.ProtoReader.NoteObject((object) reg, source);
          obj = reg;
        }
        pxprotocol.Client.Register register = obj;
        string str = source.ReadString();
        // An email is assigned only when ReadString returns a non-null string; an empty string on
        // the wire is still assigned.
        if (str != null)
          register.email = str;
      }
      else if (num == 3)
      {
        if (obj == null)
        {
          pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
          ProtoBuf.ProtoReader.NoteObject((object) reg, source);
          obj = reg;
        }
        pxprotocol.Client.Register register = obj;
        string str = source.ReadString();
        // The phone is assigned under the same rule, so a repeated field 3 overwrites the earlier
        // phone.
        if (str != null)
          register.phone = str;
      }
      else if (num == 4)
      {
        if (obj == null)
        {
          pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
          ProtoBuf.ProtoReader.NoteObject((object) reg, source);
          obj = reg;
        }
        pxprotocol.Client.Register register = obj;
        string str = source.ReadString();
        // The password is assigned under the same rule as email and phone.
        if (str != null)
          register.password = str;
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
          ProtoBuf.ProtoReader.NoteObject((object) reg, source);
          obj = reg;
        }
        // Field numbers above 4 are not decoded. They are stored in the object's extension data,
        // which the matching Write appends back to the output.
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // A message with no fields at all still produces a new instance, so this method returns a
    // non-null object whether or not obj was passed in.
    if (obj == null)
    {
      pxprotocol.Client.Register reg = new pxprotocol.Client.Register();
      ProtoBuf.ProtoReader.NoteObject((object) reg, source);
      obj = reg;
    }
    return obj;
  }

  /// <summary>
  /// Writes monster_sid as field 1 even when it is zero. For example, 300 encodes as 08 AC 02: the
  /// header byte, then the low 7 bits with the continuation bit set, then the remaining bits.
  /// </summary>
  private static void Write(pxprotocol.Client.RemoveGuard obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.RemoveGuard))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.RemoveGuard), obj.GetType());
    ulong monsterSid = obj.monster_sid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(monsterSid, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a RemoveGuard using the same lazy-create and merge pattern as the Register Read: only
  /// field 1 is understood, and everything else goes to extension data.
  /// </summary>
  private static pxprotocol.Client.RemoveGuard Read(
    pxprotocol.Client.RemoveGuard obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.RemoveGuard removeGuard = new pxprotocol.Client.RemoveGuard();
          ProtoBuf.ProtoReader.NoteObject((object) removeGuard, source);
          obj = removeGuard;
        }
        // A repeated field 1 overwrites the earlier value, so the last monster_sid in the stream
        // is the one kept.
        obj.monster_sid = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.RemoveGuard removeGuard = new pxprotocol.Client.RemoveGuard();
          ProtoBuf.ProtoReader.NoteObject((object) removeGuard, source);
          obj = removeGuard;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // An empty message still returns a fresh RemoveGuard rather than null.
    if (obj == null)
    {
      pxprotocol.Client.RemoveGuard removeGuard = new pxprotocol.Client.RemoveGuard();
      ProtoBuf.ProtoReader.NoteObject((object) removeGuard, source);
      obj = removeGuard;
    }
    return obj;
  }

  /// <summary>
  /// Writes uid as an unconditional varint in field 1. A uid of 0 still costs two bytes, 08 00, so
  /// the field is always present on the wire.
  /// </summary>
  private static void Write(pxprotocol.Client.SendFriendRequest obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.SendFriendRequest))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.SendFriendRequest), obj.GetType());
    ulong uid = obj.uid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(uid, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a SendFriendRequest. Only field 1, the uid, is known; other fields are kept as
  /// extension data.
  /// </summary>
  private static pxprotocol.Client.SendFriendRequest Read(
    pxprotocol.Client.SendFriendRequest obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.SendFriendRequest friendRequest = new pxprotocol.Client.SendFriendRequest();
          ProtoBuf.ProtoReader.NoteObject((object) friendRequest, source);
          obj = friendRequest;
        }
        // ReadUInt64 takes the varint as an unsigned 64-bit value, so uid values above
        // long.MaxValue round-trip without becoming negative.
        obj.uid = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.SendFriendRequest friendRequest = new pxprotocol.Client.SendFriendRequest();
          ProtoBuf.ProtoReader.NoteObject((object) friendRequest, source);
          obj = friendRequest;
        }
        // Unrecognized fields are preserved so that a re-serialized request carries them forward.
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.SendFriendRequest friendRequest = new pxprotocol.Client.SendFriendRequest();
      ProtoBuf.ProtoReader.NoteObject((object) friendRequest, source);
      obj = friendRequest;
    }
    return obj;
  }

  /// <summary>
  /// Writes sea as a 32-bit unsigned varint in field 1. Values below 128 take one byte after the
  /// header; for example, 5 gives 08 05.
  /// </summary>
  private static void Write(pxprotocol.Client.SetSea obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.SetSea))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.SetSea), obj.GetType());
    uint sea = obj.sea;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(sea, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a SetSea with the same merge pattern: the sea value in field 1 replaces any existing
  /// value.
  /// </summary>
  private static pxprotocol.Client.SetSea Read(
    pxprotocol.Client.SetSea obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.SetSea setSea = new pxprotocol.Client.SetSea();
          ProtoBuf.ProtoReader.NoteObject((object) setSea, source);
          obj = setSea;
        }
        // ReadUInt32 is used for field 1, matching the WriteUInt32 in the SetSea Write.
        obj.sea = source.ReadUInt32();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.SetSea setSea = new pxprotocol.Client.SetSea();
          ProtoBuf.ProtoReader.NoteObject((object) setSea, source);
          obj = setSea;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.SetSea setSea = new pxprotocol.Client.SetSea();
      ProtoBuf.ProtoReader.NoteObject((object) setSea, source);
      obj = setSea;
    }
    return obj;
  }

  /// <summary>
  /// Always writes sid as field 1 and then ship_sid as field 2, both as unsigned 64-bit varints,
  /// with zero values included.
  /// </summary>
  private static void Write(pxprotocol.Client.SetWisp obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.SetWisp))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.SetWisp), obj.GetType());
    ulong sid = obj.sid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(sid, dest);
    ulong shipSid = obj.ship_sid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(shipSid, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a SetWisp. Although Write emits field 1 before field 2, this loop accepts them in
  /// either order and keeps the last occurrence of each.
  /// </summary>
  private static pxprotocol.Client.SetWisp Read(
    pxprotocol.Client.SetWisp obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.SetWisp setWisp = new pxprotocol.Client.SetWisp();
          ProtoBuf.ProtoReader.NoteObject((object) setWisp, source);
          obj = setWisp;
        }
        obj.sid = source.ReadUInt64();
      }
      else if (num == 2)
      {
        if (obj == null)
        {
          pxprotocol.Client.SetWisp setWisp = new pxprotocol.Client.SetWisp();
          ProtoBuf.ProtoReader.NoteObject((object) setWisp, source);
          obj = setWisp;
        }
        // The field 2 header byte is 0x10, which is field 2 shifted left by 3 with wire type 0.
        obj.ship_sid = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.SetWisp setWisp = new pxprotocol.Client.SetWisp();
          ProtoBuf.ProtoReader.NoteObject((object) setWisp, source);
          obj = setWisp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // An empty message yields a SetWisp whose fields hold the constructor's values.
    if (obj == null)
    {
      pxprotocol.Client.SetWisp setWisp = new pxprotocol.Client.SetWisp();
      ProtoBuf.ProtoReader.NoteObject((object) setWisp, source);
      obj = setWisp;
    }
    return obj;
  }

  /// <summary>
  /// Writes stage_id unconditionally, but writes helper only when it is non-zero. A helper of 0
  /// therefore leaves field 2 off the wire entirely.
  /// </summary>
  private static void Write(pxprotocol.Client.StageBegin obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.StageBegin))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.StageBegin), obj.GetType());
    uint stageId = obj.stage_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(stageId, dest);
    ulong helper = obj.helper;
    // Because zero is skipped, a reader that merges into an existing object keeps that object's
    // old helper instead of resetting it to 0.
    if (helper != 0UL)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt64(helper, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a StageBegin. Field 1 is read as uint32 and field 2 as uint64, matching the widths
  /// used in the StageBegin Write.
  /// </summary>
  private static pxprotocol.Client.StageBegin Read(
    pxprotocol.Client.StageBegin obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageBegin stageBegin = new pxprotocol.Client.StageBegin();
          ProtoBuf.ProtoReader.NoteObject((object) stageBegin, source);
          obj = stageBegin;
        }
        obj.stage_id = source.ReadUInt32();
      }
      else if (num == 2)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageBegin stageBegin = new pxprotocol.Client.StageBegin();
          ProtoBuf.ProtoReader.NoteObject((object) stageBegin, source);
          obj = stageBegin;
        }
        // This branch runs only when the writer sent a non-zero helper, or when some other encoder
        // wrote the value 0 explicitly.
        obj.helper = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.StageBegin stageBegin = new pxprotocol.Client.StageBegin();
          ProtoBuf.ProtoReader.NoteObject((object) stageBegin, source);
          obj = stageBegin;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.StageBegin stageBegin = new pxprotocol.Client.StageBegin();
      ProtoBuf.ProtoReader.NoteObject((object) stageBegin, source);
      obj = stageBegin;
    }
    return obj;
  }

  /// <summary>
  /// Writes stage_id, stage_result, star_rate and score as unconditional uint32 varints in fields 1
  /// to 4. The reward follows as a nested message in field 5 only when it is non-null.
  /// </summary>
  private static void Write(pxprotocol.Client.StageEnd obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.StageEnd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.StageEnd), obj.GetType());
    uint stageId = obj.stage_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(stageId, dest);
    uint stageResult = obj.stage_result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(stageResult, dest);
    uint starRate = obj.star_rate;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(starRate, dest);
    uint score = obj.score;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(score, dest);
    pxprotocol.ClientReward reward = obj.reward;
    if (reward != null)
    {
      // WireType.String marks field 5 as length-delimited, giving header byte 0x2A. StartSubItem
      // and EndSubItem bracket the nested reward so its byte length is recorded around whatever
      // the ClientReward overload of Write emits; the two calls must stay paired in this order.
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) reward, dest);
      ProjectxSerializer.Write(reward, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    // Extension data is appended after the reward, so preserved unknown fields end up at the tail
    // of the message.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a StageEnd, merging into obj when given. Fields 1 to 4 are scalar assignments, and
  /// field 5 is a nested ClientReward.
  /// </summary>
  private static pxprotocol.Client.StageEnd Read(
    pxprotocol.Client.StageEnd obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        obj.stage_id = source.ReadUInt32();
      }
      else if (num == 2)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        obj.stage_result = source.ReadUInt32();
      }
      else if (num == 3)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        obj.star_rate = source.ReadUInt32();
      }
      else if (num == 4)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        obj.score = source.ReadUInt32();
      }
      else if (num == 5)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        pxprotocol.Client.StageEnd stageEnd1 = obj;
        // The existing reward is passed into the nested Read, so a second field 5 in the same
        // stream merges into the reward from the first instead of replacing it.
        pxprotocol.ClientReward reward = obj.reward;
        // StartSubItem limits the ClientReward overload of Read to the nested length, and
        // EndSubItem returns the reader to the outer message. The nested Read must be called
        // between them.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        pxprotocol.ClientReward clientReward = ProjectxSerializer.Read(reward, source);
        ProtoBuf.ProtoReader.EndSubItem(token, source);
        // The reward is assigned only when the nested Read returns non-null.
        if (clientReward != null)
          stageEnd1.reward = clientReward;
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
          ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
          obj = stageEnd;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // An empty StageEnd message returns a new instance in which reward keeps its constructor
    // value.
    if (obj == null)
    {
      pxprotocol.Client.StageEnd stageEnd = new pxprotocol.Client.StageEnd();
      ProtoBuf.ProtoReader.NoteObject((object) stageEnd, source);
      obj = stageEnd;
    }
    return obj;
  }

  /// <summary>
  /// Writes stage_tid as an unconditional uint32 varint in field 1, followed by any extension data.
  /// </summary>
  private static void Write(pxprotocol.Client.StageFriendRanking obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.StageFriendRanking))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.StageFriendRanking), obj.GetType());
    uint stageTid = obj.stage_tid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(stageTid, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a StageFriendRanking: stage_tid comes from field 1, and any other field number is
  /// stored as extension data.
  /// </summary>
  private static pxprotocol.Client.StageFriendRanking Read(
    pxprotocol.Client.StageFriendRanking obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.StageFriendRanking friendRanking = new pxprotocol.Client.StageFriendRanking();
          ProtoBuf.ProtoReader.NoteObject((object) friendRanking, source);
          obj = friendRanking;
        }
        obj.stage_tid = source.ReadUInt32();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.StageFriendRanking friendRanking = new pxprotocol.Client.StageFriendRanking();
          ProtoBuf.ProtoReader.NoteObject((object) friendRanking, source);
          obj = friendRanking;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // As with every Read here, the caller gets a non-null object even when the message body is
    // empty.
    if (obj == null)
    {
      pxprotocol.Client.StageFriendRanking friendRanking = new pxprotocol.Client.StageFriendRanking();
      ProtoBuf.ProtoReader.NoteObject((object) friendRanking, source);
      obj = friendRanking;
    }
    return obj;
  }

  /// <summary>
  /// Writes id as an unconditional uint64 varint in field 1.
  /// </summary>
  private static void Write(pxprotocol.Client.StatBC obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.StatBC))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.StatBC), obj.GetType());
    ulong id = obj.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a StatBC; the last field 1 in the stream sets id.
  /// </summary>
  private static pxprotocol.Client.StatBC Read(
    pxprotocol.Client.StatBC obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.StatBC statBc = new pxprotocol.Client.StatBC();
          ProtoBuf.ProtoReader.NoteObject((object) statBc, source);
          obj = statBc;
        }
        obj.id = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.StatBC statBc = new pxprotocol.Client.StatBC();
          ProtoBuf.ProtoReader.NoteObject((object) statBc, source);
          obj = statBc;
        }
        // Unknown fields are kept so that writing the object again reproduces them.
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.StatBC statBc = new pxprotocol.Client.StatBC();
      ProtoBuf.ProtoReader.NoteObject((object) statBc, source);
      obj = statBc;
    }
    return obj;
  }

  /// <summary>
  /// Writes name as field 1 only when it is not null. Unlike the strings in Register, an empty
  /// string is still written, as header 0x0A followed by a length byte of 0.
  /// </summary>
  private static void Write(pxprotocol.Client.TestLevelBattleBegin obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.TestLevelBattleBegin))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.TestLevelBattleBegin), obj.GetType());
    string name = obj.name;
    if (name != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a TestLevelBattleBegin. Field 1 is the name, and everything else goes to extension
  /// data.
  /// </summary>
  private static pxprotocol.Client.TestLevelBattleBegin Read(
    pxprotocol.Client.TestLevelBattleBegin obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelBattleBegin levelBattleBegin = new pxprotocol.Client.TestLevelBattleBegin();
          ProtoBuf.ProtoReader.NoteObject((object) levelBattleBegin, source);
          obj = levelBattleBegin;
        }
        pxprotocol.Client.TestLevelBattleBegin levelBattleBegin1 = obj;
        // A zero-length string on the wire is assigned as "", so the empty-versus-null distinction
        // made by the Write survives a round trip.
        string str = source.ReadString();
        if (str != null)
          levelBattleBegin1.name = str;
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelBattleBegin levelBattleBegin = new pxprotocol.Client.TestLevelBattleBegin();
          ProtoBuf.ProtoReader.NoteObject((object) levelBattleBegin, source);
          obj = levelBattleBegin;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.TestLevelBattleBegin levelBattleBegin = new pxprotocol.Client.TestLevelBattleBegin();
      ProtoBuf.ProtoReader.NoteObject((object) levelBattleBegin, source);
      obj = levelBattleBegin;
    }
    return obj;
  }

  /// <summary>
  /// Same encoding as the TestLevelBattleBegin Write: a non-null name, including "", goes to field
  /// 1.
  /// </summary>
  private static void Write(pxprotocol.Client.TestLevelBegin obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.TestLevelBegin))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.TestLevelBegin), obj.GetType());
    string name = obj.name;
    if (name != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a TestLevelBegin with the same name-only layout as TestLevelBattleBegin.
  /// </summary>
  private static pxprotocol.Client.TestLevelBegin Read(
    pxprotocol.Client.TestLevelBegin obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelBegin levelBegin = new pxprotocol.Client.TestLevelBegin();
          ProtoBuf.ProtoReader.NoteObject((object) levelBegin, source);
          obj = levelBegin;
        }
        pxprotocol.Client.TestLevelBegin levelBegin1 = obj;
        string str = source.ReadString();
        // A null result leaves any existing name in a merged object unchanged.
        if (str != null)
          levelBegin1.name = str;
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelBegin levelBegin = new pxprotocol.Client.TestLevelBegin();
          ProtoBuf.ProtoReader.NoteObject((object) levelBegin, source);
          obj = levelBegin;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    if (obj == null)
    {
      pxprotocol.Client.TestLevelBegin levelBegin = new pxprotocol.Client.TestLevelBegin();
      ProtoBuf.ProtoReader.NoteObject((object) levelBegin, source);
      obj = levelBegin;
    }
    return obj;
  }

  /// <summary>
  /// Same encoding again: name in field 1 when not null, then extension data.
  /// </summary>
  private static void Write(pxprotocol.Client.TestLevelEnd obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.TestLevelEnd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.TestLevelEnd), obj.GetType());
    string name = obj.name;
    if (name != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a TestLevelEnd, assigning field 1 to name and keeping unknown fields.
  /// </summary>
  private static pxprotocol.Client.TestLevelEnd Read(
    pxprotocol.Client.TestLevelEnd obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelEnd testLevelEnd = new pxprotocol.Client.TestLevelEnd();
          ProtoBuf.ProtoReader.NoteObject((object) testLevelEnd, source);
          obj = testLevelEnd;
        }
        pxprotocol.Client.TestLevelEnd testLevelEnd1 = obj;
        string str = source.ReadString();
        if (str != null)
          testLevelEnd1.name = str;
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.TestLevelEnd testLevelEnd = new pxprotocol.Client.TestLevelEnd();
          ProtoBuf.ProtoReader.NoteObject((object) testLevelEnd, source);
          obj = testLevelEnd;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // An empty message still produces a TestLevelEnd instance.
    if (obj == null)
    {
      pxprotocol.Client.TestLevelEnd testLevelEnd = new pxprotocol.Client.TestLevelEnd();
      ProtoBuf.ProtoReader.NoteObject((object) testLevelEnd, source);
      obj = testLevelEnd;
    }
    return obj;
  }

  /// <summary>
  /// Writes id as an unconditional uint64 varint in field 1. For example, 1 encodes as 08 01.
  /// </summary>
  private static void Write(pxprotocol.Client.UpgradeBuild obj, ProtoBuf.ProtoWriter dest)
  {
    if (((object) obj.GetType()) != typeof (pxprotocol.Client.UpgradeBuild))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pxprotocol.Client.UpgradeBuild), obj.GetType());
    ulong id = obj.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes an UpgradeBuild. Only field 1 is understood, and a repeated field 1 overwrites the
  /// earlier id.
  /// </summary>
  private static pxprotocol.Client.UpgradeBuild Read(
    pxprotocol.Client.UpgradeBuild obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (obj == null)
        {
          pxprotocol.Client.UpgradeBuild upgradeBuild = new pxprotocol.Client.UpgradeBuild();
          ProtoBuf.ProtoReader.NoteObject((object) upgradeBuild, source);
          obj = upgradeBuild;
        }
        obj.id = source.ReadUInt64();
      }
      else
      {
        if (obj == null)
        {
          pxprotocol.Client.UpgradeBuild upgradeBuild = new pxprotocol.Client.UpgradeBuild();
          ProtoBuf.ProtoReader.NoteObject((object) upgradeBuild, source);
          obj = upgradeBuild;
        }
        // Any field other than 1 is appended to the object's extension data, so a later Write
        // emits it again after the id.
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
    }
    // When the stream carries no fields and no object was passed in, a new UpgradeBuild is created
    // here so the result is never null.
    if (obj == null)
    {
      pxprotocol.Client.UpgradeBuild upgradeBuild = new pxprotocol.Client.UpgradeBuild();
      ProtoBuf.ProtoReader.NoteObject((object) upgradeBuild, source);
      obj = upgradeBuild;
    }
    return obj;
  }
}
