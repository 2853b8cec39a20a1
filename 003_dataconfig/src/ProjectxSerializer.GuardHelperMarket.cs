/*
 * Serializes and deserializes a set of protocol messages in the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload emits a message's fields as a
 * field header followed by a value, and each Read overload loops over incoming field headers and
 * routes each number to the matching member. Nested messages are written and read between
 * StartSubItem and EndSubItem calls, which call the same overloads recursively on the shared
 * writer or reader. Field numbers the code does not recognise are kept as extension data, and
 * Write appends that data back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using pxprotocol;

public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Writes all four fields, zero values included: monster_sid as a varint, then x, y and
	/// monster_tid as 4-byte Fixed32 floats.
	/// </summary>
	private static void Write(Guard a, ProtoWriter b)
	{
		// Requires the exact type, so a subclass instance goes to ThrowUnexpectedSubtype instead
		// of being written as a plain Guard.
		if (a.GetType() != typeof(Guard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guard), a.GetType());
		}
		ulong monster_sid = a.monster_sid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(monster_sid, b);
		float x = a.x;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(x, b);
		float y = a.y;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(y, b);
		float monster_tid = a.monster_tid;
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(monster_tid, b);
		// Unknown fields captured by Read on this instance are re-emitted after the known fields,
		// so a read-then-write round trip does not drop them.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads headers until ReadFieldHeader returns 0, which marks the end of the message or the
	/// current sub-item. Every branch creates the instance only when the caller passed null, so an
	/// existing object is updated in place. A field that repeats overwrites the earlier value.
	/// </summary>
	private static Guard Read(Guard a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// Any number other than 1 to 4 is stored as extension data on the
							// instance, to be written back by Write.
							if (a == null)
							{
								Guard guard = new Guard();
								// The new instance is registered with the reader through
								// NoteObject before any field is assigned to it.
								ProtoReader.NoteObject(guard, b);
								a = guard;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								Guard guard = new Guard();
								ProtoReader.NoteObject(guard, b);
								a = guard;
							}
							a.monster_tid = b.ReadSingle();
						}
					}
					else
					{
						if (a == null)
						{
							Guard guard = new Guard();
							ProtoReader.NoteObject(guard, b);
							a = guard;
						}
						a.y = b.ReadSingle();
					}
				}
				else
				{
					if (a == null)
					{
						Guard guard = new Guard();
						ProtoReader.NoteObject(guard, b);
						a = guard;
					}
					a.x = b.ReadSingle();
				}
			}
			else
			{
				if (a == null)
				{
					Guard guard = new Guard();
					ProtoReader.NoteObject(guard, b);
					a = guard;
				}
				a.monster_sid = b.ReadUInt64();
			}
		}
		// With input that has no fields, the loop never runs, and the method still returns a new
		// default instance rather than null.
		if (a == null)
		{
			Guard guard = new Guard();
			ProtoReader.NoteObject(guard, b);
			a = guard;
		}
		return a;
	}

	/// <summary>
	/// Field 1 is always written. Fields 7 to 10 are written only when their value is non-zero. For
	/// example, event_id=0 and level=5 emit headers 1 and 9 only, and a fresh instance then reads
	/// event_id back as its default.
	/// </summary>
	private static void Write(GuideMessage a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GuideMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GuideMessage), a.GetType());
		}
		uint id = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(id, b);
		uint event_id = a.event_id;
		// A zero value leaves its field out entirely, so a reader keeps whatever that member
		// already held.
		if (event_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteUInt32(event_id, b);
		}
		uint wisp_id = a.wisp_id;
		if (wisp_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteUInt32(wisp_id, b);
		}
		uint level = a.level;
		if (level != 0u)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteUInt32(level, b);
		}
		uint stage_id = a.stage_id;
		if (stage_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteUInt32(stage_id, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Recognises field numbers 1 and 7 to 10. Numbers 2 to 6, like any others, fall through to
	/// extension data.
	/// </summary>
	private static GuideMessage Read(GuideMessage a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 7)
				{
					if (num != 8)
					{
						if (num != 9)
						{
							if (num != 10)
							{
								if (a == null)
								{
									GuideMessage guideMessage = new GuideMessage();
									ProtoReader.NoteObject(guideMessage, b);
									a = guideMessage;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									GuideMessage guideMessage = new GuideMessage();
									ProtoReader.NoteObject(guideMessage, b);
									a = guideMessage;
								}
								a.stage_id = b.ReadUInt32();
							}
						}
						else
						{
							if (a == null)
							{
								GuideMessage guideMessage = new GuideMessage();
								ProtoReader.NoteObject(guideMessage, b);
								a = guideMessage;
							}
							a.level = b.ReadUInt32();
						}
					}
					else
					{
						if (a == null)
						{
							GuideMessage guideMessage = new GuideMessage();
							ProtoReader.NoteObject(guideMessage, b);
							a = guideMessage;
						}
						a.wisp_id = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						GuideMessage guideMessage = new GuideMessage();
						ProtoReader.NoteObject(guideMessage, b);
						a = guideMessage;
					}
					a.event_id = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					GuideMessage guideMessage = new GuideMessage();
					ProtoReader.NoteObject(guideMessage, b);
					a = guideMessage;
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			GuideMessage guideMessage = new GuideMessage();
			ProtoReader.NoteObject(guideMessage, b);
			a = guideMessage;
		}
		return a;
	}

	/// <summary>
	/// Writes uid, type and connect_method unconditionally. The friend_ui sub-message is added as
	/// length-delimited field 4 only when it is present.
	/// </summary>
	private static void Write(Helpee a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Helpee))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Helpee), a.GetType());
		}
		ulong uid = a.uid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(uid, b);
		// The enum is written through an explicit map: kFriend becomes 1 and kStranger becomes 2.
		// Any other value goes to ThrowEnumException instead of being written as its raw number.
		Helper.HelperType type = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		Helper.HelperType helperType = type;
		switch (helperType)
		{
			case Helper.HelperType.kFriend:
				ProtoWriter.WriteInt32(1, b);
				break;
			case Helper.HelperType.kStranger:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, helperType);
				break;
		}
		uint connect_method = a.connect_method;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(connect_method, b);
		FriendUISpec friend_ui = a.friend_ui;
		if (friend_ui != null)
		{
			// WireType.String marks a length-delimited payload. StartSubItem and EndSubItem
			// bracket the nested Write so that its bytes fall under field 4's length, and the
			// token must be closed only after that nested Write has finished.
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(friend_ui, b);
			Write(friend_ui, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Uses the same field map as Write. Field 2 is decoded back through the 1/2 enum mapping, and
	/// field 4 is read as a nested sub-item.
	/// </summary>
	private static Helpee Read(Helpee a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (a == null)
							{
								Helpee helpee = new Helpee();
								ProtoReader.NoteObject(helpee, b);
								a = helpee;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								Helpee helpee = new Helpee();
								ProtoReader.NoteObject(helpee, b);
								a = helpee;
							}
							// The current friend_ui is passed into the nested Read so that a
							// repeated field 4 merges into the existing object. The result is
							// assigned back only when it is non-null.
							Helpee target = a;
							FriendUISpec friend_ui = a.friend_ui;
							SubItemToken token = ProtoReader.StartSubItem(b);
							FriendUISpec friend_ui2 = Read(friend_ui, b);
							ProtoReader.EndSubItem(token, b);
							if (friend_ui2 != null)
							{
								target.friend_ui = friend_ui2;
							}
						}
					}
					else
					{
						if (a == null)
						{
							Helpee helpee = new Helpee();
							ProtoReader.NoteObject(helpee, b);
							a = helpee;
						}
						a.connect_method = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						Helpee helpee = new Helpee();
						ProtoReader.NoteObject(helpee, b);
						a = helpee;
					}
					Helpee target = a;
					// Wire value 1 maps to kFriend and 2 maps to kStranger. Any other number, 3
					// for example, is handed to ThrowEnumException with the enum type.
					int num2 = b.ReadInt32();
					Helper.HelperType flag = default(Helper.HelperType);
					switch (num2)
					{
						case 1:
							flag = Helper.HelperType.kFriend;
							break;
						case 2:
							flag = Helper.HelperType.kStranger;
							break;
						default:
							b.ThrowEnumException(typeof(Helper.HelperType), num2);
							break;
					}
					target.type = flag;
				}
			}
			else
			{
				if (a == null)
				{
					Helpee helpee = new Helpee();
					ProtoReader.NoteObject(helpee, b);
					a = helpee;
				}
				a.uid = b.ReadUInt64();
			}
		}
		if (a == null)
		{
			Helpee helpee = new Helpee();
			ProtoReader.NoteObject(helpee, b);
			a = helpee;
		}
		return a;
	}

	/// <summary>
	/// Uses the same field numbers, wire types and enum mapping as the Helpee writer above: uid,
	/// type, connect_method, and an optional friend_ui as field 4.
	/// </summary>
	private static void Write(Helper a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Helper))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Helper), a.GetType());
		}
		ulong uid = a.uid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(uid, b);
		Helper.HelperType type = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		Helper.HelperType helperType = type;
		switch (helperType)
		{
			case Helper.HelperType.kFriend:
				ProtoWriter.WriteInt32(1, b);
				break;
			case Helper.HelperType.kStranger:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, helperType);
				break;
		}
		uint connect_method = a.connect_method;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(connect_method, b);
		FriendUISpec friend_ui = a.friend_ui;
		if (friend_ui != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(friend_ui, b);
			Write(friend_ui, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirrors the Helpee reader field for field, so data written by either writer has the same
	/// layout for these four fields.
	/// </summary>
	private static Helper Read(Helper a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (a == null)
							{
								Helper helper = new Helper();
								ProtoReader.NoteObject(helper, b);
								a = helper;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								Helper helper = new Helper();
								ProtoReader.NoteObject(helper, b);
								a = helper;
							}
							Helper target = a;
							FriendUISpec friend_ui = a.friend_ui;
							// The nested Read receives the existing friend_ui and may update it in
							// place. The returned object replaces the member only when it is
							// non-null.
							SubItemToken token = ProtoReader.StartSubItem(b);
							FriendUISpec friend_ui2 = Read(friend_ui, b);
							ProtoReader.EndSubItem(token, b);
							if (friend_ui2 != null)
							{
								target.friend_ui = friend_ui2;
							}
						}
					}
					else
					{
						if (a == null)
						{
							Helper helper = new Helper();
							ProtoReader.NoteObject(helper, b);
							a = helper;
						}
						a.connect_method = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						Helper helper = new Helper();
						ProtoReader.NoteObject(helper, b);
						a = helper;
					}
					Helper target = a;
					int num2 = b.ReadInt32();
					Helper.HelperType flag = default(Helper.HelperType);
					switch (num2)
					{
						case 1:
							flag = Helper.HelperType.kFriend;
							break;
						case 2:
							flag = Helper.HelperType.kStranger;
							break;
						default:
							b.ThrowEnumException(typeof(Helper.HelperType), num2);
							break;
					}
					target.type = flag;
				}
			}
			else
			{
				if (a == null)
				{
					Helper helper = new Helper();
					ProtoReader.NoteObject(helper, b);
					a = helper;
				}
				a.uid = b.ReadUInt64();
			}
		}
		if (a == null)
		{
			Helper helper = new Helper();
			ProtoReader.NoteObject(helper, b);
			a = helper;
		}
		return a;
	}

	/// <summary>
	/// Writes a bare enum as field 1, using the same 1/2 mapping that Helper and Helpee use for
	/// their type field.
	/// </summary>
	private static void Write(Helper.HelperType a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
			case Helper.HelperType.kFriend:
				ProtoWriter.WriteInt32(1, b);
				break;
			case Helper.HelperType.kStranger:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, a);
				break;
		}
	}

	/// <summary>
	/// Ignores the incoming value a and reads a single Int32 without consuming a field header, so
	/// the caller must already have positioned the reader on the value. result starts as kFriend
	/// and changes only for wire value 2.
	/// </summary>
	private static Helper.HelperType Read(Helper.HelperType a, ProtoReader b)
	{
		Helper.HelperType result = Helper.HelperType.kFriend;
		int num = b.ReadInt32();
		switch (num)
		{
			case 1:
				result = Helper.HelperType.kFriend;
				break;
			case 2:
				result = Helper.HelperType.kStranger;
				break;
			default:
				b.ThrowEnumException(typeof(Helper.HelperType), num);
				break;
		}
		return result;
	}

	/// <summary>
	/// Writes each list entry as its own length-delimited field 1, one header per item, rather than
	/// as a packed block. A null list and an empty list both produce no field 1 at all.
	/// </summary>
	private static void Write(Market a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Market))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Market), a.GetType());
		}
		List<MarketItem> items = a.items;
		if (items != null)
		{
			List<MarketItem>.Enumerator enumerator = items.GetEnumerator();
			while (enumerator.MoveNext())
			{
				MarketItem marketItem = enumerator.Current;
				// A separate header and sub-item token for every item lets a reader split the
				// items apart by their individual length prefixes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(marketItem, b);
				Write(marketItem, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 starts a run of list entries. Any other number is kept as extension data.
	/// </summary>
	private static Market Read(Market a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					Market market = new Market();
					ProtoReader.NoteObject(market, b);
					a = market;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					Market market = new Market();
					ProtoReader.NoteObject(market, b);
					a = market;
				}
				List<MarketItem> list = a.items;
				if (list == null)
				{
					list = new List<MarketItem>();
				}
				// The field number is saved so that TryReadFieldHeader can keep consuming directly
				// adjacent field-1 entries in this inner loop. For example, three consecutive
				// entries are read in one pass. A field-1 entry that comes after a different field
				// re-enters through the outer while loop.
				int fieldNumber = b.FieldNumber;
				do
				{
					List<MarketItem> itemList = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each entry is read with a null target, so a new MarketItem is created for
					// every element instead of merging into an existing one.
					MarketItem value = Read((MarketItem)null, b);
					ProtoReader.EndSubItem(token, b);
					itemList.Add(value);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			Market market = new Market();
			ProtoReader.NoteObject(market, b);
			a = market;
		}
		return a;
	}

	/// <summary>
	/// Writes market_type, item_enum and cur_cooldown as varints, always, even when they are zero.
	/// </summary>
	private static void Write(MarketItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MarketItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MarketItem), a.GetType());
		}
		uint market_type = a.market_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(market_type, b);
		uint item_enum = a.item_enum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(item_enum, b);
		uint cur_cooldown = a.cur_cooldown;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(cur_cooldown, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Maps fields 1 to 3 to market_type, item_enum and cur_cooldown. Every other number goes to
	/// extension data.
	/// </summary>
	private static MarketItem Read(MarketItem a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (a == null)
						{
							MarketItem marketItem = new MarketItem();
							ProtoReader.NoteObject(marketItem, b);
							a = marketItem;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							MarketItem marketItem = new MarketItem();
							ProtoReader.NoteObject(marketItem, b);
							a = marketItem;
						}
						a.cur_cooldown = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						MarketItem marketItem = new MarketItem();
						ProtoReader.NoteObject(marketItem, b);
						a = marketItem;
					}
					a.item_enum = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					MarketItem marketItem = new MarketItem();
					ProtoReader.NoteObject(marketItem, b);
					a = marketItem;
				}
				a.market_type = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			MarketItem marketItem = new MarketItem();
			ProtoReader.NoteObject(marketItem, b);
			a = marketItem;
		}
		return a;
	}

	/// <summary>
	/// Writes time and type always. The strings id, name and token are written only when they are
	/// neither null nor empty, so an empty string and a null string produce the same bytes.
	/// </summary>
	private static void Write(NetworkBinding a, ProtoWriter b)
	{
		if (a.GetType() != typeof(NetworkBinding))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(NetworkBinding), a.GetType());
		}
		uint time = a.time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(time, b);
		uint type = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(type, b);
		string id = a.id;
		if (id != null && id != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(id, b);
		}
		string name = a.name;
		if (name != null && name != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string token = a.token;
		if (token != null && token != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Maps fields 1 and 2 to time and type, and fields 3 to 5 to id, name and token.
	/// </summary>
	private static NetworkBinding Read(NetworkBinding a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (a == null)
								{
									NetworkBinding networkBinding = new NetworkBinding();
									ProtoReader.NoteObject(networkBinding, b);
									a = networkBinding;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									NetworkBinding networkBinding = new NetworkBinding();
									ProtoReader.NoteObject(networkBinding, b);
									a = networkBinding;
								}
								NetworkBinding target = a;
								// A string is assigned only when ReadString returns non-null.
								// Otherwise the member keeps its previous value, which matters
								// when merging into an existing instance.
								string text = b.ReadString();
								if (text != null)
								{
									target.token = text;
								}
							}
						}
						else
						{
							if (a == null)
							{
								NetworkBinding networkBinding = new NetworkBinding();
								ProtoReader.NoteObject(networkBinding, b);
								a = networkBinding;
							}
							NetworkBinding target = a;
							string text2 = b.ReadString();
							if (text2 != null)
							{
								target.name = text2;
							}
						}
					}
					else
					{
						if (a == null)
						{
							NetworkBinding networkBinding = new NetworkBinding();
							ProtoReader.NoteObject(networkBinding, b);
							a = networkBinding;
						}
						NetworkBinding target = a;
						string text3 = b.ReadString();
						if (text3 != null)
						{
							target.id = text3;
						}
					}
				}
				else
				{
					if (a == null)
					{
						NetworkBinding networkBinding = new NetworkBinding();
						ProtoReader.NoteObject(networkBinding, b);
						a = networkBinding;
					}
					a.type = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					NetworkBinding networkBinding = new NetworkBinding();
					ProtoReader.NoteObject(networkBinding, b);
					a = networkBinding;
				}
				a.time = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			NetworkBinding networkBinding = new NetworkBinding();
			ProtoReader.NoteObject(networkBinding, b);
			a = networkBinding;
		}
		return a;
	}

	/// <summary>
	/// Writes the first eight fields unconditionally: type, model_3D, absorb_SFX and collect_SFX as
	/// varints, and the four range, speed and time floats as Fixed32. The skill sub-message is
	/// written as field 9 only when it is non-null.
	/// </summary>
	private static void Write(Pickup a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Pickup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Pickup), a.GetType());
		}
		uint type = a.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(type, b);
		uint model_3D = a.model_3D;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(model_3D, b);
		float collect_range = a.collect_range;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(collect_range, b);
		float absorb_range = a.absorb_range;
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(absorb_range, b);
		float absorb_speed = a.absorb_speed;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(absorb_speed, b);
		float absorb_time = a.absorb_time;
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(absorb_time, b);
		uint absorb_SFX = a.absorb_SFX;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteUInt32(absorb_SFX, b);
		uint collect_SFX = a.collect_SFX;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteUInt32(collect_SFX, b);
		Skill skill = a.skill;
		if (skill != null)
		{
			// skill is nested the same way as friend_ui: a length-delimited header followed by a
			// Write call bracketed by the sub-item token.
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(skill, b);
			Write(skill, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Extension data comes last, after field 9, matching the order every other writer here
		// uses.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
