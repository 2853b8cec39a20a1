/*
 * Drives the victory screen for a special event, a post-game panel built on AUIPostGameBase. Its
 * only logic is InitView, which walks the panel's object tree with GetCtrl. Top-level regions are
 * looked up by name, then their children by name under the region found just before. The two local
 * variables are reused across groups, so the parent of any given lookup is whatever was last
 * assigned to that variable above it.
 */
using UnityEngine;

namespace PririVia
{
	public class AUIEventVictoryControl:AUIPostGameBase
	{
		/// <summary>
		/// The parameterless constructor runs Initialization, which has no body. The four-argument
		/// constructor hands its values to the base and does not call Initialization.
		/// </summary>
		public AUIEventVictoryControl() 
		{
			Initialization ();
		}
		public AUIEventVictoryControl(PostGameType type, string name, AUIHandler handle, GameObject obj) :base(type,name,handle,obj)
		{
		}		
		
		void Initialization ()
		{
		}
		
		/// <summary>
		/// Lookups run top to bottom in groups: social buttons with Game Center and Facebook
		/// children, bottom buttons, wave rewards, base info rewards, reward cards, score, the PvP
		/// title, and reward item info. A region that is not found is still passed on as the parent
		/// for its children's lookups.
		/// </summary>
		protected override void InitView ()
		{
			GameObject tmpSocialButtonsRegionObj = GetCtrl ("social_buttons_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			GameObject tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "gamecenter");
			if (tmpGamecenterObj != null) {
			}
			
			GameObject tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "gc_icon");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "gc_label");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "GCChanllengeButton");
			if (tmpGamecenterSubObj != null) {
			}
			
			// tmpGamecenterObj now holds the facebook node, so the next three lookups search under
			// it rather than under gamecenter.
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "facebook");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "FBShareButton");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "fb_icon");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "fb_label");
			if (tmpGamecenterSubObj != null) {
			}
			
			
			// From here the region variable points at the bottom buttons region. Its sub-regions
			// left, right and bottom each hold one event button, and each button is looked up
			// without a null test on its sub-region.
			tmpSocialButtonsRegionObj = GetCtrl ("bottom_buttons_type03_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "bottom_left_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "game_event_dock_button");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "bottom_right_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "game_event_again_button");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "bottom");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "game_event_adventure_button");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpSocialButtonsRegionObj = GetCtrl ("special_event_victory_wave_rewards_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "event_wave_notice_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "event_waves_number_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpSocialButtonsRegionObj = GetCtrl ("game_event_base_info_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			// Five reward slots follow, each a sub-region of the base info region holding an icon
			// or sprite and a value label. The fifth slot's value child is named
			// reward02_gems_value even though its region and sprite are named for grog.
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "special_event_victory01_xp_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "icon1");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "reward_exp_value");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "special_event_victory02_coin_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "icon2");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "reward_coin_value");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "special_event_victory03_grog_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "icon3");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "reward_grog_value");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "special_event_victory04_gems_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "special_event_victory04_gems_sprite");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "reward01_gems_value");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "special_event_victory05_grog_region");
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "special_event_victory05_grog_sprite");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "reward02_gems_value");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpSocialButtonsRegionObj = GetCtrl ("special_event_victory_rewards_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "RewardsCard1");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "RewardsCard2");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "RewardsCard3");
			if (tmpGamecenterObj != null) {
			}
			
			// The score region and the PvP top node are not null-tested before their child labels
			// are looked up.
			tmpSocialButtonsRegionObj = GetCtrl ("special_event_victory_score_region");
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "pvp_score_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpSocialButtonsRegionObj = GetCtrl ("PvpTopNode");
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "titleLabel01");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "titleLabel02");
			if (tmpGamecenterObj != null) {
			}
			
			// The reward item info region has three direct labels and two sub-regions, hobits and
			// hp, each with a title label and a value label.
			tmpSocialButtonsRegionObj = GetCtrl ("reward_item_info_region");
			if (tmpSocialButtonsRegionObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "monster_attack_type_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "monster_name_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "monster_attack_label");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "monster_hobits_region");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "monster_hobits_title_label");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "monster_hobits_label");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterObj = GetCtrl (tmpSocialButtonsRegionObj, "monster_hp_region");
			if (tmpGamecenterObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "monster_hp_title_label");
			if (tmpGamecenterSubObj != null) {
			}
			
			tmpGamecenterSubObj = GetCtrl (tmpGamecenterObj, "monster_hp_label");
			if (tmpGamecenterSubObj != null) {
			}
		}		
	}
}
