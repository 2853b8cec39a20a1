/*
 * Lets the player pick up to five hired ships from an eight-slot roster into ordered fleet
 * positions before an adventure stage, with position one as captain. It also shows the captain's
 * skills and wisp and an optional friend helper. OnEnable seeds the selection from the saved
 * battle array, and each roster or position click edits mSelectedShipList and redraws the view
 * through UpdateView. The play button only sends the new battle array to the server. Play checks
 * stamina, and after the unload animation _Play hands the static stageData and shipHelper to the
 * battle manager and then clears them.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using pxprotocol;
using FireEngine;
using FireGui;



namespace PririVia
{
    public class AUIAdventurePlaySelectView : AUIHandler
    {
        public AUIAdventurePlaySelectView()
        {
            
        }
		/// <summary>
		/// Stage to start, set from outside through this static; Play returns at once while it is
		/// null, and _Play clears it after sending the stage begin message.
		/// </summary>
		public static StageData stageData = null;

        public delegate void PlayCallback(StageData stageData, UserObject shipHelper);


		/// <summary>
		/// Number of fleet positions; UpdateView draws this many and AddSelectedShip never grows
		/// the selection past it.
		/// </summary>
		private const uint MAX_SELECTED_SHIP_COUNT = 5;

		/// <summary>
		/// Which global skill info the panel shows: 0 for none, 1 or 2 for the captain's first or
		/// second skill; repeated clicks compare against it to toggle the panel.
		/// </summary>
		private int mShowSkillIndex = 0;

		/// <summary>
		/// Ship ids by fleet position, index 0 being the captain; 0 marks an empty position, so
		/// removal leaves holes instead of shifting later ships forward.
		/// </summary>
		private List<ulong> mSelectedShipList = new List<ulong>();

		/// <summary>
		/// Optional friend helper for the stage, drawn in the friend slot, passed to the battle
		/// manager in _Play and then cleared.
		/// </summary>
		public static UserObject shipHelper = null;

        /// <summary>
        /// Roster portraits add or toggle ships, position portraits remove them, and the skill and
        /// wisp widgets toggle their info popups.
        /// </summary>
        protected override void Awake()
		{
			base.Awake();
            RegisterButtonClick("CrewMember01CharacterPortrait", OnCrewMember01CharacterPortrait);
            RegisterButtonClick("CrewMember02CharacterPortrait", OnCrewMember02CharacterPortrait);
            RegisterButtonClick("CrewMember03CharacterPortrait", OnCrewMember03CharacterPortrait);
            RegisterButtonClick("CrewMember04CharacterPortrait", OnCrewMember04CharacterPortrait);
            RegisterButtonClick("CrewMember05CharacterPortrait", OnCrewMember05CharacterPortrait);
            RegisterButtonClick("CrewMember06CharacterPortrait", OnCrewMember06CharacterPortrait);
			RegisterButtonClick("CrewMember07CharacterPortrait", OnCrewMember07CharacterPortrait);
			RegisterButtonClick("CrewMember08CharacterPortrait", OnCrewMember08CharacterPortrait);
            RegisterButtonClick("CrewPosition01CharacterPortrait", OnCrewPosition01CharacterPortrait);
            RegisterButtonClick("CrewPosition02CharacterPortrait", OnCrewPosition02CharacterPortrait);
            RegisterButtonClick("CrewPosition03CharacterPortrait", OnCrewPosition03CharacterPortrait);
            RegisterButtonClick("CrewPosition04CharacterPortrait", OnCrewPosition04CharacterPortrait);
            RegisterButtonClick("CrewPosition05CharacterPortrait", OnCrewPosition05CharacterPortrait);
            RegisterButtonClick("FriendShipCharacterPortrait", OnFriendShipCharacterPortrait);
            RegisterButtonClick("CaptainWispInformation", OnCaptainWispInformation);
            RegisterButtonClick("WispCharacterPortrait", OnWispCharacterPortrait);
            RegisterButtonClick("Btn_PLAY", OnBtn_PLAY);
            RegisterButtonClick("BackButton", OnBackButton);
            RegisterButtonClick("GlobalSkill1", OnGlobalSkill1);
            RegisterButtonClick("GlobalSkill2", OnGlobalSkill2);
			RegisterButtonClick("GlobalSkillInformation", OnGlobalSkillInformation);
        }


		protected override void OnEnable()
		{
			base.OnEnable();

			// The selection is rebuilt from the saved battle array each time the view opens; null
			// units and ship id 0 are skipped, so saved units A, 0, B become positions one and
			// two.
			mSelectedShipList.Clear();
			List<BattleArray.Unit> battleList = BattleArrayModel.Sington().BattleList;
			if(battleList != null)
			{
				for(int i = 0; i < battleList.Count; ++i)
				{
					BattleArray.Unit unit = battleList[i];
					if(unit != null && unit.ship != 0)
					{
						mSelectedShipList.Add(unit.ship);
					}
				}
			}

            // Both popups start hidden and the skill toggle state is reset, so the first skill
            // click opens the panel.
            ShowItem("GlobalSkillInformation", false);
            ShowItem("CaptainWispInformation", false);

			mShowSkillIndex = 0;

			UpdateView();

			PlayAnimation("UIAdventurePlaySelectView_OnLoad");
		}
		
		protected override void Update()
		{
			base.Update();
		}

		/// <summary>
		/// Redraws the whole view from ShipModel and the current selection after every change,
		/// setting each widget rather than patching the changed ones. Nothing is drawn while the
		/// ship model has no list.
		/// </summary>
		public void UpdateView()
		{
			List<pxprotocol.Ship> shipList = ShipModel.Sington().mShipList;
			if(shipList == null) return;

            int i = 0; 
            // The roster has eight fixed slots mapped to shipList indexes 0 to 7; slots beyond the
            // list's length get a null ship and are hidden.
            for(i = 0; i < 8; ++ i)
            {
				pxprotocol.Ship ship = null;
				if(i >= 0 && i < shipList.Count)
				{
					ship = shipList[i] as pxprotocol.Ship;
				}			

                // A slot is visible only for a hired ship.
                ShowItem("CrewMember0"+(i+1), ship != null && ship.status == (uint)EnumDef.ShipStatus.HIRED);
                if(ship == null) continue;

				string strShipIcon = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
				UIManager.Instance.SetItemIcon(strShipIcon, this.GetComponent<UITexture>("CrewMember0"+(i+1)+"CharacterPortrait"));
				
				SetItemText("CrewMember0"+(i+1)+"Level", ship.level.ToString());
				
				ShowItem("CrewMember0"+(i+1)+"Lock", ship.status != (uint)EnumDef.ShipStatus.HIRED);

                // A linear scan is enough because the selection holds at most five ids.
                bool selected = false;
                foreach (ulong shipId in mSelectedShipList)
                {
                    if (shipId == ship.id)
                    {
                        selected = true;
                        break;
                    }
                }
				
				ShowItem("CrewMember0" + (i + 1) + "Selected", selected);
            }

            bool captainIsSelected = false;
            i = 0;
            // Fleet positions one to five map to selection indexes 0 to 4; an index beyond the
            // list, or one holding 0, hides its position.
            for (; i < MAX_SELECTED_SHIP_COUNT; ++i)
            {
                ulong shipID = 0;
				if(mSelectedShipList != null && i >= 0 && i < mSelectedShipList.Count)
				{
					shipID = mSelectedShipList[i];
				}			
                ShowItem("CrewPosition0" + (i + 1), shipID != 0);
                if (shipID == 0) continue;
                string strExpBar = string.Empty;
                string strShipIcon = string.Empty;
                uint shipLevel = 0;
                float fExpPrecent = 0.0f;

                // If the id is not found in the ship model, the position stays visible with an
                // empty icon, a blank level and an empty XP bar.
                pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(shipID) as pxprotocol.Ship;
                if (ship != null)
                {
                    strShipIcon = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
                    shipLevel = ship.level;
                    dataconfig.SHIP_PROGRESSION expTemplate = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level);
                    if (expTemplate != null)
                    {
                        // The xp > 0 check avoids a division by zero, and the clamp lets surplus
                        // experience fill the bar: 150 of 200 gives 0.75, while 250 of 200 gives
                        // 1.
                        if (expTemplate.xp > 0)
                        {
                            fExpPrecent = (float)ship.current_level_exp / (float)expTemplate.xp;
                            fExpPrecent = Mathf.Clamp01(fExpPrecent);
                        }
                    }
					// Debug suffix for the level text that shows raw experience over the level
					// requirement, or over 0 when no progression entry exists.
					if(AUIDebugCommand.showExp)
					{
                        strExpBar = "  exp:"+ship.current_level_exp+"/";
						strExpBar += expTemplate!=null ? expTemplate.xp : 0;
					}
                }

                UIManager.Instance.SetItemIcon(strShipIcon, this.GetComponent<UITexture>("CrewPosition0" + (i + 1) + "CharacterPortrait"));
                SetItemText("CrewPosition0" + (i + 1) + "Level", (shipLevel > 0 ? shipLevel.ToString() : string.Empty) + strExpBar);
                UISlider expSlider = this.GetComponent<UISlider>("CrewPosition0" + (i + 1) + "XP");
                if (expSlider != null)
                {
                    expSlider.value = fExpPrecent;
                }

                // Index 0 is the captain; its ship, which is null if the lookup failed, drives the
                // captain panel.
                if (i == 0)
                {
                    captainIsSelected = true;
                    UpdateCaptainView(ship, strShipIcon);
                }
            }

            // With no captain, the panel is reset to empty so earlier captain data does not stay
            // on screen.
            if (!captainIsSelected)
            {
                UpdateCaptainView(null, string.Empty);
            }

            ShowItem("NoFriendShip", shipHelper == null);
            ShowItem("FriendShipOne", shipHelper != null);
            ShowItem("FriendShipTwo", shipHelper != null);

            if (shipHelper != null)
            {
                pxprotocol.Friend friend = FriendModel.Sington().GetFriendById(shipHelper.mUid);
                if (friend != null)
                {
                    // The binding types of all the friend's networks are summed. The Facebook
                    // badge appears only when that sum equals the Facebook value or the mix value,
                    // and any other total hides it.
                    uint networkBindings = 0;
                    int c = friend.network_bindings.Count;
                    for (int j = 0; j < c; ++j)
                        networkBindings += friend.network_bindings[j].type;
                    ShowItem("Social_Portrait", false);
                    ShowItem("Social_GameCenter", false);
                    ShowItem("Social_GameCenter_icon", false);
                    if (networkBindings == (uint)EnumDef.FriendNetworkConnection.FRIENDNETWORKCONNECTION_FACEBOOK
                        || networkBindings == (uint)EnumDef.SocialNetworkType.SOCIAL_NETWORK_TYPE_MIX)
                        ShowItem("Social_Facebook", true);
                    else
                        ShowItem("Social_Facebook", false);
                }
                else
                {
                    ShowItem("Social_Portrait", false);
                    ShowItem("Social_GameCenter", false);
                    ShowItem("Social_GameCenter_icon", false);
                    ShowItem("Social_Facebook", false);
                }
            }
            if (shipHelper != null)
            {
                SetItemText("FriendShipLevel", shipHelper.captain_level.ToString());
                // The friend list name takes precedence; the helper's own name is used when the
                // friend is not found or has no name.
                string friendName = FriendModel.Sington().GetFriendNameById(shipHelper.mUid);
                if (string.IsNullOrEmpty(friendName)) friendName = shipHelper.GetName();
                SetItemText("FriendShipSocialName", friendName);
				
				string strIcon = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(shipHelper.captain_icon);
                UIManager.Instance.SetItemIcon(strIcon, this.GetComponent<UITexture>("FriendShipCharacterPortrait"));
			}
		}

        /// <summary>
        /// Fills the captain portrait, wisp and the two global skill slots; a null ship clears them
        /// all to empty values.
        /// </summary>
        public void UpdateCaptainView(pxprotocol.Ship ship, string strIcon)
        {
            string strSkillIcon0 = string.Empty;
            string strSkillIcon1 = string.Empty;
			
			// Starts true so the locked overlay stays hidden when there is no captain; with a
			// captain it becomes false, and only an unlocked second skill sets it back to true.
			bool wispIsUnlocked = true;

            uint skillID0 = 0;
            uint skillID1 = 0;
			
			WispModel.WispInfo wispInfo = null;

            if (ship != null)
            {
				wispIsUnlocked = false;
				wispInfo = WispModel.Sington().GetWisp(ship.wisp_sid);
					
                if (ship.skill_1 != null)
                {
                    // A skill missing from the templates leaves its icon empty, but its id is
                    // still kept, so the skill name is still looked up below.
                    SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(ship.skill_1.id, ship.skill_1.level);
					if(skillInfo != null)
                    	strSkillIcon0 = skillInfo.GetIconPathName();
					
                    skillID0 = ship.skill_1.id;
                }
                if (ship.skill_2 != null)
                {
                    SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(ship.skill_2.id, ship.skill_2.level);
					if(skillInfo != null)
                    	strSkillIcon1 = skillInfo.GetIconPathName();
					
                    skillID1 = ship.skill_2.id;
                    if (ship.skill_2.is_unlock > 0)
                    {
                        wispIsUnlocked = true;
                    }
                }
            }

            UIManager.Instance.SetItemIcon(strIcon, this.GetComponent<UITexture>("CaptainCharacterPortraitLarge"));
			UIManager.Instance.SetItemIcon(wispInfo != null ? wispInfo.GetIcon() : string.Empty, this.GetComponent<UITexture>("WispCharacterPortrait"));
			SetItemText("WispName", wispInfo != null && wispInfo.wisp != null ? StringManager.Sington().GetString("WISP_" + wispInfo.wisp.tid + "_NAME") : string.Empty);
			SetItemText("WispLevel", wispInfo != null ? wispInfo.GetLevel().ToString() : string.Empty);
			ShowItem("WispRank", wispInfo != null);

            UIManager.Instance.SetItemIcon(strSkillIcon0, this.GetComponent<UITexture>("GlobalSkill1"));
            UIManager.Instance.SetItemIcon(strSkillIcon1, this.GetComponent<UITexture>("GlobalSkill2"));
            SetItemText("GlobalSkill1Name", StringManager.Sington().GetSkillNameBySkillID(skillID0));
            SetItemText("GlobalSkill2Name", StringManager.Sington().GetSkillNameBySkillID(skillID1));

            ShowItem("LockedGlobalSkill", !wispIsUnlocked);
        }

        #region Button event

        /// <summary>
        /// Roster portrait handlers pass their zero-based roster slot, matching the eight slots
        /// drawn by UpdateView.
        /// </summary>
        private void OnCrewMember01CharacterPortrait(GameObject go)
        {
			AddSelectedShip(0);
        }

        private void OnCrewMember02CharacterPortrait(GameObject go)
        {
			AddSelectedShip(1);
        }

        private void OnCrewMember03CharacterPortrait(GameObject go)
        {
			AddSelectedShip(2);
        }

        private void OnCrewMember04CharacterPortrait(GameObject go)
        {
			AddSelectedShip(3);
        }

        private void OnCrewMember05CharacterPortrait(GameObject go)
        {
			AddSelectedShip(4);
        }

        private void OnCrewMember06CharacterPortrait(GameObject go)
        {
			AddSelectedShip(5);
        }

        private void OnCrewMember07CharacterPortrait(GameObject go)
        {
			AddSelectedShip(6);
        }
		
        private void OnCrewMember08CharacterPortrait(GameObject go)
        {
			AddSelectedShip(7);
        }

		/// <summary>
		/// Toggles the hired ship at a roster slot in or out of the fleet. A ship already selected
		/// is removed and its position emptied. Otherwise it fills the first empty position, or is
		/// appended while fewer than five are held, or replaces the last position: [A,0,C] plus D
		/// gives [A,D,C], and a full [A,B,C,D,E] plus F gives [A,B,C,D,F].
		/// </summary>
		private void AddSelectedShip(int index)
		{
			List<pxprotocol.Ship> shipList = ShipModel.Sington().mShipList;
			if(index >= shipList.Count) return;
			
			pxprotocol.Ship ship = shipList[index];
			if(ship == null) return;
			
			// Ships with id 0 or not hired cannot be selected, so a click on them does nothing.
			if(ship.id == 0 || ship.status != (uint)EnumDef.ShipStatus.HIRED) return;


			//! Check already add
			for(int i=0; i<mSelectedShipList.Count; ++i)
			{
				if(mSelectedShipList[i] == ship.id)
				{
					RemoveSelectedShip(i);
					return;
				}
			}
			
            //! Add new ship.
			int j=0;
			for(; j<mSelectedShipList.Count; ++j)
			{
				if(mSelectedShipList[j] == 0)
				{
					mSelectedShipList[j] = ship.id;
					break;
				}
			}
			
			if(j == mSelectedShipList.Count)
			{
				if(mSelectedShipList.Count < MAX_SELECTED_SHIP_COUNT)
				{
					mSelectedShipList.Add(ship.id);
				}
				else
				{
					mSelectedShipList[mSelectedShipList.Count - 1] = ship.id;
				}
			}
			
			// The ship's sound plays only when a ship was added, because the removal path returns
			// earlier.
			UpdateView();

			dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(ship.tid);
			AudioManager.Sington().PlaySound(shipBase.sfx_asset_id);
		}

		/// <summary>
		/// Clears a position to 0 instead of removing it, so ships in later positions keep their
		/// places. Dropping the captain also resets the skill toggle state. Out-of-range indexes
		/// are ignored without a redraw.
		/// </summary>
		private void RemoveSelectedShip(int index)
		{
			if(index >= 0 && index < mSelectedShipList.Count)
			{
				mSelectedShipList[index] = 0;

                if (index == 0)
                {
                    mShowSkillIndex = 0;
                }

				UpdateView();
			}
		}

        /// <summary>
        /// Position handlers pass zero-based indexes, so position one removes the captain.
        /// </summary>
        private void OnCrewPosition01CharacterPortrait(GameObject go)
        {
			RemoveSelectedShip(0);
        }

        private void OnCrewPosition02CharacterPortrait(GameObject go)
        {
			RemoveSelectedShip(1);
        }

        private void OnCrewPosition03CharacterPortrait(GameObject go)
        {
			RemoveSelectedShip(2);
        }

        private void OnCrewPosition04CharacterPortrait(GameObject go)
        {
			RemoveSelectedShip(3);
        }

        private void OnCrewPosition05CharacterPortrait(GameObject go)
        {
			RemoveSelectedShip(4);
        }

        private void OnFriendShipCharacterPortrait(GameObject go)
        {
        }

        /// <summary>
        /// Validates the fleet and sends it to the server, but does not start the stage itself. A
        /// captain is required in position one, and at least two ships in total.
        /// </summary>
        private void OnBtn_PLAY(GameObject go)
        {
			if(mSelectedShipList.Count == 0 || mSelectedShipList[0] == 0)
			{
				NotificationMgr.Sington().ShowTextContent(StringManager.Sington().GetString("UI_WARNING_FLEET_NO_CAPTAIN_NAME"));
				
				return;
			}
			
            List<pxprotocol.BattleArray.Unit> unitList = new List<BattleArray.Unit>();
			// Empty positions are skipped, which closes up holes. The first kept ship is always
			// the captain, since index 0 was checked above, so it is marked MAIN and each later
			// ship SUB.
			for(int i = 0; i < mSelectedShipList.Count; ++i)
			{
				if(mSelectedShipList[i] == 0) continue;
                        
				pxprotocol.BattleArray.Unit unit = new pxprotocol.BattleArray.Unit();
				unit.ship = mSelectedShipList[i];
				unit.type = unitList.Count == 0 ?pxprotocol.BattleArray.Unit.Type.MAIN : pxprotocol.BattleArray.Unit.Type.SUB;
				
				unitList.Add(unit);
			}            

            if (unitList.Count < 2)//at least 2 ship
            {
                NotificationMgr.Sington().ShowTextContent(StringManager.Sington().GetString("NOTIFICATION_2_STRING"));                
                return ;
            }
			//! Send array set.
			CSRoleMsgHelper.Sington().SetBattleArray(unitList);			
        }

        /// <summary>
        /// BattleMgr's helper fields are cleared first, so an early return leaves no helper from an
        /// earlier battle. When stamina is short, a restore dialog opens instead; otherwise the
        /// unload animation runs and _Play continues when it ends.
        /// </summary>
        public void Play()
		{
			BattleMgr.Sington().HelperUid = 0;
            BattleMgr.Sington().StageShipHelper = null;

            if (stageData == null)
            {
                return;
            }
            
			#region always cost straminal
            // Play is blocked only when the cost is strictly above current stamina, so equal
            // stamina is enough. The recharge price replaces {0} in both the message and the
            // button text.
            if (stageData.ConsumeStamina > RoleModel.Sington().Stamina)
            {
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_TITLE");
                string message = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                message = message.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                string yes = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                yes = yes.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
				
				UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, message, yes, new DataReturnStringCallback(UIAdventrueHandler.OpenRestorePearlDialogCallBack), MoneyType.PEARL);
				
                return;
            }
            #endregion

            PlayAnimation("UIAdventurePlaySelectView_OnUnload", new EventDelegate.Callback(_Play));
			UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView, null);
		}
		
		/// <summary>
		/// Finishes Play after the unload animation and reads stageData, so stageData must still be
		/// set at this point. Both static fields are cleared at the end, so the next stage starts
		/// with no stage and no helper.
		/// </summary>
		private void _Play()
		{
			UIAdventrueHandler powerRank = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventureNewView) as UIAdventrueHandler;
            if (powerRank != null)
            {
                powerRank.mCanUpdateSeverData = true;
            }

            BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
            // The helper id sent with the stage begin message is the helper's mId, or 0 when there
            // is no helper.
            BattleMgr.Sington().HelperUid = shipHelper != null ? shipHelper.mId : 0;
			BattleMgr.Sington().StageShipHelper = shipHelper;
            BattleMgr.Sington().StageId = stageData.ID;
            BattleMgr.Sington().PStageData = stageData;
            BattleInfoModel.Sington().staminaCostInThisBattle = stageData.ConsumeStamina;
            SendMsgMgr.Sington().SendStageBegin(stageData.ID, BattleMgr.Sington().HelperUid);
			
            Show(false);
			stageData = null;
            shipHelper = null;
		}
        

        /// <summary>
        /// Hides this view once the unload animation ends and brings back the level details on the
        /// play dialog.
        /// </summary>
        private void OnBackButton(GameObject go)
        {
            PlayAnimation("UIAdventurePlaySelectView_OnUnload", new EventDelegate.Callback(Hide));

            UIAdvPlayInfoDialogHandler handler = (UIAdvPlayInfoDialogHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventurePlayDialogView);
            if (handler != null)
            {
                handler.ShowLevelDetailInfo();
            }
        }

		/// <summary>
		/// Toggles the skill panel for the captain's first skill. bIsShow is false only when skill
		/// one is already shown and the panel is active, so a second click closes it. A click after
		/// skill two was shown switches the panel to skill one.
		/// </summary>
		private void OnGlobalSkill1(GameObject go)
		{
            GameObject playInformation = GetItem("GlobalSkillInformation");
            if (playInformation == null)
            {
                return;
            }

		    bool bIsShow = mShowSkillIndex != 1 || !playInformation.activeInHierarchy;

		    // Content comes from the ship in position one; if that ship or its skill is missing,
		    // the panel opens with whatever it last showed.
		    if (bIsShow && mSelectedShipList != null && mSelectedShipList.Count > 0)
		    {
		        pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(mSelectedShipList[0]) as pxprotocol.Ship;
		        if (ship != null && ship.skill_1 != null)
		        {
                    UpdateGlobalSkillStats(playInformation, ship.skill_1.id, ship.skill_1.level);
		        }
		    }

		    mShowSkillIndex = bIsShow ? 1 : 0;
            PlayAnimation(bIsShow ? "UIAdventurePlaySelectView_GlobalSkillInfo_OnLoad" : "UIAdventurePlaySelectView_GlobalSkillInfo_OnUnload");
		}

		/// <summary>
		/// Same toggle as OnGlobalSkill1, keyed to index 2 and the captain's second skill.
		/// </summary>
		private void OnGlobalSkill2(GameObject go)
		{
            GameObject playInformation = GetItem("GlobalSkillInformation");
            if (playInformation == null)
            {
                return;
            }

            bool bIsShow = mShowSkillIndex != 2 || !playInformation.activeInHierarchy;

            if (bIsShow && mSelectedShipList != null && mSelectedShipList.Count > 0)
            {
                pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(mSelectedShipList[0]) as pxprotocol.Ship;
                if (ship != null && ship.skill_2 != null)
                {
                    UpdateGlobalSkillStats(playInformation, ship.skill_2.id, ship.skill_2.level);
                }
            }

            mShowSkillIndex = bIsShow ? 2 : 0;
            PlayAnimation(bIsShow ? "UIAdventurePlaySelectView_GlobalSkillInfo_OnLoad" : "UIAdventurePlaySelectView_GlobalSkillInfo_OnUnload");
		}
		
        /// <summary>
        /// Only plays the close animation; mShowSkillIndex keeps its value, so the next skill click
        /// decides from the panel's active state.
        /// </summary>
        private void OnGlobalSkillInformation(GameObject go)
        {
            PlayAnimation("UIAdventurePlaySelectView_GlobalSkillInfo_OnUnload");
        }

        private void OnCaptainWispInformation(GameObject go)
        {
            PlayAnimation("UIAdventurePlaySelectView_CaptainWispInfo_OnUnload");
        }

        /// <summary>
        /// Toggles the wisp popup by switching its active state directly, and fills it from the
        /// captain's wisp only when opening.
        /// </summary>
        private void OnWispCharacterPortrait(GameObject go)
        {
			GameObject wispInfo = GetItem("CaptainWispInformation");
			if(wispInfo == null) return;

            bool bIsShow = !wispInfo.activeInHierarchy;
			wispInfo.SetActive(bIsShow);
            PlayAnimation(bIsShow ? "UIAdventurePlaySelectView_CaptainWispInfo_OnLoad" : "UIAdventurePlaySelectView_CaptainWispInfo_OnUnload");

            if (!bIsShow)
            {
                return;
            }
			
            WispModel.WispInfo wispInfo2 = null;
            uint currentGrog = 0;
            pxprotocol.Ship ship = null;
            
            if(mSelectedShipList != null && mSelectedShipList.Count > 0)
			{
				ship = ShipModel.Sington().GetShipByID(mSelectedShipList[0]) as pxprotocol.Ship;
				if(ship != null)
				{
					wispInfo2 = WispModel.Sington().GetWisp(ship.wisp_sid);
					if(wispInfo2 != null)
					{
						currentGrog = wispInfo2.GetGrog();
					}
				}
			}

            // Next-level rows show only when the wisp's current grog is nonzero. Without a captain
            // wisp the description block is hidden and the level texts are left unchanged.
            ShowItem("SelectedWispNextLevel", currentGrog != 0);
            ShowItem("SelectedWispDescNextLevel", currentGrog != 0);
            ShowItem("WispDescription", wispInfo2 != null);

            if (wispInfo2 != null)
            {
                SetItemText("SelectedWispLevel", wispInfo2.GetLevel().ToString()+":");
                SetItemText("SelectedWispDesc", wispInfo2.GetEffectTypeString(false));
                SetItemText("SelectedWispDescNextLevel", wispInfo2.GetEffectTypeString(true));
            }
		}

		/// <summary>
		/// Fills the panel under root with the description and two increase stats for one skill
		/// level; a skill missing from the templates hides the panel instead.
		/// </summary>
		private void UpdateGlobalSkillStats(GameObject root, uint skill_id, uint skill_level)
		{
			if(root == null) return;
			
			SkillInfo inf = TemplateInfoModel.Sington().GetSkill(skill_id, skill_level);
			if(inf == null)
            {
                root.SetActive(false);
                return;
            }
            
            root.SetActive(true);

			string strTem = StringManager.Sington().GetSkillDesBySkillID(skill_id);
            SetItemText(root, "Desc", strTem, false);

			float fIncreaseBaseValue = 0;
			float fIncreaseAddonValue = 0;
			string strIncreaseBaseValue = string.Empty;
			string strIncreaseAddonValue = string.Empty;
			string strIncreaseBaseStatString = string.Empty;
			string strIncreaseAddonStatString = string.Empty;
			// Both calls reuse the same ref variables, so each pair of labels is set right after
			// its call, before the second call overwrites the values. The first call reads the
			// main increase stat, the second the first minor one.
			inf.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)inf.mSkillConfig.main_increase_ui, 
				ref fIncreaseBaseValue, ref fIncreaseAddonValue, ref strIncreaseBaseValue, ref strIncreaseAddonValue, ref strIncreaseBaseStatString, ref strIncreaseAddonStatString);
            SetItemText(root, "toSkill1", strIncreaseAddonStatString, false);
            SetItemText(root, "SkilNumber1", strIncreaseBaseValue, false);
            inf.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)inf.mSkillConfig.minor_increase_1_ui,
				ref fIncreaseBaseValue, ref fIncreaseAddonValue, ref strIncreaseBaseValue, ref strIncreaseAddonValue, ref strIncreaseBaseStatString, ref strIncreaseAddonStatString);
            SetItemText(root, "toSkill2", strIncreaseAddonStatString, false);
            SetItemText(root, "SkilNumber2", strIncreaseBaseValue, false);
        }

        #endregion
    }
}
