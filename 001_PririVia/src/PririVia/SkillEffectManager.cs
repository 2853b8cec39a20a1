/*
 * Works out what happens when a skill bullet hits a target. OpenSkillEffect reads the bullet's
 * skill configuration and checks each effect group the configuration enables: direct damage,
 * overtime damage, first, second and self buffs, and a family of special effects. For each group
 * it runs the faction/type check, a hit-rate roll against the battle manager's random number, or
 * both, and then builds and applies the matching effect object. The ability multiplier and the
 * pierce ratio are worked out once per hit by two private helpers and handed to the damage
 * effects. A third helper swaps faction codes while the bullet is charmed. The shared instance
 * keeps mDirectEffectDamage and originSrcCtrl, which are reset at the start of every call.
 */
namespace PririVia
{
    using dataconfig;
    using UnityEngine;

    /// <summary>
    /// <para>技能效果管理器</para>
    /// 
    /// 说明：
    /// 1.技能效果为所有技能阶段产生效果总称
    /// </summary>
    public class SkillEffectManager
    {
        /// <summary>
        /// 技能效果管理器实例
        /// </summary>
        private static SkillEffectManager instance;

        /// <summary>
        /// 打开调试信息
        /// </summary>
        public bool mOpenDubugInfo = false;

        /// <summary>
        /// 直接技能效果伤害值
        /// </summary>
        public float mDirectEffectDamage = 0.0f;

        /// <summary>
        /// 是否来自原始控制器，来自原始控制器的技能效果，会有反隐身提示
        /// </summary>
        public Controller originSrcCtrl;

        /// <summary>
        /// 构造方法
        /// </summary>
        public SkillEffectManager()
        {
        }

        /// <summary>
        /// 获取技能效果管理器
        /// </summary>
        public static SkillEffectManager Instance
        {
            // The instance is created on the first read and the same object is returned after
            // that, so the public fields act as shared state for every caller.
            get
            {
                if (instance == null)
                {
                    instance = new SkillEffectManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// 打开技能效果
        /// </summary>
        /// <param name="bulletCtrl">子弹技能控制器</param>
        /// <param name="target">目标</param>
        /// <param name="hitPos">碰撞位置</param>
        /// <param name="angle">打击方向角</param>
        public bool OpenSkillEffect(SkillBulletController bulletCtrl, Controller target, Vector3 hitPos, float angle)
        {
            // A null bullet stops the call before any effect or shared field is touched, and false
            // is returned.
            if (bulletCtrl == null)
            {
                return false;
            }

            float hitAng = angle;
            Vector3 pos = hitPos;
            Controller ctrl = target;
            SkillBulletController sbc = bulletCtrl;

            // Without skill data there is no configuration to read, so the call returns false. The
            // shared fields and target.IsSplash are left as they were.
            if (sbc.SkillData == null)
            {
                return false;
            }

            SkillEffect skilleff = null;

            // 伤害初始值为零
            this.mDirectEffectDamage = 0.0f;

            // 原始控制器为空
            this.originSrcCtrl = null;

            // This holds each group's hit rate. It is reused and overwritten by every rolled group
            // in turn, so no value carries over from one group to the next.
            float tmpHitValue = 0.0f;

            // 考虑目标阵营类型
            uint tmpFactionType = 0;

            // 加成值
            uint tmpRatio = this.GetAbilityGeneralRatio(sbc.SkillData.mSkillConfig, ctrl);

            // 穿透弹道加成比例
            float tmpThroughValue = this.GetThroughBulletRatio(sbc.SkillData);

            // 命中后是否产生直接技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_direct_effect_is_valid != 0)
            {
                // Direct damage is not given a hit-rate roll. It is applied whenever the
                // faction/type check passes. The multiplier and pierce ratio computed above are
                // worked out once per hit, and only the direct and overtime effects receive them.
                tmpFactionType = this.SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled, sbc.SkillData.mSkillConfig.ns_reach_direct_effect_object_faction);

                // 满足目标阵营类型条件
                if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType, 
                                                               sbc.SkillData.mSkillConfig.ns_reach_direct_effect_object_type))
                {
                    // 产生直接技能效果
                    skilleff = new DirectEffect(sbc, ctrl, pos, hitAng);

                    // 是否为扩散产生的效果
                    if (target.IsSplash)
                    {
                        // The splash mark is copied from the target onto the effect. The target's
                        // own flag is cleared at the end of the call.
                        skilleff.IsSplashEffect = true;
                    }

                    // 加成比例
                    skilleff.SetAbilityRatio(tmpRatio);

                    // 穿透加成比例
                    skilleff.SetThroughDamageRatio(tmpThroughValue);

                    // Both ratios are set before the effect is applied, so that they take part in
                    // this application.
                    skilleff.ApplySkillEffect();
                }
            }

            // 命中后是否产生跳数叠加技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_overtime_effect_is_valid != 0)
            {
                tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled, 
                                                  sbc.SkillData.mSkillConfig.ns_reach_overtime_effect_object_faction);

                // 满足目标阵营类型条件
                if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                               sbc.SkillData.mSkillConfig.ns_reach_overtime_effect_object_type))
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_hit_rate, uint.MaxValue);

                    // The roll succeeds only when the rate is strictly greater than the random
                    // number. For example, a rate of 50 against a random number of 50 produces no
                    // effect. GetAbilityGeneralRatio uses >= instead.
                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生跳数叠加技能效果
                        skilleff = new CycleEffect(sbc, ctrl, pos, hitAng);

                        // 是否为扩散产生的效果
                        if (target.IsSplash)
                        {
                            skilleff.IsSplashEffect = true;
                        }

                        // 加成比例
                        skilleff.SetAbilityRatio(tmpRatio);

                        // 穿透加成比例
                        skilleff.SetThroughDamageRatio(tmpThroughValue);

                        // The overtime effect gets the same multiplier and pierce ratio as the
                        // direct effect from this hit.
                        skilleff.ApplySkillEffect();
                    }
                }
            }

            // 命中后是否产生第一个buff技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_first_buff_is_valid != 0)
            {
                tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled,
                                                  sbc.SkillData.mSkillConfig.ns_reach_first_buff_object_faction);

                // 满足目标阵营类型条件
                if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                               sbc.SkillData.mSkillConfig.ns_reach_first_buff_object_type))
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_first_buff_hit_rate, uint.MaxValue);

                    // Buff effects are given neither the splash mark nor the two ratios. Only the
                    // faction/type check and the roll decide whether they apply.
                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生第一个buff技能效果
                        skilleff = new BuffEffect(sbc, ctrl, pos, hitAng, EnumBuffType.FirstBuff);
                        // The first buff lands on the hit target, not on the shooter.
                        skilleff.ApplySkillEffect();
                    }
                }
            }

            // 命中后是否产生第二个buff技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_second_buff_is_valid != 0)
            {
                tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled,
                                                  sbc.SkillData.mSkillConfig.ns_reach_second_buff_object_faction);

                // 满足目标阵营类型条件
                if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                               sbc.SkillData.mSkillConfig.ns_reach_second_buff_object_type))
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_second_buff_hit_rate, uint.MaxValue);

                    // This roll is separate from the first buff's roll, so one hit can apply both
                    // buffs, either one, or neither.
                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生第二个buff技能效果
                        skilleff = new BuffEffect(sbc, ctrl, pos, hitAng, EnumBuffType.SecondBuff);
                        skilleff.ApplySkillEffect();
                    }
                }
            }

            // 命中后是否产生自身buff技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_self_buff_is_valid != 0)
            {
                tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled,
                                                  sbc.SkillData.mSkillConfig.ns_reach_self_buff_object_faction);

                // 满足目标阵营类型条件
                if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                               sbc.SkillData.mSkillConfig.ns_reach_self_buff_object_type))
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_self_buff_hit_rate, uint.MaxValue);

                    // The roll is checked first. The owner must then be present and ready; if it
                    // is not, no self buff is produced even after a successful roll.
                    if (tmpHitValue > BattleMgr.Sington().RandomNumber && sbc.Owner != null && sbc.Owner.IsActorReady())
                    {
                        Controller owner = sbc.Owner;

                        // When the shooter is the fleet controller itself, the buff is redirected
                        // to a ship.
                        if (owner == ActorCtrlMgr.Sington().FleetCtrl)
                        {
                            // The buff goes to the first ship in the fleet's list, so that list
                            // must contain at least one ship when this branch runs.
                            owner = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList[0];
                        }

                        // 产生自身buff技能效果
                        skilleff = new BuffEffect(sbc, owner, pos, hitAng, EnumBuffType.SelfBuff);
                        // The self buff targets the owner, but it keeps the hit position and angle
                        // of the original impact.
                        skilleff.ApplySkillEffect();
                    }
                }
            }

            // 是否产生特效类技能效果
            if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_is_valid != 0)
            {
                // Every branch below builds its own SpecialEffect and stores it here. Nothing
                // reads the variable after its branch ends.
                SpecialEffect specialeff = null;

                // 是否产生吸血特效类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_hematophagia_is_valid != 0)
                {
                    // Lifesteal uses the faction/type check only, with no hit-rate roll.
                    tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled,
                                                      sbc.SkillData.mSkillConfig.ns_reach_special_effect_hematophagia_object_faction);

                    // 满足目标阵营类型条件
                    if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                                   sbc.SkillData.mSkillConfig.ns_reach_special_effect_hematophagia_object_type))
                    {
                        // 产生吸血特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // 恢复自身的生命
                        if (sbc.Owner != null && sbc.Owner.IsActorReady())
                        {
                            // The heal is based on mDirectEffectDamage. That field was zeroed at
                            // the start of this call, so it holds zero unless the effects applied
                            // earlier in this call changed it.
                            specialeff.ApplySpecialEffectHemato(sbc.Owner, this.mDirectEffectDamage);
                        }
                    }
                }

                // 是否产生月下美人技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_moon_tide_is_valid != 0)
                {
                    // 产生月下美人技能效果
                    specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                    // 恢复自身的生命
                    if (sbc.Owner != null && sbc.Owner.IsActorReady())
                    {
                        // Moon tide, summon and clear-cooldown form a single if/else chain. If
                        // moon tide is enabled, the other two are skipped, and summon in turn
                        // blocks clear-cooldown. Moon tide has no faction check and no roll; it
                        // needs only a ready owner.
                        specialeff.ApplySpecialEffectLifeSteal();
                    }
                }
                else

                // 是否产生召唤物支持物类特效类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_new_skill_object_is_valid != 0)
                {
                    // 产生召唤物支持物类特效类技能效果
                    specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                    // The summon needs no faction check, no roll and no ready owner. It is reached
                    // only when moon tide is disabled.
                    specialeff.ApplySpecialEffectMonster();
                }
                else

                // 是否产生清除技能cool时间类特效类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_clear_cooldown_is_valid != 0)
                {
                    // Clear-cooldown is reached only when neither moon tide nor summon is enabled.
                    // Only this branch of the chain applies the faction/type check.
                    tmpFactionType = SpecialEffectGetSkillFaction(sbc.Prop.CharmEffectEnabled,
                                                   sbc.SkillData.mSkillConfig.ns_reach_special_effect_clear_cooldown_object_faction);

                    // 满足目标阵营类型条件
                    if (BattleMgr.Sington().TargetFactionTypeValid(sbc.Prop.FactionInBattle, ctrl, tmpFactionType,
                                                                   sbc.SkillData.mSkillConfig.ns_reach_special_effect_clear_cooldown_object_type))
                    {
                        // 产生清除技能cool时间类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        specialeff.ApplySpecialEffectClearCoolDown();
                    }
                }

                // 是否产生嘲讽类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_taunt_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_taunt_hit_rate, uint.MaxValue);

                    // From taunt through to the fleet visual, each special effect is gated only by
                    // its own hit-rate roll, with no faction/type check. It lands on ctrl whatever
                    // that target's faction is, and several of these effects can fire on one hit.
                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生嘲讽类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        specialeff.ApplySpecialEffectTaunt();
                    }
                }

                // 是否产生护盾类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_shield_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_shield_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生护盾类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // The shield is applied through an effect built on the hit target, just
                        // like taunt.
                        specialeff.ApplySpecialEffectShield();
                    }
                }

                // 是否产生随机传送类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_change_loc_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_change_loc_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生随机传送类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // Relocation has an independent roll, so it can fire on the same hit as
                        // the effects above.
                        specialeff.ApplySpecialEffectChangeLoc();
                    }
                }

                // 是否产生魅惑类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_charm_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_charm_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生魅惑类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // Charm is applied on the target here. The CharmEffectEnabled flag read by
                        // this method comes from the bullet's own properties, not from this step.
                        specialeff.ApplySpecialEffectCharm();
                    }
                }

                // 是否产生诅咒类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_curse_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_curse_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生诅咒类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // Curse follows the same pattern: one roll, then it is applied to ctrl.
                        specialeff.ApplySpecialEffectCurse();
                    }
                }

                // 是否产生眩晕类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_stun_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_stun_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生眩晕类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // Stun rolls on its own, separately from the other control effects.
                        specialeff.ApplySpecialEffectStun();
                    }
                }

                // 是否产生血量恢复类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_heal_by_ratio_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_heal_by_ratio_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生血量恢复类特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // The ratio-based heal is built on ctrl, with no faction filter.
                        specialeff.ApplyHealByRatio();
                    }
                }

                // 是否产生舰队产生特效类技能效果
                if (sbc.SkillData.mSkillConfig.ns_reach_special_effect_display_fleet_effect_is_valid != 0)
                {
                    // 获取技能命中率
                    tmpHitValue = sbc.SkillData.GetCurValue(SkillValueType.ns_reach_special_effect_display_fleet_effect_hit_rate, uint.MaxValue);

                    if (tmpHitValue > BattleMgr.Sington().RandomNumber)
                    {
                        // 产生舰队特效类技能效果
                        specialeff = new SpecialEffect(sbc, ctrl, pos, hitAng);

                        // The visual is tied to the fleet's first ship no matter who fired, so the
                        // fleet list must not be empty when this branch succeeds.
                        Controller owner = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList[0];
                        // Only the ship is passed in. The effect object still carries the hit
                        // target, position and angle.
                        specialeff.ApplyFleetVisualEffect(owner);
                    }
                }
            }

            // The splash flag is cleared so that the next hit on this target is not treated as
            // splash unless the flag is set again. The early returns above skip this step.
            target.IsSplash = false;

            // True means the hit was processed, not that any effect was actually applied.
            return true;
        }

        /// <summary>
        /// 取得穿透弹道加成比例
        /// </summary>
        /// <param name="skill">技能</param>
        /// <returns>加成比例，1.0f表示100%，2.0f表示200%</returns>
        private float GetThroughBulletRatio(SkillInfo skill)
        {
            // A ratio of 1.0 means no change from piercing. It is returned for a null skill and
            // for any bullet type other than 3 or 4.
            float tmpRatio = 1.0f;

            // For bullet type 3, the current decay rate is read only when its configured initial
            // value is nonzero. For example, type 3 with an initial value of 0.0 returns 1.0.
            if (skill != null && skill.mSkillConfig.ns_fly_bullet_type == 3)
            {
                if (skill.mSkillConfig.ns_fly_straight_bullet_option_3_decayfactor1_rate_initial != 0.0f)
                {
                    tmpRatio = skill.GetCurValue(SkillValueType.ns_fly_straight_bullet_option_3_decayfactor1_rate, uint.MaxValue);
                }
            }
            else if (skill != null && skill.mSkillConfig.ns_fly_bullet_type == 4)
            {
                // Bullet type 4 always reads the current decay rate, with no check on an initial
                // value.
                tmpRatio = skill.GetCurValue(SkillValueType.ns_fly_jump_bullet_option_4_decayfactor1_rate, uint.MaxValue);
            }

            return tmpRatio;
        }

        /// <summary>
        /// 取得加成值
        /// </summary>
        /// <param name="general">技能数据</param>
        /// <param name="target">目标</param>
        /// <returns>加成值为1时表示无加成，为>1时表示伤害将按倍数增加</returns>
        private uint GetAbilityGeneralRatio(dataconfig.SKILL general, Controller target)
        {
            // A multiplier of 1 means no bonus. It is returned when the configuration or the
            // target is null, when the ability does not match, or when the chance roll fails.
            uint tmpRatio = 1;

            // The bonus needs an exact match between the configured proc ability and the target's
            // ability. The chance is then compared with >=, so a chance of 30 against a random
            // number of 30 applies the configured times.
            if (general != null && target != null)
            {
                // 武器能力满足加成
                if (general.ns_reach_general_proc == target.BattleProp.Ability)
                {
                    // 加成概率要大于等于随机数
                    if (general.ns_reach_general_proc_chance >= BattleMgr.Sington().RandomNumber)
                    {
                        // 加成值为1时表示无加成，为10时表示伤害将增加10倍
                        tmpRatio = general.ns_reach_general_proc_times;
                    }
                }
            }

            // The value is returned as configured, so a times value of 10 gives the tenfold case
            // described in the existing comment.
            return tmpRatio;
        }

        /// <summary>
        /// 特效类技能效果
        /// 取得技能效果的阵营
        /// </summary>
        /// <param name="charmEnabled">是否为魅惑状态</param>
        /// <param name="faction">技能效果的阵营</param>
        /// <returns>技能效果的阵营</returns>
        private uint SpecialEffectGetSkillFaction(bool charmEnabled, uint faction)
        {
            uint tmpFaction = faction;

            // The swap happens only while the bullet is charmed. Otherwise the configured faction
            // is returned unchanged.
            if (charmEnabled)
            {
                // Codes 1 and 4 trade places. For example, with charm on, 1 becomes 4 and 4
                // becomes 1.
                if (faction == 1u)
                {
                    tmpFaction = 4u;
                }
                else if(faction == 4u)
                {
                    tmpFaction = 1u;
                }
            }

            // Any code other than 1 or 4, such as 2, comes back unchanged even when charm is on.
            return tmpFaction;
        }
    }
}
