/*
 * Keeps the per-battle stage settings for the client in one shared instance reached through
 * Sington. Refresh first reads the seed, helper and skill ship from the server battle message.
 * Then, by BattleInfoModel's battle begin type, it fills map size, spawn point, time limits, star
 * thresholds, art ids and drop caps from stage, test-level, PvP or event templates held by
 * TemplateInfoModel. SetPvpEnemyInfo and SetRevengeEnemyInfo record the opponent separately.
 * Because the instance persists, every field a branch does not write keeps the value from the
 * previous battle.
 */
#region usings

using System;
using pxprotocol;
using pxtemplate;

#endregion

namespace PririVia
{
    class StageInfoModel
    {
        static StageInfoModel mStageInfoModel = null ;
        //用于事件类关卡的宝箱数量配置
        private const uint EVENT_DROPS_MAX_NUMBER = 10000;

        uint mRandomSeed;
        uint mMapWidth;
        uint mMapHeight;
        float mPlayerIniPointX;	// 我方对象的初始坐标
        float mPlayerIniPointY;
        uint mPlayerIniDir;	
        uint mPlayerIniSpeed;
        uint mPlayerIniAcc;
        uint mTimeLimit;
        uint mTwoStarSec;
        uint mThreeStarSec;
        uint mMapIniTime;
        uint mSecondsOfDayInMap;
        uint mStageEntranceLayoutArt = 0;
        uint mLevelBaseTerrainArt = 0;
        uint mStageCategory;
        uint mStageTargetType;
        uint mBattleDefeatType = 0;

        #region 非德国战斗模式下统一获得
        uint mBossAreaMaxPosX = 0;
        uint mBossAreaMaxPosY = 0;
        uint mBossAreaMinPosX = 0;
        uint mBossAreaMinPosY = 0;
        /// <summary>
        /// Filled only in the stage and test-level branch of Refresh, from the stage template;
        /// other battle types leave the previous value.
        /// </summary>
        public uint bossIconId = 0;
        /// <summary>
        /// The two rankings are copied from pvp_info in PvP and revenge battles when that record is
        /// present, and are never reset otherwise.
        /// </summary>
        public double attackerRanking = 0;
        public double defenderRanking = 0;
        /// <summary>
        /// Tile data loaded per stage or per event; set to null in PvP and revenge battles, so
        /// readers must accept null.
        /// </summary>
        public byte[] mapHeightData ;
              byte[] mThroughFigureData;
        // 船长技能携带
        pxprotocol.Ship mGlobalSkillShip = null;
        /// <summary>
        /// Replaced by the stage template value in stage and test-level battles, so this default
        /// holds only until then. The mob wake and shadow ids below are not written anywhere in
        /// this class.
        /// </summary>
        public uint captainShipWakeArt = 5250;	// 海浪
        public uint mobWakeArt = 5253;	// 海浪
        public uint mobShadowArt = 5275;	// 影子
        /// <summary>
        /// The enemy fields are written only by SetPvpEnemyInfo and SetRevengeEnemyInfo.
        /// </summary>
        public string enemyName = String.Empty;
        public ulong enemyUid;
        public uint enemyLevel;
        BattleHelper  battleHelpInfo;
        public uint bossBattleCoinNumber;
        public uint  bossBattleCoinValue;

        //每种特殊掉落，掉落的最大次数，第0位为哨兵，所以所有索引+1
        //金币，热朗姆，法力，金色水晶，加速，回血道具，怒气道具，无敌道具，时间道具，关卡星座
        //兰特，拉姆，锰，克里斯特石，四阶蓝色石，五阶蓝色石，四阶等离子石，五阶等离子石，四阶偏振石，五阶偏振石，四阶暗物质石，五阶暗物质石
        uint[] mDropsMaxTimes = new uint[26];
        #endregion
        
        public StageInfoModel()
        {
            
          
        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards. The public
        /// constructor still allows separate instances, which a Refresh on the singleton would not
        /// touch.
        /// </summary>
        public static StageInfoModel Sington()
        {
            if( mStageInfoModel == null) 
            {
                mStageInfoModel = new StageInfoModel();
            }
            return mStageInfoModel;
        }

        public uint MapWidth
        {
            get { return mMapWidth; }
            set { mMapWidth = value; }
        }

        public uint MapHeight
        {
            get { return mMapHeight; }
            set { mMapHeight = value; }
        }

        public float PlayerIniPointX
        {
            get { return mPlayerIniPointX; }
            set { mPlayerIniPointX = value; }
        }

        public float PlayerIniPointY
        {
            get { return mPlayerIniPointY; }
            set { mPlayerIniPointY = value; }
        }

        public uint PlayerIniDir
        {
            get { return mPlayerIniDir; }
            set { mPlayerIniDir = value; }
        }

        public uint PlayerIniSpeed
        {
            get { return mPlayerIniSpeed; }
            set { mPlayerIniSpeed = value; }
        }

        public uint PlayerIniAcc
        {
            get { return mPlayerIniAcc; }
            set { mPlayerIniAcc = value; }
        }

        public uint TimeLimit
        {
            get { return mTimeLimit; }
            set { mTimeLimit = value; }
        }

        /// <summary>
        /// Passes through the stage or event passability data loaded in Refresh; it is null in PvP
        /// and revenge battles.
        /// </summary>
        public byte[] ThroughFigureData
        {
            get { return mThroughFigureData; }
            set { mThroughFigureData = value; }
        }


        public uint TwoStarSec
        {
            get { return mTwoStarSec; }
            set { mTwoStarSec = value; }
        }

        public uint ThreeStarSec
        {
            get { return mThreeStarSec; }
            set { mThreeStarSec = value; }
        }

        public uint mapIniTime
        {
            get { return mMapIniTime; }
            set { mMapIniTime = value; }
        }

        public uint SecondsOfDayInMap
        {
            get { return mSecondsOfDayInMap; }
            set { mSecondsOfDayInMap = value; }
        }

        // 关卡出口美术
        public uint StageEntranceLayoutArt
        {
            get { return mStageEntranceLayoutArt; }
            set { mStageEntranceLayoutArt = value; }
        }
        // 地图背景美术
        public uint LevelBaseTerrainArt
        {
            get { return mLevelBaseTerrainArt; }
            set { mLevelBaseTerrainArt = value; }
        }

        // 关卡类别
        public uint StageCategory
        {
            get { return mStageCategory; }
            set { mStageCategory = value; }
        }

        // 关卡目标类别
        public uint StageTargetType
        {
            get { return mStageTargetType; }
            set { mStageTargetType = value; }
        }

        // 战斗的失败条件
        public uint BattleDefeatType
        {
            get { return mBattleDefeatType; }
            set { mBattleDefeatType = value; }
        }

        public uint BossAreaMaxPosX
        {
            get { return mBossAreaMaxPosX; }
            set { mBossAreaMaxPosX = value; }
        }
        public uint BossAreaMaxPosY
        {            
            get { return mBossAreaMaxPosY; }
            set { mBossAreaMaxPosY = value; }
        }
        public uint BossAreaMinPosX
        {
            get { return mBossAreaMinPosX; }
            set { mBossAreaMinPosX = value; }
        }
        public uint BossAreaMinPosY
        {
            get { return mBossAreaMinPosY; }
            set { mBossAreaMinPosY = value; }
        }

        //获得关卡最大物品掉落次数
        public uint[] DropsMaxTimes
        {
            get { return mDropsMaxTimes; }
            set { mDropsMaxTimes = value; }
        }
        public pxprotocol.Ship GlobalSkillShip
        {
            get { return mGlobalSkillShip; }
            set { mGlobalSkillShip = value; }
        }

        /// <summary>
        /// Read-only; only Refresh assigns it, from general_info.seed.
        /// </summary>
        public uint RandomSeed
        {
            get { return mRandomSeed; }
        }

        public BattleHelper BattleHelpInfo
        {
            get { return battleHelpInfo; }
        }

        /// <summary>
        /// Expects general_info to be present, since it is read without a check. If stage_info is
        /// absent, the previous helper stays. The stage id comes from BattleMgr, not from
        /// battleInfo, so BattleMgr must already hold the new stage. Battle types outside the three
        /// branches update only helper, ship and seed.
        /// </summary>
        public void Refresh(pxprotocol.Battle battleInfo)
        {
            if(battleInfo.stage_info != null)
            {
                battleHelpInfo = battleInfo.stage_info.helper;
            }
            mGlobalSkillShip = battleInfo.general_info.global_ship;
            mRandomSeed =  battleInfo.general_info.seed;

            uint stageId = BattleMgr.Sington ().StageId;
            // 如果是战役关或测试玩法关, 刷新为关卡配置表数据
            if(BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE 
				|| BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                // Each template lookup is null-checked on its own, and a missing template leaves
                // the fields it would set at their previous values.
                StageTemplate_General stageTemp = TemplateInfoModel.Sington().GetStageTemplate_General(stageId);
                if(stageTemp != null)
                {
					mMapWidth = stageTemp.map_logic_width;// 地图逻辑宽度
	                mMapHeight = stageTemp.map_logic_height;
					mLevelBaseTerrainArt = stageTemp.level_base_terrain_art;// 地图大背景
                    mStageCategory = stageTemp.category; //关卡类别
                    mStageTargetType = stageTemp.object_type;//目标类型
                }
				
			   StageFleetTemplate stageFleetTemp = TemplateInfoModel.Sington().GetStageFleetTemplate(stageId);
			   if(stageFleetTemp != null)
			   {
					// Template spawn coordinates are shifted by 2.5, so a born point of (10, 4)
					// becomes (12.5, 6.5). PvP sets 2.5 directly, which is the same as a born
					// point of zero.
					mPlayerIniPointX = stageFleetTemp.stage_fleet.player_born_point_x + 2.5f;// 我方对象的初始坐标
	                mPlayerIniPointY = stageFleetTemp.stage_fleet.player_born_point_y + 2.5f;
	                mPlayerIniDir = stageFleetTemp.stage_fleet.player_initial_direction;// 舰队初始朝向
			   }
				
				mThroughFigureData = TemplateInfoModel.Sington().GetStageThroughFigureData(stageId);
				mapHeightData = TemplateInfoModel.Sington().GetStageTileData(stageId);

				// 默认战斗失败条件
				mBattleDefeatType = 1;
	            StageTemplate stageTemp2 = TemplateInfoModel.Sington().GetStageTemplate(stageId);
	            if(stageTemp2 != null)
	            {	
					captainShipWakeArt = stageTemp2.ship_wake_captain_art_id; 	//船长海浪
	                mTimeLimit = stageTemp2.time_limit; // 关卡时间限制                
	                mTwoStarSec = stageTemp2.two_star_need_seconds;
	                mThreeStarSec = stageTemp2.three_star_need_seconds;
	                mBattleDefeatType = stageTemp2.defeat_type;

                    mBossAreaMinPosX = stageTemp2.boss_x_min;
                    mBossAreaMaxPosX = stageTemp2.boss_x_max;
                    mBossAreaMinPosY = stageTemp2.boss_y_min;
                    mBossAreaMaxPosY = stageTemp2.boss_y_max;
                    bossIconId = stageTemp2.boss_icon;
                    bossBattleCoinNumber = stageTemp2.boss_battle_drop_coins_number;
                    bossBattleCoinValue = stageTemp2.boss_battle_value_for_each_coin;
	                // If the stage template is missing, none of these slots are written and the
	                // caps from the previous battle remain.
	                mDropsMaxTimes[0] = 0;
	                mDropsMaxTimes[1] = stageTemp2.gold_drop_times; 
	                mDropsMaxTimes[2] = stageTemp2.grog_drop_times; 
	                mDropsMaxTimes[3] = stageTemp2.mana_drop_times; 
	                mDropsMaxTimes[4] = stageTemp2.eventstar_drop_times;
	                mDropsMaxTimes[5] = stageTemp2.speedboost_drop_times;
	                mDropsMaxTimes[6] = stageTemp2.healitem_drop_times;
	                mDropsMaxTimes[7] = stageTemp2.rage_drop_times;
	                mDropsMaxTimes[8] = stageTemp2.invincibility_drop_times;
	                mDropsMaxTimes[9] = stageTemp2.extratime_drop_times;
	                // Slots 10 to 13 get a fixed cap of 20 instead of a template value.
	                mDropsMaxTimes[10] = 20;
	                mDropsMaxTimes[11] = 20;
	                mDropsMaxTimes[12] = 20;
	                mDropsMaxTimes[13] = 20;
	                // Slots 14 to 25 alternate small and large gem caps for qualities 1 to 6.
	                mDropsMaxTimes[14] = stageTemp2.qual1_sgem_drop_times;
	                mDropsMaxTimes[15] = stageTemp2.qual1_lgem_drop_times;
	                mDropsMaxTimes[16] = stageTemp2.qual2_sgem_drop_times;
	                mDropsMaxTimes[17] = stageTemp2.qual2_lgem_drop_times;
	                mDropsMaxTimes[18] = stageTemp2.qual3_sgem_drop_times;
	                mDropsMaxTimes[19] = stageTemp2.qual3_lgem_drop_times;
	                mDropsMaxTimes[20] = stageTemp2.qual4_sgem_drop_times;
					mDropsMaxTimes[21] = stageTemp2.qual4_lgem_drop_times;
					mDropsMaxTimes[22] = stageTemp2.qual5_sgem_drop_times;
					mDropsMaxTimes[23] = stageTemp2.qual5_lgem_drop_times;
					mDropsMaxTimes[24] = stageTemp2.qual6_sgem_drop_times;
					mDropsMaxTimes[25] = stageTemp2.qual6_lgem_drop_times;
	            }

                //实验战斗模式：刷新测试关的时间数据
				if(BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
                {
					
                    // Runs after the stage template block, so a test-level template's time limit
                    // and star thresholds override the stage values. All other fields keep what
                    // the stage templates gave.
                    TestLevelTemplate temp = TemplateInfoModel.Sington().GetTestLevelTemplate(stageId);
                    if (temp != null)
                    {
                        mTimeLimit = temp.time_limit;//限时
                        mTwoStarSec = temp.two_star_need_seconds;
                        mThreeStarSec = temp.three_star_need_seconds;
                    }
                }
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_PVP || 
                BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE)
           {
                // When pvp_info is absent, both ratings keep the values from the previous battle.
                if(battleInfo.pvp_info != null)
                {
                    attackerRanking = battleInfo.pvp_info.attacker_rating;
                    defenderRanking = battleInfo.pvp_info.defender_rating;
                }
               
			    // PVP设置
				PvpGeneralTemplate temp = TemplateInfoModel.Sington().mPvpGeneralTemplate; 
				// The PvP template is a single shared one, not looked up by stage id. If it is
				// null, map size, time limit and terrain art stay as before.
				if(temp != null)
                {
		            mMapWidth = temp.map_logic_width;// 地图逻辑宽度
		            mMapHeight = temp.map_logic_height; 
		            mTimeLimit = temp.time_limit; // 关卡时间限制
		           mLevelBaseTerrainArt = temp.level_base_terrain_art;
                }

                // PvP and revenge reset the stage-only data to null or zero so the previous
                // stage's values do not leak in. Drop caps, boss area, defeat type and captain
                // wake art are not reset here and carry over.
                mThroughFigureData = null;
				mapHeightData = null;
	            mTwoStarSec = 0;
	            mThreeStarSec = 0;
	            mStageCategory = 0;
	            mStageTargetType = 0;
	            mPlayerIniPointX = 2.5f;
	            mPlayerIniPointY = 2.5f;
	            mPlayerIniDir = 0;
            
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                //  在副本中的的mapWidth 和 mapHeight
                EventTemplate_General eventTemp = TemplateInfoModel.Sington().GetEventTemplate_General(stageId);
                // Event battles set no defeat type, boss area or captain wake art, so those keep
                // earlier values.
                if (eventTemp != null)
                {
                    mMapWidth = eventTemp.map_logic_width;// 地图逻辑宽度
                    mMapHeight = eventTemp.map_logic_height;
                    mTwoStarSec = eventTemp.two_star_need_seconds;
                    mThreeStarSec = eventTemp.three_star_need_seconds;                                    
                    mLevelBaseTerrainArt = eventTemp.level_base_terrain_art;// 地图大背景                    
                    mStageCategory = eventTemp.category; //关卡类别
                    mStageTargetType = eventTemp.object_type;//目标类型
                }

                EventFleetTemplate eventFleetTemp = TemplateInfoModel.Sington().GetEventFleetTemplate( stageId );
                if(eventFleetTemp != null)
                {
                    mPlayerIniPointX = eventFleetTemp.event_fleet.player_born_point_x + 2.5f;// 我方对象的初始坐标
                    mPlayerIniPointY = eventFleetTemp.event_fleet.player_born_point_y + 2.5f;
                    mPlayerIniDir = eventFleetTemp.event_fleet.player_initial_direction;// 舰队初始朝向
                }

                mThroughFigureData = TemplateInfoModel.Sington().GetEventThroughFigureData(stageId);
                mapHeightData = TemplateInfoModel.Sington().GetEventTileData(stageId);
                // Starts at 5 and is replaced by the first difficulty entry's initial_time only
                // when the event template has a non-empty difficulty list. For example, an
                // initial_time of 60 gives a limit of 60.
                mTimeLimit = 5; //默认 5秒        
                EventTemplate tempData = TemplateInfoModel.Sington ().GetEventTemplate (BattleMgr.Sington ().StageId);
                if (tempData != null && tempData.difficulty != null && tempData.difficulty.Count > 0)
                {
                    mTimeLimit = tempData.difficulty [0].initial_time;
                }
                // Every slot after slot 0 gets EVENT_DROPS_MAX_NUMBER, including slots 10 to 13,
                // which stage battles cap at 20.
                mDropsMaxTimes[0] = 0;
                mDropsMaxTimes[1] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[2] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[3] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[4] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[5] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[6] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[7] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[8] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[9] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[10] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[11] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[12] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[13] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[14] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[15] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[16] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[17] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[18] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[19] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[20] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[21] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[22] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[23] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[24] = EVENT_DROPS_MAX_NUMBER;
                mDropsMaxTimes[25] = EVENT_DROPS_MAX_NUMBER;
            }
          
        }

        /// <summary>
        /// Copies the defender's nickname, level and uid from the match's pvp_info. battle and
        /// pvp_info are read without checks, so the message must carry both. Ratings are left to
        /// Refresh.
        /// </summary>
        public void SetPvpEnemyInfo(pxprotocol.Server.PVPMatch matchInfo)
        {
            enemyName =  matchInfo.battle.pvp_info.defender_nickname;
            enemyLevel = matchInfo.battle.pvp_info.defender_level;
            enemyUid = matchInfo.battle.pvp_info.defender_uid;
        }
        /// <summary>
        /// Same copy as SetPvpEnemyInfo, taken from a revenge scout message instead.
        /// </summary>
        public void SetRevengeEnemyInfo(pxprotocol.Server.PVPRevengeScout  matchInfo)
        {
            enemyName = matchInfo.battle.pvp_info.defender_nickname;
            enemyLevel = matchInfo.battle.pvp_info.defender_level;
            enemyUid = matchInfo.battle.pvp_info.defender_uid;
        }
    }    
}
