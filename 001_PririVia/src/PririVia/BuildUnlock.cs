/*
 * Holds the client-side view of one building unlock entry. InitData copies the counters from a
 * server message. When a fake_building is attached, InitData passes each present sub-record to the
 * matching UgcMgr setter and copies icon, name, build time and cost from the record that comes
 * back. BuildingIconPath later turns the stored icon id into a bundle file path through the asset
 * table and the resource manager. InitData must run first, or mIcon still holds its default of
 * zero when the path is read.
 */
#region using
using System;
using pxprotocol;
#endregion	
namespace PririVia
{	
    public class BuildUnlock
    {
        public uint mIcon;
        private string mBuildingIconPath = String.Empty;
        /// <summary>
        /// Recomputes the path on every read rather than caching it. It looks up the asset name for
        /// mIcon and falls back to the IconBuildingHouse007 asset when the lookup gives null or an
        /// empty string. It then resolves the bundle path and stores it in mBuildingIconPath before
        /// returning it.
        /// </summary>
        public string BuildingIconPath
        {
            get
            {
                string strIcon = FireEngine.FireVersionFile.Sington().GetAssetByID(mIcon);
                if (strIcon == null || strIcon == String.Empty)
                {
                    strIcon = "IconBuildingHouse007";
                }
                mBuildingIconPath = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(strIcon);                
                return mBuildingIconPath;                
            }
        }
        public string mName; // 名字
        public uint mType; // 建筑物类型id
        public uint mBuildedCount; //已经建造过的次数
        public uint mMinBaseLevel; //需要的基地等级
        public uint mUnlockedCount; //已经解锁的个数
        public uint mMaxUnlockedCount; //最大解锁个数
        public uint mCreateTime; // 建造所需时间   
        public uint mCreateCost; // 建造所需金币

        /// <summary>
        /// Points at whichever type-specific info record InitData filled last, so callers can use
        /// it without checking which of the fields below is set.
        /// </summary>
        public UgcBuildingInfo mTargetBuidldInfo = null; // 要解锁的目标建筑
        public UgcBuildingInfo mBaseBuildInfo = null; // 航海基地 110
        public UgcBuildingInfo mDockBuildInfo = null; // 酒吧码头 140
        public UgcBuildingInfo mVaultBuildInfo = null; // 银行 141
        public UgcBuildingInfo mCellarBuildInfo = null; // 酒窖 139
        public UgcBuildingInfo mGoldMineBuildInfo = null; // 宝库 114
        public UgcBuildingInfo mWineryBuildInfo = null; // 苦力厅 168
        public UgcBuildingInfo mBuildingBuildInfo = null; //刚创建
        public BuildUnlock()
        {
        }

        /// <summary>
        /// The five counter fields are overwritten on every call. Icon, name, time and cost change
        /// only when fake_building carries a sub-record; otherwise they keep values from an earlier
        /// call. The seven checks are independent ifs, so if several sub-records were present the
        /// last one checked (winery) would decide mTargetBuidldInfo and the copied fields.
        /// </summary>
        public void InitData(pxprotocol.Server.BuildUnlock buildUnlock)
        {
            mType = buildUnlock.type;
            mBuildedCount = buildUnlock.builded_count;
            mMinBaseLevel = buildUnlock.min_base_level;
            mUnlockedCount = buildUnlock.unlocked_count;
            mMaxUnlockedCount = buildUnlock.max_unlocked_count;                
            if (buildUnlock.fake_building != null)
            {
                if (buildUnlock.fake_building.baz != null)
                {
                    // The current field (null on the first call) is passed in and replaced by what
                    // UgcMgr returns, and the next lines read from that returned record. The same
                    // pattern repeats for each building kind below.
                    mBaseBuildInfo = UgcMgr.Sington().SetBaseData(buildUnlock.fake_building.baz, mBaseBuildInfo);
                    mIcon = (uint)mBaseBuildInfo.mIcon;
                    mName = mBaseBuildInfo.mName;
                    mCreateTime = mBaseBuildInfo.mCreateTime;
                    mCreateCost = mBaseBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mBaseBuildInfo;
                }
                if (buildUnlock.fake_building.building != null)
                {
                    mBuildingBuildInfo = UgcMgr.Sington().SetBuildingData(buildUnlock.fake_building.building, mBuildingBuildInfo);
                    mIcon = (uint)mBuildingBuildInfo.mIcon;
                    mName = mBuildingBuildInfo.mName;
                    mCreateTime = mBuildingBuildInfo.mCreateTime;
                    mCreateCost = mBuildingBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mBuildingBuildInfo;
                }
                if (buildUnlock.fake_building.cellar != null)
                {
                    mCellarBuildInfo = UgcMgr.Sington().SetLibraryData(buildUnlock.fake_building.cellar, mCellarBuildInfo);
                    mIcon = (uint)mCellarBuildInfo.mIcon;
                    mName = mCellarBuildInfo.mName;
                    mCreateTime = mCellarBuildInfo.mCreateTime;
                    mCreateCost = mCellarBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mCellarBuildInfo;
                }
                if (buildUnlock.fake_building.dock != null)
                {
                    mDockBuildInfo = UgcMgr.Sington().SetDockData(buildUnlock.fake_building.dock, mDockBuildInfo);
                    mIcon = (uint)mDockBuildInfo.mIcon;
                    mName = mDockBuildInfo.mName;
                    mCreateTime = mDockBuildInfo.mCreateTime;
                    mCreateCost = mDockBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mDockBuildInfo;
                }
                if (buildUnlock.fake_building.goldmine != null)
                {
                    mGoldMineBuildInfo = UgcMgr.Sington().SetGoldMineData(buildUnlock.fake_building.goldmine, mGoldMineBuildInfo);
                    mIcon = (uint)mGoldMineBuildInfo.mIcon;
                    mName = mGoldMineBuildInfo.mName;
                    mCreateTime = mGoldMineBuildInfo.mCreateTime;
                    mCreateCost = mGoldMineBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mGoldMineBuildInfo;
                }
                if (buildUnlock.fake_building.vault != null)
                {                        
                    mVaultBuildInfo = UgcMgr.Sington().SetVaultData(buildUnlock.fake_building.vault, mVaultBuildInfo);
                    mIcon = (uint)mVaultBuildInfo.mIcon;
                    mName = mVaultBuildInfo.mName;
                    mCreateTime = mVaultBuildInfo.mCreateTime;
                    mCreateCost = mVaultBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mVaultBuildInfo;
                }
                if (buildUnlock.fake_building.winery != null)
                {
                    // Each protocol field is paired with its own setter: winery goes through
                    // SetAcademyData and cellar through SetLibraryData. When adding a case, match
                    // on the protocol field, not the setter name.
                    mWineryBuildInfo = UgcMgr.Sington().SetAcademyData(buildUnlock.fake_building.winery, mWineryBuildInfo);
                    mIcon = (uint)mWineryBuildInfo.mIcon;
                    mName = mWineryBuildInfo.mName;
                    mCreateTime = mWineryBuildInfo.mCreateTime;
                    mCreateCost = mWineryBuildInfo.mCreateCost;
                    mTargetBuidldInfo = mWineryBuildInfo;
                }
            }                
        }

    }
}
