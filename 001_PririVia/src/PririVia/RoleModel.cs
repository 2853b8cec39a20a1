/*
 * Keeps the signed-in player's profile, currencies, limits, local settings and debug switches in
 * one shared instance that Sington creates on first use. RefreshRoleModel is the main entry point:
 * it copies a server Role message into the fields and looks up derived values through
 * TemplateInfoModel and SystemInfoModel. It also copies stamina to UIStaticDataManager, and on its
 * first call it picks the social binding and records the login in PlayerPrefs. Smaller Refresh
 * methods update single values from other messages. Sound, music and Facebook flags are stored in
 * PlayerPrefs as 9999 for on and 0 for off, and IsCurSystemUnlocked uses guide progress to decide
 * which UI systems are open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using pxprotocol;
using UnityEngine;
using pxtemplate;

namespace PririVia
{
    class RoleModel
    {
        #region Protected Attribute
        /// <summary>
        /// Only a cache: the RoleOpenModel getter rebuilds it from mDockLevel on every read.
        /// </summary>
        private UInt32 mRoleOpenModel = 0;
        public bool enableFaceBookConnect = true;
        public bool enableSound = true;
        public bool enableMusic = true;
        protected string mFacebookUseID = string.Empty;
        protected string mFaceTokenAccess = string.Empty;
        public bool debugModeEnable;
        public bool debugInGameCheats;
        public bool debugLog;
        public bool debugPerformanceDisplay;
        public bool debugUnlockAllLevel;
        public bool debugGodModeOn;
        public int debugDisplayType;
        public ThroughFigureMask debugDisplayAccessLayer = ThroughFigureMask.FleetLayer;
        public bool fleetTurnBackEnable = false;

		private bool mFirstLoadGameState = true;
        protected string mNickname = string.Empty;
        protected UInt64 mId;
        protected UInt32 mLevel;
        protected UInt32 mClassId;
        protected string mClassName = string.Empty;
        protected UInt32 mRank;
        protected UInt32 mClassLevel;
        protected UInt32 mRemainResearchPoints;
        protected UInt32 mExp;
        protected UInt32 mExpLevelUp;
        protected UInt32 mZen;
        protected string mGuildname = string.Empty;
        protected UInt32 mStamina;
        protected UInt32 mMaxStamina;
        protected UInt32 mReputation;
        protected UInt32 mFriendPoint;
        protected UInt32 mGuildId;
        protected UInt32 mGuildContribution;
        protected UInt32 mLeaderShip;
        protected UInt32 mActivity;
        protected UInt32 mSeaportId;
        protected UInt32 mSeaportArtId;
        protected UInt32 mMaxShipsNumber;
        protected UInt32 mMaxFriendsNumber;
        protected UInt32 mFrientTop = 100;
        protected UInt32 mUGCSceneId = 1;
        protected UInt32 mActivateSkillTid;
        protected UInt32 mClassSpentSkillPoints;
        protected UInt32 mBattleScore;
        protected UInt32 mGuideStep;
        protected UInt32 mHomeLevel = 6; //专题已开放到的场景id
        protected UInt32 mBaseLevel;
        protected UInt32 mDockLevel;
        protected UInt32 mPearl = 1;
        protected UInt32 mMaxPearl;
        protected UInt32 mGold;
        protected UInt32 mMaxGold;
        protected UInt32 mGrog;
        protected UInt32 mMaxGrog;
        protected UInt32 mScore;
		protected UInt32 mAllStarCount;
		protected UInt32 mToolkit;
		protected UInt32 mAllToolkit;
		protected UInt32 mMaxGuard;
        protected UInt32 mCurrGuard;
		protected UInt32 mMonsterAddTime = 0;
        protected UInt32 mMonsterSlot;
        protected UInt32 mMaxMonsterSlot;
        protected float mShiledTime = 100000;
        protected bool mAttactedNow = false;
        protected string mAttackerName = "Player001";
        private UInt32 mAchievementCount;
        private UInt32 mBattlelogCount;
        private UInt32 mSocialCount;
        private UInt32 mEventCount;
        private UInt32 mSettingCount;
		private SeashellBox mSeaShell;
        public List<NetworkBinding> networkBindingList = new List<NetworkBinding>();
        #endregion

        #region Public Attribute
		public UInt64 EquipedWisp ;
		/// <summary>
		/// Server timestamp taken from Role.stamina_timer. RefreshRoleModel subtracts it from the
		/// server time to work out how far into the current stamina recovery period the player is.
		/// </summary>
		public UInt32 staminaTimer;

		/// <summary>
		/// The last Role message passed to RefreshRoleModel, kept as it was received.
		/// </summary>
		public Role mRawRoleData;
        #endregion

        #region Properties
        /// <summary>
        /// Private, so Sington is the only way to get an instance. Debug mode starts on for every
        /// platform except iOS and Android players, and RefreshPlayerDebugConfig applies the same
        /// rule again later.
        /// </summary>
        private RoleModel()
        {
            debugModeEnable = (Application.platform != RuntimePlatform.IPhonePlayer
                && Application.platform != RuntimePlatform.Android)
                ? true : false;
        }

        private static RoleModel mRoleModel = null;

        /// <summary>
        /// Creates the instance on the first call with no locking, and returns that same instance
        /// on every later call.
        /// </summary>
        public static RoleModel Sington()
        {
            if (mRoleModel == null)
            {
                mRoleModel = new RoleModel();
            }
            return mRoleModel;
        }

        public UInt32 RoleOpenModel
        { 
            get
            {
                // Starts at 8 and adds more by dock level: below 4 gives 8, level 4 gives 9, and
                // level 5 or higher gives 8+1+2+4 = 15.
                mRoleOpenModel = 8u;

				if (mDockLevel >= 4) mRoleOpenModel += 1u;        //达到等级4
				if (mDockLevel >= 5) mRoleOpenModel += 2u;        //达到等级5
				if (mDockLevel >= 5) mRoleOpenModel += 4u;        //达到等级5

                return mRoleOpenModel;
            }
        }
        
        public string FaceBookUseID 
        {
            get
            {
                return mFacebookUseID;
            }
            set
            {
                mFacebookUseID = value;
            }
        }
        public string FaceTokenAccess
        {
            get
            {
                return mFaceTokenAccess;
            }
            set
            {
                mFaceTokenAccess = value;
            }
        }
		public bool FirstLoadGameState {
						get
						{
								return mFirstLoadGameState;
						}
						set
						{
								mFirstLoadGameState = value;
						}
				}
        public UInt64 Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }

        public string Nickname
        {
            get
            {
                return mNickname;
            }
            set
            {
                mNickname = value;
            }
        }

        public UInt32 Level
        {
            get
            {
                return mLevel;
            }
            set
            {
                mLevel = value;
            }
        }

        public UInt32 ClassId
        {
            get
            {
                return mClassId;
            }
            set
            {
                mClassId = value;
            }
        }

        public string ClassName
        {
            get
            {
                return mClassName;
            }
            set
            {
                mClassName = value;
            }
        }

        public UInt32 ClassLevel
        {
            get
            {
                return mClassLevel;
            }
            set
            {
                mClassLevel = value;
            }
        }

        public UInt32 Exp
        {
            get
            {
                return mExp;
            }
            set
            {
                mExp = value;
            }
        }

        public UInt32 ExpLevelUp
        {
            get
            {
                return mExpLevelUp;
            }
            set
            {
                mExpLevelUp = value;
            }
        }

        public UInt32 Zen
        {
            get
            {
                return mZen;
            }
            set
            {
                mZen = value;
            }
        }

        public UInt32 Gold
        {
            get
            {
                return mGold;
            }
            set
            {
                mGold = value;
            }
        }

        public UInt32 Rank
        {
            get
            {
                return mRank;
            }
            set
            {
                mRank = value;
            }
        }

        public float ShiledTime
        {
            get { return mShiledTime; }
            set { mShiledTime = value; }
        }


        public UInt32 MonsterAddTime
        {
            get { return mMonsterAddTime; }
            set { mMonsterAddTime = value; }
        }
        public bool AttactedNow
        {
            get
            { return mAttactedNow; }
            set
            { mAttactedNow = value; }
        }

        public string AttackerName
        {
            get
            { return mAttackerName; }
            set
            { mAttackerName = value; }
        }

		public UInt32 Toolkit
		{
			get{return	mToolkit;}
			set{mToolkit = value;}
		}
		
		public UInt32 AllToolkit
		{
			get{return	mAllToolkit;}
			set{mAllToolkit = value;}
		}
		
		public UInt32 CurrGuard
        {
            get { return mCurrGuard; }
            set { mCurrGuard = value; }
        }
		public UInt32 MaxGuard
		{
			get{return	mMaxGuard;}
			set{mMaxGuard = value;}
		}
        public UInt32 Stamina
        {
            get
            {
                return mStamina;
            }
            // Setting this also copies the value to UIStaticDataManager. Code that assigns
            // mStamina directly, such as RefreshStamina, does not update that copy.
            set
            {
                mStamina = value;
                UIStaticDataManager.Instance.PStamina = mStamina;
            }
        }

        public UInt32 MaxStamina
        {
            get
            {
                return mMaxStamina;
            }
            set
            {
                mMaxStamina = value;
                UIStaticDataManager.Instance.PMaxStamina = mMaxStamina;
            }
        }

        public UInt32 Reputation
        {
            get
            {
                return mReputation;
            }
            set
            {
                mReputation = value;
            }
        }

        public UInt32 FriendPoint
        {
            get
            {
                return mFriendPoint;
            }
            set
            {
                mFriendPoint = value;
            }
        }

        public UInt32 GuildId
        {
            get
            {
                return mGuildId;
            }
            set
            {
                mGuildId = value;
            }
        }

        public string Guildname
        {
            get
            {
                return mGuildname;
            }
            set
            {
                mGuildname = value;
            }
        }

        public UInt32 GuildContribution
        {
            get
            {
                return mGuildContribution;
            }
            set
            {
                mGuildContribution = value;
            }
        }

        public UInt32 RemainResearchPoints
        {
            get
            {
                return mRemainResearchPoints;
            }
            set
            {
                mRemainResearchPoints = value;
            }
        }

        public UInt32 ClassSpentSkillPoints
        {
            get
            {
                return mClassSpentSkillPoints;
            }
            set
            {
                mClassSpentSkillPoints = value;
            }
        }

        public UInt32 LeaderShip
        {
            get
            {
                return mLeaderShip;
            }
            set
            {
                mLeaderShip = value;
            }
        }

        public UInt32 Activity
        {
            get
            {
                return mActivity;
            }
            set
            {
                mActivity = value;
            }
        }

        public UInt32 SeaportId
        {
            get
            {
                return mSeaportId;
            }
            set
            {
                mSeaportId = value;
            }
        }

        public UInt32 SeaportArtId
        {
            get
            {
                return mSeaportArtId;
            }
            set
            {
                mSeaportArtId = value;
            }
        }

        public UInt32 MaxShipsNumber
        {
            get
            {
                return mMaxShipsNumber;
            }
            set
            {
                mMaxShipsNumber = value;
            }
        }

        public UInt32 MaxFriendsNumber
        {
            get
            {
                return mMaxFriendsNumber;
            }
            set
            {
                mMaxFriendsNumber = value;
            }
        }

        public UInt32 BattleScore
        {
            get
            {
                return mBattleScore;
            }
            set
            {
                mBattleScore = value;
            }
        }

        public UInt32 FrientTop
        {
            get
            {
                return mFrientTop;
            }
            set
            {
                mFrientTop = value;
            }
        }

        public UInt32 UGCSceneId
        {
            get
            {
                return mUGCSceneId;
            }
            set
            {
                mUGCSceneId = value;
            }
        }

        /// <summary>
        /// Gets or sets the guide step.
        /// </summary>
        /// <value>The guide step.</value>
        public UInt32 GuideStep
        {
            get
            {
                return mGuideStep;
            }
            set
            {
                mGuideStep = value;
            }
        }

        public UInt32 HomeLevel
        {
            get
            {
                return mHomeLevel;
            }
            set
            {
                mHomeLevel = value;
            }
        }

        public UInt32 BaseLevel
        {
            get
            {
                return mBaseLevel;
            }
            set
            {
                mBaseLevel = value;
            }
        }

        public UInt32 DockLevel
        {
            get
            {
                return mDockLevel;
            }
            set
            {
                mDockLevel = value;
            }
        }

        public UInt32 Pearl
        {
            get
            {
                return mPearl;
            }
            set
            {
                mPearl = value;
            }
        }

        public UInt32 MaxPearl
        {
            get
            {
                return mMaxPearl;
            }
            set
            {
                mMaxPearl = value;
            }
        }

        /// <summary>
        /// Has no setter. mMaxGold is written only by RefreshRoleModel and RefreshBuildStat, and
        /// both fall back to the current gold when the stored maximum is 0.
        /// </summary>
        public UInt32 MaxGold
        {
            get
            {
                return mMaxGold;
            }
        }

        public UInt32 Grog
        {
            get
            {
                return mGrog;
            }
            set
            {
                mGrog = value;
            }
        }

        public UInt32 MaxGrog
        {
            get
            {
                return mMaxGrog;
            }
            set
            {
                mMaxGrog = value;
            }
        }

        public UInt32 Score
        {
            get
            {
                return mScore;
            }
            set
            {
                mScore = value;
            }
        }

        public UInt32 AllStarCount
        {
            get
            {
                return mAllStarCount;
            }
            set
            {
                mAllStarCount = value;
            }
        }

        public UInt32 AchievementCount
        {
            get
            {
                return mAchievementCount;
            }
            set
            {
                mAchievementCount = value;
            }
        }

        public UInt32 BattlelogCount
        {
            get
            {
                return mBattlelogCount;
            }
            set
            {
                mBattlelogCount = value;
            }
        }

        public UInt32 SocialCount
        {
            get
            {
                return mSocialCount;
            }
            set
            {
                mSocialCount = value;
            }
        }

        public UInt32 EventCount
        {
            get
            {
                return mEventCount;
            }
            set
            {
                mEventCount = value;
            }
        }

        public UInt32 SettingCount
        {
            get
            {
                return mSettingCount;
            }
            set
            {
                mSettingCount = value;
            }
        }

        public UInt32 MonsterSlot
        {
            get { return mMonsterSlot; }
            set { mMonsterSlot = value; }
        }
        
        /// <summary>
        /// Searches the bindings that RefreshRoleModel copied in, one by one, and returns true at
        /// the first entry whose type matches. An empty list or no match returns false.
        /// </summary>
        public bool HasbindedForPlatform(uint type)
        {
            if (networkBindingList.Count <= 0)
                return false;

            foreach (NetworkBinding obj in networkBindingList)
            {
                if (obj.type == type)
                    return true;
            }

            return false;
        }

		public SeashellBox SeaShell
		{
			get{return mSeaShell;}
			set{mSeaShell = value;}
		}

		public UInt32 ActivateSkillTid
		{
			get{return mActivateSkillTid;}
			set{mActivateSkillTid = value;}
		}

        private string mUserID = string.Empty;
        /// <summary>
        /// TagCurrLoginRole reads this during the first RefreshRoleModel call, and RefreshRoleModel
        /// never sets it, so it has to be assigned before that call for the login record to include
        /// it.
        /// </summary>
        public string UserID
        {
            get { return mUserID; }
            set { mUserID = value; }
        }

        /// <summary>
        /// Default costs that stay in use until InitSpecialItemCosts finds matching market
        /// templates.
        /// </summary>
        public UInt32 RechargeStaminaCost = 10;
        public UInt32 ToolKitCost = 500;
        public UInt32 PickFriendCost = 1;

        /// <summary>
        /// Overwrites each cost from a market template looked up by a fixed pair of keys, casting
        /// currency_value to UInt32. When a lookup returns null, that cost keeps its current value,
        /// so calling this before templates exist leaves the defaults in place.
        /// </summary>
        public void InitSpecialItemCosts()
        {
            MarketTemplate mt = TemplateInfoModel.Sington().GetMaket(3u, 1u);
            if (null != mt)
            {
                PickFriendCost = (UInt32)mt.currency_value;
            }
            mt = TemplateInfoModel.Sington().GetMaket(2u, 4u);
            if (null != mt)
            {
                ToolKitCost = (UInt32)mt.currency_value;
            }
            mt = TemplateInfoModel.Sington().GetMaket(2u, 5u);
            if (null != mt)
            {
                RechargeStaminaCost = (UInt32)mt.currency_value;
            }
        }

        /// <summary>
        /// Controls the one-time social binding step in RefreshRoleModel. That step clears it after
        /// the first refresh, and only the MFirstReshModel setter can set it back.
        /// </summary>
        private bool mFirstReshModel = true;
        public bool MFirstReshModel
        {
            get { return mFirstReshModel; }
            set { mFirstReshModel = value; }
        }

		/// <summary>
		/// Expects a non-null, full Role snapshot. Each call overwrites the fields copied here,
		/// while the binding step and the login record run only once. Fields that Role does not
		/// supply, such as ClassId, ClassName and UserID, keep their earlier values.
		/// </summary>
		public void RefreshRoleModel(Role role)
		{
            mSeaShell = role.seashell_box;
			mRawRoleData = role;
            mId = role.id;
            mNickname = role.nickname;

			//等级初始为0，进入游戏获取等级，不播放声音
			if(role.level > mLevel && mLevel>0)
				AudioManager.Sington().PlaySoundByType(AudioManager.AUDIO_TYPE.UI_LEVELUP_METER);//升级声音

            // Assigned only after the level-up sound check above, because that check compares
            // against the old value. For example, going from 4 to 5 plays the sound, while the
            // first load from 0 does not.
            mLevel = role.level;
            mBaseLevel = role.base_level;
            mRemainResearchPoints = role.remain_research_points;
            mExp = role.exp;
            if (mFirstReshModel)
            {
                // Runs only when at least one binding exists. Otherwise both the Facebook id and
                // the token are cleared in the else branch.
                if (role.network_bindings.Count > 0)
                {
                    uint nLen_nt = 0;
                    Int32 nLen = role.network_bindings.Count;
                    for (int n = 0; n < nLen; n++)
                    {
                        nLen_nt += role.network_bindings[n].type;
                    }
                    if (null != role)
                    {
                        nLen = role.network_bindings.Count;
                        // Picks the first binding whose type is 2 or 3. If none matches, nNTSel
                        // stays 0 and the first binding is used. For example, types [1, 3, 2]
                        // select index 1, and types [1, 4] select index 0.
                        int nNTSel = 0;
                        for (int n = 0; n < nLen; n++)
                        {
                            if (role.network_bindings[n].type == 2u ||
                                role.network_bindings[n].type == 3u)
                            {
                                nNTSel = n;
                                break;
                            }
                        }
                        mFacebookUseID = role.network_bindings[nNTSel].id;
                        mFaceTokenAccess = role.network_bindings[nNTSel].token;
                    }
                }
                else
                {
                    mFacebookUseID = string.Empty;
                    mFaceTokenAccess = string.Empty;
                }
                UnityEngine.Debug.Log("RefreshModel: network_bindings:" + role.network_bindings.Count + " FacebookUseID:" + mFacebookUseID + " HasFaceTokenAccess:" + !string.IsNullOrEmpty(mFaceTokenAccess));
                // Facebook connection is switched on exactly when a binding id was found, and
                // SetFacebookOnOff also writes that state to PlayerPrefs.
                if (!string.IsNullOrEmpty(mFacebookUseID))
                    SetFacebookOnOff(true);
                else
                    SetFacebookOnOff(false);

                mFirstReshModel = false;
            }
            // The level is cast to Int32 for the template lookup, and a missing level curve leaves
            // ExpLevelUp at 0.
            PlayerLevelCurveTemplate plct = TemplateInfoModel.Sington().GetPlayerLevelCurveTemplate((Int32)role.level);
            mExpLevelUp = plct != null ? plct.consume_exp : 0;
            mZen = role.zen;
            mStamina = role.stamina;
            // The private fields are assigned directly here, so the UI copy is updated by hand
            // instead of through the Stamina and MaxStamina setters.
            UIStaticDataManager.Instance.PStamina = mStamina;
            mMaxStamina = role.max_stamina;
            UIStaticDataManager.Instance.PMaxStamina = mMaxStamina;
            staminaTimer = role.stamina_timer;
            // Skipped when the per-point recovery time is 0, which also avoids a modulo by zero.
            if (SystemInfoModel.Sington().recoverStaminaTimePerJustOne != 0)
            {
                //目前是没有剩余秒数的
                UInt32 nTime = Game.Sington().GetServerTime() - staminaTimer;                
                // The remainder is the time already spent in the current recovery period. For
                // example, server time 1000, timer 870 and period 60 give 130 % 60 = 10.
                nTime = nTime % (UInt32)SystemInfoModel.Sington().recoverStaminaTimePerJustOne;
                UIStaticDataManager.Instance.TagStaminaUpdateTime = nTime;
            }
           
            mReputation = role.reputation;
            mFriendPoint = role.friend_points;
            mGuildId = role.guild;
            mGuildname = role.guild_name;
            mGuildContribution = role.guild_contribution;
            mLeaderShip = role.leadership;
            mSeaportId = role.seaport;
            // SeaportArtId comes from the sea template of the seaport and falls back to 0 when no
            // template exists.
            SeaTemplate st = TemplateInfoModel.Sington().GetSeaTemplate(role.seaport);
            mSeaportArtId = st != null ? st.art : 0;
            mMaxShipsNumber = role.max_ships;
            mMaxFriendsNumber = role.max_friends;
            mShiledTime = role.shield_duration;
            // Every full refresh clears the under-attack flag, while AttackerName keeps its last
            // value.
            mAttactedNow = false;
            mUGCSceneId = role.scene;
            mGuideStep = role.guide_stat;
            mMaxGold = role.max_gold;
            mGold = role.gold;
            // A maximum of 0 falls back to the current amount, so max 0 with gold 350 gives
            // MaxGold 350; a nonzero maximum is kept as sent. Grog below follows the same rule.
            if (mMaxGold <= 0)
                mMaxGold = mGold;
            mDockLevel = role.dock_level;
            // SetCurrentMonsterSlot reads this value as the purchase count, so this assignment has
            // to stay before that call.
            mMonsterAddTime = role.monster_slot;

			//将查询科技树计算的主舰队的等级值刷新到系统信息模块上
			SystemInfoModel.Sington().GetMaxAvailableMonsterSlot();
            SetCurrentMonsterSlot();
            mMaxGrog = role.max_grog;
            mGrog = role.grog;
            if (mMaxGrog <= 0)
                mMaxGrog = mGrog;
            mPearl = role.zen;
            mMaxPearl = mPearl;			
            mScore = role.score;
            mAchievementCount = role.achievement_count;
            mBattlelogCount = role.battlelog_count;
            mSocialCount = role.social_count;
            mEventCount = role.event_count;
            mSettingCount = role.setting_count;
            // The list is rebuilt from scratch on every call, so HasbindedForPlatform reflects
            // only the latest Role; a null binding list leaves it empty.
            networkBindingList.Clear();
            if (null != role.network_bindings)
            {
                foreach (pxprotocol.NetworkBinding objInfo in role.network_bindings)
                {
                    NetworkBinding netBinding = objInfo;
                    networkBindingList.Add(netBinding);
                }
            }
            // Placed last so the record uses the Nickname set above; after its first call it does
            // nothing.
            TagCurrLoginRole();
		}

        /// <summary>
        /// Slot count is the initial slot number from SystemInfoModel plus the extra slots granted
        /// for the recorded purchase count. For example, 5 initial slots plus 2 granted slots give
        /// 7.
        /// </summary>
        public void SetCurrentMonsterSlot()
        {
            UInt32 nLeft = SystemInfoModel.Sington().GetSlotAddCountByBuyTimes((int)mMonsterAddTime);
            mMonsterSlot = (UInt32)SystemInfoModel.Sington().initalMonsterSlotNumber + nLeft;
        }

        /// <summary>
        /// Returns true when gold or grog went up compared with the stored values. The check
        /// happens before the values are overwritten, so stored gold 100 and total_gold 150 give
        /// true even if grog went down. The maximums are filled in only when they are 0.
        /// </summary>
        public bool RefreshBuildStat(pxprotocol.Server.BuildStat stat)
        {
            bool bIncome = false;
            if (mGold < stat.total_gold)
                bIncome = true;
            if (mGrog < stat.total_grog)
                bIncome = true;
            mGold = stat.total_gold;
            if (mMaxGold <= 0)
                mMaxGold = mGold;
            mGrog = stat.total_grog;
            if (mMaxGrog <= 0)
                mMaxGrog = mGrog;

            return bIncome;
        }

        /// <summary>
        /// Starts with every flag off, then turns on each flag whose config field is nonzero, so a
        /// null config leaves them all off. Every platform except iOS and Android players still
        /// ends with debugModeEnable on, whatever the config says. debugGodModeOn and the display
        /// settings are not touched.
        /// </summary>
        public void RefreshPlayerDebugConfig(pxprotocol.Config config)
        {
            debugModeEnable = false;
            debugInGameCheats = false;
            ArtGlobal.Sington().enableTestAnimation = false;
            debugLog = false; ;
            debugPerformanceDisplay = false;
            debugUnlockAllLevel = false;

            if (null != config)
            {
                if (0 != config.debug_mode)
                    debugModeEnable = true; ;

                if (0 != config.ingame_cheats)
                {
                    debugInGameCheats = true;
                    // Cheats also turn on test animations in ArtGlobal, which the reset above had
                    // switched off.
                    ArtGlobal.Sington().enableTestAnimation = true;
                }
                    

                if (0 != config.logs)
                    debugLog = true;
                                              
                if (0 != config.performance_indicators)
                    debugPerformanceDisplay = true;
                
                if (0 != config.unlock_all_levels)
                    debugUnlockAllLevel = true;
                    
            }

            if (Application.platform != RuntimePlatform.IPhonePlayer
               && Application.platform != RuntimePlatform.Android)
            {
                debugModeEnable = true;
            }
        }
        #endregion

        #region Public Attribute
        public List<pxprotocol.MarketItem> marketSeaList = new List<pxprotocol.MarketItem>();
        public List<pxprotocol.MarketItem> marketTreatyList = new List<pxprotocol.MarketItem>();
        #endregion

        public void RefreshMarketInfo(pxprotocol.Market market)
        {
            marketSeaList = market.items;
            marketTreatyList = market.items;
        }


        /// <summary>
        /// Unlike the Stamina setter, this does not update UIStaticDataManager.
        /// </summary>
        public void RefreshStamina(UInt32 staminaValue)
        {
            mStamina = staminaValue;
        }

        public void RefreshPearl(UInt32 pearlValue)
        {
            mPearl = pearlValue;
        }

        public void RefreshRemainGrog(UInt32 grog)
        {
            mGrog = grog;
        }


        #region 记录用户登录ID：日志调试用
        private bool mIsFirstOpenView = true;
        /// <summary>
        /// Records the login in the PlayerPrefs key USERIDLIST at most once per RoleModel instance.
        /// A new entry is appended only when the stored text does not already contain the user id
        /// followed by a comma, so a repeat login with the same id leaves the list unchanged.
        /// </summary>
        private void TagCurrLoginRole()
        {
            if (mIsFirstOpenView)
            {
                string userID = UserID;
                string userName = Nickname;
                string classID = ClassId.ToString();
                string className = ClassName;
                string str = userID + ',' + userName + ',' + classID + ',' + className + ';';

                //字符串存储：ID,Name,ClassID,ClassName;
                if (PlayerPrefs.HasKey("USERIDLIST"))
                {
                    string IDStr = userID + ',';
                    string strInfoList = PlayerPrefs.GetString("USERIDLIST");
                    // A key that exists but is empty is overwritten with just this entry instead
                    // of having it appended.
                    if (strInfoList == string.Empty || strInfoList == null)
                    {
                        PlayerPrefs.SetString("USERIDLIST", str);
                    }
                    else
                    {
                        if (!strInfoList.Contains(IDStr))
                        {
                            str = strInfoList + str;
                            PlayerPrefs.SetString("USERIDLIST", str);
                        }
                    }
                }
                else
                {
                    PlayerPrefs.SetString("USERIDLIST", str);
                }

                mIsFirstOpenView = false;
            }
        }
        #endregion

        /// <summary>
        /// 出海船只栏是否不足并需要购买
        /// </summary>
        /// <returns></returns>
        public bool NeedBuyMonsterSlot()
        {
            // Ships with ShipType 1 are left out of both counts. For example, 6 counted owned
            // ships plus 2 counted reward ships against MonsterSlot 7 gives 8 > 7, so a purchase
            // is needed. An equal count does not need one. The reward part comes from
            // RewardModel's list, which is refilled after every battle.
            int nBattlingCount = 0;             // 出海船只的数量
            int nRewardCount = 0;             // 战斗奖励船只的数量

            // 出海船只的数量
            foreach (ShipProperty sp in ShipModel.Sington().ShipPropertyDic.Values)
            {
                if (1 != sp.ShipType)
                    nBattlingCount++;
            }

            // 战斗奖励船只的数量
            for (int n = 0; n < RewardModel.Sington().RewardShipList.Count; n++)
            {
                if (1 != RewardModel.Sington().RewardShipList[n].ShipType)
                    nRewardCount++;
            }
            bool bNeedBuy = (nBattlingCount + nRewardCount) > MonsterSlot ? true : false;
            return bNeedBuy;
        }

        /// <summary>
        /// 当前船只栏还可以增加最大还可买多少次
        /// </summary>
        /// <returns></returns>
        public UInt32 CanBuyMoreMonsterSlot()
        {
            // Also overwrites mMonsterSlot with the count that SystemInfoModel derives from
            // monster level, replacing the value from SetCurrentMonsterSlot. The result is the
            // maximum minus the current count, so a maximum of 10 and a current count of 7 give 3.
            mMonsterSlot = SystemInfoModel.Sington().SlotCurrCountByMonsterLv;
            mMaxMonsterSlot = SystemInfoModel.Sington().SlotMaxCountByMonsterLv;

            return (mMaxMonsterSlot - mMonsterSlot) > 0 ? (mMaxMonsterSlot - mMonsterSlot) : 0;
        }



        /// <summary>
        /// When no guide is running, or no guide step is current, every system counts as unlocked.
        /// Otherwise the current guide item id is compared with a fixed threshold for each system,
        /// and the system opens once the id reaches it. For example, id 1200 opens BattleExitBtn
        /// (1181) but not SubMenuBadgesBtn (1236). Systems not listed are always open.
        /// </summary>
        public bool IsCurSystemUnlocked(UnLockSystemEnum sysType)
        {
            if (!GuideMgr.Sington().IsGuiding)
                return true;

            if (null == GuideMgr.Sington().CurrentGuideInfo)
                return true;

            int unShowGuidePartID = GuideMgr.Sington().CurrentGuideInfo.item.id;
            switch (sysType)
            {
                case UnLockSystemEnum.SubMenuBadgesBtn:
                    {
                        // 任务徽章按钮引导结束
                        return unShowGuidePartID >= 1236 ? true : false;                        
                    }
                case UnLockSystemEnum.SubMenuEditButton:
                    {
                        // 船只编辑按钮
                        return unShowGuidePartID >= 1274 ? true : false;                        
                    }
                case UnLockSystemEnum.BattleExitBtn:
                    {
                        return unShowGuidePartID >= 1181 ? true : false;                        
                    }
                case UnLockSystemEnum.BattlePauseButton:
                    {
                        return unShowGuidePartID >= 1136 ? true : false;
                    }
                case UnLockSystemEnum.DailyAchievementBtn:
                    {
                        return unShowGuidePartID >= 1180 ? true : false;
                    }
                case UnLockSystemEnum.FriendShipHelperZone:
                    {
                        return unShowGuidePartID >= 1134 ? true : false;
                    }
                case UnLockSystemEnum.SubMenuPvp:
                    {
                        return unShowGuidePartID >= 100000 ? true : false;
                    }
                case UnLockSystemEnum.SubMenuBattleLog:
                    {
                        return unShowGuidePartID >= 100001 ? true : false;
                    }
                case UnLockSystemEnum.CameraFromDockToHarbor:
                    {
                        return unShowGuidePartID >= 1137 ? true : false;
                    }
                case UnLockSystemEnum.SubMenuLevelAndNickName:
                    {
                        return unShowGuidePartID >= 1146 ? true : false;
                    }
                case UnLockSystemEnum.AddFriendPopup:
                    {
                        // Open from 1215 onward except within 1 of 1273, so ids 1272, 1273 and
                        // 1274 keep the popup locked.
                        if (unShowGuidePartID >= 1215
							&& Math.Abs(unShowGuidePartID - 1273)>1)
                            return true;
                        else
                            return false;
                    }
                case UnLockSystemEnum.BattleSkillNode:
                    {

                        // The skill node is locked only inside three id ranges, 900–920, 1040–1044
                        // and 1117–1120, and is open everywhere else, including below 900.
                        if (unShowGuidePartID >= 900 &&
                            unShowGuidePartID < 921)
                        {
                            return false;
                        }

						if (unShowGuidePartID >= 1040 && 
							unShowGuidePartID < 1045) {
								return false;
						}

						if (unShowGuidePartID >= 1117 &&
						    unShowGuidePartID < 1121) {
								return false;
						}
                        return true;
                    }
                default:
                    {
                        return true;
                    }
            }
        }

        /// <summary>
        /// Resets all three flags to on, then turns music or sound off only when its stored value
        /// is exactly 0. A missing key is first stored as 9999, so a fresh install starts with both
        /// on. The Facebook flag is not read back here. The final flags are passed to AudioManager
        /// at the end.
        /// </summary>
        public void GetSettingParas()
        {
            enableMusic = true;
            enableSound = true;
            enableFaceBookConnect = true;

            if (!PlayerPrefs.HasKey("SETTING_GAME_MUSIC"))
            {
                PlayerPrefs.SetInt("SETTING_GAME_MUSIC", 9999);
            }
            // Any nonzero stored value counts as on, not just 9999.
            int nFlag = PlayerPrefs.GetInt("SETTING_GAME_MUSIC");
            if (nFlag == 0)
            {
                enableMusic = false;
            }

            if (!PlayerPrefs.HasKey("SETTING_GAME_SOUND"))
            {
                PlayerPrefs.SetInt("SETTING_GAME_SOUND", 9999);
            }

            nFlag = PlayerPrefs.GetInt("SETTING_GAME_SOUND");
            if (nFlag == 0)
            {
                enableSound = false;
            }

            AudioManager.Sington().SwitchSoundOnOff(enableSound);
            AudioManager.Sington().SwitchMusicOnOff(enableMusic);
        }

        /// <summary>
        /// Applies the flag to AudioManager immediately and stores it as 9999 or 0, the values
        /// GetSettingParas reads back.
        /// </summary>
        public void SetSoundOnOff(bool flag)
        {
            enableSound = flag;
            AudioManager.Sington().SwitchSoundOnOff(flag);
            if (flag)
            {
                PlayerPrefs.SetInt("SETTING_GAME_SOUND", 9999);                
            }
            else
            {
                PlayerPrefs.SetInt("SETTING_GAME_SOUND", 0);                
            }
        }

        public void SetMusicOnOff(bool flag)
        {
            enableMusic = flag;
            AudioManager.Sington().SwitchMusicOnOff(flag);
            if (flag)
            {
                PlayerPrefs.SetInt("SETTING_GAME_MUSIC", 9999);                
            }
            else
            {
                PlayerPrefs.SetInt("SETTING_GAME_MUSIC", 0);
            }
        }

        /// <summary>
        /// Unlike sound and music, this only records the flag and the preference; no other
        /// component is notified here.
        /// </summary>
        public void SetFacebookOnOff(bool flag)
        {
            enableFaceBookConnect = flag;
            if (flag)
            {
                PlayerPrefs.SetInt("SETTING_GAME_FACEBOOK", 9999);
            }
            else
            {
                PlayerPrefs.SetInt("SETTING_GAME_FACEBOOK", 0);
            }
        }
    }
}
