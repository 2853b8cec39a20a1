/*
 * Runs the battle side of one combat unit: its stats, its normal and special skills with their
 * cooldowns, target selection, bullet firing, attached visual effects and timed special statuses.
 * SetNormalSkill and SetSpecialSkill copy cooldowns from skill config. SearchTargetForSkill then
 * fills the shared mSearchList, first from a taunt status, then as self, by fleet index or by ring
 * or wedge range. The ShootAt methods turn a target or list into bullet controllers plus cast
 * effect and sound. SetSpecialEffect records timed statuses in two dictionaries keyed by the same
 * type, UpdateSpecialEffect counts them down each frame, and several searches and checks read them
 * back.
 */
using FireEngine;
using System.Collections.Generic;
using System;
using UnityEngine;

namespace PririVia
{
    // 角色控制器类
    public class Controller : BaseController
    {
        /// <summary>
        /// Combat stats, read for attack rate, range, HP, flying state and charm flag;
        /// SetNormalSkill dereferences it without a null check, so it must be assigned first.
        /// </summary>
        protected BattleProperty mBattleProp;

        /// <summary>
        /// Passed as the caster's side to BattleMgr.TargetFactionTypeValid when range searches
        /// filter candidates.
        /// </summary>
        protected uint mFactionInBattle;

        // 枚举值
        protected uint mTypeInBattle;

        /// <summary>
        /// Compared between candidates in single-target range search, where a candidate with a
        /// higher value replaces the current pick regardless of distance.
        /// </summary>
        private uint mTargetPriority = 2; // 普通目标优先级

        //  动态数据
        protected Dictionary<uint, SpecialEffectPara> mSpecialEffectDict = new Dictionary<uint,SpecialEffectPara>();   // 特殊状态数据(如 嘲讽)
        /// <summary>
        /// Holds the FireEffectMgr id of the visual for each status type in mSpecialEffectDict.
        /// Entries are added and removed together with that dictionary, and an id of 0 means no
        /// visual was created.
        /// </summary>
        protected Dictionary<uint, ulong> mSpecialEffectAnimationDict = new Dictionary<uint,ulong>(); // 特殊状态特效数据 (嘲讽效果)

        /// <summary>
        /// The two cooldowns are only changed through SetNormalAttackCoolDown and
        /// SetSpecialSkillCoolDown, which reject values of 0.05 or less.
        /// </summary>
        protected float mNormalAttackCoolDown = 2f;         // 普攻cd,单位s
        protected float mSpecialSkillCoolDown = 2f;         // 主动技能cd,单位s
        private float mDistance;              // 距离目标距离

        protected bool mInStun;

        protected bool mIsSplash;

        // 技能相关
        protected uint mSkillAffectObjectType;                      // 技能所影响目标类型(单体,AE,多个,全部),技能的ns_perform_affect_object_affect_object_num_type配置
        protected uint mSkillAffectMaxNumber;               // 技能所影响的最大目标数,技能的ns_perform_affect_object_multi_num_num配置
        /// <summary>
        /// Shared result of SearchTargetForSkill. It is cleared at the start of each search and by
        /// stun, curse or charm statuses, and SearchList hands out this same live list.
        /// </summary>
        protected List<Controller> mSearchList = new List<Controller>();                // 普通技能的目标选择列表
        protected SkillInfo mNormalSkill;                   // 普通技能
        protected SkillInfo mSpecialSkill;                  // 主动技能
        protected Controller mNormalSkillTarget;            // 普通技能目标
        /// <summary>
        /// Set to the full cooldown or to 0 when a skill is assigned, and to the full cooldown by
        /// SkillCoolDownOver.
        /// </summary>
        protected float mNormalAttackTimer = 0;             // 普通技能计时
        protected float mSpecialSkillTimer = 0;             // 主动技能计时

        protected float mLastGetTargetTime = 0;

        /// <summary>
        /// Gate for AddNoRedundantEffectToActor. An effect plays only when this has reached zero or
        /// below, and each play re-arms it to 0.97.
        /// </summary>
        protected float mNoRedundantEffectTimer = 0.97f;

        // 对象管理器相关 ==============================
        public BattleProperty BattleProp
        {
            get { return mBattleProp; }
            set { mBattleProp = value; }
        }

        public uint FactionInBattle
        {
            get { return mFactionInBattle; }
            set { mFactionInBattle = value; }
        }

        public uint TypeInBattle
        {
            get { return mTypeInBattle; }
            set { mTypeInBattle = value; }
        }

        public uint TargetPriority
        {
            get { return mTargetPriority; }
            set { mTargetPriority = value; }
        }

        public float Distance
        {
            get { return mDistance; }
            set { mDistance = value; }
        }

        /// <summary>
        /// Read-only here; SetSpecialEffect raises it for status type 6 and RemoveSpecialStatus
        /// lowers it when that status expires.
        /// </summary>
        public bool InStun
        {
            get { return mInStun; }
        }

        public bool IsSplash
        {
            get { return mIsSplash; }
            set { mIsSplash = value; }
        }

        public SkillInfo NormalAttackSkill
        {
            get { return mNormalSkill; }
        }

        public SkillInfo SpecialSkill
        {
            get { return mSpecialSkill; }
            set { mSpecialSkill = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see it change on the next search or status
        /// change.
        /// </summary>
        public List<Controller> SearchList
        {
            get { return mSearchList; }
        }

        // function
        public override void Destroy()
        {
            // Drops every reference and empties the owned collections before the base class tears
            // down, so later calls that use these fields will meet null.
            mBattleProp = null;
            mNormalSkill = null;
            mSpecialSkill = null;
            mNormalSkillTarget = null;
            if (mSearchList != null)
            {
                mSearchList.Clear();
            }
            mSearchList = null;
            if (mSpecialEffectDict != null)
            {
                mSpecialEffectDict.Clear();
            }
            mSpecialEffectDict = null;
            if (mSpecialEffectDict != null)
            {
                mSpecialEffectAnimationDict.Clear();
            }
            mSpecialEffectAnimationDict = null;
            base.Destroy();
        }

        #region 影子

        /// <summary>
        /// Callback for FireResMgr.GetAsset started in SetNormalSkill. It destroys any previous
        /// shadow object, instantiates the loaded one, and puts it under the "RootDiveShadow"
        /// singleton when that exists. It then reapplies mShowDiveShadow so the new object takes
        /// the current visibility; a null asset just leaves no shadow.
        /// </summary>
        void OnLoadDiveShadow(string strName, UnityEngine.Object obj)
        {
            if (mDiveShadowGO != null)
            {
                UnityEngine.Object.Destroy(mDiveShadowGO);
            }

            if (obj != null)
            {
                mDiveShadowGO = Global.Instantiate(obj) as GameObject;
            }
            else
            {
                mDiveShadowGO = null;
            }

            GameObject root = Util.GetSingleton("RootDiveShadow");
            if (mDiveShadowGO != null && root != null)
            {
                mDiveShadowGO.transform.parent = root.transform;
            }

            ShowDiveShadow(mShowDiveShadow);
        }

        #endregion

        // 配置技能
        // 普通技能
        public void SetNormalSkill(SkillInfo skill)
        {
            // Only a skill whose config type is 1 is accepted. Anything else, including null,
            // leaves mNormalSkill as it was and only resets the cooldown to 1 second with the
            // timer at 0.
            if (skill != null && skill.mSkillConfig != null
                && skill.mSkillConfig.type == 1)	// 必须是普攻
            {
                // The previous skill's shadow id is kept so a shadow asset is requested only when
                // the new skill needs a non-zero id different from the old one; reassigning the
                // same skill does not reload it.
                uint preSkillDiveShadowId = 0;
                if (mNormalSkill != null && mNormalSkill.mSkillConfig != null)
                {
                    preSkillDiveShadowId = mNormalSkill.mSkillConfig.attack_jump_dive_shadow_id;
                }
                mNormalSkill = skill;

                // 跳跃状态 投影 attack_jump_dive_shadow_id
                if (mNormalSkill != null && mNormalSkill.mSkillConfig != null
                    && mNormalSkill.mSkillConfig.attack_jump_dive_shadow_id != 0
                    && mNormalSkill.mSkillConfig.attack_jump_dive_shadow_id != preSkillDiveShadowId)
                {
                    string szName = FireVersionFile.Sington().GetAssetByID(mNormalSkill.mSkillConfig.attack_jump_dive_shadow_id);
                    if (szName != null && szName.Length > 0)
                    {
                        FireResMgr.Sington().GetAsset(szName, OnLoadDiveShadow);
                    }
                    
                }

                // Attack rate is hits per second, so the cooldown is its inverse: a rate of 0.5
                // gives 1 / 0.5 = 2 seconds. Without a positive rate the config's initial cooldown
                // is used.
                if (mBattleProp.AttackRate > 0)
                {
                    SetNormalAttackCoolDown(1f / mBattleProp.AttackRate); // 按照攻速设置cd
                }
                else
                {
                    SetNormalAttackCoolDown(skill.mSkillConfig.ns_perform_cooldown_sec_initial);
                }
                // A non-zero ns_perform_is_cooldown_begin puts the timer at the full cooldown
                // value, the same state SkillCoolDownOver produces; otherwise the timer starts at
                // 0.
                if (skill.mSkillConfig.ns_perform_is_cooldown_begin != 0)
                {
                    mNormalAttackTimer = mNormalAttackCoolDown;
                }
                else
                {
                    mNormalAttackTimer = 0;
                }
            }
            else
            {
                SetNormalAttackCoolDown(1);
                mNormalAttackTimer = 0;
            }
        }

        // 主动技能
        public void SetSpecialSkill(SkillInfo skill)
        {
            // Same acceptance rule as SetNormalSkill, but the cooldown always comes from config,
            // since attack rate is not used. Rejected input keeps the old mSpecialSkill and resets
            // the cooldown via SetSpecialSkillCoolDown(1), which falls back to 2 seconds because 1
            // passes its 0.05 check.
            if (skill != null && skill.mSkillConfig != null
                && skill.mSkillConfig.type == 1)	// 必须是ns
            {
                mSpecialSkill = skill;
                SetSpecialSkillCoolDown(skill.mSkillConfig.ns_perform_cooldown_sec_initial);
                if (skill.mSkillConfig.ns_perform_is_cooldown_begin != 0)
                {
                    mSpecialSkillTimer = mSpecialSkillCoolDown;
                }
                else
                {
                    mSpecialSkillTimer = 0;
                }
                return;
            }
            SetSpecialSkillCoolDown(1);
            mSpecialSkillTimer = 0;
        }

        /// <summary>
        /// 查找当前skill的目标 一般情况下只选取一个目标,部分强控技能可能会选择多个目标
        /// </summary>
        /// <param name="skill">skill.mSkillConfig.ns_perform_affect_object_affect_object_num 配置参数</param>
        public void SearchTargetForSkill(SkillInfo skill)
        {
            // Clearing first means each call replaces the previous result. mSkillAffectObjectType
            // is stored on the instance because SearchControllerByRange and
            // SearchControllerInFleet read the field, so they must run after this assignment.
            mSearchList.Clear();

            mSkillAffectObjectType = skill.mSkillConfig.ns_perform_affect_object_affect_object_num_type;
            // A taunt target is honoured only for affect type 1. It is used only if ready, enabled
            // and reachable under this skill's search range; otherwise the normal search below
            // runs as if there were no taunt.
            if (mSkillAffectObjectType == 1)
            {
                Controller target = SearchTauntEffectTarget();
                if (target != null && target.IsActorReady() && target.IsEnable() && TargetIsValid(skill, target))
                {
                    mSearchList.Add(target);
                }
            }
            if (mSearchList.Count == 0)
            {
                // 根据技能情况选择目标：单体、AE多个 屏幕中所有 目标队列
                uint searchRange = skill.mSkillConfig.ns_perform_search_range_search_range_type;
                if (searchRange == 4)
                {
                    // 自身 不用查找
                    mSearchList.Add(this);
                }
                else if (searchRange == 3)
                {
                    SearchControllerInFleet(skill);
                }
                else if (searchRange == 1 || searchRange == 2)
                {
                    SearchControllerByRange(skill);
                }
            }
        }

        /// <summary>
        /// Checks one given target against the skill's search range type. Type 4 accepts only this
        /// unit, type 3 accepts a ship whose fleet index is within the configured initial distance
        /// of this ship's index, and types 1 and 2 defer to TargetInRange. Any other type, or a
        /// caster that is not a ShipController under type 3, gives false.
        /// </summary>
        protected bool TargetIsValid(SkillInfo skill, Controller target)
        {
            uint searchRange = skill.mSkillConfig.ns_perform_search_range_search_range_type;
            if (searchRange == 4)
            {
                if (target == this)
                {
                    return true;
                }
            }
            else if (searchRange == 3)
            {
                if (target.ControType == FrameCommon.CONTROLLER_CTRLTYPE_SHIP)
                {
                    ShipController ctrl = this as ShipController;
                    if (ctrl != null)
                    {
                        int src = ActorCtrlMgr.Sington().FleetCtrl.GetShipIndex(ctrl);
                        int dst = ActorCtrlMgr.Sington().FleetCtrl.GetShipIndex(target as ShipController);
                        if (src >= 0 && dst >= 0 && Math.Abs(dst - src) <= (int)skill.mSkillConfig.ns_perform_search_range_fleet_option_3_distance_initial)
                        {
                            return true;
                        }
                    }
                }
            }
            else if (searchRange == 1 || searchRange == 2)
            {
                float distance = GetTargetDistance(target);
                return TargetInRange(skill, target, distance);
            }
            return false;
        }

        /// <summary>
        /// Returns 0 for a missing target or transform; TargetInRange rejects that same case on its
        /// own null check, so the 0 does not let a missing target through.
        /// </summary>
        protected float GetTargetDistance(Controller target)
        {
            if (target == null || target.GetTransform() == null)
            {
                return 0;
            }
            return Global.GetHorizontalDistance(this.GetPosition(), target.GetPosition());
        }

        /// <summary>
        /// Type 1 is a ring test, type 2 a ring plus an angle test. Max radius is the caster's
        /// Range only when that is positive and the skill's ns_skill_type is 1; otherwise it comes
        /// from config. The target's BeenAttackedSize widens the outer edge: min 2, max 10, size
        /// 1.5 accepts a distance of 11 but not 12.
        /// </summary>
        protected bool TargetInRange(SkillInfo skill, Controller target, float distance)
        {
            if (target == null || target.GetTransform() == null)
            {
                return false;
            }
            uint searchRange = skill.mSkillConfig.ns_perform_search_range_search_range_type;
            if (searchRange == 1)
            {
                float minRadius = skill.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_min_radius, uint.MaxValue);
                float maxRadius = 0;
                if (mBattleProp != null && mBattleProp.Range > 0 && skill.mSkillConfig.ns_skill_type == 1)
                {
                    maxRadius = mBattleProp.Range;
                }
                else
                {
                    maxRadius = skill.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius, uint.MaxValue);
                }
                if (distance >= minRadius && distance <= maxRadius+target.BattleProp.BeenAttackedSize)
                {
                    return true;
                }
                return false;
            }
            else if (searchRange == 2)
            {
                float minRadius = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_min_radius, uint.MaxValue);
                float maxRadius = 0;
                if (mBattleProp != null && mBattleProp.Range > 0 && skill.mSkillConfig.ns_skill_type == 1)
                {
                    maxRadius = mBattleProp.Range;
                }
                else
                {
                    maxRadius = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius, uint.MaxValue);
                }
                float frontAngle = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_front_angle, uint.MaxValue);
                float backAngle = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_back_angle, uint.MaxValue);

                if (distance >= minRadius && distance <= maxRadius+target.BattleProp.BeenAttackedSize)
                {
                    float angle = CalculateAngle(target);
                    // CalculateAngle gives 0 to 180 degrees from the caster's facing, so front 30
                    // and back 60 accept angles from 30 to 120 and reject a target straight ahead
                    // at 0.
                    if (angle >= frontAngle && angle <= 180 - backAngle)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Both vectors are flattened to y = 0 so height differences do not change the angle.
        /// Vector3.Angle is unsigned, so left and right of the facing give the same value, and a
        /// missing own transform yields 0.
        /// </summary>
        protected float CalculateAngle(Controller target)
        {
            if (GetTransform() == null)
            {
                return 0;
            }
            Vector3 forward = GetTransform().TransformDirection(Vector3.forward);
            Vector3 dir = target.GetPosition() - GetPosition();
            forward.y = 0;
            dir.y = 0;
            return Vector3.Angle(forward, dir);
        }

        /// <summary>
        /// skillCapability 对“对空对地”判断
        /// </summary>
        /// <param name="target"></param>
        /// <param name="skillCapability"></param>
        /// <returns></returns>
        private bool SkillCanAttackTarget(Controller target, uint skillCapability)
        {
            // 参数有效性判断
            if (target == null || target.BattleProp == null)
            {
                return false;
            }
            // Capability 3 hits anything, 1 only targets with CanFly set, 2 only targets without
            // it. Any other value is treated like 3.
            bool isFly = target.BattleProp.CanFly;
            if (skillCapability == 3)
            {
                return true;
            }
            else if (skillCapability == 1)
            {
                return isFly;
            }
            else if (skillCapability == 2)
            {
                return !isFly;
            }
            return true;
        }

        /// <summary>
        /// Priority is used as a bit mask against the target's OrganismCategory: category 4 with
        /// priority 6 gives 4 &amp; 6 = 4, so the target counts as high priority. A priority of 0
        /// never matches.
        /// </summary>
        private bool IsHighPriorityTarget(Controller target, uint priority)
        {
            // 参数有效性判断
            if (target == null || target.BattleProp == null)
            {
                return false;
            }
            if (priority == 0)
            {
                return false;
            }
            if ((target.BattleProp.OrganismCategory/*适用类型*/ & priority) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Damage skills may hit any target, while heal skills skip targets whose Hp already equals
        /// MaxHp. The target's BattleProp must not be null when isHeal is true.
        /// </summary>
        private bool CanChangeHpToTarget(bool isHeal, Controller target)
        {
            if (!isHeal)
            {
                return true;
            }
            return target.BattleProp.MaxHp > target.BattleProp.Hp;
        }

        /// <summary>
        /// 寻找技能施展范围内的敌人controller,存入mSearchList
        /// </summary>
        /// <param name="skill"></param>
        protected void SearchControllerByRange(SkillInfo skill)
        {
            // Sort method and target cap come from config only when both the stored and the config
            // affect type are 2. Otherwise sortType stays 0, which inserts nothing early, and the
            // cap stays 1.
            int sortType = 0;
            int defaultMaxNumber = 1;
            if (mSkillAffectObjectType == 2 && skill.mSkillConfig.ns_perform_affect_object_affect_object_num_type == 2)
            {
                sortType = (int)skill.mSkillConfig.ns_perform_affect_object_multi_num_sort_method;
                defaultMaxNumber = (int)skill.GetCurValue(SkillValueType.ns_perform_affect_object_multi_num_num, uint.MaxValue);
            }

            bool isHeal = false;
            if (skill.mSkillConfig != null && skill.mSkillConfig.ns_reach_direct_effect_direct_effect_type == 2)
            {
                isHeal = true;
            }

            if (mSkillAffectObjectType == 1)	// 技能为单体
            {
                Controller tempCtrl = null;
                float minDistance = 0;
                foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
                {
                    // The faction filter passes through SpecialEffectGetSkillFaction, so a charmed
                    // caster searches with faction 1 and 4 swapped.
                    uint objectFaction = SpecialEffectGetSkillFaction(skill.mSkillConfig.ns_perform_object_faction);
                    if (ctrl.IsEnable() && ctrl.IsActorReady() && CanChangeHpToTarget(isHeal, ctrl)
                        && SkillCanAttackTarget(ctrl, skill.mSkillConfig.attack_capability)
                        && BattleMgr.Sington().TargetFactionTypeValid(FactionInBattle, ctrl,
                        objectFaction,
                        skill.mSkillConfig.ns_perform_object_type))
                    {
                        float distance = Global.GetHorizontalDistance(GetPosition(), ctrl.GetPosition());
                        // A high-priority candidate in range ends the scan at once, so the first
                        // such candidate in dictionary order wins even if a closer one exists
                        // later.
                        if (IsHighPriorityTarget(ctrl, skill.mSkillConfig.pri_attack_category))
                        {
                            if (TargetInRange(skill, ctrl, distance))
                            {
                                tempCtrl = ctrl;
                                minDistance = distance;
                                break;
                            }
                        }
                        else
                        {
                            if (TargetInRange(skill, ctrl, distance))
                            {
                                // Among ordinary candidates, one with a higher TargetPriority
                                // replaces the current pick. Otherwise a strictly closer one does,
                                // so equal distances keep the earlier candidate.
                                if (tempCtrl != null)
                                {
                                    if (ctrl.TargetPriority > tempCtrl.TargetPriority)
                                    {
                                        tempCtrl = ctrl;
                                        minDistance = distance;
                                    }
                                    else if (distance < minDistance)
                                    {
                                        tempCtrl = ctrl;
                                        minDistance = distance;
                                    }
                                }
                                else
                                {
                                    tempCtrl = ctrl;
                                    minDistance = distance;
                                }
                            }
                        }
                    }
                }
                if (tempCtrl != null)
                {
                    mSearchList.Add(tempCtrl);
                }
            }
            else   // 为AE、部分AE、全图
            {
                foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
                {
                    uint objectFaction = SpecialEffectGetSkillFaction(skill.mSkillConfig.ns_perform_object_faction);
                    if (ctrl.IsEnable() && ctrl.IsActorReady() && CanChangeHpToTarget(isHeal, ctrl)
                        && SkillCanAttackTarget(ctrl, skill.mSkillConfig.attack_capability)
                        && BattleMgr.Sington().TargetFactionTypeValid(FactionInBattle, ctrl,
                            objectFaction,
                            skill.mSkillConfig.ns_perform_object_type))
                    {
                        float distance = Global.GetHorizontalDistance(GetPosition(), ctrl.GetPosition());
                        if (TargetInRange(skill, ctrl, distance))
                        {
                            // 在当前mSearchList寻找座位进行插入
                            for (int i = 0; i < mSearchList.Count; ++i)
                            {
                                if (sortType == 2)
                                {
                                    if (ComparePriorityByLessHP(ctrl, mSearchList[i]))
                                    {
                                        mSearchList.Insert(i, ctrl);
                                        break;
                                    }
                                    continue;
                                }
                                else if (sortType == 4)
                                {
                                    if (ComparePriorityByMinHPRatio(ctrl, mSearchList[i]))
                                    {
                                        mSearchList.Insert(i, ctrl);
                                        break;
                                    }
                                    continue;
                                }
                                else if (sortType == 1)
                                {
                                    if (BattleMgr.Sington().RandomNumber > 0.5)
                                    {
                                        mSearchList.Insert(i, ctrl);
                                        break;
                                    }
                                    continue;
                                }
                                else if (sortType == 3)
                                {
                                    float distanceInlist = Global.GetHorizontalDistance(mSearchList[i].GetPosition(), GetPosition());
                                    if (distance < distanceInlist)
                                    {
                                        mSearchList.Insert(i, ctrl);
                                        break;
                                    }
                                    continue;
                                }
                            }
                            if (!mSearchList.Contains(ctrl))
                            {
                                mSearchList.Add(ctrl);
                            }
                            // Collection stops at 20 entries, before the cap below trims the list
                            // to defaultMaxNumber; with the default cap of 1 only the head of the
                            // sorted list survives.
                            if (mSearchList.Count >= 20)
                            {
                                break;
                            }
                        }
                    }
                }

                // AE、部分AE进行目标数截断
                if (mSearchList.Count > defaultMaxNumber)
                {
                    mSearchList.RemoveRange(defaultMaxNumber, mSearchList.Count - defaultMaxNumber);
                }
            }
        }


        /// <summary>
        /// 默认按照mFleetIndex大小排列
        /// </summary>
        /// <returns></returns>
        protected void SearchControllerInFleet(SkillInfo skill)
        {
            // Searches the fleet's ship list by index rather than by position. The window is this
            // ship's index plus or minus the configured distance, clamped to the list: index 2,
            // distance 1 and five ships give indices 1 to 3. A non-ship caster or unknown index
            // counts as index 0.
            int sortType = 0;
            int defaultMaxNumber = 1;
            if (mSkillAffectObjectType == 2 && skill.mSkillConfig.ns_perform_affect_object_affect_object_num_type == 2)
            {
                sortType = (int)skill.mSkillConfig.ns_perform_affect_object_multi_num_sort_method;
                defaultMaxNumber = (int)skill.GetCurValue(SkillValueType.ns_perform_affect_object_multi_num_num, uint.MaxValue);
            }

            // The distance is read only for search range type 3; for any other type it stays 0 and
            // the window is just this ship's own index.
            int shipDistance = 0;
            if (skill.mSkillConfig.ns_perform_search_range_search_range_type == 3)
            {
                shipDistance = (int)skill.GetCurValue(SkillValueType.ns_perform_search_range_fleet_option_3_distance, uint.MaxValue);
            }

            List<ShipController> ctrlList = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList;
            int selfIndex = 0;
            ShipController selfCtrl = this as ShipController;
            if (selfCtrl != null)
            {
                selfIndex = ActorCtrlMgr.Sington().FleetCtrl.GetShipIndex(selfCtrl);
                if (selfIndex < 0)
                {
                    selfIndex = 0;
                }
            }

            int minIndex = Mathf.Max(0, selfIndex - shipDistance);
            int maxIndex = Mathf.Min(ctrlList.Count - 1, selfIndex + shipDistance);
            
            bool isHeal = false;
            if (skill.mSkillConfig != null && skill.mSkillConfig.ns_reach_direct_effect_direct_effect_type == 2)
            {
                isHeal = true;
            }

            for (int i = minIndex; i <= maxIndex; ++i)
            {
                // Heal skills skip ships already at full HP. Other skills take every ship in the
                // window, with no faction, readiness or flying checks.
                if (isHeal && ctrlList[i].BattleProp.MaxHp == ctrlList[i].BattleProp.Hp)
                {
                    continue;
                }
                for (int j = 0; j < mSearchList.Count; ++j)
                {
                    if (sortType == 2)
                    {
                        if (ComparePriorityByLessHP(ctrlList[i], mSearchList[j]))
                        {
                            mSearchList.Insert(j, ctrlList[i]);
                            break;
                        }
                    }
                    else if (sortType == 4)
                    {
                        if (ComparePriorityByMinHPRatio(ctrlList[i], mSearchList[j]))
                        {
                            mSearchList.Insert(j, ctrlList[i]);
                            break;
                        }
                    }
                    else if (sortType == 1)
                    {
                        // A fresh random index inside the window is drawn for each comparison, and
                        // a match moves the ship to the front. Ships that never match are appended
                        // in index order after the loop.
                        int randomId = (int)((maxIndex - minIndex + 1) * BattleMgr.Sington().RandomNumber + minIndex);
                        if (i == randomId)
                        {
                            mSearchList.Insert(0, ctrlList[i]);
                            break;
                        }
                    }
                    else if (sortType == 3)
                    {
                        // Both distances are fleet offsets from this ship, for the new ship and
                        // the listed ship.
                        float distance = Mathf.Abs(i - selfIndex);
                        float distanceInList = Mathf.Abs(ActorCtrlMgr.Sington().FleetCtrl.GetShipIndex(mSearchList[j] as ShipController) - selfIndex);
                        if (distance < distanceInList)
                        {
                            mSearchList.Insert(j, ctrlList[i]);
                            break;
                        }
                    }
                }
                if (!mSearchList.Contains(ctrlList[i]))
                {
                    mSearchList.Add(ctrlList[i]);
                }
            }

            // ae部分ae
            if (mSearchList.Count > defaultMaxNumber)
            {
                mSearchList.RemoveRange(defaultMaxNumber, mSearchList.Count - defaultMaxNumber);
            }
        }

        /// <summary>
        /// Ranks by missing HP: Max 100 Hp 40 (missing 60) goes before Max 80 Hp 50 (missing 30).
        /// Equal missing HP returns false, so the newcomer goes after existing entries.
        /// </summary>
        protected bool ComparePriorityByLessHP(Controller newCtrl, Controller ctrlInList)
        {
            if (newCtrl.BattleProp.MaxHp - newCtrl.BattleProp.Hp > ctrlInList.BattleProp.MaxHp - ctrlInList.BattleProp.Hp)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A new unit with MaxHp 0 goes first, and a listed unit with MaxHp 0 is never passed.
        /// Otherwise the one with the lower Hp / MaxHp ratio goes first, and ties leave the
        /// newcomer behind.
        /// </summary>
        protected bool ComparePriorityByMinHPRatio(Controller newCtrl, Controller ctrlInList)
        {
            if (newCtrl.BattleProp.MaxHp == 0)
            {
                return true;
            }
            if (ctrlInList.BattleProp.MaxHp == 0)
            {
                return false;
            }
            if (newCtrl.BattleProp.Hp / newCtrl.BattleProp.MaxHp < ctrlInList.BattleProp.Hp / ctrlInList.BattleProp.MaxHp)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Fires one bullet at a world position. The bullet art id is resolved to an asset name, a
        /// bullet controller of the configured type is created, and launch position and delay come
        /// from attach node 6 on attachCtrl or this unit. The cast effect and sound then play; a
        /// missing asset name logs and returns with nothing spawned.
        /// </summary>
        protected void ShootAtPosition(Vector3 destPos, SkillInfo skill, Controller attachCtrl)
        {
            if (skill == null || skill.mSkillConfig == null)
            {
                Debug.LogError("wrong bullet for skill, skill id: " + skill.id);
                return;
            }

            uint bulletId = skill.mSkillConfig.ns_fly_bullet_art;
            string bulletName = FireVersionFile.Sington().GetAssetByID(bulletId);
            if (bulletName == null || bulletName.Equals(string.Empty) || bulletName.Length == 0)
            {
                FireLogger.LogError("Can not get bullet name from bulletId, wrong bullet id:" + bulletId);
                return;
            }

            uint bulletType = skill.mSkillConfig.ns_fly_bullet_type;

            SkillBulletController bulletCtrl = ActorCtrlMgr.Sington().CreateSkillBulletCtrl(bulletName, bulletType);
            if (bulletCtrl != null && skill != null && skill.mSkillConfig.type == 1)
            {
                uint attachNode = 6;
                BulletInitInfo initInof = GetBulletInitPosition(attachNode, attachCtrl);
                bulletCtrl.ShootAtPosition(destPos, skill, this, initInof.position, initInof.delaySeconds);
                //发射特效
                uint performeffecttype = skill.mSkillConfig.ns_perform_perform_effect_attach_node;
                AddEffectToActor(skill.mSkillConfig.ns_perform_perform_effect_art, skill.mSkillConfig.ns_perform_whether_go_with_caster != 0, performeffecttype, attachCtrl);

                // Add Sound
                AudioManager.Sington().PlaySound((ulong)skill.mSkillConfig.ns_perform_perform_sfx_id, GetGameObject());
            }
            else
            {
                if (skill == null)
                {
                    Debug.LogWarning("skill " + skill.id + " is null");
                }
                else if (skill.mSkillConfig == null)
                {
                    Debug.LogWarning("skill " + skill.id + " mSkillConfig is null");
                }
                else if (skill.mSkillConfig.type != 1)
                {
                    Debug.LogWarning("skill " + skill.id + " ns is null");
                }
            }
        }

        /// <summary>
        /// Same flow as ShootAtPosition but aimed at a controller. For bullet type 8 the source and
        /// destination transforms (this unit's node 6, the target's node 2) are handed to the
        /// bullet before it is fired.
        /// </summary>
        protected void ShootAtTarget(Controller skillTarget, SkillInfo skill, Controller attachCtrl = null)
        {
            if (skill == null || skill.mSkillConfig == null)
            {
                Debug.LogError("wrong bullet for skill, skill id: " + skill.id);
                return;
            }

            uint bulletId = skill.mSkillConfig.ns_fly_bullet_art;
            string bulletName = FireVersionFile.Sington().GetAssetByID(bulletId);
            if (bulletName == null || bulletName.Equals(string.Empty) || bulletName.Length == 0)
            {
                Debug.LogError("wrong bullet id:" + bulletId + "for skill " + skill.id);
                return;
            }

            uint bulletType = skill.mSkillConfig.ns_fly_bullet_type;

            SkillBulletController bulletCtrl = ActorCtrlMgr.Sington().CreateSkillBulletCtrl(bulletName, bulletType);
            if (bulletCtrl != null && skill.mSkillConfig.type == 1)
            {
                //init bullet
                uint attachNode = 6;

                if (bulletType == 8 && skillTarget != null)
                {
                    bulletCtrl.SetSrcAndDestTransForms(GetNodeTransform(attachNode), skillTarget.GetNodeTransform(2));
                }

                BulletInitInfo initInof = GetBulletInitPosition(attachNode, attachCtrl);
                bulletCtrl.ShootAtTarget(skillTarget, skill, this, initInof.position, initInof.delaySeconds);

                //发射特效
                uint effectAttachNode = skill.mSkillConfig.ns_perform_perform_effect_attach_node;

                AddEffectToActor(skill.mSkillConfig.ns_perform_perform_effect_art, skill.mSkillConfig.ns_perform_whether_go_with_caster != 0, effectAttachNode, attachCtrl);

                // Add Sound
                AudioManager.Sington().PlaySound((ulong)skill.mSkillConfig.ns_perform_perform_sfx_id, GetGameObject());
            }
            else
            {
                if (skill == null)
                {
                    Debug.LogWarning("skill " + skill.id + " is null");
                }
                else if (skill.mSkillConfig == null)
                {
                    Debug.LogWarning("skill " + skill.id + " mSkillConfig is null");
                }
                else if (skill.mSkillConfig.type != 1)
                {
                    Debug.LogWarning("skill " + skill.id + " ns is invalid");
                }
            }
        }

        /// <summary>
        /// Creates one bullet per list entry and returns true if at least one was created and
        /// fired. The cast effect and sound play only with the first entry, and for skill ids 9071
        /// and 9072 the loop stops after that first entry, so later targets get no bullet.
        /// </summary>
        protected bool ShootAtTargets(List<Controller> targetList, SkillInfo skill, Controller attachCtrl = null)
        {
            if (skill == null || skill.mSkillConfig == null)
            {
                Debug.LogError("wrong bullet for skill, skill id: " + skill.id);
                return false;
            }

            if (targetList == null || targetList.Count == 0)
            {
                Debug.LogError("no valid target for skill: " + skill.id);
                return false;
            }

            uint bulletId = skill.mSkillConfig.ns_fly_bullet_art;
            string bulletName = FireVersionFile.Sington().GetAssetByID(bulletId);
            if (bulletName == null || bulletName.Equals(string.Empty) || bulletName.Length == 0)
            {
                Debug.LogError("Skill " + skill.id + " has wrong bullet id: " + bulletId);
                return false;
            }

            bool fired = false;

            uint bulletType = skill.mSkillConfig.ns_fly_bullet_type;

            Controller target = null;
            for (int i = 0; i < targetList.Count; ++i)
            {
                target = targetList[i];

                SkillBulletController bulletCtrl = ActorCtrlMgr.Sington().CreateSkillBulletCtrl(bulletName, bulletType);

                if (bulletCtrl != null && skill.mSkillConfig.type == 1)
                {
                    fired = true;
                    
                    //init bullet
                    uint attachNode = 6;

                    if (bulletType == 8 && target != null)
                    {
                        bulletCtrl.SetSrcAndDestTransForms(GetNodeTransform(attachNode), target.GetNodeTransform(2));
                    }
                    
                    BulletInitInfo initInof = GetBulletInitPosition(attachNode, attachCtrl);
                    bulletCtrl.ShootAtTarget(target, skill, this, initInof.position, initInof.delaySeconds);

                    if (i == 0)
                    {
                        //发射特效
                        uint effectAttachNode = skill.mSkillConfig.ns_perform_perform_effect_attach_node;

                        AddEffectToActor(skill.mSkillConfig.ns_perform_perform_effect_art, skill.mSkillConfig.ns_perform_whether_go_with_caster != 0, effectAttachNode, attachCtrl);

                        // Add Sound
                        AudioManager.Sington().PlaySound((ulong)skill.mSkillConfig.ns_perform_perform_sfx_id, GetGameObject());

                        if ((skill.id == 9071 || skill.id == 9072)) // 直连飞机瞬间发射技，只播放一次特效
                        {
                            break;
                        }
                    }
                    
                }
                else if(skill.mSkillConfig.type != 1)
                {
                    Debug.LogWarning("skill " + skill.id + " ns is invalid");
                }
            }
            return fired;
        }

        /// <summary>
        /// 获取子弹的起始位置
        /// </summary>
        /// <param name="node"></param>
        /// <param name="attachCtrl">此参数是用来定义发射子弹和自身挂点attachCtrl的模型上挂点node。如果为空，则子弹发射位置为自身的任意attachNode位置.如果为非空，则子弹发射位置为attachCtrl的attachNode位置，此方法会用在双炮手，损管这类复合技能上</param>
        /// <returns></returns>
        private BulletInitInfo GetBulletInitPosition(uint node, Controller attachCtrl)
        {
            // Starts from this unit's own position with no delay. If the attach node name
            // resolves, the named node on attachCtrl or on this unit is used, falling back to that
            // object's root transform. A BulletDelayTime component on the chosen transform
            // supplies the launch delay.
            BulletInitInfo pos = new BulletInitInfo();
            pos.position = GetPosition();
            pos.delaySeconds = 0;
            Transform attachNode = null;
            String name = Global.GetAttachNodeName(node);
            if (!string.IsNullOrEmpty( name))
            {
                if (attachCtrl != null)
                {
                    attachNode = attachCtrl.GetTransform(name);
                    if (attachNode == null)
                    {
                        attachNode = attachCtrl.GetTransform();
                    }
                }
                else
                {
                    attachNode = GetTransform(name);
                    if (attachNode == null)
                    {
                        attachNode = GetTransform();
                    }
                }
            }

            if (attachNode != null)
            {
                pos.position = attachNode.position;

                BulletDelayTime bd = attachNode.GetComponent<BulletDelayTime>();
                if (bd != null)
                {
                    pos.delaySeconds = bd.delayTime;
                }
            }

            return pos;
        }

        /// <summary>
        /// 按照最大生命值比例回复生命值
        /// </summary>
        /// // ratio 按百分比来，如0.4就是40%
        public void HealByRatio(float ratio, ulong effectId, uint attachNode)
        {
            // The effect goes on this unit's attach node and follows it, since goWithCaster is
            // passed as true.
            HealByMaxHp(ratio);
            AddEffectToActor((uint)effectId, true, attachNode);
        }

        /// <summary>
        /// 按照最大生命值比例回复生命值
        /// </summary>
        protected virtual void HealByMaxHp(float ratio)
        {
            if (mBattleProp != null)
            {
                // Healing is sent as negative damage through LoseHp: ratio 0.4 with TotalMaxHp
                // 1000 calls LoseHp(-400). The base LoseHp body is empty, so on a plain Controller
                // this changes no HP.
                float addHp = mBattleProp.TotalMaxHp * ratio *-1;

                LoseHp(addHp, 0u);
            }
        }

        // 获取挂点坐标
        public Vector3 GetAttachNodePos(uint attachNode)
        {
            // Falls back to the unit's own position when no node transform is found.
            Transform trans = GetNodeTransform(attachNode);
            if (trans != null)
            {
                return trans.position;
            }
            return GetPosition();
        }

        /// <summary>
        /// Returns null when there is no actor or the node number has no name; a name that does not
        /// match a child falls back to the root transform.
        /// </summary>
        protected Transform GetNodeTransform(uint attachNode)
        {
            Transform trans = null;
            if (GetActor() != null)
            {
                String name = Global.GetAttachNodeName(attachNode);

                if (!string.IsNullOrEmpty(name))
                {
                    trans = GetTransform(name);

                    if (trans == null)
                    {
                        trans = GetTransform();
                    }
                }
            }
            return trans;
        }

        /// <summary>
        /// Drops the request while mNoRedundantEffectTimer is above zero; otherwise it plays the
        /// effect and re-arms the timer.
        /// </summary>
        public void AddNoRedundantEffectToActor(uint artId, bool goWithCaster, uint attachNode, Controller attachCtrl = null)
        {   
            if (mNoRedundantEffectTimer <= 0)
            {
                mNoRedundantEffectTimer = 0.97f;
                AddEffectToActor(artId, goWithCaster, attachNode, attachCtrl);
            }
        }

        /// <summary>
        /// Returns the FireEffectMgr effect id, or 0 when the art id is 0, its asset name is empty,
        /// the actor is not ready or no parent transform is found. With goWithCaster the effect is
        /// parented to the node and takes its rotation; otherwise it is placed at the node's
        /// position with no rotation and no parent, so it stays where it spawned.
        /// </summary>
        public ulong AddEffectToActor(uint artId, bool goWithCaster, uint attachNode, Controller attachCtrl = null)
        {
            if (artId == 0)
            {
                return 0;
            }
            
            string artName = FireVersionFile.Sington().GetAssetByID(artId);
            if (artName == null || artName.Equals(string.Empty) || artName.Length == 0)
            {
                return 0;
            }
            
            if (IsActorReady())
            {
                Transform parent = null;
                String name = Global.GetAttachNodeName(attachNode);
                if (name != null && !name.Equals(string.Empty) && name.Length != 0)
                {
                    if (attachCtrl != null)
                    {
                        parent = attachCtrl.GetTransform(name);
                        if (parent == null)
                        {
                            parent = attachCtrl.GetTransform();
                        }
                    }
                    else
                    {
                        parent = GetTransform(name);
                        if (parent == null)
                        {
                            parent = GetTransform();
                        }
                    }
                }

                if (parent != null)
                {
                    if (goWithCaster == true)
                    {
                        return FireEffectMgr.Sington().AddEffect(artName, parent.position, parent.rotation, parent, null);
                    }
                    else
                    {
                        return FireEffectMgr.Sington().AddEffect(artName, parent.position, Quaternion.identity, null, null);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 设置战机战舰普通技能cd
        /// </summary>
        protected void SetNormalAttackCoolDown(float second)
        {
            // Values of 0.05 seconds or less are logged and replaced with 1 second, so an attack
            // rate of 25 or more per second (1 / 25 = 0.04) ends up with a 1-second cooldown.
            if (second > 0.05f)
            {
                mNormalAttackCoolDown = second;
            }
            else
            {
                FireLogger.LogError("normal skill cool down set 0");
                mNormalAttackCoolDown = 1;
            }
        }

        public float GetNormalAttackCoolDown()
        {
            return mNormalAttackCoolDown;
        }

        /// <summary>
        /// 设置战机战舰技能cd
        /// </summary>
        protected void SetSpecialSkillCoolDown(float second)
        {
            // Same guard as the normal cooldown, but the fallback is 2 seconds.
            if (second > 0.05f)
            {
                mSpecialSkillCoolDown = second;
            }
            else
            {
                FireLogger.LogError("special skill cool down set 0");
                mSpecialSkillCoolDown = 2;
            }
        }

        // 掉血 计算护盾、异形体减伤
        public virtual void LoseHp(float damage, uint ownerFaction, float criRatio = 1)
        {}

        /// <summary>
        /// Base bodies here are empty or return neutral values (false, 0); only the virtual ones
        /// can carry other behaviour.
        /// </summary>
        public virtual void AddSkillEffectToTarget(SkillEffect effec)
        {
        }

        // 查询单位是否存在类型为buffType的buff
        public virtual bool IsBuffExist(int buffType)
        {
            return false;
        }

        public bool IsPassiveSkillExist(int skillId)
        {
            return false;
        }

        //查询被动技对应属性的加成
        public float GetPSPlusValue(int skillId)
        {
            return 0;
        }

        public virtual void DragTowardPosition(Vector3 position)
        {

        }

        /// <summary>
        /// Puts both timers at their full cooldown values, the same state a skill gets at
        /// assignment when its ns_perform_is_cooldown_begin flag is set.
        /// </summary>
        public void SkillCoolDownOver()
        {
            mNormalAttackTimer = mNormalAttackCoolDown;
            mSpecialSkillTimer = mSpecialSkillCoolDown;
        }

        // ================================ 状态相关函数 ========================================
        protected void UpdateSpecialEffect()
        {
            // Expired types are collected first and removed after the loop, because removing from
            // a Dictionary while enumerating its Values throws InvalidOperationException.
            List<uint> removeList = new List<uint>();
            foreach (SpecialEffectPara data in mSpecialEffectDict.Values)
            {
                if (data != null)
                {
                    // Each status counts down by the battle frame delta; a status with 0.5 seconds
                    // left and a 0.6 second frame reaches -0.1 and is removed this frame.
                    data.mTime -= BattleMgr.Sington().FrameDeltaTime;
                    if (data.mTime <= 0)
                    {
                        removeList.Add(data.mType);
                    }
                }
                else
                {
                    removeList.Add(data.mType);
                }
            }

            for (int i = 0; i < removeList.Count; ++i)
            {
                uint type = removeList[i];
                if (mSpecialEffectDict.ContainsKey(type))
                {
                    // Removal order matters. The status flag is cleared first, then the visual is
                    // deleted by its stored id, then both dictionary entries go, so the two
                    // dictionaries keep the same keys.
                    RemoveSpecialStatus(type);

                    // 清理特效
                    ulong animationId = mSpecialEffectAnimationDict[type];
                    if (animationId > 0)
                    {
                        RemoveSpecialEffectAnimation(animationId);
                    }
                    mSpecialEffectAnimationDict.Remove(type);
                    mSpecialEffectDict.Remove(type);
                }
            }
        }

        /// <summary>
        /// Only type 6 has a flag to undo; other types just lose their dictionary entries.
        /// </summary>
        private void RemoveSpecialStatus(uint type)
        {
            if (type == 6)
            {
                mInStun = false;
            }
        }

        /// <summary>
        /// A repeated type replaces the stored parameters but keeps the visual already playing.
        /// Only a new type creates a visual, whose id is recorded under the same key for
        /// UpdateSpecialEffect to delete.
        /// </summary>
        public void SetSpecialEffect(SpecialEffectPara para)
        {
            if (mSpecialEffectDict == null)
            {
                return;
            }
            uint type = para.mType;
            if (mSpecialEffectDict.ContainsKey(type))
            {
                mSpecialEffectDict[type] = para;
            }
            else
            {
                mSpecialEffectDict.Add(type, para);
                ulong mSpecialEffectId = AddSpecialEffectAnimation(para.mArtId, para.mAttachNode);
                mSpecialEffectAnimationDict.Add(type, mSpecialEffectId);
            } 
            if (type == 6)
            {
                mInStun = true;
            }
            // Types 6, 7 and 8 drop the current normal target and search results so the next
            // search starts fresh.
            if (type == 6 || type == 7 || type == 8)
            {
                mNormalSkillTarget = null;
                mSearchList.Clear();
            }
        }

        // 控制状态特效
        protected ulong AddSpecialEffectAnimation(ulong artId, uint attachNode)
        {
            // Returns 0 when the art id is 0 or has no asset name. The effect is parented to the
            // named node, or to the root transform if the name does not resolve, so it moves with
            // the unit.
            ulong animationId = 0;
            if (artId > 0)
            {
                string artName = FireVersionFile.Sington().GetAssetByID(artId);
                if (artName != null && !artName.Equals(string.Empty) && artName.Length != 0)
                {
                    Transform parent = null;
                    String name = Global.GetAttachNodeName(attachNode);
                    if (name != null && !name.Equals(string.Empty) && name.Length != 0)
                    {
                        parent = GetTransform(name);
                    }

                    if (parent == null)
                    {
                        parent = GetTransform();
                    }

                    if (parent != null)
                    {
                        animationId = FireEffectMgr.Sington().AddEffect(artName, parent.position, parent.rotation, parent, null);
                    }
                }
            }
            return animationId;
        }

        /// <summary>
        /// Id 0 is the "no visual" marker from AddSpecialEffectAnimation and is skipped.
        /// </summary>
        protected void RemoveSpecialEffectAnimation(ulong id)
        {
            if (id > 0)
            {
                FireEffectMgr.Sington().DelEffect(id);
            }
        }

        // =============检查状态================
        // 查看是否有嘲讽
        protected Controller SearchTauntEffectTarget()
        {
            // Returns the target stored in the type 5 status, or null when that status or its
            // parameters are absent.
            if (mSpecialEffectDict.Count > 0 && mSpecialEffectDict.ContainsKey(5))
            {
                SpecialEffectPara para = mSpecialEffectDict[5];
                if (para != null)
                {
                    return para.mTarget;
                }
            }
            return null;
        }

        /// <summary>
        /// Without a type 4 status the damage passes through unchanged. With it, both parameters
        /// are subtracted from 1 and multiplied in: mPara1 0.3 and mPara2 0.1 turn 100 damage into
        /// 100 × 0.6 = 60.
        /// </summary>
        protected float GetSpecialEffectDamage(float number)
        {
            float value = number;
            if (mSpecialEffectDict.Count > 0 && mSpecialEffectDict.ContainsKey(4))
            {
                SpecialEffectPara para = mSpecialEffectDict[4];
                value = number * (1 - para.mPara1 - para.mPara2);		// mPara1为护盾百分比值、mPara2为护盾固定值
            }

            return value;
        }

        /// <summary>
        /// Returns the type 12 status parameters, or null if the dictionary is missing or has no
        /// such entry.
        /// </summary>
        public SpecialEffectPara GetSpecialEffectStealLifePara()
        {
            SpecialEffectPara data = null;
            if (mSpecialEffectDict != null && mSpecialEffectDict.Count > 0 && mSpecialEffectDict.ContainsKey(12))
            {
                data = mSpecialEffectDict[12];
            }
            return data;
        }

        /// <summary>
        /// Either a type 6 or a type 7 status is enough to return true.
        /// </summary>
        protected bool SpecialEffectPreventShoot()
        {
            if (mSpecialEffectDict.Count > 0)
            {
                if (mSpecialEffectDict.ContainsKey(6) || mSpecialEffectDict.ContainsKey(7))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the presence of a type 8 status into BattleProp.CharmEffectEnabled, which
        /// SpecialEffectGetSkillFaction reads during target searches.
        /// </summary>
        protected void SpecialEffectCheckCharmState()
        {
            bool curseState = false;
            if (mSpecialEffectDict.Count > 0 && mSpecialEffectDict.ContainsKey(8))
            {
                curseState = true;
            }
            if (mBattleProp != null)
            {
                mBattleProp.CharmEffectEnabled = curseState;
            }
        }

        /// <summary>
        /// While CharmEffectEnabled is set, faction 1 becomes 4 and 4 becomes 1; every other value,
        /// and every value when the flag is off, passes through unchanged.
        /// </summary>
        protected uint SpecialEffectGetSkillFaction(uint faction)
        {
            uint result = faction;
            if (mBattleProp != null && mBattleProp.CharmEffectEnabled)
            {
                if (faction == 1)
                {
                    result = 4;
                }
                else if (faction == 4)
                {
                    result = 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a pipe-joined label from the present statuses. Only "Shield" lacks a leading
        /// pipe, so types 4 and 6 give "Shield|Stun" while type 5 alone gives "|Taunt".
        /// </summary>
        protected String GetSpecialEffectDebugInfo()
        {
            String state = string.Empty;
            if (mSpecialEffectDict.Count > 0)
            {
                if (mSpecialEffectDict.ContainsKey(4))
                {
                    state = "Shield";
                }

                if (mSpecialEffectDict.ContainsKey(5))
                {
                    state += "|Taunt";
                }

                if (mSpecialEffectDict.ContainsKey(6))
                {
                    state += "|Stun";
                }

                if (mSpecialEffectDict.ContainsKey(7))
                {
                    state += "|Curse";
                }

                if (mSpecialEffectDict.ContainsKey(8))
                {
                    state += "|Charm";
                }
            }
            return state;
        }
    }
}
