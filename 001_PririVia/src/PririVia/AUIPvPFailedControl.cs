/*
 * Post-game PvP defeat panel whose InitView walks a fixed tree of named UI nodes under the control
 * root: score and star regions, coin and grog reward regions, enemy info labels, title labels,
 * bottom buttons and Game Center and Facebook social regions. The three locals are reused as
 * parents, so the order of assignments decides which subtree each name is searched in. No found
 * object is stored in a field and no click handler is registered, so the panel keeps no state of
 * its own beyond what AUIPostGameBase holds.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIPvPFailedControl : AUIPostGameBase 
	{
		public AUIPvPFailedControl()
		{
						
		}
		
		/// <summary>
		/// Passes all four arguments to AUIPostGameBase unchanged.
		/// </summary>
		public AUIPvPFailedControl(PostGameType type,
                               			string name, AUIHandler handle,
                                       	GameObject obj)
			: base(type, name, handle, obj) 
		{
			
		}

        /**
		 * 对象初始化
		*/
        void Initialization()
        {
		
		}

        protected override void InitView()
		{
            // tMainWindow holds the current top-level node, tWindow a region under it, and
            // tGameObject the leaf being checked; each is overwritten as the walk moves on.
            GameObject tMainWindow  = null;
            GameObject tWindow      = null;
            GameObject tGameObject  = null;
			
			/////////////////////////////////////////////////////////////////
			// event_sunk_base_info_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("event_sunk_base_info_region");
			
			/**********************************************************
			  event_sunk_base_info_root node
			**********************************************************/
			tWindow = GetCtrl(tMainWindow,"event_sunk_base_info_root");
			
			/////////////////////////////////////////////////////////////////
			// event_sunk_score_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl(tWindow,"event_sunk_score_region");
			// tMainWindow now holds the score region, looked up under the base-info root in
			// tWindow rather than under the top-level region, so the label is searched there.
			tGameObject = GetCtrl(tMainWindow,"pvp_score_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// event_sunk_stars_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl(tWindow,"event_sunk_stars_region");
			// The three star slots are found by fixed names under the stars region, which was also
			// looked up under the base-info root in tWindow.
			tGameObject = GetCtrl(tMainWindow,"GameObject01");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"GameObject02");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"GameObject03");
			if (tGameObject != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// GameObject node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("GameObject");
			
			/**********************************************************
			  event_sunk_reward_coin_region node
			**********************************************************/
			tWindow = GetCtrl(tMainWindow,"event_sunk_reward_coin_region");
			// tWindow has moved from the base-info root to the coin reward region, and the icon
			// and value lookups below use it as their parent.
			if (tWindow != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// event_sunk_reward_coin_region node
			/////////////////////////////////////////////////////////////////
			tGameObject = GetCtrl(tWindow,"icon1");
			// The coin icon and the coin value label are children of the coin region.
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"reward_coin_value");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			/**********************************************************
			  event_sunk_reward_grog_region node
			**********************************************************/
			tWindow = GetCtrl(tMainWindow,"event_sunk_reward_grog_region");
			// tWindow is replaced again, now by the grog reward region under the same top-level
			// "GameObject" node.
			if (tWindow != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// event_sunk_reward_grog_region node
			/////////////////////////////////////////////////////////////////
			tGameObject = GetCtrl(tWindow,"icon2");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"reward_grog_value");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			
			/////////////////////////////////////////////////////////////////
			// pvpMiddle node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("pvpMiddle");
			// All four enemy info labels are looked up directly under pvpMiddle.
			if (tMainWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"pvp_enemy_name_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"pvp_enemy_level_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"pvp_enemy_tag01_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"pvp_enemy_tag02_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// PvpTopNode node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("PvpTopNode");
			// The two title labels sit directly under PvpTopNode.
			if (tMainWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"titleLabel01");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"titleLabel02");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// bottom_buttons_type03_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("bottom_buttons_type03_region");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// These buttons sit one level deeper, in left and right sub-regions, so tGameObject
			// first holds the sub-region and is then overwritten by the button found inside it.
			tGameObject = GetCtrl(tMainWindow,"bottom_left_region");
			tGameObject = GetCtrl(tGameObject,"game_pvp_sunk_dock_button");
			if (tGameObject != null)//FireButton
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// bottom_right_region node
			/////////////////////////////////////////////////////////////////
			tGameObject = GetCtrl(tMainWindow,"bottom_right_region");
			tGameObject = GetCtrl(tGameObject,"game_pvp_sunk_again_button");
			if (tGameObject != null)//FireButton
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"bottom");
			// The adventure button is looked up directly under tMainWindow, the bottom buttons
			// region.
			tGameObject = GetCtrl(tMainWindow,"game_pvp_sunk_adventure_button");
			if (tGameObject != null)//FireButton
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// social_buttons_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("social_buttons_region");
			// The social region holds a gamecenter and a facebook sub-region, and each has an
			// icon, a label and a button.
			if (tMainWindow != null)//FireManaged
			{
				
			}
			
			/**********************************************************
			  gamecenter node
			**********************************************************/
			tWindow = GetCtrl(tMainWindow,"gamecenter");
			if (tWindow != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// gamecenter node
			/////////////////////////////////////////////////////////////////
			tGameObject = GetCtrl(tWindow,"gc_icon");
			// The Game Center icon, label and challenge button are all searched under the
			// gamecenter node held in tWindow.
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"gc_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tWindow,"GCChanllengeButton");
			if (tGameObject != null)//FireButton
			{
				
			}
			
			/**********************************************************
			  facebook node
			**********************************************************/
			tWindow = GetCtrl(tMainWindow,"facebook");
			// tWindow now holds the facebook node, which is the parent for the icon, label and
			// share button below.
			if (tWindow != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// facebook node
			/////////////////////////////////////////////////////////////////
			tGameObject = GetCtrl(tWindow,"fb_icon");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"fb_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tWindow,"FBShareButton");
			if (tGameObject != null)//FireButton
			{
				
			}
		}
	}
}
