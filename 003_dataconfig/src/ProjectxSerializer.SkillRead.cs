/*
 * Reads one protobuf-net message from a ProtoReader into a dataconfig.SKILL. It loops over field
 * headers and dispatches on the field number, with one case for each known field; any other number
 * is stored on the object as extension data. The SKILL instance is created lazily. An instance
 * passed in is filled in place; otherwise a new one is built and registered through
 * ProtoReader.NoteObject when the first field arrives, or after the loop if none arrive.
 * Whole-number fields go through ReadUInt32 or ReadInt32, fractional fields through ReadSingle,
 * and one text field through ReadString. Only the object and the reader's position carry over
 * between iterations, so fields may arrive in any order and a later copy of a field overwrites an
 * earlier one.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProjectxSerializer : TypeModel
{
	/// <summary>
	/// Returns obj with every field found in the stream written over it. Fields absent from the
	/// stream keep whatever obj already held, or the type's defaults when a new instance is made
	/// here. Passing an existing instance therefore merges into it, and passing null asks for a
	/// fresh object. The check after the loop means the result is never null, even for an empty
	/// message.
	/// </summary>
	private static dataconfig.SKILL Read(dataconfig.SKILL obj, ProtoReader reader)
		{
			// Holds the field number from the latest header; zero or below marks the end of this
			// message's fields.
			int num;
			// ReadFieldHeader decodes a varint tag and yields tag >> 3 as the field number,
			// keeping the low three bits as the wire type for the next read call. For example,
			// byte 0x08 gives field 1 with wire type 0, and bytes 0x88 0x19 give tag 3208, which
			// is field 401. At the end of the message it yields 0, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Dispatch is by field number alone, so the order of cases does not matter;
				// default is listed first but is tried only when no case matches.
				switch (num)
				{
				// Reached for any field number that has no case below, for example 402 or 1000,
				// including numbers written by a newer schema.
				default:
					// Extension data is stored on the object itself, so an instance must exist
					// before the unknown field can be kept.
					if (obj == null)
					{
						// NoteObject registers the new instance with the reader, as every creation
						// point in this method does, before any data is attached to it.
						ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// AppendExtensionData copies the whole unknown field into obj's extension
					// store and consumes its payload. Consuming it matters: if the bytes were left
					// unread, the next ReadFieldHeader would start inside this field's payload and
					// misread it as a header. The call takes an IExtensible, so SKILL must
					// implement that interface for this line to compile.
					reader.AppendExtensionData(obj);
					// break leaves the switch, and since nothing follows the switch inside the
					// loop, control goes straight to the next ReadFieldHeader, the same as
					// continue in the other cases.
					break;
				// Field number 1: SKILL.id
				case 1:
				{
					// Every case starts with this lazy creation, so the first known field in an
					// empty stream decides when the object is built. Later fields find obj already
					// set and skip the block.
					if (obj == default(dataconfig.SKILL))
					{
						// The instance is assigned and registered in one expression, so obj is
						// never used unregistered.
						ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Field 1 arrives with header byte 0x08 when sent as a varint (wire type 0). A
					// value of 300 is encoded as AC 02: 0x2C plus 2 times 128. The cast to UInt32
					// does not change the value, since ReadUInt32 already returns that type.
					obj.@id = ((global::System.UInt32)reader.ReadUInt32());
					// continue goes back to the header loop. If field 1 appears twice, the second
					// value replaces the first, because each read is a plain assignment.
					continue;
				}
				// Field number 2: SKILL.type
				case 2:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x10 (2 << 3 | 0). Fields 1 to 15 fit their tag in one byte,
					// since 15 << 3 | 7 = 127 is the largest single-byte varint.
					obj.@type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 3: SKILL.pri_attack_category
				case 3:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x18. A value of 0 takes a single payload byte, 0x00, and still
					// overwrites any earlier value on obj.
					obj.@pri_attack_category = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 4: SKILL.attack_capability
				case 4:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x20. A value of 127 uses one payload byte (0x7F), while 128
					// needs two (0x80 0x01).
					obj.@attack_capability = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 5: SKILL.current_target
				case 5:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x28; the value is stored as sent, with no range check against
					// any list of targets.
					obj.@current_target = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 6: SKILL.icon
				case 6:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x30. A value of 1000 arrives as E8 07, which is 104 plus 7
					// times 128.
					obj.@icon = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 7: SKILL.ns_skill_type
				case 7:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x38 for the varint form.
					obj.@ns_skill_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 8: SKILL.ns_perform_perform_motion_art
				case 8:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x40. The largest value UInt32 can hold, 4294967295, takes five
					// payload bytes: FF FF FF FF 0F.
					obj.@ns_perform_perform_motion_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 9: SKILL.ns_perform_perform_effect_art
				case 9:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x48.
					obj.@ns_perform_perform_effect_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 10: SKILL.ns_perform_perform_effect_attach_node
				case 10:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x50.
					obj.@ns_perform_perform_effect_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 11: SKILL.ns_perform_whether_go_with_caster
				case 11:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x58. The value is read as a full unsigned integer, so any
					// number from 0 to 4294967295 is kept as sent; nothing here limits it to 0 or
					// 1.
					obj.@ns_perform_whether_go_with_caster = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 12: SKILL.ns_perform_attack_range_asset_enum
				case 12:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x60.
					obj.@ns_perform_attack_range_asset_enum = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 13: SKILL.ns_perform_object_faction
				case 13:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x68.
					obj.@ns_perform_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 14: SKILL.ns_perform_object_type
				case 14:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x70.
					obj.@ns_perform_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 15: SKILL.ns_perform_perform_sfx_id
				case 15:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header byte 0x78, which is 15 << 3, the last single-byte tag for a varint
					// field.
					obj.@ns_perform_perform_sfx_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 16: SKILL.ns_perform_search_range_search_range_type
				case 16:
				{
					// From field 16 on, every tag needs two bytes. The first is 0x80 plus (N mod
					// 16) × 8 plus the wire type, and the second is N div 16.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header bytes 0x80 0x01: tag 128 is 16 << 3 | 0, which no longer fits in
					// seven bits.
					obj.@ns_perform_search_range_search_range_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 17: SKILL.ns_perform_search_range_ring_option_1_min_radius_initial
				case 17:
				{
					// This is the first fractional field. It starts a run of initial, per-level
					// and per-level-square groups that are all read as single-precision floats.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// With wire type 5 the header is 0x8D 0x01 (tag 141), followed by four
					// little-endian bytes of IEEE 754 single precision. For example, 1.5 arrives
					// as 00 00 C0 3F, bit pattern 0x3FC00000.
					obj.@ns_perform_search_range_ring_option_1_min_radius_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 18: SKILL.ns_perform_search_range_ring_option_1_min_radius_increase_per_level
				case 18:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Each member of a group is a separate field and is assigned on its own. The
					// loop does not check that a group arrives complete, so a missing member keeps
					// its previous or default value.
					obj.@ns_perform_search_range_ring_option_1_min_radius_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 19: SKILL.ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square
				case 19:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 20: SKILL.ns_perform_search_range_ring_option_1_max_radius_initial
				case 20:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x01 (tag 165 = 20 << 3 | 5). The value 1.0 arrives as 00 00 80
					// 3F.
					obj.@ns_perform_search_range_ring_option_1_max_radius_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 21: SKILL.ns_perform_search_range_ring_option_1_max_radius_increase_per_level
				case 21:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// The cast to float does not change the value, since ReadSingle already
					// returns float.
					obj.@ns_perform_search_range_ring_option_1_max_radius_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 22: SKILL.ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square
				case 22:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 23: SKILL.ns_perform_search_range_wedge_option_2_min_radius_initial
				case 23:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x01 (tag 189). The value 0.5 arrives as 00 00 00 3F.
					obj.@ns_perform_search_range_wedge_option_2_min_radius_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 24: SKILL.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level
				case 24:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Four payload bytes follow the two-byte header, so a fractional field from 16
					// to 2047 takes six bytes in all.
					obj.@ns_perform_search_range_wedge_option_2_min_radius_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 25: SKILL.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square
				case 25:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 26: SKILL.ns_perform_search_range_wedge_option_2_max_radius_initial
				case 26:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x01 (tag 213).
					obj.@ns_perform_search_range_wedge_option_2_max_radius_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 27: SKILL.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level
				case 27:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// A negative value such as -1.0 is stored as sent (bytes 00 00 80 BF); the
					// sign bit is not checked here.
					obj.@ns_perform_search_range_wedge_option_2_max_radius_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 28: SKILL.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square
				case 28:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 29: SKILL.ns_perform_search_range_wedge_option_2_front_angle_initial
				case 29:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x01 (tag 237 = 29 << 3 | 5).
					obj.@ns_perform_search_range_wedge_option_2_front_angle_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 30: SKILL.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level
				case 30:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_wedge_option_2_front_angle_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 31: SKILL.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square
				case 31:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// The group of fields 29 to 31 is followed by a parallel group in 32 to 34;
					// the two are read independently and never compared.
					obj.@ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 32: SKILL.ns_perform_search_range_wedge_option_2_back_angle_initial
				case 32:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x02 (tag 261). N div 16 = 2 gives the second byte, and (32 mod
					// 16) × 8 + 5 = 5 gives 0x80 + 5 = 0x85.
					obj.@ns_perform_search_range_wedge_option_2_back_angle_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 33: SKILL.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level
				case 33:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_wedge_option_2_back_angle_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 34: SKILL.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square
				case 34:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 35: SKILL.ns_perform_search_range_fleet_option_3_distance_initial
				case 35:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x02 (tag 285 = 35 << 3 | 5).
					obj.@ns_perform_search_range_fleet_option_3_distance_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 36: SKILL.ns_perform_search_range_fleet_option_3_distance_increase_per_level
				case 36:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_search_range_fleet_option_3_distance_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 37: SKILL.ns_perform_search_range_fleet_option_3_distance_increase_per_level_square
				case 37:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// A value of 0.25 arrives as 00 00 80 3E, bit pattern 0x3E800000.
					obj.@ns_perform_search_range_fleet_option_3_distance_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 38: SKILL.ns_perform_affect_object_affect_object_num_type
				case 38:
				{
					// The float run is broken here by a whole-number field, so this header carries
					// wire type 0 rather than 5.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB0 0x02 (tag 304 = 38 << 3 | 0). (38 mod 16) × 8 = 48 gives 0x80 +
					// 0x30 = 0xB0.
					obj.@ns_perform_affect_object_affect_object_num_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 39: SKILL.ns_perform_affect_object_multi_num_num_initial
				case 39:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x02 (tag 317).
					obj.@ns_perform_affect_object_multi_num_num_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 40: SKILL.ns_perform_affect_object_multi_num_num_increase_per_level
				case 40:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_affect_object_multi_num_num_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 41: SKILL.ns_perform_affect_object_multi_num_num_increase_per_level_square
				case 41:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_affect_object_multi_num_num_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 42: SKILL.ns_perform_affect_object_multi_num_sort_method
				case 42:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD0 0x02 (tag 336). Any unsigned value is kept; the code does not
					// test it against the list of sort choices.
					obj.@ns_perform_affect_object_multi_num_sort_method = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 43: SKILL.ns_perform_cooldown_sec_initial
				case 43:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xDD 0x02 (tag 349 = 43 << 3 | 5). The value 2.0 arrives as 00 00 00
					// 40.
					obj.@ns_perform_cooldown_sec_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 44: SKILL.ns_perform_cooldown_sec_increase_per_level
				case 44:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_cooldown_sec_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 45: SKILL.ns_perform_cooldown_sec_increase_per_level_square
				case 45:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Like every member of a group, this can arrive before or after its partners;
					// each one is written straight into its own property.
					obj.@ns_perform_cooldown_sec_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 46: SKILL.ns_perform_cooldown_sec_milestone_1_level
				case 46:
				{
					// Fields 46 to 53 alternate between a level and a value, but both are whole
					// numbers read with ReadUInt32, unlike the fractional cooldown group just
					// before.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF0 0x02 (tag 368). A level of 10 arrives as the single byte 0x0A.
					obj.@ns_perform_cooldown_sec_milestone_1_level = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 47: SKILL.ns_perform_cooldown_sec_cooldown_1
				case 47:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF8 0x02 (tag 376 = 47 << 3 | 0).
					obj.@ns_perform_cooldown_sec_cooldown_1 = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 48: SKILL.ns_perform_cooldown_sec_milestone_2_level
				case 48:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x03 (tag 384). At 48 the first byte wraps back to 0x80, because
					// (48 mod 16) × 8 = 0.
					obj.@ns_perform_cooldown_sec_milestone_2_level = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 49: SKILL.ns_perform_cooldown_sec_cooldown_2
				case 49:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_cooldown_sec_cooldown_2 = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 50: SKILL.ns_perform_cooldown_sec_milestone_3_level
				case 50:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x90 0x03 (tag 400).
					obj.@ns_perform_cooldown_sec_milestone_3_level = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 51: SKILL.ns_perform_cooldown_sec_cooldown_3
				case 51:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_perform_cooldown_sec_cooldown_3 = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 52: SKILL.ns_perform_cooldown_sec_milestone_4_level
				case 52:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// The four level/value pairs are read as separate fields; nothing here checks
					// that the levels rise in order.
					obj.@ns_perform_cooldown_sec_milestone_4_level = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 53: SKILL.ns_perform_cooldown_sec_cooldown_4
				case 53:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// A value of 300 arrives after the header as AC 02.
					obj.@ns_perform_cooldown_sec_cooldown_4 = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 54: SKILL.ns_perform_is_cooldown_begin
				case 54:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB0 0x03 (tag 432 = 54 << 3 | 0).
					obj.@ns_perform_is_cooldown_begin = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 55: SKILL.ns_fly_bullet_art
				case 55:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB8 0x03 (tag 440). The value is kept as a number and is not looked
					// up here.
					obj.@ns_fly_bullet_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 56: SKILL.ns_fly_play_hit_art_when_hit_by_itself
				case 56:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// The value is read as an unsigned integer, so 2 or 7 is kept exactly like 1.
					obj.@ns_fly_play_hit_art_when_hit_by_itself = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 57: SKILL.ns_fly_bullet_start_attach_node
				case 57:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_bullet_start_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 58: SKILL.ns_fly_bullet_hit_art
				case 58:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_bullet_hit_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 59: SKILL.ns_fly_hit_sfx_id
				case 59:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x03 (tag 472 = 59 << 3 | 0).
					obj.@ns_fly_hit_sfx_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 60: SKILL.ns_fly_bullet_miss_art
				case 60:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_bullet_miss_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 61: SKILL.ns_fly_miss_sfx_id
				case 61:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Fields 59 and 61 use the same read path; only the property that receives the
					// value differs.
					obj.@ns_fly_miss_sfx_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 62: SKILL.ns_fly_max_bullet_duration_time_initial
				case 62:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF5 0x03 (tag 501 = 62 << 3 | 5). The value 10.0 arrives as 00 00 20
					// 41.
					obj.@ns_fly_max_bullet_duration_time_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 63: SKILL.ns_fly_max_bullet_duration_time_increase_per_level
				case 63:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_max_bullet_duration_time_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 64: SKILL.ns_fly_max_bullet_duration_time_increase_per_level_square
				case 64:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x04 (tag 517); the second byte rises to 4 at field 64.
					obj.@ns_fly_max_bullet_duration_time_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 65: SKILL.ns_fly_bullet_type
				case 65:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x88 0x04 (tag 520 = 65 << 3 | 0).
					obj.@ns_fly_bullet_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 66: SKILL.ns_fly_straight_bullet_option_3_max_fly_distance_initial
				case 66:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x95 0x04 (tag 533).
					obj.@ns_fly_straight_bullet_option_3_max_fly_distance_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 67: SKILL.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level
				case 67:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 68: SKILL.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square
				case 68:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 69: SKILL.ns_fly_straight_bullet_option_3_through_num_initial
				case 69:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xAD 0x04 (tag 549). The value is a float even though it is a count,
					// so 2.5 is accepted and kept unrounded.
					obj.@ns_fly_straight_bullet_option_3_through_num_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 70: SKILL.ns_fly_straight_bullet_option_3_through_num_increase_per_level
				case 70:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_through_num_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 71: SKILL.ns_fly_straight_bullet_option_3_through_num_increase_per_level_square
				case 71:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_through_num_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 72: SKILL.ns_fly_straight_bullet_option_3_decayfactor1_rate_initial
				case 72:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC5 0x04 (tag 581 = 72 << 3 | 5).
					obj.@ns_fly_straight_bullet_option_3_decayfactor1_rate_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 73: SKILL.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level
				case 73:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 74: SKILL.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square
				case 74:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 75: SKILL.ns_fly_straight_bullet_option_3_decayfactor2_rate_initial
				case 75:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xDD 0x04 (tag 605). The value 100.0 arrives as 00 00 C8 42.
					obj.@ns_fly_straight_bullet_option_3_decayfactor2_rate_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 76: SKILL.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level
				case 76:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 77: SKILL.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square
				case 77:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 78: SKILL.ns_fly_jump_bullet_option_4_jump_range_initial
				case 78:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF5 0x04 (tag 629). The fields from 78 to 89 mirror the group from
					// 66 to 77 but are stored in their own properties.
					obj.@ns_fly_jump_bullet_option_4_jump_range_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 79: SKILL.ns_fly_jump_bullet_option_4_jump_range_increase_per_level
				case 79:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_jump_range_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 80: SKILL.ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square
				case 80:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 81: SKILL.ns_fly_jump_bullet_option_4_through_num_initial
				case 81:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x05 (tag 653 = 81 << 3 | 5).
					obj.@ns_fly_jump_bullet_option_4_through_num_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 82: SKILL.ns_fly_jump_bullet_option_4_through_num_increase_per_level
				case 82:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_through_num_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 83: SKILL.ns_fly_jump_bullet_option_4_through_num_increase_per_level_square
				case 83:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_through_num_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 84: SKILL.ns_fly_jump_bullet_option_4_decayfactor1_rate_initial
				case 84:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x05 (tag 677).
					obj.@ns_fly_jump_bullet_option_4_decayfactor1_rate_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 85: SKILL.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level
				case 85:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 86: SKILL.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square
				case 86:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 87: SKILL.ns_fly_jump_bullet_option_4_decayfactor2_rate_initial
				case 87:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x05 (tag 701).
					obj.@ns_fly_jump_bullet_option_4_decayfactor2_rate_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 88: SKILL.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level
				case 88:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 89: SKILL.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square
				case 89:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 90: SKILL.ns_fly_jump_bullet_cone_max_distance_initial
				case 90:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x05 (tag 725 = 90 << 3 | 5).
					obj.@ns_fly_jump_bullet_cone_max_distance_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 91: SKILL.ns_fly_jump_bullet_cone_max_distance_increase_per_level
				case 91:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_cone_max_distance_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 92: SKILL.ns_fly_jump_bullet_cone_max_distance_increase_per_level_square
				case 92:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_cone_max_distance_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 93: SKILL.ns_fly_jump_bullet_cone_angle_initial
				case 93:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x05 (tag 749). The value 3.0 arrives as 00 00 40 40.
					obj.@ns_fly_jump_bullet_cone_angle_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 94: SKILL.ns_fly_jump_bullet_cone_angle_increase_per_level
				case 94:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_cone_angle_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 95: SKILL.ns_fly_jump_bullet_cone_angle_increase_per_level_square
				case 95:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_jump_bullet_cone_angle_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 96: SKILL.ns_fly_magnetic_bullet_option_5_far_range_initial
				case 96:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x06 (tag 773); the second byte becomes 6 at field 96.
					obj.@ns_fly_magnetic_bullet_option_5_far_range_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 97: SKILL.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level
				case 97:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_far_range_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 98: SKILL.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square
				case 98:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 99: SKILL.ns_fly_magnetic_bullet_option_5_near_range_initial
				case 99:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x06 (tag 797 = 99 << 3 | 5).
					obj.@ns_fly_magnetic_bullet_option_5_near_range_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 100: SKILL.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level
				case 100:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Field 100 is a field number, not a count of fields. Its header is 0xA5 0x06
					// (tag 805), and the value follows as four bytes.
					obj.@ns_fly_magnetic_bullet_option_5_near_range_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 101: SKILL.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square
				case 101:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 102: SKILL.ns_fly_magnetic_bullet_option_5_move_time_initial
				case 102:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x06 (tag 821).
					obj.@ns_fly_magnetic_bullet_option_5_move_time_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 103: SKILL.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level
				case 103:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_move_time_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 104: SKILL.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square
				case 104:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 105: SKILL.ns_fly_magnetic_bullet_option_5_remain_time_initial
				case 105:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xCD 0x06 (tag 845 = 105 << 3 | 5).
					obj.@ns_fly_magnetic_bullet_option_5_remain_time_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 106: SKILL.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level
				case 106:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 107: SKILL.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square
				case 107:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 108: SKILL.ns_fly_bullet_speed_initial
				case 108:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE5 0x06 (tag 869). The value 1.0 arrives as 00 00 80 3F.
					obj.@ns_fly_bullet_speed_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 109: SKILL.ns_fly_bullet_speed_increase_per_level
				case 109:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_bullet_speed_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 110: SKILL.ns_fly_bullet_speed_increase_per_level_square
				case 110:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_bullet_speed_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 111: SKILL.ns_fly_additional_bullet_hit_rate_initial
				case 111:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xFD 0x06 (tag 893). At this field, (111 mod 16) × 8 + 5 = 125 is the
					// largest first byte a fractional tag can have.
					obj.@ns_fly_additional_bullet_hit_rate_initial = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 112: SKILL.ns_fly_additional_bullet_hit_rate_increase_per_level
				case 112:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_additional_bullet_hit_rate_increase_per_level = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 113: SKILL.ns_fly_additional_bullet_hit_rate_increase_per_level_square
				case 113:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_fly_additional_bullet_hit_rate_increase_per_level_square = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 114: SKILL.ns_reach_general_cri_angle_addition_two_times
				case 114:
				{
					// Fields 114 and 115 are the only ones in the message read as signed 32-bit
					// integers.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x90 0x07 (tag 912 = 114 << 3 | 0). A negative value in plain varint
					// form takes ten bytes: -5 arrives as FB FF FF FF FF FF FF FF FF 01, and
					// ReadInt32 returns -5.
					obj.@ns_reach_general_cri_angle_addition_two_times = ((global::System.Int32)reader.ReadInt32());
					continue;
				}
				// Field number 115: SKILL.ns_reach_general_cri_angle_addition_three_times
				case 115:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x98 0x07 (tag 920). The value 5 arrives as the single byte 0x05.
					obj.@ns_reach_general_cri_angle_addition_three_times = ((global::System.Int32)reader.ReadInt32());
					continue;
				}
				// Field number 116: SKILL.ns_reach_general_splash_damage_splash_object_factor
				case 116:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x07 (tag 933 = 116 << 3 | 5).
					obj.@ns_reach_general_splash_damage_splash_object_factor = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 117: SKILL.ns_reach_general_proc
				case 117:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA8 0x07 (tag 936 = 117 << 3 | 0).
					obj.@ns_reach_general_proc = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 118: SKILL.ns_reach_general_proc_chance
				case 118:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x07 (tag 949). The value is kept as sent, with no clamping to
					// the range 0 to 1.
					obj.@ns_reach_general_proc_chance = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 119: SKILL.ns_reach_general_proc_times
				case 119:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB8 0x07 (tag 952). A count of 3 arrives as 0x03.
					obj.@ns_reach_general_proc_times = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 120: SKILL.ns_reach_bullet_reach_object_num_type
				case 120:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC0 0x07 (tag 960 = 120 << 3 | 0).
					obj.@ns_reach_bullet_reach_object_num_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 121: SKILL.ns_reach_bullet_reach_explosion_effect
				case 121:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_effect = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 122: SKILL.ns_reach_bullet_reach_explosion_area_indicator_vfx
				case 122:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_area_indicator_vfx = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 123: SKILL.ns_reach_bullet_reach_explosion_option_2_object_faction
				case 123:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x07 (tag 984). Fields 123 and 124 are unsigned whole numbers
					// like the other faction and type fields.
					obj.@ns_reach_bullet_reach_explosion_option_2_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 124: SKILL.ns_reach_bullet_reach_explosion_option_2_object_type
				case 124:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_option_2_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 125: SKILL.ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1
				case 125:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x07 (tag 1005 = 125 << 3 | 5).
					obj.@ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 126: SKILL.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1
				case 126:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 127: SKILL.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1
				case 127:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 128: SKILL.ns_reach_bullet_reach_explosion_option_2_object_num_initial_1
				case 128:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x08 (tag 1029). Like field 69, this count is stored as a float.
					obj.@ns_reach_bullet_reach_explosion_option_2_object_num_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 129: SKILL.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1
				case 129:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 130: SKILL.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1
				case 130:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 131: SKILL.ns_reach_direct_effect_is_valid
				case 131:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x98 0x08 (tag 1048 = 131 << 3 | 0). The value is read as an unsigned
					// integer, not a bool.
					obj.@ns_reach_direct_effect_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 132: SKILL.ns_reach_direct_effect_direct_effect_type
				case 132:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA0 0x08 (tag 1056). Reading this value does not decide which of the
					// damage or heal fields below are read; the wire decides that.
					obj.@ns_reach_direct_effect_direct_effect_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 133: SKILL.ns_reach_direct_effect_object_faction
				case 133:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 134: SKILL.ns_reach_direct_effect_object_type
				case 134:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 135: SKILL.ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1
				case 135:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x08 (tag 1085 = 135 << 3 | 5).
					obj.@ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 136: SKILL.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1
				case 136:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 137: SKILL.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1
				case 137:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 138: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1
				case 138:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x08 (tag 1109).
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 139: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1
				case 139:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 140: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1
				case 140:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 141: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1
				case 141:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x08 (tag 1133).
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 142: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1
				case 142:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 143: SKILL.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1
				case 143:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 144: SKILL.ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1
				case 144:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x09 (tag 1157 = 144 << 3 | 5). The heal group from 144 to 153
					// uses the same float read as the damage group from 135 to 143.
					obj.@ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 145: SKILL.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1
				case 145:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 146: SKILL.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1
				case 146:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 147: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1
				case 147:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x09 (tag 1181).
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 148: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1
				case 148:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 149: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1
				case 149:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 150: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1
				case 150:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x09 (tag 1205 = 150 << 3 | 5).
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 151: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1
				case 151:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 152: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2
				case 152:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC5 0x09 (tag 1221 = 152 << 3 | 5); the value goes to the property
					// named in the case label.
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_2 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 153: SKILL.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1
				case 153:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 154: SKILL.ns_reach_overtime_effect_is_valid
				case 154:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD0 0x09 (tag 1232 = 154 << 3 | 0).
					obj.@ns_reach_overtime_effect_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 155: SKILL.ns_reach_overtime_effect_effect_art
				case 155:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_effect_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 156: SKILL.ns_reach_overtime_effect_calculate_art
				case 156:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_calculate_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 157: SKILL.ns_reach_overtime_effect_overtime_effect_type
				case 157:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE8 0x09 (tag 1256).
					obj.@ns_reach_overtime_effect_overtime_effect_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 158: SKILL.ns_reach_overtime_effect_object_faction
				case 158:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 159: SKILL.ns_reach_overtime_effect_object_type
				case 159:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 160: SKILL.ns_reach_overtime_effect_is_calculate_begin
				case 160:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x0A (tag 1280 = 160 << 3 | 0). The second byte reaches 10 at
					// field 160.
					obj.@ns_reach_overtime_effect_is_calculate_begin = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 161: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1
				case 161:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x0A (tag 1293). This starts a long run of fractional groups,
					// from 161 to 199, all read with ReadSingle.
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 162: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1
				case 162:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 163: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1
				case 163:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 164: SKILL.ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1
				case 164:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x0A (tag 1317).
					obj.@ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 165: SKILL.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1
				case 165:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 166: SKILL.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1
				case 166:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 167: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1
				case 167:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x0A (tag 1341 = 167 << 3 | 5).
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 168: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1
				case 168:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 169: SKILL.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1
				case 169:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 170: SKILL.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1
				case 170:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x0A (tag 1365).
					obj.@ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 171: SKILL.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1
				case 171:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 172: SKILL.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1
				case 172:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 173: SKILL.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1
				case 173:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x0A (tag 1389 = 173 << 3 | 5).
					obj.@ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 174: SKILL.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1
				case 174:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 175: SKILL.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1
				case 175:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 176: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1
				case 176:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x0B (tag 1413). The heal groups from 176 to 190 mirror the
					// damage groups from 161 to 175, field for field.
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 177: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1
				case 177:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 178: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1
				case 178:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 179: SKILL.ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1
				case 179:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x0B (tag 1437).
					obj.@ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 180: SKILL.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1
				case 180:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 181: SKILL.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1
				case 181:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 182: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1
				case 182:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x0B (tag 1461 = 182 << 3 | 5).
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 183: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1
				case 183:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 184: SKILL.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1
				case 184:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 185: SKILL.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1
				case 185:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xCD 0x0B (tag 1485).
					obj.@ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 186: SKILL.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1
				case 186:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 187: SKILL.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1
				case 187:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 188: SKILL.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1
				case 188:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE5 0x0B (tag 1509).
					obj.@ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 189: SKILL.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1
				case 189:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 190: SKILL.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1
				case 190:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 191: SKILL.ns_reach_overtime_effect_calculate_cycle_initial_1
				case 191:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xFD 0x0B (tag 1533 = 191 << 3 | 5).
					obj.@ns_reach_overtime_effect_calculate_cycle_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 192: SKILL.ns_reach_overtime_effect_calculate_cycle_increase_per_level_1
				case 192:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_calculate_cycle_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 193: SKILL.ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1
				case 193:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 194: SKILL.ns_reach_overtime_effect_total_calculate_times_initial_1
				case 194:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x95 0x0C (tag 1557). A count such as 4 would arrive as the float
					// bytes 00 00 80 40.
					obj.@ns_reach_overtime_effect_total_calculate_times_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 195: SKILL.ns_reach_overtime_effect_total_calculate_times_increase_per_level_1
				case 195:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_total_calculate_times_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 196: SKILL.ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1
				case 196:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 197: SKILL.ns_reach_overtime_effect_hit_rate_initial_1
				case 197:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xAD 0x0C (tag 1581 = 197 << 3 | 5).
					obj.@ns_reach_overtime_effect_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 198: SKILL.ns_reach_overtime_effect_hit_rate_increase_per_level_1
				case 198:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 199: SKILL.ns_reach_overtime_effect_hit_rate_increase_per_level_square_1
				case 199:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_overtime_effect_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 200: SKILL.ns_reach_first_buff_is_valid
				case 200:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC0 0x0C (tag 1600 = 200 << 3 | 0). Fields 200 to 216, 217 to 233
					// and 234 to 250 form three blocks with the same layout of types.
					obj.@ns_reach_first_buff_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 201: SKILL.ns_reach_first_buff_buff_logic_type
				case 201:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_buff_logic_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 202: SKILL.ns_reach_first_buff_object_faction
				case 202:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 203: SKILL.ns_reach_first_buff_object_type
				case 203:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 204: SKILL.ns_reach_first_buff_effect_attr_type
				case 204:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE0 0x0C (tag 1632 = 204 << 3 | 0).
					obj.@ns_reach_first_buff_effect_attr_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 205: SKILL.ns_reach_first_buff_effect_percent_initial_1
				case 205:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x0C (tag 1645); the run of fractional fields for this block
					// starts here.
					obj.@ns_reach_first_buff_effect_percent_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 206: SKILL.ns_reach_first_buff_effect_percent_increase_per_level_1
				case 206:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_effect_percent_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 207: SKILL.ns_reach_first_buff_effect_percent_increase_per_level_square_1
				case 207:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_effect_percent_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 208: SKILL.ns_reach_first_buff_effect_value_initial_1
				case 208:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x0D (tag 1669 = 208 << 3 | 5).
					obj.@ns_reach_first_buff_effect_value_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 209: SKILL.ns_reach_first_buff_effect_value_increase_per_level_1
				case 209:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_effect_value_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 210: SKILL.ns_reach_first_buff_effect_value_increase_per_level_square_1
				case 210:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_effect_value_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 211: SKILL.ns_reach_first_buff_lasted_sec_initial_1
				case 211:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x0D (tag 1693).
					obj.@ns_reach_first_buff_lasted_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 212: SKILL.ns_reach_first_buff_lasted_sec_increase_per_level_1
				case 212:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_lasted_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 213: SKILL.ns_reach_first_buff_lasted_sec_increase_per_level_square_1
				case 213:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_lasted_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 214: SKILL.ns_reach_first_buff_hit_rate_initial_1
				case 214:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x0D (tag 1717).
					obj.@ns_reach_first_buff_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 215: SKILL.ns_reach_first_buff_hit_rate_increase_per_level_1
				case 215:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 216: SKILL.ns_reach_first_buff_hit_rate_increase_per_level_square_1
				case 216:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_first_buff_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 217: SKILL.ns_reach_second_buff_is_valid
				case 217:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC8 0x0D (tag 1736 = 217 << 3 | 0).
					obj.@ns_reach_second_buff_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 218: SKILL.ns_reach_second_buff_buff_logic_type
				case 218:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_buff_logic_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 219: SKILL.ns_reach_second_buff_object_faction
				case 219:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 220: SKILL.ns_reach_second_buff_object_type
				case 220:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 221: SKILL.ns_reach_second_buff_effect_attr_type
				case 221:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE8 0x0D (tag 1768 = 221 << 3 | 0).
					obj.@ns_reach_second_buff_effect_attr_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 222: SKILL.ns_reach_second_buff_effect_percent_initial_1
				case 222:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF5 0x0D (tag 1781).
					obj.@ns_reach_second_buff_effect_percent_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 223: SKILL.ns_reach_second_buff_effect_percent_increase_per_level_1
				case 223:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_effect_percent_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 224: SKILL.ns_reach_second_buff_effect_percent_increase_per_level_square_1
				case 224:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_effect_percent_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 225: SKILL.ns_reach_second_buff_effect_value_initial_1
				case 225:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x0E (tag 1805 = 225 << 3 | 5).
					obj.@ns_reach_second_buff_effect_value_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 226: SKILL.ns_reach_second_buff_effect_value_increase_per_level_1
				case 226:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_effect_value_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 227: SKILL.ns_reach_second_buff_effect_value_increase_per_level_square_1
				case 227:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_effect_value_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 228: SKILL.ns_reach_second_buff_lasted_sec_initial_1
				case 228:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x0E (tag 1829).
					obj.@ns_reach_second_buff_lasted_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 229: SKILL.ns_reach_second_buff_lasted_sec_increase_per_level_1
				case 229:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_lasted_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 230: SKILL.ns_reach_second_buff_lasted_sec_increase_per_level_square_1
				case 230:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_lasted_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 231: SKILL.ns_reach_second_buff_hit_rate_initial_1
				case 231:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x0E (tag 1853).
					obj.@ns_reach_second_buff_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 232: SKILL.ns_reach_second_buff_hit_rate_increase_per_level_1
				case 232:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 233: SKILL.ns_reach_second_buff_hit_rate_increase_per_level_square_1
				case 233:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_second_buff_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 234: SKILL.ns_reach_self_buff_is_valid
				case 234:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD0 0x0E (tag 1872 = 234 << 3 | 0).
					obj.@ns_reach_self_buff_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 235: SKILL.ns_reach_self_buff_buff_logic_type
				case 235:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_buff_logic_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 236: SKILL.ns_reach_self_buff_object_faction
				case 236:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 237: SKILL.ns_reach_self_buff_object_type
				case 237:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 238: SKILL.ns_reach_self_buff_effect_attr_type
				case 238:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF0 0x0E (tag 1904).
					obj.@ns_reach_self_buff_effect_attr_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 239: SKILL.ns_reach_self_buff_effect_percent_initial_1
				case 239:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xFD 0x0E (tag 1917 = 239 << 3 | 5).
					obj.@ns_reach_self_buff_effect_percent_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 240: SKILL.ns_reach_self_buff_effect_percent_increase_per_level_1
				case 240:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_effect_percent_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 241: SKILL.ns_reach_self_buff_effect_percent_increase_per_level_square_1
				case 241:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_effect_percent_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 242: SKILL.ns_reach_self_buff_effect_value_initial_1
				case 242:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x95 0x0F (tag 1941).
					obj.@ns_reach_self_buff_effect_value_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 243: SKILL.ns_reach_self_buff_effect_value_increase_per_level_1
				case 243:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_effect_value_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 244: SKILL.ns_reach_self_buff_effect_value_increase_per_level_square_1
				case 244:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_effect_value_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 245: SKILL.ns_reach_self_buff_lasted_sec_initial_1
				case 245:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xAD 0x0F (tag 1965 = 245 << 3 | 5).
					obj.@ns_reach_self_buff_lasted_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 246: SKILL.ns_reach_self_buff_lasted_sec_increase_per_level_1
				case 246:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_lasted_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 247: SKILL.ns_reach_self_buff_lasted_sec_increase_per_level_square_1
				case 247:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_lasted_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 248: SKILL.ns_reach_self_buff_hit_rate_initial_1
				case 248:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC5 0x0F (tag 1989).
					obj.@ns_reach_self_buff_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 249: SKILL.ns_reach_self_buff_hit_rate_increase_per_level_1
				case 249:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 250: SKILL.ns_reach_self_buff_hit_rate_increase_per_level_square_1
				case 250:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_self_buff_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 251: SKILL.ns_reach_special_effect_is_valid
				case 251:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x0F (tag 2008 = 251 << 3 | 0).
					obj.@ns_reach_special_effect_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 252: SKILL.ns_reach_special_effect_hematophagia_is_valid
				case 252:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE0 0x0F (tag 2016). This value and the one in field 251 are stored
					// separately; neither read looks at the other.
					obj.@ns_reach_special_effect_hematophagia_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 253: SKILL.ns_reach_special_effect_hematophagia_art
				case 253:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 254: SKILL.ns_reach_special_effect_hematophagia_attach_node
				case 254:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 255: SKILL.ns_reach_special_effect_hematophagia_object_faction
				case 255:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 256: SKILL.ns_reach_special_effect_hematophagia_object_type
				case 256:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x10 (tag 2048 = 256 << 3 | 0). The second byte reaches 16 here,
					// and two-byte tags continue up to field 2047.
					obj.@ns_reach_special_effect_hematophagia_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 257: SKILL.ns_reach_special_effect_hematophagia_percent_blood_initial_1
				case 257:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x10 (tag 2061).
					obj.@ns_reach_special_effect_hematophagia_percent_blood_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 258: SKILL.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1
				case 258:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 259: SKILL.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1
				case 259:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 260: SKILL.ns_reach_special_effect_hematophagia_reverse_speed
				case 260:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x10 (tag 2085 = 260 << 3 | 5). This is a single float, not part
					// of an initial/level/square group.
					obj.@ns_reach_special_effect_hematophagia_reverse_speed = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 261: SKILL.ns_reach_special_effect_hematophagia_heal_art_id
				case 261:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA8 0x10 (tag 2088 = 261 << 3 | 0).
					obj.@ns_reach_special_effect_hematophagia_heal_art_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 262: SKILL.ns_reach_special_effect_hematophagia_heal_times
				case 262:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB0 0x10 (tag 2096). A count of 3 arrives as 0x03.
					obj.@ns_reach_special_effect_hematophagia_heal_times = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 263: SKILL.ns_reach_special_effect_hematophagia_plus_blood_initial_1
				case 263:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x10 (tag 2109 = 263 << 3 | 5).
					obj.@ns_reach_special_effect_hematophagia_plus_blood_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 264: SKILL.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1
				case 264:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 265: SKILL.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1
				case 265:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 266: SKILL.ns_reach_special_effect_hematophagia_heal_fleet
				case 266:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD0 0x10 (tag 2128 = 266 << 3 | 0).
					obj.@ns_reach_special_effect_hematophagia_heal_fleet = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 267: SKILL.ns_reach_special_effect_moon_tide_is_valid
				case 267:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x10 (tag 2136). Fields 267 to 283 follow the same order of
					// types as fields 252 to 265, plus three more floats at the end.
					obj.@ns_reach_special_effect_moon_tide_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 268: SKILL.ns_reach_special_effect_moon_tide_art
				case 268:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 269: SKILL.ns_reach_special_effect_moon_tide_attach_node
				case 269:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 270: SKILL.ns_reach_special_effect_moon_tide_object_faction
				case 270:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 271: SKILL.ns_reach_special_effect_moon_tide_object_type
				case 271:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 272: SKILL.ns_reach_special_effect_moon_tide_percent_blood_initial_1
				case 272:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x11 (tag 2181 = 272 << 3 | 5).
					obj.@ns_reach_special_effect_moon_tide_percent_blood_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 273: SKILL.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1
				case 273:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 274: SKILL.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1
				case 274:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 275: SKILL.ns_reach_special_effect_moon_tide_reverse_speed
				case 275:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x11 (tag 2205).
					obj.@ns_reach_special_effect_moon_tide_reverse_speed = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 276: SKILL.ns_reach_special_effect_moon_tide_heal_art_id
				case 276:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA0 0x11 (tag 2208 = 276 << 3 | 0).
					obj.@ns_reach_special_effect_moon_tide_heal_art_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 277: SKILL.ns_reach_special_effect_moon_tide_heal_times
				case 277:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_heal_times = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 278: SKILL.ns_reach_special_effect_moon_tide_plus_blood_initial_1
				case 278:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x11 (tag 2229).
					obj.@ns_reach_special_effect_moon_tide_plus_blood_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 279: SKILL.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1
				case 279:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 280: SKILL.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1
				case 280:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 281: SKILL.ns_reach_special_effect_moon_tide_limit_sec_initial_1
				case 281:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xCD 0x11 (tag 2253 = 281 << 3 | 5).
					obj.@ns_reach_special_effect_moon_tide_limit_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 282: SKILL.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1
				case 282:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 283: SKILL.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1
				case 283:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 284: SKILL.ns_reach_special_effect_new_skill_object_is_valid
				case 284:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE0 0x11 (tag 2272 = 284 << 3 | 0).
					obj.@ns_reach_special_effect_new_skill_object_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 285: SKILL.ns_reach_special_effect_new_skill_object_table_id
				case 285:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE8 0x11 (tag 2280). The value is kept as a number only and is not
					// checked against any table here.
					obj.@ns_reach_special_effect_new_skill_object_table_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 286: SKILL.ns_reach_special_effect_new_skill_object_monster_faction
				case 286:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_monster_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 287: SKILL.ns_reach_special_effect_new_skill_object_monster_type
				case 287:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_monster_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 288: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1
				case 288:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x12 (tag 2309 = 288 << 3 | 5). Five indexed groups follow, from
					// 288 to 302, all read with ReadSingle.
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 289: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1
				case 289:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 290: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1
				case 290:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 291: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1
				case 291:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x9D 0x12 (tag 2333).
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 292: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1
				case 292:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 293: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1
				case 293:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 294: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1
				case 294:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x12 (tag 2357 = 294 << 3 | 5).
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 295: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1
				case 295:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 296: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1
				case 296:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 297: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1
				case 297:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xCD 0x12 (tag 2381).
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 298: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1
				case 298:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 299: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1
				case 299:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 300: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1
				case 300:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE5 0x12 (tag 2405 = 300 << 3 | 5).
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 301: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1
				case 301:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 302: SKILL.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1
				case 302:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 303: SKILL.ns_reach_special_effect_new_skill_object_survival_sec
				case 303:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF8 0x12 (tag 2424). Unlike most durations in this message, this one
					// is a whole number, so 30 arrives as the single byte 0x1E.
					obj.@ns_reach_special_effect_new_skill_object_survival_sec = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 304: SKILL.ns_reach_special_effect_new_skill_object_is_reduce
				case 304:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x13 (tag 2432 = 304 << 3 | 0).
					obj.@ns_reach_special_effect_new_skill_object_is_reduce = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 305: SKILL.ns_reach_special_effect_clear_cooldown_is_valid
				case 305:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x88 0x13 (tag 2440).
					obj.@ns_reach_special_effect_clear_cooldown_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 306: SKILL.ns_reach_special_effect_clear_cooldown_object_faction
				case 306:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_clear_cooldown_object_faction = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 307: SKILL.ns_reach_special_effect_clear_cooldown_object_type
				case 307:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_clear_cooldown_object_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 308: SKILL.ns_reach_special_effect_shield_is_valid
				case 308:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA0 0x13 (tag 2464 = 308 << 3 | 0).
					obj.@ns_reach_special_effect_shield_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 309: SKILL.ns_reach_special_effect_shield_art
				case 309:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 310: SKILL.ns_reach_special_effect_shield_attach_node
				case 310:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 311: SKILL.ns_reach_special_effect_shield_limit_sec_initial_1
				case 311:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x13 (tag 2493).
					obj.@ns_reach_special_effect_shield_limit_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 312: SKILL.ns_reach_special_effect_shield_limit_sec_increase_per_level_1
				case 312:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_limit_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 313: SKILL.ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1
				case 313:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 314: SKILL.ns_reach_special_effect_shield_reduce_damage_rate_initial_1
				case 314:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x13 (tag 2517 = 314 << 3 | 5). The value 0.5 arrives as 00 00
					// 00 3F.
					obj.@ns_reach_special_effect_shield_reduce_damage_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 315: SKILL.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1
				case 315:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 316: SKILL.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1
				case 316:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 317: SKILL.ns_reach_special_effect_shield_trans_heal_rate_initial_1
				case 317:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xED 0x13 (tag 2541).
					obj.@ns_reach_special_effect_shield_trans_heal_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 318: SKILL.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1
				case 318:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 319: SKILL.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1
				case 319:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 320: SKILL.ns_reach_special_effect_shield_hit_rate_initial_1
				case 320:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x85 0x14 (tag 2565 = 320 << 3 | 5).
					obj.@ns_reach_special_effect_shield_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 321: SKILL.ns_reach_special_effect_shield_hit_rate_increase_per_level_1
				case 321:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 322: SKILL.ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1
				case 322:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 323: SKILL.ns_reach_special_effect_taunt_is_valid
				case 323:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x98 0x14 (tag 2584). Fields 323, 332, 341 and 350 each start a
					// nine-field block with the same layout: three whole numbers, then six floats.
					obj.@ns_reach_special_effect_taunt_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 324: SKILL.ns_reach_special_effect_taunt_art
				case 324:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 325: SKILL.ns_reach_special_effect_taunt_attach_node
				case 325:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 326: SKILL.ns_reach_special_effect_taunt_limit_sec_initial_1
				case 326:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x14 (tag 2613 = 326 << 3 | 5).
					obj.@ns_reach_special_effect_taunt_limit_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 327: SKILL.ns_reach_special_effect_taunt_limit_sec_increase_per_level_1
				case 327:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_limit_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 328: SKILL.ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1
				case 328:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 329: SKILL.ns_reach_special_effect_taunt_hit_rate_initial_1
				case 329:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xCD 0x14 (tag 2637).
					obj.@ns_reach_special_effect_taunt_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 330: SKILL.ns_reach_special_effect_taunt_hit_rate_increase_per_level_1
				case 330:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 331: SKILL.ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1
				case 331:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 332: SKILL.ns_reach_special_effect_stun_is_valid
				case 332:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE0 0x14 (tag 2656 = 332 << 3 | 0).
					obj.@ns_reach_special_effect_stun_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 333: SKILL.ns_reach_special_effect_stun_art
				case 333:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 334: SKILL.ns_reach_special_effect_stun_attach_node
				case 334:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 335: SKILL.ns_reach_special_effect_stun_last_sec_initial_1
				case 335:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xFD 0x14 (tag 2685).
					obj.@ns_reach_special_effect_stun_last_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 336: SKILL.ns_reach_special_effect_stun_last_sec_increase_per_level_1
				case 336:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_last_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 337: SKILL.ns_reach_special_effect_stun_last_sec_increase_per_level_square_1
				case 337:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_last_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 338: SKILL.ns_reach_special_effect_stun_hit_rate_initial_1
				case 338:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x95 0x15 (tag 2709 = 338 << 3 | 5).
					obj.@ns_reach_special_effect_stun_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 339: SKILL.ns_reach_special_effect_stun_hit_rate_increase_per_level_1
				case 339:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 340: SKILL.ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1
				case 340:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 341: SKILL.ns_reach_special_effect_curse_is_valid
				case 341:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA8 0x15 (tag 2728).
					obj.@ns_reach_special_effect_curse_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 342: SKILL.ns_reach_special_effect_curse_art
				case 342:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 343: SKILL.ns_reach_special_effect_curse_attach_node
				case 343:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 344: SKILL.ns_reach_special_effect_curse_last_sec_initial_1
				case 344:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC5 0x15 (tag 2757 = 344 << 3 | 5).
					obj.@ns_reach_special_effect_curse_last_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 345: SKILL.ns_reach_special_effect_curse_last_sec_increase_per_level_1
				case 345:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_last_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 346: SKILL.ns_reach_special_effect_curse_last_sec_increase_per_level_square_1
				case 346:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_last_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 347: SKILL.ns_reach_special_effect_curse_hit_rate_initial_1
				case 347:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xDD 0x15 (tag 2781).
					obj.@ns_reach_special_effect_curse_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 348: SKILL.ns_reach_special_effect_curse_hit_rate_increase_per_level_1
				case 348:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 349: SKILL.ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1
				case 349:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 350: SKILL.ns_reach_special_effect_charm_is_valid
				case 350:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF0 0x15 (tag 2800 = 350 << 3 | 0).
					obj.@ns_reach_special_effect_charm_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 351: SKILL.ns_reach_special_effect_charm_art
				case 351:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 352: SKILL.ns_reach_special_effect_charm_attach_node
				case 352:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 353: SKILL.ns_reach_special_effect_charm_last_sec_initial_1
				case 353:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x16 (tag 2829).
					obj.@ns_reach_special_effect_charm_last_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 354: SKILL.ns_reach_special_effect_charm_last_sec_increase_per_level_1
				case 354:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_last_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 355: SKILL.ns_reach_special_effect_charm_last_sec_increase_per_level_square_1
				case 355:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_last_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 356: SKILL.ns_reach_special_effect_charm_hit_rate_initial_1
				case 356:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x16 (tag 2853 = 356 << 3 | 5).
					obj.@ns_reach_special_effect_charm_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 357: SKILL.ns_reach_special_effect_charm_hit_rate_increase_per_level_1
				case 357:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 358: SKILL.ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1
				case 358:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 359: SKILL.ns_reach_special_effect_change_loc_is_valid
				case 359:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB8 0x16 (tag 2872). This block has only one whole-number field
					// before its three floats.
					obj.@ns_reach_special_effect_change_loc_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 360: SKILL.ns_reach_special_effect_change_loc_hit_rate_initial_1
				case 360:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC5 0x16 (tag 2885 = 360 << 3 | 5).
					obj.@ns_reach_special_effect_change_loc_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 361: SKILL.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1
				case 361:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 362: SKILL.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1
				case 362:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 363: SKILL.ns_reach_special_effect_heal_by_ratio_is_valid
				case 363:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x16 (tag 2904).
					obj.@ns_reach_special_effect_heal_by_ratio_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 364: SKILL.ns_reach_special_effect_heal_by_ratio_art
				case 364:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 365: SKILL.ns_reach_special_effect_heal_by_ratio_attach_node
				case 365:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 366: SKILL.ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1
				case 366:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF5 0x16 (tag 2933 = 366 << 3 | 5).
					obj.@ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 367: SKILL.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1
				case 367:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 368: SKILL.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1
				case 368:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 369: SKILL.ns_reach_special_effect_heal_by_ratio_ratio_initial_1
				case 369:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x17 (tag 2957).
					obj.@ns_reach_special_effect_heal_by_ratio_ratio_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 370: SKILL.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1
				case 370:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 371: SKILL.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1
				case 371:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 372: SKILL.ns_reach_special_effect_display_fleet_effect_is_valid
				case 372:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA0 0x17 (tag 2976 = 372 << 3 | 0).
					obj.@ns_reach_special_effect_display_fleet_effect_is_valid = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 373: SKILL.ns_reach_special_effect_display_fleet_effect_art
				case 373:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_art = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 374: SKILL.ns_reach_special_effect_display_fleet_effect_attach_node
				case 374:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_attach_node = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 375: SKILL.ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1
				case 375:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xBD 0x17 (tag 3005).
					obj.@ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 376: SKILL.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1
				case 376:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 377: SKILL.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1
				case 377:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 378: SKILL.ns_reach_special_effect_display_fleet_effect_last_sec_initial_1
				case 378:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD5 0x17 (tag 3029 = 378 << 3 | 5).
					obj.@ns_reach_special_effect_display_fleet_effect_last_sec_initial_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 379: SKILL.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1
				case 379:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 380: SKILL.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1
				case 380:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1 = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 381: SKILL.ps_attr_type
				case 381:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE8 0x17 (tag 3048).
					obj.@ps_attr_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 382: SKILL.ps_attr_initial_num
				case 382:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF0 0x17 (tag 3056 = 382 << 3 | 0). This starting number is an
					// unsigned whole number, unlike the float initial values used elsewhere.
					obj.@ps_attr_initial_num = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 383: SKILL.ps_attr_grow_num
				case 383:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xF8 0x17 (tag 3064). Like field 382, a fractional growth rate cannot
					// be carried here.
					obj.@ps_attr_grow_num = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 384: SKILL.is_jump
				case 384:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x18 (tag 3072 = 384 << 3 | 0).
					obj.@is_jump = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 385: SKILL.attack_jump_sec
				case 385:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x18 (tag 3085).
					obj.@attack_jump_sec = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 386: SKILL.attack_jump_horizontal_distance
				case 386:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@attack_jump_horizontal_distance = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 387: SKILL.attack_jump_vertical_distance
				case 387:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@attack_jump_vertical_distance = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 388: SKILL.attack_jump_return_speed
				case 388:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xA5 0x18 (tag 3109 = 388 << 3 | 5).
					obj.@attack_jump_return_speed = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 389: SKILL.attack_jump_max_return_time
				case 389:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@attack_jump_max_return_time = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 390: SKILL.attack_jump_return_turn_speed
				case 390:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xB5 0x18 (tag 3125).
					obj.@attack_jump_return_turn_speed = (float)(reader.ReadSingle());
					continue;
				}
				// Field number 391: SKILL.attack_jump_return_animation_name
				case 391:
				{
					// This is the only length-delimited field in the message: the header is 0xBA
					// 0x18 (tag 3130 = 391 << 3 | 2), followed by a varint byte count and that
					// many UTF-8 bytes.
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// For example, the text ab arrives as BA 18 02 61 62. The line numbers of
					// later cases are shifted by the extra lines of this case.
					string animationName = reader.ReadString();
					// A null result leaves the property untouched, so an earlier value on obj or
					// the type's default is kept.
					if (animationName != null)
					{
						obj.@attack_jump_return_animation_name = animationName;
					}
					continue;
				}
				// Field number 392: SKILL.attack_jump_is_dive
				case 392:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xC0 0x18 (tag 3136 = 392 << 3 | 0).
					obj.@attack_jump_is_dive = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 393: SKILL.attack_jump_dive_shadow_id
				case 393:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@attack_jump_dive_shadow_id = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 394: SKILL.attack_jump_dive_splash_fx
				case 394:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@attack_jump_dive_splash_fx = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 395: SKILL.attack_jump_return_spash_fx
				case 395:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xD8 0x18 (tag 3160 = 395 << 3 | 0).
					obj.@attack_jump_return_spash_fx = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 396: SKILL.main_increase_ui
				case 396:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0xE0 0x18 (tag 3168).
					obj.@main_increase_ui = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 397: SKILL.minor_increase_1_ui
				case 397:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@minor_increase_1_ui = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 398: SKILL.minor_increase_2_ui
				case 398:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@minor_increase_2_ui = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 399: SKILL.minor_increase_3_ui
				case 399:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					obj.@minor_increase_3_ui = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 400: SKILL.speller_type
				case 400:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x80 0x19 (tag 3200 = 400 << 3 | 0).
					obj.@speller_type = ((global::System.UInt32)reader.ReadUInt32());
					continue;
				}
				// Field number 401: SKILL.skill_cast_time
				case 401:
				{
					if (obj == default(dataconfig.SKILL))
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
					}
					// Header 0x8D 0x19 (tag 3213 = 401 << 3 | 5). This is the highest field number
					// with a case; anything above goes to the default branch.
					obj.@skill_cast_time = (float)(reader.ReadSingle());
					continue;
				}
				}
			}
			// Reached after the last header. If the message had no fields at all, no case ran, so
			// this creates and registers an empty SKILL. The caller then always gets an instance
			// back.
			if (obj == null)
			{
				ProtoBuf.ProtoReader.NoteObject(obj = new dataconfig.SKILL(), reader);
			}
			// Returns the caller's own instance when one was passed in, otherwise the one created
			// above.
			return obj;
		}
}
