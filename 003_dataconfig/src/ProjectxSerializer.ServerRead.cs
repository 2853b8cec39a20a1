public sealed partial class ProjectxSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Builds or fills a Server from the reader. It loops over field headers until the reader
    /// reports no more in the current message or sub-item. Each known field number goes to its own
    /// member, and every other number goes to extension data. The instance argument may be null:
    /// the object is created on the first field that needs it, or at the end if no field did, so
    /// the result is never null. Nested messages are decoded by other Read overloads of this class,
    /// each one placed between StartSubItem and EndSubItem.
    /// </summary>
    private static global::pxprotocol.Server Read(global::pxprotocol.Server instance, global::ProtoBuf.ProtoReader source) {
        // Holds the field number of the current header. A protobuf tag packs number and wire type
        // together and the reader splits them, so a tag byte 0x12 gives num 2 with wire type 2
        // (length-delimited).
        int num;
        // ReadFieldHeader returns 0 at the end of the input or of the enclosing length-limited
        // sub-item, and that ends the loop. Each handled case ends with continue, so only
        // unhandled numbers fall out of the switch to the extension-data step below.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                // Field 1 is a bare varint with tag byte (1 << 3) | 0 = 0x08. Besides field 38 and
                // the string in field 84, it is the only scalar this method reads directly; every
                // other field is a sub-message or a list.
                case 1:
                    // Every case repeats this lazy creation because the caller may pass null, so
                    // the first field seen decides when the object appears. Creating it before the
                    // member write keeps that write from hitting a null reference.
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        // NoteObject registers the new object with the reader for protobuf-net's
                        // object reference tracking. Doing this right after construction, before
                        // any nested read, lets references later in the same stream resolve to
                        // this object.
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    // ReadInt32 reads a varint, and a negative value arrives sign-extended to ten
                    // bytes: -1 is 0xFF nine times followed by 0x01. If field 1 appears twice, the
                    // later value overwrites the earlier one.
                    instance.result = source.ReadInt32();
                    continue;
                // Field 2 carries a length-delimited Login message with tag byte (2 << 3) | 2 =
                // 0x12. Most cases below follow the same five steps: take the alias, fetch the
                // current member, open the sub-item, read it, then close it and store the result.
                case 2:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // start is only an alias of instance taken before the nested read. The
                        // store after the read goes through it.
                        global::pxprotocol.Server start = instance;
                        // The current login is passed to the nested reader. If field 2 occurs a
                        // second time, that read receives the object from the first occurrence
                        // instead of null.
                        global::pxprotocol.Server.Login value = instance.login;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore sees its own field loop end at the
                        // sub-message boundary instead of running on into the Server's remaining
                        // fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The compiler picks this overload from the static type of value, which is
                        // Login. The object it returns is what gets stored below.
                        global::pxprotocol.Server.Login value2 = Read(value, source);
                        // EndSubItem must receive the token from the matching StartSubItem, and it
                        // restores the outer limit. For example, if the length byte sits at
                        // position 10 and reads 5, the body spans 11 to 15 and the Server loop
                        // resumes at 16.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result leaves the existing login in place rather than clearing
                        // it.
                        if (value2 != null) {
                            start.login = value2;
                        } else {
                        }
                    }
                    continue;
                // Field 3 (tag byte 0x1A) decodes RoleInfo into role_info. It uses the same open,
                // read and close sequence as field 2; only the member and the nested type change.
                case 3:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start2 = instance;
                        global::pxprotocol.Server.RoleInfo value3 = instance.role_info;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // On a Server with no earlier field 3, value3 is null, so the overload
                        // receives null here.
                        global::pxprotocol.Server.RoleInfo value4 = Read(value3, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        if (value4 != null) {
                            start2.role_info = value4;
                        } else {
                        }
                    }
                    continue;
                // Field 4 (tag 0x22) fills ship_info. value5 is read back from the instance each
                // time, so a message that repeats field 4 passes the ShipInfo from the first
                // occurrence into the second read.
                case 4:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start3 = instance;
                        global::pxprotocol.Server.ShipInfo value5 = instance.ship_info;
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ShipInfo value6 = Read(value5, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        if (value6 != null) {
                            start3.ship_info = value6;
                        } else {
                        }
                    }
                    continue;
                // Field 5 (tag 0x2A) reads a ClassInfo sub-message into class_info. token4 from
                // StartSubItem must reach the matching EndSubItem before the loop reads the next
                // header.
                case 5:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start4 = instance;
                        global::pxprotocol.Server.ClassInfo value7 = instance.class_info;
                        global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ClassInfo value8 = Read(value7, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        if (value8 != null) {
                            start4.class_info = value8;
                        } else {
                        }
                    }
                    continue;
                // Field 6 (tag 0x32) targets achievement_info. Nothing is written to the Server
                // until the nested read returns, so the member changes only after the whole
                // sub-message has been consumed.
                case 6:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start5 = instance;
                        global::pxprotocol.Server.AchievementInfo value9 = instance.achievement_info;
                        global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.AchievementInfo value10 = Read(value9, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        if (value10 != null) {
                            start5.achievement_info = value10;
                        } else {
                        }
                    }
                    continue;
                // Field 7 (tag 0x3A) reads FriendInfo into friend_info. Field 8 has no case, so a
                // field-8 header drops to default and ends up in extension data.
                case 7:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start6 = instance;
                        global::pxprotocol.Server.FriendInfo value11 = instance.friend_info;
                        global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.FriendInfo value12 = Read(value11, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                        if (value12 != null) {
                            start6.friend_info = value12;
                        } else {
                        }
                    }
                    continue;
                // Field 9 has tag 9 × 8 + 2 = 74, sent as 0x4A. It fills stage_info with a
                // StageInfo sub-message.
                case 9:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start7 = instance;
                        global::pxprotocol.Server.StageInfo value13 = instance.stage_info;
                        global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.StageInfo value14 = Read(value13, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                        if (value14 != null) {
                            start7.stage_info = value14;
                        } else {
                        }
                    }
                    continue;
                // Field 10 (tag 0x52) is the first case whose nested type, BattleArray, is
                // declared directly in pxprotocol and not inside Server. It fills battle_array.
                // Field 32 further down carries a separate Server.BattleArrayInfo.
                case 10:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start8 = instance;
                        global::pxprotocol.BattleArray value15 = instance.battle_array;
                        global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.BattleArray value16 = Read(value15, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
                        if (value16 != null) {
                            start8.battle_array = value16;
                        } else {
                        }
                    }
                    continue;
                // Field 11 (tag 0x5A) decodes StageBegin into stage_begin. Field 12 follows with
                // stage_end. The two are independent members, so either may arrive without the
                // other.
                case 11:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start9 = instance;
                        global::pxprotocol.Server.StageBegin value17 = instance.stage_begin;
                        global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.StageBegin value18 = Read(value17, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        if (value18 != null) {
                            start9.stage_begin = value18;
                        } else {
                        }
                    }
                    continue;
                // Field 12 (tag 0x62) decodes StageEnd into stage_end. The next number, 13, has no
                // case and goes to extension data.
                case 12:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start10 = instance;
                        global::pxprotocol.Server.StageEnd value19 = instance.stage_end;
                        global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.StageEnd value20 = Read(value19, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token10, source);
                        if (value20 != null) {
                            start10.stage_end = value20;
                        } else {
                        }
                    }
                    continue;
                // Field 14 (tag 0x72) fills eat_ships. Its tag fits in one byte, like every number
                // below 16. Numbers 15 to 20 have no case and fall to default.
                case 14:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start11 = instance;
                        global::pxprotocol.Server.EatShips value21 = instance.eat_ships;
                        global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.EatShips value22 = Read(value21, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        if (value22 != null) {
                            start11.eat_ships = value22;
                        } else {
                        }
                    }
                    continue;
                // Field 21 is the first case with a two-byte tag: 21 × 8 + 2 = 170, sent as 0xAA
                // 0x01 (the low seven bits, 42, with the continuation bit set, then 1). It fills
                // stage_area_info.
                case 21:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start12 = instance;
                        global::pxprotocol.Server.StageAreaInfo value23 = instance.stage_area_info;
                        global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.StageAreaInfo value24 = Read(value23, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token12, source);
                        if (value24 != null) {
                            start12.stage_area_info = value24;
                        } else {
                        }
                    }
                    continue;
                // Field 22 (tag 178, bytes 0xB2 0x01) decodes SkillTree into skill_tree.
                case 22:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start13 = instance;
                        global::pxprotocol.Server.SkillTree value25 = instance.skill_tree;
                        global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.SkillTree value26 = Read(value25, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
                        if (value26 != null) {
                            start13.skill_tree = value26;
                        } else {
                        }
                    }
                    continue;
                // Field 23 (tag 186, bytes 0xBA 0x01) decodes LvlupSkill into lvlup_skill.
                case 23:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start14 = instance;
                        global::pxprotocol.Server.LvlupSkill value27 = instance.lvlup_skill;
                        global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.LvlupSkill value28 = Read(value27, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token14, source);
                        if (value28 != null) {
                            start14.lvlup_skill = value28;
                        } else {
                        }
                    }
                    continue;
                // Field 24 (tag 194, bytes 0xC2 0x01) fills build_info. Fields 24 to 27 and 33
                // each target a separate member (build_info, move_build, collect_build,
                // upgrade_build, create_build), so several of them can arrive in one message.
                case 24:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start15 = instance;
                        global::pxprotocol.Server.BuildInfo value29 = instance.build_info;
                        global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuildInfo value30 = Read(value29, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token15, source);
                        if (value30 != null) {
                            start15.build_info = value30;
                        } else {
                        }
                    }
                    continue;
                // Field 25 (tag 202, bytes 0xCA 0x01) fills move_build with a MoveBuild
                // sub-message.
                case 25:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start16 = instance;
                        global::pxprotocol.Server.MoveBuild value31 = instance.move_build;
                        global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.MoveBuild value32 = Read(value31, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token16, source);
                        if (value32 != null) {
                            start16.move_build = value32;
                        } else {
                        }
                    }
                    continue;
                // Field 26 (tag 210) fills collect_build. After EndSubItem the reader stands on
                // the byte just past CollectBuild's declared length.
                case 26:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start17 = instance;
                        global::pxprotocol.Server.CollectBuild value33 = instance.collect_build;
                        global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CollectBuild value34 = Read(value33, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token17, source);
                        if (value34 != null) {
                            start17.collect_build = value34;
                        } else {
                        }
                    }
                    continue;
                // Field 27 (tag 218) fills upgrade_build. Field 28 has no case and is kept as
                // extension data.
                case 27:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start18 = instance;
                        global::pxprotocol.Server.UpgradeBuild value35 = instance.upgrade_build;
                        global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.UpgradeBuild value36 = Read(value35, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token18, source);
                        if (value36 != null) {
                            start18.upgrade_build = value36;
                        } else {
                        }
                    }
                    continue;
                // Field 29 (tag 234, bytes 0xEA 0x01) fills event_begin. Together with fields 30
                // and 31 it forms a run of event members, each set independently.
                case 29:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start19 = instance;
                        global::pxprotocol.Server.EventBegin value37 = instance.event_begin;
                        global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.EventBegin value38 = Read(value37, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token19, source);
                        if (value38 != null) {
                            start19.event_begin = value38;
                        } else {
                        }
                    }
                    continue;
                // Field 30 (tag 242, bytes 0xF2 0x01) fills event_end with an EventEnd
                // sub-message.
                case 30:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start20 = instance;
                        global::pxprotocol.Server.EventEnd value39 = instance.event_end;
                        global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.EventEnd value40 = Read(value39, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token20, source);
                        if (value40 != null) {
                            start20.event_end = value40;
                        } else {
                        }
                    }
                    continue;
                // Field 31 has tag 250 (bytes 0xFA 0x01), the last tag in this method whose second
                // byte is still 0x01. It fills event_info.
                case 31:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start21 = instance;
                        global::pxprotocol.Server.EventInfo value41 = instance.event_info;
                        global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.EventInfo value42 = Read(value41, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token21, source);
                        if (value42 != null) {
                            start21.event_info = value42;
                        } else {
                        }
                    }
                    continue;
                // Field 32 has tag 258 = 2 × 128 + 2, sent as 0x82 0x02. It fills
                // battle_array_info with a Server.BattleArrayInfo, which is a different type from
                // the BattleArray of field 10.
                case 32:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start22 = instance;
                        global::pxprotocol.Server.BattleArrayInfo value43 = instance.battle_array_info;
                        global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BattleArrayInfo value44 = Read(value43, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token22, source);
                        if (value44 != null) {
                            start22.battle_array_info = value44;
                        } else {
                        }
                    }
                    continue;
                // Field 33 (tag 266, bytes 0x8A 0x02) fills create_build. Field 34 has no case and
                // goes to default.
                case 33:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start23 = instance;
                        global::pxprotocol.Server.CreateBuild value45 = instance.create_build;
                        global::ProtoBuf.SubItemToken token23 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CreateBuild value46 = Read(value45, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token23, source);
                        if (value46 != null) {
                            start23.create_build = value46;
                        } else {
                        }
                    }
                    continue;
                // Field 35 (tag 282, bytes 0x9A 0x02) fills pvp_match with a PVPMatch sub-message.
                case 35:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start24 = instance;
                        global::pxprotocol.Server.PVPMatch value47 = instance.pvp_match;
                        global::ProtoBuf.SubItemToken token24 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPMatch value48 = Read(value47, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token24, source);
                        if (value48 != null) {
                            start24.pvp_match = value48;
                        } else {
                        }
                    }
                    continue;
                // Field 36 (tag 290) fills pvp_end. pvp_match and pvp_end are separate members,
                // and reading one does not clear the other.
                case 36:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start25 = instance;
                        global::pxprotocol.Server.PVPEnd value49 = instance.pvp_end;
                        global::ProtoBuf.SubItemToken token25 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPEnd value50 = Read(value49, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token25, source);
                        if (value50 != null) {
                            start25.pvp_end = value50;
                        } else {
                        }
                    }
                    continue;
                // Field 37 (tag 298, bytes 0xAA 0x02) fills kick_from_gate with a KickFromGate
                // sub-message.
                case 37:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start26 = instance;
                        global::pxprotocol.Server.KickFromGate value51 = instance.kick_from_gate;
                        global::ProtoBuf.SubItemToken token26 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.KickFromGate value52 = Read(value51, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token26, source);
                        if (value52 != null) {
                            start26.kick_from_gate = value52;
                        } else {
                        }
                    }
                    continue;
                // Field 38 is a scalar varint with tag (38 << 3) | 0 = 304, sent as 0xB0 0x02. It
                // is read straight into current_friend_requests_size, with no sub-item.
                case 38:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    // ReadUInt32 takes the varint as unsigned, so 0xFF 0xFF 0xFF 0xFF 0x0F gives
                    // 4294967295. The value is stored as read and is not checked against the
                    // number of friend_requests entries.
                    instance.current_friend_requests_size = source.ReadUInt32();
                    continue;
                // Field 39 is a repeated FriendRequest with tag 314 (bytes 0xBA 0x02). Each
                // element is its own length-delimited entry under the same field number.
                case 39:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // Takes the current friend_requests, or a fresh list when it is null.
                        // Elements are appended, so anything already in the list stays in front of
                        // the new ones.
                        System.Collections.Generic.List<global::pxprotocol.FriendRequest> friend_requests = instance.friend_requests;
                        if (friend_requests == null) {
                            friend_requests = new global::System.Collections.Generic.List<global::pxprotocol.FriendRequest>();
                        }
                        // Stores field 39 for the TryReadFieldHeader test at the bottom of the
                        // loop. That call consumes the next header only if it is field 39 again,
                        // and otherwise leaves it for the outer ReadFieldHeader. Headers 39, 39,
                        // 40 thus give two elements here and hand 40 to the switch, while 39, 40,
                        // 39 come back to this case for the last one.
                        int tagged_id = source.FieldNumber;
                        // A do-while is used because the outer loop has already read the header of
                        // the first element. Each pass reads one length-delimited FriendRequest.
                        do {
                            System.Collections.Generic.List<global::pxprotocol.FriendRequest> value58 = friend_requests;
                            global::ProtoBuf.SubItemToken token30 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed, so each element is built on its own and not merged
                            // into the previous one.
                            global::pxprotocol.FriendRequest item = Read((global::pxprotocol.FriendRequest)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token30, source);
                            // Elements keep stream order: the first FriendRequest read is the
                            // first one added.
                            value58.Add(item);
                        }
                        while (source.TryReadFieldHeader(tagged_id));
                    }
                    continue;
                // Field 40 (tag 322) fills new_friend with a Friend declared directly in
                // pxprotocol. A second field 40 is handed the Friend from the first.
                case 40:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start27 = instance;
                        global::pxprotocol.Friend value59 = instance.new_friend;
                        global::ProtoBuf.SubItemToken token31 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Friend value60 = Read(value59, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token31, source);
                        if (value60 != null) {
                            start27.new_friend = value60;
                        } else {
                        }
                    }
                    continue;
                // Field 41 (tag 330, bytes 0xCA 0x02) fills login_info with a LoginInfo. This
                // member is kept apart from the Login of field 2.
                case 41:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start28 = instance;
                        global::pxprotocol.Server.LoginInfo value61 = instance.login_info;
                        global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.LoginInfo value62 = Read(value61, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token32, source);
                        if (value62 != null) {
                            start28.login_info = value62;
                        } else {
                        }
                    }
                    continue;
                // Field 42 (tag 338, bytes 0xD2 0x02) fills helper_ship_recommend with a
                // HelperShipRecommend sub-message.
                case 42:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start29 = instance;
                        global::pxprotocol.Server.HelperShipRecommend value63 = instance.helper_ship_recommend;
                        global::ProtoBuf.SubItemToken token33 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.HelperShipRecommend value64 = Read(value63, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token33, source);
                        if (value64 != null) {
                            start29.helper_ship_recommend = value64;
                        } else {
                        }
                    }
                    continue;
                // Field 43 (tag 346) fills reward_as_helper_info. Field 69 further down fills a
                // different member, recieve_reward_as_helper.
                case 43:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start30 = instance;
                        global::pxprotocol.Server.RewardAsHelperInfo value65 = instance.reward_as_helper_info;
                        global::ProtoBuf.SubItemToken token34 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.RewardAsHelperInfo value66 = Read(value65, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token34, source);
                        if (value66 != null) {
                            start30.reward_as_helper_info = value66;
                        } else {
                        }
                    }
                    continue;
                // Field 44 is a repeated ulong that is accepted in both wire layouts. The branch
                // below is chosen from the wire type of the header just read.
                case 44:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // Takes the current pvp_accounts, or a fresh list when it is null. Values
                        // read in this case are appended after any already present.
                        System.Collections.Generic.List<ulong> pvp_accounts = instance.pvp_accounts;
                        if (pvp_accounts == null) {
                            pvp_accounts = new global::System.Collections.Generic.List<ulong>();
                        }
                        // Repeated scalars may arrive packed, as one length-delimited block (wire
                        // type 2), or with one header per value. Packed [1, 2, 300] is header 0xE2
                        // 0x02, length 0x04, then 0x01 0x02 0xAC 0x02.
                        if (source.WireType == global::ProtoBuf.WireType.String) {
                            global::ProtoBuf.SubItemToken token35 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain in the block and sets the
                            // wire type to varint for the next read. A block of length zero adds
                            // nothing.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                // ReadUInt64 reads one varint per pass. The element type is ulong,
                                // so values up to 18446744073709551615 (ten varint bytes) fit.
                                pvp_accounts.Add(source.ReadUInt64());
                            }
                            // Closes the packed block. The loop above stops exactly at the block's
                            // end, because HasSubValue returns false at the limit.
                            global::ProtoBuf.ProtoReader.EndSubItem(token35, source);
                        } else {
                            // Unpacked form: each value has its own header, (44 << 3) | 0 = 352,
                            // sent as 0xE0 0x02. Consecutive values are read in this loop.
                            int tagged_id2 = source.FieldNumber;
                            do {
                                // A single unpacked value such as 5 arrives as 0xE0 0x02 0x05. It
                                // is added, and the loop stops when the next header is not field
                                // 44.
                                pvp_accounts.Add(source.ReadUInt64());
                            }
                            while (source.TryReadFieldHeader(tagged_id2));
                        }
                    }
                    continue;
                // Field 45 (tag 362, bytes 0xEA 0x02) fills accelerate_bc with an AccelerateBC
                // sub-message.
                case 45:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start31 = instance;
                        global::pxprotocol.Server.AccelerateBC value67 = instance.accelerate_bc;
                        global::ProtoBuf.SubItemToken token36 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.AccelerateBC value68 = Read(value67, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token36, source);
                        if (value68 != null) {
                            start31.accelerate_bc = value68;
                        } else {
                        }
                    }
                    continue;
                // Field 46 (tag 370) fills stat_bc. Field 72 further down fills cancel_bc, a
                // different member with the same suffix.
                case 46:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start32 = instance;
                        global::pxprotocol.Server.StatBC value69 = instance.stat_bc;
                        global::ProtoBuf.SubItemToken token37 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.StatBC value70 = Read(value69, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token37, source);
                        if (value70 != null) {
                            start32.stat_bc = value70;
                        } else {
                        }
                    }
                    continue;
                // Field 47 (tag 378, bytes 0xFA 0x02) fills guide_message_info with a
                // GuideMessageInfo.
                case 47:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start33 = instance;
                        global::pxprotocol.Server.GuideMessageInfo value71 = instance.guide_message_info;
                        global::ProtoBuf.SubItemToken token38 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.GuideMessageInfo value72 = Read(value71, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token38, source);
                        if (value72 != null) {
                            start33.guide_message_info = value72;
                        } else {
                        }
                    }
                    continue;
                // Field 48 has tag 386 = 3 × 128 + 2, sent as 0x82 0x03. It fills buy_toolkit, and
                // fields 53 to 58 follow with more buy_ members.
                case 48:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start34 = instance;
                        global::pxprotocol.Server.BuyToolkit value73 = instance.buy_toolkit;
                        global::ProtoBuf.SubItemToken token39 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyToolkit value74 = Read(value73, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token39, source);
                        if (value74 != null) {
                            start34.buy_toolkit = value74;
                        } else {
                        }
                    }
                    continue;
                // Field 49 (tag 394) fills config with a Config declared in pxprotocol itself.
                // This is not the Server.ClientConfig of field 73.
                case 49:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start35 = instance;
                        global::pxprotocol.Config value75 = instance.config;
                        global::ProtoBuf.SubItemToken token40 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Config value76 = Read(value75, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token40, source);
                        if (value76 != null) {
                            start35.config = value76;
                        } else {
                        }
                    }
                    continue;
                // Field 50 (tag 402, bytes 0x92 0x03) fills import_bundle with an ImportBundle
                // sub-message.
                case 50:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start36 = instance;
                        global::pxprotocol.Server.ImportBundle value77 = instance.import_bundle;
                        global::ProtoBuf.SubItemToken token41 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ImportBundle value78 = Read(value77, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token41, source);
                        if (value78 != null) {
                            start36.import_bundle = value78;
                        } else {
                        }
                    }
                    continue;
                // Field 51 (tag 410) fills export_bundle. import_bundle and export_bundle are
                // separate members, and both can be present.
                case 51:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start37 = instance;
                        global::pxprotocol.Server.ExportBundle value79 = instance.export_bundle;
                        global::ProtoBuf.SubItemToken token42 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ExportBundle value80 = Read(value79, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token42, source);
                        if (value80 != null) {
                            start37.export_bundle = value80;
                        } else {
                        }
                    }
                    continue;
                // Field 52 (tag 418) fills market with a Market declared in pxprotocol. Single
                // purchases go through field 56, and the list of orders through field 83.
                case 52:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start38 = instance;
                        global::pxprotocol.Market value81 = instance.market;
                        global::ProtoBuf.SubItemToken token43 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Market value82 = Read(value81, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token43, source);
                        if (value82 != null) {
                            start38.market = value82;
                        } else {
                        }
                    }
                    continue;
                // Field 53 (tag 426, bytes 0xAA 0x03) fills buy_recharge_stamina.
                case 53:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start39 = instance;
                        global::pxprotocol.Server.BuyRechargeStamina value83 = instance.buy_recharge_stamina;
                        global::ProtoBuf.SubItemToken token44 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyRechargeStamina value84 = Read(value83, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token44, source);
                        if (value84 != null) {
                            start39.buy_recharge_stamina = value84;
                        } else {
                        }
                    }
                    continue;
                // Field 54 has tag 54 × 8 + 2 = 434, sent as 0xB2 0x03, and fills
                // buy_resume_stage. num holds the field number, not the raw tag, so this is
                // separate from field number 434, which is handled under default.
                case 54:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start40 = instance;
                        global::pxprotocol.Server.BuyResumeStage value85 = instance.buy_resume_stage;
                        global::ProtoBuf.SubItemToken token45 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyResumeStage value86 = Read(value85, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token45, source);
                        if (value86 != null) {
                            start40.buy_resume_stage = value86;
                        } else {
                        }
                    }
                    continue;
                // Field 55 (tag 442) fills buy_friend_ship. Field 59 further down carries
                // friend_ship_status.
                case 55:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start41 = instance;
                        global::pxprotocol.Server.BuyFriendShip value87 = instance.buy_friend_ship;
                        global::ProtoBuf.SubItemToken token46 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyFriendShip value88 = Read(value87, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token46, source);
                        if (value88 != null) {
                            start41.buy_friend_ship = value88;
                        } else {
                        }
                    }
                    continue;
                // Field 56 (tag 450) fills the single buy_market_item member. BuyMarketItem is
                // also the element type of the repeated field 83.
                case 56:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start42 = instance;
                        global::pxprotocol.Server.BuyMarketItem value89 = instance.buy_market_item;
                        global::ProtoBuf.SubItemToken token47 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyMarketItem value90 = Read(value89, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token47, source);
                        if (value90 != null) {
                            start42.buy_market_item = value90;
                        } else {
                        }
                    }
                    continue;
                // Field 57 (tag 458, bytes 0xCA 0x03) fills buy_monster_slot with a BuyMonsterSlot
                // sub-message.
                case 57:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start43 = instance;
                        global::pxprotocol.Server.BuyMonsterSlot value91 = instance.buy_monster_slot;
                        global::ProtoBuf.SubItemToken token48 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyMonsterSlot value92 = Read(value91, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token48, source);
                        if (value92 != null) {
                            start43.buy_monster_slot = value92;
                        } else {
                        }
                    }
                    continue;
                // Field 58 (tag 466, bytes 0xD2 0x03) fills buy_wisp_slot.
                case 58:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start44 = instance;
                        global::pxprotocol.Server.BuyWispSlot value93 = instance.buy_wisp_slot;
                        global::ProtoBuf.SubItemToken token49 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BuyWispSlot value94 = Read(value93, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token49, source);
                        if (value94 != null) {
                            start44.buy_wisp_slot = value94;
                        } else {
                        }
                    }
                    continue;
                // Field 59 (tag 474) fills friend_ship_status with a FriendShipStatus sub-message.
                case 59:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start45 = instance;
                        global::pxprotocol.Server.FriendShipStatus value95 = instance.friend_ship_status;
                        global::ProtoBuf.SubItemToken token50 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.FriendShipStatus value96 = Read(value95, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token50, source);
                        if (value96 != null) {
                            start45.friend_ship_status = value96;
                        } else {
                        }
                    }
                    continue;
                // Field 60 (tag 482) fills wisp_info. Field 61 right after it fills levelup_wisp.
                case 60:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start46 = instance;
                        global::pxprotocol.Server.WispInfo value97 = instance.wisp_info;
                        global::ProtoBuf.SubItemToken token51 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.WispInfo value98 = Read(value97, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token51, source);
                        if (value98 != null) {
                            start46.wisp_info = value98;
                        } else {
                        }
                    }
                    continue;
                // Field 61 (tag 490, bytes 0xEA 0x03) fills levelup_wisp with a LevelupWisp.
                case 61:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start47 = instance;
                        global::pxprotocol.Server.LevelupWisp value99 = instance.levelup_wisp;
                        global::ProtoBuf.SubItemToken token52 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.LevelupWisp value100 = Read(value99, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token52, source);
                        if (value100 != null) {
                            start47.levelup_wisp = value100;
                        } else {
                        }
                    }
                    continue;
                // Field 62 (tag 498) fills pvp_status. This member is separate from pvp_match and
                // pvp_end.
                case 62:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start48 = instance;
                        global::pxprotocol.Server.PVPStatus value101 = instance.pvp_status;
                        global::ProtoBuf.SubItemToken token53 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPStatus value102 = Read(value101, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token53, source);
                        if (value102 != null) {
                            start48.pvp_status = value102;
                        } else {
                        }
                    }
                    continue;
                // Field 63 (tag 506, bytes 0xFA 0x03) fills test_level_begin.
                case 63:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start49 = instance;
                        global::pxprotocol.Server.TestLevelBegin value103 = instance.test_level_begin;
                        global::ProtoBuf.SubItemToken token54 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.TestLevelBegin value104 = Read(value103, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token54, source);
                        if (value104 != null) {
                            start49.test_level_begin = value104;
                        } else {
                        }
                    }
                    continue;
                // Field 64 has tag 514 = 4 × 128 + 2, sent as 0x82 0x04. It fills test_level_end.
                case 64:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start50 = instance;
                        global::pxprotocol.Server.TestLevelEnd value105 = instance.test_level_end;
                        global::ProtoBuf.SubItemToken token55 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.TestLevelEnd value106 = Read(value105, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token55, source);
                        if (value106 != null) {
                            start50.test_level_end = value106;
                        } else {
                        }
                    }
                    continue;
                // Field 65 (tag 522) fills battle_log_info with a BattleLogInfo sub-message.
                case 65:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start51 = instance;
                        global::pxprotocol.Server.BattleLogInfo value107 = instance.battle_log_info;
                        global::ProtoBuf.SubItemToken token56 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BattleLogInfo value108 = Read(value107, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token56, source);
                        if (value108 != null) {
                            start51.battle_log_info = value108;
                        } else {
                        }
                    }
                    continue;
                // Field 66 reads a PVPRevengeScout but stores it in revenge_scout. Member and type
                // names differ here, so trace it by the member name.
                case 66:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start52 = instance;
                        global::pxprotocol.Server.PVPRevengeScout value109 = instance.revenge_scout;
                        global::ProtoBuf.SubItemToken token57 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPRevengeScout value110 = Read(value109, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token57, source);
                        if (value110 != null) {
                            start52.revenge_scout = value110;
                        } else {
                        }
                    }
                    continue;
                // Field 67 (tag 538) fills revenge_attack with a PVPRevengeAttack.
                case 67:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start53 = instance;
                        global::pxprotocol.Server.PVPRevengeAttack value111 = instance.revenge_attack;
                        global::ProtoBuf.SubItemToken token58 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPRevengeAttack value112 = Read(value111, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token58, source);
                        if (value112 != null) {
                            start53.revenge_attack = value112;
                        } else {
                        }
                    }
                    continue;
                // Field 68 (tag 546) fills revenge_end with a PVPRevengeEnd. Fields 66 to 68 each
                // go to their own member.
                case 68:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start54 = instance;
                        global::pxprotocol.Server.PVPRevengeEnd value113 = instance.revenge_end;
                        global::ProtoBuf.SubItemToken token59 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.PVPRevengeEnd value114 = Read(value113, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token59, source);
                        if (value114 != null) {
                            start54.revenge_end = value114;
                        } else {
                        }
                    }
                    continue;
                // Field 69 (tag 554) fills recieve_reward_as_helper, whose name is used as
                // declared.
                case 69:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start55 = instance;
                        global::pxprotocol.Server.RecieveRewardAsHelper value115 = instance.recieve_reward_as_helper;
                        global::ProtoBuf.SubItemToken token60 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.RecieveRewardAsHelper value116 = Read(value115, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token60, source);
                        if (value116 != null) {
                            start55.recieve_reward_as_helper = value116;
                        } else {
                        }
                    }
                    continue;
                // Field 70 (tag 562) fills battle_detail with a BattleDetail sub-message.
                case 70:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start56 = instance;
                        global::pxprotocol.Server.BattleDetail value117 = instance.battle_detail;
                        global::ProtoBuf.SubItemToken token61 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.BattleDetail value118 = Read(value117, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token61, source);
                        if (value118 != null) {
                            start56.battle_detail = value118;
                        } else {
                        }
                    }
                    continue;
                // Field 71 (tag 570) reads a CurTimeStamp into cur_timestamp. The member name
                // writes "stamp" in lower case.
                case 71:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start57 = instance;
                        global::pxprotocol.Server.CurTimeStamp value119 = instance.cur_timestamp;
                        global::ProtoBuf.SubItemToken token62 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CurTimeStamp value120 = Read(value119, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token62, source);
                        if (value120 != null) {
                            start57.cur_timestamp = value120;
                        } else {
                        }
                    }
                    continue;
                // Field 72 (tag 578) fills cancel_bc with a CancelBC sub-message.
                case 72:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start58 = instance;
                        global::pxprotocol.Server.CancelBC value121 = instance.cancel_bc;
                        global::ProtoBuf.SubItemToken token63 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CancelBC value122 = Read(value121, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token63, source);
                        if (value122 != null) {
                            start58.cancel_bc = value122;
                        } else {
                        }
                    }
                    continue;
                // Field 73 (tag 586) fills client_config with a Server.ClientConfig.
                case 73:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start59 = instance;
                        global::pxprotocol.Server.ClientConfig value123 = instance.client_config;
                        global::ProtoBuf.SubItemToken token64 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ClientConfig value124 = Read(value123, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token64, source);
                        if (value124 != null) {
                            start59.client_config = value124;
                        } else {
                        }
                    }
                    continue;
                // Field 74 (tag 594) fills profile_status.
                case 74:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start60 = instance;
                        global::pxprotocol.Server.ProfileStatus value125 = instance.profile_status;
                        global::ProtoBuf.SubItemToken token65 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ProfileStatus value126 = Read(value125, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token65, source);
                        if (value126 != null) {
                            start60.profile_status = value126;
                        } else {
                        }
                    }
                    continue;
                // Field 75 (tag 602) fills cur_stamina. Fields 75 to 77 and 81 are cur_ members,
                // each decoded as its own sub-message rather than a bare number.
                case 75:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start61 = instance;
                        global::pxprotocol.Server.CurStamina value127 = instance.cur_stamina;
                        global::ProtoBuf.SubItemToken token66 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CurStamina value128 = Read(value127, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token66, source);
                        if (value128 != null) {
                            start61.cur_stamina = value128;
                        } else {
                        }
                    }
                    continue;
                // Field 76 (tag 610) fills cur_gold. Like the other cur_ members, it is passed its
                // existing object on a repeat.
                case 76:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start62 = instance;
                        global::pxprotocol.Server.CurGold value129 = instance.cur_gold;
                        global::ProtoBuf.SubItemToken token67 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CurGold value130 = Read(value129, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token67, source);
                        if (value130 != null) {
                            start62.cur_gold = value130;
                        } else {
                        }
                    }
                    continue;
                // Field 77 (tag 618) fills cur_grog with a CurGrog sub-message.
                case 77:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start63 = instance;
                        global::pxprotocol.Server.CurGrog value131 = instance.cur_grog;
                        global::ProtoBuf.SubItemToken token68 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CurGrog value132 = Read(value131, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token68, source);
                        if (value132 != null) {
                            start63.cur_grog = value132;
                        } else {
                        }
                    }
                    continue;
                // Field 78 is a repeated Server.Monster with tag 626. It is read with the same
                // do-while pattern as field 39.
                case 78:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // Takes the current monsters, or a fresh list when it is null. New
                        // elements go after any already present.
                        System.Collections.Generic.List<global::pxprotocol.Server.Monster> monsters = instance.monsters;
                        if (monsters == null) {
                            monsters = new global::System.Collections.Generic.List<global::pxprotocol.Server.Monster>();
                        }
                        // Holds 78 so that back-to-back Monster entries are read in one pass of
                        // this case.
                        int tagged_id3 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::pxprotocol.Server.Monster> value137 = monsters;
                            global::ProtoBuf.SubItemToken token69 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each Monster starts from null, so two entries never merge even if
                            // their contents match.
                            global::pxprotocol.Server.Monster item2 = Read((global::pxprotocol.Server.Monster)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token69, source);
                            value137.Add(item2);
                        }
                        while (source.TryReadFieldHeader(tagged_id3));
                    }
                    continue;
                // Field 79 is a repeated Guard (tag 634), a type declared directly in pxprotocol.
                case 79:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // Takes the current guards, or a fresh list when it is null. Elements are
                        // appended in stream order.
                        System.Collections.Generic.List<global::pxprotocol.Guard> guards = instance.guards;
                        if (guards == null) {
                            guards = new global::System.Collections.Generic.List<global::pxprotocol.Guard>();
                        }
                        // Stops the inner loop at the first header that is not field 79. That
                        // header is left for the outer ReadFieldHeader.
                        int tagged_id4 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::pxprotocol.Guard> value142 = guards;
                            global::ProtoBuf.SubItemToken token70 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.Guard item3 = Read((global::pxprotocol.Guard)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token70, source);
                            value142.Add(item3);
                        }
                        while (source.TryReadFieldHeader(tagged_id4));
                    }
                    continue;
                // Field 80 (tag 642) fills friend_ranking_list with a single FriendRankingList
                // sub-message. It is not a repeated field like 78 or 79.
                case 80:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start64 = instance;
                        global::pxprotocol.Server.FriendRankingList value143 = instance.friend_ranking_list;
                        global::ProtoBuf.SubItemToken token71 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.FriendRankingList value144 = Read(value143, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token71, source);
                        if (value144 != null) {
                            start64.friend_ranking_list = value144;
                        } else {
                        }
                    }
                    continue;
                // Field 81 (tag 650) fills cur_pearl.
                case 81:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start65 = instance;
                        global::pxprotocol.Server.CurPearl value145 = instance.cur_pearl;
                        global::ProtoBuf.SubItemToken token72 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CurPearl value146 = Read(value145, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token72, source);
                        if (value146 != null) {
                            start65.cur_pearl = value146;
                        } else {
                        }
                    }
                    continue;
                // Field 82 (tag 658) fills client_zone with a ClientZone sub-message.
                case 82:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start66 = instance;
                        global::pxprotocol.Server.ClientZone value147 = instance.client_zone;
                        global::ProtoBuf.SubItemToken token73 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ClientZone value148 = Read(value147, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token73, source);
                        if (value148 != null) {
                            start66.client_zone = value148;
                        } else {
                        }
                    }
                    continue;
                // Field 83 is a repeated BuyMarketItem (tag 666). Each entry is a full
                // sub-message, unlike the single buy_market_item of field 56.
                case 83:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        // Takes the current unfinished_market_orders, or a fresh list when it is
                        // null. Orders are appended in the order they appear.
                        System.Collections.Generic.List<global::pxprotocol.Server.BuyMarketItem> unfinished_market_orders = instance.unfinished_market_orders;
                        if (unfinished_market_orders == null) {
                            unfinished_market_orders = new global::System.Collections.Generic.List<global::pxprotocol.Server.BuyMarketItem>();
                        }
                        // Holds 83 so the loop keeps reading while the next header is another
                        // order.
                        int tagged_id5 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::pxprotocol.Server.BuyMarketItem> value153 = unfinished_market_orders;
                            global::ProtoBuf.SubItemToken token74 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::pxprotocol.Server.BuyMarketItem item4 = Read((global::pxprotocol.Server.BuyMarketItem)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token74, source);
                            value153.Add(item4);
                        }
                        while (source.TryReadFieldHeader(tagged_id5));
                    }
                    continue;
                // Field 84 is a length-delimited string with tag 674, sent as 0xA2 0x05. It needs
                // no sub-item, because ReadString consumes its own length prefix.
                case 84:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start67 = instance;
                        // ReadString decodes the UTF-8 bytes after the length prefix. If field 84
                        // appears again, the later name replaces the earlier one.
                        string value149 = source.ReadString();
                        if (value149 != null) {
                            start67.nickname = value149;
                        } else {
                        }
                    }
                    continue;
                // Field 85 (tag 682) fills create_role_timestamp with a CreateRoleTimestamp
                // sub-message.
                case 85:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start68 = instance;
                        global::pxprotocol.Server.CreateRoleTimestamp value150 = instance.create_role_timestamp;
                        global::ProtoBuf.SubItemToken token75 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.CreateRoleTimestamp value151 = Read(value150, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token75, source);
                        if (value151 != null) {
                            start68.create_role_timestamp = value151;
                        } else {
                        }
                    }
                    continue;
                // Field 86 (tag 690) fills proto_version with a ProtoVersion sub-message.
                case 86:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start69 = instance;
                        global::pxprotocol.Server.ProtoVersion value152 = instance.proto_version;
                        global::ProtoBuf.SubItemToken token76 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.ProtoVersion value153 = Read(value152, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token76, source);
                        if (value153 != null) {
                            start69.proto_version = value153;
                        } else {
                        }
                    }
                    continue;
                // Field 87 (tag 698) fills social_uid. It is the last of the numbered cases, so
                // every number from 88 upward reaches default.
                case 87:
                    if (instance == null) {
                        global::pxprotocol.Server @this = new global::pxprotocol.Server();
                        global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                        instance = @this;
                    }
                    {
                        global::pxprotocol.Server start70 = instance;
                        global::pxprotocol.Server.SocialUid value154 = instance.social_uid;
                        global::ProtoBuf.SubItemToken token77 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pxprotocol.Server.SocialUid value155 = Read(value154, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token77, source);
                        if (value155 != null) {
                            start70.social_uid = value155;
                        } else {
                        }
                    }
                    continue;
                // Any field number without its own case lands here, including gaps such as 8, 13
                // and 15 to 20.
                default:
                    // num is the field number, so this matches field 434, whose tag is (434 << 3)
                    // | 2 = 3474, sent as 0x92 0x1B. The tag value 434 on its own belongs to field
                    // 54, handled by its case above.
                    if (num == 434) {
                        if (instance == null) {
                            global::pxprotocol.Server @this = new global::pxprotocol.Server();
                            global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                            instance = @this;
                        }
                        {
                            global::pxprotocol.Server start71 = instance;
                            // Like the numbered cases, the current combine_ship is handed to the
                            // nested reader.
                            global::pxprotocol.Server.CombineShip value156 = instance.combine_ship;
                            global::ProtoBuf.SubItemToken token78 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The CombineShip overload reads within the limit set by StartSubItem,
                            // and its result is stored only when non-null.
                            global::pxprotocol.Server.CombineShip value157 = Read(value156, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token78, source);
                            if (value157 != null) {
                                start71.combine_ship = value157;
                            } else {
                            }
                        }
                        // Returns to the header loop, so field 434 skips the extension-data step.
                        continue;
                    }
                    // break leaves the switch, not the loop, so control goes on to store the
                    // unknown field.
                    break;
            }
            // An unknown field may be the first one in the stream, so the instance is created here
            // too before the extension data is attached.
            if (instance == null) {
                global::pxprotocol.Server @this = new global::pxprotocol.Server();
                global::ProtoBuf.ProtoReader.NoteObject(@this, source);
                instance = @this;
            }
            // AppendExtensionData consumes the unrecognized field and appends it to the instance's
            // extension data. This moves the reader past it and keeps its bytes with the object.
            // The call takes an IExtensible, so Server must implement that interface.
            source.AppendExtensionData(instance);
        }
        // Reached with null only when the message had no fields at all, for example a zero-length
        // sub-item. An empty Server is created and noted so the caller always gets an object.
        if (instance == null) {
            global::pxprotocol.Server @this = new global::pxprotocol.Server();
            global::ProtoBuf.ProtoReader.NoteObject(@this, source);
            instance = @this;
        }
        // Returns either the caller's object with the fields merged in, or the one built inside
        // this method.
        return instance;
    }
}
