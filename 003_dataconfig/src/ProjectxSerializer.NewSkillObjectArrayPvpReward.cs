/*
 * Serializes pvp reward tables, a skill-object table array and sound-effect records to and from
 * the protocol buffers wire format through protobuf-net's ProtoWriter and ProtoReader, as static
 * Write and Read overloads on a shared partial TypeModel. Each array type holds a repeated field 1
 * whose entries are nested messages, written and read by calling the element's own Write or Read
 * between StartSubItem and EndSubItem. Most scalar fields are left off the wire when they hold
 * zero or an empty string, so a reader sees them at their initial value. Unknown fields met while
 * reading are kept as extension data and written back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProjectxSerializer:TypeModel
{
/// <summary>
/// Rejects any runtime subclass through ThrowUnexpectedSubtype, because the field layout below
/// matches only this exact type. A null items list writes no field 1 at all; otherwise each element
/// is emitted as field 1 with wire type String, and StartSubItem/EndSubItem around the element's
/// own Write supply the length prefix that a nested message needs.
/// </summary>
private static void Write(dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY a,ProtoWriter b){if(a.GetType()!=typeof(dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY))TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY),a.GetType());
{var c=a.items;if(null!=c){foreach(var d in c){ProtoWriter.WriteFieldHeader(1,WireType.String,b);var e=ProtoWriter.StartSubItem(d,b);Write(d,b);ProtoWriter.EndSubItem(e,b);}}}
// Emitted last so that fields kept from an earlier read, with numbers this method does not know,
// survive a read-then-write round trip.
ProtoWriter.AppendExtensionData(a,b);}
/// <summary>
/// Loops until ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
/// The target is created lazily on the first field and registered with NoteObject so the reader's
/// object tracking sees it. A run of consecutive field-1 entries is consumed by one do/while:
/// TryReadFieldHeader(e) advances only when the next header carries the same field number, and each
/// entry is read as a nested message starting from a null target.
/// </summary>
private static dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY Read(dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY a,ProtoReader b){int c;while(0<(c=b.ReadFieldHeader())){switch(c){case 1:{if(null==a){a=new dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY();ProtoReader.NoteObject(a,b);}
{var d=a.items??new List<dataconfig.NEW_SKILL_OBJECT_TABLE>();var e=b.FieldNumber;do{var f=ProtoReader.StartSubItem(b);var g=Read(default(dataconfig.NEW_SKILL_OBJECT_TABLE),b);ProtoReader.EndSubItem(f,b);d.Add(g);}while(b.TryReadFieldHeader(e));}
// Any other field number is stored as extension data rather than dropped, which is what
// AppendExtensionData in Write later re-emits.
break;}default:if(null==a){a=new dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY();ProtoReader.NoteObject(a,b);}b.AppendExtensionData(a);break;}}
// An empty message yields no headers, so the object is created here; callers never get null back,
// even for zero-length input.
if(null==a){a=new dataconfig.NEW_SKILL_OBJECT_TABLE_ARRAY();ProtoReader.NoteObject(a,b);}
return a;}
/// <summary>
/// Field numbers follow a fixed pattern: 1 to 3 for id, gold and grog, then three groups of twelve
/// for object_1, object_2 and object_3, each ordered monster id/num/prob, wisp id/num/prob, gold
/// num/prob, grog num/prob, pearl num/prob. Field j of group k is 3 + 12(k-1) + j; for example
/// object_2_pearl_prob is 3 + 12 + 12 = 27. Only id is written unconditionally, even at 0; every
/// other field is skipped at 0u or 0f. Since -0f equals 0f it is skipped too, while NaN compares
/// unequal and is written.
/// </summary>
private static void Write(dataconfig.PVP_REWARD a,ProtoWriter b){if(a.GetType()!=typeof(dataconfig.PVP_REWARD))TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.PVP_REWARD),a.GetType());
{var c=a.id;ProtoWriter.WriteFieldHeader(1,WireType.Variant,b);ProtoWriter.WriteUInt32(c,b);}
{var d=a.gold;if(0u!=d){ProtoWriter.WriteFieldHeader(2,WireType.Variant,b);ProtoWriter.WriteUInt32(d,b);}}
{var e=a.grog;if(0u!=e){ProtoWriter.WriteFieldHeader(3,WireType.Variant,b);ProtoWriter.WriteUInt32(e,b);}}
{var f=a.object_1_monster_id;if(0u!=f){ProtoWriter.WriteFieldHeader(4,WireType.Variant,b);ProtoWriter.WriteUInt32(f,b);}}
{var g=a.object_1_monster_num;if(0u!=g){ProtoWriter.WriteFieldHeader(5,WireType.Variant,b);ProtoWriter.WriteUInt32(g,b);}}
{var h=a.object_1_monster_prob;if(0f!=h){ProtoWriter.WriteFieldHeader(6,WireType.Fixed32,b);ProtoWriter.WriteSingle(h,b);}}
{var i=a.object_1_wisp_id;if(0u!=i){ProtoWriter.WriteFieldHeader(7,WireType.Variant,b);ProtoWriter.WriteUInt32(i,b);}}
{var j=a.object_1_wisp_num;if(0u!=j){ProtoWriter.WriteFieldHeader(8,WireType.Variant,b);ProtoWriter.WriteUInt32(j,b);}}
{var k=a.object_1_wisp_prob;if(0f!=k){ProtoWriter.WriteFieldHeader(9,WireType.Fixed32,b);ProtoWriter.WriteSingle(k,b);}}
{var l=a.object_1_gold_num;if(0u!=l){ProtoWriter.WriteFieldHeader(10,WireType.Variant,b);ProtoWriter.WriteUInt32(l,b);}}
{var m=a.object_1_gold_prob;if(0f!=m){ProtoWriter.WriteFieldHeader(11,WireType.Fixed32,b);ProtoWriter.WriteSingle(m,b);}}
{var n=a.object_1_grog_num;if(0u!=n){ProtoWriter.WriteFieldHeader(12,WireType.Variant,b);ProtoWriter.WriteUInt32(n,b);}}
{var o=a.object_1_grog_prob;if(0f!=o){ProtoWriter.WriteFieldHeader(13,WireType.Fixed32,b);ProtoWriter.WriteSingle(o,b);}}
{var p=a.object_1_pearl_num;if(0u!=p){ProtoWriter.WriteFieldHeader(14,WireType.Variant,b);ProtoWriter.WriteUInt32(p,b);}}
{var q=a.object_1_pearl_prob;if(0f!=q){ProtoWriter.WriteFieldHeader(15,WireType.Fixed32,b);ProtoWriter.WriteSingle(q,b);}}
{var r=a.object_2_monster_id;if(0u!=r){ProtoWriter.WriteFieldHeader(16,WireType.Variant,b);ProtoWriter.WriteUInt32(r,b);}}
{var s=a.object_2_monster_num;if(0u!=s){ProtoWriter.WriteFieldHeader(17,WireType.Variant,b);ProtoWriter.WriteUInt32(s,b);}}
{var t=a.object_2_monster_prob;if(0f!=t){ProtoWriter.WriteFieldHeader(18,WireType.Fixed32,b);ProtoWriter.WriteSingle(t,b);}}
{var u=a.object_2_wisp_id;if(0u!=u){ProtoWriter.WriteFieldHeader(19,WireType.Variant,b);ProtoWriter.WriteUInt32(u,b);}}
{var v=a.object_2_wisp_num;if(0u!=v){ProtoWriter.WriteFieldHeader(20,WireType.Variant,b);ProtoWriter.WriteUInt32(v,b);}}
{var w=a.object_2_wisp_prob;if(0f!=w){ProtoWriter.WriteFieldHeader(21,WireType.Fixed32,b);ProtoWriter.WriteSingle(w,b);}}
{var x=a.object_2_gold_num;if(0u!=x){ProtoWriter.WriteFieldHeader(22,WireType.Variant,b);ProtoWriter.WriteUInt32(x,b);}}
{var y=a.object_2_gold_prob;if(0f!=y){ProtoWriter.WriteFieldHeader(23,WireType.Fixed32,b);ProtoWriter.WriteSingle(y,b);}}
{var z=a.object_2_grog_num;if(0u!=z){ProtoWriter.WriteFieldHeader(24,WireType.Variant,b);ProtoWriter.WriteUInt32(z,b);}}
{var aa=a.object_2_grog_prob;if(0f!=aa){ProtoWriter.WriteFieldHeader(25,WireType.Fixed32,b);ProtoWriter.WriteSingle(aa,b);}}
{var ab=a.object_2_pearl_num;if(0u!=ab){ProtoWriter.WriteFieldHeader(26,WireType.Variant,b);ProtoWriter.WriteUInt32(ab,b);}}
{var ac=a.object_2_pearl_prob;if(0f!=ac){ProtoWriter.WriteFieldHeader(27,WireType.Fixed32,b);ProtoWriter.WriteSingle(ac,b);}}
{var ad=a.object_3_monster_id;if(0u!=ad){ProtoWriter.WriteFieldHeader(28,WireType.Variant,b);ProtoWriter.WriteUInt32(ad,b);}}
{var ae=a.object_3_monster_num;if(0u!=ae){ProtoWriter.WriteFieldHeader(29,WireType.Variant,b);ProtoWriter.WriteUInt32(ae,b);}}
{var af=a.object_3_monster_prob;if(0f!=af){ProtoWriter.WriteFieldHeader(30,WireType.Fixed32,b);ProtoWriter.WriteSingle(af,b);}}
{var ag=a.object_3_wisp_id;if(0u!=ag){ProtoWriter.WriteFieldHeader(31,WireType.Variant,b);ProtoWriter.WriteUInt32(ag,b);}}
{var ah=a.object_3_wisp_num;if(0u!=ah){ProtoWriter.WriteFieldHeader(32,WireType.Variant,b);ProtoWriter.WriteUInt32(ah,b);}}
{var ai=a.object_3_wisp_prob;if(0f!=ai){ProtoWriter.WriteFieldHeader(33,WireType.Fixed32,b);ProtoWriter.WriteSingle(ai,b);}}
{var aj=a.object_3_gold_num;if(0u!=aj){ProtoWriter.WriteFieldHeader(34,WireType.Variant,b);ProtoWriter.WriteUInt32(aj,b);}}
{var ak=a.object_3_gold_prob;if(0f!=ak){ProtoWriter.WriteFieldHeader(35,WireType.Fixed32,b);ProtoWriter.WriteSingle(ak,b);}}
{var al=a.object_3_grog_num;if(0u!=al){ProtoWriter.WriteFieldHeader(36,WireType.Variant,b);ProtoWriter.WriteUInt32(al,b);}}
{var am=a.object_3_grog_prob;if(0f!=am){ProtoWriter.WriteFieldHeader(37,WireType.Fixed32,b);ProtoWriter.WriteSingle(am,b);}}
{var an=a.object_3_pearl_num;if(0u!=an){ProtoWriter.WriteFieldHeader(38,WireType.Variant,b);ProtoWriter.WriteUInt32(an,b);}}
{var ao=a.object_3_pearl_prob;if(0f!=ao){ProtoWriter.WriteFieldHeader(39,WireType.Fixed32,b);ProtoWriter.WriteSingle(ao,b);}}
// Unknown fields captured by Read are appended after field 39.
ProtoWriter.AppendExtensionData(a,b);}
/// <summary>
/// Each case first creates the instance if this is the first field seen, then assigns the decoded
/// value, so fields absent from the input keep the instance's initial values. A field that appears
/// twice is overwritten by its later occurrence.
/// </summary>
private static dataconfig.PVP_REWARD Read(dataconfig.PVP_REWARD a,ProtoReader b){int c;while(0<(c=b.ReadFieldHeader())){switch(c){case 1:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.id=b.ReadUInt32();break;}case 2:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.gold=b.ReadUInt32();break;}case 3:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.grog=b.ReadUInt32();break;}case 4:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_monster_id=b.ReadUInt32();break;}case 5:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_monster_num=b.ReadUInt32();break;}case 6:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
// Probability fields use ReadSingle, matching the four-byte Fixed32 encoding that Write gives
// them, while counts and ids use Variant through ReadUInt32.
a.object_1_monster_prob=b.ReadSingle();break;}case 7:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_wisp_id=b.ReadUInt32();break;}case 8:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_wisp_num=b.ReadUInt32();break;}case 9:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_wisp_prob=b.ReadSingle();break;}case 10:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_gold_num=b.ReadUInt32();break;}case 11:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_gold_prob=b.ReadSingle();break;}case 12:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_grog_num=b.ReadUInt32();break;}case 13:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_grog_prob=b.ReadSingle();break;}case 14:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_pearl_num=b.ReadUInt32();break;}case 15:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_1_pearl_prob=b.ReadSingle();break;}case 16:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
// Cases 16 to 27 repeat the object_1 layout for object_2, each number shifted up by twelve.
a.object_2_monster_id=b.ReadUInt32();break;}case 17:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_monster_num=b.ReadUInt32();break;}case 18:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_monster_prob=b.ReadSingle();break;}case 19:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_wisp_id=b.ReadUInt32();break;}case 20:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_wisp_num=b.ReadUInt32();break;}case 21:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_wisp_prob=b.ReadSingle();break;}case 22:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_gold_num=b.ReadUInt32();break;}case 23:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_gold_prob=b.ReadSingle();break;}case 24:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_grog_num=b.ReadUInt32();break;}case 25:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_grog_prob=b.ReadSingle();break;}case 26:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_pearl_num=b.ReadUInt32();break;}case 27:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_2_pearl_prob=b.ReadSingle();break;}case 28:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
// Cases 28 to 39 cover object_3 with the same twelve-number shift.
a.object_3_monster_id=b.ReadUInt32();break;}case 29:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_monster_num=b.ReadUInt32();break;}case 30:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_monster_prob=b.ReadSingle();break;}case 31:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_wisp_id=b.ReadUInt32();break;}case 32:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_wisp_num=b.ReadUInt32();break;}case 33:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_wisp_prob=b.ReadSingle();break;}case 34:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_gold_num=b.ReadUInt32();break;}case 35:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_gold_prob=b.ReadSingle();break;}case 36:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_grog_num=b.ReadUInt32();break;}case 37:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_grog_prob=b.ReadSingle();break;}case 38:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
a.object_3_pearl_num=b.ReadUInt32();break;}case 39:{if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
// Any field number not listed, such as 40 or higher, falls to default and is kept as extension
// data.
a.object_3_pearl_prob=b.ReadSingle();break;}default:if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}b.AppendExtensionData(a);break;}}
// As in the array readers, input with no fields still returns a freshly constructed instance
// rather than null.
if(null==a){a=new dataconfig.PVP_REWARD();ProtoReader.NoteObject(a,b);}
return a;}
/// <summary>
/// Same element-per-field-1 layout as the skill-object array, each PVP_REWARD nested as a
/// length-prefixed sub-message through the Write overload above; a null items list writes nothing.
/// </summary>
private static void Write(dataconfig.PVP_REWARD_ARRAY a,ProtoWriter b){if(a.GetType()!=typeof(dataconfig.PVP_REWARD_ARRAY))TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.PVP_REWARD_ARRAY),a.GetType());
{var c=a.items;if(null!=c){foreach(var d in c){ProtoWriter.WriteFieldHeader(1,WireType.String,b);var e=ProtoWriter.StartSubItem(d,b);Write(d,b);ProtoWriter.EndSubItem(e,b);}}}
ProtoWriter.AppendExtensionData(a,b);}
/// <summary>
/// Mirrors the skill-object array reader, reading each consecutive field-1 entry through the
/// PVP_REWARD Read overload with a null target, so every element comes back as a new instance.
/// </summary>
private static dataconfig.PVP_REWARD_ARRAY Read(dataconfig.PVP_REWARD_ARRAY a,ProtoReader b){int c;while(0<(c=b.ReadFieldHeader())){switch(c){case 1:{if(null==a){a=new dataconfig.PVP_REWARD_ARRAY();ProtoReader.NoteObject(a,b);}
{var d=a.items??new List<dataconfig.PVP_REWARD>();var e=b.FieldNumber;do{var f=ProtoReader.StartSubItem(b);var g=Read(default(dataconfig.PVP_REWARD),b);ProtoReader.EndSubItem(f,b);d.Add(g);}while(b.TryReadFieldHeader(e));}
// Unknown fields of the array message itself, not of its elements, end up here as extension data.
break;}default:if(null==a){a=new dataconfig.PVP_REWARD_ARRAY();ProtoReader.NoteObject(a,b);}b.AppendExtensionData(a);break;}}
if(null==a){a=new dataconfig.PVP_REWARD_ARRAY();ProtoReader.NoteObject(a,b);}
return a;}
/// <summary>
/// name is written only when it is neither null nor empty, so both cases read back the same way;
/// asset_id and lower_back_music are omitted at 0u. Fields are numbered 1 to 3 in this order, name
/// length-delimited and the other two Variant.
/// </summary>
private static void Write(dataconfig.SFX a,ProtoWriter b){if(a.GetType()!=typeof(dataconfig.SFX))TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.SFX),a.GetType());
{var c=a.name;if(null!=c){if(""!=c){ProtoWriter.WriteFieldHeader(1,WireType.String,b);ProtoWriter.WriteString(c,b);}}}
{var d=a.asset_id;if(0u!=d){ProtoWriter.WriteFieldHeader(2,WireType.Variant,b);ProtoWriter.WriteUInt32(d,b);}}
{var e=a.lower_back_music;if(0u!=e){ProtoWriter.WriteFieldHeader(3,WireType.Variant,b);ProtoWriter.WriteUInt32(e,b);}}
// Appended after field 3 so that unknown fields from a prior read are preserved on output.
ProtoWriter.AppendExtensionData(a,b);}
}
