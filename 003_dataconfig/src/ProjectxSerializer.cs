/*
 * Reads and writes protocol buffer wire data for several config record types and their list
 * wrappers. It does this through static Write/Read overload pairs that work directly with
 * protobuf-net's ProtoWriter and ProtoReader. Each record Write always emits field 1, emits its
 * other uint fields only when they are nonzero, and then replays any unknown fields kept from an
 * earlier read. Each wrapper Write frames every list element as a length-delimited field 1 and
 * calls the matching record Write between StartSubItem and EndSubItem. Each wrapper Read mirrors
 * this by calling the record Read with a null target inside the same bracket. Every Read builds
 * its target lazily and returns a non-null object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {

private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>();

/// <summary>
/// Encodes one DAILY_TASK as varint fields 1 to 4, written in field-number order. Example: id 5,
/// type 0, requirement_id 7 and requirement_quantity 0 give header 0x08 (field 1 shifted left 3,
/// wire type 0), then value 0x05, then 0x18 and 0x07. Type and requirement_quantity are left out,
/// so the matching Read never assigns them and they keep whatever value the target object already
/// had.
/// </summary>
private static void Write(dataconfig.DAILY_TASK a, ProtoBuf.ProtoWriter b)
{
    // Only the exact type passes. An instance of a derived type makes ThrowUnexpectedSubtype throw
    // instead of being written with just these four fields. A null a throws NullReferenceException
    // at GetType before any byte is written.
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.DAILY_TASK))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.DAILY_TASK), ((object)a).GetType());
    // Field 1 has no zero check, so id is written even when it is 0. A decoder therefore sees
    // field 1 in every record this method writes.
    uint num1 = a.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteUInt32(num1, b);
    uint num2 = a.type;
    // The cast to int does not change the test, because a uint is nonzero exactly when its int
    // reinterpretation is nonzero, so values above int.MaxValue are still written. Zero is
    // skipped, so on the wire a 0 and a missing field look the same.
    if ((int)num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
    }
    else
    {
    }
    uint num3 = a.requirement_id;
    if ((int)num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
    }
    else
    {
    }
    uint num4 = a.requirement_quantity;
    if ((int)num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num4, b);
    }
    else
    {
    }
    // Re-emits the fields that Read stored because its switch did not recognise them, so a
    // read-then-write round trip keeps them. They follow the known fields in the output.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes one DAILY_TASK from the current message or sub-item. The parameter a is the object to
/// fill, or null to build a fresh one. Fields are accepted in any order, and if a field number
/// repeats, the later value overwrites the earlier one.
/// </summary>
private static dataconfig.DAILY_TASK Read(dataconfig.DAILY_TASK a, ProtoBuf.ProtoReader b)
{
    int num1;
    // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which ends
    // the loop. A positive result is the field number from the header just consumed.
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          // The object is made on the first field seen, whichever field that is, and NoteObject
          // registers it with the reader right after construction, before any of its contents are
          // read. Every case repeats this check because any field may arrive first.
          if (a == null)
          {
            dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
            ProtoReader.NoteObject((object) daily_task, b);
            a = daily_task;
          }
          // ReadUInt32 decodes a whole varint. For example, the bytes 0xAC 0x02 give 300, since
          // the low seven bits come first and 0x80 marks a continuation byte.
          a.id = b.ReadUInt32();
          continue;
        case 2:
          if (a == null)
          {
            dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
            ProtoReader.NoteObject((object) daily_task, b);
            a = daily_task;
          }
          a.type = b.ReadUInt32();
          continue;
        case 3:
          if (a == null)
          {
            dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
            ProtoReader.NoteObject((object) daily_task, b);
            a = daily_task;
          }
          a.requirement_id = b.ReadUInt32();
          continue;
        case 4:
          if (a == null)
          {
            dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
            ProtoReader.NoteObject((object) daily_task, b);
            a = daily_task;
          }
          a.requirement_quantity = b.ReadUInt32();
          continue;
        // Unknown field numbers, such as a field 5 here, are not dropped. They are stored on a
        // through IExtensible, and Write replays them with ProtoWriter.AppendExtensionData.
        default:
          if (a == null)
          {
            dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
            ProtoReader.NoteObject((object) daily_task, b);
            a = daily_task;
          }
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // This is reached with a still null when the message has no fields at all, as with a
    // zero-length sub-item. A default-constructed DAILY_TASK is returned, so callers never receive
    // null.
    if (a == null)
    {
      dataconfig.DAILY_TASK daily_task = new dataconfig.DAILY_TASK();
      ProtoReader.NoteObject((object) daily_task, b);
      a = daily_task;
    }
    return a;
}

/// <summary>
/// Writes items as repeated field 1, with one length-delimited entry per DAILY_TASK in list order.
/// A null or empty list writes no field 1, and the wrapper's own extension data is still appended.
/// </summary>
private static void Write(dataconfig.DAILY_TASK_ARRAY a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.DAILY_TASK_ARRAY))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.DAILY_TASK_ARRAY), ((object)a).GetType());
    List<dataconfig.DAILY_TASK> list = a.items;
    if (list != null)
    {
      List<dataconfig.DAILY_TASK>.Enumerator enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          dataconfig.DAILY_TASK daily_task = enumerator.Current;
          // Wire type String is protobuf's length-delimited type, so the header byte for field 1
          // is 0x0A. At this point the element's byte length is not yet known.
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can place the
          // element's length ahead of its bytes. Each StartSubItem is closed by EndSubItem with
          // its own token before the next element starts.
          SubItemToken token = ProtoWriter.StartSubItem((object) daily_task, b);
          ProjectxSerializer.Write(daily_task, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        // The finally block disposes the list enumerator even when a nested Write throws, for
        // example on a derived element type.
        enumerator.Dispose();
      }
    }
    // Unknown fields held on the wrapper itself come after all the items.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a DAILY_TASK_ARRAY in which each field 1 is one element. Each element is decoded by
/// Read(DAILY_TASK) with a null target, so every element is a newly made object.
/// </summary>
private static dataconfig.DAILY_TASK_ARRAY Read(dataconfig.DAILY_TASK_ARRAY a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (a == null)
          {
            dataconfig.DAILY_TASK_ARRAY daily_task_array = new dataconfig.DAILY_TASK_ARRAY();
            ProtoReader.NoteObject((object) daily_task_array, b);
            a = daily_task_array;
          }
          List<dataconfig.DAILY_TASK> items = a.items;
          if (items == null)
            items = new List<dataconfig.DAILY_TASK>();
          // FieldNumber is the field of the header just consumed, here 1. It is kept so the loop
          // can tell whether the next header is another element of the same field.
          int fieldNumber = b.FieldNumber;
          // The do-while reads the first element unconditionally because its header was already
          // consumed. TryReadFieldHeader consumes the next header only if it is field 1. Example:
          // 0x0A len A, 0x0A len B, 0x10 reads A and B in this one pass, and the field 2 header
          // (0x10) is left unread for the outer loop.
          do
          {
            List<dataconfig.DAILY_TASK> list = items;
            // StartSubItem reads the element's length prefix and limits the reader to that many
            // bytes, so the nested ReadFieldHeader returns 0 at the element's end. EndSubItem
            // restores the outer limit and must run before the next element is read.
            SubItemToken token = ProtoReader.StartSubItem(b);
            dataconfig.DAILY_TASK daily_task = ProjectxSerializer.Read((dataconfig.DAILY_TASK) null, b);
            ProtoReader.EndSubItem(token, b);
            list.Add(daily_task);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (a == null)
          {
            dataconfig.DAILY_TASK_ARRAY daily_task_array = new dataconfig.DAILY_TASK_ARRAY();
            ProtoReader.NoteObject((object) daily_task_array, b);
            a = daily_task_array;
          }
          // Field 1 is the only known field of this wrapper. Any other field, such as a field 2
          // with header 0x10, is kept as extension data.
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // An empty message, such as a zero-length sub-item, yields a new DAILY_TASK_ARRAY rather than
    // null.
    if (a == null)
    {
      dataconfig.DAILY_TASK_ARRAY daily_task_array = new dataconfig.DAILY_TASK_ARRAY();
      ProtoReader.NoteObject((object) daily_task_array, b);
      a = daily_task_array;
    }
    return a;
}

/// <summary>
/// Writes a DAILY_TASK_REWARD with base_level always as field 1, and reward_gold as field 2 and
/// reward_grog as field 3 only when they are nonzero. Example: base_level 0, reward_gold 0 and
/// reward_grog 40 give the four bytes 0x08 0x00 0x18 0x28, since 40 fits in a single varint byte.
/// </summary>
private static void Write(dataconfig.DAILY_TASK_REWARD a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.DAILY_TASK_REWARD))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.DAILY_TASK_REWARD), ((object)a).GetType());
    // base_level is written even when it is 0, so the encoding is never empty. The smallest record
    // is the two bytes 0x08 0x00.
    uint num1 = a.base_level;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteUInt32(num1, b);
    uint num2 = a.reward_gold;
    // Same zero rule as the other optional fields: a reward_gold of 0 writes nothing, and the Read
    // below never assigns reward_gold in that case.
    if ((int)num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
    }
    else
    {
    }
    uint num3 = a.reward_grog;
    if ((int)num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
    }
    else
    {
    }
    // Unknown fields captured by the Read below are emitted here, after field 3.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Fills or creates a DAILY_TASK_REWARD in the same lazy way as Read(DAILY_TASK), with three known
/// fields. A field 4 or higher falls to the default case.
/// </summary>
private static dataconfig.DAILY_TASK_REWARD Read(dataconfig.DAILY_TASK_REWARD a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        // Creation happens inside each case so that NoteObject sees the object once, on whichever
        // field comes first.
        case 1:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD daily_task_reward = new dataconfig.DAILY_TASK_REWARD();
            ProtoReader.NoteObject((object) daily_task_reward, b);
            a = daily_task_reward;
          }
          // A value above 127 takes two or more bytes on the wire. ReadUInt32 consumes all of them
          // before the next header is read.
          a.base_level = b.ReadUInt32();
          continue;
        case 2:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD daily_task_reward = new dataconfig.DAILY_TASK_REWARD();
            ProtoReader.NoteObject((object) daily_task_reward, b);
            a = daily_task_reward;
          }
          a.reward_gold = b.ReadUInt32();
          continue;
        case 3:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD daily_task_reward = new dataconfig.DAILY_TASK_REWARD();
            ProtoReader.NoteObject((object) daily_task_reward, b);
            a = daily_task_reward;
          }
          a.reward_grog = b.ReadUInt32();
          continue;
        // Unrecognised fields are stored on a rather than skipped, so writing the object again
        // keeps them.
        default:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD daily_task_reward = new dataconfig.DAILY_TASK_REWARD();
            ProtoReader.NoteObject((object) daily_task_reward, b);
            a = daily_task_reward;
          }
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // A reward message with no fields still produces an object, so callers that index the result
    // need no null check.
    if (a == null)
    {
      dataconfig.DAILY_TASK_REWARD daily_task_reward = new dataconfig.DAILY_TASK_REWARD();
      ProtoReader.NoteObject((object) daily_task_reward, b);
      a = daily_task_reward;
    }
    return a;
}

/// <summary>
/// Writes every DAILY_TASK_REWARD in items as a separate length-delimited field 1, in list order.
/// Nothing is written for the list when it is null.
/// </summary>
private static void Write(dataconfig.DAILY_TASK_REWARD_ARRAY a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.DAILY_TASK_REWARD_ARRAY))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.DAILY_TASK_REWARD_ARRAY), ((object)a).GetType());
    List<dataconfig.DAILY_TASK_REWARD> list = a.items;
    if (list != null)
    {
      List<dataconfig.DAILY_TASK_REWARD>.Enumerator enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          dataconfig.DAILY_TASK_REWARD daily_task_reward = enumerator.Current;
          // Every element is at least four bytes, even when all its fields are zero: 0x0A, a
          // length of 0x02, then 0x08 0x00 from the always-written base_level.
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          // The object passed to StartSubItem is the element being framed. The token returned here
          // is the one EndSubItem needs below.
          SubItemToken token = ProtoWriter.StartSubItem((object) daily_task_reward, b);
          ProjectxSerializer.Write(daily_task_reward, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        // Disposal runs on both normal completion and an exception from a nested Write.
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a DAILY_TASK_REWARD_ARRAY, collecting one new element for each field 1 entry. Other
/// field numbers become extension data on the wrapper.
/// </summary>
private static dataconfig.DAILY_TASK_REWARD_ARRAY Read(dataconfig.DAILY_TASK_REWARD_ARRAY a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD_ARRAY daily_task_reward_array = new dataconfig.DAILY_TASK_REWARD_ARRAY();
            ProtoReader.NoteObject((object) daily_task_reward_array, b);
            a = daily_task_reward_array;
          }
          List<dataconfig.DAILY_TASK_REWARD> items = a.items;
          if (items == null)
            items = new List<dataconfig.DAILY_TASK_REWARD>();
          // Holds the current field number so only headers for that same field continue the inner
          // loop.
          int fieldNumber = b.FieldNumber;
          // Consecutive elements are read in this inner loop. Elements separated by another field
          // come back here through the outer loop and a fresh case 1.
          do
          {
            List<dataconfig.DAILY_TASK_REWARD> list = items;
            // Limits the nested Read to one element's bytes. Without this bracket, the nested loop
            // would run on into the following elements.
            SubItemToken token = ProtoReader.StartSubItem(b);
            dataconfig.DAILY_TASK_REWARD daily_task_reward = ProjectxSerializer.Read((dataconfig.DAILY_TASK_REWARD) null, b);
            ProtoReader.EndSubItem(token, b);
            list.Add(daily_task_reward);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (a == null)
          {
            dataconfig.DAILY_TASK_REWARD_ARRAY daily_task_reward_array = new dataconfig.DAILY_TASK_REWARD_ARRAY();
            ProtoReader.NoteObject((object) daily_task_reward_array, b);
            a = daily_task_reward_array;
          }
          // Any non-1 field on the wrapper is kept for Write to re-emit after the items.
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // Gives a non-null result for input with no fields at all.
    if (a == null)
    {
      dataconfig.DAILY_TASK_REWARD_ARRAY daily_task_reward_array = new dataconfig.DAILY_TASK_REWARD_ARRAY();
      ProtoReader.NoteObject((object) daily_task_reward_array, b);
      a = daily_task_reward_array;
    }
    return a;
}

/// <summary>
/// Writes a HELPER_GOLD_REWARD with base_level_range_end always as field 1,
/// helper_friend_gold_reward as field 2 when nonzero, and helper_ally_gold_reward as field 3 when
/// nonzero.
/// </summary>
private static void Write(dataconfig.HELPER_GOLD_REWARD a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.HELPER_GOLD_REWARD))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.HELPER_GOLD_REWARD), ((object)a).GetType());
    // Field 1 is written unconditionally, so even a range end of 0 appears as 0x08 0x00.
    uint num1 = a.base_level_range_end;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteUInt32(num1, b);
    uint num2 = a.helper_friend_gold_reward;
    // Example: a friend reward of 0 with an ally reward of 15 skips field 2 and writes only 0x18
    // 0x0F for field 3.
    if ((int)num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
    }
    else
    {
    }
    uint num3 = a.helper_ally_gold_reward;
    if ((int)num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
    }
    else
    {
    }
    // Extension data read earlier is appended after field 3.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a HELPER_GOLD_REWARD. When a is not null, only fields present in the input are
/// overwritten, and the rest keep their existing values.
/// </summary>
private static dataconfig.HELPER_GOLD_REWARD Read(dataconfig.HELPER_GOLD_REWARD a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        // The null check runs in every case because the first field present may be any of the
        // three, or an unknown one.
        case 1:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD helper_gold_reward = new dataconfig.HELPER_GOLD_REWARD();
            ProtoReader.NoteObject((object) helper_gold_reward, b);
            a = helper_gold_reward;
          }
          // A later duplicate of field 1 would replace this value, since each occurrence is simply
          // assigned.
          a.base_level_range_end = b.ReadUInt32();
          continue;
        case 2:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD helper_gold_reward = new dataconfig.HELPER_GOLD_REWARD();
            ProtoReader.NoteObject((object) helper_gold_reward, b);
            a = helper_gold_reward;
          }
          a.helper_friend_gold_reward = b.ReadUInt32();
          continue;
        case 3:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD helper_gold_reward = new dataconfig.HELPER_GOLD_REWARD();
            ProtoReader.NoteObject((object) helper_gold_reward, b);
            a = helper_gold_reward;
          }
          a.helper_ally_gold_reward = b.ReadUInt32();
          continue;
        // Fields other than 1 to 3 are kept on the object through IExtensible.
        default:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD helper_gold_reward = new dataconfig.HELPER_GOLD_REWARD();
            ProtoReader.NoteObject((object) helper_gold_reward, b);
            a = helper_gold_reward;
          }
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // Returns a default-constructed object for a message with no fields.
    if (a == null)
    {
      dataconfig.HELPER_GOLD_REWARD helper_gold_reward = new dataconfig.HELPER_GOLD_REWARD();
      ProtoReader.NoteObject((object) helper_gold_reward, b);
      a = helper_gold_reward;
    }
    return a;
}

/// <summary>
/// Writes each HELPER_GOLD_REWARD in items as a length-delimited field 1 entry, wrapping the record
/// Write above.
/// </summary>
private static void Write(dataconfig.HELPER_GOLD_REWARD_ARRAY a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.HELPER_GOLD_REWARD_ARRAY))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.HELPER_GOLD_REWARD_ARRAY), ((object)a).GetType());
    List<dataconfig.HELPER_GOLD_REWARD> list = a.items;
    if (list != null)
    {
      List<dataconfig.HELPER_GOLD_REWARD>.Enumerator enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          dataconfig.HELPER_GOLD_REWARD helper_gold_reward = enumerator.Current;
          // The header 0x0A is written before StartSubItem, and the length prefix is placed once
          // the element's size is known.
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem((object) helper_gold_reward, b);
          ProjectxSerializer.Write(helper_gold_reward, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        // Releases the enumerator whether or not the loop finished normally.
        enumerator.Dispose();
      }
    }
    // Wrapper-level unknown fields follow the last item.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a HELPER_GOLD_REWARD_ARRAY. Each field 1 entry becomes a new HELPER_GOLD_REWARD built by
/// the record Read with a null target.
/// </summary>
private static dataconfig.HELPER_GOLD_REWARD_ARRAY Read(dataconfig.HELPER_GOLD_REWARD_ARRAY a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD_ARRAY helper_gold_reward_array = new dataconfig.HELPER_GOLD_REWARD_ARRAY();
            ProtoReader.NoteObject((object) helper_gold_reward_array, b);
            a = helper_gold_reward_array;
          }
          List<dataconfig.HELPER_GOLD_REWARD> items = a.items;
          if (items == null)
            items = new List<dataconfig.HELPER_GOLD_REWARD>();
          // Records field 1 so the loop below stops at the first header for any other field.
          int fieldNumber = b.FieldNumber;
          // The first element's header was already consumed, hence a do-while rather than a while.
          do
          {
            List<dataconfig.HELPER_GOLD_REWARD> list = items;
            // Confines the nested Read to one element's length, and EndSubItem then returns the
            // reader to the wrapper's scope.
            SubItemToken token = ProtoReader.StartSubItem(b);
            dataconfig.HELPER_GOLD_REWARD helper_gold_reward = ProjectxSerializer.Read((dataconfig.HELPER_GOLD_REWARD) null, b);
            ProtoReader.EndSubItem(token, b);
            list.Add(helper_gold_reward);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        // Every other field of the wrapper goes to extension data.
        default:
          if (a == null)
          {
            dataconfig.HELPER_GOLD_REWARD_ARRAY helper_gold_reward_array = new dataconfig.HELPER_GOLD_REWARD_ARRAY();
            ProtoReader.NoteObject((object) helper_gold_reward_array, b);
            a = helper_gold_reward_array;
          }
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // Input with no fields still yields a wrapper object.
    if (a == null)
    {
      dataconfig.HELPER_GOLD_REWARD_ARRAY helper_gold_reward_array = new dataconfig.HELPER_GOLD_REWARD_ARRAY();
      ProtoReader.NoteObject((object) helper_gold_reward_array, b);
      a = helper_gold_reward_array;
    }
    return a;
}

/// <summary>
/// Writes a LEADERBOARD_FAKE_SCORE_EVENT with id always as field 1, and score1 through score10 as
/// fields 2 through 11 in order. The field number is the score's index plus one, and each score is
/// written only when it is nonzero.
/// </summary>
private static void Write(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT), ((object)a).GetType());
    // id is emitted unconditionally, like the first field of every record type here.
    uint num1 = a.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteUInt32(num1, b);
    uint num2 = a.score1;
    // Example: score1 of 250 writes header 0x10, then the two-byte varint 0xFA 0x01.
    if ((int)num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
    }
    else
    {
    }
    uint num3 = a.score2;
    if ((int)num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
    }
    else
    {
    }
    uint num4 = a.score3;
    if ((int)num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num4, b);
    }
    else
    {
    }
    uint num5 = a.score4;
    if ((int)num5 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num5, b);
    }
    else
    {
    }
    uint num6 = a.score5;
    if ((int)num6 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num6, b);
    }
    else
    {
    }
    uint num7 = a.score6;
    if ((int)num7 != 0)
    {
      // score6 goes out as field 7, with header 0x38.
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num7, b);
    }
    else
    {
    }
    uint num8 = a.score7;
    if ((int)num8 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num8, b);
    }
    else
    {
    }
    uint num9 = a.score8;
    if ((int)num9 != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num9, b);
    }
    else
    {
    }
    uint num10 = a.score9;
    if ((int)num10 != 0)
    {
      // score9 goes out as field 10, with header 0x50.
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num10, b);
    }
    else
    {
    }
    uint num11 = a.score10;
    if ((int)num11 != 0)
    {
      // score10 is field 11, whose header is (11 << 3) | 0 = 0x58. That still fits in one byte, as
      // every header up to field 15 does.
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num11, b);
    }
    else
    {
    }
    // Unknown fields follow score10's field 11 in the output.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a LEADERBOARD_FAKE_SCORE_EVENT, mapping field N in the range 2 to 11 to score(N-1) and
/// field 1 to id. Any score missing from the input is left unassigned.
/// </summary>
private static dataconfig.LEADERBOARD_FAKE_SCORE_EVENT Read(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        // Each case creates and registers the object if no earlier field already did.
        case 1:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.id = b.ReadUInt32();
          continue;
        case 2:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score1 = b.ReadUInt32();
          continue;
        case 3:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score2 = b.ReadUInt32();
          continue;
        case 4:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score3 = b.ReadUInt32();
          continue;
        case 5:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score4 = b.ReadUInt32();
          continue;
        case 6:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score5 = b.ReadUInt32();
          continue;
        case 7:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score6 = b.ReadUInt32();
          continue;
        case 8:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score7 = b.ReadUInt32();
          continue;
        case 9:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score8 = b.ReadUInt32();
          continue;
        case 10:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score9 = b.ReadUInt32();
          continue;
        // Field 11 is the highest known field. A field 12 reaches the default case.
        case 11:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          a.score10 = b.ReadUInt32();
          continue;
        // Unknown fields are stored on a so that Write can reproduce them.
        default:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
            ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
            a = leaderboard_fake_score_event;
          }
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // An event message with no fields yields a default-constructed event.
    if (a == null)
    {
      dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT();
      ProtoReader.NoteObject((object) leaderboard_fake_score_event, b);
      a = leaderboard_fake_score_event;
    }
    return a;
}

/// <summary>
/// Writes each LEADERBOARD_FAKE_SCORE_EVENT in items as a length-delimited field 1 entry, in list
/// order.
/// </summary>
private static void Write(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY a, ProtoBuf.ProtoWriter b)
{
    if ((object)((object)a).GetType() != (object)typeof(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY))
        TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY), ((object)a).GetType());
    List<dataconfig.LEADERBOARD_FAKE_SCORE_EVENT> list = a.items;
    if (list != null)
    {
      List<dataconfig.LEADERBOARD_FAKE_SCORE_EVENT>.Enumerator enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          dataconfig.LEADERBOARD_FAKE_SCORE_EVENT leaderboard_fake_score_event = enumerator.Current;
          // Each element costs at least 0x0A, a length byte, and the always-present id field.
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem((object) leaderboard_fake_score_event, b);
          ProjectxSerializer.Write(leaderboard_fake_score_event, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        // The enumerator is disposed even if a nested Write throws.
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
}

/// <summary>
/// Decodes a LEADERBOARD_FAKE_SCORE_EVENT_ARRAY with the same repeated field 1 handling as the
/// other wrappers.
/// </summary>
private static dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY Read(dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY a, ProtoBuf.ProtoReader b)
{
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY fake_score_event_array = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY();
            ProtoReader.NoteObject((object) fake_score_event_array, b);
            a = fake_score_event_array;
          }
          List<dataconfig.LEADERBOARD_FAKE_SCORE_EVENT> items = a.items;
          if (items == null)
            items = new List<dataconfig.LEADERBOARD_FAKE_SCORE_EVENT>();
          // Saves the field number that TryReadFieldHeader must match to continue reading
          // elements.
          int fieldNumber = b.FieldNumber;
          // Adjacent field 1 entries are read in this loop. The first entry that is not field 1
          // hands control back to the outer switch.
          do
          {
            List<dataconfig.LEADERBOARD_FAKE_SCORE_EVENT> list = items;
            // Reads one event within its length-prefixed bounds. EndSubItem must pair with this
            // token before the next element is read.
            SubItemToken token = ProtoReader.StartSubItem(b);
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT score_event = ProjectxSerializer.Read((dataconfig.LEADERBOARD_FAKE_SCORE_EVENT) null, b);
            ProtoReader.EndSubItem(token, b);
            list.Add(score_event);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (a == null)
          {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY fake_score_event_array = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY();
            ProtoReader.NoteObject((object) fake_score_event_array, b);
            a = fake_score_event_array;
          }
          // Wrapper fields other than 1 are preserved as extension data.
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // Returns a new wrapper when the input had no fields.
    if (a == null)
    {
      dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY fake_score_event_array = new dataconfig.LEADERBOARD_FAKE_SCORE_EVENT_ARRAY();
      ProtoReader.NoteObject((object) fake_score_event_array, b);
      a = fake_score_event_array;
    }
    return a;
}
}
