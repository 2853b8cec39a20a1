/*
 * Builds and runs the victory screen shown after a won PvE stage. InitView finds named child
 * objects, wraps them in label, button, texture, window and prize controls, and registers the
 * click handlers. It also turns off autoplay and looping on the reward particle effects, so they
 * play only when called. OnDisplayRefresh fills the screen from the RewardModel, StageInfoModel,
 * ScoreAndStreaks and BattleArrayModel singletons and starts animations, effects and sounds.
 * OnlyDisplayDataInfo shows the same data without them. Both refresh methods use controls that
 * InitView creates, and the navigation callbacks set BattleMgr and UgcMgr state before hiding the
 * rewards view and starting a level load.
 */
using System.Collections.Generic;
using pxprotocol;
using static pxprotocol.Battle;
using FireEngine;
using UnityEngine;
using FireGui;

namespace PririVia
{
    public class AUIPvEVictoryControl : AUIPostGameBase
    {
        /// <summary>
        /// Leaderboard panel, created hidden in InitView; the high score button shows it and
        /// OnDisplayRefresh fills it with stage rankings.
        /// </summary>
        private AUILeaderboardsControl mLeaderBoardsControl = null;

        /// <summary>
        /// Popup that offers to add the battle helper as a friend; every refresh hides it except
        /// OnDisplayRefresh, which can show it for a helper who is not yet a friend.
        /// </summary>
        private FireWindow mFiendPopUp = null;

        private AUIUnLockRoleControl mUnLockRolePanel = null;

        private FireLabel mFirendName = null;

        private FireTexture mIConTexture = null;

        private FireLabel mLevelCount = null;

        private FireButton mFriendRequest = null;

        private FireButton mCancleRequest = null;

        /// <summary>
        /// The three chest prize boxes. Box n is paired with RewardModel ChestData n and with star
        /// icon mGoldStartLevel0n.
        /// </summary>
        private AUIBoxPrize mBoxPrize01 = null;

        private AUIBoxPrize mBoxPrize02 = null;

        private AUIBoxPrize mBoxPrize03 = null;

        private FireButton mHighScoreButton = null;

        private FireLabel mExpContext = null;

        /// <summary>
        /// Star icons in pve_victory_stars_region; each is set to whether its matching chest
        /// exists.
        /// </summary>
        private AUIGoldStartLevel mGoldStartLevel01 = null;

        private AUIGoldStartLevel mGoldStartLevel02 = null;

        private AUIGoldStartLevel mGoldStartLevel03 = null;

        private FireLabel mGoldPrizeTxt = null;

        /// <summary>
        /// Gold and grog reward particle effects. InitView sets them to play once and not on awake;
        /// OnDisplayRefresh triggers them through PlayParticleEffect.
        /// </summary>
        private GameObject mGoldPrizeEft = null;

        private GameObject mGoldSmokeEft = null;

        private FireLabel mWhitePrizeTxt = null;

        private GameObject mWhitePrizeArmsEft = null;

        private GameObject mWhitePrizeCrownEft = null;

        private GameObject mWhitePrizeDropsEft = null;

        private FireWindow mFleetExpcePanel = null;

        /// <summary>
        /// Local position of the fleet experience panel, captured once in InitView. The refresh
        /// methods add their leftward offset to this saved base rather than to the current
        /// position, so repeated refreshes do not push the panel further each time.
        /// </summary>
        private Vector3 mFleetPanelLocalPostion;

        private FleetExperience mFleetExpce01 = null;

        private FleetExperience mFleetExpce02 = null;

        private FleetExperience mFleetExpce03 = null;

        private FleetExperience mFleetExpce04 = null;

        private FleetExperience mFleetExpce05 = null;

        private FireButton mRewardDockButton = null;

        private FireButton mReplayButton = null;

        private FireButton mNextButton = null;

        private FireButton mAdventureButton = null;

        private GameObject mEffectUIConfetti = null;

        /// <summary>
        /// Fleet experience slots that were found, in order Position_01 to Position_05. Entry i is
        /// paired with entry i of BattleFleetList, so a missing slot object shifts the pairing of
        /// later slots.
        /// </summary>
        private List<FleetExperience> mFleetslist = new List<FleetExperience>();
        public AUIPvEVictoryControl()
        {
            // The parameterless constructor only clears fields. The one that takes a type, name,
            // handler and object relies on the base constructor and does not call Initialization.
            Initialization();
        }

        public AUIPvEVictoryControl(PostGameType type, string name,AUIHandler handle, GameObject obj) : base(type, name, handle, obj)
        {
        }

        /// <summary>
        /// Nulls the control references named here and empties the fleet slot list. The effect
        /// objects and the saved panel position are not touched.
        /// </summary>
        private void Initialization()
        {
            mLeaderBoardsControl = null;
            mUnLockRolePanel = null;
            mFiendPopUp = null;
            mFirendName = null;
            mIConTexture = null;
            mLevelCount = null;
            mFriendRequest = null;
            mCancleRequest = null;
            mBoxPrize01 = null;
            mBoxPrize02 = null;
            mBoxPrize03 = null;
            mHighScoreButton = null;
            mExpContext = null;
            mGoldStartLevel01 = null;
            mGoldStartLevel02 = null;
            mGoldStartLevel03 = null;
            mGoldPrizeTxt = null;
            mWhitePrizeTxt = null;
            mFleetExpcePanel= null;
            mFleetExpce01 = null;
            mFleetExpce02 = null;
            mFleetExpce03 = null;
            mFleetExpce04 = null;
            mFleetExpce05 = null;
            mRewardDockButton = null;
            mReplayButton = null;
            mNextButton = null;
            mAdventureButton = null;
            mEffectUIConfetti = null;
            this.mFleetslist.Clear();
        }

        public override void OnDestroy()
        {
            // Destroys the leaderboard and the three prize boxes and nulls each one, so a repeated
            // call skips them. The other wrapped controls are only dropped with this object.
            if(mLeaderBoardsControl != null)
            {
                this.mLeaderBoardsControl.OnDestroy();
                mLeaderBoardsControl = null;
            }
            if(mBoxPrize01 != null)
            {
                this.mBoxPrize01.OnDestroy();
                this.mBoxPrize01 = null;
            }
            if(mBoxPrize02 != null)
            {
                this.mBoxPrize02.OnDestroy();
                this.mBoxPrize02 = null;
            }
            if(mBoxPrize03 != null)
            {
                this.mBoxPrize03.OnDestroy();
                this.mBoxPrize03 = null;
            }
        }
        /// <summary>
        /// send a message to serve to become friends
        /// </summary>
        /// <param name="ship"></param>
        public void FriendRequest(pxprotocol.Ship ship)
        {
            // Only fills the friend popup's display with the ship's name, level and icon; the
            // request itself is sent by OnFriendRequestClickCallBack, using the battle helper uid.
            // A null ship logs an error and leaves the popup unchanged.
            if (ship == null)
            {
                Debug.LogError("ship is empty!!!!");
                return;
            }

            ShipProperty sp = new ShipProperty();
            sp.RefreshShipProperty(ship);
            if (sp == null)
            {
                Debug.LogError("ShipProperty is empty!!!!!");
                return;
            }

            // Each field is written only when its label exists and the value is non-empty, so a
            // blank value keeps the label's previous text.
            string friendName = sp.GetName();
            if (mFirendName != null && !string.IsNullOrEmpty(friendName))
            {
                mFirendName.SetText(friendName);
            }

            string levelCount = ship.level.ToString();
            if (mLevelCount != null && !string.IsNullOrEmpty(levelCount))
            {
                mLevelCount.SetText(levelCount);
            }

            // The icon goes through two lookups: the ship's template id and level give an asset
            // id, and the asset id gives a full bundle path. An empty path leaves the texture as
            // it was.
            string texturePath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(
                             TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
            if(mIConTexture != null && !string.IsNullOrEmpty(texturePath))
            {
                UIManager.Instance.SetItemIcon(texturePath, mIConTexture.Textures, false);
            }
            
        }

        protected override void InitView()
        {
            // The leaderboard starts hidden and becomes visible only through
            // OnHighScoreClickCallBack.
            GameObject obj = GetCtrl("Leaderboard");
            if(obj != null)
            {
                mLeaderBoardsControl = new AUILeaderboardsControl(PostGameType.POSTGAME_NONE, "Leaderboard",null, obj);
                mLeaderBoardsControl.visible = false;
            }

            obj = GetCtrl("FriendPopUp");
            if(obj != null)
            {
                mFiendPopUp = new FireWindow(obj);
            }

            // The level, icon and name labels are looked up under friend_node inside the
            // FriendPopUp object. The request and cancel buttons are found directly under
            // FriendPopUp.
            GameObject objRegion = GetCtrl(obj,"friend_node");
            GameObject childObj = GetCtrl(objRegion,"game_friend_level_label");
            if(childObj != null)
            {
                mLevelCount = new FireLabel(childObj);
            }

            childObj = GetCtrl(objRegion,"game_friend_icon_texture");
            if(childObj != null)
            {
                mIConTexture = new FireTexture(childObj);
            }

            childObj = GetCtrl(objRegion,"game_friend_name_label");
            if(childObj != null)
            {
                mFirendName = new FireLabel(childObj);
            }

            objRegion = GetCtrl(obj,"friend_request_button");
            if(objRegion != null)
            {
                // Accepting and cancelling both hide the popup; only accepting sends a request.
                mFriendRequest = new FireButton(objRegion);
                mFriendRequest.RegClickHandlerParam(OnFriendRequestClickCallBack);
            }

            childObj = GetCtrl(objRegion,"friend_request_label");
            if(childObj != null)
            {
            }

            objRegion = GetCtrl(obj,"cancel_request_button");
            if(objRegion != null)
            {
                mCancleRequest = new FireButton(objRegion);
                mCancleRequest.RegClickHandlerParam(OnCancleFriendRequestCliclCallBack);
            }

            childObj = GetCtrl(objRegion,"cancel_request_label");
            if(childObj != null)
            {
            }

            obj = GetCtrl("PvpTopNode");
            if(obj != null)
            {
            }

            /// Effect 
            mEffectUIConfetti = GetCtrl(obj, "EffectUIConfetti");

            // The confetti is set to play once and not on awake, then activated now. It stays idle
            // until OnDisplayRefresh calls Play on it.
            if (mEffectUIConfetti != null)
            {
                if (mEffectUIConfetti.particleSystem != null)
                {
                    mEffectUIConfetti.particleSystem.playOnAwake = false;
                    mEffectUIConfetti.particleSystem.loop = false;
                }
                mEffectUIConfetti.SetActive(true);
            }

            childObj = GetCtrl(obj,"titleLabel01");
            if(childObj != null)
            {
            }

            childObj = GetCtrl(obj,"titleLabel02");
            if(childObj != null)
            {
            }

            // Each star chest receives 60 as the x argument and 0 as the y argument of
            // SetLocalOffset.
            float offsetPos = 60f;

            obj = GetCtrl("Star_Rewards");

            childObj = GetCtrl(obj,"Star_01");
            if(childObj != null)
            {
                mBoxPrize01 = new AUIBoxPrize(PostGameType.POSTGAME_NONE, "Star_01",null, childObj);
                mBoxPrize01.SetLocalOffset(offsetPos, 0f);
            }

            childObj = GetCtrl(obj,"Star_02");
            if(childObj != null)
            {
                mBoxPrize02 = new AUIBoxPrize(PostGameType.POSTGAME_NONE, "Star_02", null, childObj);
                mBoxPrize02.SetLocalOffset(offsetPos, 0f);
            }

            childObj = GetCtrl(obj,"Star_03");
            if(childObj != null)
            {
                mBoxPrize03 = new AUIBoxPrize(PostGameType.POSTGAME_NONE, "Star_03",null, childObj);
                mBoxPrize03.SetLocalOffset(offsetPos, 0f);
            }

            obj = GetCtrl("Star_Window");
            objRegion = GetCtrl(obj, "HighScoreButton");
            if(objRegion != null)
            {
                mHighScoreButton = new FireButton(objRegion);
                mHighScoreButton.RegClickHandlerParam(OnHighScoreClickCallBack);
            }

            // The score label shows ScoreAndStreaks BattleScore in both refresh methods.
            objRegion = GetCtrl(obj, "pve_victory_score_region");
            childObj = GetCtrl(objRegion, "pve_victory_score_label");
            if(childObj != null)
            {
                mExpContext = new FireLabel(childObj);
            }

            // GameObject01 to GameObject03 are the star icons for chests 1 to 3, in the same order
            // as the prize boxes above.
            objRegion = GetCtrl(obj,"pve_victory_stars_region");
            childObj = GetCtrl(objRegion,"GameObject01");
            if(childObj != null)
            {
                mGoldStartLevel01 = new AUIGoldStartLevel(PostGameType.POSTGAME_NONE, "GameObject01",null, childObj);
            }

            childObj = GetCtrl(objRegion, "GameObject02");
            if(childObj != null)
            {
                mGoldStartLevel02 = new AUIGoldStartLevel(PostGameType.POSTGAME_NONE, "GameObject02",null, childObj);
            }

            childObj = GetCtrl(objRegion, "GameObject03");
            if(childObj != null)
            {
                mGoldStartLevel03 = new AUIGoldStartLevel(PostGameType.POSTGAME_NONE, "GameObject03",null, childObj);
            }

            obj = GetCtrl("CurrencyRewards");
            objRegion = GetCtrl(obj, "currency_pve_victory_reward02_coin_region");
            // The gold explosion sits under icon1. Its mesh and smoke particles are set to play
            // once and not on awake, then the effect root is activated, so nothing plays until
            // OnDisplayRefresh triggers them.
            childObj = GetCtrl(objRegion, "icon1");
            if(childObj != null)
            {
                childObj = GetCtrl(childObj, "EffectUIRewardScreenGoldExplosion");
                if (childObj != null)
                {
                    mGoldPrizeEft = GetCtrl(childObj,"GoldMesh");
                    if(mGoldPrizeEft != null && mGoldPrizeEft.particleSystem != null)
                    {
                        mGoldPrizeEft.particleSystem.playOnAwake = false;
                        mGoldPrizeEft.particleSystem.loop = false;
                    }

                    mGoldSmokeEft = GetCtrl(childObj,"Smoke Burst");
                    if(mGoldSmokeEft != null && mGoldSmokeEft.particleSystem != null)
                    {
                        mGoldSmokeEft.particleSystem.playOnAwake = false;
                        mGoldSmokeEft.particleSystem.loop = false;
                    }

                    childObj.SetActive(true);
                }
            }
            // The coin value label shows RewardModel Gold.
            childObj = GetCtrl(objRegion, "reward_coin_value");
            if(childObj != null)
            {
                mGoldPrizeTxt = new FireLabel(childObj);
            }

            objRegion = GetCtrl(obj, "currency_pve_victory_reward03_grog_region");
            // The grog splash is set up the same way as the gold effect: its Arms, Crown and Drops
            // particles are set to play once and not on awake, and the root is activated.
            childObj = GetCtrl(objRegion, "icon2");
            if(childObj != null)
            {
                childObj = GetCtrl(childObj, "EffectUIRewardScreenGrogSplash");
                if(childObj != null)
                {
                    mWhitePrizeArmsEft = GetCtrl(childObj, "Arms");
                    if(mWhitePrizeArmsEft != null && mWhitePrizeArmsEft.particleSystem != null)
                    {
                        mWhitePrizeArmsEft.particleSystem.playOnAwake = false;
                        mWhitePrizeArmsEft.particleSystem.loop = false;
                    }

                    mWhitePrizeCrownEft = GetCtrl(childObj, "Crown");
                    if(mWhitePrizeCrownEft != null && mWhitePrizeCrownEft.particleSystem != null)
                    {
                        mWhitePrizeCrownEft.particleSystem.playOnAwake = false;
                        mWhitePrizeCrownEft.particleSystem.loop = false;
                    }

                    mWhitePrizeDropsEft = GetCtrl(childObj, "Drops");
                    if(mWhitePrizeDropsEft != null && mWhitePrizeDropsEft.particleSystem != null)
                    {
                        mWhitePrizeDropsEft.particleSystem.playOnAwake = false;
                        mWhitePrizeDropsEft.particleSystem.loop = false;
                    }

                    childObj.SetActive(true);
                }
            }

            // The reward_grog_value label shows RewardModel Gorg.
            childObj = GetCtrl(objRegion, "reward_grog_value");
            if(childObj != null)
            {
                mWhitePrizeTxt = new FireLabel(childObj);
            }

            // The list is cleared before it is refilled, so running InitView again does not add
            // the slots twice.
            mFleetslist.Clear();
            obj = GetCtrl("FleetExperience");
            if(obj != null)
            {
                mFleetExpcePanel = new FireWindow(obj); 
                // The base position is saved here; the refresh methods shift the panel left from
                // it according to how many ships are shown.
                mFleetPanelLocalPostion = mFleetExpcePanel.GameObject.transform.localPosition;
            }

            // Every found slot receives 60 as the x argument and 0 as the y argument of
            // SetOffsetRewardXP, and is appended to mFleetslist in position order.
            offsetPos = 60f;
            childObj = GetCtrl(obj, "Position_01");
            if(childObj != null)
            {
                mFleetExpce01 = new FleetExperience(PostGameType.POSTGAME_NONE,"Position_01",null, childObj);
                mFleetExpce01.SetOffsetRewardXP(offsetPos, 0f);
                mFleetslist.Add(mFleetExpce01);
            }

            childObj = GetCtrl(obj, "Position_02");
            if(childObj != null)
            {
                mFleetExpce02 = new FleetExperience(PostGameType.POSTGAME_NONE,"Position_02",null, childObj);
                mFleetExpce02.SetOffsetRewardXP(offsetPos, 0f);
                mFleetslist.Add(mFleetExpce02);
            }

            childObj = GetCtrl(obj, "Position_03");
            if(childObj != null)
            {
                mFleetExpce03 = new FleetExperience(PostGameType.POSTGAME_NONE,"Position_03",null, childObj);
                mFleetExpce03.SetOffsetRewardXP(offsetPos, 0f);
                 mFleetslist.Add(mFleetExpce03);
            }

            childObj = GetCtrl(obj, "Position_04");
            if(childObj != null)
            {
                mFleetExpce04 = new FleetExperience(PostGameType.POSTGAME_NONE,"Position_04",null, childObj);
                mFleetExpce04.SetOffsetRewardXP(offsetPos, 0f);
                 mFleetslist.Add(mFleetExpce04);
            }

            childObj = GetCtrl(obj, "Position_05");
            if(childObj != null)
            {
                mFleetExpce05 = new FleetExperience(PostGameType.POSTGAME_NONE,"Position_05", null, childObj);
                mFleetExpce05.SetOffsetRewardXP(offsetPos, 0f);
                 mFleetslist.Add(mFleetExpce05);
            }

            // Navigation buttons: dock at the bottom left, replay and next at the bottom right,
            // adventure at the bottom. Each has its own callback below.
            obj = GetCtrl("Button_Navegation");

            objRegion = GetCtrl(obj,"bottom_left_region");
            childObj = GetCtrl(objRegion,"game_pve_reward_dock_button");
            if(childObj != null)
            {
                mRewardDockButton = new FireButton(childObj);
                mRewardDockButton.RegClickHandlerParam(OnDockClickCallBack);
            }


            objRegion = GetCtrl(obj, "bottom_right_region");
            childObj = GetCtrl(objRegion, "game_pve_normal_again_button");
            if(childObj != null)
            {
                mReplayButton = new FireButton(childObj);
                mReplayButton.RegClickHandlerParam( OnReplayClickCallBack);
            }

            childObj = GetCtrl(objRegion ,"game_pve_normal_next_button");
            if(childObj != null)
            {
                mNextButton = new FireButton(childObj);
                mNextButton.RegClickHandlerParam( OnNextClickCallBack);
            }

            objRegion = GetCtrl(obj , "bottom");
            childObj = GetCtrl(objRegion, "game_pve_reward_adventure_button");
            if(childObj != null)
            {
                mAdventureButton = new FireButton(childObj);
                mAdventureButton.RegClickHandlerParam( OnAdventureClickCallBack);
            }

            // The unlock role panel is built only when the reward carries unlock ship info with a
            // ship_tid above 0. The null check on mUnLockRolePanel means it is created once.
            // Otherwise the unlock region is switched off so it does not show.
            if (RewardModel.Sington().mUnlockShipInfo != null
                && RewardModel.Sington().mUnlockShipInfo.ship_tid > 0)
            {
                // Returning here ends InitView early, but every other control has already been
                // built by this point.
                if (mUIHandle == null || mUIHandle.gameObject == null)
                {
                    Debug.LogError("UIHandle is NULL!!!!!");
                    return;
                }
                string rootNodeName = "game_unlock_role_region";
                GameObject unLockObj = GetCtrl(mUIHandle.gameObject, rootNodeName);
                if (unLockObj != null
                    && mUnLockRolePanel == null)
                {
                    mUnLockRolePanel = new AUIUnLockRoleControl(PostGameType.POSTGAME_UNLOCK_ROLE, rootNodeName,null, unLockObj);
                }
            }
            else
            {
                string rootNodeName = "game_unlock_role_region";
                GameObject unLockObj = GetCtrl(mUIHandle.gameObject, rootNodeName);
                if (unLockObj != null)
                {
                    unLockObj.SetActive(false);
                }
            }
        }


        /// <summary>
        /// Opens the leaderboard if it exists and is currently hidden; a second click does nothing
        /// more.
        /// </summary>
        private void OnHighScoreClickCallBack(GameObject obj)
        {
            if(mLeaderBoardsControl != null
               && !mLeaderBoardsControl.visible)
            {
                mLeaderBoardsControl.visible = true;
            }
        }

        private void OnFriendRequestClickCallBack(GameObject obj)
        {
            // The friend request goes to the battle helper recorded for the stage. A uid of 0
            // sends nothing, but the popup still closes.
            BattleHelper battleHelper = StageInfoModel.Sington().BattleHelpInfo;
            if(battleHelper == null)
            {
                Debug.LogError("BattleHelper is empty!!!!");
                return;
            }
            if (battleHelper.uid > 0)
            {
                // send a message to append friend to server side
                CSFriendMsgHelper.Sington().SendFriendRequest(battleHelper.uid);
            }

            if(mFiendPopUp != null)
            {
                mFiendPopUp.Visible = false;
            }
        }

        private void OnCancleFriendRequestCliclCallBack(GameObject obj)
        {
            if(mFiendPopUp != null)
            {
                mFiendPopUp.Visible = false;
            }
        }

        /// <summary>
        /// Returns to the main game UI. It clears the ship view tag, sets UgcMgr to open
        /// UIGameMain, hides the rewards view, and then starts loading through LoadUGCLevel.
        /// </summary>
        public void OnDockClickCallBack(GameObject obj)
        {
            UIShipHandler.mTagCurrViewName = string.Empty;
            UgcMgr.Sington().mInitUI = FrameDefine.UIGameMain;
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);

            LoadingProcessManager.Sington().BeforeStartLoading( Game.Sington().LoadUGCLevel);
        }

        /// <summary>
        /// Replays the current stage. It sets stage battle mode and clears the helper ship. If
        /// PStageData exists, it also resets StageId from it and takes its stamina cost; otherwise
        /// the cost stays 0 and StageId keeps its earlier value.
        /// </summary>
        public void OnReplayClickCallBack(GameObject obj)
        {
            uint staCost = 0;
            BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
            BattleMgr.Sington().StageShipHelper = null;
            if (BattleMgr.Sington().PStageData != null)
            {
                BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                staCost = BattleMgr.Sington().PStageData.ConsumeStamina;
            }

            // With too little stamina the pearl restore dialog opens and the replay stops. For
            // example, a cost of 6 with 5 stamina opens the dialog; a cost of 5 with 5 stamina
            // starts the stage.
            if (staCost > RoleModel.Sington().Stamina)
            {
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                string message = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                // The {0} placeholder in the message is replaced by the stamina recharge cost.
                message = message.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                string button2Message = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                button2Message = RoleModel.Sington().RechargeStaminaCost.ToString();
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, message, button2Message,
                                                                 UIAdventrueHandler.OpenRestorePearlDialogCallBack,MoneyType.PEARL);
                return;
            }

            // The stage begin message is sent before the rewards view is hidden, with 0 as the
            // second argument.
            SendMsgMgr.Sington().SendStageBegin(BattleMgr.Sington().StageId, 0);
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);
        }

        /// <summary>
        /// Both branches hide the rewards view and load the UGC level with UgcMgr set to open the
        /// adventure view. They differ only in stage state: with no current or next stage, the
        /// stage data and id are cleared; otherwise the stage advances to the next one.
        /// </summary>
        public void OnNextClickCallBack(GameObject obj)
        {
            if (BattleMgr.Sington().PStageData == null ||
                BattleMgr.Sington().PStageData.NextStageData == null)
            {
                //Return to Adventrue

                BattleMgr.Sington().StageShipHelper = null;
                BattleMgr.Sington().PStageData = null;
                BattleMgr.Sington().StageId = 0;
                BattleMgr.Sington().Clear();
                UIGameMainHandler.mEnterSubMenuState = string.Empty;
                UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);
                LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            }
            else
            {
                // Moves to the next stage: PStageData becomes its NextStageData and StageId is
                // read from it. PReturnAdvFromBattleScene is set only in this branch.
                BattleMgr.Sington().StageShipHelper = null;
                BattleMgr.Sington().PStageData = BattleMgr.Sington().PStageData.NextStageData;
                BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                BattleMgr.Sington().Clear();
                UIGameMainHandler.mEnterSubMenuState = string.Empty;
                BattleMgr.Sington().PReturnAdvFromBattleScene = true;
                UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);

                LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            }
        }

        /// <summary>
        /// Goes back to the adventure view after BattleMgr.Clear. PStageData and StageId are not
        /// reset here, unlike the next button when there is no next stage.
        /// </summary>
        public void OnAdventureClickCallBack(GameObject obj)
        {
            BattleMgr.Sington().Clear();
            UIGameMainHandler.mEnterSubMenuState = string.Empty;
            UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);

            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        }

        /// <summary>
        /// Shows the same reward data as OnDisplayRefresh but with no confetti, particle effects,
        /// sounds, chest animations, leaderboard filling or friend popup. All three chests are
        /// hidden, while their star icons still reflect which chests were earned.
        /// </summary>
        public override void OnlyDisplayDataInfo()
        {
            if (mUnLockRolePanel != null)
            {
                mUnLockRolePanel.OnHideRefresh();
            }

            // When the leaderboard conditions hold, only the leaderboard panel is hidden and the
            // high score button is left as it is. Otherwise the button is hidden.
            if (mLeaderBoardsControl != null
                && RewardModel.Sington().HighScore
                && GuideMgr.Sington().CanDisplayLeaderBoard())
            {
                mLeaderBoardsControl.visible = false;
            }
            else if (mHighScoreButton != null)
            {
                mHighScoreButton.Visible = false;
            }

            if (mFiendPopUp != null)
            {
                mFiendPopUp.Visible = false;
            }

            mBoxPrize01.OnHideRefresh();
            mGoldStartLevel01.SetValue(RewardModel.Sington().ChestData1 != null);

            mBoxPrize02.OnHideRefresh();
            mGoldStartLevel02.SetValue(RewardModel.Sington().ChestData2 != null);

            mBoxPrize03.OnHideRefresh();
            mGoldStartLevel03.SetValue(RewardModel.Sington().ChestData3 != null);

            if (mExpContext != null)
            {
                mExpContext.Text = ScoreAndStreaks.Sington().BattleScore.ToString();
            }

            if (mGoldPrizeTxt != null)
            {
                mGoldPrizeTxt.SetText(RewardModel.Sington().Gold.ToString());
            }

            if (mWhitePrizeTxt != null)
            {
                mWhitePrizeTxt.SetText(RewardModel.Sington().Gorg.ToString());
            }

            // The helper ship uid stays 0 when there is no helper. The loop below uses it to leave
            // the helper's ship out of the fleet slots.
            BattleHelper bh = StageInfoModel.Sington().BattleHelpInfo;
            ulong bhUid = 0;
            if (bh != null && bh.ship != null)
            {
                bhUid = bh.ship.uid;
            }

            if (mFiendPopUp != null)
            {
                mFiendPopUp.Visible = false;
            }

            // Pairs slot i with fleet unit i. Empty units and the helper's ship hide their slot
            // and count as flagged; other ships get a packed index that skips hidden slots. Slots
            // beyond the fleet count are hidden. For example, with 4 units where unit 1 is the
            // helper: slot 0 gets index 0, slot 1 is hidden, slots 2 and 3 get 1 and 2, and slot 4
            // is hidden. This calls SetOnlyFleetData, while OnDisplayRefresh calls SetFleetData.
            List<pxprotocol.Battle.BattleArray.Unit> fleetList = BattleArrayModel.Sington().BattleFleetList;
            int fleetExpListCount = this.mFleetslist.Count;
            int fleetCount = fleetList.Count;
            int friendFlagCount = 0;
            int fleetValidIndex = 0;
            for (int i = 0; i < fleetExpListCount; ++i)
            {
                if (i < fleetCount)
                {
                    pxprotocol.Ship shipDta = fleetList[i].ship;
                    if (shipDta == null)
                    {
                        this.mFleetslist[i].OnHideRefresh();
                        friendFlagCount++;
                    }
                    else if (bhUid == shipDta.uid)
                    {
                        this.mFleetslist[i].OnHideRefresh();
                        friendFlagCount++;
                    }
                    else
                    {
                        this.mFleetslist[i].SetOnlyFleetData(shipDta, fleetValidIndex);
                        fleetValidIndex++;
                    }
                }
                else
                {
                    this.mFleetslist[i].OnHideRefresh();
                }
            }

            if (mFleetExpcePanel != null)
            {
                float offsetValue = 110f;
                // Shifts the panel left by 110 units for each half step: offsetPos is 2 - 0.5 *
                // (shown ships - 1). With 3 ships it is 1, a shift of -110. With 5 ships it is 0,
                // no shift. With 1 ship it is 2, a shift of -220. Fleets larger than five make the
                // value negative, and it is clamped to 0. Flagged units are subtracted, but units
                // beyond the slot list are still counted.
                float offsetPos = 2f - 0.5f * ((fleetCount - friendFlagCount) - 1);
                if (offsetPos < 0f)
                {
                    offsetPos = 0f;
                }

                Vector3 offset = new Vector3(-(offsetPos * offsetValue), 0f, 0f);
                this.mFleetExpcePanel.GameObject.transform.localPosition = this.mFleetPanelLocalPostion + offset;

            }
        }

        public override void OnDisplayRefresh()
        {
            // The base refresh runs first, then the unlock panel refreshes if one was built in
            // InitView.
            base.OnDisplayRefresh();
            if (mUnLockRolePanel != null)
            {
                mUnLockRolePanel.OnDisplayRefresh();
            }

            // The leaderboard is filled only for a high score, when the guide allows it. The stage
            // id is cast to uint, so only 0 fails the first check.
            if (mLeaderBoardsControl != null
                && RewardModel.Sington().HighScore
                && GuideMgr.Sington().CanDisplayLeaderBoard())
            {
                uint battleId = (uint)BattleMgr.Sington().StageId;
                // These returns end the whole refresh. Confetti, chests, reward text, the friend
                // popup and fleet slots are then left as they were.
                if (battleId <= 0)
                {
                    Debug.LogError("Bad Battle ID......");
                    return;
                }

                StageData st = StageAreaModel.Sington().GetStageDataBySID(battleId);
                if (st == null)
                {
                    Debug.LogError("Can not find stageData....");
                    return;
                }

                if (mHighScoreButton != null)
                {
                    mHighScoreButton.Visible =  true;
                }

                // The rank list is built from FriendsMgr for this stage id and the current reward
                // score, then passed to the leaderboard before it refreshes.
                List<PlayerData> playerDatas = FriendsMgr.Sington().GetStageRankListByStage(st.ID, RewardModel.Sington().Score);

                mLeaderBoardsControl.SetPlayDatas(playerDatas);
                mLeaderBoardsControl.OnDisplayRefresh();
            }
            else if (mHighScoreButton != null)
            {
                mHighScoreButton.Visible = false;
            }

            if (mFiendPopUp != null)
            {
                mFiendPopUp.Visible = false;
            }

            // Starts the confetti that InitView prepared to play once.
            if(mEffectUIConfetti != null
               && mEffectUIConfetti.transform.particleSystem != null)
            {
                mEffectUIConfetti.transform.particleSystem.Play();
            }

            // Each earned chest gets its data and plays its move animation; a chest not earned is
            // hidden. Its star icon is then set from the same null check.
            if(RewardModel.Sington().ChestData1 != null)
            {
                mBoxPrize01.SetBoxData(RewardModel.Sington().ChestData1);
                mBoxPrize01.PlayAnimationMovePos();
            }
            else
            {
                mBoxPrize01.OnHideRefresh();
            }
            mGoldStartLevel01.SetValue(RewardModel.Sington().ChestData1 != null);

            if(RewardModel.Sington().ChestData2 != null)
            {
                mBoxPrize02.SetBoxData(RewardModel.Sington().ChestData2);
                mBoxPrize02.PlayAnimationMovePos();
            }
            else
            {
                mBoxPrize02.OnHideRefresh();
            }
            mGoldStartLevel02.SetValue(RewardModel.Sington().ChestData2 != null);

            if(RewardModel.Sington().ChestData3 != null)
            {
                mBoxPrize03.SetBoxData(RewardModel.Sington().ChestData3);
                mBoxPrize03.PlayAnimationMovePos();
            }
            else
            {
                mBoxPrize03.OnHideRefresh();
            }

            // The gold effects play with their sound, then the grog effects with theirs. The
            // smoke, crown and drops effects are passed false as PlayParticleEffect's second
            // argument.
            PlayParticleEffect(mGoldPrizeEft);
            PlayParticleEffect(mGoldSmokeEft, false);
            AudioManager.Sington().PlaySoundByName("ui_victory_gold");

            PlayParticleEffect(mWhitePrizeArmsEft);
            PlayParticleEffect(mWhitePrizeCrownEft, false);
            PlayParticleEffect(mWhitePrizeDropsEft, false);
            AudioManager.Sington().PlaySoundByName("ui_victory_grog");

            mGoldStartLevel03.SetValue(RewardModel.Sington().ChestData3 != null);
            if (mExpContext != null)
            {
                mExpContext.Text = ScoreAndStreaks.Sington().BattleScore.ToString();
            }


            if (mGoldPrizeTxt != null)
            {
                mGoldPrizeTxt.SetText(RewardModel.Sington().Gold.ToString());
            }

            if (mWhitePrizeTxt != null)
            {
                mWhitePrizeTxt.SetText(RewardModel.Sington().Gorg.ToString());
            }

            BattleHelper bh = StageInfoModel.Sington().BattleHelpInfo;
            ulong bhUid = 0;
            if (bh != null && bh.ship != null)
            {
                bhUid = bh.ship.uid;
            }

            // The friend popup appears only for a helper who is not already a friend. During a
            // guide, if the AddFriendPopup system is still locked, it stays hidden, but its
            // contents are still filled by FriendRequest.
            if (bhUid > 0 && FriendModel.Sington().GetFriendById(bhUid) == null)
            {
                bool flag = true;
                if (GuideMgr.Sington().IsGuiding && !RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.AddFriendPopup))
                {
                    flag = false;
                }

                mFiendPopUp.Visible = flag;
                FriendRequest(bh.ship);
            }
            else
            {
                mFiendPopUp.Visible = false;
            }

             #region FleetExperience

            // Same slot pairing and packed indexing as in OnlyDisplayDataInfo, except that shown
            // ships go through SetFleetData.
            List<pxprotocol.Battle.BattleArray.Unit> fleetList = BattleArrayModel.Sington().BattleFleetList;
            int fleetExpListCount = this.mFleetslist.Count;
            int fleetCount = fleetList.Count;
            int friendFlagCount = 0;
            int fleetValidIndex = 0;
            
            for (int i = 0; i < fleetExpListCount; ++i)
            {
                if (i < fleetCount)
                {
                    pxprotocol.Ship shipDta = fleetList[i].ship;
                    if (shipDta == null)
                    {
                        this.mFleetslist[i].OnHideRefresh();
                        friendFlagCount++;
                    }
                    else if (bhUid == shipDta.uid)
                    {
                        this.mFleetslist[i].OnHideRefresh();
                        friendFlagCount++;
                    }
                    else
                    {
                         this.mFleetslist[i].SetFleetData(shipDta, fleetValidIndex);
                        fleetValidIndex++;
                    }
                }
                else
                {
                    this.mFleetslist[i].OnHideRefresh();
                }
            }

            if (mFleetExpcePanel != null)
            {
                float offsetValue = 110f;
                // Same layout rule as in OnlyDisplayDataInfo: 2 - 0.5 * (shown ships - 1), clamped
                // at 0, times 110 units to the left of the saved base position. For example, 4
                // units with one helper gives 1, a shift of -110.
                float offsetPos = 2f - 0.5f * ((fleetCount - friendFlagCount) - 1);
                if (offsetPos < 0f)
                {
                    offsetPos = 0f;
                }

                Vector3 offset = new Vector3(-(offsetPos * offsetValue), 0f, 0f);

                this.mFleetExpcePanel.GameObject.transform.localPosition = this.mFleetPanelLocalPostion + offset;
            }
             #endregion
        }
    }
}
