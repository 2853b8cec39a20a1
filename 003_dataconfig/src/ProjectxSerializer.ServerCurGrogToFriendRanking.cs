/*
 * Hand-written protobuf-net serialization code for a set of pxprotocol.Server message types: one
 * Write and one Read static overload per type on the partial ProjectxSerializer type model. Each
 * Write emits the known fields in ascending field-number order, calls the matching Write overload
 * inside a length-prefixed sub-item for each nested message, and then appends any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the reader reports the end
 * of the current message. It creates the target object only when it first needs one, and hands
 * unrecognised fields to the object's extension store, so a read followed by a write keeps them.
 * Nested and repeated members reuse the Read/Write overloads for their own types, which are
 * resolved by parameter type.
 */
#pragma warning disable 1591, 0612, 0414, 3021
using ProtoBuf;using System;
using System.Collections.Generic;
using proto = global::ProtoBuf;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Encodes a CurGrog as a single varint field 1 followed by any stored extension fields; the
    /// value is written even when it is zero.
    /// </summary>
    private static void Write(global::pxprotocol.Server.CurGrog a, global::ProtoBuf.ProtoWriter b)
    {
// Rejects subclasses: only the exact CurGrog type may pass, because this method only knows
// CurGrog's own fields and would silently drop a derived type's extra members.
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.CurGrog))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CurGrog),((object)a).GetType());
        uint grog = default(uint);
        grog = a.grog;
        // The tag is (field << 3) | wire type, so field 1 with Variant is the byte 0x08; grog =
        // 300 is then written as 08 AC 02, and grog = 0 as 08 00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(grog, b);

        // Re-emits fields that an earlier Read could not match, after all known fields, so unknown
        // data sent by a newer peer survives a read-modify-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes a CurGrog, either into the passed instance, which gives merge semantics, or into a
    /// new one when a is null. Field values are assigned as they arrive, so for a repeated field 1
    /// the last value wins.
    /// </summary>
    private static global::pxprotocol.Server.CurGrog Read(global::pxprotocol.Server.CurGrog a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; the field number drives the switch below.
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    // The object is created lazily at the first field, so a caller that supplied
                    // an instance always gets that same instance back.
                    if(a==null)
                    {
                        // NoteObject registers the new instance with the reader before any field
                        // is stored, which lets the reader's object tracking refer to it.
                        global::pxprotocol.Server.CurGrog obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurGrog(),b);
                        a=obj__;
                    }
                    // The varint is read as an unsigned 32-bit value; a duplicate field 1 simply
                    // overwrites the earlier value.
                    a.grog = b.ReadUInt32();

                    break;
                    
                // Any field number other than 1 is kept raw in the object's extension data instead
                // of being skipped; Write appends it again later.
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurGrog obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurGrog(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Empty input, or a message with no fields, still yields a fresh CurGrog with default
        // values rather than null.
        if(a==null)
        {
            global::pxprotocol.Server.CurGrog obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurGrog(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Same layout as the CurGrog writer: pearl is written unconditionally as varint field 1, then
    /// extension data is appended.
    /// </summary>
    private static void Write(global::pxprotocol.Server.CurPearl a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.CurPearl))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CurPearl),((object)a).GetType());
        uint pearl = default(uint);
        pearl = a.pearl;
        // There is no default-value check here, so pearl = 0 still costs two bytes (08 00) on the
        // wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(pearl, b);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the CurGrog reader: lazy creation, last value wins for field 1, other fields go to
    /// extension data, and an empty message returns a new instance.
    /// </summary>
    private static global::pxprotocol.Server.CurPearl Read(global::pxprotocol.Server.CurPearl a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurPearl obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurPearl(),b);
                        a=obj__;
                    }
                    a.pearl = b.ReadUInt32();

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurPearl obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurPearl(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.CurPearl obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurPearl(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes stamina as varint field 1 even when it is zero, followed by any preserved unknown
    /// fields.
    /// </summary>
    private static void Write(global::pxprotocol.Server.CurStamina a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.CurStamina))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CurStamina),((object)a).GetType());
        uint stamina = default(uint);
        stamina = a.stamina;
        // Field 1 with the Variant wire type gives tag 0x08; for example stamina = 5 encodes as 08
        // 05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(stamina, b);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads field 1 into stamina; a repeated occurrence overwrites it, and unknown fields are
    /// stored for later re-emission.
    /// </summary>
    private static global::pxprotocol.Server.CurStamina Read(global::pxprotocol.Server.CurStamina a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurStamina obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurStamina(),b);
                        a=obj__;
                    }
                    a.stamina = b.ReadUInt32();

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurStamina obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurStamina(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.CurStamina obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurStamina(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes timestamp as an unsigned 32-bit varint in field 1, so values above 2^31 stay positive
    /// on the wire.
    /// </summary>
    private static void Write(global::pxprotocol.Server.CurTimeStamp a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.CurTimeStamp))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.CurTimeStamp),((object)a).GetType());
        uint timestamp = default(uint);
        timestamp = a.timestamp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(timestamp, b);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes field 1 into timestamp with the same lazy-creation and extension-data handling as
    /// the other single-field readers.
    /// </summary>
    private static global::pxprotocol.Server.CurTimeStamp Read(global::pxprotocol.Server.CurTimeStamp a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurTimeStamp obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurTimeStamp(),b);
                        a=obj__;
                    }
                    a.timestamp = b.ReadUInt32();

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.CurTimeStamp obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurTimeStamp(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.CurTimeStamp obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.CurTimeStamp(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes three unsigned varints (remain_gold, level, exp) as fields 1, 2 and 3 in that order,
    /// none of them skipped when zero, then appends extension data.
    /// </summary>
    private static void Write(global::pxprotocol.Server.EatShips a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.EatShips))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.EatShips),((object)a).GetType());
        uint remain_gold = default(uint);
        uint level = default(uint);
        uint exp = default(uint);
        remain_gold = a.remain_gold;
        // With fields ascending, a message with remain_gold = 10, level = 2 and exp = 0 encodes as
        // 08 0A 10 02 18 00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(remain_gold, b);

        level = a.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(level, b);

        exp = a.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(exp, b);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field order in the input does not matter: each case assigns one member independently, and
    /// missing fields keep the value the instance already had, or the type's default on a new
    /// instance.
    /// </summary>
    private static global::pxprotocol.Server.EatShips Read(global::pxprotocol.Server.EatShips a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                // Each case repeats the lazy-creation guard because any field can be the first one
                // to arrive.
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EatShips obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EatShips(),b);
                        a=obj__;
                    }
                    a.remain_gold = b.ReadUInt32();

                    break;
                    
                case 2:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EatShips obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EatShips(),b);
                        a=obj__;
                    }
                    a.level = b.ReadUInt32();

                    break;
                    
                case 3:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EatShips obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EatShips(),b);
                        a=obj__;
                    }
                    a.exp = b.ReadUInt32();

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.EatShips obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EatShips(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.EatShips obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EatShips(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes the id varint as field 1, then the battle and friend_or_enemy sub-messages as fields
    /// 2 and 3; null sub-messages are omitted entirely.
    /// </summary>
    private static void Write(global::pxprotocol.Server.EventBegin a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.EventBegin))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.EventBegin),((object)a).GetType());
        uint id = default(uint);
        global::pxprotocol.Battle battle = default(global::pxprotocol.Battle);
        global::pxprotocol.Friend friend_or_enemy = default(global::pxprotocol.Friend);
        id = a.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, b);

        // A null battle writes nothing, so a reader sees the field as absent rather than as an
        // empty message.
        if(null!=(battle = a.battle))
        {
            // Field 2 with the length-delimited (String) wire type gives tag 0x12; the nested
            // message's length prefix follows.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,b);
            // StartSubItem and EndSubItem bracket the nested Write so that the writer can produce
            // the length prefix; the token must be passed back to EndSubItem on the same writer.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(battle,b);
            // Overload resolution on the static type of battle picks the Battle writer declared
            // elsewhere in this partial class.
            Write(battle,b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
        }
        // friend_or_enemy follows the same rule as battle: it is written as field 3 only when
        // non-null.
        if(null!=(friend_or_enemy = a.friend_or_enemy))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.String,b);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(friend_or_enemy,b);
            Write(friend_or_enemy,b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an EventBegin, in which the nested fields merge into existing sub-objects rather than
    /// replacing them.
    /// </summary>
    private static global::pxprotocol.Server.EventBegin Read(global::pxprotocol.Server.EventBegin a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            // One token variable is shared by the nested cases; each use is paired with its own
            // EndSubItem before the next header is read.
            global::ProtoBuf.SubItemToken token;
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventBegin obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventBegin(),b);
                        a=obj__;
                    }
                    a.id = b.ReadUInt32();

                    break;
                    
                case 2:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventBegin obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventBegin(),b);
                        a=obj__;
                    }
                    // StartSubItem limits the reader to the nested message's length, so the inner
                    // Read's header loop stops at the end of the sub-message rather than at the
                    // end of the outer one.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // Passing the current a.battle lets a repeated field 2 merge into the earlier
                    // Battle instead of discarding it.
                    global::pxprotocol.Battle battle = Read(a.battle,b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token,b);
                    // Only a non-null result is assigned, so an existing a.battle is never
                    // overwritten with null.
                    if(null!=battle)
                    {
                        a.battle=battle;
                    }

                    break;
                    
                case 3:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventBegin obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventBegin(),b);
                        a=obj__;
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // The same merge-then-assign pattern applies to friend_or_enemy in field 3.
                    global::pxprotocol.Friend friend_or_enemy = Read(a.friend_or_enemy,b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token,b);
                    if(null!=friend_or_enemy)
                    {
                        a.friend_or_enemy=friend_or_enemy;
                    }

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventBegin obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventBegin(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.EventBegin obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventBegin(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes role as field 1, the nested Result as field 2 and reward as field 3, each as a
    /// length-prefixed sub-message and only when non-null, then appends extension data.
    /// </summary>
    private static void Write(global::pxprotocol.Server.EventEnd a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.EventEnd))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.EventEnd),((object)a).GetType());
        global::pxprotocol.Server.EventEnd.Result result = default(global::pxprotocol.Server.EventEnd.Result);
        global::pxprotocol.Role role = default(global::pxprotocol.Role);
        global::pxprotocol.ServerReward reward = default(global::pxprotocol.ServerReward);
        // role is emitted first because it has the lowest field number, even though the locals are
        // declared in a different order.
        if(null!=(role = a.role))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.String,b);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(role,b);
            Write(role,b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
        }
        // Result is the nested EventEnd.Result type, whose own Write overload appears further down
        // in this file.
        if(null!=(result = a.result))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,b);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(result,b);
            Write(result,b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
        }
        // reward is a ServerReward, serialized by its own overload and skipped when null.
        if(null!=(reward = a.reward))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.String,b);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward,b);
            Write(reward,b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads EventEnd fields 1 to 3 as nested messages, merging each into any sub-object that is
    /// already present.
    /// </summary>
    private static global::pxprotocol.Server.EventEnd Read(global::pxprotocol.Server.EventEnd a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            global::ProtoBuf.SubItemToken token;
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd(),b);
                        a=obj__;
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // The existing a.role is passed in, so the Role reader can update it in place;
                    // on a fresh EventEnd it is passed whatever the type's constructor left there.
                    global::pxprotocol.Role role = Read(a.role,b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token,b);
                    if(null!=role)
                    {
                        a.role=role;
                    }

                    break;
                    
                case 2:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd(),b);
                        a=obj__;
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // Result is read with the same sub-item bracketing as the other nested fields.
                    global::pxprotocol.Server.EventEnd.Result result = Read(a.result,b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token,b);
                    if(null!=result)
                    {
                        a.result=result;
                    }

                    break;
                    
                case 3:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd(),b);
                        a=obj__;
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // If a.reward already holds an instance, the incoming fields are layered onto
                    // it rather than replacing it.
                    global::pxprotocol.ServerReward reward = Read(a.reward,b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token,b);
                    if(null!=reward)
                    {
                        a.reward=reward;
                    }

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.EventEnd obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes time_used and star_rate unconditionally, and writes score and is_highest_score only
    /// when they differ from 0 and false.
    /// </summary>
    private static void Write(global::pxprotocol.Server.EventEnd.Result a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.EventEnd.Result))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.EventEnd.Result),((object)a).GetType());
        // The locals only hold each member value so it can be tested and then written.
        uint time_used = default(uint);
        uint star_rate = default(uint);
        uint score = default(uint);
        bool is_highest_score = default(bool);
        // time_used is always present on the wire, including when it is zero, unlike score below.
        time_used = a.time_used;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(time_used, b);

        star_rate = a.star_rate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,b);
        global::ProtoBuf.ProtoWriter.WriteUInt32(star_rate, b);

        // A zero score is left out entirely; the reader then leaves score at its existing or
        // default value, so the two sides agree on 0.
        if(0!=(score = a.score))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(score, b);
        }
        // is_highest_score is written only when true, as tag 0x20 followed by 01; false produces
        // no bytes at all.
        if(false!=(is_highest_score = a.is_highest_score))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.Variant,b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(is_highest_score, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the four Result fields in any order; score and is_highest_score keep their prior
    /// values when absent from the input.
    /// </summary>
    private static global::pxprotocol.Server.EventEnd.Result Read(global::pxprotocol.Server.EventEnd.Result a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
                        a=obj__;
                    }
                    a.time_used = b.ReadUInt32();

                    break;
                    
                case 2:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
                        a=obj__;
                    }
                    a.star_rate = b.ReadUInt32();

                    break;
                    
                case 3:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
                        a=obj__;
                    }
                    // Field 3 arrives only when the writer saw a non-zero score.
                    a.score = b.ReadUInt32();

                    break;
                    
                case 4:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
                        a=obj__;
                    }
                    // ReadBoolean decodes the varint from field 4 into is_highest_score.
                    a.is_highest_score = b.ReadBoolean();

                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.EventEnd.Result obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventEnd.Result(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes each element of events as its own field-1 entry holding a length-prefixed Event
    /// sub-message; a null list writes nothing.
    /// </summary>
    private static void Write(global::pxprotocol.Server.EventInfo a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.EventInfo))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.EventInfo),((object)a).GetType());
        global::System.Collections.Generic.List<global::pxprotocol.Event> events = default(global::System.Collections.Generic.List<global::pxprotocol.Event>);
        // An empty but non-null list also writes nothing, so on the wire it cannot be told apart
        // from a null list.
        if(null!=(events = a.events))
        {
            // A struct enumerator over the List is used directly; each item is handed to the Event
            // writer.
            global::System.Collections.Generic.List<global::pxprotocol.Event>.Enumerator en = events.GetEnumerator();while(en.MoveNext()){
                global::pxprotocol.Event prop = en.Current;
                // Each element gets its own header (tag 0x0A) because nested messages cannot be
                // packed; three events produce three 0x0A entries.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.String,b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(prop,b);
                Write(prop,b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
            }}
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a stream of Event sub-messages from repeated field 1.
    /// </summary>
    private static global::pxprotocol.Server.EventInfo Read(global::pxprotocol.Server.EventInfo a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventInfo(),b);
                        a=obj__;
                    }
                    // Items are gathered into events, which starts from a.events when that list
                    // exists and otherwise from a new empty List.
                    global::System.Collections.Generic.List<global::pxprotocol.Event> events = a.events;if(null==events)events = new global::System.Collections.Generic.List<global::pxprotocol.Event>();
                    // The current field number is saved so that the loop below can keep consuming
                    // consecutive entries with the same tag.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each element is read into a fresh Event (null target), so elements never
                        // merge into one another.
                        global::pxprotocol.Event item = Read((global::pxprotocol.Event)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        events.Add(item);
                    } while(b.TryReadFieldHeader(fieldNumber));
                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.EventInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventInfo(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.EventInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.EventInfo(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes bundle as a single length-delimited bytes field 1 when it is non-null; a null array
    /// writes nothing.
    /// </summary>
    private static void Write(global::pxprotocol.Server.ExportBundle a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.ExportBundle))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.ExportBundle),((object)a).GetType());
        byte[] bundle;
        // A non-null but empty array is still written, as tag 0x0A followed by length 00.
        if(null!=(bundle = a.bundle))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.String,b);
            // WriteBytes writes the length prefix and then the raw bytes, so a 3-byte bundle costs
            // 0A 03 plus the three bytes.
            global::ProtoBuf.ProtoWriter.WriteBytes(bundle, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads field 1 as raw bytes into bundle and keeps other fields as extension data.
    /// </summary>
    private static global::pxprotocol.Server.ExportBundle Read(global::pxprotocol.Server.ExportBundle a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.ExportBundle obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.ExportBundle(),b);
                        a=obj__;
                    }
                    // AppendBytes takes the existing a.bundle as its starting value, so a repeated
                    // field 1 concatenates onto earlier bytes rather than replacing them.
                    byte[] bundle = global::ProtoBuf.ProtoReader.AppendBytes(a.bundle, b);
                    // The assignment is guarded so a null result never clears an existing bundle.
                    if(null!=bundle)
                    {
                        a.bundle=bundle;
                    }
                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.ExportBundle obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.ExportBundle(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.ExportBundle obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.ExportBundle(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes the friends list as repeated length-delimited field 1, one Friend sub-message per
    /// element, skipping a null list.
    /// </summary>
    private static void Write(global::pxprotocol.Server.FriendInfo a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.FriendInfo))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.FriendInfo),((object)a).GetType());
        global::System.Collections.Generic.List<global::pxprotocol.Friend> friends = default(global::System.Collections.Generic.List<global::pxprotocol.Friend>);
        if(null!=(friends = a.friends))
        {
            global::System.Collections.Generic.List<global::pxprotocol.Friend>.Enumerator en = friends.GetEnumerator();while(en.MoveNext()){
                global::pxprotocol.Friend prop = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.String,b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(prop,b);
                Write(prop,b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
            }}
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads repeated field 1 as Friend sub-messages, each decoded into a fresh instance and added
    /// in wire order.
    /// </summary>
    private static global::pxprotocol.Server.FriendInfo Read(global::pxprotocol.Server.FriendInfo a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.FriendInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendInfo(),b);
                        a=obj__;
                    }
                    // Items go into friends, which starts from a.friends when that list exists and
                    // otherwise from a new empty List.
                    global::System.Collections.Generic.List<global::pxprotocol.Friend> friends = a.friends;if(null==friends)friends = new global::System.Collections.Generic.List<global::pxprotocol.Friend>();
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::pxprotocol.Friend item = Read((global::pxprotocol.Friend)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        friends.Add(item);
                    } while(b.TryReadFieldHeader(fieldNumber));
                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.FriendInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendInfo(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.FriendInfo obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendInfo(),b);
            a=obj__;
        }
        return a;
    }

    /// <summary>
    /// Writes each nested FriendRankingList.Friend entry as field 1; this Friend type is distinct
    /// from pxprotocol.Friend, and overload resolution picks the matching writer.
    /// </summary>
    private static void Write(global::pxprotocol.Server.FriendRankingList a, global::ProtoBuf.ProtoWriter b)
    {
if((object)((object)a).GetType()!=(object)typeof(global::pxprotocol.Server.FriendRankingList))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.FriendRankingList),((object)a).GetType());
        global::System.Collections.Generic.List<global::pxprotocol.Server.FriendRankingList.Friend> friends = default(global::System.Collections.Generic.List<global::pxprotocol.Server.FriendRankingList.Friend>);
        if(null!=(friends = a.friends))
        {
            // Elements are written in list order, which the reader preserves because it appends
            // them in the order they arrive.
            global::System.Collections.Generic.List<global::pxprotocol.Server.FriendRankingList.Friend>.Enumerator en = friends.GetEnumerator();while(en.MoveNext()){
                global::pxprotocol.Server.FriendRankingList.Friend prop = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.String,b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(prop,b);
                Write(prop,b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token,b);
            }}
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the ranking entries from repeated field 1, with the same grouping of consecutive
    /// headers as the other list readers.
    /// </summary>
    private static global::pxprotocol.Server.FriendRankingList Read(global::pxprotocol.Server.FriendRankingList a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while((num=b.ReadFieldHeader())>0)
        { 
            switch(num)
            {
                case 1:
                    if(a==null)
                    {
                        global::pxprotocol.Server.FriendRankingList obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendRankingList(),b);
                        a=obj__;
                    }
                    global::System.Collections.Generic.List<global::pxprotocol.Server.FriendRankingList.Friend> friends = a.friends;if(null==friends)friends = new global::System.Collections.Generic.List<global::pxprotocol.Server.FriendRankingList.Friend>();
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // The cast on null selects the FriendRankingList.Friend overload of Read
                        // and makes each entry a new object.
                        global::pxprotocol.Server.FriendRankingList.Friend item = Read((global::pxprotocol.Server.FriendRankingList.Friend)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        friends.Add(item);
                    } while(b.TryReadFieldHeader(fieldNumber));
                    // The loop stops at the first header that is not field 1; that header is then
                    // handled by the outer switch.
                    break;
                    
                default:
                    
                    if(a==null)
                    {
                        global::pxprotocol.Server.FriendRankingList obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendRankingList(),b);
                        a=obj__;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if(a==null)
        {
            global::pxprotocol.Server.FriendRankingList obj__;global::ProtoBuf.ProtoReader.NoteObject(obj__=new global::pxprotocol.Server.FriendRankingList(),b);
            a=obj__;
        }
        return a;
    }
}
