/*
 * Turns a MonsterTemplate into protobuf bytes using protobuf-net's ProtoWriter, as one piece of a
 * partial TypeModel class. Each field is written as a header (field number plus wire type)
 * followed by its value, in rising field-number order. Numeric and bool fields are written every
 * time, even when they are zero or false. Reference fields are left out when null. The three
 * nested message types are written through other Write overloads, each wrapped in a
 * StartSubItem/EndSubItem pair so it becomes a length-prefixed block. Any extension data kept on
 * the object is appended after all known fields.
 */
#pragma warning disable 1591
#pragma warning restore 1591

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
    #region Models
    /// <summary>
    /// Needs an object of exactly MonsterTemplate and a writer already positioned inside the
    /// enclosing message. Writes every field of the object to that writer and returns nothing.
    /// </summary>
    private static void Write(pxtemplate.MonsterTemplate obj, ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses rather than writing them. This writer only knows MonsterTemplate's
        // own fields, so any fields a subclass adds would be lost without a trace.
        if (obj.GetType() != typeof(pxtemplate.MonsterTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MonsterTemplate), obj.GetType());
        // Field numbers and wire types are the contract with every reader and with data already
        // stored, so a number changed here makes old bytes decode into the wrong members. A uint
        // goes out as a varint, so 300 takes two bytes, 0xAC 0x02, while values under 128 take
        // one.
        uint tmp2 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        uint tmp3 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);
        // Numbers 3 and 36 are never written by this method, so a reader sees nothing for them and
        // keeps its default.
        uint tmp5 = obj.art;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
        uint tmp6 = obj.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        uint tmp7 = obj.attack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp7, dest);
        uint tmp8 = obj.defence;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp8, dest);
        uint tmp9 = obj.hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp9, dest);
        // Floats use Fixed32 and always take four bytes whatever the value. The header for field 9
        // is (9 << 3) | 5 = 0x4D.
        float tmp10 = obj.hit_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp10, dest);
        float tmp11 = obj.dodge_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp11, dest);
        float tmp12 = obj.cri_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp12, dest);
        float tmp13 = obj.cri_damage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp13, dest);
        float tmp14 = obj.move_speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp14, dest);
        float tmp15 = obj.rand_move_speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp15, dest);
        uint tmp16 = obj.normal_attack_skill_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp16, dest);
        uint tmp17 = obj.normal_attack_skill_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp17, dest);
        uint tmp18 = obj.skill_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        uint tmp19 = obj.skill_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp19, dest);
        // A bool goes out as a varint holding 0 or 1, so it costs the same as a small uint.
        bool tmp20 = obj.is_show_blood;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp20, dest);
        uint tmp21 = obj.group;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp21, dest);
        uint tmp22 = obj.width;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        uint tmp23 = obj.length;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp23, dest);
        float tmp24 = obj.size;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp24, dest);
        uint tmp25 = obj.pursue_distance;
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp25, dest);
        bool tmp26 = obj.can_pursue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp26, dest);
        uint tmp27 = obj.category;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp27, dest);
        bool tmp28 = obj.can_fly;
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp28, dest);
        uint tmp29 = obj.init_move_state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp29, dest);
        float tmp30 = obj.enrage_blood_percent;
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp30, dest);
        uint tmp31 = obj.enrage_skill_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp31, dest);
        uint tmp32 = obj.ability;
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp32, dest);
        // The header is written only when a value is present, because a header must be followed by
        // a payload; a null object leaves the field out entirely.
        pxtemplate.PreferredDropPickupTemplate tmp33 = obj.preferred_drop_pickup;
        if (tmp33 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited block and returns a token. The matching
            // EndSubItem must receive that same token before any sibling field is written, so the
            // length prefix covers exactly the nested bytes.
            ProtoBuf.SubItemToken token_pxtemplate_PreferredDropPickupTemplate = ProtoBuf.ProtoWriter.StartSubItem(tmp33, dest);
            // Overload resolution on the static type picks the PreferredDropPickupTemplate writer,
            // which fills the open sub-item with the nested fields.
            Write(tmp33, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_pxtemplate_PreferredDropPickupTemplate, dest);
        }
        // Score is a type nested inside MonsterTemplate and follows the same null-skip and
        // sub-item pattern as field 32.
        pxtemplate.MonsterTemplate.Score tmp34 = obj.score;
        if (tmp34 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token_pxtemplate_MonsterTemplate_Score = ProtoBuf.ProtoWriter.StartSubItem(tmp34, dest);
            Write(tmp34, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_pxtemplate_MonsterTemplate_Score, dest);
        }
        // The drop ratios, fields 34 through 42, are all fixed32 floats; field 36 falls inside
        // this run but is skipped.
        float tmp35 = obj.drop_gold_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp35, dest);
        float tmp36 = obj.drop_grog_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp36, dest);
        float tmp37 = obj.drop_eventstar_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp37, dest);
        float tmp38 = obj.drop_speedboost_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp38, dest);
        float tmp39 = obj.drop_healitem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp39, dest);
        float tmp40 = obj.drop_rage_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp40, dest);
        float tmp41 = obj.drop_invincibility_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp41, dest);
        float tmp42 = obj.drop_extratime_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp42, dest);
        // A null name writes nothing. A non-null string is written length-prefixed under the
        // String wire type, and that includes an empty string.
        string tmp43 = obj.sfx_name;
        if (tmp43 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp43, dest);
        }
        uint tmp44 = obj.sfx_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp44, dest);
        // This follow distance is a float written as Fixed32, while pursue_distance (field 24) is
        // a uint varint. Changing either type here without changing every reader breaks decoding.
        float tmp45 = obj.pursue_follow_distance;
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp45, dest);
        // The min and max turn times are written separately; nothing here checks that min is not
        // above max.
        uint tmp46 = obj.min_random_turn_sec;
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp46, dest);
        uint tmp47 = obj.max_random_turn_sec;
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp47, dest);
        float tmp48 = obj.random_turn_to_fleet_probability;
        ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp48, dest);
        uint tmp49 = obj.min_pursue_turn_sec;
        ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp49, dest);
        uint tmp50 = obj.max_pursue_turn_sec;
        ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp50, dest);
        float tmp51 = obj.pursue_turn_to_fleet_probability;
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp51, dest);
        // Fields 52 to 63 hold one sgem and one lgem ratio for each quality from 1 to 6, numbered
        // in consecutive pairs.
        float tmp52 = obj.drop_qual1_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp52, dest);
        float tmp53 = obj.drop_qual1_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp53, dest);
        float tmp54 = obj.drop_qual2_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp54, dest);
        float tmp55 = obj.drop_qual2_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp55, dest);
        float tmp56 = obj.drop_qual3_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp56, dest);
        float tmp57 = obj.drop_qual3_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp57, dest);
        float tmp58 = obj.drop_qual4_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp58, dest);
        float tmp59 = obj.drop_qual4_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp59, dest);
        float tmp60 = obj.drop_qual5_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp60, dest);
        float tmp61 = obj.drop_qual5_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp61, dest);
        float tmp62 = obj.drop_qual6_sgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp62, dest);
        float tmp63 = obj.drop_qual6_lgem_ratio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(tmp63, dest);
        // A repeated field is written unpacked, one header plus sub-item per element, all under
        // field 64 in list order. Null and empty lists both produce no bytes. The header for field
        // 64 is (64 << 3) | 2 = 514, which takes two bytes, 0x82 0x04.
        System.Collections.Generic.List<pxtemplate.MonsterTemplate.DropGem> tmp64 = obj.drop_gems;
        if (tmp64 != null)
        {
            // The List struct enumerator throws InvalidOperationException if the list is changed
            // while this loop runs.
            global::System.Collections.Generic.List<pxtemplate.MonsterTemplate.DropGem>.Enumerator en = tmp64.GetEnumerator();
            while (en.MoveNext())
            {
                pxtemplate.MonsterTemplate.DropGem tmp65 = en.Current;
                // The header is repeated for every element, because each element is its own
                // length-delimited field occurrence.
                ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token_pxtemplate_MonsterTemplate_DropGem = ProtoBuf.ProtoWriter.StartSubItem(tmp65, dest);
                Write(tmp65, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token_pxtemplate_MonsterTemplate_DropGem, dest);
            }
        }
        // Scalar fields resume after the repeated block, and field numbers still rise from there.
        uint tmp66 = obj.exp_to_explorer;
        ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp66, dest);
        uint tmp67 = obj.icon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp67, dest);
        // Unlike the bool flags can_pursue and can_fly, this value is a uint, so any value above 1
        // is kept as written.
        uint tmp68 = obj.can_collide_with_fleet;
        ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp68, dest);
        // Writes any unknown fields captured when the object was read, after all known fields.
        // Because of this, reading and then rewriting an object keeps fields this class does not
        // model.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}
