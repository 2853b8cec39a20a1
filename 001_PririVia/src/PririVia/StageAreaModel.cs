/*
 * Turns the server's stage area info into the adventure map. Each stage list becomes a
 * StagePageData holding StageData built from stage templates and rewards, EventData with its
 * difficulty levels, and PvPData. While building, the code chains every stage to the next one
 * across pages through NextStageData, sums the stars earned and tracks the highest stage id with
 * any star. Afterwards it pads the pages so that indices 1 to 10 all exist, and gives every page
 * the shared list of all difficulties. GetStageDataBySID and the page and event views show current
 * data only after a refresh.
 */
using System;
using System.Collections.Generic;
using static pxprotocol.Server;
using pxprotocol;
using pxtemplate;
using dataconfig;
using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// There is only stage data in this model,the other data
    /// including shots data, reward data must seperately put 
    /// into another  model depend on bussiness logic.
    /// </summary>
    public class StageAreaModel
    {
        /// <summary>
        /// Sum of stars over all stages in the last refresh; it is published to the map data and to
        /// RoleModel.
        /// </summary>
        private uint mRoleAllStarCount = 0;
        public bool mSmallMapOpenState = false;
        public string mStageType = string.Empty;
        public int mSamllMapIndex = -1;
        private DefficultyData mTagDefficultyData;
        private PvPData mTagPvPData;
        private StageData mTagStageData;
        private AdventureData mAdventureMapData;
        /// <summary>
        /// Events of each page keyed by the page's campaign id; only pages with at least one event
        /// get an entry.
        /// </summary>
        private Dictionary<uint, List<EventData>> mAdventureEventListDic = new Dictionary<uint, List<EventData>>();
        /// <summary>
        /// Highest stage id with at least one star after the last refresh, or 0 if there is none.
        /// </summary>
        public uint PveMaxUnlockID;
        /// <summary>
        /// Every difficulty of every event across all pages, in build order; each page ends up
        /// referencing this same list.
        /// </summary>
        private List<DefficultyData> mDefficultyDataList = new List<DefficultyData>();
        private StageAreaInfo mStageAreaInof = new StageAreaInfo();


        public StageAreaModel()
        {
        }

        private static StageAreaModel mStageModel = null;

        /// <summary>
        /// Creates the single shared instance on the first call; the map data lives here between
        /// refreshes.
        /// </summary>
        public static StageAreaModel Sington()
        {
            if (mStageModel == null)
            {
                mStageModel = new StageAreaModel();
            }
            return mStageModel;
        }

        // definitions
        #region def

        public DefficultyData TagDefficultyData
        {
            get { return mTagDefficultyData; }
            set { mTagDefficultyData = value; }
        }

        public PvPData TagPvPData
        {
            get { return mTagPvPData; }
            set { mTagPvPData = value; }
        }

        public StageData TagStageData
        {
            get { return mTagStageData; }
            set { mTagStageData = value; }
        }

        public AdventureData PAdventureMapData
        {
            get { return mAdventureMapData; }
            set { mAdventureMapData = value; }
        }

        public Dictionary<uint, List<EventData>> PAdventureEventListDic
        {
            get { return mAdventureEventListDic; }
        }
        public List<DefficultyData> PDefficultyDataList
        {
            get { return mDefficultyDataList; }
        }

        public StageAreaInfo PStageAreaInof
        {
            get { return mStageAreaInof; }
        }

        /// <summary>
        /// Scans the pages in list order, then each page's stages, and returns the first stage
        /// whose ID matches. Pages with a null stage list, such as the padding pages, are skipped.
        /// Returns null when nothing matches or no map data exists yet.
        /// </summary>
        public StageData GetStageDataBySID(uint sid)
        {
            if (mAdventureMapData == null || 
                mAdventureMapData.PStagePageDataList == null)
            {
                return null;
            }
            foreach (StagePageData spd in mAdventureMapData.PStagePageDataList)
            {
                if (spd != null && spd.PStageDataList != null)
                {
                    foreach (StageData sd in spd.PStageDataList)
                    {
                        if (sd != null && sd.ID == sid)
                        {
                            return sd;
                        }
                    }
                }
            }
            return null;
        }

        #endregion
        /// <summary>
        /// Refresh the stage model data, which is from server.
        /// </summary>
        /// <param name="areaInfo"></param>
        public void RefreshStageForMapModel(pxprotocol.Server.StageAreaInfo areaInfo)
        {
            // Page indices start at 1 and grow only for non-null stage lists, so the real pages
            // get consecutive indices.
            uint index = 1;
            PveMaxUnlockID = 0;
            PDefficultyDataList.Clear();

            // The map data object is created once and reused by later refreshes.
            if (mAdventureMapData == null)
            {
                mAdventureMapData = new AdventureData();
            }
            // Pages are rebuilt from nothing on every refresh. When areaInfo is null, only the
            // padding pages added below remain.
            mAdventureMapData.PStagePageDataList.Clear();
            uint openMaxStageId = 0;
            if (areaInfo != null)
            {
                // smallIndexCount numbers events across all pages and is never reset, while
                // stageItemIndexCount is reset for each page.
                uint smallIndexCount = 1;
                uint stageItemIndexCount = 1;
                mRoleAllStarCount = 0;

                // preSData and preSPData are the previously built stage and its page. They carry
                // over between pages, so the last stage of one page can link to the first stage of
                // the next.
                StageData preSData = null;
                StagePageData preSPData = null;
                mAdventureEventListDic.Clear();
                // Stage lists are handled in server order; a null list gets no page and uses no
                // index.
                foreach (StageList stageList in areaInfo.stage_lists)
                {
                    if (stageList != null)
                    {
                        StagePageData stagePageItemData = new StagePageData();
                        stagePageItemData.Index = index;
                        stagePageItemData.PStageDataObjVal = stageList;
                        // The page's campaign id becomes each stage's MapID and the key for the
                        // page's events.
                        stagePageItemData.PCampaingnId=stageList.campaign_id;

                        // openId ends as the smallest stage id on the page, or stays 1000 if every
                        // id is above 1000.
                        uint openId = 1000;

                        // sid counts the page's stages that did not raise openMaxStageId.
                        uint sid = 0;

                        // The list is set to null and recreated only when stages were sent. A page
                        // without stages therefore keeps a null stage list, and both the chaining
                        // and GetStageDataBySID pass over it.
                        stagePageItemData.PStageDataList = null;
                        if (stageList.stages != null)
                        {
                            if (stagePageItemData.PStageDataList == null)
                            {
                                stagePageItemData.PStageDataList = new List<StageData>();
                            }
                            else
                            {
                                stagePageItemData.PStageDataList.Clear();
                            }

                            stageItemIndexCount = 1;
                            foreach (Stage stage in stageList.stages)
                            {
                                // Any of the three template lookups may return null; each field
                                // taken from a missing template falls back to 0.
                                StageTemplate sTemplate = TemplateInfoModel.Sington().GetStageTemplate(stage.id);
                                StageTemplate_General sGeneralTemplate = TemplateInfoModel.Sington().GetStageTemplate_General(stage.id);
                                STAGE_REWARD sReward = TemplateInfoModel.Sington().GetStageReward(stage.id);
                                StageData stageData = new StageData();
                                stageData.ID = stage.id;
                                stageData.MapID = stagePageItemData.PCampaingnId;
                                stageData.ConsumeStamina = sTemplate == null ? 0 : sTemplate.consume_stamina;
                                // The stamina values are a copy of RoleModel's values at refresh
                                // time.
                                stageData.PlayerStamina = RoleModel.Sington().Stamina;
                                stageData.PlayerMaxStamina = RoleModel.Sington().MaxStamina;
                                stageData.RequireLevel = sTemplate == null ? 0 : sTemplate.require_level;
                                stageData.StarRate = stage.star_rate;
                                stageData.UsedTime = stage.used_time;
                                stageData.ObjectType = sGeneralTemplate == null ? 0 : sGeneralTemplate.object_type;
                                stageData.DefeatType = sTemplate == null ? 0 : sTemplate.defeat_type;
                                stageData.Category = sGeneralTemplate == null ? 0 : sGeneralTemplate.category;
                                stageData.Gold = sReward == null ? 0 : sReward.gold;
                                stageData.Exp = sReward == null ? 0 : sReward.exp;
                                stageData.Grog = sReward == null ? 0 : sReward.grog;

                                // Only a stage that carries a ship gets that ship's display
                                // fields, built through a temporary ShipProperty. Hp and attack
                                // are cast to uint, and the habit text is always Aggressive.
                                if (stage.ship != null)
                                {
                                    ShipProperty shipProp = new ShipProperty();
                                    shipProp.RefreshShipProperty(stage.ship);
                                    stageData.mRID = shipProp.GetTID();
                                    stageData.mRArtId = shipProp.Icon;
                                    stageData.mRLevel = shipProp.Level;
                                    stageData.mRQuality = shipProp.ShipQuality;
                                    stageData.mRHp = (uint)shipProp.Hp;
                                    stageData.mRAttack = (uint)shipProp.Attack;
                                    stageData.mRHobit = "Aggressive";
                                    ShipTemplate shipTemplate = TemplateInfoModel.Sington().GetShipTemplate(stage.ship.tid);
                                    stageData.mRAttackType = StringManager.Sington().GetShipAttackType(shipTemplate == null ? 0 : shipTemplate.attack_type_ui);
                                }

                                stageData.SkillPoints = sTemplate == null ? 0 : sTemplate.reward.skill_point;
                                stageData.StarsUnlock = sTemplate == null ? 0 : sTemplate.unlock_star;
                                stageData.RandomRewardIcon = sTemplate == null ? 0 : sTemplate.random_reward_icon;
                                // Index is the stage ID, not the stage's position on the page.
                                stageData.Index = stageData.ID;
                                stageData.PStageDataObjVal = stage;
                                stageData.Score = stage.score;


                                // stageItemIndexCount counts the stages on the current page and
                                // restarts at 1 for each page, so only the page's last stage
                                // becomes a boss stage.
                                if (stageItemIndexCount >= stageList.stages.Count)
                                {
                                    stageData.StageType = STAGE_TYPE.BOSS_STAGE;
                                }
                                else
                                {
                                    // A stage that is not its page's last becomes a defend stage
                                    // when the general template's object type is 1, and an attack
                                    // stage otherwise.
                                    if (stageData.ObjectType == 1)
                                    {
                                        stageData.StageType = STAGE_TYPE.DEFEND_STAGE;
                                    }
                                    else
                                    {
                                        stageData.StageType = STAGE_TYPE.ATTACK_STAGE;
                                    }
                                }

                                // A defeat type of 1, 2 or 3 overrides the choice above, so a
                                // page's last stage with defeat type 1 becomes an attack stage.
                                // Any other defeat type keeps the earlier choice.
                                if (stageData.DefeatType == 3)
                                {
                                    stageData.StageType = STAGE_TYPE.BOSS_STAGE;
                                }
                                else if (stageData.DefeatType == 2)
                                {
                                    stageData.StageType = STAGE_TYPE.MINI_BOSS_STAGE;
                                }
                                else if (stageData.DefeatType == 1)
                                {
                                    stageData.StageType = STAGE_TYPE.ATTACK_STAGE;
                                }

                                // Each of the low three bits of StarRate is one star, and higher
                                // bits are ignored. Example: StarRate 5 has bits 0 and 2 set and
                                // gives 2 stars; 7 gives 3.
                                uint starCount = 0;
                                if ((stageData.StarRate & 0x1) != 0)
                                {
                                    starCount += 1;
                                }
                                if ((stageData.StarRate & 0x2) != 0)
                                {
                                    starCount += 1;
                                }
                                if ((stageData.StarRate & 0x4) != 0)
                                {
                                    starCount += 1;
                                }

                                if (openId >= stageData.ID)
                                {
                                    openId = stageData.ID;
                                }
                                // Every earned star adds to the area total, whether or not the
                                // stage raises the maximum id.
                                if (starCount > 0)
                                {
                                    mRoleAllStarCount += starCount;
                                }

                                // openMaxStageId is not reset between pages, so it ends as the
                                // highest stage id with any star in the whole area.
                                if(starCount > 0 && (openMaxStageId <= stageData.ID))
                                {
                                    openMaxStageId = stageData.ID;
                                }
                                else
                                {
                                    sid++;
                                }   
                                //Set The Big Page Model Data
                                stagePageItemData.PStageDataList.Add(stageData);
                                stageItemIndexCount += 1;
                                // Chaining: the very first stage only becomes preSData, and each
                                // later stage on the same page becomes the previous stage's
                                // NextStageData.
                                if (preSPData == null)
                                {
                                    preSPData = stagePageItemData;
                                    if (preSData != null && preSPData.PStageDataList.Contains(preSData) == true)
                                    {
                                        int ddex = preSPData.PStageDataList.IndexOf(preSData);
                                        preSPData.PStageDataList[ddex].NextStageData = stageData;
                                        preSData = stageData;
                                    }
                                    else if (preSData == null)
                                    {
                                        preSData = stageData;
                                    }
                                }
                                else if (preSPData == stagePageItemData)
                                {
                                    if (preSData != null && preSData != stageData && preSPData.PStageDataList.Contains(preSData) == true)
                                    {
                                        int ddex = preSPData.PStageDataList.IndexOf(preSData);
                                        preSPData.PStageDataList[ddex].NextStageData = stageData;
                                        preSData = stageData;
                                    }
                                }
                                else if (preSPData != stagePageItemData)
                                {
                                    //Set The All Model Data
                                    if (mAdventureMapData.PStagePageDataList.Contains(preSPData) == true)
                                    {
                                        if (preSData != null && preSPData.PStageDataList.Contains(preSData) == true)
                                        {
                                            int sId = mAdventureMapData.PStagePageDataList.IndexOf(preSPData);
                                            int sdId = preSPData.PStageDataList.IndexOf(preSData);
                                            mAdventureMapData.PStagePageDataList[sId].PStageDataList[sdId].NextStageData = stageData;
                                        }
                                        preSData = stageData;
                                        preSPData = stagePageItemData;
                                    }
                                }
                            }
                            // MaxOpenId is the running maximum at the end of this page, so earlier
                            // pages can record a lower value than later ones.
                            foreach (StageData stageData in stagePageItemData.PStageDataList)
                            {
                                if (stageData != null)
                                {
                                    stageData.MaxOpenId = openMaxStageId;
                                }
                            }
                        }

                        //Event
                        stagePageItemData.PEventDataList = null;
                        // Events use the same null reset, so a page without events keeps a null
                        // event list.
                        if (stageList.events != null)
                        {
                            if (stagePageItemData.PEventDataList == null)
                            {
                                stagePageItemData.PEventDataList = new List<EventData>();
                            }
                            else
                            {
                                stagePageItemData.PEventDataList.Clear();
                            }
                            List<EventData> tData = new List<EventData>();
                            foreach (pxprotocol.Event sEvent in stageList.events)
                            {

                                EventTemplate eTemplate = TemplateInfoModel.Sington().GetEventTemplate(sEvent.id);
                                EventTemplate_General eGeneralTemplate = TemplateInfoModel.Sington().GetEventTemplate_General(sEvent.id);
                                EventData eventData = new EventData();
                                eventData.ID = sEvent.id;
                                eventData.Category = eGeneralTemplate == null ? 0 : eGeneralTemplate.category;
                                eventData.CooldownTime = sEvent.cooldown_time;
                                eventData.CurTimes = sEvent.cur_times;
                                eventData.MaxTimes = eTemplate == null ? 0 : eTemplate.partake_limit.count;
                                eventData.ObjectType = eGeneralTemplate == null ? 0 : eGeneralTemplate.object_type;
                                eventData.RandomRewardIcon = eTemplate == null ? 0 : eTemplate.random_reward_icon;
                                eventData.StarsUnlock = eTemplate == null ? 0 : eTemplate.stars_unlock;
                                // The event index continues across pages. Two events on page 1 get
                                // 1 and 2, and the first event on page 2 gets 3.
                                eventData.Index = smallIndexCount;
                                eventData.PlayerStamina = RoleModel.Sington().Stamina;
                                eventData.PlayerMaxStamina = RoleModel.Sington().MaxStamina;
                                eventData.PEventDataObjVal = sEvent;
                                eventData.mDefficultyDataList.Clear();
                                if (sEvent.difficulties != null)
                                {

                                    int DiffIindex = 0;
                                    uint preObjCount = 1;
                                    // Each non-null server difficulty is matched to the first
                                    // template difficulty with the same difficulty_id. When there
                                    // is no match, every cost and quality taken from the template
                                    // is 0.
                                    foreach (pxprotocol.Event.Difficulty sDiff in sEvent.difficulties)
                                    {
                                        if (sDiff != null)
                                        {
                                            DefficultyData defficultyData = new DefficultyData();
                                            EventTemplate.Difficulty difficulty = null;
                                            if (eTemplate != null)
                                            {

                                                foreach (EventTemplate.Difficulty diff in eTemplate.difficulty)
                                                {
                                                    if (diff != null)
                                                    {
                                                        if (diff.difficulty_id == sDiff.difficulty_id)
                                                        {
                                                            difficulty = diff;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            defficultyData.EventId = eventData.ID;
                                            defficultyData.Id = sDiff.difficulty_id;
                                            defficultyData.Exp = sDiff.exp;
                                            defficultyData.Gold = sDiff.gold;
                                            defficultyData.Grog = sDiff.grog;
                                            defficultyData.SkillPoints = sDiff.grog;
                                            defficultyData.ObjCount = sDiff.obj_count;
                                            defficultyData.Score = sDiff.score;
                                            defficultyData.StaminaCost = difficulty == null ? 0 : difficulty.stamina_cost;
                                            defficultyData.StarsUnlock = difficulty == null ? 0 : difficulty.stars_unlock;
                                            defficultyData.EventUnlockStar = eventData.StarsUnlock;
                                            defficultyData.ConsumeStamina = difficulty == null ? 0 : difficulty.stamina_cost;
                                            defficultyData.GrogCost = difficulty == null ? 0 : difficulty.grog_cost;
                                            defficultyData.PlayerStamina = RoleModel.Sington().Stamina;
                                            defficultyData.PlayerMaxStamina = RoleModel.Sington().MaxStamina;
                                            defficultyData.PEventData = eventData;
                                            defficultyData.PDefficultyDataObjVal = sDiff;
                                            defficultyData.RewardGem1Quality = difficulty == null ? 0 : difficulty.reward_gem_1_quality;
                                            defficultyData.RewardGem2Quality = difficulty == null ? 0 : difficulty.reward_gem_2_quality;
             
                                            // The position counts only non-null difficulties.
                                            // PreObjCount is the previous difficulty's ObjCount,
                                            // or 1 for the first: object counts 3, 6 and 10 give
                                            // 1, 3 and 6.
                                            DiffIindex += 1;
                                            defficultyData.PreObjCount = preObjCount;
                                            preObjCount = defficultyData.ObjCount;
                                            // Positions 1 to 5 map to EASY through INSANE, and a
                                            // sixth or later difficulty keeps its default type and
                                            // name. Only the first difficulty sets the event's
                                            // stamina cost.
                                            if (DiffIindex <= 1)
                                            {
                                                defficultyData.PEventLeveType = EventLeveType.EASY_EVENT;
                                                defficultyData.Name = "EASY";
                                                eventData.ConsumeStamina = defficultyData.StaminaCost;
                                            }
                                            else if (DiffIindex <= 2)
                                            {
                                                defficultyData.PEventLeveType = EventLeveType.MEDIUM_EVENT;
                                                defficultyData.Name = "MEDIUM";
                                            }
                                            else if (DiffIindex <= 3)
                                            {
                                                defficultyData.PEventLeveType = EventLeveType.HARD_EVENT;
                                                defficultyData.Name = "HARD";
                                            }
                                            else if (DiffIindex <= 4)
                                            {
                                                defficultyData.PEventLeveType = EventLeveType.VERYHARD_EVENT;
                                                defficultyData.Name = "VERYHARD";
                                            }
                                            else if (DiffIindex <= 5)
                                            {
                                                defficultyData.PEventLeveType = EventLeveType.INSANE_EVENT;
                                                defficultyData.Name = "INSANE";
                                            }
                                            // Each difficulty goes into both the model-wide list
                                            // and the event's own list.
                                            mDefficultyDataList.Add(defficultyData);
                                            eventData.mDefficultyDataList.Add(defficultyData);
                                        }//if
                                    }//foreach

                                }
                                stagePageItemData.PEventDataList.Add(eventData);
                                tData.Add(eventData);
                                smallIndexCount += 1;


                            }
                            // Keyed by campaign id. Dictionary.Add throws on a duplicate key, so
                            // two stage lists with events must not share a campaign id within one
                            // refresh.
                            if (tData.Count > 0)
                            {
                                mAdventureEventListDic.Add((uint)stageList.campaign_id, tData);
                            }
                        }

                        //Pvp
                        stagePageItemData.PPvPDataList = null;
                        if (stageList.pvps != null)
                        {
                            // PvP indices restart at 1 for each page, and each entry copies the
                            // server fields with no template lookup.
                            uint eIndex = 1;
                            if (stagePageItemData.PPvPDataList == null)
                            {
                                stagePageItemData.PPvPDataList = new List<PvPData>();
                            }
                            else
                            {
                                stagePageItemData.PPvPDataList.Clear();
                            }
                            foreach (PVP p in stageList.pvps)
                            {
                                PvPData pData = new PvPData();
                                pData.Id = p.id;
                                pData.Index = eIndex;
                                pData.LevelRequired = p.require_level;
                                pData.LastTime = p.lasttime;
                                pData.HasPartook = p.has_partook;
                                pData.HasUnlocked = p.has_unlocked;
                                stagePageItemData.PPvPDataList.Add(pData);
                                eIndex++;
                            }
                        }
                        // The page is added only after its stages are built, which lets the next
                        // page's first stage find it in the chaining check.
                        mAdventureMapData.PStagePageDataList.Add(stagePageItemData);
                        index += 1;

                    }
                }//foreach map
                // The star total and the highest starred id are published only when areaInfo was
                // given.
                mAdventureMapData.RoleAllStarCount = mRoleAllStarCount;
                RoleModel.Sington().AllStarCount = mRoleAllStarCount;
                StagePageData.POpenStageMaxId = openMaxStageId;
            }//if(areaInfo != null)
            // This is set even when areaInfo is null, in which case it is 0.
            PveMaxUnlockID = openMaxStageId;
            // Makes sure pages with indices 1 to 10 exist. An existing page is selected only when
            // UnlockingStagePage is set, and each missing index gets an empty page whose campaign
            // id equals the index. Real pages have indices 1 to n, so the padding adds n+1 to 10
            // in order and the list stays sorted by index; for example, 3 real pages add pages 4
            // to 10.
            for (uint i = 1; i <= 10; i++)
            {
                bool isNotAdd = true;
                foreach (StagePageData spd in mAdventureMapData.PStagePageDataList)
                {
                    if (spd.Index == i)
                    {
                        isNotAdd = false;
                        spd.PStagePageSelected = false;
                        if (spd.UnlockingStagePage)
                        {
                            spd.PStagePageSelected = true;
                        }
                    }
                }
                if (isNotAdd == true)
                {

                    StagePageData spd = new StagePageData();
                    spd.PCampaignName = string.Empty;
                    spd.PCampaingnId = i;
                    spd.Index = i;
                    spd.PStageDataObjVal = null;
                    mAdventureMapData.PStagePageDataList.Add(spd);
                }
            }
            // Every page, padding included, gets a reference to the same model-wide difficulty
            // list, and every event gets the area's star total.
            foreach (StagePageData sPageData in mAdventureMapData.PStagePageDataList)
            {
                if (sPageData.PEventDataList != null)
                {
                    foreach (EventData sData in sPageData.PEventDataList)
                    {
                        sData.RoleAllStarCount = mRoleAllStarCount;
                    }
                }
                if (sPageData != null)
                {
                    sPageData.PDefficultyDataList = mDefficultyDataList;
                }
            }
        }
    }
}
