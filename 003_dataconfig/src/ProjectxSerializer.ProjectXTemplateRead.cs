public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Reads one ProjectXTemplate message from the reader's current position and returns it,
        /// filling obj if the caller passed one or a new instance if obj is null. It returns when
        /// ReadFieldHeader reports no more fields, which is the end of the stream or of the
        /// enclosing sub-item that StartSubItem opened.
        /// </summary>
        private static global::pxtemplate.ProjectXTemplate Read(global::pxtemplate.ProjectXTemplate obj, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the field number of the field just read, and the switch below uses it to pick
            // the member to fill. ReadFieldHeader also records that field's wire type on the
            // reader, and the read calls that follow depend on it.
            int num;
            // A header of 0 means the end of the current message, so the loop ends there. Field
            // numbers are positive, so any field read keeps the loop running.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // Runs before every field is dispatched, so the target exists even when the caller
                // passed null. It allocates only on the first pass; after that obj is no longer
                // null and the same instance is returned.
                obj = CreateTemplateIfNull(obj, reader);
                // The field number alone picks the target. The cases are not contiguous: for
                // example 1, 3 to 11, 14, 16, 17, 19 and 28 to 30 have no case, and fields with
                // those numbers fall to default.
                switch (num)
                {
                    // Takes every field number that has no case below, so an unrecognised field
                    // does not stop the loop. Reading continues with the next header.
                    default:
                        // Passes the field to the reader, which consumes its payload and appends
                        // it to obj's extension data. This keeps the stream in step, because the
                        // next ReadFieldHeader must start after this field's bytes.
                        reader.AppendExtensionData(obj);
                        break;
                    // For example, a header with number 2 lands here and fills class_list. The
                    // case order has no effect on the result, because only one case matches each
                    // number.
                    case 2:
                        // Each case follows the same pattern: pass the member's current value and
                        // store what ReadNestedTemplate returns. The compiler binds the method
                        // group Read to the Read overload whose first parameter matches the
                        // member's type.
                        obj.class_list = ReadNestedTemplate(obj.class_list, reader, Read);
                        break;
                    // The number jumps from 2 to 12 here. A field numbered 3 through 11 therefore
                    // goes to default rather than to any member.
                    case 12:
                        obj.monster_list = ReadNestedTemplate(obj.monster_list, reader, Read);
                        break;
                    case 13:
                        obj.player_level_curve_list = ReadNestedTemplate(obj.player_level_curve_list, reader, Read);
                        break;
                    case 15:
                        obj.ship_level_curve_list = ReadNestedTemplate(obj.ship_level_curve_list, reader, Read);
                        break;
                    case 18:
                        obj.skill_tree_list = ReadNestedTemplate(obj.skill_tree_list, reader, Read);
                        break;
                    case 20:
                        obj.snake_monster_list = ReadNestedTemplate(obj.snake_monster_list, reader, Read);
                        break;
                    case 21:
                        obj.snake_monster_group_list = ReadNestedTemplate(obj.snake_monster_group_list, reader, Read);
                        break;
                    case 22:
                        obj.campaign_list = ReadNestedTemplate(obj.campaign_list, reader, Read);
                        break;
                    case 23:
                        obj.ship_drop_table_list = ReadNestedTemplate(obj.ship_drop_table_list, reader, Read);
                        break;
                    case 24:
                        obj.sea_list = ReadNestedTemplate(obj.sea_list, reader, Read);
                        break;
                    case 25:
                        obj.stage_list = ReadNestedTemplate(obj.stage_list, reader, Read);
                        break;
                    case 26:
                        obj.event_list = ReadNestedTemplate(obj.event_list, reader, Read);
                        break;
                    case 27:
                        obj.event_building_list = ReadNestedTemplate(obj.event_building_list, reader, Read);
                        break;
                    case 31:
                        obj.stage_fleet_list = ReadNestedTemplate(obj.stage_fleet_list, reader, Read);
                        break;
                    case 32:
                        obj.event_fleet_list = ReadNestedTemplate(obj.event_fleet_list, reader, Read);
                        break;
                    case 33:
                        // Members named as a single template, like this one, are read the same way
                        // as the list-named members. Both are a length-delimited nested message
                        // handled by ReadNestedTemplate.
                        obj.pvp_fleet_template = ReadNestedTemplate(obj.pvp_fleet_template, reader, Read);
                        break;
                    case 34:
                        obj.base_template = ReadNestedTemplate(obj.base_template, reader, Read);
                        break;
                    case 35:
                        obj.vault_template = ReadNestedTemplate(obj.vault_template, reader, Read);
                        break;
                    case 36:
                        obj.goldmine_template = ReadNestedTemplate(obj.goldmine_template, reader, Read);
                        break;
                    case 37:
                        obj.winery_template = ReadNestedTemplate(obj.winery_template, reader, Read);
                        break;
                    case 38:
                        obj.cellar_template = ReadNestedTemplate(obj.cellar_template, reader, Read);
                        break;
                    case 39:
                        obj.dock_template = ReadNestedTemplate(obj.dock_template, reader, Read);
                        break;
                    case 40:
                        obj.base_unlock_list = ReadNestedTemplate(obj.base_unlock_list, reader, Read);
                        break;
                    case 41:
                        obj.building_list = ReadNestedTemplate(obj.building_list, reader, Read);
                        break;
                    case 42:
                        obj.gate_list = ReadNestedTemplate(obj.gate_list, reader, Read);
                        break;
                    case 43:
                        obj.stage_npc_building_list = ReadNestedTemplate(obj.stage_npc_building_list, reader, Read);
                        break;
                    case 44:
                        obj.stage_gate_list = ReadNestedTemplate(obj.stage_gate_list, reader, Read);
                        break;
                    case 45:
                        obj.stage_snake_monster_list = ReadNestedTemplate(obj.stage_snake_monster_list, reader, Read);
                        break;
                    case 46:
                        obj.event_monster_list = ReadNestedTemplate(obj.event_monster_list, reader, Read);
                        break;
                    case 47:
                        obj.stage_monster_list = ReadNestedTemplate(obj.stage_monster_list, reader, Read);
                        break;
                    case 48:
                        obj.event_snake_monster_list = ReadNestedTemplate(obj.event_snake_monster_list, reader, Read);
                        break;
                    case 56:
                        obj.guide_list = ReadNestedTemplate(obj.guide_list, reader, Read);
                        break;
                    case 57:
                        obj.gift_list = ReadNestedTemplate(obj.gift_list, reader, Read);
                        break;
                    case 59:
                        obj.event_block_list = ReadNestedTemplate(obj.event_block_list, reader, Read);
                        break;
                    case 60:
                        obj.stage_block_list = ReadNestedTemplate(obj.stage_block_list, reader, Read);
                        break;
                    case 61:
                        obj.pvp_block_list = ReadNestedTemplate(obj.pvp_block_list, reader, Read);
                        break;
                    case 62:
                        obj.ugc_block_list = ReadNestedTemplate(obj.ugc_block_list, reader, Read);
                        break;
                    case 63:
                        obj.pvp_general_template = ReadNestedTemplate(obj.pvp_general_template, reader, Read);
                        break;
                    case 64:
                        obj.pickup_list = ReadNestedTemplate(obj.pickup_list, reader, Read);
                        break;
                    case 65:
                        obj.event_pickup_list = ReadNestedTemplate(obj.event_pickup_list, reader, Read);
                        break;
                    case 66:
                        obj.stage_pickup_list = ReadNestedTemplate(obj.stage_pickup_list, reader, Read);
                        break;
                    case 67:
                        obj.event_drop_pickup_list = ReadNestedTemplate(obj.event_drop_pickup_list, reader, Read);
                        break;
                    case 68:
                        obj.stage_drop_pickup_list = ReadNestedTemplate(obj.stage_drop_pickup_list, reader, Read);
                        break;
                    case 69:
                        obj.stage_general_list = ReadNestedTemplate(obj.stage_general_list, reader, Read);
                        break;
                    case 70:
                        obj.event_general_list = ReadNestedTemplate(obj.event_general_list, reader, Read);
                        break;
                    case 71:
                        obj.new_skill_object_table_list = ReadNestedTemplate(obj.new_skill_object_table_list, reader, Read);
                        break;
                    case 72:
                        obj.event_throughfigure_list = ReadNestedTemplate(obj.event_throughfigure_list, reader, Read);
                        break;
                    case 73:
                        obj.stage_throughfigure_list = ReadNestedTemplate(obj.stage_throughfigure_list, reader, Read);
                        break;
                    case 74:
                        obj.pvp_throughfigure_template = ReadNestedTemplate(obj.pvp_throughfigure_template, reader, Read);
                        break;
                    case 75:
                        obj.ugc_throughfigure_template = ReadNestedTemplate(obj.ugc_throughfigure_template, reader, Read);
                        break;
                    case 76:
                        obj.ugc_initial_template = ReadNestedTemplate(obj.ugc_initial_template, reader, Read);
                        break;
                    case 77:
                        obj.event_group_spawn_point_list = ReadNestedTemplate(obj.event_group_spawn_point_list, reader, Read);
                        break;
                    case 78:
                        obj.event_wave_level_list = ReadNestedTemplate(obj.event_wave_level_list, reader, Read);
                        break;
                    case 79:
                        obj.event_wave_list = ReadNestedTemplate(obj.event_wave_list, reader, Read);
                        break;
                    case 80:
                        obj.sound_list = ReadNestedTemplate(obj.sound_list, reader, Read);
                        break;
                    case 81:
                        obj.guard_cost_list = ReadNestedTemplate(obj.guard_cost_list, reader, Read);
                        break;
                    case 82:
                        obj.guide_message_list = ReadNestedTemplate(obj.guide_message_list, reader, Read);
                        break;
                    case 83:
                        obj.bomb_list = ReadNestedTemplate(obj.bomb_list, reader, Read);
                        break;
                    case 84:
                        obj.whirlpool_list = ReadNestedTemplate(obj.whirlpool_list, reader, Read);
                        break;
                    case 85:
                        obj.seaweed_list = ReadNestedTemplate(obj.seaweed_list, reader, Read);
                        break;
                    case 86:
                        obj.floating_log_list = ReadNestedTemplate(obj.floating_log_list, reader, Read);
                        break;
                    case 87:
                        obj.stage_trap_list = ReadNestedTemplate(obj.stage_trap_list, reader, Read);
                        break;
                    case 88:
                        obj.event_trap_list = ReadNestedTemplate(obj.event_trap_list, reader, Read);
                        break;
                    case 89:
                        obj.event_gate_list = ReadNestedTemplate(obj.event_gate_list, reader, Read);
                        break;
                    case 90:
                        // Number 91 has no case between this one and the next. A field 91 in the
                        // stream is therefore handed to AppendExtensionData.
                        obj.unlock_game_mode_list = ReadNestedTemplate(obj.unlock_game_mode_list, reader, Read);
                        break;
                    case 92:
                        obj.toolkit_list = ReadNestedTemplate(obj.toolkit_list, reader, Read);
                        break;
                    case 93:
                        obj.ship_combine_list = ReadNestedTemplate(obj.ship_combine_list, reader, Read);
                        break;
                    case 94:
                        obj.main_reward_pool_list = ReadNestedTemplate(obj.main_reward_pool_list, reader, Read);
                        break;
                    case 95:
                        obj.monster_level_probability_list = ReadNestedTemplate(obj.monster_level_probability_list, reader, Read);
                        break;
                    case 96:
                        obj.pool_probability_list = ReadNestedTemplate(obj.pool_probability_list, reader, Read);
                        break;
                    case 97:
                        obj.special_reward_pool_list = ReadNestedTemplate(obj.special_reward_pool_list, reader, Read);
                        break;
                    case 98:
                        obj.stage_tile_list = ReadNestedTemplate(obj.stage_tile_list, reader, Read);
                        break;
                    case 99:
                        obj.event_tile_list = ReadNestedTemplate(obj.event_tile_list, reader, Read);
                        break;
                    case 100:
                        obj.ugc_tile_template = ReadNestedTemplate(obj.ugc_tile_template, reader, Read);
                        break;
                    case 101:
                        obj.market_list = ReadNestedTemplate(obj.market_list, reader, Read);
                        break;
                    case 102:
                        obj.stage_ground_list = ReadNestedTemplate(obj.stage_ground_list, reader, Read);
                        break;
                    case 103:
                        obj.wisp_list = ReadNestedTemplate(obj.wisp_list, reader, Read);
                        break;
                    case 104:
                        obj.event_ground_list = ReadNestedTemplate(obj.event_ground_list, reader, Read);
                        break;
                    case 105:
                        obj.ugc_ground_template = ReadNestedTemplate(obj.ugc_ground_template, reader, Read);
                        break;
                    case 106:
                        obj.tip_list = ReadNestedTemplate(obj.tip_list, reader, Read);
                        break;
                    case 107:
                        obj.tip_range_list = ReadNestedTemplate(obj.tip_range_list, reader, Read);
                        break;
                    case 108:
                        obj.test_level_list = ReadNestedTemplate(obj.test_level_list, reader, Read);
                        break;
                    case 109:
                        obj.pvp_reward_list = ReadNestedTemplate(obj.pvp_reward_list, reader, Read);
                        break;
                    case 110:
                        obj.helper_gold_reward_list = ReadNestedTemplate(obj.helper_gold_reward_list, reader, Read);
                        break;
                    case 111:
                        obj.helper_ship_reward_list = ReadNestedTemplate(obj.helper_ship_reward_list, reader, Read);
                        break;
                    case 112:
                        obj.bounty_badge_list = ReadNestedTemplate(obj.bounty_badge_list, reader, Read);
                        break;
                    case 113:
                        obj.monster_slot_list = ReadNestedTemplate(obj.monster_slot_list, reader, Read);
                        break;
                    case 114:
                        obj.daily_achievement_reward_list = ReadNestedTemplate(obj.daily_achievement_reward_list, reader, Read);
                        break;
                    case 115:
                        obj.pvp_headquarter_drop_template = ReadNestedTemplate(obj.pvp_headquarter_drop_template, reader, Read);
                        break;
                    case 116:
                        obj.ugc_gate_template = ReadNestedTemplate(obj.ugc_gate_template, reader, Read);
                        break;
                    case 117:
                        obj.stage_global_skill_helper_list = ReadNestedTemplate(obj.stage_global_skill_helper_list, reader, Read);
                        break;
                    case 118:
                        // This is the highest number handled. Any field numbered above 118 goes to
                        // default.
                        obj.event_global_skill_helper_list = ReadNestedTemplate(obj.event_global_skill_helper_list, reader, Read);
                        break;
                }
            }
            // This covers a message with no fields at all, where the loop body never ran and obj
            // may still be null. In that case the call creates and registers an empty
            // ProjectXTemplate, so the method never returns null.
            return CreateTemplateIfNull(obj, reader);
        }

        /// <summary>
        /// Returns obj unchanged when it already exists. Otherwise it allocates a ProjectXTemplate
        /// and registers it with the reader. Read calls it both inside the loop and after it, so
        /// that a result exists whether or not any field was read.
        /// </summary>
        private static global::pxtemplate.ProjectXTemplate CreateTemplateIfNull(global::pxtemplate.ProjectXTemplate obj, global::ProtoBuf.ProtoReader reader)
        {
            // Only a null obj leads to allocation. A caller-supplied instance is kept, so its
            // existing member values stay in place unless a field in the stream overwrites them.
            if (obj == null)
            {
                // The new instance starts with the defaults from ProjectXTemplate's own
                // constructor. After that, only fields present in the stream change it.
                obj = new global::pxtemplate.ProjectXTemplate();
                // Registers the new object with the reader as soon as it is created, before any of
                // its members are read. This is protobuf-net's hook for reference tracking.
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Reads one length-delimited nested message into a field of type TValue. It brackets the
        /// supplied read delegate between StartSubItem and EndSubItem. The delegate therefore sees
        /// only the nested message's bytes, and its own loop stops at that message's end rather
        /// than at the outer message's end.
        /// </summary>
        private static TValue ReadNestedTemplate<TValue>(TValue current, global::ProtoBuf.ProtoReader reader, global::System.Func<TValue, global::ProtoBuf.ProtoReader, TValue> read) where TValue : class
        {
            // StartSubItem uses the wire type from the last field header, so the caller must call
            // this right after ReadFieldHeader and before reading anything else. The token it
            // returns marks where the nested message ends.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The current value is passed in, so the delegate can fill that existing object rather
            // than start from null. For ProjectXTemplate's own Read, a non-null argument is reused
            // as obj and its members are updated in place.
            TValue value = read(current, reader);
            // Closes the sub-item with the token from StartSubItem. The reader then returns to the
            // outer message just after the nested bytes, which the outer loop's next
            // ReadFieldHeader needs. The token must be the one from the matching StartSubItem.
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // If the delegate returns null, the field keeps its previous value instead of being
            // cleared. When current was also null, the result is null.
            return value ?? current;
        }
}
