/*
 * Post-game PvP victory panel whose InitView walks a named node tree like the defeat panel's and
 * turns five of the nodes into FireButton fields, each registered with its own click callback. The
 * remaining nodes are only looked up. Each button field stays null when its node is missing, so
 * any code that uses a field has to check it first.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIPvPvictoryControl : AUIPostGameBase 
	{
		/// <summary>
		/// InitView fills these only when their node exists; a null field means the lookup found
		/// nothing.
		/// </summary>
		FireButton mBtn_Dock;
		FireButton mBtn_Adventure;
		FireButton mBtn_Next;
		FireButton mBtn_GCChanllengeButton_;
		FireButton mBtn_FBShareButton_;

		public AUIPvPvictoryControl()
		{
			// Sets all five button fields to null, which C# already gives them by default, so this
			// only spells out the starting state.
			Initialization();			
		}
		
		/// <summary>
		/// This constructor does not call Initialization, but the fields still start null by
		/// default.
		/// </summary>
		public AUIPvPvictoryControl(PostGameType type,
                            			string name, AUIHandler handle,
                                    	GameObject obj)
			: base(type, name, handle, obj) 
		{
		}
		
		void Initialization()
		{
			mBtn_Dock 	= null;
			mBtn_Adventure = null;
			mBtn_Next 	= null;
			mBtn_GCChanllengeButton_ = null;
			mBtn_FBShareButton_ = null;
		}
		
		protected override void InitView()
		{
			GameObject tMainWindow = null;
			GameObject tWindow = null;
			GameObject tGameObject = null;
			
			
			/////////////////////////////////////////////////////////////////
			// bottom_buttons_type03_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("bottom_buttons_type03_region");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The dock, next and adventure buttons are all searched directly under the bottom
			// buttons region, with no left or right sub-region step.
			tGameObject = GetCtrl(tMainWindow,"game_pvp_reward_dock_button");
			if (tGameObject != null)//FireButton
			{
				mBtn_Dock = new FireButton(tGameObject);
				if (mBtn_Dock != null)
				{
					// The dock click is routed to OnDockClickCallBack, which receives the clicked
					// GameObject.
					mBtn_Dock.RegClickHandlerParam(OnDockClickCallBack);
				}
			}
			tGameObject = GetCtrl(tMainWindow,"game_pvp_normal_next_button");
			if  (tGameObject != null)
			{
				mBtn_Next = new FireButton(tGameObject);
				if (mBtn_Next != null)
				{
					mBtn_Next.RegClickHandlerParam(OnNextClickCallBack);
				}
			}
			tGameObject = GetCtrl(tMainWindow,"game_pvp_reward_adventure_button");
			if (tGameObject != null)//FireButton
			{
				mBtn_Adventure = new FireButton(tGameObject);
				if (mBtn_Adventure != null)
				{
					mBtn_Adventure.RegClickHandlerParam(OnAdventureClickCallBack);
				}
			}
			
			/////////////////////////////////////////////////////////////////
			// event_victory_base_info_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("event_victory_base_info_region");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The score and stars regions are looked up under the victory base-info region held in
			// tMainWindow.
			tWindow = GetCtrl(tMainWindow,"event_victory_score_region");
			if (tWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"pvp_score_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tWindow = GetCtrl(tMainWindow,"event_victory_stars_region");
			if (tGameObject != null)//FireLabel
			{
				
			}
			// The star slots are searched under whatever node tWindow holds after the stars-region
			// lookup.
			tGameObject = GetCtrl(tWindow,"GameObject01");
			if (tGameObject != null)//FireManaged
			{	
				
			}
			tGameObject = GetCtrl(tWindow,"GameObject02");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"GameObject03");
			if (tGameObject != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// GameObject node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("GameObject");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The coin reward region holds the coin icon and the coin value label.
			tWindow = GetCtrl(tMainWindow,"event_victory_reward_coin_region");
			if (tWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"icon1");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"reward_coin_value");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tWindow = GetCtrl(tMainWindow,"event_victory_reward_coin_region");
			if (tWindow != null)//FireManaged
			{
				
			}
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
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The enemy labels are searched directly under pvpMiddle.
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
			// social_buttons_region node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("social_buttons_region");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The gamecenter sub-region contains the challenge button, one of the two social nodes
			// kept as fields.
			tWindow = GetCtrl(tMainWindow,"gamecenter");
			if (tWindow != null)//FireManaged
			{
				
			}
			
			tGameObject = GetCtrl(tWindow,"gc_icon");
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
				mBtn_GCChanllengeButton_ = new FireButton(tGameObject);
				if (mBtn_GCChanllengeButton_ != null)
				{
					// After registration, clicks on the challenge button reach
					// OnGameCenterClickCallBack on this panel.
					mBtn_GCChanllengeButton_.RegClickHandlerParam(OnGameCenterClickCallBack);
				}
			}
			
			// tWindow moves to the facebook node, and of its children only the share button is
			// wrapped.
			tWindow = GetCtrl(tMainWindow,"facebook");
			if (tWindow != null)//FireManaged
			{
				
			}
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
				mBtn_FBShareButton_ = new FireButton(tGameObject);
				if (mBtn_FBShareButton_ != null)
				{
					mBtn_FBShareButton_.RegClickHandlerParam(OnFaceBookClickCallBack);
				}
			}
		}
		
		/**
		 * 按Dock
		 */
		public void OnDockClickCallBack(GameObject obj)
		{
			
		}
		
		/**
		 * 按Next
		 */
		public void OnNextClickCallBack(GameObject obj)
		{
			
		}
		
		/**
		 * 按Adventure
		 */
		public void OnAdventureClickCallBack(GameObject obj)
		{
			
		}
		
		/**
		 * 按GameCenter
		 */
		public void OnGameCenterClickCallBack(GameObject obj)
		{
			
		}
		
		/**
		 * 按OnFaceBookClickCallBack
		 */
		public void OnFaceBookClickCallBack(GameObject obj)
		{
			
		}
	}
}
