/*
 * Sets up a rewards card shown after a game by looking up its controls with GetCtrl. The card has
 * a locked region and an unlocked region. The unlocked region holds closed, middle and opened
 * frame nodes, plus a reward node whose first item has an icon, a name label and a number label.
 */
using UnityEngine;
namespace PririVia
{
	public class AUIRewardsCard:AUIPostGameBase
	{
		public AUIRewardsCard() 
		{
			Initialization ();
		}
		public AUIRewardsCard(PostGameType type, string name, AUIHandler handle, GameObject obj) :base(type,name,handle,obj)
		{
		}
		
		void Initialization ()
		{
		}
		
		protected override void InitView ()
		{
			GameObject tmpRewardsLockRegionObj = GetCtrl ("rewards_lock_region");
			if (tmpRewardsLockRegionObj != null) {
			}
			
			GameObject tmpClosedframeObj = GetCtrl (tmpRewardsLockRegionObj, "closedframe");
			if (tmpClosedframeObj != null) {
			}
			
			tmpRewardsLockRegionObj = GetCtrl ("rewards_unlock_region");
			if (tmpRewardsLockRegionObj != null) {
			}
			
			GameObject tmpClosedNodeObj = GetCtrl (tmpRewardsLockRegionObj, "ClosedNode");
			if (tmpClosedNodeObj != null) {
			}
			
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "closedframe");
			if (tmpClosedframeObj != null) {
			}
			
			tmpClosedNodeObj = GetCtrl (tmpRewardsLockRegionObj, "MidNode");
			if (tmpClosedNodeObj != null) {
			}
			
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "closedframe");
			if (tmpClosedframeObj != null) {
			}
			
			tmpClosedNodeObj = GetCtrl (tmpRewardsLockRegionObj, "OpenedNode");
			if (tmpClosedNodeObj != null) {
			}
			
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "openframe1");
			if (tmpClosedframeObj != null) {
			}
			
			// tmpClosedNodeObj is reused here: it first holds the reward node, then RewardItem1
			// found under that node, which becomes the parent for the three item lookups.
			tmpClosedNodeObj = GetCtrl (tmpRewardsLockRegionObj, "RewardNode");
			if (tmpClosedNodeObj != null) {
			}
			
			tmpClosedNodeObj = GetCtrl (tmpClosedNodeObj, "RewardItem1");
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "reward_item01_ship_icon_texture");
			if (tmpClosedframeObj != null) {
			}
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "reward_item01_name_label");
			if (tmpClosedframeObj != null) {
			}
			tmpClosedframeObj = GetCtrl (tmpClosedNodeObj, "reward_item01_number_label");
			if (tmpClosedframeObj != null) {
			}
			
			// The wave label is looked up from the card's root, not under the reward item.
			tmpClosedframeObj = GetCtrl ("reward_item01_wave_1_label");
			if (tmpClosedframeObj != null) {
			}
		}	
	}
}
