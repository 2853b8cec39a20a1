#pragma warning disable 1591, 0612, 3021

using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Merges one MonsterTemplate message into obj, or into a new instance when obj is null, and
    /// returns the filled object. Fields present in the stream overwrite the matching members, and
    /// members whose fields are absent keep whatever obj already held, so passing an existing
    /// template applies the stream as an update. The loop ends when ReadFieldHeader reports no
    /// further field in the current message or sub-item, and the method never returns null.
    /// </summary>
    private static pxtemplate.MonsterTemplate Read(pxtemplate.MonsterTemplate obj, ProtoReader reader)
    {
        int field;
        // Each known case ends with continue, which jumps straight to the next header read. The
        // default case uses break, which leaves only the switch, so the while loop still moves on
        // to the next field. Only a header value of 0 stops the loop, for example at the end of
        // the enclosing sub-item.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                // Each case body sits in its own braces, so the local names tmp, recv_obj, read
                // and tok can be declared again in every case without clashing.
                case 1:
                    {
                        // The instance is created only when a field actually arrives, and
                        // NoteObject registers it with the reader before any member is set. Every
                        // case repeats this check, so whichever field comes first creates the
                        // object and later fields reuse it; for a stream holding field 8 and then
                        // field 1, the template is made while handling field 8.
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Unsigned varint read. Every uint member below is filled the same way,
                        // and if the same field number appears twice the later value overwrites
                        // the earlier one.
                        obj.id = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.level = reader.ReadUInt32();
                        continue;
                    }
                // No case exists for field 3, so a field-3 header falls to the default branch and
                // is kept as extension data instead of being assigned to a member.
                case 4:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.art = reader.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.quality = reader.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.attack = reader.ReadUInt32();
                        continue;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.defence = reader.ReadUInt32();
                        continue;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.hp = reader.ReadUInt32();
                        continue;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Single-precision read for a float member. The other ReadSingle cases
                        // follow the same pattern, each storing its value exactly as decoded, with
                        // no range check on rates or ratios.
                        obj.hit_rate = reader.ReadSingle();
                        continue;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.dodge_rate = reader.ReadSingle();
                        continue;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.cri_rate = reader.ReadSingle();
                        continue;
                    }
                case 12:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.cri_damage = reader.ReadSingle();
                        continue;
                    }
                case 13:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.move_speed = reader.ReadSingle();
                        continue;
                    }
                case 14:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.rand_move_speed = reader.ReadSingle();
                        continue;
                    }
                case 15:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.normal_attack_skill_id = reader.ReadUInt32();
                        continue;
                    }
                case 16:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.normal_attack_skill_level = reader.ReadUInt32();
                        continue;
                    }
                case 17:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.skill_id = reader.ReadUInt32();
                        continue;
                    }
                case 18:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.skill_level = reader.ReadUInt32();
                        continue;
                    }
                case 19:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Boolean read. is_show_blood, can_pursue and can_fly are decoded this
                        // way, whereas can_collide_with_fleet at field 67 is read as a uint.
                        obj.is_show_blood = reader.ReadBoolean();
                        continue;
                    }
                case 20:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.group = reader.ReadUInt32();
                        continue;
                    }
                case 21:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.width = reader.ReadUInt32();
                        continue;
                    }
                case 22:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.length = reader.ReadUInt32();
                        continue;
                    }
                case 23:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // size is read as a float, while width and length just above are read as
                        // unsigned integers; each member's wire encoding must match the read used
                        // here.
                        obj.size = reader.ReadSingle();
                        continue;
                    }
                case 24:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.pursue_distance = reader.ReadUInt32();
                        continue;
                    }
                case 25:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.can_pursue = reader.ReadBoolean();
                        continue;
                    }
                case 26:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.category = reader.ReadUInt32();
                        continue;
                    }
                case 27:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.can_fly = reader.ReadBoolean();
                        continue;
                    }
                case 28:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.init_move_state = reader.ReadUInt32();
                        continue;
                    }
                case 29:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.enrage_blood_percent = reader.ReadSingle();
                        continue;
                    }
                case 30:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.enrage_skill_id = reader.ReadUInt32();
                        continue;
                    }
                case 31:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.ability = reader.ReadUInt32();
                        continue;
                    }
                case 32:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Sub-message path: the current preferred_drop_pickup is passed in as the
                        // target, so nested fields merge into the existing instance instead of
                        // replacing it. recv_obj keeps the owning template for the assignment
                        // after the nested read returns.
                        pxtemplate.MonsterTemplate recv_obj = obj;
                        pxtemplate.PreferredDropPickupTemplate read = obj.preferred_drop_pickup;

                        // StartSubItem confines the reader to the nested message's bytes and
                        // returns a token. The matching EndSubItem with that same token tells the
                        // reader where the nested message ends, so the outer loop resumes at the
                        // next field of the template.
                        var tok = ProtoReader.StartSubItem(reader);

                        // The static type of read selects the PreferredDropPickupTemplate overload
                        // of Read.
                        pxtemplate.PreferredDropPickupTemplate assigned = Read(read, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        // A null result leaves the existing member untouched rather than clearing
                        // it.
                        if (assigned != null)
                        {
                            recv_obj.preferred_drop_pickup = assigned;
                        }
                        continue;
                    }
                case 33:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        pxtemplate.MonsterTemplate recv_obj = obj;
                        // Same merge path for Score. Score's Read below changes the instance it is
                        // given and returns it, so when score is already set, assigned is that
                        // same object. For example, with an existing score where hit_monster is 5
                        // and a stream holding only field 2 with 3, the result keeps hit_monster 5
                        // and sets kill_monster to 3. When score is null, a fresh instance comes
                        // back, even for an empty sub-item.
                        pxtemplate.MonsterTemplate.Score read = obj.score;

                        var tok = ProtoReader.StartSubItem(reader);

                        pxtemplate.MonsterTemplate.Score assigned = Read(read, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        if (assigned != null)
                        {
                            recv_obj.score = assigned;
                        }
                        continue;
                    }
                case 34:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_gold_ratio = reader.ReadSingle();
                        continue;
                    }
                case 35:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_grog_ratio = reader.ReadSingle();
                        continue;
                    }
                // No case exists for field 36, so it goes to the default branch and is stored as
                // extension data.
                case 37:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_eventstar_ratio = reader.ReadSingle();
                        continue;
                    }
                case 38:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_speedboost_ratio = reader.ReadSingle();
                        continue;
                    }
                case 39:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_healitem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 40:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_rage_ratio = reader.ReadSingle();
                        continue;
                    }
                case 41:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_invincibility_ratio = reader.ReadSingle();
                        continue;
                    }
                case 42:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_extratime_ratio = reader.ReadSingle();
                        continue;
                    }
                case 43:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        pxtemplate.MonsterTemplate recv_obj = obj;
                        // String read. The null check means sfx_name is only replaced by a value
                        // the reader actually returns.
                        string read = reader.ReadString();
                        if (read != null)
                        {
                            recv_obj.sfx_name = read;
                        }
                        continue;
                    }
                case 44:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.sfx_id = reader.ReadUInt32();
                        continue;
                    }
                case 45:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.pursue_follow_distance = reader.ReadSingle();
                        continue;
                    }
                case 46:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // No check here relates min_random_turn_sec to max_random_turn_sec at
                        // field 47; each is stored as read, and the pursue pair at fields 49 and
                        // 50 is handled the same way.
                        obj.min_random_turn_sec = reader.ReadUInt32();
                        continue;
                    }
                case 47:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.max_random_turn_sec = reader.ReadUInt32();
                        continue;
                    }
                case 48:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.random_turn_to_fleet_probability = reader.ReadSingle();
                        continue;
                    }
                case 49:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.min_pursue_turn_sec = reader.ReadUInt32();
                        continue;
                    }
                case 50:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.max_pursue_turn_sec = reader.ReadUInt32();
                        continue;
                    }
                case 51:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.pursue_turn_to_fleet_probability = reader.ReadSingle();
                        continue;
                    }
                case 52:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Fields 52 to 63 are twelve independent float reads, one per quality and
                        // size pair; each is assigned without reference to the others.
                        obj.drop_qual1_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 53:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual1_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 54:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual2_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 55:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual2_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 56:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual3_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 57:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual3_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 58:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual4_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 59:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual4_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 60:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual5_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 61:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual5_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 62:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual6_sgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 63:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.drop_qual6_lgem_ratio = reader.ReadSingle();
                        continue;
                    }
                case 64:
                    {

                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Repeated field 64: each DropGem on the wire carries its own header and
                        // length-delimited body, and every decoded gem is added to items.
                        List<pxtemplate.MonsterTemplate.DropGem> items = obj.drop_gems;
                        if (items == null)
                        {
                            items = new List<pxtemplate.MonsterTemplate.DropGem>();
                        }

                        // num holds the current field number, 64, so TryReadFieldHeader below
                        // consumes the next header only when it is also 64. Three consecutive gems
                        // therefore run this do-while three times within one pass through the
                        // switch. A gem that arrives after some other field enters case 64 again
                        // on a later pass.
                        int num = reader.FieldNumber;
                        SubItemToken tok;

                        do
                        {
                            var tmpItem = items;
                            tok = ProtoReader.StartSubItem(reader);
                            // Casting null selects the DropGem overload, since a bare null would
                            // be ambiguous between the Read overloads. A null target also makes
                            // every element a fresh instance. DropGem's Read creates an object
                            // even for an empty sub-item, so tmp is never null and no null entries
                            // are added.
                            pxtemplate.MonsterTemplate.DropGem tmp = Read((pxtemplate.MonsterTemplate.DropGem)null, reader);

                            ProtoReader.EndSubItem(tok, reader);
                            tmpItem.Add(tmp);
                        } while (reader.TryReadFieldHeader(num));

                        continue;
                    }
                case 65:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.exp_to_explorer = reader.ReadUInt32();
                        continue;
                    }
                case 66:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.icon = reader.ReadUInt32();
                        continue;
                    }
                case 67:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // can_collide_with_fleet is stored as an unsigned varint, so any value the
                        // stream holds, not just 0 or 1, is kept as read.
                        obj.can_collide_with_fleet = reader.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Unknown field numbers, including 3, 36 and anything above 67, are passed
                        // to AppendExtensionData, which consumes that field's payload and keeps it
                        // with obj. Creating obj first guarantees there is a target to hold it.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // Covers a message with no fields, such as a zero-length sub-item: the loop never runs and
        // obj would still be null. After this step the caller always receives an instance.
        if (obj == null)
        {
            pxtemplate.MonsterTemplate tmp = new pxtemplate.MonsterTemplate();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes the body of one DropGem as five varint fields, 1 to 5 in that order, and then any
    /// stored extension data. Every field is written even when it is 0 or false, so a
    /// default-valued gem still produces five entries on the wire. No header or length for the gem
    /// itself is written here.
    /// </summary>
    private static void Write(pxtemplate.MonsterTemplate.DropGem obj, ProtoWriter writer)
    {
        // Exact type check: an instance of a subclass throws through ThrowUnexpectedSubtype rather
        // than being written as a plain DropGem. obj must not be null, because GetType is called
        // on it first.
        if (obj.GetType() != typeof(pxtemplate.MonsterTemplate.DropGem)) ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterTemplate.DropGem), obj.GetType());
        uint tmp0 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp0, writer);
        uint tmp1 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp1, writer);
        uint tmp2 = obj.min_number;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp2, writer);
        uint tmp3 = obj.max_number;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp3, writer);
        // WriteBoolean writes true as 1 and false as 0 under the varint wire type; the ReadBoolean
        // call at field 5 of the reader below reverses it.
        bool tmp4 = obj.is_valid;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(tmp4, writer);
        // Extension data goes after the known fields, so unknown fields that AppendExtensionData
        // kept during Read are written back out with the gem.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Counterpart of the DropGem writer: merges fields 1 to 5 into obj or a new instance and
    /// returns it, never null. For example, a sub-item holding only field 3 with 2 and field 4 with
    /// 5, read with a null obj, yields a gem with min_number 2 and max_number 5, while id, type and
    /// is_valid keep the values a new DropGem starts with.
    /// </summary>
    private static pxtemplate.MonsterTemplate.DropGem Read(pxtemplate.MonsterTemplate.DropGem obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // Field numbers here belong to the gem message, so field 1 is the gem's id
                        // and not the template's id, even though both use the same read.
                        obj.id = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.type = reader.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.min_number = reader.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.max_number = reader.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.is_valid = reader.ReadBoolean();
                        continue;
                    }
                // Any field number outside 1 to 5 is stored as extension data on the gem instead
                // of being dropped.
                default:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // An empty gem sub-item ends up here. This is what lets the repeated-field loop in the
        // template reader receive an object for every element.
        if (obj == null)
        {
            pxtemplate.MonsterTemplate.DropGem tmp = new pxtemplate.MonsterTemplate.DropGem();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes Score's two int members as varint fields 1 and 2, followed by extension data; both
    /// fields are written even when they are zero. Writing an int under the varint wire type means
    /// a negative value such as -1 takes ten bytes, as in standard protobuf int32 encoding.
    /// </summary>
    private static void Write(pxtemplate.MonsterTemplate.Score obj, ProtoWriter writer)
    {
        // Same exact-type guard as the DropGem writer: subclasses throw, and obj must be non-null.
        if (obj.GetType() != typeof(pxtemplate.MonsterTemplate.Score)) ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterTemplate.Score), obj.GetType());
        int tmp0 = obj.hit_monster;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp0, writer);
        int tmp1 = obj.kill_monster;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 back with ReadInt32 and merges them into an existing Score when one is
    /// given. The template reader relies on this merge when score is already set.
    /// </summary>
    private static pxtemplate.MonsterTemplate.Score Read(pxtemplate.MonsterTemplate.Score obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.Score tmp = new pxtemplate.MonsterTemplate.Score();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        // ReadInt32 pairs with the WriteInt32 above, so negative counts written by
                        // the Score writer decode to the same negative values.
                        obj.hit_monster = reader.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.Score tmp = new pxtemplate.MonsterTemplate.Score();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        obj.kill_monster = reader.ReadInt32();
                        continue;
                    }
                // Fields other than 1 and 2 are kept as extension data on the Score, and the
                // writer above emits them again after its two fields.
                default:
                    {
                        if (obj == null)
                        {
                            pxtemplate.MonsterTemplate.Score tmp = new pxtemplate.MonsterTemplate.Score();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // Guarantees a non-null Score for an empty sub-item, which is why the template reader's
        // null check after reading field 33 only matters for the other nested type.
        if (obj == null)
        {
            pxtemplate.MonsterTemplate.Score tmp = new pxtemplate.MonsterTemplate.Score();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes the list as one field-1 entry per template, each entry a length-delimited
    /// sub-message, and then the list's extension data. A null monster_templates writes no entries,
    /// and an empty list produces the same bytes as a null one.
    /// </summary>
    private static void Write(pxtemplate.MonsterTemplateList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pxtemplate.MonsterTemplateList)) ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterTemplateList), obj.GetType());
        if (obj.monster_templates != null)
        {
            List<pxtemplate.MonsterTemplate> __tmpList0 = obj.monster_templates;
            // Entries go out in list order, one header per element, with no packing of the
            // repeated field.
            foreach (pxtemplate.MonsterTemplate item in __tmpList0)
            {
                // WireType.String is protobuf's length-delimited wire type; here it carries a
                // nested message, not text.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the nested message for item and returns a token, and
                // EndSubItem with that token closes it after the body is written so that its
                // length is recorded. Each pair must close in the order it was opened.
                var tok = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        // Extension data held on the list object itself is appended after all template entries.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
