/*
 * Holds configuration and progress for events, their difficulty tiers and PvP entries as property
 * bags, with a few getters that compute a result instead of returning the stored field. An
 * EventData owns a list of DefficultyData tiers and a list of PlayerData. Its per-difficulty
 * player lists, Score and Waves are rebuilt from those lists on every read. Setting its
 * RoleAllStarCount pushes the value into every tier currently in the list. Name and Desc on
 * EventData and PvPData look up a localized string by id and keep it, falling back to the stored
 * text when the lookup returns empty. Unlock checks compare star counts held here or in the static
 * AdventureData.mStageAllStarCount, so their result can change between reads without any setter
 * being called.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
    /// <summary>
    /// An event with its difficulty tiers in mDefficultyDataList and its players in
    /// mEventAllPlayerList. Tiers added to the list after RoleAllStarCount was set keep their own
    /// star count until the setter runs again.
    /// </summary>
    public class EventData
    {
        private uint _id;
        private string _name;
        private string _desc;
        private uint _object_type;
        private uint _category;
        private uint _cur_times;
        private uint _max_times;
        private uint _cooldown_time;
        private uint _stars_unlock;
        private bool _has_unlocked;
        private uint _consume_stamina;
        public uint PlayerStamina;
        public uint PlayerMaxStamina;
        private uint _random_reward_icon;
        private string _EventName;
        private uint mIndex;
        private uint _score;
        private uint _waves;
        private uint mRoleAllStarCount;
        private object mEventDataObjVal;
        /// <summary>
        /// Icon name used until EventIcon is assigned.
        /// </summary>
        private string mEventIcon = "adventurer";

        /// <summary>
        /// Both public lists start empty rather than null, so the summing and filtering getters
        /// work before anything is added.
        /// </summary>
        public List<DefficultyData> mDefficultyDataList = new List<DefficultyData>();
        public List<PlayerData> mEventAllPlayerList = new List<PlayerData>();
        /// <summary>
        /// Buffers reused by the P*PlayerList getters: each getter returns this same instance on
        /// every read instead of a new list.
        /// </summary>
        private List<PlayerData> mEasyPlayerList = new List<PlayerData>();
        private List<PlayerData> mMediumPlayerList = new List<PlayerData>();
        private List<PlayerData> mHardPlayerList = new List<PlayerData>();

        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        public List<PlayerData> PEasyPlayerList
        {
            get
            {
                // Cleared and refilled on each read, so a list obtained earlier changes whenever
                // this getter is read again. The match on mDiffType is exact and case-sensitive,
                // so a player tagged "easy" is left out.
                mEasyPlayerList.Clear();
                foreach (PlayerData player in mEventAllPlayerList)
                {
                    if (player.mDiffType == "Easy")
                    {
                        mEasyPlayerList.Add(player);
                    }
                }
                return mEasyPlayerList;
            }
        }

        public List<PlayerData> PMediumPlayerList
        {
            get
            {
                // Same reuse as the Easy list: holding the result and reading the property again
                // refills the held list.
                mMediumPlayerList.Clear();
                foreach (PlayerData player in mEventAllPlayerList)
                {
                    if (player.mDiffType == "Medium")
                    {
                        mMediumPlayerList.Add(player);
                    }
                }
                return mMediumPlayerList;
            }
        }

        public List<PlayerData> PHardPlayerList
        {
            get
            {
                // Same reuse as the Easy list; players whose mDiffType is none of the three names
                // appear only in mEventAllPlayerList.
                mHardPlayerList.Clear();
                foreach (PlayerData player in mEventAllPlayerList)
                {
                    if (player.mDiffType == "Hard")
                    {
                        mHardPlayerList.Add(player);
                    }
                }
                return mHardPlayerList;
            }
        }

        public uint Score
        {
            get
            {
                // Recomputed on each read as the sum of every tier's Score, so a value assigned
                // through the setter is replaced by the next read. Example: tiers scoring 100 and
                // 250 give 350; an empty tier list gives 0.
                _score = 0;
                foreach (DefficultyData difficulty in mDefficultyDataList)
                {
                    _score += difficulty.Score;
                }
                return _score;
            }
            set { _score = value; }
        }

        public uint Waves
        {
            get
            {
                _waves = 0;
                foreach (DefficultyData difficulty in mDefficultyDataList)
                {
                    // Adds the three wave parts of each tier rather than the tier's own Waves
                    // field. Example: one tier with 3, 4 and 5 waves and another with 2, 2 and 2
                    // give 18.
                    _waves += difficulty.FirstWaves + difficulty.SecondWaves + difficulty.ThirdWaves;
                }
                return _waves;
            }
            set { _waves = value; }
        }

        public uint RoleAllStarCount
        {
            get { return mRoleAllStarCount; }
            set
            {
                // HasUnlocked on this event reads the stored value.
                mRoleAllStarCount = value;
                // Copies the count into each tier now in the list; tiers added later do not
                // receive it.
                foreach (DefficultyData difficulty in mDefficultyDataList)
                {
                    difficulty.RoleAllStarCount = mRoleAllStarCount;
                }
            }
        }

        public uint Index
        {
            get { return mIndex; }
            set { mIndex = value; }
        }

        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get
            {
                // The key is built from the id, e.g. ID 12 gives "EVENTS_12_NAME". A non-empty
                // lookup result replaces _name, so it overrides any name set earlier and is kept
                // even if a later lookup returns empty.
                string localized = StringManager.Sington().GetString("EVENTS_" + ((int)_id).ToString() + "_NAME");
                if (localized != string.Empty)
                {
                    _name = localized;
                }
                return _name;
            }
            set { _name = value; }
        }

        public string Desc
        {
            get
            {
                // Same scheme as Name with the "_DESC" suffix, e.g. "EVENTS_12_DESC".
                string localized = StringManager.Sington().GetString("EVENTS_" + ((int)_id).ToString() + "_DESC");
                if (localized != string.Empty)
                {
                    _desc = localized;
                }
                return _desc;
            }
            set { _desc = value; }
        }

        public uint ObjectType
        {
            get { return _object_type; }
            set { _object_type = value; }
        }

        public uint Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public uint CurTimes
        {
            get { return _cur_times; }
            set { _cur_times = value; }
        }

        public uint MaxTimes
        {
            get { return _max_times; }
            set { _max_times = value; }
        }

        public uint CooldownTime
        {
            get { return _cooldown_time; }
            set { _cooldown_time = value; }
        }

        public uint StarsUnlock
        {
            get { return _stars_unlock; }
            set { _stars_unlock = value; }
        }

        public bool HasUnlocked
        {
            get
            {
                // The stored flag is recomputed on each read, so a value assigned through the
                // setter does not survive the next read.
                _has_unlocked = false;
                // Unlocked when the required stars do not exceed RoleAllStarCount. Example:
                // StarsUnlock 10 with 12 stars gives true, with 9 gives false; a StarsUnlock of 0
                // is always unlocked.
                if (StarsUnlock <= mRoleAllStarCount)
                {
                    _has_unlocked = true;
                }
                return _has_unlocked;
            }
            set { _has_unlocked = value; }
        }

        public uint ConsumeStamina
        {
            get { return _consume_stamina; }
            set { _consume_stamina = value; }
        }

        public uint RandomRewardIcon
        {
            get { return _random_reward_icon; }
            set { _random_reward_icon = value; }
        }

        public string EventIcon
        {
            get { return mEventIcon; }
            set { mEventIcon = value; }
        }

        public object PEventDataObjVal
        {
            get { return mEventDataObjVal; }
            set { mEventDataObjVal = value; }
        }
    }

    /// <summary>
    /// One difficulty tier of an event: rewards, wave counts, costs and unlock state. PEventData
    /// and NextDefficultyData are references this class only stores.
    /// </summary>
    public class DefficultyData
    {
        private uint _id;
        private uint _stars_unlock;
        private uint _event_unlock_star;
        private uint _gold;
        private uint _grog;
        private uint _gem01;
        private uint _gem02;
        private uint _skill_points;
        private uint _exp;
        private uint _first_waves;
        private uint _second_waves;
        private uint _third_waves;
        private uint _grog_cost;
        private uint _obj_count;
        private uint _score;
        private uint _waves;
        private uint _stamina_cost;
        private bool _has_unlocked;
        private bool _has_partook;
        private string _name;
        private uint _index;
        private uint _star_rate;
        private uint _consume_stamina;
        public uint PlayerStamina;
        public uint PlayerMaxStamina;
        private EventLeveType mEventLeveType;
        private EventData mEventData;
        public uint EventId;
        public uint PreObjCount;
        public DefficultyData NextDefficultyData;
        public uint RewardGem1Quality;
        public uint RewardGem2Quality;
        private uint mRoleAllStarCount;
        private object mDefficultyDataObjVal;
        /// <summary>
        /// Starts at 1 until Star is assigned.
        /// </summary>
        private int _star = 1;

        public EventData PEventData
        {
            get { return mEventData; }
            set { mEventData = value; }
        }

        public uint Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public uint StarRate
        {
            get { return _star_rate; }
            set { _star_rate = value; }
        }

        public uint StarsUnlock
        {
            get { return _stars_unlock; }
            set { _stars_unlock = value; }
        }

        public uint EventUnlockStar
        {
            get { return _event_unlock_star; }
            set { _event_unlock_star = value; }
        }

        public uint Gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        public uint Grog
        {
            get { return _grog; }
            set { _grog = value; }
        }

        public uint Gem01
        {
            get { return _gem01; }
            set { _gem01 = value; }
        }

        public uint Gem02
        {
            get { return _gem02; }
            set { _gem02 = value; }
        }

        public uint FirstWaves
        {
            get { return _first_waves; }
            set { _first_waves = value; }
        }

        public uint SecondWaves
        {
            get { return _second_waves; }
            set { _second_waves = value; }
        }

        public uint ThirdWaves
        {
            get { return _third_waves; }
            set { _third_waves = value; }
        }

        public uint GrogCost
        {
            get { return _grog_cost; }
            set { _grog_cost = value; }
        }

        public uint ObjCount
        {
            get { return _obj_count; }
            set { _obj_count = value; }
        }

        public uint SkillPoints
        {
            get { return _skill_points; }
            set { _skill_points = value; }
        }

        public uint Exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        public uint Score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// Stored independently of FirstWaves, SecondWaves and ThirdWaves; EventData.Waves sums
        /// those three and does not read this field.
        /// </summary>
        public uint Waves
        {
            get { return _waves; }
            set { _waves = value; }
        }

        public uint StaminaCost
        {
            get { return _stamina_cost; }
            set { _stamina_cost = value; }
        }

        public uint ConsumeStamina
        {
            get { return _consume_stamina; }
            set { _consume_stamina = value; }
        }

        public int Star
        {
            get { return _star; }
            set { _star = value; }
        }

        public bool HasUnlocked
        {
            get
            {
                // Recomputed on each read, so a value assigned through the setter is replaced by
                // the next read.
                _has_unlocked = false;
                // Easy tiers unlock when EventUnlockStar does not exceed the shared stage star
                // total in AdventureData.mStageAllStarCount. Every other tier type unlocks once
                // PreObjCount reaches 3, e.g. a tier with PreObjCount 2 is locked and one with 3
                // is unlocked. StarsUnlock and RoleAllStarCount are not consulted here.
                if (mEventLeveType == EventLeveType.EASY_EVENT)
                {
                    if (_event_unlock_star <= AdventureData.mStageAllStarCount)
                    {
                        _has_unlocked = true;
                    }
                }
                else if (PreObjCount >= 3)
                {
                    _has_unlocked = true;
                }
                return _has_unlocked;
            }
            set { _has_unlocked = value; }
        }

        public bool HasPartook
        {
            get { return _has_partook; }
            set { _has_partook = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public EventLeveType PEventLeveType
        {
            get { return mEventLeveType; }
            set { mEventLeveType = value; }
        }

        public uint RoleAllStarCount
        {
            get { return mRoleAllStarCount; }
            // Written for every tier in the list whenever EventData.RoleAllStarCount is set.
            set { mRoleAllStarCount = value; }
        }

        public object PDefficultyDataObjVal
        {
            get { return mDefficultyDataObjVal; }
            set { mDefficultyDataObjVal = value; }
        }
    }

    /// <summary>
    /// A PvP entry. Unlike the other two classes its HasUnlocked is a plain stored flag with no
    /// computed check, and only Name and Desc go through localization.
    /// </summary>
    public class PvPData
    {
        private uint _id;
        private string _name;
        private string _desc;
        private uint _level_required;
        private uint _gold;
        private uint _grog;
        private uint _skill_points;
        private uint _exp;
        private uint _stamina;
        private uint _lasttime;
        private bool _has_unlocked;
        private bool _has_partook;
        private string _pvpname;
        private uint mIndex;
        private object mPvPDataObjVal;

        public uint Index
        {
            get { return mIndex; }
            set { mIndex = value; }
        }

        public object PPvPDataObjVal
        {
            get { return mPvPDataObjVal; }
            set { mPvPDataObjVal = value; }
        }

        public uint Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint LevelRequired
        {
            get { return _level_required; }
            set { _level_required = value; }
        }

        public uint Gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        public uint Grog
        {
            get { return _grog; }
            set { _grog = value; }
        }

        public uint SkillPoints
        {
            get { return _skill_points; }
            set { _skill_points = value; }
        }

        public uint Exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        public uint Stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }

        public uint LastTime
        {
            get { return _lasttime; }
            set { _lasttime = value; }
        }

        public bool HasUnlocked
        {
            get { return _has_unlocked; }
            set { _has_unlocked = value; }
        }

        public bool HasPartook
        {
            get { return _has_partook; }
            set { _has_partook = value; }
        }

        public string PvPName
        {
            get { return _pvpname; }
            set { _pvpname = value; }
        }

        public string Name
        {
            get
            {
                // Same lookup as EventData.Name but with the "PVP_" prefix, e.g. Id 3 gives
                // "PVP_3_NAME". A non-empty result is kept in _name.
                string localized = StringManager.Sington().GetString("PVP_" + ((int)_id).ToString() + "_NAME");
                if (localized != string.Empty)
                {
                    _name = localized;
                }
                return _name;
            }
            set { _name = value; }
        }

        public string Desc
        {
            get
            {
                // Uses the "_DESC" suffix, e.g. "PVP_3_DESC"; the stored text is returned when the
                // lookup is empty.
                string localized = StringManager.Sington().GetString("PVP_" + ((int)_id).ToString() + "_DESC");
                if (localized != string.Empty)
                {
                    _desc = localized;
                }
                return _desc;
            }
            set { _desc = value; }
        }
    }
}
