/*
 * Hand-written protobuf-net serializers for a set of small message types, one Write and one Read
 * overload per type, all inside the partial TypeModel class. Each Write first checks that the
 * object is exactly the declared type. It then emits the fields in ascending field-number order
 * and finishes by appending any extension data the object holds. Each Read loops over field
 * headers, creates the instance lazily on the first field, and stores each known field in it.
 * Unknown field numbers go into extension data, so a later Write emits them again after the known
 * fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using pxprotocol;
using static pxprotocol.Client;
public sealed partial class ProjectxSerializer : TypeModel {
	/// <summary>
	/// The exact-type check rejects subclasses, because only the declared fields are written. Field
	/// 1 is written even when id is zero, so the output is never empty. AppendExtensionData goes
	/// last so that fields kept from an earlier Read follow the known ones.
	/// </summary>
	private static void Write(AccelerateBC a, ProtoWriter b) {
		if (a.GetType() != typeof(AccelerateBC))
			TypeModel.ThrowUnexpectedSubtype(typeof(AccelerateBC), a.GetType());
		var c = a.id;
		// Field 1 with Variant gives the tag byte (1<<3)|0 = 0x08. For example, id 300 is written
		// as 0x08 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// The argument may be null or an existing instance. Fields read here overwrite that instance's
	/// values, and the same object is returned.
	/// </summary>
	private static AccelerateBC Read(AccelerateBC a, ProtoReader b) {
		int c;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop.
		while ((c = b.ReadFieldHeader()) > 0) {
			// The instance is created only once a field actually arrives. NoteObject registers it
			// with the reader before any value is stored in it.
			if (a == null) {
				a = new AccelerateBC();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.id = b.ReadUInt64();
					break;
				// Field numbers this code does not know are kept rather than dropped, so a Write
				// of the same object emits them again.
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		// Empty input still yields a fresh instance, so callers never receive null from this
		// method.
		if (a == null) {
			a = new AccelerateBC();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(BattleBegin a, ProtoWriter b) {
		if (a.GetType() != typeof(BattleBegin))
			TypeModel.ThrowUnexpectedSubtype(typeof(BattleBegin), a.GetType());
		var c = a.stage_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static BattleBegin Read(BattleBegin a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new BattleBegin();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.stage_id = b.ReadUInt32();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new BattleBegin();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(BattleDetail a, ProtoWriter b) {
		if (a.GetType() != typeof(BattleDetail))
			TypeModel.ThrowUnexpectedSubtype(typeof(BattleDetail), a.GetType());
		var c = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static BattleDetail Read(BattleDetail a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new BattleDetail();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.id = b.ReadUInt64();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new BattleDetail();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(BindSocial a, ProtoWriter b) {
		if (a.GetType() != typeof(BindSocial))
			TypeModel.ThrowUnexpectedSubtype(typeof(BindSocial), a.GetType());
		// A null social_id leaves field 1 out entirely. Otherwise StartSubItem and EndSubItem
		// frame the nested message as a length-delimited field, with the content written by the
		// Write overload that matches social_id's type.
		var c = a.social_id;
		if (c != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			var a1 = ProtoWriter.StartSubItem(c, b);
			Write(c, b);
			ProtoWriter.EndSubItem(a1, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static BindSocial Read(BindSocial a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new BindSocial();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					// The current social_id is passed in so the nested Read can fill it in place.
					// Between StartSubItem and EndSubItem the reader stops at the sub-item's end,
					// which returns control to this loop.
					var d = a.social_id;
					var token = ProtoReader.StartSubItem(b);
					var e = Read(d, b);
					ProtoReader.EndSubItem(token, b);
					// A null result leaves the previous social_id unchanged.
					if (e != null)
						a.social_id = e;
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new BindSocial();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(BuyMarketItem a, ProtoWriter b) {
		if (a.GetType() != typeof(BuyMarketItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(BuyMarketItem), a.GetType());
		// Both fields are always written, zeros included, in the order 1 then 2. The reader below
		// accepts them in any order or repeated, and the last value read wins.
		var c = a.market_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(c, b);
		var d = a.item_enum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(d, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static BuyMarketItem Read(BuyMarketItem a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new BuyMarketItem();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.market_type = b.ReadUInt32();
					break;
				case 2:
					a.item_enum = b.ReadUInt32();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new BuyMarketItem();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(BuyResumeStage a, ProtoWriter b) {
		if (a.GetType() != typeof(BuyResumeStage))
			TypeModel.ThrowUnexpectedSubtype(typeof(BuyResumeStage), a.GetType());
		var c = a.tid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static BuyResumeStage Read(BuyResumeStage a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new BuyResumeStage();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.tid = b.ReadUInt32();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new BuyResumeStage();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CancelBC a, ProtoWriter b) {
		if (a.GetType() != typeof(CancelBC))
			TypeModel.ThrowUnexpectedSubtype(typeof(CancelBC), a.GetType());
		var c = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CancelBC Read(CancelBC a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CancelBC();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.id = b.ReadUInt64();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CancelBC();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CaptainSkill a, ProtoWriter b) {
		if (a.GetType() != typeof(CaptainSkill))
			TypeModel.ThrowUnexpectedSubtype(typeof(CaptainSkill), a.GetType());
		var c = a.ship_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(c, b);
		var d = a.skill_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(d, b);
		// Fields 3 and 4 are written only when non-zero. On read, their absence leaves stage_id
		// and event_id as they were, so a zero and a missing field look the same.
		var e = a.stage_id;
		if (e != default(global::System.UInt32)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(e, b);
		}
		var f = a.event_id;
		if (f != default(global::System.UInt32)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteUInt32(f, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CaptainSkill Read(CaptainSkill a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CaptainSkill();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.ship_id = b.ReadUInt32();
					break;
				case 2:
					a.skill_id = b.ReadUInt32();
					break;
				case 3:
					a.stage_id = b.ReadUInt32();
					break;
				case 4:
					a.event_id = b.ReadUInt32();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CaptainSkill();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CheckMarketOrder a, ProtoWriter b) {
		if (a.GetType() != typeof(CheckMarketOrder))
			TypeModel.ThrowUnexpectedSubtype(typeof(CheckMarketOrder), a.GetType());
		var c = a.order_sid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		// Only a null string is skipped. An empty string is still written, as tag 0x12 with length
		// 0, unlike nickname in CreateRole.
		var d = a.signature;
		if (d != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(d, b);
		}
		var e = a.receipt;
		if (e != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(e, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CheckMarketOrder Read(CheckMarketOrder a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CheckMarketOrder();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.order_sid = b.ReadUInt64();
					break;
				case 2:
					// A null from ReadString leaves the existing signature in place.
					var d = b.ReadString();
					if (d != null)
						a.signature = d;
					break;
				case 3:
					var e = b.ReadString();
					if (e != null)
						a.receipt = e;
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CheckMarketOrder();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(ClientConfig a, ProtoWriter b) {
		if (a.GetType() != typeof(ClientConfig))
			TypeModel.ThrowUnexpectedSubtype(typeof(ClientConfig), a.GetType());
		// The byte array is written length-delimited (WireType.String) and is omitted only when
		// null. An empty array still produces a field with length 0.
		var c = a.config;
		if (c != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteBytes(c, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static ClientConfig Read(ClientConfig a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new ClientConfig();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					// The current config is passed to AppendBytes, so a repeated field 1 in the
					// same message joins onto the bytes already read rather than replacing them.
					var d = ProtoReader.AppendBytes(a.config, b);
					if (d != null)
						a.config = d;
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new ClientConfig();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(ClientZone a, ProtoWriter b) {
		if (a.GetType() != typeof(ClientZone))
			TypeModel.ThrowUnexpectedSubtype(typeof(ClientZone), a.GetType());
		var c = a.zone;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// WriteInt32 uses a plain varint, not zigzag. A negative zone such as -1 is therefore
		// sign-extended and takes ten bytes, while 0 through 127 take one byte.
		ProtoWriter.WriteInt32(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static ClientZone Read(ClientZone a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new ClientZone();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.zone = b.ReadInt32();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new ClientZone();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CollectBuild a, ProtoWriter b) {
		if (a.GetType() != typeof(CollectBuild))
			TypeModel.ThrowUnexpectedSubtype(typeof(CollectBuild), a.GetType());
		var c = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CollectBuild Read(CollectBuild a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CollectBuild();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.id = b.ReadUInt64();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CollectBuild();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CreateBuild a, ProtoWriter b) {
		if (a.GetType() != typeof(CreateBuild))
			TypeModel.ThrowUnexpectedSubtype(typeof(CreateBuild), a.GetType());
		var c = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(c, b);
		var d = a.x;
		// Coordinates use Fixed32, giving tag (2<<3)|5 = 0x15 for x and 0x1D for y. Each is
		// followed by the four bytes of the single-precision float, regardless of its value.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(d, b);
		var e = a.y;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(e, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CreateBuild Read(CreateBuild a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CreateBuild();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.id = b.ReadUInt64();
					break;
				case 2:
					// ReadSingle expects the Fixed32 layout written above.
					a.x = b.ReadSingle();
					break;
				case 3:
					a.y = b.ReadSingle();
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CreateBuild();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	private static void Write(CreateRole a, ProtoWriter b) {
		if (a.GetType() != typeof(CreateRole))
			TypeModel.ThrowUnexpectedSubtype(typeof(CreateRole), a.GetType());
		var c = a.seaport_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(c, b);
		var d = a.class_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(d, b);
		var e = a.nickname;
		// A null and an empty nickname are both skipped, so after a round trip the reader cannot
		// tell them apart.
		if (!(e == default(global::System.String) || e == "")) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(e, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static CreateRole Read(CreateRole a, ProtoReader b) {
		int c;
		while ((c = b.ReadFieldHeader()) > 0) {
			if (a == null) {
				a = new CreateRole();
				ProtoReader.NoteObject(a, b);
			}
			switch (c) {
				case 1:
					a.seaport_id = b.ReadUInt32();
					break;
				case 2:
					a.class_id = b.ReadUInt32();
					break;
				case 3:
					// A null read keeps the nickname the object already had.
					var d = b.ReadString();
					if (d != null)
						a.nickname = d;
					break;
				default:
					b.AppendExtensionData(a);
					break;
			}
		}
		if (a == null) {
			a = new CreateRole();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}
#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS3021
#pragma warning restore IDE1006
