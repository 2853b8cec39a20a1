/*
 * Post-game popup for a newly unlocked role. InitView wraps a title label, a message label, an
 * icon texture and two buttons from the Window node, and OnDisplayRefresh fills them from
 * RewardModel's unlock ship info. A refresh reads ship_tid and does nothing when the info is
 * absent or the id is zero; otherwise it clears ship_tid, so a later refresh will not show the
 * same unlock again. The close button zeroes ship_sid and hides the panel, while the add-to-fleet
 * button hides it and shows the character upgrade view.
 */
using System;
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIUnLockRoleControl : AUIPostGameBase 
	{
		FireLabel 	mRoleInfoTitle;
		FireLabel 	mRoleInfoContext;
		FireButton 	mDialogCloseButton;
		FireTexture mTextureIcon;
		FireButton 	mFleetButton;
		/// <summary>
		/// Id read from ship_tid on each refresh, where zero means there is nothing to show. It is
		/// used for the name and description lookups and for choosing the portrait.
		/// </summary>
		uint		mClassID;
		
		public AUIUnLockRoleControl()
		{
		}
		
		public AUIUnLockRoleControl(PostGameType type,
									string name, AUIHandler handle,
									GameObject obj)
			: base(type, name, handle, obj) 
		{
			
		}
		
		
		void Initialization()
		{
			mRoleInfoTitle 		= null;
			mRoleInfoContext 	= null;
			mDialogCloseButton 	= null;
			mTextureIcon 		= null;
			mFleetButton 		= null;
		}
		
		protected override void InitView()
		{
			GameObject tMainWindow = null;
			GameObject tGameObject = null;

			/////////////////////////////////////////////////////////////////
			// Window node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("Window");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"role_info_title_label");
			if (tGameObject != null)//FireLabel
			{
				mRoleInfoTitle = new FireLabel(tGameObject);
			}
			tGameObject = GetCtrl(tMainWindow,"role_info_center_msg_label");
			if (tGameObject != null)//FireLabel
			{
				mRoleInfoContext = new FireLabel(tGameObject);
			}
			tGameObject = GetCtrl(tMainWindow,"dialog_close_button");
			if (tGameObject != null)//FireButton
			{
				mDialogCloseButton = new FireButton(tGameObject);
				mDialogCloseButton.RegClickHandlerParam(OnCloseClickCallBack);
			}
			tGameObject = GetCtrl(tMainWindow,"role_icon_texture");
			if (tGameObject != null)//FireTexture
			{
				mTextureIcon = new FireTexture(tGameObject);
			}
			tGameObject = GetCtrl(tMainWindow,"add_to_fleet_button");
			if (tGameObject != null)//FireButton
			{
				mFleetButton = new FireButton(tGameObject);
				mFleetButton.RegClickHandlerParam(OnAddFleetClickCallBack);
			}
			// This searches inside whatever tGameObject holds at this point, the
			// add_to_fleet_button node found just above.
			tGameObject = GetCtrl(tGameObject,"button_title_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// Background node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("Background");
			if (tMainWindow != null)//FireManaged
			{

			}
			tGameObject = GetCtrl(tMainWindow,"Texture01");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"Texture02");
			if (tGameObject != null)//FireManaged
			{
				
			}
		}
		
		void OnAddFleetClickCallBack(GameObject obj)
		{
			// Logs an error and stops when no unlock info exists; otherwise this panel is hidden
			// before the upgrade view is shown.
			if(RewardModel.Sington().mUnlockShipInfo == null)
			{
				Debug.LogError("Unlock Role Add Fleet Failed!!!!");
				return;
			}
			
			visible = false;
			AUIManager.Sington().Show(FrameDefine.UICharacterUpgradeView, true);
		}
		
		void OnCloseClickCallBack(GameObject obj)
		{
			// Zeroes ship_sid in the shared RewardModel before hiding the panel.
			RewardModel.Sington().mUnlockShipInfo.ship_sid = 0;
			visible = false;
		}
		
		public override void OnDisplayRefresh()
		{
			if(RewardModel.Sington().mUnlockShipInfo == null)
			{
				// Absent info is treated as id 0, which the check below turns into an early
				// return.
				mClassID = 0;
			}
			else
			{
				mClassID = RewardModel.Sington().mUnlockShipInfo.ship_tid;
			}
			
			// mClassID is a uint, so this only matches 0, and in that case the base refresh is
			// skipped too.
			if(mClassID <= 0)
				return;
				
			base.OnDisplayRefresh();

			// Consumes the id: after ship_tid is zeroed, the next refresh returns early unless new
			// unlock info has been written.
			RewardModel.Sington().mUnlockShipInfo.ship_tid = 0;
		
			// The title is the ship name, a space and then the class name, put in place of "{0}"
			// in the REWARD_CHARACTER_JOIN string; for example, ship name "A" and class name "B"
			// give "A B".
			string tClassName	= StringManager.Sington().GetShipNameByTemplateId(mClassID) + " ";
			tClassName			+= StringManager.Sington().GetClassNameByClassID(mClassID);
			string tClassDes	= StringManager.Sington().GetClassDesByClassID(mClassID);
			string tMainMsg 	= StringManager.Sington().GetUIString("REWARD_CHARACTER_JOIN");
			tMainMsg = tMainMsg.Replace("{0}",tClassName);
			
			if (mRoleInfoTitle != null)
			{
				mRoleInfoTitle.SetText(tMainMsg);
			}
			
			if (mRoleInfoContext != null)
			{
				mRoleInfoContext.SetText(tClassDes);
			}
			
			if (mTextureIcon != null)
			{
			   	// Portrait names are indexed by id minus one, so id 1 selects the first entry and
			   	// id 8 the last.
			   	string[] tShipIconArray = 
                {
                    "HudUnlockPortraitAdventurer", 
                    "HudunlockPortraiMermaid",
                    "HudUnlocklPortraitOctoman",
                    "HudUnlocklPortraitPirate",
                    "HudUnlockPortraiSorceress",
                    "HudUnlockPortraitAstrologer",
                    "HudunlockPortraiRobot",
                    "HudUnlockPortraitViking",
                };
				// Ids above the array length of 8 log an error instead of indexing, and id 0 never
				// gets here because of the early return. For id 3, index 2 picks the third name,
				// whose bundle path is resolved and applied to the texture.
				if (mClassID <= tShipIconArray.Length)
				{
					string tShipIcon = tShipIconArray[mClassID-1];
					string tFullPath = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(tShipIcon);
					UIManager.Instance.SetItemIcon(tFullPath, mTextureIcon.Textures, true);
				}
				else
				{
					Debug.LogError("morning!!!");
				}
			}
		}
	}
}
