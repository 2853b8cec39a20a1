/*
 * Serializes one dataconfig.UNIVERSAL record into a protobuf stream through protobuf-net's
 * ProtoWriter, as one part of the ProjectxSerializer type model. The single Write method walks the
 * record's members in field-number order. It copies each scalar to a local and compares it with
 * its type default. Only when the value differs does it write a field header and then the value
 * call that matches the header's wire type. The two List<uint> members go out as one
 * header-and-varint pair per element, and the one string member as a length-delimited entry. The
 * method keeps no state of its own, so bytes reach the writer in exactly the order of the calls,
 * with preserved extension data last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel
{

	/// <summary>
	/// Writes one UNIVERSAL record as protobuf fields 1 to 346, in ascending field-number order,
	/// and then the unknown fields the record carried in. Every scalar that equals its type's
	/// default (0, 0f, null or the empty string) is dropped, so a reader that finds a field absent
	/// must treat it as that default. A record with every scalar at its default and no stored
	/// extension writes no bytes. The field numbers and wire types are the wire contract.
	/// Renumbering a field, or switching it between Varint and Fixed32, makes data written before
	/// the change decode into the wrong member or fail to decode. Readers accept fields in any
	/// order, but the fixed ascending order makes the same record produce the same bytes each time.
	/// The caller must pass a non-null value, because value.GetType() throws on null before any
	/// byte is written.
	/// </summary>
	private static void Write(dataconfig.UNIVERSAL value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass could carry members this method knows
		// nothing about, and writing only the base fields would lose them without notice.
		// ThrowUnexpectedSubtype throws instead. Nothing has been written yet at this point, so
		// the stream is left untouched.
		if(value.GetType() != typeof(dataconfig.UNIVERSAL))
		{
			// The test compares Type objects exactly, so any runtime type other than UNIVERSAL
			// itself reaches this call. The expected type is passed first and the actual type
			// second.
			ThrowUnexpectedSubtype(typeof(dataconfig.UNIVERSAL), value.GetType());
		}
		
		// Each member is read once into a local, so the default test and the write use the same
		// value.
		uint id__ = value.init_max_stamina;
		// A zero here means "not set" on the wire. If a reader's default for this field were
		// anything but 0, a round trip would change the value, so 0 must mean the same thing to
		// every reader.
		if(id__ != default(uint))
		{
			
			// The header must come before its value. ProtoWriter records the wire type here, and
			// the next value call encodes to match it. Field 1 as Varint gives header (1 << 3) | 0
			// = 8, a single byte. Fields 1 to 15 fit a one-byte header; fields 16 to 2047 need
			// two.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				
			// Unsigned varint, seven bits per byte. For example, 150 becomes 0x96 0x01, two bytes,
			// so with its header this field costs three; uint.MaxValue takes five value bytes.
			ProtoWriter.WriteUInt32(id__, writer);
			
		}
		// Field 2 follows the same read, test, header and value steps as field 1. With a value of
		// 1 it costs two bytes: the header (2 << 3) | 0 = 16, sent as 0x10, then the varint 0x01.
		uint id__2 = value.increase_max_stamina_per_level;
		if(id__2 != default(uint))
		{
			
			// Each header call is paired with exactly one value call. A header with no value after
			// it would leave everything that follows undecodable.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				
			// Values up to 127 take one byte. Two, three and four bytes start at 128, 16384 and
			// 2097152, and values from 268435456 upward take five.
			ProtoWriter.WriteUInt32(id__2, writer);
			
		}
		// The per-campaign growth is tested on its own, apart from the per-level growth in field
		// 2, so a record may carry either, both or neither.
		uint id__3 = value.increase_max_stamina_per_campaign;
		if(id__3 != default(uint))
		{
			
			// Field 3's header is (3 << 3) | 0 = 24, the single byte 0x18.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__3, writer);
			
		}
		// The amount in field 4 and the period in field 5 are tested separately, and nothing here
		// relates them. A period of 0 leaves field 5 out while field 4 may still be written.
		uint id__4 = value.recover_stamina_per_period;
		if(id__4 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__4, writer);
			
		}
		uint id__5 = value.recover_stamina_period_second;
		if(id__5 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__5, writer);
			
		}
		// Field 6's header is (6 << 3) | 0 = 48, the single byte 0x30. Header size depends only on
		// the field number, not on the member's meaning.
		uint id__6 = value.init_leadership;
		if(id__6 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__6, writer);
			
		}
		uint id__7 = value.increase_leadership;
		if(id__7 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				
			// A leadership increase of 300 writes the header 0x38 and then 0xAC 0x02, three bytes
			// in all, because 300 is 44 + 2 × 128.
			ProtoWriter.WriteUInt32(id__7, writer);
			
		}
		// No range check is applied before writing. Any value from 1 up to uint.MaxValue goes to
		// the stream unchanged.
		uint id__8 = value.ugc_scene;
		if(id__8 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__8, writer);
			
		}
		// An id of 0 is never written, so 0 cannot serve as a real asset id; the reader sees it as
		// absent.
		uint id__9 = value.VFX_eat_mana;
		// An id uses the same Variant wire type as a count, and protobuf cannot tell them apart.
		// Only the field number 9 identifies this member to a reader.
		if(id__9 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__9, writer);
			
		}
		// A starting amount of 1000 encodes as 0xE8 0x07 after the one-byte header 0x50, three
		// bytes in total. Amounts below 128 need only two.
		uint id__10 = value.init_gold;
		if(id__10 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__10, writer);
			
		}
		// Field 11 is tested independently of field 10. The presence of one starting amount on the
		// wire says nothing about the other.
		uint id__11 = value.init_grog;
		if(id__11 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__11, writer);
			
		}
		// The buff settings come in blocks of four per buff, starting at 12, in this order:
		// max_num, art, attach_node, buff_sfx_id. Buff n's max_num is field 12 + 4 × (n − 1), so
		// buff 20's max_num is 88 and its buff_sfx_id is 91. Each of the four is checked on its
		// own, so a buff whose max_num is 0 can still have its art written.
		uint id__12 = value.buffs_buff_1_max_num;
		// The one-byte header of field 12 is 0x60, from (12 << 3) | 0 = 96.
		if(id__12 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__12, writer);
			
		}
		uint id__13 = value.buffs_buff_1_art;
		// By the block formula, buff n's art is field 13 + 4 × (n − 1). Buff 5's art is therefore
		// 29, which matches the header written for buffs_buff_5_art further down.
		if(id__13 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__13, writer);
			
		}
		uint id__14 = value.buffs_buff_1_attach_node;
		// The attach node is written as an unsigned varint, like the art id. The code does not
		// check that it refers to anything.
		if(id__14 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__14, writer);
			
		}
		uint id__15 = value.buffs_buff_1_buff_sfx_id;
		// Field 15 carries the last one-byte header of the record: (15 << 3) | 0 = 120, or 0x78.
		// Buff 1's four headers cost four bytes at most.
		if(id__15 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__15, writer);
			
		}
		uint id__16 = value.buffs_buff_2_max_num;
		// Buff 2 begins at field 16, whose header (16 << 3) | 0 = 128 is written 0x80 0x01.
		if(id__16 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__16, writer);
			
		}
		uint id__17 = value.buffs_buff_2_art;
		if(id__17 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__17, writer);
			
		}
		uint id__18 = value.buffs_buff_2_attach_node;
		if(id__18 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__18, writer);
			
		}
		uint id__19 = value.buffs_buff_2_buff_sfx_id;
		// Buff 2's last member is field 19. Each block is exactly four numbers wide, so a fifth
		// setting per buff could not fit without taking the next buff's max_num number.
		if(id__19 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__19, writer);
			
		}
		uint id__20 = value.buffs_buff_3_max_num;
		// Buff 3 starts at 12 + 4 × 2 = 20, as the block formula predicts.
		if(id__20 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__20, writer);
			
		}
		uint id__21 = value.buffs_buff_3_art;
		if(id__21 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__21, writer);
			
		}
		uint id__22 = value.buffs_buff_3_attach_node;
		if(id__22 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__22, writer);
			
		}
		uint id__23 = value.buffs_buff_3_buff_sfx_id;
		if(id__23 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__23, writer);
			
		}
		uint id__24 = value.buffs_buff_4_max_num;
		// Buff 4's max_num is field 24. A buff whose four members are all 0 writes nothing, so on
		// the wire an unused buff slot looks the same as one with all-zero settings.
		if(id__24 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__24, writer);
			
		}
		uint id__25 = value.buffs_buff_4_art;
		if(id__25 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__25, writer);
			
		}
		uint id__26 = value.buffs_buff_4_attach_node;
		if(id__26 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__26, writer);
			
		}
		uint id__27 = value.buffs_buff_4_buff_sfx_id;
		if(id__27 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__27, writer);
			
		}
		uint id__28 = value.buffs_buff_5_max_num;
		// Buff 5 occupies fields 28 to 31. A max_num of 3 here writes 0xE0 0x01 0x03, since (28 <<
		// 3) | 0 = 224.
		if(id__28 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__28, writer);
			
		}
		uint id__29 = value.buffs_buff_5_art;
		if(id__29 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__29, writer);
			
		}
		uint id__30 = value.buffs_buff_5_attach_node;
		if(id__30 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__30, writer);
			
		}
		uint id__31 = value.buffs_buff_5_buff_sfx_id;
		if(id__31 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__31, writer);
			
		}
		uint id__32 = value.buffs_buff_6_max_num;
		if(id__32 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__32, writer);
			
		}
		uint id__33 = value.buffs_buff_6_art;
		if(id__33 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__33, writer);
			
		}
		uint id__34 = value.buffs_buff_6_attach_node;
		if(id__34 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__34, writer);
			
		}
		uint id__35 = value.buffs_buff_6_buff_sfx_id;
		if(id__35 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__35, writer);
			
		}
		uint id__36 = value.buffs_buff_7_max_num;
		// Buff 7 begins at 12 + 4 × 6 = 36.
		if(id__36 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__36, writer);
			
		}
		uint id__37 = value.buffs_buff_7_art;
		if(id__37 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__37, writer);
			
		}
		uint id__38 = value.buffs_buff_7_attach_node;
		if(id__38 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__38, writer);
			
		}
		uint id__39 = value.buffs_buff_7_buff_sfx_id;
		if(id__39 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__39, writer);
			
		}
		uint id__40 = value.buffs_buff_8_max_num;
		// Buff 8's block is 40 to 43. Blocks never overlap, because each starts exactly four
		// numbers after the previous one.
		if(id__40 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__40, writer);
			
		}
		uint id__41 = value.buffs_buff_8_art;
		if(id__41 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__41, writer);
			
		}
		uint id__42 = value.buffs_buff_8_attach_node;
		if(id__42 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__42, writer);
			
		}
		uint id__43 = value.buffs_buff_8_buff_sfx_id;
		if(id__43 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__43, writer);
			
		}
		uint id__44 = value.buffs_buff_9_max_num;
		if(id__44 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__44, writer);
			
		}
		uint id__45 = value.buffs_buff_9_art;
		if(id__45 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__45, writer);
			
		}
		uint id__46 = value.buffs_buff_9_attach_node;
		if(id__46 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__46, writer);
			
		}
		uint id__47 = value.buffs_buff_9_buff_sfx_id;
		if(id__47 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__47, writer);
			
		}
		uint id__48 = value.buffs_buff_10_max_num;
		// Buff 10 occupies 48 to 51. Each buff is written in full, all four members tested, before
		// the next buff begins.
		if(id__48 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__48, writer);
			
		}
		uint id__49 = value.buffs_buff_10_art;
		if(id__49 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__49, writer);
			
		}
		uint id__50 = value.buffs_buff_10_attach_node;
		if(id__50 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__50, writer);
			
		}
		uint id__51 = value.buffs_buff_10_buff_sfx_id;
		if(id__51 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__51, writer);
			
		}
		uint id__52 = value.buffs_buff_11_max_num;
		if(id__52 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__52, writer);
			
		}
		uint id__53 = value.buffs_buff_11_art;
		if(id__53 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__53, writer);
			
		}
		uint id__54 = value.buffs_buff_11_attach_node;
		if(id__54 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__54, writer);
			
		}
		uint id__55 = value.buffs_buff_11_buff_sfx_id;
		if(id__55 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(55, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__55, writer);
			
		}
		uint id__56 = value.buffs_buff_12_max_num;
		if(id__56 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__56, writer);
			
		}
		uint id__57 = value.buffs_buff_12_art;
		if(id__57 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__57, writer);
			
		}
		uint id__58 = value.buffs_buff_12_attach_node;
		if(id__58 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__58, writer);
			
		}
		uint id__59 = value.buffs_buff_12_buff_sfx_id;
		if(id__59 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(59, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__59, writer);
			
		}
		uint id__60 = value.buffs_buff_13_max_num;
		if(id__60 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__60, writer);
			
		}
		uint id__61 = value.buffs_buff_13_art;
		if(id__61 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__61, writer);
			
		}
		uint id__62 = value.buffs_buff_13_attach_node;
		if(id__62 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(62, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__62, writer);
			
		}
		uint id__63 = value.buffs_buff_13_buff_sfx_id;
		if(id__63 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__63, writer);
			
		}
		uint id__64 = value.buffs_buff_14_max_num;
		// Buff 14 starts at field 64. Its header (64 << 3) | 0 = 512 is written 0x80 0x04.
		if(id__64 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__64, writer);
			
		}
		uint id__65 = value.buffs_buff_14_art;
		if(id__65 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__65, writer);
			
		}
		uint id__66 = value.buffs_buff_14_attach_node;
		if(id__66 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__66, writer);
			
		}
		uint id__67 = value.buffs_buff_14_buff_sfx_id;
		if(id__67 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(67, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__67, writer);
			
		}
		uint id__68 = value.buffs_buff_15_max_num;
		if(id__68 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(68, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__68, writer);
			
		}
		uint id__69 = value.buffs_buff_15_art;
		if(id__69 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(69, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__69, writer);
			
		}
		uint id__70 = value.buffs_buff_15_attach_node;
		if(id__70 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(70, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__70, writer);
			
		}
		uint id__71 = value.buffs_buff_15_buff_sfx_id;
		if(id__71 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__71, writer);
			
		}
		uint id__72 = value.buffs_buff_16_max_num;
		// Buff 16 starts at 12 + 4 × 15 = 72.
		if(id__72 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__72, writer);
			
		}
		uint id__73 = value.buffs_buff_16_art;
		if(id__73 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(73, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__73, writer);
			
		}
		uint id__74 = value.buffs_buff_16_attach_node;
		if(id__74 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(74, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__74, writer);
			
		}
		uint id__75 = value.buffs_buff_16_buff_sfx_id;
		if(id__75 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(75, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__75, writer);
			
		}
		uint id__76 = value.buffs_buff_17_max_num;
		if(id__76 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__76, writer);
			
		}
		uint id__77 = value.buffs_buff_17_art;
		if(id__77 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(77, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__77, writer);
			
		}
		uint id__78 = value.buffs_buff_17_attach_node;
		if(id__78 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__78, writer);
			
		}
		uint id__79 = value.buffs_buff_17_buff_sfx_id;
		if(id__79 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(79, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__79, writer);
			
		}
		uint id__80 = value.buffs_buff_18_max_num;
		// Buff 18 starts at 80 and ends at 83.
		if(id__80 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__80, writer);
			
		}
		uint id__81 = value.buffs_buff_18_art;
		if(id__81 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(81, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__81, writer);
			
		}
		uint id__82 = value.buffs_buff_18_attach_node;
		if(id__82 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(82, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__82, writer);
			
		}
		uint id__83 = value.buffs_buff_18_buff_sfx_id;
		if(id__83 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(83, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__83, writer);
			
		}
		uint id__84 = value.buffs_buff_19_max_num;
		if(id__84 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(84, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__84, writer);
			
		}
		uint id__85 = value.buffs_buff_19_art;
		if(id__85 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__85, writer);
			
		}
		uint id__86 = value.buffs_buff_19_attach_node;
		if(id__86 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__86, writer);
			
		}
		uint id__87 = value.buffs_buff_19_buff_sfx_id;
		if(id__87 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__87, writer);
			
		}
		uint id__88 = value.buffs_buff_20_max_num;
		// Buff 20 is the last block, fields 88 to 91. The next member, field 92, is the first
		// float of the record.
		if(id__88 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__88, writer);
			
		}
		uint id__89 = value.buffs_buff_20_art;
		if(id__89 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__89, writer);
			
		}
		uint id__90 = value.buffs_buff_20_attach_node;
		if(id__90 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(90, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__90, writer);
			
		}
		uint id__91 = value.buffs_buff_20_buff_sfx_id;
		if(id__91 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(91, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__91, writer);
			
		}
		// This is the first float member. A float local keeps single precision, the same width
		// WriteSingle puts on the wire, so no rounding happens between reading the member and
		// writing it.
		float id__92 = value.tile_lose_blood_rate;
		// Float defaults are tested with !=. Negative zero compares equal to 0f and is dropped, so
		// it reads back as positive zero. NaN compares unequal to everything and is always
		// written.
		if(id__92 != default(float))
		{
			
			// Fixed32 writes the float as its four IEEE 754 bytes, little-endian, whatever its
			// size. The header value (92 << 3) | 5 = 741 takes two bytes, so this field costs six
			// bytes when present. The header's wire type decides how the following Write call
			// encodes, so the header and the value call must always change together.
			ProtoWriter.WriteFieldHeader(92, WireType.Fixed32, writer);
				
			// For example, 0.5f has the bit pattern 0x3F000000. With its header the field goes out
			// as 0xE5 0x05 00 00 00 3F.
			ProtoWriter.WriteSingle(id__92, writer);
			
		}
		// Adjacent fields may use different wire types. Each header carries its own, so this
		// Varint count sits next to the Fixed32 rate without any separator.
		uint id__93 = value.tile_lose_blood_num;
		// Field 93's Varint header is (93 << 3) | 0 = 744, sent as 0xE8 0x05. It differs from
		// field 92's 0xE5 0x05 only in the three wire-type bits.
		if(id__93 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__93, writer);
			
		}
		float id__94 = value.monster_lose_blood_rate;
		// Fields 94 and 95 repeat the pairing of 92 and 93: a float under Fixed32, then a uint
		// under Varint.
		if(id__94 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(94, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__94, writer);
			
		}
		uint id__95 = value.monster_lose_blood_num;
		if(id__95 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__95, writer);
			
		}
		uint id__96 = value.bottom_assetid;
		// An asset id of 0 leaves field 96 out entirely.
		if(id__96 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(96, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__96, writer);
			
		}
		float id__97 = value.bottom_height;
		// The test is exact equality, not a tolerance. A height of exactly 0f is dropped, but a
		// tiny non-zero value such as 1e-30f is written.
		if(id__97 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(97, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__97, writer);
			
		}
		// Each min and max is written independently, and no ordering between them is checked here.
		// A min of 0 is omitted while its max is still written, and the reader gets 0 back for the
		// min.
		uint id__98 = value.gold_min_base_value;
		if(id__98 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(98, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__98, writer);
			
		}
		uint id__99 = value.gold_max_base_value;
		if(id__99 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(99, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__99, writer);
			
		}
		uint id__100 = value.grog_min_base_value;
		// After gold, the min and max pairs continue for grog, eventstar, speedboost, healitem,
		// rage, invincibility and extratime. The min of the kth pair after gold is field 98 + 2k,
		// so extratime, k = 7, takes 112.
		if(id__100 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(100, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__100, writer);
			
		}
		uint id__101 = value.grog_max_base_value;
		if(id__101 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(101, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__101, writer);
			
		}
		uint id__102 = value.eventstar_min_base_value;
		if(id__102 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(102, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__102, writer);
			
		}
		uint id__103 = value.eventstar_max_base_value;
		if(id__103 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(103, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__103, writer);
			
		}
		uint id__104 = value.speedboost_min_base_value;
		if(id__104 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(104, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__104, writer);
			
		}
		uint id__105 = value.speedboost_max_base_value;
		if(id__105 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(105, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__105, writer);
			
		}
		uint id__106 = value.healitem_min_base_value;
		if(id__106 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(106, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__106, writer);
			
		}
		uint id__107 = value.healitem_max_base_value;
		if(id__107 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(107, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__107, writer);
			
		}
		uint id__108 = value.rage_min_base_value;
		if(id__108 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(108, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__108, writer);
			
		}
		uint id__109 = value.rage_max_base_value;
		if(id__109 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(109, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__109, writer);
			
		}
		uint id__110 = value.invincibility_min_base_value;
		if(id__110 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(110, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__110, writer);
			
		}
		uint id__111 = value.invincibility_max_base_value;
		if(id__111 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__111, writer);
			
		}
		uint id__112 = value.extratime_min_base_value;
		// Extratime's max, field 113, ends the base-value pairs. The gem grid begins at the very
		// next number, 114.
		if(id__112 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(112, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__112, writer);
			
		}
		uint id__113 = value.extratime_max_base_value;
		if(id__113 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(113, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__113, writer);
			
		}
		// The gem base values come in blocks of four per quality level, starting at 114: sgem min,
		// sgem max, lgem min, lgem max. Quality k's sgem min is field 114 + 4 × (k − 1), so
		// quality 6 occupies fields 134 to 137.
		uint id__114 = value.qual1_sgem_min_base_value;
		if(id__114 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(114, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__114, writer);
			
		}
		uint id__115 = value.qual1_sgem_max_base_value;
		if(id__115 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__115, writer);
			
		}
		uint id__116 = value.qual1_lgem_min_base_value;
		if(id__116 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(116, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__116, writer);
			
		}
		uint id__117 = value.qual1_lgem_max_base_value;
		if(id__117 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(117, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__117, writer);
			
		}
		uint id__118 = value.qual2_sgem_min_base_value;
		// Quality 2 starts at 114 + 4 = 118, as the gem block formula gives.
		if(id__118 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(118, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__118, writer);
			
		}
		uint id__119 = value.qual2_sgem_max_base_value;
		if(id__119 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(119, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__119, writer);
			
		}
		uint id__120 = value.qual2_lgem_min_base_value;
		if(id__120 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(120, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__120, writer);
			
		}
		uint id__121 = value.qual2_lgem_max_base_value;
		if(id__121 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(121, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__121, writer);
			
		}
		uint id__122 = value.qual3_sgem_min_base_value;
		if(id__122 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(122, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__122, writer);
			
		}
		uint id__123 = value.qual3_sgem_max_base_value;
		if(id__123 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(123, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__123, writer);
			
		}
		uint id__124 = value.qual3_lgem_min_base_value;
		if(id__124 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(124, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__124, writer);
			
		}
		uint id__125 = value.qual3_lgem_max_base_value;
		if(id__125 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(125, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__125, writer);
			
		}
		uint id__126 = value.qual4_sgem_min_base_value;
		// Quality 4's sgem min is 126. The lgem min of quality k is 116 + 4 × (k − 1), which is
		// 128 here.
		if(id__126 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(126, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__126, writer);
			
		}
		uint id__127 = value.qual4_sgem_max_base_value;
		if(id__127 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(127, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__127, writer);
			
		}
		uint id__128 = value.qual4_lgem_min_base_value;
		if(id__128 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(128, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__128, writer);
			
		}
		uint id__129 = value.qual4_lgem_max_base_value;
		if(id__129 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(129, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__129, writer);
			
		}
		uint id__130 = value.qual5_sgem_min_base_value;
		if(id__130 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(130, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__130, writer);
			
		}
		uint id__131 = value.qual5_sgem_max_base_value;
		if(id__131 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(131, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__131, writer);
			
		}
		uint id__132 = value.qual5_lgem_min_base_value;
		if(id__132 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(132, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__132, writer);
			
		}
		uint id__133 = value.qual5_lgem_max_base_value;
		if(id__133 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(133, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__133, writer);
			
		}
		uint id__134 = value.qual6_sgem_min_base_value;
		// Quality 6's block ends at 137 and the float fields begin at 138, so the gem grid has no
		// free number left for a seventh quality.
		if(id__134 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(134, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__134, writer);
			
		}
		uint id__135 = value.qual6_sgem_max_base_value;
		if(id__135 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(135, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__135, writer);
			
		}
		uint id__136 = value.qual6_lgem_min_base_value;
		if(id__136 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(136, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__136, writer);
			
		}
		uint id__137 = value.qual6_lgem_max_base_value;
		if(id__137 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(137, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__137, writer);
			
		}
		// The angles and ratios follow the Fixed32 rule: six bytes each when non-zero, nothing
		// when exactly zero.
		float id__138 = value.critical_smallcrit_begin_angle;
		// Field 138 uses a Fixed32 header: (138 << 3) | 5 = 1109, written 0xD5 0x08.
		if(id__138 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(138, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__138, writer);
			
		}
		float id__139 = value.critical_smallcrit_end_angle;
		// The end angle is written without being compared with the begin angle, so a begin larger
		// than the end reaches the stream as given.
		if(id__139 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(139, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__139, writer);
			
		}
		float id__140 = value.critical_smallcrit_damage_ratio;
		// A damage ratio of 1.0f encodes as the value bytes 00 00 80 3F. Ratios below 1 or above 1
		// cost the same four bytes.
		if(id__140 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(140, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__140, writer);
			
		}
		float id__141 = value.critical_largecrit_begin_angle;
		// Fields 141 to 143 repeat the begin, end and ratio order of 138 to 140, three numbers
		// higher.
		if(id__141 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(141, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__141, writer);
			
		}
		float id__142 = value.critical_largecrit_end_angle;
		if(id__142 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(142, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__142, writer);
			
		}
		float id__143 = value.critical_largecrit_damage_ratio;
		if(id__143 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(143, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__143, writer);
			
		}
		// The score_ fields are signed and are written with WriteInt32 under a Varint header.
		// Standard protobuf int32 encoding sign-extends a negative number to 64 bits, so any
		// negative score costs ten value bytes. For example, -1 under field 144 takes 2 header
		// bytes plus 10, twelve in all, while 100 takes 2 plus 1. A score of zero is still dropped
		// by the default check and is never on the wire.
		int id__144 = value.score_global_skill;
		// Field 144's header is (144 << 3) | 0 = 1152, written 0x80 0x09. A score of 5 costs three
		// bytes in total.
		if(id__144 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(144, WireType.Variant, writer);
				
			// The member is int, so WriteInt32 is used under the same Varint header as the uint
			// fields. Non-negative values encode exactly as WriteUInt32 would encode them.
			ProtoWriter.WriteInt32(id__144, writer);
			
		}
		int id__145 = value.score_pickup_gold;
		// The pickup scores in 145 to 153 list gold and grog, then mana, which has no base-value
		// pair, and then eventstar through extratime in the order of the pairs at 98 to 113.
		if(id__145 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(145, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__145, writer);
			
		}
		int id__146 = value.score_pickup_grog;
		if(id__146 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(146, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__146, writer);
			
		}
		int id__147 = value.score_pickup_mana;
		if(id__147 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(147, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__147, writer);
			
		}
		int id__148 = value.score_pickup_eventstar;
		if(id__148 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(148, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__148, writer);
			
		}
		int id__149 = value.score_pickup_speedboost;
		if(id__149 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(149, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__149, writer);
			
		}
		int id__150 = value.score_pickup_healitem;
		if(id__150 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(150, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__150, writer);
			
		}
		int id__151 = value.score_pickup_rage;
		if(id__151 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(151, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__151, writer);
			
		}
		int id__152 = value.score_pickup_invincibility;
		if(id__152 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(152, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__152, writer);
			
		}
		int id__153 = value.score_pickup_extratime;
		if(id__153 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(153, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__153, writer);
			
		}
		// Pickup scores per gem follow the same quality order in pairs (sgem, lgem) from field
		// 154. Quality k's sgem score is field 154 + 2 × (k − 1), so quality 6 occupies 164 and
		// 165.
		int id__154 = value.score_pickup_qual1_sgem;
		if(id__154 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(154, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__154, writer);
			
		}
		int id__155 = value.score_pickup_qual1_lgem;
		if(id__155 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(155, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__155, writer);
			
		}
		int id__156 = value.score_pickup_qual2_sgem;
		if(id__156 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(156, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__156, writer);
			
		}
		int id__157 = value.score_pickup_qual2_lgem;
		if(id__157 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(157, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__157, writer);
			
		}
		int id__158 = value.score_pickup_qual3_sgem;
		if(id__158 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(158, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__158, writer);
			
		}
		int id__159 = value.score_pickup_qual3_lgem;
		if(id__159 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(159, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__159, writer);
			
		}
		int id__160 = value.score_pickup_qual4_sgem;
		if(id__160 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(160, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__160, writer);
			
		}
		int id__161 = value.score_pickup_qual4_lgem;
		if(id__161 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(161, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__161, writer);
			
		}
		int id__162 = value.score_pickup_qual5_sgem;
		if(id__162 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(162, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__162, writer);
			
		}
		int id__163 = value.score_pickup_qual5_lgem;
		if(id__163 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(163, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__163, writer);
			
		}
		int id__164 = value.score_pickup_qual6_sgem;
		// Quality 6 ends the pickup pairs at 164 and 165. The collision scores begin at 166.
		if(id__164 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(164, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__164, writer);
			
		}
		int id__165 = value.score_pickup_qual6_lgem;
		if(id__165 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(165, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__165, writer);
			
		}
		int id__166 = value.score_normal_collide;
		// The collision, gate, tower and headquarters scores in 166 to 175 are signed. A value
		// such as -50 is encoded as CE FF FF FF FF FF FF FF FF 01.
		if(id__166 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(166, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__166, writer);
			
		}
		int id__167 = value.score_bomb_collide;
		if(id__167 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(167, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__167, writer);
			
		}
		int id__168 = value.score_gate_collide;
		if(id__168 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(168, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__168, writer);
			
		}
		int id__169 = value.score_gate_close;
		if(id__169 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(169, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__169, writer);
			
		}
		int id__170 = value.score_hit_tower;
		// The hit and kill scores for tower and headquarters sit at 170 to 173. Each one is
		// written only when it is non-zero.
		if(id__170 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(170, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__170, writer);
			
		}
		int id__171 = value.score_hit_headquarters;
		if(id__171 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(171, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__171, writer);
			
		}
		int id__172 = value.score_kill_tower;
		if(id__172 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(172, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__172, writer);
			
		}
		int id__173 = value.score_kill_headquarters;
		if(id__173 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(173, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__173, writer);
			
		}
		int id__174 = value.score_monster_collide;
		if(id__174 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(174, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__174, writer);
			
		}
		int id__175 = value.score_building_collide;
		// Field 175 is the last signed member before the unsigned shell fields. The next header,
		// at 176, goes back to WriteUInt32.
		if(id__175 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(175, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__175, writer);
			
		}
		// Two fields per shell quality (icon art, then upgrade gold cost) starting at 176. Quality
		// k's icon art is field 176 + 2 × (k − 1), so quality 6 occupies 186 and 187.
		uint id__176 = value.shell_quality_1_shell_icon_art;
		// Field 176's header is (176 << 3) | 0 = 1408, written 0x80 0x0B.
		if(id__176 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(176, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__176, writer);
			
		}
		uint id__177 = value.shell_quality_1_shell_upgrade_gold_cost;
		// An upgrade cost of 0 is omitted, so on the wire a free upgrade looks the same as a
		// missing entry.
		if(id__177 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(177, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__177, writer);
			
		}
		uint id__178 = value.shell_quality_2_shell_icon_art;
		if(id__178 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(178, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__178, writer);
			
		}
		uint id__179 = value.shell_quality_2_shell_upgrade_gold_cost;
		if(id__179 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(179, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__179, writer);
			
		}
		uint id__180 = value.shell_quality_3_shell_icon_art;
		if(id__180 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(180, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__180, writer);
			
		}
		uint id__181 = value.shell_quality_3_shell_upgrade_gold_cost;
		if(id__181 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(181, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__181, writer);
			
		}
		uint id__182 = value.shell_quality_4_shell_icon_art;
		if(id__182 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(182, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__182, writer);
			
		}
		uint id__183 = value.shell_quality_4_shell_upgrade_gold_cost;
		if(id__183 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(183, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__183, writer);
			
		}
		uint id__184 = value.shell_quality_5_shell_icon_art;
		if(id__184 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(184, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__184, writer);
			
		}
		uint id__185 = value.shell_quality_5_shell_upgrade_gold_cost;
		if(id__185 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(185, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__185, writer);
			
		}
		uint id__186 = value.shell_quality_6_shell_icon_art;
		// Quality 6's icon art is field 186 and its cost is 187. The kill streak pair follows at
		// 188 and 189.
		if(id__186 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(186, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__186, writer);
			
		}
		uint id__187 = value.shell_quality_6_shell_upgrade_gold_cost;
		if(id__187 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(187, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__187, writer);
			
		}
		// The streak time and streak maximum are separate fields, each skipped when zero.
		uint id__188 = value.kill_streak_streak_time;
		if(id__188 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(188, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__188, writer);
			
		}
		uint id__189 = value.kill_streak_streak_max;
		// A streak max of 0 is dropped even when field 188 was written, so a reader can receive a
		// streak time with no max.
		if(id__189 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(189, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__189, writer);
			
		}
		uint id__190 = value.collide_sfx_id;
		// Field 190 is a single uint placed between the streak pair and the guard costs.
		if(id__190 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(190, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__190, writer);
			
		}
		// The three guard costs are written independently; a zero cost is dropped and reads back
		// as 0.
		uint id__191 = value.ugc_guard_cost_guard_grog_norm;
		if(id__191 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(191, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__191, writer);
			
		}
		uint id__192 = value.ugc_guard_cost_guard_grog_miniboss;
		if(id__192 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(192, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__192, writer);
			
		}
		uint id__193 = value.ugc_guard_cost_guard_grog_boss;
		if(id__193 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(193, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__193, writer);
			
		}
		// This repeated field is written unpacked: each element gets its own field-194 header, so
		// three elements cost three two-byte headers plus their varints. Element order and
		// duplicates are kept exactly as in the list. A null list and an empty list both write
		// nothing, so a reader cannot tell them apart. Unlike the scalars, elements are not
		// filtered, so a 0 in the list is written.
		List<uint> id__194 = value.ugc_guard_cost_fcost_quality;
		// The null test is the only guard on this list. An empty list passes it, and the loop
		// below then runs zero times.
		if(id__194 != null)
		{
			// List<uint> implements the non-generic IList, so this 'as' conversion yields the same
			// list and is not null inside the null check above.
			var list = id__194 as IList;
			// The List enumerator throws if the list is changed while this loop runs. Fields
			// written before the throw stay in the writer and the record is left partial, so the
			// list must not be modified during serialization.
			IEnumerator en = list.GetEnumerator();
			// Elements leave in list index order, so [3, 1, 3] writes three field-194 entries
			// carrying 3, 1 and 3.
			while(en.MoveNext())
			{
				// The non-generic enumerator hands back each uint boxed. This cast unboxes it,
				// which succeeds because the list is declared List<uint>.
				var id__194__item = (uint)en.Current;
				
				// The header is repeated for every element. Writing it once before the loop would
				// leave the later varints without a field number and break decoding of everything
				// after them.
				ProtoWriter.WriteFieldHeader(194, WireType.Variant, writer);
				
				// Each element costs the header 0x90 0x0C, from (194 << 3) | 0 = 1552, plus its
				// varint. The list [0, 300] writes 0x90 0x0C 0x00 0x90 0x0C 0xAC 0x02.
				ProtoWriter.WriteUInt32(id__194__item, writer);
				
			}
		}
		uint id__195 = value.treasure_ship_id;
		// Field 195 is tested like any other scalar, whatever the list wrote before it.
		if(id__195 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(195, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__195, writer);
			
		}
		// This comes right after the repeated field, and field numbers keep ascending, so the
		// elements of 194 sit between fields 193 and 195 in the output.
		float id__196 = value.collide_stun_time;
		// A stun time of 1.5f has the bit pattern 0x3FC00000 and goes out as 00 00 C0 3F after the
		// header.
		if(id__196 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(196, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__196, writer);
			
		}
		uint id__197 = value.collide_stun_art;
		// The stun art and its attach node, fields 197 and 198, are separate uints. Either can be
		// present without the other.
		if(id__197 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(197, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__197, writer);
			
		}
		uint id__198 = value.collide_art_attach_node;
		if(id__198 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(198, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__198, writer);
			
		}
		float id__199 = value.max_fleet_speed;
		// Fields 199 and 200 are independent floats. The speed is not checked against the ratio,
		// and each is dropped only when exactly 0f.
		if(id__199 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(199, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__199, writer);
			
		}
		float id__200 = value.min_fleet_speed_buff_ratio;
		if(id__200 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(200, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__200, writer);
			
		}
		float id__201 = value.mini_boss_play_music_delay;
		// The mini-boss settings span 201 to 207: six floats, each tested on its own, then one art
		// id.
		if(id__201 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(201, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__201, writer);
			
		}
		float id__202 = value.mini_boss_health_bar_delay;
		if(id__202 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(202, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__202, writer);
			
		}
		float id__203 = value.mini_boss_start_fall_coins_delay;
		if(id__203 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(203, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__203, writer);
			
		}
		float id__204 = value.mini_boss_coins_fall_sec;
		if(id__204 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(204, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__204, writer);
			
		}
		float id__205 = value.mini_boss_coins_fall_radius;
		if(id__205 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(205, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__205, writer);
			
		}
		float id__206 = value.mini_boss_player_collect_coins_time;
		if(id__206 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(206, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__206, writer);
			
		}
		uint id__207 = value.mini_boss_coins_art_id;
		// The mini-boss coin art id closes that group. A value of 0 here leaves field 207 out even
		// when the coin timings are present.
		if(id__207 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(207, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__207, writer);
			
		}
		// A delay of 0 is not written and reads back as 0; only non-zero delays appear in the
		// stream.
		float id__208 = value.boss_pause_fleet_delay;
		if(id__208 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(208, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__208, writer);
			
		}
		float id__209 = value.boss_play_music_delay;
		// Fields 208 to 221 hold fourteen independent floats. Their write order follows field
		// numbers only.
		if(id__209 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(209, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__209, writer);
			
		}
		float id__210 = value.boss_camera_pan_delay;
		if(id__210 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(210, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__210, writer);
			
		}
		float id__211 = value.boss_start_spawn_delay;
		if(id__211 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(211, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__211, writer);
			
		}
		float id__212 = value.boss_health_bar_delay;
		if(id__212 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(212, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__212, writer);
			
		}
		float id__213 = value.boss_spawn_siren_out_delay;
		if(id__213 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(213, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__213, writer);
			
		}
		float id__214 = value.boss_boss_appear_delay;
		if(id__214 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(214, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__214, writer);
			
		}
		float id__215 = value.boss_siren_disappear_delay;
		if(id__215 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(215, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__215, writer);
			
		}
		float id__216 = value.boss_camera_to_fleet_delay;
		if(id__216 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(216, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__216, writer);
			
		}
		float id__217 = value.boss_resume_fleet_movement_delay;
		if(id__217 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(217, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__217, writer);
			
		}
		float id__218 = value.boss_start_fall_coins_delay;
		if(id__218 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(218, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__218, writer);
			
		}
		float id__219 = value.boss_coins_fall_sec;
		if(id__219 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(219, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__219, writer);
			
		}
		float id__220 = value.boss_coins_fall_radius;
		if(id__220 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(220, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__220, writer);
			
		}
		float id__221 = value.boss_player_collect_coins_time;
		if(id__221 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(221, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__221, writer);
			
		}
		uint id__222 = value.boss_coins_art_id;
		// Field 222 ends the boss group with the coin art id. It is a uint, so it goes back to the
		// Varint wire type after fourteen Fixed32 fields.
		if(id__222 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(222, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__222, writer);
			
		}
		// The two weightings are separate uints, each dropped when zero. A reader that combines
		// them gets 0 for a missing one.
		uint id__223 = value.leader_weighting_facter;
		if(id__223 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(223, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__223, writer);
			
		}
		uint id__224 = value.member_weighting_facter;
		if(id__224 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(224, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__224, writer);
			
		}
		uint id__225 = value.blackpear_icon_art;
		// Field 225 is an art id and follows the usual zero rule. Its header is (225 << 3) | 0 =
		// 1800, written 0x88 0x0E.
		if(id__225 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(225, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__225, writer);
			
		}
		// The asset ids in this run share the zero rule: an id of 0 leaves the field out, and
		// nothing else separates a missing id from id 0.
		uint id__226 = value.vfx_asset_id_star_explosion_art_id;
		if(id__226 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(226, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__226, writer);
			
		}
		uint id__227 = value.vfx_asset_id_gold_explosion_art_id;
		if(id__227 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(227, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__227, writer);
			
		}
		uint id__228 = value.vfx_asset_id_grog_explosion_art_id;
		if(id__228 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(228, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__228, writer);
			
		}
		uint id__229 = value.vfx_asset_id_building_complete_art_id;
		if(id__229 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(229, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__229, writer);
			
		}
		uint id__230 = value.vfx_asset_id_building_progress_art_id;
		if(id__230 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(230, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__230, writer);
			
		}
		uint id__231 = value.vfx_asset_id_victory_celebrate_art_id;
		if(id__231 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(231, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__231, writer);
			
		}
		uint id__232 = value.vfx_asset_id_ship_sinking_art_id;
		if(id__232 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(232, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__232, writer);
			
		}
		uint id__233 = value.vfx_asset_id_building_destroy_art_id;
		if(id__233 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(233, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__233, writer);
			
		}
		uint id__234 = value.vfx_asset_id_character_select_sparkle_art_id;
		if(id__234 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(234, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__234, writer);
			
		}
		uint id__235 = value.vfx_asset_id_speed_drop_valid_fx;
		// The _fx ids at 235 to 238 are uints with the same encoding as the _art_id members before
		// them. The differing suffix changes nothing on the wire.
		if(id__235 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(235, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__235, writer);
			
		}
		uint id__236 = value.vfx_asset_id_attack_drop_valid_fx;
		if(id__236 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(236, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__236, writer);
			
		}
		uint id__237 = value.vfx_asset_id_invinc_drop_valid_fx;
		if(id__237 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(237, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__237, writer);
			
		}
		uint id__238 = value.vfx_asset_id_health_drop_valid_fx;
		if(id__238 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(238, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__238, writer);
			
		}
		uint id__239 = value.vfx_asset_id_siren_spawn_boss_fx;
		if(id__239 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(239, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__239, writer);
			
		}
		uint id__240 = value.vfx_asset_id_siren_disappear_fx;
		if(id__240 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(240, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__240, writer);
			
		}
		uint id__241 = value.vfx_asset_id_ship_invu_fx;
		if(id__241 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(241, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__241, writer);
			
		}
		uint id__242 = value.vfx_asset_id_monster_destroy_vfx;
		if(id__242 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(242, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__242, writer);
			
		}
		uint id__243 = value.boss_destroy_vfx_id;
		// Fields 243 and 244 lack the vfx_asset_id prefix but are encoded the same way, as varints
		// dropped when 0.
		if(id__243 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(243, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__243, writer);
			
		}
		uint id__244 = value.hq_destroy_vfx_id;
		if(id__244 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(244, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__244, writer);
			
		}
		float id__245 = value.movement_stun_invu_time;
		// The stun and invulnerability times in 245 to 249 are independent floats. None of them is
		// compared with another here.
		if(id__245 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(245, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__245, writer);
			
		}
		float id__246 = value.attack_stun_time;
		if(id__246 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(246, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__246, writer);
			
		}
		float id__247 = value.max_attack_stun_time;
		// The maximum stun time is written without being checked against attack_stun_time in field
		// 246, so a maximum below the base time reaches the stream unchanged.
		if(id__247 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(247, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__247, writer);
			
		}
		float id__248 = value.attack_stun_invu_time;
		if(id__248 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(248, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__248, writer);
			
		}
		float id__249 = value.tap_target_lock_time;
		if(id__249 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(249, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__249, writer);
			
		}
		// Max and min scale are independent floats; neither is compared with the other here, and a
		// zero scale is omitted.
		float id__250 = value.target_ring_max_scale;
		if(id__250 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(250, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__250, writer);
			
		}
		float id__251 = value.target_ring_min_scale;
		if(id__251 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(251, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__251, writer);
			
		}
		uint id__252 = value.target_ring_art_id;
		// The ring art id is a uint between float fields. The wire type switches per field, with
		// no separator.
		if(id__252 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(252, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__252, writer);
			
		}
		uint id__253 = value.question_mark_art_id;
		if(id__253 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(253, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__253, writer);
			
		}
		float id__254 = value.turn_to_target_time;
		// A turn time of 0f is omitted. A negative time is non-zero and is written as its four
		// bytes.
		if(id__254 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(254, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__254, writer);
			
		}
		uint id__255 = value.pvp_slot_cooldown;
		// Field 255's header is (255 << 3) | 0 = 2040, written 0xF8 0x0F.
		if(id__255 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(255, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__255, writer);
			
		}
		// Field 256 still fits a two-byte header: (256 << 3) | 0 = 2048, written 0x80 0x10. Any
		// number up to 2047 needs at most two header bytes.
		uint id__256 = value.pvp_max_times;
		if(id__256 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__256, writer);
			
		}
		// As with every uint here, 0 is not written. Whatever 0 stands for in this field must
		// therefore be what the reader assumes when the field is absent.
		uint id__257 = value.pvp_max_times_reset_type;
		if(id__257 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__257, writer);
			
		}
		uint id__258 = value.friend_ship_slot_cooldown;
		// Fields 258 to 261 hold a cooldown, two maximums and a reset type. They keep the
		// cooldown, max and reset-type order of the pvp fields at 255 to 257, with one extra
		// maximum.
		if(id__258 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__258, writer);
			
		}
		uint id__259 = value.friend_ship_max_friend_times;
		if(id__259 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__259, writer);
			
		}
		uint id__260 = value.friend_ship_max_times;
		if(id__260 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__260, writer);
			
		}
		uint id__261 = value.friend_ship_max_times_reset_type;
		if(id__261 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__261, writer);
			
		}
		// A ship id of 0 is not written, so the reader sees no first or second ship rather than
		// ship 0.
		uint id__262 = value.new_player_first_ship_id;
		if(id__262 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__262, writer);
			
		}
		uint id__263 = value.new_player_second_ship_id;
		if(id__263 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__263, writer);
			
		}
		uint id__264 = value.publish_version_question_mark_art_id;
		// Field 264 is a separate art id from question_mark_art_id at 253. The two are written
		// independently, and either can be 0 and absent.
		if(id__264 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(264, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__264, writer);
			
		}
		uint id__265 = value.pvp_attack_point_art_id;
		// The attack point art and sizes, 265 to 267, are uints. The attack point positions that
		// follow are floats under Fixed32.
		if(id__265 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(265, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__265, writer);
			
		}
		uint id__266 = value.pvp_attack_point_size_x;
		if(id__266 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(266, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__266, writer);
			
		}
		uint id__267 = value.pvp_attack_point_size_z;
		if(id__267 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(267, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__267, writer);
			
		}
		// Each coordinate is its own field and is skipped on its own. A point at x = 0, y = 3.5
		// writes only the y field, and the reader must fill x with 0.
		float id__268 = value.pvp_left_attack_point_x;
		if(id__268 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(268, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__268, writer);
			
		}
		float id__269 = value.pvp_left_attack_point_y;
		if(id__269 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__269, writer);
			
		}
		float id__270 = value.pvp_right_attack_point_x;
		// The right point uses 270 and 271 and the bottom point 272 and 273. Each point takes an x
		// and a y, in that order.
		if(id__270 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__270, writer);
			
		}
		float id__271 = value.pvp_right_attack_point_y;
		if(id__271 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(271, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__271, writer);
			
		}
		float id__272 = value.pvp_bottom_attack_point_x;
		if(id__272 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__272, writer);
			
		}
		float id__273 = value.pvp_bottom_attack_point_y;
		if(id__273 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__273, writer);
			
		}
		// The maximum and initial slot counts are separate fields, and no relation between them is
		// checked here. Either one may be omitted on its own when zero.
		uint id__274 = value.max_monster_slot_number;
		if(id__274 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(274, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__274, writer);
			
		}
		uint id__275 = value.initial_monster_slot_number;
		// The initial slot count is written even when it exceeds the maximum in field 274. Nothing
		// here compares the two.
		if(id__275 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(275, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__275, writer);
			
		}
		uint id__276 = value.buy_monster_slot_cost;
		// The slot cost and the slots added per purchase, 276 and 277, are tested separately. A
		// purchase cost of 0 is indistinguishable from an absent one.
		if(id__276 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(276, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__276, writer);
			
		}
		uint id__277 = value.buy_monster_slot_added;
		if(id__277 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(277, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__277, writer);
			
		}
		uint id__278 = value.survive_sec_drop;
		// Fields 278 and 279 are whole-number uints, not floats, so a fractional duration cannot
		// be stored in them.
		if(id__278 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(278, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__278, writer);
			
		}
		uint id__279 = value.survive_sec_gem;
		if(id__279 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(279, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__279, writer);
			
		}
		uint id__280 = value.can_absorb_drop;
		// This is written as a uint varint like a count. Any non-zero value goes out as given, so
		// 1 costs three bytes with its two-byte header.
		if(id__280 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(280, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__280, writer);
			
		}
		uint id__281 = value.can_absorb_gem;
		if(id__281 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(281, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__281, writer);
			
		}
		uint id__282 = value.normal_stage_pickup_time;
		// The two pickup times, 282 and 283, are uints. Each is dropped when 0, independently of
		// the other.
		if(id__282 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(282, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__282, writer);
			
		}
		uint id__283 = value.pvp_pickup_time;
		if(id__283 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(283, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__283, writer);
			
		}
		// Tutorial ids use the same zero rule: an id of 0 does not appear in the stream.
		uint id__284 = value.tutorial_tutorial_guard_monster_id;
		if(id__284 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(284, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__284, writer);
			
		}
		uint id__285 = value.tutorial_tutorial_gift_monster_ship_1_id;
		// The three gift ship ids are separate fields, 285 to 287. Any subset may be present, and
		// absent ones read back as 0.
		if(id__285 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(285, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__285, writer);
			
		}
		uint id__286 = value.tutorial_tutorial_gift_monster_ship_2_id;
		if(id__286 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(286, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__286, writer);
			
		}
		uint id__287 = value.tutorial_tutorial_gift_monster_ship_3_id;
		if(id__287 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(287, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__287, writer);
			
		}
		// An interval of 0 is not written; the reader gets 0 back.
		uint id__288 = value.collect_rescource_interval_sec;
		if(id__288 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(288, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__288, writer);
			
		}
		// Same unpacked encoding as field 194: one field-289 header per element, zero elements
		// included, and no bytes for a null or empty list.
		List<uint> id__289 = value.buy_monster_slot_times_by_dock_level_dock_level;
		if(id__289 != null)
		{
			// For a List<uint>, the as-conversion returns the same object, so the loop walks the
			// member's own list.
			var list = id__289 as IList;
			IEnumerator en = list.GetEnumerator();
			while(en.MoveNext())
			{
				// Unboxes the element returned by the non-generic enumerator; this is valid
				// because the list is List<uint>.
				var id__289__item = (uint)en.Current;
				
				// One header per element, as for field 194; each varint needs its own field number
				// in front of it.
				ProtoWriter.WriteFieldHeader(289, WireType.Variant, writer);
				
				// Field 289's header is (289 << 3) | 0 = 2312, written 0x88 0x12. The list [1, 2]
				// writes 0x88 0x12 0x01 0x88 0x12 0x02.
				ProtoWriter.WriteUInt32(id__289__item, writer);
				
			}
		}
		uint id__290 = value.player_init_gold_storage;
		// The initial gold and grog storage, 290 and 291, are separate from the starting amounts
		// in fields 10 and 11. All four are written independently.
		if(id__290 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(290, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__290, writer);
			
		}
		uint id__291 = value.player_init_grog_storage;
		if(id__291 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(291, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__291, writer);
			
		}
		// This is the record's only string member. It uses wire type 2, and the Varint fields on
		// either side are unaffected.
		string id__292 = value.variable_list_info;
		// Null and the empty string are both skipped, so the reader cannot tell them apart. A
		// string of only spaces is not empty and is written.
		if(id__292 != null && id__292 != "")
		{
			
			// Length-delimited: the header is followed by a varint byte count and then the
			// string's bytes. Field 292 with wire type String gives header value (292 << 3) | 2 =
			// 2338, written as two bytes 0xA2 0x12.
			ProtoWriter.WriteFieldHeader(292, WireType.String, writer);
				
			// Protobuf strings are UTF-8, so the length prefix counts encoded bytes, not chars. A
			// three-letter ASCII string writes 1 length byte plus 3, while a non-ASCII char takes
			// two to four bytes.
			ProtoWriter.WriteString(id__292, writer);
			
		}
		uint id__293 = value.init_wisp_slot;
		// Field 293 follows the string. Its header is (293 << 3) | 0 = 2344, written 0xA8 0x12.
		if(id__293 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(293, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__293, writer);
			
		}
		// Every float in this run is Fixed32: six bytes when non-zero, including header, and none
		// when zero.
		float id__294 = value.super_sail_mode_time;
		if(id__294 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(294, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__294, writer);
			
		}
		float id__295 = value.super_sail_speedup_ratio;
		// A speedup ratio of 2.0f encodes as 00 00 00 40. Like every float here, it is stored at
		// full single precision with no scaling.
		if(id__295 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(295, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__295, writer);
			
		}
		float id__296 = value.super_sail_damage_ratio;
		if(id__296 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(296, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__296, writer);
			
		}
		float id__297 = value.super_sail_damage_plus;
		if(id__297 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(297, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__297, writer);
			
		}
		float id__298 = value.super_sail_pickup_spawn_time;
		if(id__298 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(298, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__298, writer);
			
		}
		float id__299 = value.super_sail_pickup_spawn_range;
		if(id__299 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(299, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__299, writer);
			
		}
		float id__300 = value.super_sail_pickup_survive_time;
		if(id__300 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(300, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__300, writer);
			
		}
		uint id__301 = value.vfx_id_active_super_sail_mode;
		// Fields 301 to 304 switch back to uint varints for the super sail effect ids and their
		// attach node.
		if(id__301 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(301, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__301, writer);
			
		}
		uint id__302 = value.super_sail_vfx_attach_node;
		if(id__302 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(302, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__302, writer);
			
		}
		uint id__303 = value.vfx_id_super_sail_collide_monster;
		if(id__303 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(303, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__303, writer);
			
		}
		uint id__304 = value.vfx_id_super_sail_kill_monster;
		if(id__304 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(304, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__304, writer);
			
		}
		uint id__305 = value.ugc_entry_gate_art_id;
		if(id__305 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(305, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__305, writer);
			
		}
		uint id__306 = value.ugc_entry_gate_size_x;
		// The gate sizes x and z, 306 and 307, are uints, unlike the float gate positions that
		// follow.
		if(id__306 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(306, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__306, writer);
			
		}
		uint id__307 = value.ugc_entry_gate_size_z;
		if(id__307 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(307, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__307, writer);
			
		}
		// The gate coordinates follow the same rule as the attack points: a zero component is left
		// out and reads back as 0.
		float id__308 = value.pvp_left_gate_x;
		if(id__308 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(308, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__308, writer);
			
		}
		float id__309 = value.pvp_left_gate_y;
		// The left gate's y is field 309. The right and bottom gates use 310 to 313, in the same
		// x-then-y order.
		if(id__309 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(309, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__309, writer);
			
		}
		float id__310 = value.pvp_right_gate_x;
		if(id__310 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(310, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__310, writer);
			
		}
		float id__311 = value.pvp_right_gate_y;
		if(id__311 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(311, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__311, writer);
			
		}
		float id__312 = value.pvp_bottom_gate_x;
		if(id__312 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(312, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__312, writer);
			
		}
		float id__313 = value.pvp_bottom_gate_y;
		if(id__313 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(313, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__313, writer);
			
		}
		float id__314 = value.monster_extra_detect_range;
		// The monster range and timing floats in 314 to 318 are each tested alone. A fade start of
		// 0f is omitted even when a fade time is present.
		if(id__314 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(314, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__314, writer);
			
		}
		float id__315 = value.monster_attack_range_grow_time;
		if(id__315 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(315, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__315, writer);
			
		}
		float id__316 = value.monster_attack_range_fade_out_start;
		if(id__316 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(316, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__316, writer);
			
		}
		float id__317 = value.monster_attack_range_fade_out_time;
		if(id__317 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(317, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__317, writer);
			
		}
		float id__318 = value.monster_attack_range_shrink_time;
		if(id__318 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(318, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__318, writer);
			
		}
		uint id__319 = value.unlock_task_stage;
		// Field 319 is a single uint between the monster floats and the collision art ids.
		if(id__319 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(319, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__319, writer);
			
		}
		uint id__320 = value.vfx_self_collide_art;
		// The four collision art ids, 320 to 323, are each dropped at 0. Their headers run from
		// 0x80 0x14 to 0x98 0x14.
		if(id__320 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(320, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__320, writer);
			
		}
		uint id__321 = value.vfx_mob_collide_art;
		if(id__321 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(321, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__321, writer);
			
		}
		uint id__322 = value.vfx_shore_collide_art;
		if(id__322 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(322, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__322, writer);
			
		}
		uint id__323 = value.vfx_building_collide_art;
		if(id__323 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(323, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__323, writer);
			
		}
		uint id__324 = value.init_pearl;
		// Field 324 sits far from init_gold and init_grog at 10 and 11. Field numbers need not
		// group related members; they only need to stay unique.
		if(id__324 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(324, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__324, writer);
			
		}
		uint id__325 = value.leaderboard_size;
		// The size is written as any uint. A leaderboard_size of 0 is absent from the stream.
		if(id__325 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(325, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__325, writer);
			
		}
		uint id__326 = value.battle_max_monster_indicator_number;
		if(id__326 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(326, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__326, writer);
			
		}
		float id__327 = value.battle_indicator_refresh_second;
		// The refresh interval is a float. A value such as 0.25f has the bit pattern 0x3E800000
		// and is written 00 00 80 3E.
		if(id__327 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(327, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__327, writer);
			
		}
		// Min and max indicator scales are written independently; a zero scale leaves its field
		// out.
		float id__328 = value.battle_indicator_min_scale;
		if(id__328 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(328, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__328, writer);
			
		}
		float id__329 = value.battle_indicator_max_scale;
		if(id__329 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(329, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__329, writer);
			
		}
		uint id__330 = value.reverse_bullet_art;
		// The reverse bullet art, hit effect and attach node, 330 to 332, are three independent
		// uints.
		if(id__330 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(330, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__330, writer);
			
		}
		uint id__331 = value.reverse_bullet_hit_vfx;
		if(id__331 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(331, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__331, writer);
			
		}
		uint id__332 = value.reverse_bullet_hit_vfx_attach_node;
		if(id__332 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(332, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__332, writer);
			
		}
		uint id__333 = value.tutorial_stage_id;
		// The tutorial stage id, 333, is separate from tutorial_match_stage_uid at 340. Each is
		// written only when non-zero.
		if(id__333 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(333, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__333, writer);
			
		}
		uint id__334 = value.friend_reward_number;
		// The friend, ally and total reward numbers are written as stored. The total is not
		// computed from the other two here.
		if(id__334 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(334, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__334, writer);
			
		}
		uint id__335 = value.ally_reward_number;
		if(id__335 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(335, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__335, writer);
			
		}
		uint id__336 = value.total_reward_number;
		if(id__336 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(336, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__336, writer);
			
		}
		// Fields past 255 still use two-byte headers, and each float value is a fixed four bytes.
		float id__337 = value.SuperSail_blink_length;
		if(id__337 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(337, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__337, writer);
			
		}
		float id__338 = value.SuperSail_blink_spdStart;
		// The start and end speeds are separate floats. One can be 0f and omitted while the other
		// is written.
		if(id__338 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(338, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__338, writer);
			
		}
		float id__339 = value.SuperSail_blink_spdEnd;
		if(id__339 != default(float))
		{
			
			ProtoWriter.WriteFieldHeader(339, WireType.Fixed32, writer);
				
			ProtoWriter.WriteSingle(id__339, writer);
			
		}
		uint id__340 = value.tutorial_match_stage_uid;
		// Field 340 is a uint id and follows the same zero rule as the other tutorial ids.
		if(id__340 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(340, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__340, writer);
			
		}
		uint id__341 = value.fake_account_9_icon_artid;
		// Fields 341 and 342 are two separate icon art ids. A 0 in either one omits only that
		// field.
		if(id__341 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(341, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__341, writer);
			
		}
		uint id__342 = value.fake_account_10_icon_artid;
		if(id__342 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(342, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__342, writer);
			
		}
		// These signed scores follow the same int32 rule as fields 144 to 175: ten value bytes
		// when negative, nothing when zero.
		int id__343 = value.score_explorer_killed;
		if(id__343 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(343, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__343, writer);
			
		}
		int id__344 = value.score_kill_floating_log;
		// Field 344 is signed like 343. A value of 1 costs three bytes: the header 0xC0 0x15 and
		// 0x01.
		if(id__344 != default(int))
		{
			
			ProtoWriter.WriteFieldHeader(344, WireType.Variant, writer);
				
			ProtoWriter.WriteInt32(id__344, writer);
			
		}
		uint id__345 = value.pickup_gold_vfx_id;
		// The gold and grog pickup effect ids, 345 and 346, are the last known members.
		if(id__345 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(345, WireType.Variant, writer);
				
			ProtoWriter.WriteUInt32(id__345, writer);
			
		}
		uint id__346 = value.pickup_grog_vfx_id;
		// Field 346 is the highest known number. Its header, (346 << 3) | 0 = 2768, is written
		// 0xD0 0x15.
		if(id__346 != default(uint))
		{
			
			ProtoWriter.WriteFieldHeader(346, WireType.Variant, writer);
				
			// After this call, only extension data can follow in the output for this record.
			ProtoWriter.WriteUInt32(id__346, writer);
			
		}
		// Unknown fields kept when the record was read are copied back here, after all known
		// fields. Fields from a newer schema are one example. This way a read-then-write round
		// trip does not drop them. If nothing was captured, nothing is appended. An extension may
		// carry the same number as a known scalar field. It then follows the known one in the
		// stream, and protobuf readers keep the last occurrence of a scalar, so the extension
		// value wins on the next read.
		ProtoWriter.AppendExtensionData(value, writer);
	}
	
}
