/*
 * Carries out the special part of a skill bullet's effect on a controller. Each public Apply
 * method first reads its own enable flag from mSkillData.mSkillConfig and its tunable values from
 * the bullet's SkillData, then acts. Timed states such as taunt, charm, curse, stun, moon tide,
 * shield and the fleet visual are packed into a SpecialEffectPara and sent through
 * SetSpecialEffect, while cooldown clearing, ratio healing and dragging call the controller
 * directly. ApplySpecialEffectHemato turns damage into a heal over time plus returning visual
 * bullets. ApplySpecialEffectMonster spawns a creature with its own MonsterController and passes
 * it five input values. The constructor registers the effect with its target, and each Apply
 * method sets mIsActive to false once its effect has been applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using FireEngine;
using pxtemplate;

namespace PririVia
{
    /// <summary>
	/// 特殊效果类
	/// </summary>
	public class SpecialEffect:SkillEffect
	{
        /// <summary>
        /// Filled by ApplySpecialEffectMonster from the new-skill-object table; a 0 there is
        /// replaced by a fixed fallback id before the monster template lookup.
        /// </summary>
        public uint mMonsterId;//给一个怪物，这个怪物飞到指定位置并开始自杀倒计时
        /// <summary>
        /// Controller of the creature spawned by ApplySpecialEffectMonster; that method is the only
        /// place it is set.
        /// </summary>
        MonsterController mMonsterCtrl;
        /// <summary>
        /// Random suffix used in the spawned creature's ObjectName.
        /// </summary>
        private int mRandNumber;
        /// <summary>
        /// The five input fields are shared scratch values. The monster effect fills them for the
        /// spawned monster, while the moon tide and shield effects reuse them for the para values
        /// they send.
        /// </summary>
        public float mInputParameter1;
        public float mInputParameter2;
        public float mInputParameter3;
        public float mInputParameter4;
        public float mInputParameter5;
        /// <summary>
        /// mArtId, mAttachNode and mTime are overwritten by each effect before it is applied;
        /// ApplyHealByRatio stores a ratio, not a time, in mTime.
        /// </summary>
        public ulong mArtId;
        public uint mAttachNode;
        public float mTime;
        public SpecialEffect(SkillBulletController controller, Controller target, UnityEngine.Vector3 hitPos, float angle)
            : base(controller, target, hitPos, angle)
        {
            // InitParameter is empty in this class, so the constructor only sets the effect type
            // and registers the effect with its target.
            InitParameter();

            mSkillType = InternalEnumDef.SkillEffectType.TYPE_SPECIAL;

			if (null != mTarget)
			{
				// With a null target nothing is registered.
				mTarget.AddSkillEffectToTarget(this);
			}
		}

        /// <summary>
		/// virtual DoSkillEffect
		/// </summary>
		public override void ApplySkillEffect()
		{

		}

        /// <summary>
		/// 初始化特效
		/// </summary>
		public override void InitEffect()
		{
			base.InitEffect();
		}

        private void BloodBackToFleet(int value)
        {
        }


        /// <summary>
        /// 特殊效果，舰队吸血，针对目标
        /// </summary>
        /// <param name="target">目标(发射的子弹而言，为发射时目标，如果为追踪弹，为当前子弹位置)</param>
        public void ApplySpecialEffectHemato(Controller target ,float baseDamage)
        {
            // When disabled in config this returns before anything is spawned or healed, leaving
            // mIsActive unchanged.
            if (mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_is_valid == 0)
            {
                return;
            }
            UInt32 isToFleet = mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_heal_fleet;//是否回血到整个舰队来

            float pluspercent = 0f;//血管附加血量加成百分比
            // The wisp bonus applies only when this skill's healing bonus sits in wisp slot 1 or
            // 2; otherwise pluspercent stays 0.
            int wispEffectIndex = WispModel.Sington().GetWispEffectIndex(mSkillData.id, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_HEALING);
            if (wispEffectIndex == EnumDef.WispEffectTglIndex.WISP_POS_1)
            {
                pluspercent = WispModel.Sington().wispEffect1Value;
            }
            else if (wispEffectIndex == EnumDef.WispEffectTglIndex.WISP_POS_2)
            {
                pluspercent = WispModel.Sington().wispEffect2Value;
            }

            float percentBlood = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_hematophagia_percent_blood, UInt32.MaxValue);
            float plusBlood = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_hematophagia_plus_blood, UInt32.MaxValue);
            // Example: percentBlood 0.1, baseDamage 500, plusBlood 20 and a 0.2 wisp bonus give
            // (50 + 20) * 1.2 = 84.
            float heal = (percentBlood * baseDamage + plusBlood) * (1 + pluspercent);
            UInt32 healTimes = mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_heal_times;
            float reversespeed = mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_reverse_speed;
            List<ShipController> shipList = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList;//现有舰船列表
            // Any nonzero flag heals the whole fleet; 0 heals only the ship that fired the bullet.
            if (isToFleet > 0)
            {
                //对于当前所有舰船逐个创造子弹
                for (int i = 0; i < shipList.Count; i++)
                {
                    SpecialBullet specialBullet = new SpecialBullet();
                    specialBullet.surviveSecond = reversespeed;
                    specialBullet.Init(mBulletController.GetPosition(), shipList[i].GetTransform());
                    // ratio grows by 2 per ship: ship 0 gets 6, ship 1 gets 8, ship 2 gets 10.
                    specialBullet.ratio = 6 + 2 * i;
                    bool isLoad = specialBullet.LoadGameObject(TemplateInfoModel.Sington().UniversalDataConfig.reverse_bullet_art);
                    // A bullet whose art fails to load is dropped, but the heal below is applied
                    // anyway; the visuals and the healing do not depend on each other.
                    if (isLoad)
                    {
                        ActorCtrlMgr.Sington().specialBulletList.Add(specialBullet);
                    }
                }

                //施加回血effect
                ActorCtrlMgr.Sington().FleetCtrl.HealFleetShipOverTime(reversespeed, healTimes, heal, mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_art);
            }
            else
            {
                SpecialBullet specialBullet = new SpecialBullet();
                specialBullet.surviveSecond = reversespeed;
                specialBullet.Init(mBulletController.GetPosition(), mBulletController.Owner.GetTransform());
                specialBullet.ratio = 6;
                bool isLoad = specialBullet.LoadGameObject(TemplateInfoModel.Sington().UniversalDataConfig.reverse_bullet_art);
                if (isLoad)
                {
                    ActorCtrlMgr.Sington().specialBulletList.Add(specialBullet);
                }
                //施加回血effect
                ActorCtrlMgr.Sington().FleetCtrl.HealShipOverTime(reversespeed, healTimes, heal, mSkillData.mSkillConfig.ns_reach_special_effect_hematophagia_art, mBulletController.Owner as ShipController);//只回到发射这颗子弹的那个舰船
            }


            mIsActive = false;
        }

        /// <summary>
        /// 生成一个怪物
        /// <para>
        /// 特殊效果，调用新技能对象，针对目标
        /// </para>
        /// </summary>
        public void ApplySpecialEffectMonster()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid == 0)
            {
                return;
            }

            // These checks return before mIsActive is touched when the feature is off or the
            // target is missing or not ready.
            if (null == mTarget || false == mTarget.IsActorReady())
            {
                return;
            }

            // Set before the spawn steps. The later returns for a missing template, asset path or
            // creature leave it true; only a completed spawn clears it at the end.
            mIsActive = true;
           
            //取得template表格中的数据 ns_reach_special_effect_new_skill_object_table_id
            UInt32 tableId = mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_table_id * 1000 + mSkillData.level;
            // The table key combines the configured id and the skill level as id * 1000 + level,
            // so id 12 at level 3 looks up 12003.
            NewSkillObjectTableTemplate newSkillObjectTableTemplate = TemplateInfoModel.Sington().GetNewSkillObject(tableId);
            if (newSkillObjectTableTemplate != null)
            {
                mMonsterId = newSkillObjectTableTemplate.monster_id;
            }
            else
            {
                mMonsterId = 0;
            }
            
            //传递到新对象的input_data时，从 ns_reach_special_effect_new_skill_object_inputdata_index_1 到 ns_reach_special_effect_new_skill_object_inputdata_index_5 这五个索引取最后值
            mInputParameter1 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_1, UInt32.MaxValue);//我计算一下最后值传进去
            mInputParameter2 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_2, UInt32.MaxValue);
            mInputParameter3 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_3, UInt32.MaxValue);
            mInputParameter4 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_4, UInt32.MaxValue);
            mInputParameter5 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_new_skill_object_inputdata_index_5, UInt32.MaxValue);

            // mMonsterId is unsigned, so this only catches 0, which both a missing table row and a
            // row whose monster_id is 0 produce.
            if (mMonsterId <= 0)
            {
                mMonsterId = 107;
            }
            MonsterTemplate template = TemplateInfoModel.Sington().GetMonsterTemplate(mMonsterId);
            if (null == template)
            {
                return;
            }

            MonsterProperty tempProp = new MonsterProperty();
            // Monster stats come from the template and battle stats are derived from them; both
            // objects are handed to the controller further down.
            tempProp.RefreshPropertyFromMonsterTemplate(template);

            BattleProperty tempBattleProp = new BattleProperty();
            tempBattleProp.SetMonsterBattleProperty(tempProp, true);
            string filePath = FireVersionFile.Sington().GetAssetByID(tempProp.ArtId);
            // Stops when the monster's ArtId resolves to no asset path, before any creature
            // exists.
            if (filePath == null || filePath.Equals(string.Empty) || filePath.Length == 0)
            {
                FireLogger.LogWarning("Can not get name from monster id");
                return;
            }

            UnityEngine.Vector3 targetPos = mTarget.GetPosition();
            // Spawns at the target's x and z, with the height fixed at 0.3.
            UnityEngine.Vector3 summonPos = new UnityEngine.Vector3(targetPos.x, 0.3f, targetPos.z);
            //临时寄宿对象，调整相关参数
            Creature creature = ActorCtrlMgr.Sington().CreateCreature((UInt32)ActorType.ACTOR_TYPE_MONSTER, filePath, summonPos, UnityEngine.Quaternion.identity );
            if (null != creature)
            {
                // Example: a RandomNumber of 0.5 gives (int)(4999.5 + 1000) = 5999, naming the
                // object SpecialMonsterObject(5999).
                mRandNumber = (int)((BattleMgr.Sington().RandomNumber) * 9999 + 1000);
                creature.ObjectName = "SpecialMonsterObject" + "(" + mRandNumber + ")";
            }
            else
            {
                return;
            }

            //此处有可能模型非法
            creature.Load();

            // Adds the HUD blood bar only when the monster template asks for it.
            if (tempProp.IsShowBlood)
            {
                creature.AddHudBlood();
            }
            // When the reduce flag is set, ReduceSize gets the survival seconds and a uniform 0.2
            // rate; the same survival seconds are later given to the controller.
            if (mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_is_reduce != 0)
            {
                //这种子弹是可以缩小的，这个操作的缩小值是比较奇怪的，会影响所有变大变小特效
                UnityEngine.Vector3 changeRate = new UnityEngine.Vector3(0.2f, 0.2f, 0.2f);
                creature.ReduceSize(mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_survival_sec, changeRate);
            }
            //寄存怪物的控制对象
            mMonsterCtrl = ActorCtrlMgr.Sington().CreateController(ref creature, 0) as MonsterController;//Controller控制对象
            // Faction and type are set before Init, while Prop, BattleProp and the skills are
            // assigned after it. The input values are then written into the BattleProp object just
            // assigned, and Enable(true) comes last.
            mMonsterCtrl.FactionInBattle = this.mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_monster_faction;
            mMonsterCtrl.TypeInBattle = this.mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_monster_type;
            mMonsterCtrl.Init();

            mMonsterCtrl.Prop = tempProp;//怪物的基本属性
            mMonsterCtrl.BattleProp = tempBattleProp;//怪物的自定义属性
            mMonsterCtrl.SetNormalSkill(tempProp.NormalAttackSkill);//怪物的一般技能
            mMonsterCtrl.SetSpecialSkill(tempProp.Skill);//怪物的特殊技能
            mMonsterCtrl.mSurvivalSecond = mSkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_survival_sec;//特效生存时间

            //数据传递重点
            mMonsterCtrl.mIsNewSkillObject = true;
            // These copy the five values read earlier from the bullet's skill data into the
            // monster's battle properties.
            mMonsterCtrl.BattleProp.SpecialInputDataIndex1 = mInputParameter1;
            mMonsterCtrl.BattleProp.SpecialInputDataIndex2 = mInputParameter2;
            mMonsterCtrl.BattleProp.SpecialInputDataIndex3 = mInputParameter3;
            mMonsterCtrl.BattleProp.SpecialInputDataIndex4 = mInputParameter4;
            mMonsterCtrl.BattleProp.SpecialInputDataIndex5 = mInputParameter5;

            mMonsterCtrl.Enable(true);
            //创造特效完成，销毁
            mIsActive = false;
        }
        
        /// <summary>
        /// 特殊效果，CD清空，针对目标
        /// </summary>
        public void ApplySpecialEffectClearCoolDown()
        {
            // When disabled this returns without clearing mIsActive; otherwise it resets the
            // target's skill cooldowns.
            if (mSkillData.mSkillConfig.ns_reach_special_effect_clear_cooldown_is_valid == 0)
            {
                return;
            }
            mTarget.SkillCoolDownOver();
            mIsActive = false;

            // Logs only when the effect manager's debug switch is on.
            if(SkillEffectManager.Instance.mOpenDubugInfo) UnityEngine.Debug.LogError("**** SpecialEffect Clear Cool Down");
        }
        
        /// <summary>
        /// 特殊效果，锁定目标
        /// </summary>
        public void ApplySpecialEffectTaunt()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_taunt_is_valid != 0)
            {

                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_taunt_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_taunt_attach_node;
                // The base duration is the skill's current value for this key; the wisp
                // maintain-time bonus then scales it.
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_moon_tide_limit_sec, UInt32.MaxValue);
                float pluspercent = 0f;//持续时间加成百分比
                int wispEffectIndex = WispModel.Sington().GetWispEffectIndex(mSkillData.id, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_MAINTAIN_TIME);
                if (wispEffectIndex == EnumDef.WispEffectTglIndex.WISP_POS_1)
                {
                    pluspercent = WispModel.Sington().wispEffect1Value;
                }
                else if (wispEffectIndex == EnumDef.WispEffectTglIndex.WISP_POS_2)
                {
                    pluspercent = WispModel.Sington().wispEffect2Value;
                }
                if (pluspercent != 1f)
                    UnityEngine.Debug.Log("wisp affect taunt effect, the multi ratio is:" + pluspercent);
                // Example: 4 seconds with a 0.25 bonus become 4 * 1.25 = 5 seconds; with no
                // matching wisp slot the time is unchanged.
                mTime *= (1 + pluspercent);

                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_TAUNT;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                // Taunt is the only state effect in this class that passes a target: the bullet's
                // owner, which ties the hit controller to the caster.
                paraTemp.mTarget = mBulletController.Owner;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = 0f;
                paraTemp.mPara2 = 0f;

                mTarget.SetSpecialEffect(paraTemp);
            }
            // Runs whether or not the effect was enabled, so the effect is finished after one call
            // either way; the state effects below end the same way.
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果，魅惑，针对目标
        /// </summary>
        public void ApplySpecialEffectCharm()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_charm_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_charm_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_charm_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_charm_last_sec, UInt32.MaxValue);
                //施加效果
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                // Charm, curse and stun differ only in their config keys and EffectType; each
                // sends mTarget a para with no target and both para values at 0.
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_CHARM;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = 0f;
                paraTemp.mPara2 = 0f;
                mTarget.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果，诅咒，针对目标
        /// </summary>
        public void ApplySpecialEffectCurse()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_curse_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_curse_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_curse_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_curse_last_sec, UInt32.MaxValue);
                //施加效果
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_CURSE;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = 0f;
                paraTemp.mPara2 = 0f;
                mTarget.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果，眩晕，针对目标
        /// </summary>
        public void ApplySpecialEffectStun()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_stun_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_stun_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_stun_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_stun_last_sec, UInt32.MaxValue);
                //施加效果
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_STUN;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = 0f;
                paraTemp.mPara2 = 0f;
                mTarget.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果,回复百分比血量
        /// </summary>
        public void ApplyHealByRatio()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_heal_by_ratio_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_heal_by_ratio_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_heal_by_ratio_attach_node;
                // The ratio is kept in mTime and passed as HealByRatio's first argument; no
                // SpecialEffectPara is built for this effect.
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_heal_by_ratio_ratio, UInt32.MaxValue);
                //施加效果
                mTarget.HealByRatio(mTime, mArtId, mAttachNode);
            }
            mIsActive = false;
        }


        /// <summary>
        /// 特殊效果,生成持续显示炮台增强
        /// </summary>
        public void ApplyFleetVisualEffect(Controller ctrl)
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_display_fleet_effect_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_display_fleet_effect_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_display_fleet_effect_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_display_fleet_effect_last_sec, UInt32.MaxValue);

                //施加效果，固定显示子弹攻击炮台特效
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_FLEET_VISUAL_EFFECT;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = 0f;
                paraTemp.mPara2 = 0f;

                // Applied to the ctrl argument rather than mTarget, so the caller chooses which
                // controller shows the effect.
                ctrl.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果，月汐
        /// </summary>
        public void ApplySpecialEffectLifeSteal()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_moon_tide_limit_sec, UInt32.MaxValue);

                mInputParameter1 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_moon_tide_percent_blood, UInt32.MaxValue);
                mInputParameter2 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_moon_tide_plus_blood, UInt32.MaxValue);
                // The art id and heal times are converted to float so all five values fit the
                // float para slots.
                mInputParameter3 = (float)(mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_heal_art_id);
                mInputParameter4 = (float)(mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_heal_times);
                mInputParameter5 = mSkillData.mSkillConfig.ns_reach_special_effect_moon_tide_reverse_speed;

                //施加效果
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_MOON_TIDE;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                // Slot order: 1 percent blood, 2 plus blood, 3 heal art id, 4 heal times, 5
                // reverse speed.
                paraTemp.mPara1 = mInputParameter1;
                paraTemp.mPara2 = mInputParameter2;

                paraTemp.mPara3 = mInputParameter3;
                paraTemp.mPara4 = mInputParameter4;
                paraTemp.mPara5 = mInputParameter5;
                mTarget.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }
        /// <summary>
        ///特殊效果，减免攻击，建立护盾
        /// </summary>
        public void ApplySpecialEffectShield()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_shield_is_valid != 0)
            {
                mArtId = mSkillData.mSkillConfig.ns_reach_special_effect_shield_art;
                mAttachNode = mSkillData.mSkillConfig.ns_reach_special_effect_shield_attach_node;
                mTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_shield_limit_sec, UInt32.MaxValue);

                // Para1 carries the damage reduction rate and Para2 the heal conversion rate;
                // mInputParameter1 and mInputParameter2 are overwritten on the way.
                mInputParameter1 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_shield_reduce_damage_rate, UInt32.MaxValue);
                mInputParameter2 = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_shield_trans_heal_rate, UInt32.MaxValue);
                SpecialEffectPara paraTemp = new SpecialEffectPara();
                paraTemp.mType = (uint)InternalEnumDef.EffectType.EFFECT_SHIELD;
                paraTemp.mArtId = mArtId;
                paraTemp.mAttachNode = mAttachNode;
                paraTemp.mTarget = null;
                paraTemp.mTime = mTime;
                paraTemp.mPara1 = mInputParameter1;
                paraTemp.mPara2 = mInputParameter2;
                mTarget.SetSpecialEffect(paraTemp);
            }
            mIsActive = false;
        }

        /// <summary>
        /// 特殊效果，恶魔之舞，将目标拉向子弹初始位置
        /// </summary>
        public void ApplySpecialEffectChangeLoc()
        {
            if (mSkillData.mSkillConfig.ns_reach_special_effect_change_loc_is_valid != 0)
            {
                // Pulls the target toward where the bullet started, not where it hit.
                mTarget.DragTowardPosition(mBulletController.BulletInitPos);
            }
            mIsActive = false;
        }


		#region virtual function interface
		/// <summary>
		/// virtual function
		/// 更新技能效果中的参数
		/// </summary>
		public override void InitParameter()
		{
		}

		/// <summary>
		/// 销毁
		/// </summary>
		public override void Destroy()
		{
			base.Destroy();
		}
		#endregion


		/// <summary>
		/// 放特效
		/// 根据方法参数可以确定特效的蓝图
		/// </summary>
		private void AddEffect(UInt64 effectId, Controller parent, UInt32 attachNode)
		{
			string path = FireVersionFile.Sington().GetAssetByID(effectId);
			string name = Global.GetAttachNodeName(attachNode);

			// Both a non-empty asset path and an attach node name are needed; otherwise nothing is
			// spawned.
			if (null != path && false == path.Equals(string.Empty) && 0 != path.Length && null != name)
			{
				UnityEngine.Transform parentTran = null;

				if (null != parent && parent.IsActorReady())
				{
					// The named attach node is tried first, falling back to the actor's root
					// transform when that node is missing.
					parentTran = parent.GetTransform(name);

					if (null == parentTran)
					{
						parentTran = parent.GetTransform();
					}
				}

				// The effect appears at mHitPos, takes the parent's rotation and is parented to
				// it.
				FireEngine.FireEffectMgr.Sington().AddEffect(path, mHitPos, parentTran.rotation, parentTran);
			}

		}

	}
}
