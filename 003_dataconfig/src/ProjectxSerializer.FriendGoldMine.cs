/*
 * Reads and writes the protobuf wire format for Friend and its nested StageScore, EventScore and
 * Difficulty records, and for FriendRequest, FriendUISpec and GoldMine, as static overloads of one
 * partial serializer class. Each Write emits its fields in ascending tag order. It nests child
 * messages as length-delimited sub-items between StartSubItem and EndSubItem, and it ends by
 * re-emitting any unknown fields kept from an earlier read. Each Read loops over field headers
 * until the reader reports the end of the current message. It creates the target on demand or
 * merges into the instance passed in. Nested messages go to the overload that matches their static
 * type, so Friend and FriendRequest both call into the FriendUISpec pair.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Numeric fields are written even when they are zero, so uid = 0 still costs two bytes: header
	/// 0x08, which is (1 &lt;&lt; 3) | varint, followed by the varint 0x00. Null lists and a null
	/// friend_ui write nothing at all.
	/// </summary>
	static void Write(pxprotocol.Friend obj, ProtoWriter dest)
	{
		// Only the exact Friend type is accepted. A derived instance throws here instead of being
		// written without the members its subclass adds.
		if (obj.GetType() != typeof(pxprotocol.Friend)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Friend), obj.GetType());
		{
			ulong val = obj.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val, dest);
		}
		{
			uint val = obj.connect_method;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			List<pxprotocol.NetworkBinding> list = obj.network_bindings;
			// Each element gets its own field-3 header, which is the unpacked repeated layout. An
			// empty list and a null list both produce no bytes, so a reader cannot tell them
			// apart.
			if (list != null) { var arr = list; foreach (var val in arr) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// StartSubItem opens a length-prefixed region, and EndSubItem fixes up its length
				// once the nested bytes are known. Tokens must be closed in the reverse order they
				// were opened.
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				// Overload resolution on the element's static type picks the NetworkBinding
				// writer.
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			} }
		}
		{
			pxprotocol.FriendUISpec val = obj.friend_ui;
			// When friend_ui is null, field 4 is left out. A later Read into an existing object
			// then keeps whatever friend_ui it already had.
			if (val != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		{
			List<pxprotocol.Friend.StageScore> list = obj.stage_scores;
			if (list != null) { var arr = list; foreach (var val in arr) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			} }
		}
		{
			List<pxprotocol.Friend.EventScore> list = obj.event_scores;
			if (list != null) { var arr = list; foreach (var val in arr) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			} }
		}
		// Unknown fields that Read stored on the object are written back after the known ones, so
		// a read followed by a write keeps fields this class has no case for.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// When obj is non-null, incoming fields overwrite its scalars and append to its lists instead
	/// of replacing them. When obj is null, a new Friend is created. The method never returns null,
	/// because of the final check before return.
	/// </summary>
	static pxprotocol.Friend Read(pxprotocol.Friend obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
		// loop. Fields may arrive in any order or repeat, and for scalars the last occurrence
		// wins.
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					// The object is created at the first field actually seen, and NoteObject
					// registers it with the reader before any nested read can run. Every case
					// repeats this guard because any field may come first.
					if (obj == null) { global::pxprotocol.Friend tmp1 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.uid = source.ReadUInt64();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.Friend tmp2 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					obj.connect_method = source.ReadUInt32();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.Friend tmp3 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					// When the property already holds a list, decoded elements are appended after
					// its existing entries instead of replacing them.
					List<pxprotocol.NetworkBinding> list3 = obj.network_bindings;
					if (list3 == null) list3 = new List<pxprotocol.NetworkBinding>();
					// The current field number is captured so the do/while can consume consecutive
					// field-3 elements directly. TryReadFieldHeader advances only on a matching
					// header and otherwise leaves the next header for the outer loop.
					int field3 = source.FieldNumber;
					do {
						List<pxprotocol.NetworkBinding> tmpMin3 = list3;
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						// Passing null makes the element reader build a fresh NetworkBinding for
						// each entry, never reusing an earlier one.
						pxprotocol.NetworkBinding tmpVal3 = Read((pxprotocol.NetworkBinding)null, source);
						ProtoReader.EndSubItem(token3, source);
						tmpMin3.Add(tmpVal3);
					} while (source.TryReadFieldHeader(field3));
				}
				break;
			case 4:
				{
					if (obj == null) { global::pxprotocol.Friend tmp4 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					// Any existing friend_ui is handed to the nested Read so the incoming fields
					// merge into it. The property is reassigned only if a result comes back.
					global::pxprotocol.Friend tmpTarget4 = obj;
					pxprotocol.FriendUISpec val4 = obj.friend_ui;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					pxprotocol.FriendUISpec tmpResult4 = Read(val4, source);
					ProtoReader.EndSubItem(token4, source);
					if (tmpResult4 != null) tmpTarget4.friend_ui = tmpResult4;
				}
				break;
			case 5:
				{
					if (obj == null) { global::pxprotocol.Friend tmp5 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
					List<pxprotocol.Friend.StageScore> list5 = obj.stage_scores;
					if (list5 == null) list5 = new List<pxprotocol.Friend.StageScore>();
					// The same run-reading pattern as field 3 applies here. For example, three
					// adjacent field-5 entries are read in one pass of the outer switch.
					int field5 = source.FieldNumber;
					do {
						List<pxprotocol.Friend.StageScore> tmpMin5 = list5;
						SubItemToken token5 = ProtoReader.StartSubItem(source);
						pxprotocol.Friend.StageScore tmpVal5 = Read((pxprotocol.Friend.StageScore)null, source);
						ProtoReader.EndSubItem(token5, source);
						tmpMin5.Add(tmpVal5);
					} while (source.TryReadFieldHeader(field5));
				}
				break;
			case 6:
				{
					if (obj == null) { global::pxprotocol.Friend tmp6 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
					List<pxprotocol.Friend.EventScore> list6 = obj.event_scores;
					if (list6 == null) list6 = new List<pxprotocol.Friend.EventScore>();
					int field6 = source.FieldNumber;
					do {
						List<pxprotocol.Friend.EventScore> tmpMin6 = list6;
						SubItemToken token6 = ProtoReader.StartSubItem(source);
						pxprotocol.Friend.EventScore tmpVal6 = Read((pxprotocol.Friend.EventScore)null, source);
						ProtoReader.EndSubItem(token6, source);
						tmpMin6.Add(tmpVal6);
					} while (source.TryReadFieldHeader(field6));
				}
				break;
			default:
				// Field numbers with no case are stored on the object as extension data instead of
				// being discarded, which is what lets Write re-emit them.
				if(obj == null) { global::pxprotocol.Friend tmp9 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp9, source); obj = tmp9; }
				source.AppendExtensionData(obj);
				break;
		}
		// A message with no fields, such as a zero-length sub-item, still yields a default Friend.
		// Because of this, list elements read with a null target are never null.
		if (obj == null) { global::pxprotocol.Friend tmp10 = new global::pxprotocol.Friend(); ProtoReader.NoteObject(tmp10, source); obj = tmp10; }
		return obj;
	}
	/// <summary>
	/// EventScore writes tid as a varint, then writes each Difficulty as its own length-delimited
	/// field-2 entry. A null difficulties list writes only tid.
	/// </summary>
	static void Write(pxprotocol.Friend.EventScore obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.Friend.EventScore)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Friend.EventScore), obj.GetType());
		{
			uint val = obj.tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			// Difficulties are written in list order, and Read appends them in the same order, so
			// ordering survives a round trip.
			List<pxprotocol.Friend.EventScore.Difficulty> list = obj.difficulties;
			if (list != null) { var arr = list; foreach (var val in arr) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			} }
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Read decodes tid and appends difficulty entries to any list already present on a merged
	/// instance.
	/// </summary>
	static pxprotocol.Friend.EventScore Read(pxprotocol.Friend.EventScore obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore tmp1 = new global::pxprotocol.Friend.EventScore(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.tid = source.ReadUInt32();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore tmp2 = new global::pxprotocol.Friend.EventScore(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					List<pxprotocol.Friend.EventScore.Difficulty> list2 = obj.difficulties;
					if (list2 == null) list2 = new List<pxprotocol.Friend.EventScore.Difficulty>();
					// Consecutive field-2 entries are consumed in this inner loop. A field-2 entry
					// that appears after some other field starts a new run and keeps appending.
					int field2 = source.FieldNumber;
					do {
						List<pxprotocol.Friend.EventScore.Difficulty> tmpMin2 = list2;
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						pxprotocol.Friend.EventScore.Difficulty tmpVal2 = Read((pxprotocol.Friend.EventScore.Difficulty)null, source);
						ProtoReader.EndSubItem(token2, source);
						tmpMin2.Add(tmpVal2);
					} while (source.TryReadFieldHeader(field2));
				}
				break;
			default:
				if(obj == null) { global::pxprotocol.Friend.EventScore tmp5 = new global::pxprotocol.Friend.EventScore(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) { global::pxprotocol.Friend.EventScore tmp6 = new global::pxprotocol.Friend.EventScore(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
		return obj;
	}
	/// <summary>
	/// Difficulty has four uint varint fields in tag order: difficulty_id = 1, time = 2, score = 3,
	/// star = 4. Each one is always written, including zeros.
	/// </summary>
	static void Write(pxprotocol.Friend.EventScore.Difficulty obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.Friend.EventScore.Difficulty)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Friend.EventScore.Difficulty), obj.GetType());
		{
			uint val = obj.difficulty_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.time;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.score;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.star;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Tags 2 and 3 here mean time and score. This is the reverse of StageScore, so the two readers
	/// must not be merged or copied across.
	/// </summary>
	static pxprotocol.Friend.EventScore.Difficulty Read(pxprotocol.Friend.EventScore.Difficulty obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp1 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.difficulty_id = source.ReadUInt32();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp2 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					obj.time = source.ReadUInt32();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp3 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					obj.score = source.ReadUInt32();
				}
				break;
			case 4:
				{
					if (obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp4 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					obj.star = source.ReadUInt32();
				}
				break;
			default:
				if(obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp5 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) { global::pxprotocol.Friend.EventScore.Difficulty tmp6 = new global::pxprotocol.Friend.EventScore.Difficulty(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
		return obj;
	}
	/// <summary>
	/// StageScore puts score at tag 2 and time at tag 3, the opposite of Difficulty. For example,
	/// score = 5 is encoded as 0x10 0x05 here.
	/// </summary>
	static void Write(pxprotocol.Friend.StageScore obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.Friend.StageScore)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.Friend.StageScore), obj.GetType());
		{
			uint val = obj.tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.score;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.time;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.star;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Read mirrors the StageScore tag mapping. Any tag above 4 goes to extension data.
	/// </summary>
	static pxprotocol.Friend.StageScore Read(pxprotocol.Friend.StageScore obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.Friend.StageScore tmp1 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.tid = source.ReadUInt32();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.Friend.StageScore tmp2 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					obj.score = source.ReadUInt32();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.Friend.StageScore tmp3 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					obj.time = source.ReadUInt32();
				}
				break;
			case 4:
				{
					if (obj == null) { global::pxprotocol.Friend.StageScore tmp4 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					obj.star = source.ReadUInt32();
				}
				break;
			default:
				if(obj == null) { global::pxprotocol.Friend.StageScore tmp5 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) { global::pxprotocol.Friend.StageScore tmp6 = new global::pxprotocol.Friend.StageScore(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
		return obj;
	}
	/// <summary>
	/// FriendRequest carries seq and uid as 64-bit varints at tags 1 and 2. Its friend_ui sits at
	/// tag 5, while Friend uses tag 4 for the same type.
	/// </summary>
	static void Write(pxprotocol.FriendRequest obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.FriendRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.FriendRequest), obj.GetType());
		{
			ulong val = obj.seq;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val, dest);
		}
		{
			ulong val = obj.uid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val, dest);
		}
		{
			uint val = obj.time;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.connect_method;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			pxprotocol.FriendUISpec val = obj.friend_ui;
			// A null friend_ui omits tag 5, so the receiving Read leaves the target's friend_ui
			// untouched.
			if (val != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields are merged the same way as in the Friend reader. A nested FriendUISpec at tag 5 is
	/// read into the existing friend_ui, if there is one.
	/// </summary>
	static pxprotocol.FriendRequest Read(pxprotocol.FriendRequest obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.FriendRequest tmp1 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.seq = source.ReadUInt64();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.FriendRequest tmp2 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					obj.uid = source.ReadUInt64();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.FriendRequest tmp3 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					obj.time = source.ReadUInt32();
				}
				break;
			case 4:
				{
					if (obj == null) { global::pxprotocol.FriendRequest tmp4 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					obj.connect_method = source.ReadUInt32();
				}
				break;
			case 5:
				{
					if (obj == null) { global::pxprotocol.FriendRequest tmp5 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
					global::pxprotocol.FriendRequest tmpTarget5 = obj;
					pxprotocol.FriendUISpec val5 = obj.friend_ui;
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					// The current friend_ui is passed in so a partial update only overwrites the
					// fields actually present in the sub-item.
					pxprotocol.FriendUISpec tmpResult5 = Read(val5, source);
					ProtoReader.EndSubItem(token5, source);
					if (tmpResult5 != null) tmpTarget5.friend_ui = tmpResult5;
				}
				break;
			default:
				if(obj == null) { global::pxprotocol.FriendRequest tmp8 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp8, source); obj = tmp8; }
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) { global::pxprotocol.FriendRequest tmp9 = new global::pxprotocol.FriendRequest(); ProtoReader.NoteObject(tmp9, source); obj = tmp9; }
		return obj;
	}
	/// <summary>
	/// Only nickname is conditional: when it is null, tag 1 is skipped. The four level and captain
	/// values are always written.
	/// </summary>
	static void Write(pxprotocol.FriendUISpec obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.FriendUISpec)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.FriendUISpec), obj.GetType());
		{
			string val = obj.nickname;
			if(val != null)
			{
				// A string is length-delimited. For example, nickname "ab" becomes 0x0A, which is
				// (1 << 3) | 2, then 0x02 and the two characters' UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		{
			uint val = obj.base_level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.captain_icon;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.captain_quality;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.captain_level;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// The reader fills a FriendUISpec and merges into any existing instance, as Friend.friend_ui
	/// and FriendRequest.friend_ui do.
	/// </summary>
	static pxprotocol.FriendUISpec Read(pxprotocol.FriendUISpec obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.FriendUISpec tmp1 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					global::pxprotocol.FriendUISpec tmpTarget1 = obj;
					// The nickname is assigned only when ReadString returns a non-null value, so
					// an existing nickname is kept otherwise.
					string tmpResult1 = source.ReadString();
					if (tmpResult1 != null) tmpTarget1.nickname = tmpResult1;
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.FriendUISpec tmp2 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					obj.base_level = source.ReadUInt32();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.FriendUISpec tmp3 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					obj.captain_icon = source.ReadUInt32();
				}
				break;
			case 4:
				{
					if (obj == null) { global::pxprotocol.FriendUISpec tmp4 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					obj.captain_quality = source.ReadUInt32();
				}
				break;
			case 5:
				{
					if (obj == null) { global::pxprotocol.FriendUISpec tmp5 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
					obj.captain_level = source.ReadUInt32();
				}
				break;
			default:
				if(obj == null) { global::pxprotocol.FriendUISpec tmp6 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) { global::pxprotocol.FriendUISpec tmp7 = new global::pxprotocol.FriendUISpec(); ProtoReader.NoteObject(tmp7, source); obj = tmp7; }
		return obj;
	}
	/// <summary>
	/// GoldMine's tags are sparse (1, 2, 3, 6, 7, 27, 40), and their numbers must stay fixed for
	/// compatibility. Tags from 16 upward need a two-byte header. For example, tag 27 gives (27
	/// &lt;&lt; 3) = 216, which encodes as 0xD8 0x01, and tag 40 gives 320, which encodes as 0xC0
	/// 0x02.
	/// </summary>
	static void Write(pxprotocol.GoldMine obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pxprotocol.GoldMine)) TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.GoldMine), obj.GetType());
		{
			ulong val = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val, dest);
		}
		{
			float val = obj.x;
			// Coordinates use the Fixed32 wire type: the header 0x15, which is (2 << 3) | 5,
			// followed by exactly four bytes of IEEE single precision, whatever the value.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(val, dest);
		}
		{
			float val = obj.y;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(val, dest);
		}
		{
			uint val = obj.level;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.status;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.type;
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		{
			uint val = obj.construction_time;
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// The reader needs the wire types written by Write: ReadSingle for tags 2 and 3, and varints
	/// elsewhere. Tags such as 4 or 5 fall through to extension data.
	/// </summary>
	static pxprotocol.GoldMine Read(pxprotocol.GoldMine obj, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp1 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp1, source); obj = tmp1; }
					obj.id = source.ReadUInt64();
				}
				break;
			case 2:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp2 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp2, source); obj = tmp2; }
					// ReadSingle reads the four fixed bytes written by WriteSingle, so a NaN or
					// infinity round-trips unchanged.
					obj.x = source.ReadSingle();
				}
				break;
			case 3:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp3 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp3, source); obj = tmp3; }
					obj.y = source.ReadSingle();
				}
				break;
			case 6:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp4 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp4, source); obj = tmp4; }
					obj.level = source.ReadUInt32();
				}
				break;
			case 7:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp5 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp5, source); obj = tmp5; }
					obj.status = source.ReadUInt32();
				}
				break;
			case 27:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp6 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp6, source); obj = tmp6; }
					obj.type = source.ReadUInt32();
				}
				break;
			case 40:
				{
					if (obj == null) { global::pxprotocol.GoldMine tmp7 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp7, source); obj = tmp7; }
					obj.construction_time = source.ReadUInt32();
				}
				break;
			default:
				// Unrecognized GoldMine fields are kept on the object and are appended again at
				// the end of Write.
				if(obj == null) { global::pxprotocol.GoldMine tmp8 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp8, source); obj = tmp8; }
				source.AppendExtensionData(obj);
				break;
		}
		// An empty GoldMine message still returns a default instance with every field at its
		// default value.
		if (obj == null) { global::pxprotocol.GoldMine tmp9 = new global::pxprotocol.GoldMine(); ProtoReader.NoteObject(tmp9, source); obj = tmp9; }
		return obj;
	}
}
