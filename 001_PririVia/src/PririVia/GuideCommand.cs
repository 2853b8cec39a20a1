/*
 * Gives a fixed set of command identifiers as public string constants in one class, so other code
 * can refer to each identifier by field name instead of repeating its text. Because they are
 * const, the C# compiler copies each value into the code that uses it, so callers in other
 * assemblies only see a changed value after they are recompiled.
 */
namespace PririVia
{
    /// <summary>
    /// The class holds no instance state and only const fields, so members are read as
    /// GuideCommand.Name, and creating an instance adds nothing.
    /// </summary>
    public class GuideCommand
    {
        /// <summary>
        /// Compared with == or string.Equals, these values match ordinally and case-sensitively, so
        /// any incoming text must agree with them character for character.
        /// </summary>
        public const string ClickButton = "guide_click_button";
        public const string EventTrigerMonsterKilled = "event_triger_monster_killed";
        public const string HQIndicatorIntroduce = "guide_hq_indicator";
        public const string ShowUIUntillNextStep = "guide_show_untill_next_step";
        public const string CreateNickName = "guide_create_nickname";
        public const string GuideConnectFacebook = "guide_connect_facebook";
        public const string WaitForBuildingComplete = "guide_wait_for_building_complete";
        public const string AutoBuildGoldMine = "guide_auto_build_goldmine";
        /// <summary>
        /// Other code receives the value, not the field name. Editing a value changes what every
        /// user of that field compares against, while renaming a field changes only source
        /// references.
        /// </summary>
        public const string CameraMoveToUGCBuilding = "camera_move_to_base";
        public const string IntroudceBuildingBase = "guide_building_base";
        public const string TempRevealBuildingBase = "temp_reveal_base";
        public const string ChangeShipDirection = "guide_change_ship_direction";
        public const string UIIntroduce = "guide_ui_intruduce";
        public const string BattleIntroduce = "guide_battle_intruduce";
        public const string BattleIntroduceEx = "guide_battle_intruduce_extend";
        public const string ReachTargetPos = "guide_reach_target_pos";
        public const string ForceKillMonster = "guide_force_kill_monster";
        public const string WaitPickupOver = "guide_pick_up_over";
        public const string EditBattleArray = "guide_edit_battle_array";
        public const string FreeKillMonster = "guide_free_kill_monster";
        public const string FinalMonsterKilled = "guide_kill_final_monster";
        public const string DestroyEnmeyBase = "guide_destroy_enemybase";
        public const string UGCBuildEditOver = "guide_ugc_build_edit_over";
        public const string ShowFleetAttackRange = "guide_show_fleet_attack_range";
        public const string ShowMonsterAttackRange = "guide_monster_attack_range";
        public const string ClickUgcBase = "guide_click_ugc_base";
        public const string ClickGoldMine = "guide_click_ugc_gold_mine";
        public const string ClickBrewHouse = "guide_click_ugc_brew_house";
        public const string ClickUgc3dButton = "guide_ugc_ok_button";
        public const string IntroduceBaseSmallMark = "guide_base_small_mark";
        public const string IntroduceMonsterMark = "guide_monster_mark";
        public const string ShowCreateUserNamePanel = "show_create_user_name";
        public const string WaitCreateNameRespone = "wait_create_role_response";
        public const string WaitBattleEnd = "wait_battle_end";
        public const string EndSimulatBattle = "end_simulate_battle";
        public const string WaitFleetEnterHarbor = "wait_fleet_enter_harbor";
        public const string ShowFleetTutorialMonster = "show_fleet_tutorial_monsters";
        public const string WaitBuildUgcOver = "wait_for_ugc_build_over";
        /// <summary>
        /// Every value in the class is distinct, so each field stands for exactly one identifier.
        /// Adding a field that repeats an existing value would make the two indistinguishable at
        /// run time.
        /// </summary>
        public const string ClickPvpAttackPoint = "click_pvp_attack_point";
    }

    

}
