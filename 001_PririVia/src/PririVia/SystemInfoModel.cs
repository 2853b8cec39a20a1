/*
 * Holds the game-wide tuning values, art and sound asset ids, drop ranges and monster-slot and
 * guard-cost tables as one shared object reached through Sington(). Fields start with built-in
 * defaults, and RefreshUniversalInfo overwrites them from the UNIVERSAL record and template lists
 * held by TemplateInfoModel. Some values come from an optional JSON variable list that only
 * replaces a default when present and large enough. The slot methods combine the stored
 * monster-slot table with the dock level and purchase count read from RoleModel.
 * GetGuradQualityCost works only after a refresh has filled the guard cost tables.
 */
namespace PririVia
{
    using dataconfig;
    using FireEngine;
    using proto.config;
    using pxtemplate;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Shared settings object: callers read its public fields directly, and RefreshUniversalInfo is
    /// the only shown method that rewrites most of them from server configuration.
    /// </summary>
    internal class SystemInfoModel
    {
        /// <summary>
        /// Per-type multipliers used by GetGuradQualityCost; they stay 0 until RefreshUniversalInfo
        /// runs, so every guard cost is 0 before then.
        /// </summary>
        public System.UInt32 guard_grog_boss;
        public System.UInt32 guard_grog_miniboss;
        public System.UInt32 guard_grog_norm;
        /// <summary>
        /// One entry per dock level, read by index: entry i holds the slots added (num) and the
        /// pearl price (pearl) for level i+1.
        /// </summary>
        public List<MonsterSlotTemplate> monsterSlotInfo;
        public uint availablePvpCount = 0;
        /// <summary>
        /// Searched by GetPickupFromType; it stays null until the first successful refresh, so
        /// lookups before then return null.
        /// </summary>
        private List<PickupTemplate> mPickupTemplateList;
        private uint mBottomAssetId = 0;
        private byte[] mThroughFigureData = null;
        private uint mEatManaArtId = 0;
        public byte[] mapHeightData = null;
        public List<GroundTemplate> listGrounds = null;
        /// <summary>
        /// Starts as an empty list so GetBlocks never returns null before a refresh;
        /// RefreshUniversalInfo then stores the reference to TemplateInfoModel's list in its place.
        /// </summary>
        private List<BlockTemplate> mBlocks = new List<BlockTemplate>();
        /// <summary>
        /// Built-in defaults for the two collision damage pairs below, kept until a refresh
        /// supplies record values.
        /// </summary>
        private float mBottomHeight = 5.0f;
        private float mTerrainTileCollideDamageRatio = 0.2f;
        private float mTerrainTileCollideDamagePlus = 10.0f;
        private float mMonsterCollideDamageRatio = 0.2f;
        private float mMonsterCollideDamagePlus = 10.0f;
        public float collideStunTime = 3.0f;
        public uint collideStunArtId = 0u;
        public uint collideArtAttachNode = 1u;
        //----------------------------------------------------
        //Drop assets
        public float normalStagePickupTime = 10.0f;
        public float pvpPickupTime = 10.0f;
        /// <summary>
        /// Both arrays are indexed by casting a drop_type value to int, so each slot holds the
        /// configured bound for one drop kind; slots that no drop kind writes stay 0.
        /// </summary>
        public UInt32[] normalDropsMinValueList = new UInt32[26];
        public UInt32[] normalDropsMaxValueList = new UInt32[26];
        //--------------------------------------------------------
        //miniboss celebrate
        public float minibossMusicDelay = 0.0f;
        public float minibossHpbarDelay;
        public float minibossFallCoinsDelay;
        public float minibossCoinFallSec;
        public float minibossCoinFallRadius;
        public float minibossPlayerCollectCoinsTime;
        public uint minibossCoinsArtId = 0;
        //--------------------------------------------------------
        //boss celebrate
        public float bossPauseFleetDelay;
        public float bossMusicDelay = 0.0f;
        public float bossAppearDelay = 0.0f;
        public float sirenDisappearDelay = 0.0f;
        public float bossHpbarDelay;
        public float bossCameraPanDelay;
        public float bossStartSpawnDelay;
        public float bossSpawnSirenOutDelay;
        public float bossCameraToFleetDelay;
        public float bossResumeFleetMovementDelay;
        public float bossStartFallCoinsDelay;
        public float bossCoinsFallSec;
        public float bossCoinsFallRadius;
        public float bossPlayerCollectCoinsTime;
        public uint bossCoinsArtId;

        /// <summary>
        /// Has no initializer, so it is 0 unless the JSON variable list supplies a value above
        /// 0.01.
        /// </summary>
        public float dropRangeMin;

        //-------Stamina---------------
        public uint recoverStaminaPerPeriod = 0;
        public uint recoverStaminaPerSecond = 0;

        //--------Art assets----------------
        public uint attackDropValidVfx = 0;
        public uint healthDropValidVfx = 0;
        public uint invincDropValidVfx = 0;
        public uint speedDropValidVfx = 0;
        public uint buildingCompleteVfx = 0;
        public uint buildingDestroyVfx = 0;
        public uint monsterDestroyVfx = 0;
        public uint buildingProgressVfx = 0;
        public uint characterSelectVfx = 0;
        public uint goldExplosionVfx = 0;
        public uint grogExplosionVfx = 0;
        public uint shipSinkingVfx = 0;
        public uint starExplosionVfx = 0;
        public uint victoryCelebrateVfx = 0;
        public uint sirenSpawnBossVfx = 0;
        public uint sirenDisappearVfx = 0;
        public UInt32 targetRingArtId = 0;
        public UInt32 pvpAttackPointArtId = 0;


        //-------- gameplay info
        public float collectResourceIntervalSce;
        /// <summary>
        /// initalMonsterSlotNumber is the base slot count; maxMonsterSlotNumber and the two buy
        /// values below are derived from it and monsterSlotInfo by the slot methods.
        /// </summary>
        public int initalMonsterSlotNumber;
        public int maxMonsterSlotNumber;
        public int buyMonsterSlotAdded = 0;
        public int buyMonsterSlotCost;
        public float tutorialBuilding1PosX = 0.0f;
        public float tutorialBuilding1PosY = 0.0f;
        public float tutorialBuilding2PosX = 0.0f;
        public float tutorialBuilding2PosY = 0.0f;
        public float tutorialGuardMonsterPosX = 0.0f;
        public float tutorialGuardMonsterPosY = 0.0f;
        /// <summary>
        /// Default art id used until the record supplies vfx_asset_id_ship_invu_fx.
        /// </summary>
        public uint shipInvuVfx = 5323;

        //-------------------debug ------------------
        public float movementStunInvuTime = 5.0f;
        public float fleetSpeedLimit = 50.0f;
        public float minBuffSpeedRatio = 0.25f;
        public float moveInvuFlashTime = 0.05f;
        public float attackStunTime = 5.0f;
        public float maxAttackStunTime = 20.0f;
        public float attackStunInvuTime = 10.0f;
        public float tapTargetLockTime = 5.0f;
        /// <summary>
        /// Scale bounds for the target ring; both are replaced from the record on refresh.
        /// </summary>
        public float targetRingMaxScale = 15;
        public float targetRingMinScale = 0.3f;
        /// <summary>
        /// Kept at 0.3 unless the record gives a positive turn_to_target_time.
        /// </summary>
        public float turnToTargetTime = 0.3f;
        //pvp attack tile
        public float pvpLeftAttackPointX = 240;
        public float pvpLeftAttackPointY = 210;
        public float pvpRightAttackPointX = 415;
        public float pvpRightAttackPointY = 205;
        public float pvpBottomAttackPointX = 325;
        public float pvpBottomAttackPointY = 140;
        /// <summary>
        /// Replaced only by a JSON value above 0.01, so a zero or missing entry keeps 30.
        /// </summary>
        public float swipeMinDistance = 30;



        /// <summary>
        /// Replaced only by a JSON value above 0.01.
        /// </summary>
        public float dropRangeMax = 10.0f;
        /// <summary>
        /// Replaced only by a JSON value above 0.001, a lower threshold than the drop range and
        /// swipe values.
        /// </summary>
        public float mobsRedSecondBeenHit = 0.3f;
        //---drop gem pearl lifetime------
        public uint dropSurviveSecond = 5;
        public uint gemSurviveSecond = 5;
        public bool dropCanAbsorb = true;
        public bool gemCanAbsorb = true;
        public int buyStaminaCost = 10;
        public uint goldArtId = 5117;
        public uint grogArtId = 5138;

        //astrologer -----------
        public Int32 gsAstrologerSkill2Id = 9062;
        public Int32 gsAstrologerSkill2ShotNumber = 10;
        public float gsAstrologerSkill2ShotInterval = 0.5f;

        // --------guard -----
        public List<System.UInt32> fcost_quality = new List<System.UInt32>();
        /// <summary>
        /// Per-guard-level cost rows; only replaced when TemplateInfoModel has a list, so an
        /// earlier list survives a refresh that lacks one.
        /// </summary>
        public List<GuardCostTemplate> guard_costs;

        public SystemInfoModel()
        {
        }

        public UInt32 BottomAssetId
        {
            get { return mBottomAssetId; }
        }

        public float BottomHeight
        {
            get { return mBottomHeight; }
        }

        /// <summary>
        /// Result is the period length divided by the amount recovered per period. For example, a
        /// 300 second period that restores 5 stamina gives 60 seconds per point; a zero amount
        /// returns 0 instead of dividing by zero.
        /// </summary>
        public float recoverStaminaTimePerJustOne
        {
            get
            {
                float timePerOne = 0.0f;
                if (recoverStaminaPerPeriod != 0)
                {
                    timePerOne = (float)recoverStaminaPerSecond / (float)recoverStaminaPerPeriod;
                }
                return timePerOne;
            }
        }

        private static SystemInfoModel mModel = null;
        /// <summary>
        /// Creates the instance on the first call and returns that same instance afterward; there
        /// is no locking around the null check.
        /// </summary>
        public static SystemInfoModel Sington()
        {
            if (mModel == null)
            {
                mModel = new SystemInfoModel();
            }

            return mModel;
        }

        public uint GetEatManaArtId()
        {
            return mEatManaArtId;
        }

        public float GetTerrainTileCollideDamageRatio()
        {
            return mTerrainTileCollideDamageRatio;
        }

        public float GetTerrainTileCollideDamagePlus()
        {
            return mTerrainTileCollideDamagePlus;
        }

        public float GetMonsterCollideDamageRatio()
        {
            return mMonsterCollideDamageRatio;
        }

        public float GetMonsterCollideDamagePlus()
        {
            return mMonsterCollideDamagePlus;
        }

        public List<BlockTemplate> GetBlocks()
        {
            return mBlocks;
        }

        public byte[] GetUgcThroughFigureData()
        {
            return mThroughFigureData;
        }

        /// <summary>
        /// Cost is the type multiplier times the sum of a quality cost and a level cost.
        /// quality_level is 1-based, and a level of 0 or above either list's length gives a zero
        /// part. For example, fcost_quality [2,4,6], a matching row with cost_quality [1,3,5],
        /// quality 2 and type 2 with multiplier 10 give 10*(4+3)=70. guard_type values other than
        /// 1, 2 and 3 return 0.
        /// </summary>
        public int GetGuradQualityCost(int quality_level, int guard_level, int guard_type)
        {
            System.UInt32 quality_cost = 0;
            if(this.fcost_quality.Count >= quality_level && quality_level >= 1)
            {
                quality_cost = this.fcost_quality[quality_level - 1];
            }
            System.UInt32 level_cost = 0;
            GuardCostTemplate gt = null;
            if (guard_costs != null)
            foreach(var t in guard_costs)
            {
                if(t.guard_level == guard_level)
                {
                    gt = t;
                }
            }
            if(gt != null && gt.cost_quality.Count >= quality_level && quality_level >= 1)
            {
                level_cost = gt.cost_quality[quality_level - 1];
            }
            // The product is computed in UInt32 arithmetic and then cast to int on return.
            System.UInt32 cost = 0;
            if(guard_type == 1)
            {
                cost = this.guard_grog_norm * (quality_cost + level_cost);
            }
            else if(guard_type == 2)
            {
                cost = this.guard_grog_miniboss * (quality_cost + level_cost);
            }
            else if(guard_type == 3)
            {
                cost = this.guard_grog_boss * (quality_cost + level_cost);
            }

            return (int)cost;
        }

        /// <summary>
        /// Copies every value from the UNIVERSAL record and from TemplateInfoModel's template lists
        /// into this object. It then recomputes the slot limits, tells RoleModel to update its
        /// current slot, and rebuilds the audio map. When the record is null it only logs a
        /// warning, and every field keeps its previous value.
        /// </summary>
        public void RefreshUniversalInfo()
        {

            UNIVERSAL record = TemplateInfoModel.Sington().UniversalDataConfig;
            if (record != null)
            {
                // These four assignments store references to TemplateInfoModel's objects; each one
                // reads through a template object that is assumed to be loaded whenever the record
                // is present.
                mBlocks = TemplateInfoModel.Sington().mUgcBlockTemplateList;
                mThroughFigureData = TemplateInfoModel.Sington().mUgcThroughFigureTemplate.ugc_throughfigure_template;
                listGrounds = TemplateInfoModel.Sington().mUgcGroundTemplate.grounds;
                mapHeightData = TemplateInfoModel.Sington().mUgcTileTemplate.ugc_tile_template;
                // The record's damage and collide values are integers for the flat parts, cast to
                // float to match the getters.
                mEatManaArtId = (UInt32)(record.VFX_eat_mana);
                mTerrainTileCollideDamageRatio = record.tile_lose_blood_rate;
                mTerrainTileCollideDamagePlus = (float)(record.tile_lose_blood_num);
                mMonsterCollideDamageRatio = record.monster_lose_blood_rate;
                mMonsterCollideDamagePlus = (float)(record.monster_lose_blood_num);
                mBottomAssetId = record.bottom_assetid;
                mBottomHeight = record.bottom_height;
                collectResourceIntervalSce = (float)record.collect_rescource_interval_sec;
                fleetSpeedLimit = record.max_fleet_speed;
                minBuffSpeedRatio = record.min_fleet_speed_buff_ratio;

                //drop assets
                normalStagePickupTime = (float)record.normal_stage_pickup_time;
                pvpPickupTime = (float)record.pvp_pickup_time;

                //collide stun related
                collideStunTime = record.collide_stun_time;
                collideArtAttachNode = record.collide_art_attach_node;

                //miniboss celebrate
                minibossMusicDelay = record.mini_boss_play_music_delay;
                minibossHpbarDelay = record.mini_boss_health_bar_delay;
                minibossFallCoinsDelay = record.mini_boss_start_fall_coins_delay;
                minibossCoinFallSec = record.mini_boss_coins_fall_sec;
                minibossCoinFallRadius = record.mini_boss_coins_fall_radius;
                minibossPlayerCollectCoinsTime = record.mini_boss_player_collect_coins_time;
                minibossCoinsArtId = record.mini_boss_coins_art_id;

                //boss celebrate
                bossPauseFleetDelay = record.boss_pause_fleet_delay;
                bossMusicDelay = record.boss_play_music_delay;
                bossHpbarDelay = record.boss_health_bar_delay;
                bossAppearDelay = record.boss_boss_appear_delay;
                sirenDisappearDelay = record.boss_siren_disappear_delay;
                bossCameraPanDelay = record.boss_camera_pan_delay;
                bossStartSpawnDelay = record.boss_start_spawn_delay;
                bossSpawnSirenOutDelay = record.boss_spawn_siren_out_delay;
                bossCameraToFleetDelay = record.boss_camera_to_fleet_delay;
                bossResumeFleetMovementDelay = record.boss_resume_fleet_movement_delay;
                bossStartFallCoinsDelay = record.boss_start_fall_coins_delay;
                bossCoinsFallSec = record.boss_coins_fall_sec;
                bossCoinsFallRadius = record.boss_coins_fall_radius;
                bossPlayerCollectCoinsTime = record.boss_player_collect_coins_time;
                bossCoinsArtId = record.boss_coins_art_id;


                recoverStaminaPerPeriod = record.recover_stamina_per_period;
                recoverStaminaPerSecond = record.recover_stamina_period_second;

                //art assets
                attackDropValidVfx = record.vfx_asset_id_attack_drop_valid_fx;
                healthDropValidVfx = record.vfx_asset_id_health_drop_valid_fx;
                invincDropValidVfx = record.vfx_asset_id_invinc_drop_valid_fx;
                speedDropValidVfx = record.vfx_asset_id_speed_drop_valid_fx;
                buildingCompleteVfx = record.vfx_asset_id_building_complete_art_id;
                buildingDestroyVfx = record.vfx_asset_id_building_destroy_art_id;
                buildingProgressVfx = record.vfx_asset_id_building_progress_art_id;
                characterSelectVfx = record.vfx_asset_id_character_select_sparkle_art_id;
                goldExplosionVfx = record.vfx_asset_id_gold_explosion_art_id;
                grogExplosionVfx = record.vfx_asset_id_grog_explosion_art_id;
                shipSinkingVfx = record.vfx_asset_id_ship_sinking_art_id;
                starExplosionVfx = record.vfx_asset_id_star_explosion_art_id;
                victoryCelebrateVfx = record.vfx_asset_id_victory_celebrate_art_id;
                sirenSpawnBossVfx = record.vfx_asset_id_siren_spawn_boss_fx;
                sirenDisappearVfx = record.vfx_asset_id_siren_disappear_fx;
                monsterDestroyVfx = record.vfx_asset_id_monster_destroy_vfx;
                shipInvuVfx = record.vfx_asset_id_ship_invu_fx;

                //debug
                movementStunInvuTime = record.movement_stun_invu_time;
                attackStunTime = record.attack_stun_time;
                maxAttackStunTime = record.max_attack_stun_time;
                attackStunInvuTime = record.attack_stun_invu_time;
                tapTargetLockTime = record.tap_target_lock_time;
                targetRingMaxScale = record.target_ring_max_scale;
                targetRingMinScale = record.target_ring_min_scale;
                targetRingArtId = record.target_ring_art_id;
                // A zero or negative configured time would leave the turn instant, so only
                // positive values replace the 0.3 default.
                if (record.turn_to_target_time > 0.0f)
                {
                    turnToTargetTime = record.turn_to_target_time;
                }

                //pvp attackpnt
                pvpAttackPointArtId = record.pvp_attack_point_art_id;
                // Each point is converted from a corner to a center by adding half the attack
                // point size, with X using size_x and Y using size_z. For example, left x 200 with
                // size_x 80 gives 240.
                pvpLeftAttackPointX = record.pvp_left_attack_point_x+0.5f * (float)record.pvp_attack_point_size_x;
                pvpLeftAttackPointY = record.pvp_left_attack_point_y+0.5f *(float)record.pvp_attack_point_size_z;
                pvpRightAttackPointX = record.pvp_right_attack_point_x+0.5f * (float)record.pvp_attack_point_size_x;
                pvpRightAttackPointY = record.pvp_right_attack_point_y+0.5f * (float)record.pvp_attack_point_size_z;
                pvpBottomAttackPointX = record.pvp_bottom_attack_point_x+0.5f * (float)record.pvp_attack_point_size_x;
                pvpBottomAttackPointY = record.pvp_bottom_attack_point_y+0.5f * (float)record.pvp_attack_point_size_z;

                //----------drop gem pearl lifetime------
                dropSurviveSecond = record.survive_sec_drop;
                gemSurviveSecond = record.survive_sec_gem;

                // The record stores these flags as integers, and any nonzero value counts as true.
                dropCanAbsorb = (record.can_absorb_drop != 0);
                gemCanAbsorb = (record.can_absorb_gem != 0);

                /////////game play

                //------------------monster slot------------
                initalMonsterSlotNumber = (int)record.initial_monster_slot_number;
                // Reset to 0 here, so if GetMaxAvailableMonsterSlot below finds no usable slot row
                // the maximum stays 0 rather than keeping a stale value.
                maxMonsterSlotNumber = 0;

                // Must be assigned together with initalMonsterSlotNumber before
                // GetMaxAvailableMonsterSlot runs, since that method reads both.
                monsterSlotInfo = TemplateInfoModel.Sington().mListMonsterSlotTemplate;

                // Optional key/value tuning. Each key is applied only when present, so values
                // already held, whether defaults or from an earlier refresh, survive missing keys.
                MiniJsonData variablelist = MiniJsonData.Parse(record.variable_list_info);
                float value = 0.0f;
                if (variablelist != null && variablelist.mData != null)
                {
                    if (variablelist["swipe_min_distance"] != null)
                    {
                        value = (float)variablelist["swipe_min_distance"];
                        if (value > 0.01f) {
                            swipeMinDistance = value;
                        }
                    }
                    if (variablelist["drop_range_min"] != null)
                    {
                        value = (float)variablelist["drop_range_min"];
                        if (value > 0.01f)
                        {
                            dropRangeMin = value;
                        }
                    }
                    if (variablelist["drop_range_max"] != null)
                    {
                        value = (float)variablelist["drop_range_max"];
                        if (value > 0.01f)
                        {
                            dropRangeMax = value;
                        }
                    }
                    if (variablelist["mobs_red_sec_been_hit"] != null)
                    {
                        value = (float)variablelist["mobs_red_sec_been_hit"];
                        if (value > 0.001f)
                        {
                            mobsRedSecondBeenHit = value;
                        }
                    }

                    // Tutorial positions accept any value, including 0 or negatives, unlike the
                    // thresholded values above.
                    if (variablelist["tutorial_building1_x"] != null)
                    {
                        tutorialBuilding1PosX = (float)variablelist["tutorial_building1_x"];
                    }
                    if (variablelist["tutorial_building1_y"] != null)
                    {
                        tutorialBuilding1PosY = (float)variablelist["tutorial_building1_y"];
                    }
                    if (variablelist["tutorial_building2_x"] != null)
                    {
                        tutorialBuilding2PosX = (float)variablelist["tutorial_building2_x"];
                    }
                    if (variablelist["tutorial_building2_y"] != null)
                    {
                        tutorialBuilding2PosY = (float)variablelist["tutorial_building2_y"];
                    }
                    if (variablelist["tutorial_guardmonster_x"] != null)
                    {
                        tutorialGuardMonsterPosX = (float)variablelist["tutorial_guardmonster_x"];
                    }
                    if (variablelist["tutorial_guardmonster_y"] != null)
                    {
                        tutorialGuardMonsterPosY = (float)variablelist["tutorial_guardmonster_y"];
                    }
                    if (variablelist["gs_astrologer_skill2_id"] != null)
                    {
                        gsAstrologerSkill2Id = (Int32)variablelist["gs_astrologer_skill2_id"];
                    }
                    if (variablelist["gs_astrologer_skill2_shot_number"] != null)
                    {
                        gsAstrologerSkill2ShotNumber = (Int32)variablelist["gs_astrologer_skill2_shot_number"];
                    }
                    if (variablelist["gs_astrologer_skill2_shot_interval"] != null)
                    {
                        gsAstrologerSkill2ShotInterval = (float)variablelist["gs_astrologer_skill2_shot_interval"];
                    }
                }

                //------------drops----------------
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_random] =
                    0;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_gold] =
                    record.gold_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_grog] =
                    record.grog_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_health] =
                    0;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_stamina] =
                    1;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_speedboost] =
                    record.speedboost_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_healitem] =
                    record.healitem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_rage] =
                    record.rage_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_invincibility] =
                    record.invincibility_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_extratime] =
                    record.extratime_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r1gem] =
                    record.qual1_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r11gem] =
                    record.qual1_lgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r2gem] =
                    record.qual2_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r22gem] =
                    record.qual2_lgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r3gem] =
                    record.qual3_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r33gem] =
                    record.qual3_lgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r4gem] =
                    record.qual4_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r44gem] =
                    record.qual4_lgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r5gem] =
                    record.qual5_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r55gem] =
                    record.qual5_lgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r6gem] =
                    record.qual6_sgem_max_base_value;
                normalDropsMaxValueList[(int)proto.config.drop_type.drop_r66gem] =
                    record.qual6_lgem_max_base_value;
             
                //---------------------------
                normalDropsMinValueList[(int)proto.config.drop_type.drop_random] =
                    0;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_gold] =
                    record.gold_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_grog] =
                    record.grog_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_health] =
                    0;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_stamina] =
                    1;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_speedboost] =
                    record.speedboost_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_healitem] =
                    record.healitem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_rage] =
                    record.rage_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_invincibility] =
                    record.invincibility_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_extratime] =
                    record.extratime_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r1gem] =
                    record.qual1_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r11gem] =
                    record.qual1_lgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r2gem] =
                    record.qual2_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r22gem] =
                    record.qual2_lgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r3gem] =
                    record.qual3_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r33gem] =
                    record.qual3_lgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r4gem] =
                    record.qual4_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r44gem] =
                    record.qual4_lgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r5gem] =
                    record.qual5_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r55gem] =
                    record.qual5_lgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r6gem] =
                    record.qual6_sgem_min_base_value;
                normalDropsMinValueList[(int)proto.config.drop_type.drop_r66gem] =
                    record.qual6_lgem_min_base_value;
               
                //------------setup monster slot ---------
                GetMaxAvailableMonsterSlot();
                RoleModel.Sington().SetCurrentMonsterSlot();

                //guard--------
                this.fcost_quality.Clear();

                // The multipliers are set before fcost_quality is refilled; GetGuradQualityCost
                // needs both, plus guard_costs, to give nonzero costs.
                this.guard_grog_boss = record.ugc_guard_cost_guard_grog_boss;
                this.guard_grog_miniboss = record.ugc_guard_cost_guard_grog_miniboss;
                this.guard_grog_norm = record.ugc_guard_cost_guard_grog_norm;
                foreach(var i in record.ugc_guard_cost_fcost_quality)
                {
                    this.fcost_quality.Add(i);
                }

                if (TemplateInfoModel.Sington().mListGuardCostTemplate != null)
                {
                    guard_costs = TemplateInfoModel.Sington().mListGuardCostTemplate;
                }

                //pickup items
                mPickupTemplateList =
                    TemplateInfoModel.Sington().mListPickupTemplate;
                //setup audio
                Dictionary<UInt64, UInt64> dic =
                     new Dictionary<ulong, ulong>();
                foreach (SoundTemplate info in
                     TemplateInfoModel.Sington().mListSoundTemplate)
                {
                    // On a duplicate action the first sound asset id is kept and the later one is
                    // only reported in the warning.
                    if (dic.ContainsKey((UInt64)info.action))
                    {
                        string summary = string.Format(
                            "Audio enumeration conflict! <{0},{1}>  <{2},{3}>",
                            info.action, dic[(UInt64)info.action], info.action, info.sound_asset_id);
                        FireLogger.LogWarning(summary);
                    }
                    else
                    {
                        dic[(UInt64)info.action] = (UInt64)info.sound_asset_id;
                    }
                }

                AudioManager.Sington().mTypeToAssetIDDic = dic;
            }
            else
            {
                Debug.LogWarning("the information in the Universal info ACK is Wrong!!!");
            }
        }

        /// <summary>
        /// Linear search returning the first template whose type matches; it returns null when
        /// nothing matches or before the list is loaded.
        /// </summary>
        public PickupTemplate GetPickupFromType(UInt32 type)
        {
            PickupTemplate pt = null;
            if (mPickupTemplateList != null)
            {
                for (int i = 0; i < mPickupTemplateList.Count; i++)
                {
                    if (type == mPickupTemplateList[i].type)
                    {
                        pt = mPickupTemplateList[i];
                        break;
                    }
                }
            }
            return pt;
        }

        /// <summary>
        /// Adds up the slot counts of the first dockLevel rows, treating levels below 1 as 1, and
        /// adds the base count. For example, base 5 with nums [2,3,4] at dock level 2 gives
        /// 5+2+3=10. Buy amount 3 and its pearl price come from row index 1. When the level exceeds
        /// the table or the table is null, no value changes.
        /// </summary>
        public void GetMaxAvailableMonsterSlot()
        {
            int dockLevel = (int)RoleModel.Sington().DockLevel;
            if (dockLevel < 1)
            {
                dockLevel = 1;
            }
            if (monsterSlotInfo != null && dockLevel <= monsterSlotInfo.Count)
            {
                UInt32 numberCount = 0;
                for (int i = 0; i < dockLevel; i++)
                {
                    numberCount += monsterSlotInfo[i].num;
                }
                maxMonsterSlotNumber = initalMonsterSlotNumber + (int)numberCount;
                buyMonsterSlotAdded = (int)monsterSlotInfo[dockLevel - 1].num;
                buyMonsterSlotCost = (int)monsterSlotInfo[dockLevel - 1].pearl;
            }
        }

        /// <summary>
        /// Written only by GetSlotAddCountByBuyTimes and reflect its most recent call.
        /// </summary>
        public UInt32 SlotCostBuyCurrMonsterLv = 0;
        public UInt32 SlotCountBuyCurrMonsterLv = 0;
        public UInt32 SlotMaxCountByMonsterLv = 0;
        public UInt32 SlotCurrCountByMonsterLv = 0;


        /// <summary>
        /// Returns the slots gained by the first times purchases, summing num over rows below both
        /// times and the dock level. It also refreshes the Slot* fields and the same limits that
        /// GetMaxAvailableMonsterSlot sets. For example, dock level 3, nums [2,3,4], pearls
        /// [10,20,30] and times 2 return 5, set the cost to 20 and the count to 3, the max to
        /// base+9 and the current count to base+5.
        /// </summary>
        public UInt32 GetSlotAddCountByBuyTimes(int times)
        {
            int dockLevel = (int)RoleModel.Sington().DockLevel;
            if (dockLevel < 1)
            {
                dockLevel = 1;
            }
            UInt32 returnValue = 0;
            if (monsterSlotInfo != null && dockLevel <= monsterSlotInfo.Count)
            {
                UInt32 numberCountTotal = 0;
                for (int i = 0; i < dockLevel; i++)
                {
                    numberCountTotal += monsterSlotInfo[i].num;
                    if (i < times)
                    {
                        returnValue += monsterSlotInfo[i].num;
                    }
                }
                // Clamped only after the sum loop, so a times of 0 or less returns 0 while the
                // cost and count fields still take row 0.
                if (times <= 0) {
                    times = 1;
                }
                // When times exceeds the dock level, SlotCostBuyCurrMonsterLv and
                // SlotCountBuyCurrMonsterLv keep the values from the previous call.
                if (times <= dockLevel && times >= 1)
                {
                    SlotCostBuyCurrMonsterLv = monsterSlotInfo[times - 1].pearl;
                    SlotCountBuyCurrMonsterLv = monsterSlotInfo[times - 1].num;
                }


                SlotMaxCountByMonsterLv = (UInt32)(initalMonsterSlotNumber) + numberCountTotal;
                SlotCurrCountByMonsterLv = (UInt32)(initalMonsterSlotNumber) + returnValue;

                maxMonsterSlotNumber = initalMonsterSlotNumber + (int)numberCountTotal;
                buyMonsterSlotAdded = (int)monsterSlotInfo[dockLevel - 1].num;
                buyMonsterSlotCost = (int)monsterSlotInfo[dockLevel - 1].pearl;
                
            }

            return returnValue;
        }

        /// <summary>
        /// Purchases left is the dock level, with a floor of 1, minus the purchases already made,
        /// never below 0. For example, level 3 with one purchase leaves 2, and more purchases than
        /// the level give 0.
        /// </summary>
        public int GetSlotNumberOfPurchases()
        {
            int remainTime;
            int dockLevel = (int)RoleModel.Sington().DockLevel;
            if (dockLevel < 1)
            {
                dockLevel = 1;
            }
            int currLevelTimes = (int)RoleModel.Sington().MonsterAddTime;
            remainTime = dockLevel - currLevelTimes;
            return remainTime >= 1 ? remainTime : 0;
        }

        /// <summary>
        /// Returns the cached maximum computed by the last slot calculation, so it reflects the
        /// dock level used then.
        /// </summary>
        public uint GetMaxMonsterSlotByDockLevel(uint level)
        {
            return (uint)maxMonsterSlotNumber;
        }
    }
}
