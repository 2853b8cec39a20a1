/*
 * Holds the in-memory model for a ten-page adventure map. AdventureData owns the pages
 * (StagePageData), and each page holds lists of stages (StageData) plus event, difficulty and PvP
 * entries. Open and unlock states are not stored; they are computed on each read from stage IDs, a
 * highest-open ID and a star total. That star total is a static field written through
 * AdventureData.RoleAllStarCount, so it must be set before open states are queried, and every
 * stage on every page shares it. Display names come from StringManager lookups keyed by ID,
 * falling back to the last assigned value.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PririVia
{
    #region 地图页数据
    /// <summary>
    /// 地图页数据
    /// </summary>
    public class AdventureData
    {
        /// <summary>
        /// Pages owned by this adventure. The list instance is created once, and InitData only
        /// clears and refills it, so references handed out by the getter stay valid across
        /// re-initialisation.
        /// </summary>
        private List<StagePageData> mStagePageDataList = new List<StagePageData>();
        public List<StagePageData> PStagePageDataList
        {
            get
            {
                return mStagePageDataList;
            }
        }

        /// <summary>
        /// Opaque slot for a caller-supplied object; nothing in this class reads it.
        /// </summary>
        private object mAdventDataObjVal = null;
        public object PAdventDataObjVal
        {
            get
            {
                return mAdventDataObjVal;
            }
            set
            {
                mAdventDataObjVal = value;
            }
        }

        private uint mRoleAllStarCount = 0;
        public uint RoleAllStarCount
            {
            get
                {
                return mRoleAllStarCount;
                }
            // Setting the total also copies it into the static mStageAllStarCount, which
            // StageOpenStage on every StageData compares against StarsUnlock. Until this setter
            // runs, that threshold stays 0, so only stages with a StarsUnlock of 0 can pass the
            // star test.
            set
                {
                mRoleAllStarCount = value;
                mStageAllStarCount = mRoleAllStarCount;
                }
            }

        /// <summary>
        /// Shared by all instances: whichever AdventureData last set RoleAllStarCount decides the
        /// star threshold for every stage.
        /// </summary>
        public static uint mStageAllStarCount = 0;

        /// <summary>
        /// Rebuilds exactly ten pages, numbered 1 to 10. Page 1 gets ACTIVITY_STATE, page 2 gets
        /// INACTIVITY_STATE and pages 3 to 10 get CLOSE_STATE. The new pages have no stage, event,
        /// difficulty or PvP lists, so those properties return null until they are assigned.
        /// </summary>
        public void InitData()
        {
            mStagePageDataList.Clear();

            for (int i = 0; i < 10; i++)
            {
                StagePageData stageAreaData = new StagePageData();
                // Index is 1-based (i = 0 gives page 1); UIAdvViewManager.InitView routes each
                // page to the map control with the same number.
                stageAreaData.Index = (uint)(i + 1);

                // Every page defaults to closed first, so only the two branches below override the
                // state.
                stageAreaData.PAdvMapState = AdvMapState.CLOSE_STATE;

                if (i == 0)
                {
                    stageAreaData.PAdvMapState = AdvMapState.ACTIVITY_STATE;
                }
                else if (i == 1)
                {
                    stageAreaData.PAdvMapState = AdvMapState.INACTIVITY_STATE;
                }

                mStagePageDataList.Add(stageAreaData);
            }
        }
    }


    #endregion
    #region 地图章节数据

    /// <summary>
    /// 地图章节数据
    /// </summary>
    public class StagePageData
    {
        /// <summary>
        /// 章节ID
        /// </summary>
        private uint mCampaignId = 0;
        /// <summary>
        /// Campaign ID; it also forms the localisation key that PCampaignName looks up.
        /// </summary>
        public uint PCampaingnId
        {
            get
            {
                return mCampaignId;
            }
            set
            {
                mCampaignId = value;
            }
        }

        //章节名字
        private string mCampaignName;
        public string PCampaignName
        {
            get
            {
                // The key is built from the ID; for example, ID 3 gives STAGE_LIST_3_NAME.
                string name = StringManager.Sington().GetString("STAGE_LIST_" + mCampaignId.ToString() + "_NAME");
                // A non-empty lookup result replaces the stored name, so a value assigned through
                // the setter is returned only while the lookup yields an empty string.
                if (name != string.Empty)
                {
                    mCampaignName = name;
                }
                return mCampaignName;
            }
            set
            {
                mCampaignName = value;
            }
        }

        /// <summary>
        /// Highest open stage ID, shared by all pages; UnlockingStagePage compares each stage's ID
        /// against it and against the next ID.
        /// </summary>
        public static uint POpenStageMaxId = 0;
        
        /// <summary>
        /// 关卡列表
        /// </summary>
        private List<StageData> mStageDataList = null;
        public bool canOpenPreMapList = false;
        public bool canOpenNextMapList = false;
        /// <summary>
        /// Stays null until assigned; StagePageUnLock and UnlockingStagePage both return false
        /// while it is null.
        /// </summary>
        public List<StageData> PStageDataList
        {
            get
            {
                return mStageDataList;
            }
            set
            {
                mStageDataList = value;
            }
        }

        /// <summary>
        /// 活动列表
        /// </summary>
        private List<EventData> mEventDataList = null;
        public List<EventData> PEventDataList
        {
            get
            {
                return mEventDataList;
            }
            set
            {
                mEventDataList = value;
            }
        }

        private List<DefficultyData> mDefficultyDataList = null;
        public List<DefficultyData> PDefficultyDataList
        {
            get
            {
                return mDefficultyDataList;
            }
            set
            {
                mDefficultyDataList = value;
            }
        }

        private List<PvPData> mPvPDataList = null;
        public List<PvPData> PPvPDataList
        {
            get
            {
                return mPvPDataList;
            }
            set
            {
                mPvPDataList = value;
            }
        }

        /// <summary>
        /// 章节数据值
        /// </summary>
        private object mStageDataObjVal = null;
        public object PStageDataObjVal
        {
            get
            {
                return mStageDataObjVal;
            }
            set
            {
                mStageDataObjVal = value;
            }
        }

        private AdvMapState mAdvMapState;
        public AdvMapState PAdvMapState
        {
            get
            {
                return mAdvMapState;
            }
            set
            {
                mAdvMapState = value;
            }
        }

        private bool mStagePageSelected;
        public bool PStagePageSelected
        {
            get
            {
                return mStagePageSelected;
            }
            set
            {
                mStagePageSelected = value;
            }
        }

        /// <summary>
        /// 第几章
        /// </summary>
        private uint mIndex;
        public uint Index
        {
            get
            {
                return mIndex;
            }
            set
            {
                mIndex = value;
            }
        }

        /// <summary>
        /// True when at least one non-null stage reports StageOpenStage. The loop visits every
        /// stage without stopping at the first match, and a null or empty list gives false.
        /// </summary>
        public bool StagePageUnLock
        {
            get
            {
                bool result = false;
                if (mStageDataList != null)
                {
                    foreach (StageData stageData in mStageDataList)
                    {
                        if (stageData != null)
                        {
                            if (stageData.StageOpenStage)
                            {
                                result = true;
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// True exactly when some stage's ID equals POpenStageMaxId + 1. Any ID up to the max is
        /// counted in both tallies, so only an ID of max + 1 makes the second count larger.
        /// Example: with max 5 and IDs 4, 5, 6, 7, the counts are 2 and 3, so the result is true;
        /// with IDs 1 to 5, both counts are 5, so it is false.
        /// </summary>
        public bool UnlockingStagePage
        {
            get
            {
                int nStategeCount = 0;
                int nOpenStateCount = 0;
                if (mStageDataList == null)
                {
                    return false;
                }
                foreach (StageData stageData in mStageDataList)
                {
                    if (stageData.ID <= POpenStageMaxId )
                    {
                        nStategeCount += 1;
                    }

                    if (stageData.ID <= POpenStageMaxId + 1)
                    {
                        nOpenStateCount += 1;
                    }
                }

                if (nStategeCount != nOpenStateCount)
                {
                    return true;
                }

                return false;
            }
        }
    }

    #endregion
    #region 关卡数据

    /// <summary>
    /// 关卡数据
    /// </summary>
    public class StageData
    {
        private uint mIndex = 0;
        public uint Index
        {
            get
            {
                return mIndex;
            }
            set
            {
                mIndex = value;
            }
        }

        private uint _id = 0;
        public uint ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private uint _mapid = 0;
        public uint MapID
        {
            get
            {
                return _mapid;
            }
            set
            {
                _mapid = value;
            }
        }

        private uint _consume_stamina = 0;
        public uint ConsumeStamina
        {
            get
            {
                return _consume_stamina;
            }
            set
            {
                _consume_stamina = value;
            }
        }

        public uint PlayerStamina = 0;
        public uint PlayerMaxStamina = 0;

        private uint _require_level = 0;
        public uint RequireLevel
        {
            get
            {
                return _require_level;
            }
            set
            {
                _require_level = value;
            }
        }

        private string _name;
        public string Name
        {
            get
            {
                // Looks up "STAGES_" + ID + "_NAME" (ID 12 gives STAGES_12_NAME). A non-empty
                // result overwrites the stored name; otherwise the last assigned value is
                // returned.
                string name = StringManager.Sington().GetString("STAGES_" + _id.ToString() + "_NAME");
                if (name != string.Empty)
                {
                    _name = name;
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private string _desc;
        public string Desc
        {
            get
            {
                // Same lookup-then-fallback pattern as Name, using the "_DESC" suffix.
                string desc = StringManager.Sington().GetString("STAGES_" + _id.ToString() + "_DESC");
                if (desc != string.Empty)
                {
                    _desc = desc;
                }
                return _desc;
            }
            set
            {
                _desc = value;
            }
        }

        private STAGE_TYPE _stage_type;
        public STAGE_TYPE StageType
        {
            get
            {
                return _stage_type;
            }
            set
            {
                _stage_type = value;
            }
        }

        private uint _star_rate = 0;
        public uint StarRate
        {
            get
            {
                return _star_rate;
            }
            set
            {
                _star_rate = value;
            }
        }

        private uint _used_time = 0;
        public uint UsedTime
        {
            get
            {
                return _used_time;
            }
            set
            {
                _used_time = value;
            }
        }

        private uint _object_type = 0;
        public uint ObjectType
        {
            get
            {
                return _object_type;
            }
            set
            {
                _object_type = value;
            }
        }

        private uint _defeat_type = 0;
        public uint DefeatType
        {
            get
            {
                return _defeat_type;
            }
            set
            {
                _defeat_type = value;
            }
        }

        private uint _category = 0;
        public uint Category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
            }
        }

        private uint _gold = 0;
        public uint Gold
        {
            get
            {
                return _gold;
            }
            set
            {
                _gold = value;
            }
        }

        private uint _grog = 0;
        public uint Grog
        {
            get
            {
                return _grog;
            }
            set
            {
                _grog = value;
            }
        }

        private uint _exp = 0;
        public uint Exp
        {
            get
            {
                return _exp;
            }
            set
            {
                _exp = value;
            }
        }

        private uint _starsUnlock = 0;
        public uint StarsUnlock
        {
            get
            {
                return _starsUnlock;
            }
            set
            {
                _starsUnlock = value;
            }
        }

        /// <summary>
        /// Open needs two tests to pass. First, the stage either has at least one star or its ID is
        /// at most one past this stage's own MaxOpenId. Second, its StarsUnlock is no more than the
        /// shared star total. Example with MaxOpenId 5 and a star total of 20: stage 6 needing 15
        /// stars opens; unstarred stage 7 stays closed; a starred stage needing 30 stars stays
        /// closed.
        /// </summary>
        public bool StageOpenStage
        {
            get
            {
                // The ID test reads this stage's mMaxOpenId, not StagePageData.POpenStageMaxId, so
                // each stage's MaxOpenId must be set for the result to follow progress.
                if (_star_rate >= 1 || _id <= mMaxOpenId + 1)
                {
                    if (_starsUnlock <= AdventureData.mStageAllStarCount)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private uint _skill_points = 0;
        public uint SkillPoints
        {
            get
            {
                return _skill_points;
            }
            set
            {
                _skill_points = value;
            }
        }

        private uint _random_reward_icon = 0;
        public uint RandomRewardIcon
        {
            get
            {
                return _random_reward_icon;
            }
            set
            {
                _random_reward_icon = value;
            }
        }

        /// <summary>
        /// 是否是当前关卡
        /// </summary>
        public bool PCurrStageSelected = false;

        /// <summary>
        /// Per-stage highest open ID, defaulting to 0; until it is set, only stages with ID 0 or 1
        /// pass the ID test without stars.
        /// </summary>
        private uint mMaxOpenId = 0;
        public uint MaxOpenId
        {
            set
            {
                mMaxOpenId = value;
            }
            get
            {
                return mMaxOpenId;
            }
        }

        /// <summary>
        /// The mR-prefixed values are plain fields with no logic, except mRName below, which
        /// depends on mRID.
        /// </summary>
        public uint mRID = 0;
        public uint mRLevel = 0;
        public uint mRQuality = 0;
        public uint mRArtId = 0;
        public uint mRAttack = 0;
        public uint mRHp = 0;

        string mrName = string.Empty;
        public string mRName
        {
            set 
            {
                mrName = value;
             }

            // While mRID is non-zero, each read fetches the name by template ID and overwrites
            // anything set through the setter. With mRID 0, the last assigned string is returned,
            // starting empty.
            get
            {
                if (mRID > 0)
                {
                    mrName = StringManager.Sington().GetShipNameByTemplateId(mRID);

                    return mrName;
                }

                return mrName;
            }
        }
        public string mRHobit = string.Empty;
        public string mRAttackType = string.Empty;
        public uint Score = 0;
        /// <summary>
        /// 下一章
        /// </summary>
        public StageData NextStageData = null;

        /// <summary>
        /// 自定义对像,可以保存任何对像
        /// </summary>
        private object mStageDataObjVal = null;
        /// <summary>
        /// Opaque caller-owned object slot; no logic here reads it.
        /// </summary>
        public object PStageDataObjVal
        {
            get
            {
                return mStageDataObjVal;
            }
            set
            {
                mStageDataObjVal = value;
            }
        }
    }
    #endregion
}
