/*
 * Holds part of a skill's configuration as private fields, each starting at its type's zero value;
 * the one string field starts as an empty string instead. SKILL is partial and implements
 * protobuf-net's IExtensible, so members declared in other parts of the class share these fields.
 * Most float fields come in groups of three with a common prefix, ending in _initial,
 * _increase_per_level and _increase_per_level_square, sometimes followed by _1. Nothing in this
 * part combines a group into one value or reads any field. The parameterless constructor does no
 * work, so a new instance keeps exactly these initializer values until other code assigns them.
 */
using System;
using ProtoBuf;
namespace dataconfig
{
	public partial class SKILL : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every float here defaults to 0f. If nothing assigns any member of a group, all three of
		/// its parts read as zero.
		/// </summary>
		private float _ns_fly_straight_bullet_option_3_max_fly_distance_increase_per_level_square = default(float);
		/// <summary>
		/// through_num values are stored as float, not as an integer type, so fractional counts can
		/// be held; this part rounds nothing.
		/// </summary>
		private float _ns_fly_straight_bullet_option_3_through_num_initial = default(float);
		private float _ns_fly_straight_bullet_option_3_through_num_increase_per_level = default(float);
		private float _ns_fly_straight_bullet_option_3_through_num_increase_per_level_square = default(float);
		/// <summary>
		/// decayfactor1 and decayfactor2 are separate triples with the same shape, and each option
		/// number carries one pair of them.
		/// </summary>
		private float _ns_fly_straight_bullet_option_3_decayfactor1_rate_initial = default(float);
		private float _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level = default(float);
		private float _ns_fly_straight_bullet_option_3_decayfactor1_rate_increase_per_level_square = default(float);
		private float _ns_fly_straight_bullet_option_3_decayfactor2_rate_initial = default(float);
		private float _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level = default(float);
		private float _ns_fly_straight_bullet_option_3_decayfactor2_rate_increase_per_level_square = default(float);
		/// <summary>
		/// The option_4 groups repeat option_3's through_num and decay triples, but use a
		/// jump_range triple where option_3 has max_fly_distance.
		/// </summary>
		private float _ns_fly_jump_bullet_option_4_jump_range_initial = default(float);
		private float _ns_fly_jump_bullet_option_4_jump_range_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_option_4_jump_range_increase_per_level_square = default(float);
		private float _ns_fly_jump_bullet_option_4_through_num_initial = default(float);
		private float _ns_fly_jump_bullet_option_4_through_num_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_option_4_through_num_increase_per_level_square = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor1_rate_initial = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor1_rate_increase_per_level_square = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor2_rate_initial = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_option_4_decayfactor2_rate_increase_per_level_square = default(float);
		/// <summary>
		/// The cone groups carry no option number in their names, unlike the option_4 groups on
		/// either side of them.
		/// </summary>
		private float _ns_fly_jump_bullet_cone_max_distance_initial = default(float);
		private float _ns_fly_jump_bullet_cone_max_distance_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_cone_max_distance_increase_per_level_square = default(float);
		private float _ns_fly_jump_bullet_cone_angle_initial = default(float);
		private float _ns_fly_jump_bullet_cone_angle_increase_per_level = default(float);
		private float _ns_fly_jump_bullet_cone_angle_increase_per_level_square = default(float);
		/// <summary>
		/// option_5 uses four triples (far_range, near_range, move_time and remain_time) and no
		/// through_num or decay groups.
		/// </summary>
		private float _ns_fly_magnetic_bullet_option_5_far_range_initial = default(float);
		private float _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level = default(float);
		private float _ns_fly_magnetic_bullet_option_5_far_range_increase_per_level_square = default(float);
		private float _ns_fly_magnetic_bullet_option_5_near_range_initial = default(float);
		private float _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level = default(float);
		private float _ns_fly_magnetic_bullet_option_5_near_range_increase_per_level_square = default(float);
		private float _ns_fly_magnetic_bullet_option_5_move_time_initial = default(float);
		private float _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level = default(float);
		private float _ns_fly_magnetic_bullet_option_5_move_time_increase_per_level_square = default(float);
		private float _ns_fly_magnetic_bullet_option_5_remain_time_initial = default(float);
		private float _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level = default(float);
		private float _ns_fly_magnetic_bullet_option_5_remain_time_increase_per_level_square = default(float);
		/// <summary>
		/// Bullet speed and additional hit rate are triples with no option number, so their names
		/// don't tie them to any one option block.
		/// </summary>
		private float _ns_fly_bullet_speed_initial = default(float);
		private float _ns_fly_bullet_speed_increase_per_level = default(float);
		private float _ns_fly_bullet_speed_increase_per_level_square = default(float);
		private float _ns_fly_additional_bullet_hit_rate_initial = default(float);
		private float _ns_fly_additional_bullet_hit_rate_increase_per_level = default(float);
		private float _ns_fly_additional_bullet_hit_rate_increase_per_level_square = default(float);
		/// <summary>
		/// These are the only int fields in this part. Being signed, they can hold negative values,
		/// which the neighbouring uint fields cannot.
		/// </summary>
		private int _ns_reach_general_cri_angle_addition_two_times = default(int);
		private int _ns_reach_general_cri_angle_addition_three_times = default(int);
		/// <summary>
		/// This is a single float with no per-level triple, so nothing in this part varies it by
		/// level.
		/// </summary>
		private float _ns_reach_general_splash_damage_splash_object_factor = default(float);
		/// <summary>
		/// proc and proc_times are uint while proc_chance is float. A chance can be fractional, but
		/// the other two are limited to whole non-negative numbers.
		/// </summary>
		private uint _ns_reach_general_proc = default(uint);
		private float _ns_reach_general_proc_chance = default(float);
		private uint _ns_reach_general_proc_times = default(uint);
		/// <summary>
		/// The bullet_reach uint fields default to 0, so any value that names an effect or type
		/// reads as zero until assigned.
		/// </summary>
		private uint _ns_reach_bullet_reach_object_num_type = default(uint);
		private uint _ns_reach_bullet_reach_explosion_effect = default(uint);
		private uint _ns_reach_bullet_reach_explosion_area_indicator_vfx = default(uint);
		private uint _ns_reach_bullet_reach_explosion_option_2_object_faction = default(uint);
		private uint _ns_reach_bullet_reach_explosion_option_2_object_type = default(uint);
		private float _ns_reach_bullet_reach_explosion_option_2_explosion_radius_initial_1 = default(float);
		private float _ns_reach_bullet_reach_explosion_option_2_explosion_radius_increase_per_level_1 = default(float);
		private float _ns_reach_self_buff_effect_percent_increase_per_level_square_1 = default(float);
		/// <summary>
		/// The self_buff groups for effect value, lasted_sec and hit_rate are full triples carrying
		/// the _1 suffix.
		/// </summary>
		private float _ns_reach_self_buff_effect_value_initial_1 = default(float);
		private float _ns_reach_self_buff_effect_value_increase_per_level_1 = default(float);
		private float _ns_reach_self_buff_effect_value_increase_per_level_square_1 = default(float);
		private float _ns_reach_self_buff_lasted_sec_initial_1 = default(float);
		private float _ns_reach_self_buff_lasted_sec_increase_per_level_1 = default(float);
		private float _ns_reach_self_buff_lasted_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_self_buff_hit_rate_initial_1 = default(float);
		private float _ns_reach_self_buff_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_self_buff_hit_rate_increase_per_level_square_1 = default(float);
		/// <summary>
		/// The is_valid flags are uint rather than bool, so each can hold any non-negative integer.
		/// This part does not define which values count as enabled.
		/// </summary>
		private uint _ns_reach_special_effect_is_valid = default(uint);
		/// <summary>
		/// Most special-effect blocks open with an is_valid flag and then art and attach_node
		/// uints. Target filters and float triples come after.
		/// </summary>
		private uint _ns_reach_special_effect_hematophagia_is_valid = default(uint);
		private uint _ns_reach_special_effect_hematophagia_art = default(uint);
		private uint _ns_reach_special_effect_hematophagia_attach_node = default(uint);
		private uint _ns_reach_special_effect_hematophagia_object_faction = default(uint);
		private uint _ns_reach_special_effect_hematophagia_object_type = default(uint);
		/// <summary>
		/// The hematophagia block has two blood triples, percent_blood and plus_blood, with
		/// single-value fields between them.
		/// </summary>
		private float _ns_reach_special_effect_hematophagia_percent_blood_initial_1 = default(float);
		private float _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_hematophagia_percent_blood_increase_per_level_square_1 = default(float);
		/// <summary>
		/// reverse_speed is a single float, not a triple, so it has no per-level terms here.
		/// </summary>
		private float _ns_reach_special_effect_hematophagia_reverse_speed = default(float);
		/// <summary>
		/// heal_art_id and heal_times are uint, limiting them to whole non-negative values that
		/// default to 0.
		/// </summary>
		private uint _ns_reach_special_effect_hematophagia_heal_art_id = default(uint);
		private uint _ns_reach_special_effect_hematophagia_heal_times = default(uint);
		private float _ns_reach_special_effect_hematophagia_plus_blood_initial_1 = default(float);
		private float _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_hematophagia_plus_blood_increase_per_level_square_1 = default(float);
		/// <summary>
		/// heal_fleet closes the hematophagia block. It is a uint like that block's other flag and
		/// identifier fields.
		/// </summary>
		private uint _ns_reach_special_effect_hematophagia_heal_fleet = default(uint);
		/// <summary>
		/// moon_tide follows hematophagia's layout through the plus_blood triple. Where
		/// hematophagia ends with heal_fleet, moon_tide ends with a limit_sec triple.
		/// </summary>
		private uint _ns_reach_special_effect_moon_tide_is_valid = default(uint);
		private uint _ns_reach_special_effect_moon_tide_art = default(uint);
		private uint _ns_reach_special_effect_moon_tide_attach_node = default(uint);
		private uint _ns_reach_special_effect_moon_tide_object_faction = default(uint);
		private uint _ns_reach_special_effect_moon_tide_object_type = default(uint);
		private float _ns_reach_special_effect_moon_tide_percent_blood_initial_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_percent_blood_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_reverse_speed = default(float);
		private uint _ns_reach_special_effect_moon_tide_heal_art_id = default(uint);
		private uint _ns_reach_special_effect_moon_tide_heal_times = default(uint);
		private float _ns_reach_special_effect_moon_tide_plus_blood_initial_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_plus_blood_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_limit_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_moon_tide_limit_sec_increase_per_level_square_1 = default(float);
		/// <summary>
		/// new_skill_object uses table_id and the monster_faction and monster_type pair, where
		/// other blocks use art, attach_node and object_faction and object_type.
		/// </summary>
		private uint _ns_reach_special_effect_new_skill_object_is_valid = default(uint);
		private uint _ns_reach_special_effect_new_skill_object_table_id = default(uint);
		private uint _ns_reach_special_effect_new_skill_object_monster_faction = default(uint);
		private uint _ns_reach_special_effect_new_skill_object_monster_type = default(uint);
		/// <summary>
		/// The inputdata groups run from index_1 to index_5. Each is a full triple with the _1
		/// suffix.
		/// </summary>
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_1_initial_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_1_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_2_initial_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_2_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_3_initial_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_3_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_4_initial_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_4_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_5_initial_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_new_skill_object_inputdata_index_5_increase_per_level_square_1 = default(float);
		/// <summary>
		/// survival_sec is a uint, so it holds whole seconds only. The other _sec fields in this
		/// part (lasted_sec, limit_sec and last_sec) are float triples.
		/// </summary>
		private uint _ns_reach_special_effect_new_skill_object_survival_sec = default(uint);
		/// <summary>
		/// is_reduce is a uint like the is_valid flags, so any non-negative value fits and its
		/// default is 0.
		/// </summary>
		private uint _ns_reach_special_effect_new_skill_object_is_reduce = default(uint);
		/// <summary>
		/// clear_cooldown carries only its flag and a faction and type pair, with no art field and
		/// no float groups.
		/// </summary>
		private uint _ns_reach_special_effect_clear_cooldown_is_valid = default(uint);
		private uint _ns_reach_special_effect_clear_cooldown_object_faction = default(uint);
		private uint _ns_reach_special_effect_clear_cooldown_object_type = default(uint);
		/// <summary>
		/// The shield block has four triples (limit_sec, reduce_damage_rate, trans_heal_rate and
		/// hit_rate) after its flag, art and attach_node.
		/// </summary>
		private uint _ns_reach_special_effect_shield_is_valid = default(uint);
		private uint _ns_reach_special_effect_shield_art = default(uint);
		private uint _ns_reach_special_effect_shield_attach_node = default(uint);
		private float _ns_reach_special_effect_shield_limit_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_shield_limit_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_shield_limit_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_shield_reduce_damage_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_shield_reduce_damage_rate_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_shield_trans_heal_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_shield_trans_heal_rate_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_shield_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_shield_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_shield_hit_rate_increase_per_level_square_1 = default(float);
		/// <summary>
		/// taunt, stun, curse and charm share one layout: flag, art, attach_node, a duration triple
		/// and a hit_rate triple. taunt names its duration limit_sec, and the other three name it
		/// last_sec.
		/// </summary>
		private uint _ns_reach_special_effect_taunt_is_valid = default(uint);
		private uint _ns_reach_special_effect_taunt_art = default(uint);
		private uint _ns_reach_special_effect_taunt_attach_node = default(uint);
		private float _ns_reach_special_effect_taunt_limit_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_taunt_limit_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_taunt_limit_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_taunt_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_taunt_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_taunt_hit_rate_increase_per_level_square_1 = default(float);
		private uint _ns_reach_special_effect_stun_is_valid = default(uint);
		private uint _ns_reach_special_effect_stun_art = default(uint);
		private uint _ns_reach_special_effect_stun_attach_node = default(uint);
		private float _ns_reach_special_effect_stun_last_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_stun_last_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_stun_last_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_stun_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_stun_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_stun_hit_rate_increase_per_level_square_1 = default(float);
		private uint _ns_reach_special_effect_curse_is_valid = default(uint);
		private uint _ns_reach_special_effect_curse_art = default(uint);
		private uint _ns_reach_special_effect_curse_attach_node = default(uint);
		private float _ns_reach_special_effect_curse_last_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_curse_last_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_curse_last_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_curse_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_curse_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_curse_hit_rate_increase_per_level_square_1 = default(float);
		private uint _ns_reach_special_effect_charm_is_valid = default(uint);
		private uint _ns_reach_special_effect_charm_art = default(uint);
		private uint _ns_reach_special_effect_charm_attach_node = default(uint);
		private float _ns_reach_special_effect_charm_last_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_charm_last_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_charm_last_sec_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_charm_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_charm_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_charm_hit_rate_increase_per_level_square_1 = default(float);
		/// <summary>
		/// change_loc has no art or attach_node fields, only its flag and a hit_rate triple.
		/// </summary>
		private uint _ns_reach_special_effect_change_loc_is_valid = default(uint);
		private float _ns_reach_special_effect_change_loc_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_change_loc_hit_rate_increase_per_level_square_1 = default(float);
		/// <summary>
		/// heal_by_ratio pairs a hit_rate triple with a ratio triple, both after its flag, art and
		/// attach_node.
		/// </summary>
		private uint _ns_reach_special_effect_heal_by_ratio_is_valid = default(uint);
		private uint _ns_reach_special_effect_heal_by_ratio_art = default(uint);
		private uint _ns_reach_special_effect_heal_by_ratio_attach_node = default(uint);
		private float _ns_reach_special_effect_heal_by_ratio_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_heal_by_ratio_hit_rate_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_heal_by_ratio_ratio_initial_1 = default(float);
		private float _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_heal_by_ratio_ratio_increase_per_level_square_1 = default(float);
		/// <summary>
		/// display_fleet_effect ends the special-effect blocks with flag, art, attach_node, a
		/// hit_rate triple and a last_sec triple.
		/// </summary>
		private uint _ns_reach_special_effect_display_fleet_effect_is_valid = default(uint);
		private uint _ns_reach_special_effect_display_fleet_effect_art = default(uint);
		private uint _ns_reach_special_effect_display_fleet_effect_attach_node = default(uint);
		private float _ns_reach_special_effect_display_fleet_effect_hit_rate_initial_1 = default(float);
		private float _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_display_fleet_effect_hit_rate_increase_per_level_square_1 = default(float);
		private float _ns_reach_special_effect_display_fleet_effect_last_sec_initial_1 = default(float);
		private float _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_1 = default(float);
		private float _ns_reach_special_effect_display_fleet_effect_last_sec_increase_per_level_square_1 = default(float);
		/// <summary>
		/// The ps_attr fields are uint, not float triples like the ns groups, so the initial and
		/// grow numbers are whole non-negative values.
		/// </summary>
		private uint _ps_attr_type = default(uint);
		private uint _ps_attr_initial_num = default(uint);
		private uint _ps_attr_grow_num = default(uint);
		/// <summary>
		/// is_jump and attack_jump_is_dive are uint flags like the is_valid fields above. Nothing
		/// in this part links is_jump to the attack_jump values that follow.
		/// </summary>
		private uint _is_jump = default(uint);
		/// <summary>
		/// The attack_jump timings, distances and speeds are single floats with no per-level
		/// triples, so they default to 0f and don't vary by level in this part.
		/// </summary>
		private float _attack_jump_sec = default(float);
		private float _attack_jump_horizontal_distance = default(float);
		private float _attack_jump_vertical_distance = default(float);
		private float _attack_jump_return_speed = default(float);
		private float _attack_jump_max_return_time = default(float);
		private float _attack_jump_return_turn_speed = default(float);
		/// <summary>
		/// This is the only string field. It is initialized to "" rather than left null, so a fresh
		/// instance never yields null here.
		/// </summary>
		private string _attack_jump_return_animation_name = "";
		private uint _attack_jump_is_dive = default(uint);
		/// <summary>
		/// The shadow id and the two splash fx fields are uint, defaulting to 0 like the other art
		/// and effect identifiers in this part.
		/// </summary>
		private uint _attack_jump_dive_shadow_id = default(uint);
		private uint _attack_jump_dive_splash_fx = default(uint);
		private uint _attack_jump_return_spash_fx = default(uint);
		/// <summary>
		/// The ui fields are uint, one main and three minor. Each defaults to 0.
		/// </summary>
		private uint _main_increase_ui = default(uint);
		private uint _minor_increase_1_ui = default(uint);
		private uint _minor_increase_2_ui = default(uint);
		private uint _minor_increase_3_ui = default(uint);
		private uint _speller_type = default(uint);
		/// <summary>
		/// skill_cast_time is a float, so it can hold fractional durations; speller_type just above
		/// is a uint.
		/// </summary>
		private float _skill_cast_time = default(float);
		/// <summary>
		/// Gives protobuf-net and any other caller a public parameterless constructor. Since it
		/// does no work, the field initializers above are the only setup a new instance gets.
		/// </summary>
		public SKILL() {}
	}
}
