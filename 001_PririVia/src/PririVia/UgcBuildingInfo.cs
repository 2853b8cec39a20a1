/*
 * Holds one building's display and combat data, most of it as plain public fields that callers
 * fill in directly. Several properties compute their result on every read instead of returning the
 * stored field. Names and descriptions are looked up in StringManager under keys built from mType,
 * and upgrade eligibility is checked against RoleModel levels. The next-level and max-level stats
 * are projected from per-level increments, and the icon path is resolved through the FireEngine
 * version file and resource manager. The private fields behind these computed getters only cache
 * the latest result.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;

using socketTypeDef = global::PririVia.EnumDef;

namespace PririVia
{
    /// <summary>
    /// Class for all building infos
    /// </summary>
    public class UgcBuildingInfo
    {
        #region member fields
        public ulong mId = 0;
        public socketTypeDef.UgcBuildingType mType;
        private string _mName = string.Empty;
        public uint mBuildType = 0;
        public uint mInBackPack = 0;
        public uint mLevel = 0;
        public uint mCost = 0;
        public uint mCreateCost = 0;
        public uint mUpgradeCost = 0;
        public uint mQuality = 1;
        public float mExp = 0.1f;
        public float mAttack = 0.1f;
        public uint mStatus  = 3;
        public float mDefense = 0.1f;
		public int mTotal = 0;
		public int mInPack = 0;
		public int mNotInPack = 0;
		public int mIcon = 0;
		public uint mNormaArt = 0;
		public uint mLevelArt = 0;
		public uint mDestroyArt = 0;
		public uint mAttackArt = 0;
		public uint mBuildingType = 0;
		public uint mStoreMax = 0;
        public uint mCurrentStore = 0;
		public uint mCreateTime = 0;
		public uint mUpgradeTime = 0;
		public int mConstructionTime = 0;
		public int mBuildingCreateTime = 0;
		public int mBuildingUpgradeTime = 0;
        public string mBuildName;
        public uint mYieldSpeedAmount = 0;
        public uint mYieldSpeedTime = 0;
		public uint mCurveYieldSpeedAmount = 0;
        public uint mCurveYieldSpeedTime = 0;
        public uint mAmountPerSecond = 0;
        public uint mSkillId = 0;
        public uint mMaxLevel = 0;//图鉴显示制造的最大等级
        /// <summary>
        /// CanUpgrade reads this; while it is null the building never reports itself as upgradable.
        /// </summary>
        public LevelCurve mLevelCurve = null;
        public float _attact_min_radius = 0;
        public float _attact_max_radius = 0;
        public float _attact_front_angle = 0;
        public float _attact_back_angle = 0;
        public bool mWillRefreshWallState = false;
        public uint ugc_roam_radius = 0;//城门的移动距离。
        public bool mIsFakeBuilding;

        /// <summary>
        /// Exposed only through MaxGuard and NextMaxGuard, which get and set it with no checks.
        /// </summary>
        private uint mMaxGuard = 0;
        private uint mNextMaxGuard = 0;

		public uint CurrSlotStart = 0;
		public uint CurrSlotEnd = 0;
		public uint NextSlotStart = 0;
		public uint NextSlotEnd = 0;
        #endregion

        private float mCollectResourceIntervalSce = 0f;//收集资源间隔，单位s

        #region deleted
        public List<ulong> mIdList = new List<ulong>();

        private bool buildingSelectedState = false;//是否被选中修改

        public EnumDef.BuildingStatus mBuildingStatus 
            = EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL; 
        public bool mIsGuard = false;

        #region over write vars
        public uint MaxGuard{get{ return mMaxGuard;} set{mMaxGuard = value;}}
        public uint NextMaxGuard { get { return mNextMaxGuard; } set { mNextMaxGuard = value; } }
        public float CollectResourceIntervalSce
        {
            get
            {
                return mCollectResourceIntervalSce;
            }
            set
            {
                mCollectResourceIntervalSce = value;
            }
        }
        public bool BuildingSelectedState
        {
            get
            {
                return buildingSelectedState;
            }
            set
            {
                buildingSelectedState = value;
            }
        }
        /// <summary>
        /// The getter builds a key from the numeric mType, for example type 5 gives
        /// "UGC_BUILDING_5_NAME". A non-empty localized result replaces the stored name. Otherwise
        /// the value last passed to the setter is returned.
        /// </summary>
        public string mName
        {
            get
            {
                string nameString = StringManager.Sington().GetString("UGC_BUILDING_" + (int)mType + "_NAME");
                if (nameString != string.Empty)
                {
                    _mName = nameString;
                }
                return _mName;
            }
            set
            {
                // Setting the name also updates mBuildName, so the two stay the same until the
                // next getter call overwrites _mName.
                _mName = value;
                mBuildName = _mName;
            }
        }

        private string mBuildDesc;
        /// <summary>
        /// Same lookup as mName with the "_DESC" suffix. mDesc1, mDesc2 and mDesc3 repeat it with
        /// "_DESC1", "_DESC2" and "_DESC3", each falling back to its own setter value.
        /// </summary>
        public string mDesc
        {
            get
            {
                string descString = StringManager.Sington().GetString("UGC_BUILDING_" + (int)mType + "_DESC");
                if (descString != string.Empty)
                {
                    mBuildDesc = descString;
                }
                return mBuildDesc;
            }
            set
            {
                mBuildDesc = value;
            }
        }

        private string mBuildDesc1;
        public string mDesc1
        {
            get
            {
                string descString = StringManager.Sington().GetString("UGC_BUILDING_" + (int)mType + "_DESC1");
                if (descString != string.Empty)
                {
                    mBuildDesc1 = descString;
                }
                return mBuildDesc1;
            }
            set
            {
                mBuildDesc1 = value;
            }
        }
        private string mBuildDesc2;
        public string mDesc2
        {
            get
            {
                string descString = StringManager.Sington().GetString("UGC_BUILDING_" + (int)mType + "_DESC2");
                if (descString != string.Empty)
                {
                    mBuildDesc2 = descString;
                }
                return mBuildDesc2;
            }
            set
            {
                mBuildDesc2 = value;
            }
        }
        private string mBuildDesc3;
        public string mDesc3
        {
            get
            {
                string descString = StringManager.Sington().GetString("UGC_BUILDING_" + (int)mType + "_DESC3");
                if (descString != string.Empty)
                {
                    mBuildDesc3 = descString;
                }
                return mBuildDesc3;
            }
            set
            {
                mBuildDesc3 = value;
            }
        }

        private uint mBoatCount = 1; // 船

        public uint BoatCount
        {
            get
            {
                // The getter ignores any value that was set and recomputes from mLevel: levels 0
                // and 1 give 3, level 2 gives 4, and level 3 or higher gives 5.
                if (mLevel <= 1)
                    mBoatCount = 3;
                else if (mLevel <= 2)
                    mBoatCount = 4;
                else if (mLevel >= 3)
                    mBoatCount = 5;
                return mBoatCount;
            }
            set
            {
                mBoatCount = value;
            }
        }

        public string mDamageType = "AOE";

        private BuildUnlock mBuildUnlock;
        public BuildUnlock PBuildUnlock
        {
            get
            {
                // Looked up by mBuildingType, not mType, and fetched again from UgcModel on every
                // read.
                mBuildUnlock = UgcModel.Sington().GetBuildUnlockByType(mBuildingType);
                return mBuildUnlock;
            }
        }

        private bool mCanUpgrade = false;
        public bool CanUpgrade
        {
            get
            {
                mCanUpgrade = false;
                // Without a level curve the answer is false, whatever the levels are.
                if (this.mLevelCurve == null)
                {
                    return mCanUpgrade;
                }
                // The base is gated on the player level; every other type is gated on the base
                // level. For example, a non-base building needing base level 4 passes when
                // BaseLevel is 5.
                if (this.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
                {
                    if (this.mLevelCurve.mMinPlayerLevel <= RoleModel.Sington().Level)
                    {
                        mCanUpgrade = true;
                    }
                }
                else if (this.mLevelCurve.mMinBaseLevel <= RoleModel.Sington().BaseLevel)
                {
                    mCanUpgrade = true;
                }
                // A construction time of 1 or more forces false even when the level requirement is
                // met.
                if(mConstructionTime >= 1)
                {
                    mCanUpgrade = false;
                }
                return mCanUpgrade;
            }
        }

        public uint mAttackLvlupInc = 0;
        private float mNextAttack = 0f;
        public float NextAttack
        {
            get
            {
                // One increment is added only while mLevel is below mMaxLevel; at or past the max
                // level the current value is returned unchanged.
                mNextAttack = (mMaxLevel > mLevel) ? (mAttack + mAttackLvlupInc) : mAttack;
                return mNextAttack;
            }
        }
        private float mMaxAttack = 0f;
        public float MaxAttack
        {
            get
            {
                // Adds one increment per remaining level. For example, with attack 10, increment
                // 2, level 3 and max level 5, NextAttack is 12 and MaxAttack is 14. The mMaxLevel
                // > mLevel check also keeps the unsigned subtraction from wrapping around.
                mMaxAttack = (mMaxLevel > mLevel) ? (mAttack + (mMaxLevel - mLevel) * mAttackLvlupInc) : mAttack;
                return mMaxAttack;
            }
        }
        public uint mBlood = 0; // 生命（血量）

        public uint mBloodLvlupInc = 0;
        private uint mNextBlood = 0;
        public uint NextBlood
        {
            get
            {
                // Same one-step projection as NextAttack, done in unsigned integer arithmetic.
                mNextBlood = (mMaxLevel > mLevel) ? (mBlood + mBloodLvlupInc) : mBlood;
                return mNextBlood;
            }
        }
        private uint mMaxBlood = 0;
        public uint MaxBlood
        {
            get
            {
                // Same formula as MaxAttack. For example, blood 100, increment 20, level 1 and max
                // level 4 give 160.
                mMaxBlood = (mMaxLevel > mLevel) ? (mBlood + (mMaxLevel - mLevel) * mBloodLvlupInc) : mBlood;
                return mMaxBlood;
            }
        }

        public float mDefence = 0f; // 防御

        public float mDefenceLvlupInc = 0f;
        private float mNextDefence = 0f;
        public float NextDefence
        {
            get
            {
                mNextDefence = (mMaxLevel > mLevel) ? (mDefence + mDefenceLvlupInc) : mDefence;
                return mNextDefence;
            }
        }
        private float mMaxDefence = 0f;
        public float MaxDefence
        {
            get
            {
                mMaxDefence = (mMaxLevel > mLevel) ? (mDefence + (mMaxLevel - mLevel) * mDefenceLvlupInc) : mDefence;
                return mMaxDefence;
            }
        }

        public uint mMaxHp = 0;
        public uint mMaxHpLvlupInc = 0;
        /// <summary>
        /// A plain field that nothing in this class computes, unlike TopMaxHp below.
        /// </summary>
        public uint mNextMaxHp = 0;
        private uint mTopMaxHp = 0;
        public uint TopMaxHp
        {
            get
            {
                // Max-level projection of mMaxHp, using the same formula as MaxBlood.
                mTopMaxHp = (mMaxLevel > mLevel) ? (mMaxHp + (mMaxLevel - mLevel) * mMaxHpLvlupInc) : mMaxHp;
                return mTopMaxHp;
            }
        }

        public float mHitRate = 0f;
        public float mHitRateLvlupInc = 0f;
        private float mNextHitRate = 0f;
        public float NextHitRata
        {
            get
            {
                // Hit rate and dodge rate follow the same next-level and max-level pattern as
                // attack, using float increments.
                mNextHitRate = (mMaxLevel > mLevel) ? (mHitRate + mHitRateLvlupInc) : mHitRate;
                return mNextHitRate;
            }
        }
        private float mMaxHitRate = 0f;
        public float MaxHitRate
        {
            get
            {
                mMaxHitRate = (mMaxLevel > mLevel) ? (mHitRate + (mMaxLevel - mLevel) * mHitRateLvlupInc) : mHitRate;
                return mMaxHitRate;
            }
        }
        public float mDodgeRate = 0f;
        public float mDodgeRateLvlupInc = 0f;
        private float mNextDodgeRate = 0f;
        public float NextDodgeRate
        {
            get
            {
                mNextDodgeRate = (mMaxLevel > mLevel) ? (mDodgeRate + mDodgeRateLvlupInc) : mDodgeRate;
                return mNextDodgeRate;
            }
        }
        private float mMaxDodgeRate = 0f; 
        public float MaxDodgeRate
        {
            get
            {
                mMaxDodgeRate = (mMaxLevel > mLevel) ? (mDodgeRate + (mMaxLevel - mLevel) * mDodgeRateLvlupInc) : mDodgeRate;
                return mMaxDodgeRate;
            }
        }

        private string mBuildingIconPath = string.Empty;
        public string BuildingIconPath
        {
            get
            {
                // mIcon is cast to ulong for the lookup. A null or empty asset name falls back to
                // a fixed house icon, and the resulting path is recomputed on every read.
                string assetName = FireEngine.FireVersionFile.Sington().GetAssetByID((ulong)mIcon);
                if (assetName == null || assetName == string.Empty)
                {
                    assetName = "IconBuildingHouse007";
                }
                else if (assetName == "IconBuildingDock")
                {
                    // One specific asset name is swapped for another icon before the bundle path
                    // is resolved.
                    assetName = "IconBuildingHeadquarter167_167";
                }
                mBuildingIconPath = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(assetName);
                return mBuildingIconPath;
            }
        }
        #endregion
        #endregion
    }
}
