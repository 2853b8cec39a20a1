/*
 * Reads and writes protobuf binary data for four battle message types: BattleBuilding is only read
 * here, while BattleBuildingGenerator, BattleGuard and BattleHelper each have a writer and a
 * reader. Each reader loops over field headers until the reader reports the end of the current
 * message. It dispatches on the field number through nested comparisons and creates and registers
 * the target object the first time one is needed. Unrecognised numbers go to extension storage,
 * and the writers append that data after their known fields. Nested messages use StartSubItem, the
 * nested type's own Read or Write overload, then EndSubItem, and these calls must stay paired and
 * in that order. Writers reject subclasses and emit fields in ascending number order; some fields
 * are always written and others are skipped at their default value.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a BattleBuilding from the current message. When result is null, a new
    /// instance is created the first time a field arrives or, at the latest, when the input ends.
    /// When result is non-null, incoming fields overwrite its values one by one, so a second
    /// encoded message can be merged into an object the caller already holds. The recognised
    /// numbers are 1 to 5 and 8 to 36. A scalar field replaces the stored value on every
    /// occurrence, so if a field is sent twice the last value wins. The returned object is never
    /// null.
    /// </summary>
    private static pxprotocol.BattleBuilding Read(pxprotocol.BattleBuilding result, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader yields the next field number and remembers its wire type for the Read
        // call that follows. It returns zero once the current message, or the current sub-message
        // bounds, are exhausted, which ends the loop. Every branch below must consume exactly one
        // field payload; otherwise the next header would be read from the middle of a value.
        while ((num = reader.ReadFieldHeader()) > 0) {
            // The nested comparisons act as a dispatch on field number. Each level tests one
            // number, and the else attached to that test handles it. For example, num = 11 passes
            // the tests against 1 through 10, fails the test against 11, and lands in the branch
            // that reads hit_rate.
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            // Field numbers 6 and 7 have no test of their own. They pass through
                            // every level like any unknown number and end in the extension-data
                            // branch rather than in a property.
                            if (num != 5) {
                                if (num != 8) {
                                    if (num != 9) {
                                        if (num != 10) {
                                            if (num != 11) {
                                                if (num != 12) {
                                                    if (num != 13) {
                                                        if (num != 14) {
                                                            if (num != 15) {
                                                                if (num != 16) {
                                                                    if (num != 17) {
                                                                        if (num != 18) {
                                                                            if (num != 19) {
                                                                                if (num != 20) {
                                                                                    if (num != 21) {
                                                                                        if (num != 22) {
                                                                                            if (num != 23) {
                                                                                                if (num != 24) {
                                                                                                    if (num != 25) {
                                                                                                        if (num != 26) {
                                                                                                            if (num != 27) {
                                                                                                                if (num != 28) {
                                                                                                                    if (num != 29) {
                                                                                                                        if (num != 30) {
                                                                                                                            if (num != 31) {
                                                                                                                                if (num != 32) {
                                                                                                                                    if (num != 33) {
                                                                                                                                        if (num != 34) {
                                                                                                                                            if (num != 35) {
                                                                                                                                                if (num != 36) {
                                                                                                                                                    // This is the fallback for every number not tested
                                                                                                                                                    // above, such as 37 or 100. The instance must exist
                                                                                                                                                    // before the field can be attached to it, hence the
                                                                                                                                                    // same creation step as in the known-field branches.
                                                                                                                                                    if (result == null) {
                                                                                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                                                                                        // NoteObject registers the new instance with the
                                                                                                                                                        // reader as soon as it exists and before any field
                                                                                                                                                        // is assigned. Every creation site in this method
                                                                                                                                                        // repeats the pair. Because result is non-null after
                                                                                                                                                        // the first creation, the object is created and
                                                                                                                                                        // registered at most once per call, whichever field
                                                                                                                                                        // arrives first.
                                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                                    }
                                                                                                                                                    // AppendExtensionData copies this field's header and
                                                                                                                                                    // payload into the instance's extension storage and
                                                                                                                                                    // moves the reader past the value. The unknown field
                                                                                                                                                    // is kept on the object rather than dropped, and the
                                                                                                                                                    // loop continues at the next header.
                                                                                                                                                    reader.AppendExtensionData(result);
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if (result == null) {
                                                                                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                                    }
                                                                                                                                                    // Field 36 holds a float. Its number is above 15, so
                                                                                                                                                    // its key needs two varint bytes: sent as Fixed32,
                                                                                                                                                    // the key is 36 × 8 + 5 = 293, encoded as 0xA5 0x02
                                                                                                                                                    // and followed by four value bytes.
                                                                                                                                                    result.drop_extratime_ratio = reader.ReadSingle();
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if (result == null) {
                                                                                                                                                    result = new pxprotocol.BattleBuilding();
                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                                }
                                                                                                                                                result.drop_invincibility_ratio = reader.ReadSingle();
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if (result == null) {
                                                                                                                                                result = new pxprotocol.BattleBuilding();
                                                                                                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                            }
                                                                                                                                            result.drop_rage_ratio = reader.ReadSingle();
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if (result == null) {
                                                                                                                                            result = new pxprotocol.BattleBuilding();
                                                                                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                        }
                                                                                                                                        result.drop_healitem_ratio = reader.ReadSingle();
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (result == null) {
                                                                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                    }
                                                                                                                                    result.drop_speedboost_ratio = reader.ReadSingle();
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (result == null) {
                                                                                                                                    result = new pxprotocol.BattleBuilding();
                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                                }
                                                                                                                                result.drop_eventstar_ratio = reader.ReadSingle();
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (result == null) {
                                                                                                                                result = new pxprotocol.BattleBuilding();
                                                                                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                            }
                                                                                                                            result.drop_grog_ratio = reader.ReadSingle();
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (result == null) {
                                                                                                                            result = new pxprotocol.BattleBuilding();
                                                                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                        }
                                                                                                                        // Fields 29 to 36 are the drop ratio floats, all
                                                                                                                        // read with ReadSingle. Each key takes two bytes;
                                                                                                                        // for example, field 29 sent as Fixed32 has key 29 ×
                                                                                                                        // 8 + 5 = 237, which goes out as 0xED 0x01.
                                                                                                                        result.drop_gold_ratio = reader.ReadSingle();
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (result == null) {
                                                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                    }
                                                                                                                    // Field 28 is a nested message. StartSubItem reads
                                                                                                                    // its length prefix and limits the reader to that
                                                                                                                    // many bytes, so the nested Read loop stops at the
                                                                                                                    // end of the sub-message instead of consuming the
                                                                                                                    // parent's remaining fields. EndSubItem must follow
                                                                                                                    // with the same token to restore the parent's
                                                                                                                    // bounds; tokens nest, so they are closed in reverse
                                                                                                                    // order of opening.
                                                                                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                                                                    // The current preferred_drop_pickup is passed in, so
                                                                                                                    // a repeated occurrence of field 28 merges into the
                                                                                                                    // object already held rather than starting over. The
                                                                                                                    // compiler picks the overload from the static type
                                                                                                                    // of the first argument.
                                                                                                                    pxtemplate.PreferredDropPickupTemplate preferredDropPickup = Read(result.preferred_drop_pickup, reader);
                                                                                                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                                                                    // Only a non-null result replaces the stored
                                                                                                                    // reference. If the nested read yields null, the
                                                                                                                    // property keeps its earlier value.
                                                                                                                    if (preferredDropPickup != null) {
                                                                                                                        result.preferred_drop_pickup = preferredDropPickup;
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                            else {
                                                                                                                if (result == null) {
                                                                                                                    result = new pxprotocol.BattleBuilding();
                                                                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                                }
                                                                                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                                                                // Field 27 follows the same merge pattern. The
                                                                                                                // existing drop_gems object, typed as
                                                                                                                // MonsterTemplate.DropGem, is handed to its own Read
                                                                                                                // overload and receives any fields from this
                                                                                                                // occurrence.
                                                                                                                pxtemplate.MonsterTemplate.DropGem dropGems = Read(result.drop_gems, reader);
                                                                                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                                                                if (dropGems != null) {
                                                                                                                    result.drop_gems = dropGems;
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if (result == null) {
                                                                                                                result = new pxprotocol.BattleBuilding();
                                                                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                            }
                                                                                                            // monster_tid is field 26, read as an unsigned
                                                                                                            // 32-bit value. BattleGuard has a field with the
                                                                                                            // same name numbered 4, which shows that field
                                                                                                            // numbers are defined per message type.
                                                                                                            result.monster_tid = reader.ReadUInt32();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if (result == null) {
                                                                                                            result = new pxprotocol.BattleBuilding();
                                                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                        }
                                                                                                        // ReadString decodes the length-prefixed bytes as
                                                                                                        // UTF-8. The null check means monster_name is only
                                                                                                        // ever replaced by a non-null string.
                                                                                                        string text = reader.ReadString();
                                                                                                        if (text != null) {
                                                                                                            result.monster_name = text;
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                else {
                                                                                                    if (result == null) {
                                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                    }
                                                                                                    // lose_blood_num (field 24) is read as an unsigned
                                                                                                    // integer, unlike lose_blood_rate (field 14), which
                                                                                                    // is read as a float. The two must not be confused
                                                                                                    // when adding fields.
                                                                                                    result.lose_blood_num = reader.ReadUInt32();
                                                                                                }
                                                                                            }
                                                                                            else {
                                                                                                if (result == null) {
                                                                                                    result = new pxprotocol.BattleBuilding();
                                                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                                }
                                                                                                result.kill_score = reader.ReadUInt32();
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if (result == null) {
                                                                                                result = new pxprotocol.BattleBuilding();
                                                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                            }
                                                                                            result.hit_score = reader.ReadUInt32();
                                                                                        }
                                                                                    }
                                                                                    else {
                                                                                        if (result == null) {
                                                                                            result = new pxprotocol.BattleBuilding();
                                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                        }
                                                                                        // Fields 20 to 24 (ability, collide_score,
                                                                                        // hit_score, kill_score and lose_blood_num) are all
                                                                                        // read with ReadUInt32. Their range is therefore 0
                                                                                        // to 4,294,967,295, and none can hold a negative
                                                                                        // value.
                                                                                        result.collide_score = reader.ReadUInt32();
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    if (result == null) {
                                                                                        result = new pxprotocol.BattleBuilding();
                                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                    }
                                                                                    result.ability = reader.ReadUInt32();
                                                                                }
                                                                            }
                                                                            else {
                                                                                if (result == null) {
                                                                                    result = new pxprotocol.BattleBuilding();
                                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                                }
                                                                                // Field 19 reads the skill sub-message with the same
                                                                                // token pairing as field 18. Both properties share
                                                                                // the Skill type and its Read overload but are
                                                                                // separate fields, so an occurrence of 19 never
                                                                                // touches normal_attack_skill.
                                                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                                pxprotocol.Skill skill = Read(result.skill, reader);
                                                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                                if (skill != null) {
                                                                                    result.skill = skill;
                                                                                }
                                                                            }
                                                                        }
                                                                        else {
                                                                            if (result == null) {
                                                                                result = new pxprotocol.BattleBuilding();
                                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                            }
                                                                            // Field 18 merges into the existing
                                                                            // normal_attack_skill. A null object is passed to
                                                                            // the Skill reader when nothing has been read for
                                                                            // this field yet.
                                                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                            pxprotocol.Skill normalAttackSkill = Read(result.normal_attack_skill, reader);
                                                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                            if (normalAttackSkill != null) {
                                                                                result.normal_attack_skill = normalAttackSkill;
                                                                            }
                                                                        }
                                                                    }
                                                                    else {
                                                                        if (result == null) {
                                                                            result = new pxprotocol.BattleBuilding();
                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                        }
                                                                        // pvp_id (field 17) and id (field 1) are the only
                                                                        // 64-bit integer fields in this message. Their
                                                                        // varints can take up to ten bytes for large values.
                                                                        result.pvp_id = reader.ReadUInt64();
                                                                    }
                                                                }
                                                                else {
                                                                    if (result == null) {
                                                                        result = new pxprotocol.BattleBuilding();
                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                    }
                                                                    // can_fly is field 16, the first number whose key
                                                                    // needs two bytes: 16 × 8 + 0 = 128, sent as 0x80
                                                                    // 0x01.
                                                                    result.can_fly = reader.ReadBoolean();
                                                                }
                                                            }
                                                            else {
                                                                if (result == null) {
                                                                    result = new pxprotocol.BattleBuilding();
                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                }
                                                                // category is field 15, the highest number whose key
                                                                // still fits in one byte: 15 × 8 + 0 = 120 for a
                                                                // varint.
                                                                result.category = reader.ReadUInt32();
                                                            }
                                                        }
                                                        else {
                                                            if (result == null) {
                                                                result = new pxprotocol.BattleBuilding();
                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                            }
                                                            result.lose_blood_rate = reader.ReadSingle();
                                                        }
                                                    }
                                                    else {
                                                        if (result == null) {
                                                            result = new pxprotocol.BattleBuilding();
                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                        }
                                                        result.size = reader.ReadSingle();
                                                    }
                                                }
                                                else {
                                                    if (result == null) {
                                                        result = new pxprotocol.BattleBuilding();
                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                    }
                                                    result.dodge_rate = reader.ReadSingle();
                                                }
                                            }
                                            else {
                                                if (result == null) {
                                                    result = new pxprotocol.BattleBuilding();
                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                }
                                                // Fields 11 to 14 (hit_rate, dodge_rate, size and
                                                // lose_blood_rate) are floats read with ReadSingle.
                                                // The neighbouring fields 2 to 5 and 8 to 10 are
                                                // unsigned 32-bit integers, so the wire type differs
                                                // across this range.
                                                result.hit_rate = reader.ReadSingle();
                                            }
                                        }
                                        else {
                                            if (result == null) {
                                                result = new pxprotocol.BattleBuilding();
                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                            }
                                            // max_hp is field 10. As a varint its key is 10 × 8 +
                                            // 0 = 80 (0x50).
                                            result.max_hp = reader.ReadUInt32();
                                        }
                                    }
                                    else {
                                        if (result == null) {
                                            result = new pxprotocol.BattleBuilding();
                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                        }
                                        result.defence = reader.ReadUInt32();
                                    }
                                }
                                else {
                                    if (result == null) {
                                        result = new pxprotocol.BattleBuilding();
                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                    }
                                    result.attack = reader.ReadUInt32();
                                }
                            }
                            else {
                                if (result == null) {
                                    result = new pxprotocol.BattleBuilding();
                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                }
                                // normal_art is field 5, the last number before the untested 6 and
                                // 7. attack resumes the numbering at 8.
                                result.normal_art = reader.ReadUInt32();
                            }
                        }
                        else {
                            if (result == null) {
                                result = new pxprotocol.BattleBuilding();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                            }
                            result.length = reader.ReadUInt32();
                        }
                    }
                    else {
                        if (result == null) {
                            result = new pxprotocol.BattleBuilding();
                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                        }
                        result.width = reader.ReadUInt32();
                    }
                }
                else {
                    if (result == null) {
                        result = new pxprotocol.BattleBuilding();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                    }
                    // level is field 2, read with ReadUInt32 like the other integer fields below
                    // 11. A one-byte key 0x10 followed by 0x03 stores level 3.
                    result.level = reader.ReadUInt32();
                }
            }
            else {
                if (result == null) {
                    result = new pxprotocol.BattleBuilding();
                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                }
                // Field 1, id, is a 64-bit unsigned value. Its varint key is 1 × 8 + 0 = 8 (0x08),
                // so id 300 arrives as 0x08 0xAC 0x02.
                result.id = reader.ReadUInt64();
            }
        }
        // This runs after the loop. If no field was present at all, for example in a zero-length
        // sub-message, no branch ran, and this block supplies a default-valued instance so callers
        // never receive null.
        if (result == null) {
            result = new pxprotocol.BattleBuilding();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
        }
        return result;
    }

    /// <summary>
    /// Serialises a BattleBuildingGenerator in ascending field order from 1 to 15. Only id is
    /// written unconditionally; every other scalar is skipped when it equals zero or false. Skipped
    /// fields cost no bytes, and a reader creating a fresh instance leaves them at their defaults.
    /// instance must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(pxprotocol.BattleBuildingGenerator instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. For any subclass, ThrowUnexpectedSubtype raises an
        // exception instead of writing just the fields listed here.
        if (instance.GetType() != typeof(pxprotocol.BattleBuildingGenerator)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleBuildingGenerator), instance.GetType());
        }
        // id has no zero check, so it is always present: id = 0 still costs two bytes, key 0x08
        // and value 0x00. Written as a varint, a value such as 300 takes two bytes, 0xAC 0x02.
        ulong id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
        uint battle_type = instance.battle_type;
        // Zero is the default, so battle_type = 0 writes nothing. A value of 5 writes key 0x10 (2
        // × 8 + 0) followed by 0x05.
        if (battle_type != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(battle_type, dest);
        }
        float x = instance.x;
        // Floats use the Fixed32 wire type and always take four bytes whatever their magnitude;
        // the key for field 3 is 3 × 8 + 5 = 29 (0x1D). The test x != 0f treats -0f as zero, so
        // negative zero is omitted. NaN compares unequal to zero and is therefore written.
        if (x != 0f) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(x, dest);
        }
        float y = instance.y;
        if (y != 0f) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(y, dest);
        }
        uint building_level = instance.building_level;
        if (building_level != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(building_level, dest);
        }
        uint ugc_type = instance.ugc_type;
        if (ugc_type != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(ugc_type, dest);
        }
        uint blood = instance.blood;
        if (blood != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(blood, dest);
        }
        uint init_dir = instance.init_dir;
        if (init_dir != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(init_dir, dest);
        }
        uint flag = instance.flag;
        if (flag != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(flag, dest);
        }
        // A bool is skipped when false. True is written as key 10 × 8 + 0 = 80 (0x50) followed by
        // the varint 1.
        bool is_boss = instance.is_boss;
        if (is_boss != false) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(is_boss, dest);
        }
        // Repeated field 11 is written unpacked. Each element gets its own key, 11 × 8 + 2 = 90
        // (0x5A), and its own length-delimited body, so three pickups produce three separate
        // field-11 entries. A null list and an empty list both write nothing.
        var list = instance.drop_pickups;
        if (list != null) {
            foreach (pxprotocol.DropPickup current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-delimited body for this element, the DropPickup
                // Write overload fills it, and EndSubItem records its length. The three calls must
                // stay in this order for every element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // sid and the remaining fields 12 to 15 come after the list, which keeps the field numbers
        // ascending in the output.
        uint sid = instance.sid;
        if (sid != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(sid, dest);
        }
        uint store = instance.store;
        if (store != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(store, dest);
        }
        // available_to_steal is the only float in this message besides x and y. Its Fixed32 key is
        // 14 × 8 + 5 = 117 (0x75).
        float available_to_steal = instance.available_to_steal;
        if (available_to_steal != 0f) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(available_to_steal, dest);
        }
        uint faction = instance.faction;
        if (faction != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(faction, dest);
        }
        // Extension data kept from an earlier read of unknown field numbers is appended after
        // field 15. Those bytes therefore follow the known fields rather than sitting in number
        // order, which protobuf readers accept.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 15, the same numbers its writer emits. It uses the same lazy creation,
    /// last-value-wins rule for scalars, extension-data fallback and non-null return as the
    /// BattleBuilding reader.
    /// </summary>
    private static pxprotocol.BattleBuildingGenerator Read(pxprotocol.BattleBuildingGenerator result, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                if (num != 6) {
                                    if (num != 7) {
                                        if (num != 8) {
                                            if (num != 9) {
                                                if (num != 10) {
                                                    if (num != 11) {
                                                        if (num != 12) {
                                                            if (num != 13) {
                                                                if (num != 14) {
                                                                    if (num != 15) {
                                                                        // Numbers 16 and above, and any other untested
                                                                        // value, go to extension storage. A later Write of
                                                                        // the same object appends them again after field 15.
                                                                        if (result == null) {
                                                                            result = new pxprotocol.BattleBuildingGenerator();
                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                        }
                                                                        reader.AppendExtensionData(result);
                                                                    }
                                                                    else {
                                                                        if (result == null) {
                                                                            result = new pxprotocol.BattleBuildingGenerator();
                                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                        }
                                                                        result.faction = reader.ReadUInt32();
                                                                    }
                                                                }
                                                                else {
                                                                    if (result == null) {
                                                                        result = new pxprotocol.BattleBuildingGenerator();
                                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                    }
                                                                    // available_to_steal is read as a float from field
                                                                    // 14, matching the Fixed32 encoding used by the
                                                                    // writer.
                                                                    result.available_to_steal = reader.ReadSingle();
                                                                }
                                                            }
                                                            else {
                                                                if (result == null) {
                                                                    result = new pxprotocol.BattleBuildingGenerator();
                                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                                }
                                                                result.store = reader.ReadUInt32();
                                                            }
                                                        }
                                                        else {
                                                            if (result == null) {
                                                                result = new pxprotocol.BattleBuildingGenerator();
                                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                            }
                                                            result.sid = reader.ReadUInt32();
                                                        }
                                                    }
                                                    else {
                                                        if (result == null) {
                                                            result = new pxprotocol.BattleBuildingGenerator();
                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                        }
                                                        System.Collections.Generic.List<pxprotocol.DropPickup> list = result.drop_pickups;
                                                        if (list == null) {
                                                            list = new System.Collections.Generic.List<pxprotocol.DropPickup>();
                                                        }
                                                        // Saves the current field number, 11, so the loop
                                                        // below can recognise further consecutive entries
                                                        // for the same repeated field.
                                                        int fieldNumber = reader.FieldNumber;
                                                        // Each pass reads one element, and every entry is
                                                        // its own sub-message bracketed by StartSubItem and
                                                        // EndSubItem. TryReadFieldHeader consumes the next
                                                        // key only when it is field 11 again; otherwise it
                                                        // leaves the reader as it was, and the outer while
                                                        // loop reads that key. Field-11 entries separated by
                                                        // other fields come back into this branch through
                                                        // the outer loop.
                                                        do {
                                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                            // Passing null asks for a fresh DropPickup for every
                                                            // element instead of merging into a previous one.
                                                            // The cast selects the DropPickup overload, because
                                                            // a bare null would be ambiguous between the Read
                                                            // overloads.
                                                            pxprotocol.DropPickup obj = Read((pxprotocol.DropPickup)null, reader);
                                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                            list.Add(obj);
                                                        } while (reader.TryReadFieldHeader(fieldNumber));
                                                    }
                                                }
                                                else {
                                                    if (result == null) {
                                                        result = new pxprotocol.BattleBuildingGenerator();
                                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                    }
                                                    // is_boss stays false when field 10 is absent, which
                                                    // is exactly when the writer omits it, so the
                                                    // omission round-trips.
                                                    result.is_boss = reader.ReadBoolean();
                                                }
                                            }
                                            else {
                                                if (result == null) {
                                                    result = new pxprotocol.BattleBuildingGenerator();
                                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                }
                                                result.flag = reader.ReadUInt32();
                                            }
                                        }
                                        else {
                                            if (result == null) {
                                                result = new pxprotocol.BattleBuildingGenerator();
                                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                            }
                                            result.init_dir = reader.ReadUInt32();
                                        }
                                    }
                                    else {
                                        if (result == null) {
                                            result = new pxprotocol.BattleBuildingGenerator();
                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                        }
                                        result.blood = reader.ReadUInt32();
                                    }
                                }
                                else {
                                    if (result == null) {
                                        result = new pxprotocol.BattleBuildingGenerator();
                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                    }
                                    result.ugc_type = reader.ReadUInt32();
                                }
                            }
                            else {
                                if (result == null) {
                                    result = new pxprotocol.BattleBuildingGenerator();
                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                }
                                // The writer never sends building_level 0. On a fresh instance, a
                                // missing field 5 and a stored zero therefore both read back as 0.
                                result.building_level = reader.ReadUInt32();
                            }
                        }
                        else {
                            if (result == null) {
                                result = new pxprotocol.BattleBuildingGenerator();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                            }
                            result.y = reader.ReadSingle();
                        }
                    }
                    else {
                        if (result == null) {
                            result = new pxprotocol.BattleBuildingGenerator();
                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                        }
                        result.x = reader.ReadSingle();
                    }
                }
                else {
                    if (result == null) {
                        result = new pxprotocol.BattleBuildingGenerator();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                    }
                    // When result is passed in non-null, an absent field 2 leaves whatever
                    // battle_type the object already had. This means omitted zeros are not reset
                    // during a merge.
                    result.battle_type = reader.ReadUInt32();
                }
            }
            else {
                if (result == null) {
                    result = new pxprotocol.BattleBuildingGenerator();
                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                }
                // The writer always emits id, so for input produced by that writer this branch
                // runs for every message.
                result.id = reader.ReadUInt64();
            }
        }
        // As in the other readers, an empty message still yields a default instance rather than
        // null.
        if (result == null) {
            result = new pxprotocol.BattleBuildingGenerator();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
        }
        return result;
    }

    /// <summary>
    /// Unlike the generator writer, this writes all four fields unconditionally, with no skipping
    /// of default values. An all-zero BattleGuard therefore still encodes to 14 bytes: 2 for
    /// monster_sid (key plus one varint byte), 5 each for x and y (key plus four fixed bytes) and 2
    /// for monster_tid.
    /// </summary>
    private static void Write(pxprotocol.BattleGuard instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(pxprotocol.BattleGuard)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleGuard), instance.GetType());
        }
        ulong monster_sid = instance.monster_sid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(monster_sid, dest);
        float x = instance.x;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
        float y = instance.y;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(y, dest);
        // monster_tid is 32-bit, while monster_sid above is 64-bit. Fields 1 to 4 go out in
        // ascending order.
        uint monster_tid = instance.monster_tid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(monster_tid, dest);
        // Any unknown fields kept by the reader are appended after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 back. Although the writer always emits all four, a field missing from
    /// the input leaves the instance's existing or default value untouched.
    /// </summary>
    private static pxprotocol.BattleGuard Read(pxprotocol.BattleGuard result, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (result == null) {
                                result = new pxprotocol.BattleGuard();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                            }
                            reader.AppendExtensionData(result);
                        }
                        else {
                            if (result == null) {
                                result = new pxprotocol.BattleGuard();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                            }
                            result.monster_tid = reader.ReadUInt32();
                        }
                    }
                    else {
                        if (result == null) {
                            result = new pxprotocol.BattleGuard();
                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                        }
                        // x and y are read as floats with ReadSingle, matching the Fixed32
                        // encoding the writer always uses for fields 2 and 3.
                        result.y = reader.ReadSingle();
                    }
                }
                else {
                    if (result == null) {
                        result = new pxprotocol.BattleGuard();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                    }
                    result.x = reader.ReadSingle();
                }
            }
            else {
                if (result == null) {
                    result = new pxprotocol.BattleGuard();
                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                }
                result.monster_sid = reader.ReadUInt64();
            }
        }
        if (result == null) {
            result = new pxprotocol.BattleGuard();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
        }
        return result;
    }

    /// <summary>
    /// Encodes uid as field 1, which is always present, and the ship as nested field 2 only when
    /// ship is non-null. A BattleHelper without a ship therefore carries just the uid and any
    /// extension data.
    /// </summary>
    private static void Write(pxprotocol.BattleHelper instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(pxprotocol.BattleHelper)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pxprotocol.BattleHelper), instance.GetType());
        }
        ulong uid = instance.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(uid, dest);
        pxprotocol.Ship ship = instance.ship;
        if (ship != null) {
            // The key for length-delimited field 2 is 2 × 8 + 2 = 18 (0x12). The Ship overload
            // writes the body between StartSubItem and EndSubItem, which prefixes it with its byte
            // length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ship, dest);
            Write(ship, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads uid and ship. The ship is merged into any ship already on result, just as nested
    /// fields are handled in the BattleBuilding reader.
    /// </summary>
    private static pxprotocol.BattleHelper Read(pxprotocol.BattleHelper result, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 2) {
                    if (result == null) {
                        result = new pxprotocol.BattleHelper();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                    }
                    // Field numbers other than 1 and 2 are stored as extension data, and the
                    // writer re-emits them after field 2.
                    reader.AppendExtensionData(result);
                }
                else {
                    if (result == null) {
                        result = new pxprotocol.BattleHelper();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                    }
                    // The existing ship, possibly null, is passed to the Ship reader inside its
                    // own sub-item bounds. The return value replaces result.ship only when it is
                    // non-null.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pxprotocol.Ship ship = Read(result.ship, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (ship != null) {
                        result.ship = ship;
                    }
                }
            }
            else {
                if (result == null) {
                    result = new pxprotocol.BattleHelper();
                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                }
                result.uid = reader.ReadUInt64();
            }
        }
        // An empty BattleHelper message produces a default instance here, with uid 0 and whatever
        // ship the constructor sets.
        if (result == null) {
            result = new pxprotocol.BattleHelper();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
        }
        return result;
    }
}
