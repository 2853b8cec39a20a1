/*
 * Wraps one skill's level and its dataconfig.SKILL row, and turns the row's coefficients into
 * concrete numbers for gameplay and for upgrade text. GetCurValue looks up an initial value, a
 * per-level increment and a per-five-levels increment for a SkillValueType and combines them with
 * a level. GetGlobalSkillCoolDown steps through four level milestones instead.
 * GetSkillIncreaseInfo compares the value at the current level with the value one level up, going
 * through GetParameterValue, which clamps the level to 1..60, and fills localized text from
 * StringManager. Every method except GetSkillIncreaseInfo returns 0 or an empty string while
 * mSkillConfig is null.
 */
using System;
using UnityEngine;

using static PririVia.EnumDef;
using pxtemplate;
using dataconfig;

/// <summary>
/// Holds only its public fields and caches nothing, so every result is recomputed from level and
/// mSkillConfig on each call. Changing level or swapping the config row therefore takes effect on
/// the next query, with no refresh step.
/// </summary>
public class SkillInfo
{

    public uint id;
    /// <summary>
    /// This is the current level used by the no-argument GetGlobalSkillCoolDown, by the
    /// ns_skill_type 2 branches of both GetCurValue overloads, and as the base of the current/next
    /// comparison in GetSkillIncreaseInfo. It is unsigned, and those formulas compute level - 1
    /// before converting to float, so it must be at least 1 on those paths. GetParameterValue
    /// clamps only its own copy.
    /// </summary>
    public uint level;
    public GlobalSkill globalSkill;
    /// <summary>
    /// This is the config row that every value, gate and format decision is read from.
    /// GetIconPathName, both GetCurValue overloads and GetGlobalSkillCoolDown check it for null
    /// first. GetSkillIncreaseInfo reads its fields directly, so the row must be assigned before
    /// that call.
    /// </summary>
    public dataconfig.SKILL mSkillConfig;


    /// <summary>
    /// Leaves level at 0 and mSkillConfig null, so until both are assigned the value methods fall
    /// back to 0 and the icon lookup to an empty string.
    /// </summary>
    public SkillInfo()
    {

    }

    /// <summary>
    /// Resolves the row's icon asset id to a full bundle file path through the FireResMgr
    /// singleton. A missing row and an icon id of 0 both produce string.Empty, so a caller can
    /// treat an empty result as "no icon" without telling the two cases apart.
    /// </summary>
    public string GetIconPathName()
    {
        if (mSkillConfig != null)
        {
            // Zero is the "no icon" marker, and it is tested before the resource manager is
            // consulted, so the manager is never asked to resolve asset id 0.
            if (mSkillConfig.icon != 0)
            {
                return FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mSkillConfig.icon);
            }
        }
        // This is the shared fallback for both the null row and the zero icon id.
        return string.Empty;
    }

    /// <summary>
    /// Computes initial + per_level * (L - 1) + (L / 5) * per_s_level, where L / 5 is unsigned
    /// integer division, so the third term grows only at every fifth level. With an explicit lvl
    /// the formula always applies, whatever the skill type. With the default uint.MaxValue the
    /// level field is used, and the value is scaled only when ns_skill_type is 2; otherwise the
    /// initial value comes back unchanged.
    /// </summary>
    public float GetCurValue(SkillValueType type, uint lvl = uint.MaxValue)
    {
        // A null row yields 0 for every type, before the switch reads any field.
        if (mSkillConfig == null)
            return 0;

        // All three coefficients start at zero, so a type that falls into the default branch
        // evaluates to 0 under either formula rather than throwing.
        float initial = 0.0f;
        float per_level = 0.0f;
        float per_s_level = 0.0f;
        // Each case copies three config fields whose names share the enum member's stem: the
        // initial value, the linear per-level increment, and the increment added once per five
        // levels. A SkillValueType without a case here evaluates to 0, so adding one to the enum
        // also needs a case.
        switch (type)
        {
            // These are the ring radius pair. GetSkillIncreaseInfo shows them only when
            // ns_perform_search_range_search_range_type is 1, matching the option_1 in the field
            // names, but this lookup returns them regardless of that field.
            case SkillValueType.ns_perform_search_range_ring_option_1_min_radius:
                initial = mSkillConfig.ns_perform_search_range_ring_option_1_min_radius_initial;
                per_level = mSkillConfig.ns_perform_search_range_ring_option_1_min_radius_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_ring_option_1_min_radius_increase_per_level_square;
                break;
            case SkillValueType.ns_perform_search_range_ring_option_1_max_radius:
                initial = mSkillConfig.ns_perform_search_range_ring_option_1_max_radius_initial;
                per_level = mSkillConfig.ns_perform_search_range_ring_option_1_max_radius_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_ring_option_1_max_radius_increase_per_level_square;
                break;
            // These are the wedge entries, two radii and two angles. GetSkillIncreaseInfo gates
            // them on search_range_type 2, while this lookup ignores the type field entirely.
            case SkillValueType.ns_perform_search_range_wedge_option_2_min_radius:
                initial = mSkillConfig.ns_perform_search_range_wedge_option_2_min_radius_initial;
                per_level = mSkillConfig.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_wedge_option_2_min_radius_increase_per_level_square;
                break;
            case SkillValueType.ns_perform_search_range_wedge_option_2_max_radius:
                initial = mSkillConfig.ns_perform_search_range_wedge_option_2_max_radius_initial;
                per_level = mSkillConfig.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_wedge_option_2_max_radius_increase_per_level_square;
                break;
            case SkillValueType.ns_perform_search_range_wedge_option_2_front_angle:
                initial = mSkillConfig.ns_perform_search_range_wedge_option_2_front_angle_initial;
                per_level = mSkillConfig.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_wedge_option_2_front_angle_increase_per_level_square;
                break;
            case SkillValueType.ns_perform_search_range_wedge_option_2_back_angle:
                initial = mSkillConfig.ns_perform_search_range_wedge_option_2_back_angle_initial;
                per_level = mSkillConfig.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_wedge_option_2_back_angle_increase_per_level_square;
                break;
            // The fleet distance uses the option_3 fields. GetSkillIncreaseInfo shows it only when
            // search_range_type is 3.
            case SkillValueType.ns_perform_search_range_fleet_option_3_distance:
                initial = mSkillConfig.ns_perform_search_range_fleet_option_3_distance_initial;
                per_level = mSkillConfig.ns_perform_search_range_fleet_option_3_distance_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_search_range_fleet_option_3_distance_increase_per_level_square;
                break;
            // GetSkillIncreaseInfo gates this count on
            // ns_perform_affect_object_affect_object_num_type being 2, not on any search range
            // field.
            case SkillValueType.ns_perform_affect_object_multi_num_num:
                initial = mSkillConfig.ns_perform_affect_object_multi_num_num_initial;
                per_level = mSkillConfig.ns_perform_affect_object_multi_num_num_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_affect_object_multi_num_num_increase_per_level_square;
                break;
            // The per-level cooldown coefficients are available here. However, the cooldown entry
            // in GetSkillIncreaseInfo uses GetGlobalSkillCoolDown's milestone table, so a caller
            // asking this method for ns_perform_cooldown_sec and a caller reading the upgrade text
            // can see different numbers for the same level.
            case SkillValueType.ns_perform_cooldown_sec:
                initial = mSkillConfig.ns_perform_cooldown_sec_initial;
                per_level = mSkillConfig.ns_perform_cooldown_sec_increase_per_level;
                per_s_level = mSkillConfig.ns_perform_cooldown_sec_increase_per_level_square;
                break;
            // The straight-bullet entries use the option_3 fields. GetSkillIncreaseInfo shows them
            // only when ns_fly_bullet_type is 3.
            case SkillValueType.ns_fly_straight_bullet_option_3_max_fly_distance:
                initial = mSkillConfig.ns_fly_straight_bullet_option_3_max_fly_distance_initial;
                per_level = mSkillConfig.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square;
                break;
            // A count such as through_num still comes back as a float with no rounding, so a
            // fractional per_level makes fractional counts. For example, initial 1 and per_level
            // 0.5 give 1.5 at level 2.
            case SkillValueType.ns_fly_straight_bullet_option_3_through_num:
                initial = mSkillConfig.ns_fly_straight_bullet_option_3_through_num_initial;
                per_level = mSkillConfig.ns_fly_straight_bullet_option_3_through_num_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_straight_bullet_option_3_through_num_increase_per_level_square;
                break;
            // The two straight-bullet decay rates share this pattern. GetSkillIncreaseInfo prints
            // them as plain numbers, unlike the jump-bullet decay rates.
            case SkillValueType.ns_fly_straight_bullet_option_3_decayfactor1_rate:
                initial = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor1_rate_initial;
                per_level = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_straight_bullet_option_3_decayfactor2_rate:
                initial = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor2_rate_initial;
                per_level = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square;
                break;
            // The jump-bullet entries use the option_4 fields. GetSkillIncreaseInfo shows them
            // only when ns_fly_bullet_type is 4.
            case SkillValueType.ns_fly_jump_bullet_option_4_jump_range:
                initial = mSkillConfig.ns_fly_jump_bullet_option_4_jump_range_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_option_4_jump_range_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_jump_bullet_option_4_through_num:
                initial = mSkillConfig.ns_fly_jump_bullet_option_4_through_num_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_option_4_through_num_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_option_4_through_num_increase_per_level_square;
                break;
            // The jump-bullet decay rates are looked up exactly like the straight-bullet ones.
            // Only the text formatting in GetSkillIncreaseInfo differs, where these go through
            // GetPercentageString.
            case SkillValueType.ns_fly_jump_bullet_option_4_decayfactor1_rate:
                initial = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor1_rate_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_jump_bullet_option_4_decayfactor2_rate:
                initial = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor2_rate_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_jump_bullet_cone_max_distance:
                initial = mSkillConfig.ns_fly_jump_bullet_cone_max_distance_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_cone_max_distance_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_cone_max_distance_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_jump_bullet_cone_angle:
                initial = mSkillConfig.ns_fly_jump_bullet_cone_angle_initial;
                per_level = mSkillConfig.ns_fly_jump_bullet_cone_angle_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_jump_bullet_cone_angle_increase_per_level_square;
                break;
            // GetSkillIncreaseInfo reads bullet speed and the additional-bullet hit rate whenever
            // the row's type is 1, with no bullet-type gate.
            case SkillValueType.ns_fly_bullet_speed:
                initial = mSkillConfig.ns_fly_bullet_speed_initial;
                per_level = mSkillConfig.ns_fly_bullet_speed_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_bullet_speed_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_additional_bullet_hit_rate:
                initial = mSkillConfig.ns_fly_additional_bullet_hit_rate_initial;
                per_level = mSkillConfig.ns_fly_additional_bullet_hit_rate_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_additional_bullet_hit_rate_increase_per_level_square;
                break;
            // From this case on, the config fields end in _1 (initial_1, increase_per_level_1,
            // increase_per_level_square_1) while the enum names do not. A new case in this group
            // must use the suffixed field names.
            case SkillValueType.ns_reach_bullet_reach_explosion_option_2_explosion_radius:
                initial = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1;
                per_level = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_square_1;
                break;
            // The explosion pair is gated in GetSkillIncreaseInfo on
            // ns_reach_bullet_reach_object_num_type being 2, matching the option_2 in the names.
            case SkillValueType.ns_reach_bullet_reach_explosion_option_2_object_num:
                initial = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_object_num_initial_1;
                per_level = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_bullet_reach_explosion_option_2_object_num_increase_per_level_square_1;
                break;
            // The direct damage ratio and the two plus values are shown only when the
            // direct-effect flag is non-zero and direct_effect_type is 1. The heal cases that
            // follow need type 2.
            case SkillValueType.ns_reach_direct_effect_direct_damage_option_1_ratio:
                initial = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_ratio_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_ratio_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus1:
                initial = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus1_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus1_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus2:
                initial = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus2_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_damage_option_1_plus2_increase_per_level_square_1;
                break;
            // These are the direct heal values, read from the option_2 fields. In the upgrade text
            // the ratio is printed as a percentage and the two plus values as plain numbers.
            case SkillValueType.ns_reach_direct_effect_direct_heal_option_2_ratio:
                initial = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_ratio_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_ratio_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus1:
                initial = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus1_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus1_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus2:
                initial = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus2_initial_1;
                per_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_direct_effect_direct_heal_option_2_plus2_increase_per_level_square_1;
                break;
            // The overtime damage values need, in GetSkillIncreaseInfo, a non-zero overtime
            // is_valid flag and overtime_effect_type 1. The overtime heal values below need type
            // 2.
            case SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_per_time_increase_per_level_square_1;
                break;
            // Per-time increases use the same three-coefficient curve as the base values. A level
            // therefore raises both the per-tick amount and its growth, each through its own set
            // of coefficients.
            case SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_damage_total_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_damage_total_increase_per_time_increase_per_level_square_1;
                break;
            // These are the overtime heal counterparts of the damage entries above, with the same
            // field layout and the _1 suffix.
            case SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_overtime_heal_total_increase_per_time:
                initial = mSkillConfig.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_overtime_heal_total_increase_per_time_increase_per_level_square_1;
                break;
            // The cycle, the total count and the overtime hit rate are gated only on the overtime
            // is_valid flag, so they apply to damage and heal effects alike.
            case SkillValueType.ns_reach_overtime_effect_calculate_cycle:
                initial = mSkillConfig.ns_reach_overtime_effect_calculate_cycle_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_calculate_cycle_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_calculate_cycle_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_total_calculate_times:
                initial = mSkillConfig.ns_reach_overtime_effect_total_calculate_times_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_total_calculate_times_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_total_calculate_times_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_overtime_effect_hit_rate:
                initial = mSkillConfig.ns_reach_overtime_effect_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_overtime_effect_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_overtime_effect_hit_rate_increase_per_level_square_1;
                break;
            // The first buff's four values are gated on its own is_valid flag. The second and self
            // buffs below repeat the same four fields.
            case SkillValueType.ns_reach_first_buff_effect_percent:
                initial = mSkillConfig.ns_reach_first_buff_effect_percent_initial_1;
                per_level = mSkillConfig.ns_reach_first_buff_effect_percent_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_first_buff_effect_percent_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_first_buff_effect_value:
                initial = mSkillConfig.ns_reach_first_buff_effect_value_initial_1;
                per_level = mSkillConfig.ns_reach_first_buff_effect_value_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_first_buff_effect_value_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_first_buff_lasted_sec:
                initial = mSkillConfig.ns_reach_first_buff_lasted_sec_initial_1;
                per_level = mSkillConfig.ns_reach_first_buff_lasted_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_first_buff_lasted_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_first_buff_hit_rate:
                initial = mSkillConfig.ns_reach_first_buff_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_first_buff_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_first_buff_hit_rate_increase_per_level_square_1;
                break;
            // These are the second buff's values, using the same formula and the _1 suffix as the
            // first buff. They are gated on ns_reach_second_buff_is_valid.
            case SkillValueType.ns_reach_second_buff_effect_percent:
                initial = mSkillConfig.ns_reach_second_buff_effect_percent_initial_1;
                per_level = mSkillConfig.ns_reach_second_buff_effect_percent_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_second_buff_effect_percent_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_second_buff_effect_value:
                initial = mSkillConfig.ns_reach_second_buff_effect_value_initial_1;
                per_level = mSkillConfig.ns_reach_second_buff_effect_value_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_second_buff_effect_value_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_second_buff_lasted_sec:
                initial = mSkillConfig.ns_reach_second_buff_lasted_sec_initial_1;
                per_level = mSkillConfig.ns_reach_second_buff_lasted_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_second_buff_lasted_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_second_buff_hit_rate:
                initial = mSkillConfig.ns_reach_second_buff_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_second_buff_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_second_buff_hit_rate_increase_per_level_square_1;
                break;
            // These are the self buff's values. GetSkillIncreaseInfo gates them on
            // ns_reach_self_buff_is_valid.
            case SkillValueType.ns_reach_self_buff_effect_percent:
                initial = mSkillConfig.ns_reach_self_buff_effect_percent_initial_1;
                per_level = mSkillConfig.ns_reach_self_buff_effect_percent_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_self_buff_effect_percent_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_self_buff_effect_value:
                initial = mSkillConfig.ns_reach_self_buff_effect_value_initial_1;
                per_level = mSkillConfig.ns_reach_self_buff_effect_value_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_self_buff_effect_value_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_self_buff_lasted_sec:
                initial = mSkillConfig.ns_reach_self_buff_lasted_sec_initial_1;
                per_level = mSkillConfig.ns_reach_self_buff_lasted_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_self_buff_lasted_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_self_buff_hit_rate:
                initial = mSkillConfig.ns_reach_self_buff_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_self_buff_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_self_buff_hit_rate_increase_per_level_square_1;
                break;
            // Hematophagia needs both the special-effect flag and its own flag in
            // GetSkillIncreaseInfo, and its percent_blood is printed there as a plain number.
            case SkillValueType.ns_reach_special_effect_hematophagia_percent_blood:
                initial = mSkillConfig.ns_reach_special_effect_hematophagia_percent_blood_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_hematophagia_plus_blood:
                initial = mSkillConfig.ns_reach_special_effect_hematophagia_plus_blood_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1;
                break;
            // The moon tide, shield, taunt, stun, curse, charm, change-location, heal-by-ratio and
            // fleet-display entries below have values here, but GetSkillIncreaseInfo has no case
            // for them. They are reachable only by calling GetCurValue directly.
            case SkillValueType.ns_reach_special_effect_moon_tide_percent_blood:
                initial = mSkillConfig.ns_reach_special_effect_moon_tide_percent_blood_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_moon_tide_plus_blood:
                initial = mSkillConfig.ns_reach_special_effect_moon_tide_plus_blood_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_moon_tide_limit_sec:
                initial = mSkillConfig.ns_reach_special_effect_moon_tide_limit_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1;
                break;
            // The five input-data indexes each have their own coefficients. They share one gate in
            // GetSkillIncreaseInfo: the special-effect flag and the new-skill-object flag.
            case SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_1:
                initial = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_2:
                initial = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_3:
                initial = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_4:
                initial = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_5:
                initial = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_shield_limit_sec:
                initial = mSkillConfig.ns_reach_special_effect_shield_limit_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_shield_limit_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_shield_reduce_damage_rate:
                initial = mSkillConfig.ns_reach_special_effect_shield_reduce_damage_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_shield_trans_heal_rate:
                initial = mSkillConfig.ns_reach_special_effect_shield_trans_heal_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_shield_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_shield_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_shield_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_taunt_limit_sec:
                initial = mSkillConfig.ns_reach_special_effect_taunt_limit_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_taunt_limit_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_taunt_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_taunt_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_taunt_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_stun_last_sec:
                initial = mSkillConfig.ns_reach_special_effect_stun_last_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_stun_last_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_stun_last_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_stun_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_stun_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_stun_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_curse_last_sec:
                initial = mSkillConfig.ns_reach_special_effect_curse_last_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_curse_last_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_curse_last_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_curse_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_curse_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_curse_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_charm_last_sec:
                initial = mSkillConfig.ns_reach_special_effect_charm_last_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_charm_last_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_charm_last_sec_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_charm_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_charm_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_charm_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_change_loc_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_change_loc_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_heal_by_ratio_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_heal_by_ratio_ratio:
                initial = mSkillConfig.ns_reach_special_effect_heal_by_ratio_ratio_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_display_fleet_effect_hit_rate:
                initial = mSkillConfig.ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1;
                break;
            case SkillValueType.ns_reach_special_effect_display_fleet_effect_last_sec:
                initial = mSkillConfig.ns_reach_special_effect_display_fleet_effect_last_sec_initial_1;
                per_level = mSkillConfig.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1;
                per_s_level = mSkillConfig.ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1;
                break;
            // The magnetic-bullet entries go back to unsuffixed field names, like the earlier
            // fly-group cases.
            case SkillValueType.ns_fly_magnetic_bullet_option_5_far_range:
                initial = mSkillConfig.ns_fly_magnetic_bullet_option_5_far_range_initial;
                per_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_magnetic_bullet_option_5_near_range:
                initial = mSkillConfig.ns_fly_magnetic_bullet_option_5_near_range_initial;
                per_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_magnetic_bullet_option_5_move_time:
                initial = mSkillConfig.ns_fly_magnetic_bullet_option_5_move_time_initial;
                per_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square;
                break;
            case SkillValueType.ns_fly_magnetic_bullet_option_5_remain_time:
                initial = mSkillConfig.ns_fly_magnetic_bullet_option_5_remain_time_initial;
                per_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square;
                break;
            // The enum name and the config field names use a different word order here
            // (bullet_max_duration_time versus max_bullet_duration_time). The mapping comes from
            // this case, not from name matching.
            case SkillValueType.ns_fly_bullet_max_duration_time:
                initial = mSkillConfig.ns_fly_max_bullet_duration_time_initial;
                per_level = mSkillConfig.ns_fly_max_bullet_duration_time_increase_per_level;
                per_s_level = mSkillConfig.ns_fly_max_bullet_duration_time_increase_per_level_square;
                break;
            // Unlisted types keep all three coefficients at zero.
            default:
                break;
        }
        float value = 0;
        // uint.MaxValue is the sentinel for "no level given". Any other lvl takes the explicit
        // formula with no check on ns_skill_type and no range check, which is why
        // GetParameterValue clamps before calling.
        if (lvl != uint.MaxValue)
        {
            value += initial;
            // lvl - 1 is computed in unsigned arithmetic before the conversion to float, so lvl
            // must be at least 1. GetParameterValue guarantees this by raising 0 to 1.
            value += per_level * (lvl - 1);
            // Example: initial 10, per_level 2, per_s_level 5 and lvl 12 give 10 + 2 * 11 + (12 /
            // 5 = 2) * 5 = 42. lvl 14 gives 10 + 26 + 10 = 46, and lvl 15 gives 10 + 28 + 15 = 53,
            // where the extra step comes from the third term.
            value += (lvl / 5) * per_s_level;
        }
        else if (mSkillConfig.ns_skill_type == 2)
            value = initial + (level - 1) * per_level + (level / 5) * per_s_level;
        else
            value = initial;

        // No rounding or clamping happens here. Count-like values can be fractional, and negative
        // increments can drive a value below zero.
        return value;
    }

    /// <summary>
    /// Uses the same curve as the default path of the type-keyed overload, but the caller supplies
    /// the coefficients, and it is always evaluated at the level field. The row is still needed,
    /// but only for ns_skill_type. Example at level 7 with 4, 0.5 and 3: 4 + 0.5 * 6 + (7 / 5 = 1)
    /// * 3 = 10.
    /// </summary>
    public float GetCurValue(float initial, float increase_per_level, float increase_per_level_square)
    {
        float value = 0;
        if (mSkillConfig == null)
        {
            // Returns 0 rather than initial when the row is missing, even though the coefficients
            // here do not come from the row.
            return value;
        }
        // For ns_skill_type 2 the level field is used unclamped, so it must be at least 1 for
        // level - 1 to stay in range. Any other skill type gets initial unchanged.
        if (mSkillConfig.ns_skill_type == 2)
            value = initial + (level - 1) * increase_per_level + (level / 5) * increase_per_level_square;
        else
            value = initial;

        return value;
    }

    /// <summary>
    /// This is the form for the current level. GetSkillIncreaseInfo calls the other overload
    /// directly because it also needs level + 1.
    /// </summary>
    public float GetGlobalSkillCoolDown()
    {
        return GetGlobalSkillCoolDown(level);
    }

    /// <summary>
    /// Cooldown is a step function here, not the per-level curve. The initial cooldown applies
    /// until _level reaches one of four milestone levels, and each milestone replaces it with a
    /// fixed cooldown. Rows whose ns_skill_type is not 2 always get the initial cooldown, whatever
    /// _level is.
    /// </summary>
    public float GetGlobalSkillCoolDown(uint _level)
    {
        if (mSkillConfig == null)
            return 0;

        // This is the starting value. It is kept when no milestone is reached or when the skill
        // type does not use milestones.
        float cd = mSkillConfig.ns_perform_cooldown_sec_initial;
        if (mSkillConfig.ns_skill_type == 2)
        {
            // Milestones are tested from 4 down to 1, so the highest one reached wins, provided
            // the milestone levels rise from 1 to 4. With milestones 5, 10, 20, 30 and _level 12,
            // milestones 30 and 20 fail and 10 passes, so cooldown_2 is returned. _level 3 passes
            // none and keeps the initial value. A milestone level of 0 is met by every level.
            if (_level >= mSkillConfig.ns_perform_cooldown_sec_milestone_4_level)
                cd = (float)mSkillConfig.ns_perform_cooldown_sec_cooldown_4;
            else if (_level >= mSkillConfig.ns_perform_cooldown_sec_milestone_3_level)
                cd = (float)mSkillConfig.ns_perform_cooldown_sec_cooldown_3;
            else if (_level >= mSkillConfig.ns_perform_cooldown_sec_milestone_2_level)
                cd = (float)mSkillConfig.ns_perform_cooldown_sec_cooldown_2;
            else if (_level >= mSkillConfig.ns_perform_cooldown_sec_milestone_1_level)
                cd = (float)mSkillConfig.ns_perform_cooldown_sec_cooldown_1;

        }
        // The value is in whatever unit the config uses. It is not clamped or rounded, so a
        // milestone cooldown larger than the initial one is returned as is.
        return cd;
    }

    /// <summary>
    /// Builds the upgrade preview for one SkillIncreaseType: the value at level and at level + 1,
    /// their texts, their difference, and a formatted sentence, which is returned. Every output is
    /// reset first. A type whose gate fails, or that has no case, therefore leaves zeros and empty
    /// strings, while summary is still taken from the localized format.
    /// </summary>
    public string GetSkillIncreaseInfo(SkillIncreaseType increaseType, ref float currValue, ref float nextValue,
        ref string currValueText, ref string nextValueText, ref string valueDiffText, ref string summary)
    {
        // Resetting matters because the outputs are passed by ref and would otherwise keep the
        // caller's previous values whenever no case fills them.
        currValue = 0;
        nextValue = 0;
        currValueText = string.Empty;
        nextValueText = string.Empty;
        valueDiffText = string.Empty;
        summary = string.Empty;

        // The localization key is built from the enum's numeric value, so value 12 gives
        // SKILL_INCREASE_12_NAME. The string is both the string.Format pattern, with {0} the
        // current text, {1} the next text and {2} the difference, and the source of summary before
        // its first colon.
        string infoFormat = PririVia.StringManager.Sington().GetString("SKILL_INCREASE_" + (uint)increaseType + "_NAME");
        // Stays empty unless a case's gate passes. This empty return is what callers get for
        // increase types that do not apply to this skill.
        string infoContext = string.Empty;
        switch (increaseType)
        {
            // Every case first requires mSkillConfig.type to be 1, then the field that selects
            // which option the skill uses. Here the ring radius counts only when search_range_type
            // is 1, matching the option_1 fields it reads.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_RING_MINRADIUS:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 1)
                    {
                        // Both values go through GetParameterValue, which clamps to 1..60 and
                        // always passes an explicit level. As a result, rows whose ns_skill_type
                        // is not 2 still show per-level growth here, unlike the default path of
                        // GetCurValue.
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_ring_option_1_min_radius, level);
                        // At level 60, level + 1 clamps back to 60, so current and next match and
                        // the difference is 0.
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_ring_option_1_min_radius, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        // valueDiffText keeps the exact float difference, while the sentence gets
                        // the truncated integer from the next line.
                        valueDiffText = (nextValue - currValue).ToString();
                        // The cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2. A
                        // gain smaller than 1 shows as 0 in the sentence even though valueDiffText
                        // holds the fraction.
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                }
                // Here the break sits outside the case's braces, and in later cases it sits
                // inside. Either way the switch exits after the block.
                break;
            // Example with initial 100, per_level 10 and per_s_level 50: level 4 gives 100 + 30 +
            // 0 = 130, level 5 gives 100 + 40 + 50 = 190, so the sentence shows 130, 190 and 60.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_RING_MAXRADIUS:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Wedge entries require search_range_type 2, the value paired with the option_2 fields
            // they read.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_WEDGE_MINRADIUS:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_min_radius, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_min_radius, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The wedge max radius uses the same gate as the min radius, so a wedge skill gets
            // both entries and a ring skill gets neither.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_WEDGE_MAXRADIUS:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Angles are printed with the plain float ToString, and no unit is added here. Any
            // degree sign has to come from the localized format.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_WEDGE_FRONTANGLE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_front_angle, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_front_angle, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The back angle shares the wedge gate. Like the other plain-number cases, its
            // truncated difference hides changes below one unit.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_WEDGE_BACKANGLE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_back_angle, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_wedge_option_2_back_angle, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The fleet distance requires search_range_type 3. Exactly one of the ring, wedge and
            // fleet groups can pass for a given row.
            case SkillIncreaseType.SKILLINCREASETYPE_SEARCHRANGE_FLEET_DISTANCE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_search_range_search_range_type == 3)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_search_range_fleet_option_3_distance, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_search_range_fleet_option_3_distance, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // This case is gated on affect_object_num_type 2 rather than on the search range type,
            // so it can appear alongside any of the search range entries.
            case SkillIncreaseType.SKILLINCREASETYPE_AFFECTOBJECT_MULTINUM_NUM:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_perform_affect_object_affect_object_num_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_perform_affect_object_multi_num_num, level);
                        nextValue = GetParameterValue(SkillValueType.ns_perform_affect_object_multi_num_num, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Only type 1 is required here. The values come from the milestone-based
            // GetGlobalSkillCoolDown rather than GetParameterValue, so level + 1 is not clamped to
            // 60, and the difference is non-zero only when the next level reaches a new milestone.
            case SkillIncreaseType.SKILLINCREASETYPE_COOLDOWNSEC:
                {
                    if (mSkillConfig.type == 1)
                    {
                        // Example for an ns_skill_type 2 row with an initial cooldown of 10,
                        // milestone 1 at level 10 and cooldown_1 of 8: at level 9 the current
                        // value is 10 and the next is 8, so the sentence gets -2.
                        currValue = GetGlobalSkillCoolDown(level);
                        nextValue = GetGlobalSkillCoolDown(level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The straight-bullet entries require ns_fly_bullet_type 3 in addition to type 1.
            case SkillIncreaseType.SKILLINCREASETYPE_STRAIGHTBULLET_MAXFLYDISTANCE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 3)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_max_fly_distance, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_max_fly_distance, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Example with initial 1 and per_level 0.5 going from level 2 to 3: the texts are 1.5
            // and 2, valueDiffText is 0.5, and the sentence's difference is (int)0.5 = 0.
            case SkillIncreaseType.SKILLINCREASETYPE_STRAIGHTBULLET_THROUGHNUM:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 3)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_through_num, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_through_num, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The straight bullet's decay rates print as plain numbers, while the jump bullet's
            // decay rates below use GetPercentageString for all three texts.
            case SkillIncreaseType.SKILLINCREASETYPE_STRAIGHTBULLET_DECAYFACTOR1RATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 3)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_decayfactor1_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_decayfactor1_rate, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The second straight-bullet decay rate uses the same gate and plain formatting as the
            // first.
            case SkillIncreaseType.SKILLINCREASETYPE_STRAIGHTBULLET_DECAYFACTOR2RATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 3)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_decayfactor2_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_straight_bullet_option_3_decayfactor2_rate, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Jump-bullet entries require ns_fly_bullet_type 4, so a row shows either the
            // straight-bullet group or the jump-bullet group, never both.
            case SkillIncreaseType.SKILLINCREASETYPE_JUMPBULLET_JUMPRANGE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 4)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_jump_range, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_jump_range, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The jump-bullet through count is formatted like the straight one: plain ToString and
            // a truncated difference in the sentence.
            case SkillIncreaseType.SKILLINCREASETYPE_JUMPBULLET_THROUGHNUM:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 4)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_through_num, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_through_num, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // For rate values every text goes through GetPercentageString, and the sentence
            // receives valueDiffText directly, because no integer difference is built for
            // percentages.
            case SkillIncreaseType.SKILLINCREASETYPE_JUMPBULLET_DECAYFACTOR1RATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 4)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_decayfactor1_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_decayfactor1_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // Formatting is identical to the first jump decay rate. Only the config fields read
            // through GetCurValue differ.
            case SkillIncreaseType.SKILLINCREASETYPE_JUMPBULLET_DECAYFACTOR2RATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_fly_bullet_type == 4)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_decayfactor2_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_jump_bullet_option_4_decayfactor2_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // Only type 1 is checked, so bullet speed is offered for every bullet type.
            case SkillIncreaseType.SKILLINCREASETYPE_BULLETSPEED:
                {
                    if (mSkillConfig.type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_bullet_speed, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_bullet_speed, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The hit rate is printed as a percentage and, like bullet speed, has no bullet-type
            // gate.
            case SkillIncreaseType.SKILLINCREASETYPE_ADDITIONALBULLET_HITRATE:
                {
                    if (mSkillConfig.type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_fly_additional_bullet_hit_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_fly_additional_bullet_hit_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The explosion entries require ns_reach_bullet_reach_object_num_type 2, the value
            // paired with their option_2 fields.
            case SkillIncreaseType.SKILLINCREASETYPE_BULLETREACH_EXPLOSION_RADIUS:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_bullet_reach_object_num_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_explosion_radius, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_explosion_radius, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // The explosion object count is a plain number. A fractional coefficient therefore
            // shows decimals in the current and next texts but a truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_BULLETREACH_EXPLOSION_OBJECTNUM:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_bullet_reach_object_num_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_object_num, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_object_num, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Direct-effect entries need a non-zero ns_reach_direct_effect_is_valid and, for
            // damage, direct_effect_type 1. The ratio is shown as a percentage.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTDAMAGE_RATIO:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_ratio, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_ratio, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The flat damage bonus uses the same gate as the ratio but plain formatting with the
            // truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTDAMAGE_PLUS1:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus1, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus1, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The second flat damage bonus has the same gate and format as the first. Each reads
            // its own coefficients.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTDAMAGE_PLUS2:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus2, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus2, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Heal entries flip the direct_effect_type check to 2, so a row shows either damage or
            // heal values, never both.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTHEAL_RATIO:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_ratio, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_ratio, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The first flat heal bonus is formatted as a plain number, like its damage
            // counterpart.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTHEAL_PLUS1:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus1, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus1, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The second flat heal bonus follows the same gate and formatting as the first.
            case SkillIncreaseType.SKILLINCREASETYPE_DIRECTHEAL_PLUS2:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_direct_effect_is_valid != 0 && mSkillConfig.ns_reach_direct_effect_direct_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus2, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus2, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // Overtime entries need a non-zero ns_reach_overtime_effect_is_valid, plus
            // overtime_effect_type 1 for damage or 2 for heal. The per-time ratio is a percentage.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEDAMEAGE_RATIOPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // Unlike the other plain-number cases, this one passes the untruncated valueDiffText
            // to the sentence, so a difference of 2.5 shows as 2.5 rather than 2.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEDAMEAGE_PLUSPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_per_time, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The ratio growth per time is printed as a percentage, like the base ratio.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEDAMEAGE_RATIOINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // This one is also printed through GetPercentageString for all three texts, like the
            // ratio entries around it.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEDAMEAGE_PLUSINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The total increase per time uses the damage gate and percentage formatting.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEDAMEAGE_TOTALINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 1)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_total_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_total_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // This is the heal side of the overtime group, gated on overtime_effect_type 2.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEHEAL_RATIOPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // All three texts are rounded with Mathf.RoundToInt, which sends halfway values to the
            // even neighbour, so 2.5 shows as 2 and 3.5 as 4. The difference is rounded from the
            // exact float difference, so values of 3.4 and 4.6 show as 3, 5 and 1.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEHEAL_PLUSPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_per_time, level + 1);
                        currValueText = Mathf.RoundToInt(currValue).ToString();
                        nextValueText = Mathf.RoundToInt(nextValue).ToString();
                        valueDiffText = Mathf.RoundToInt(nextValue - currValue).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The heal ratio growth per time is a percentage, matching the damage side.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEHEAL_RATIOINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // Percentage formatting applies here too, as for the damage-side plus increase.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEHEAL_PLUSINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The total heal increase per time uses the heal gate and percentage formatting.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEHEAL_TOTALINCREASEPERTIME:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0 && mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == 2)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_total_increase_per_time, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_total_increase_per_time, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The cycle, the total count and the hit rate need only the overtime is_valid flag, so
            // they show for damage and heal alike.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEEFFECT_CALCULATECYCLE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_calculate_cycle, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_calculate_cycle, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The total count is a plain number. Going from 3.6 to 4.2 prints 3.6 and 4.2 with a
            // sentence difference of 0.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEEFFECT_TOTALCALCULATETIMES:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_total_calculate_times, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_total_calculate_times, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The hit rate is printed as a percentage with the exact difference.
            case SkillIncreaseType.SKILLINCREASETYPE_OVERTIMEEFFECT_HITRATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_overtime_effect_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_hit_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_overtime_effect_hit_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // Buff entries are gated on that buff's own is_valid flag. The percent and hit-rate
            // values use GetPercentageString, while the flat value and the duration use plain
            // numbers with the truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_FIRSTBUFF_EFFECTPERCENT:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_first_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_first_buff_effect_percent, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_first_buff_effect_percent, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The first buff's flat value is plain, so its sentence difference drops any fraction.
            case SkillIncreaseType.SKILLINCREASETYPE_FIRSTBUFF_EFFECTVALUE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_first_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_first_buff_effect_value, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_first_buff_effect_value, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The duration is printed as a plain number of whatever unit the config uses, with the
            // truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_FIRSTBUFF_LASTEDSEC:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_first_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_first_buff_lasted_sec, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_first_buff_lasted_sec, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The first buff's hit rate is a percentage.
            case SkillIncreaseType.SKILLINCREASETYPE_FIRSTBUFF_HITRATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_first_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_first_buff_hit_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_first_buff_hit_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The second buff's entries mirror the first buff's four cases but check
            // ns_reach_second_buff_is_valid.
            case SkillIncreaseType.SKILLINCREASETYPE_SECONDBUFF_EFFECTPERCENT:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_second_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_second_buff_effect_percent, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_second_buff_effect_percent, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The second buff's flat value uses plain formatting.
            case SkillIncreaseType.SKILLINCREASETYPE_SECONDBUFF_EFFECTVALUE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_second_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_second_buff_effect_value, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_second_buff_effect_value, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The second buff's duration uses plain formatting with the truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_SECONDBUFF_LASTEDSEC:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_second_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_second_buff_lasted_sec, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_second_buff_lasted_sec, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The second buff's hit rate is a percentage.
            case SkillIncreaseType.SKILLINCREASETYPE_SECONDBUFF_HITRATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_second_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_second_buff_hit_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_second_buff_hit_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The self buff's entries mirror the other buffs and check
            // ns_reach_self_buff_is_valid.
            case SkillIncreaseType.SKILLINCREASETYPE_SELFBUFF_EFFECTPERCENT:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_self_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_self_buff_effect_percent, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_self_buff_effect_percent, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // The self buff's flat value uses plain formatting.
            case SkillIncreaseType.SKILLINCREASETYPE_SELFBUFF_EFFECTVALUE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_self_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_self_buff_effect_value, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_self_buff_effect_value, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The self buff's duration uses plain formatting with the truncated difference.
            case SkillIncreaseType.SKILLINCREASETYPE_SELFBUFF_LASTEDSEC:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_self_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_self_buff_lasted_sec, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_self_buff_lasted_sec, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The self buff's hit rate is a percentage.
            case SkillIncreaseType.SKILLINCREASETYPE_SELFBUFF_HITRATE:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_self_buff_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_self_buff_hit_rate, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_self_buff_hit_rate, level + 1);
                        currValueText = PririVia.Global.GetPercentageString(currValue);
                        nextValueText = PririVia.Global.GetPercentageString(nextValue);
                        valueDiffText = PririVia.Global.GetPercentageString(nextValue - currValue);
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, valueDiffText);

                    }
                    break;
                }
            // This case needs both the special-effect flag and the hematophagia flag.
            // percent_blood is printed as a plain number, not through GetPercentageString.
            case SkillIncreaseType.SKILLINCREASETYPE_HEMATOPHAGIA_PERCENTBLOOD:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_hematophagia_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_hematophagia_percent_blood, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_hematophagia_percent_blood, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);

                    }
                    break;
                }
            // The five input-data indexes share one gate, on the special-effect and
            // new-skill-object flags, and use the plain-number format.
            case SkillIncreaseType.SKILLINCREASETYPE_NEWSKILLOBJECT_INPUTDATAINDEX1:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_1, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_1, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Index 2 uses the same gate and format as index 1 and reads its own coefficients.
            case SkillIncreaseType.SKILLINCREASETYPE_NEWSKILLOBJECT_INPUTDATAINDEX2:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_2, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_2, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Index 3 is handled the same way as the other indexes.
            case SkillIncreaseType.SKILLINCREASETYPE_NEWSKILLOBJECT_INPUTDATAINDEX3:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_3, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_3, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Index 4 is handled the same way as the other indexes.
            case SkillIncreaseType.SKILLINCREASETYPE_NEWSKILLOBJECT_INPUTDATAINDEX4:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_4, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_4, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Index 5 is handled the same way as the other indexes.
            case SkillIncreaseType.SKILLINCREASETYPE_NEWSKILLOBJECT_INPUTDATAINDEX5:
                {
                    if (mSkillConfig.type == 1 && mSkillConfig.ns_reach_special_effect_is_valid != 0 && mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                    {
                        currValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_5, level);
                        nextValue = GetParameterValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_5, level + 1);
                        currValueText = currValue.ToString();
                        nextValueText = nextValue.ToString();
                        valueDiffText = (nextValue - currValue).ToString();
                        string diff = ((int)(nextValue - currValue)).ToString();
                        infoContext = string.Format(infoFormat, currValueText, nextValueText, diff);
                    }
                    break;
                }
            // Types without a case here leave every output at its reset value and return an empty
            // string.
            default:
                break;
        }
        // This runs whatever the switch did. A format of "Range: {0} to {1}" yields the summary
        // "Range", and a format without a colon leaves summary empty.
        int sumIdx = infoFormat.IndexOf(":");
        if (sumIdx >= 0)
        {
            summary = infoFormat.Substring(0, sumIdx);
        }

        // An empty return means the entry does not apply. An applicable entry with no change still
        // returns a formatted sentence whose difference is 0.
        return infoContext;
    }


    /// <summary>
    /// Keeps GetSkillIncreaseInfo on the explicit-level formula of GetCurValue by always passing a
    /// level in 1..60, so uint.MaxValue is never sent and the ns_skill_type check there is not
    /// reached. The parameter shadows the level field, so clamping changes only this call's copy.
    /// </summary>
    private float GetParameterValue(SkillValueType type, uint level)
    {
        // Level 0 is raised to 1 so that lvl - 1 in GetCurValue stays in range. A skill at level 0
        // therefore reports equal current and next values, since level + 1 is also 1.
        if (level == 0)
        {
            level = 1;
        }
        // Levels above 60 evaluate as 60. Asking for 70 or 71 gives the same value as 60.
        if (level > 60)
        {
            level = 60;
        }

        // Delegates to GetCurValue with the clamped level. A null row still yields 0 there.
        return GetCurValue(type, level);
    }
}
