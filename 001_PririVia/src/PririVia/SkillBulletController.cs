/*
 * Drives one skill bullet from launch to removal. ShootAtTarget or ShootAtPosition sets owner,
 * skill, property, start and destination, then Shoot either waits out a hidden delay or resets
 * parameters and enables the controller. While the battle runs unpaused and the controller is
 * enabled, each Update advances the lifetime timer, moves the bullet through the virtual
 * MoveUpdate, checks terrain every 0.1 s and runs CheckSkillUpdate. That check finds targets, may
 * swap them for an explosion set, rolls hits and plays effects. Subclasses supply movement, the
 * check-position test, the target point and hit processing, and changes to position, destination
 * and speed are also written to the replay stream.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using FireEngine;

/*
    NSReachBufInfo.buff_logic_type
    NSReachBufInfo.object_faction
    NSReachBufInfo.object_type
    NSReachBufInfo.effect_attr_type
    NSReachBufInfo.effect_percent_initial_1
    NSReachBufInfo.effect_percent_increase_per_level_1
    NSReachBufInfo.effect_percent_increase_per_level_square_1
    NSReachBufInfo.effect_value_initial_1
    NSReachBufInfo.effect_value_increase_per_level_1
    NSReachBufInfo.effect_value_increase_per_level_square_1
    NSReachBufInfo.lasted_sec_initial_1
    NSReachBufInfo.lasted_sec_increase_per_level_1
    NSReachBufInfo.lasted_sec_increase_per_level_square_1
    NSReachBufInfo.hit_rate_initial_1
    NSReachBufInfo.hit_rate_increase_per_level_1
    NSReachBufInfo.hit_rate_increase_per_level_square_1
*/

namespace PririVia
{
    // 创建技能时，控制器用来控制子弹显示的数据信息
    public class SkillBulletController : BaseController
    {
        /// <summary>
        /// Terrain collision is tested at most once per this many seconds of battle frame time, not
        /// every frame.
        /// </summary>
        protected const float BULLET_CHECK_SEC     = 0.1f;
        /// <summary>
        /// Serves as the radius for target search around the bullet, and is also divided by move
        /// speed to give the timed check interval in IsGSBulletReachCheckPosition.
        /// </summary>
        protected const float BULLET_MAX_CHECK_DIS = 5f; // 单位米

        protected SkillBullet mBullet;              // 子弹
        protected Controller mOwner;                // 魔灵 or 怪物
        protected Controller mTarget;               // 目标
        protected SkillBulletProperty mProp;        // 子弹控制器属性值

        /// <summary>
        /// Overwritten from the skill's ns_fly_bullet_speed in ResetParameter; change it through
        /// SetMoveSpeed so the replay stream records it too.
        /// </summary>
        protected float mMoveSpeed = 20f;           // 子弹移动速度
        /// <summary>
        /// Accumulates frame time only for bullet types 2 to 4 when mIsShootHead is set, and goes
        /// back to 0 each time the interval is reached.
        /// </summary>
        protected float mGSSkillCheckTimer;         // 检查是否击中目标时间间隔
        protected float mBulletLastTimer;           // 子弹存在时间，不受战斗时间加速倍数影响
        /// <summary>
        /// Loaded from ns_fly_bullet_max_duration_time in ResetParameter; once mBulletLastTimer
        /// exceeds it, Update plays the miss effect and dismisses the bullet.
        /// </summary>
        protected float mBulletMaxTime;             // 子弹最长持续时间
        /// <summary>
        /// Rebuilt on every check: it is cleared, filled by SearchOneTarget, and possibly replaced
        /// by SearchExplosionTargetList before hits are rolled.
        /// </summary>
        protected List<Controller> mTargetList;     // 技能击中的目标
        /// <summary>
        /// Set only by ShootAtPosition, and it enables the timed check in
        /// IsGSBulletReachCheckPosition.
        /// </summary>
        protected bool mIsShootHead;                // 是否观察何要的石像鬼技能
        protected uint mBulletType;                 // 子弹类型
        protected SkillInfo mSkillData;             // 技能子弹技能参数
        protected Vector3 mBulletInitPos;           // 子弹的初始位置
        protected Vector3 mBulletDestPos;           // 子弹飞行的最终位置
        /// <summary>
        /// Incremented once per check that had at least one target. The base CheckSkillUpdate
        /// dismisses the bullet as soon as this is above zero, and DismissBulletSkill resets it.
        /// </summary>
        protected int mThroughNumber;               // 穿透个数
        /// <summary>
        /// Frame-time accumulator for the terrain check in CheckCollideUpdate.
        /// </summary>
        protected float mCheckTimer;

        protected bool mNeedDestroyed;              // 攻击完之后是否需要删除自己
        protected float distanceToTarget;           // 子弹位置到目标位置距离
        /// <summary>
        /// Non-zero only while an indicator effect from DisplayIndicatorVFXIfNeeded is alive. The
        /// explosion effect or Destroy removes it and then sets this back to 0.
        /// </summary>
        protected ulong mIndicatorEffectId = 0;     // effect id of indicator, if has.
        /// <summary>
        /// Set true by BulletHitTarget on a successful roll. CheckSkillUpdate clears it before
        /// rolling a batch and plays the miss effect if it stays false.
        /// </summary>
        protected bool mHitTarget;
        /// <summary>
        /// Positive while the launch is delayed; Update counts it down and calls Shoot(0) once it
        /// drops under 0.0001.
        /// </summary>
        private float mfShootDelaySeconds;          // 延迟开始发射子弹的时间

        public SkillBullet Bullet
        {
            get { return mBullet; }
        }

        public Controller Owner
        {
            get { return mOwner; }
            set { mOwner = value; }
        }

        public SkillBulletProperty Prop
        {
            get { return mProp; }
            set { mProp = value; }
        }

        public uint BulletType
        {
            get { return mBulletType; }
            set { mBulletType = value; }
        }

        public SkillInfo SkillData
        {
            get { return mSkillData; }
            set { mSkillData = value; }
        }

        public Vector3 BulletInitPos
        {
            get { return mBulletInitPos; }
            // Stores the value, moves the bullet actor and records the position in the replay
            // stream under this controller's client id.
            set
            {
                mBulletInitPos = value;
                this.SetPosition(mBulletInitPos);

                ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventPosition(mBulletInitPos));
            }
        }

        /// <summary>
        /// Records a move-to-destination replay event along with the field. The flag tells the
        /// replay whether this controller is a BallisticBulletController.
        /// </summary>
        protected void SetBulletDestPos(Vector3 pos)
        {
            mBulletDestPos = pos;

            BallisticBulletController bbc = this as BallisticBulletController;
            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventMoveToDestination(mBulletDestPos, bbc != null));
        }

        public int ThroughNumber
        {
            get { return mThroughNumber; }
            set { mThroughNumber = value; }
        }

        /// <summary>
        /// Speed changes go through here so the replay stream gets a speed event alongside the
        /// field.
        /// </summary>
        protected void SetMoveSpeed(float speed)
        {
            mMoveSpeed = speed;
            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventSpeed(mMoveSpeed));
        }

        /// <summary>
        /// Lazily creates the bullet actor, using a fresh GUID and the battle's command cache id,
        /// and the target list; calling it again keeps the existing ones. It must run before
        /// shooting because ResetParameter calls mBullet directly.
        /// </summary>
        public override void Init()
        {
            if (mBullet == null)
            {
                mBullet = new SkillBullet(FireActorIDProducer.AwardGUID(), BattleMgr.Sington().mCommandCacheID);

                mBullet.Init();
            }

            if (mTargetList == null)
            {
                mTargetList = new List<Controller>();
            }
        }

        /// <summary>
        /// Releases the bullet actor, drops all references and removes any indicator effect still
        /// showing, so a later Init starts from a fresh actor and list.
        /// </summary>
        public override void Destroy()
        {
            if (mBullet != null)
            {
                mBullet.Destroy();
            }
            mBullet = null;

            if (mTargetList != null)
            {
                mTargetList.Clear();
            }
            mTargetList = null;

            mOwner = null;
            mTarget = null;
            mSkillData = null;
            mProp = null;
            if (mIndicatorEffectId != 0)
            {
                FireEffectMgr.Sington().DelEffect(mIndicatorEffectId);
                mIndicatorEffectId = 0;
            }
        }

        /// <summary>
        /// Hands the bullet actor to the base class as this controller's actor.
        /// </summary>
        protected override FireActor GetActor()
        {
            return mBullet;
        }

        public override void Update()
        {
            // During a launch delay the frame only counts down. The frame that crosses zero calls
            // Shoot(0), which shows, resets and enables the bullet, and it still returns, so
            // movement starts on the next frame.
            if (mfShootDelaySeconds > 0.0001f)
            {
                mfShootDelaySeconds -= Time.deltaTime;

                if (mfShootDelaySeconds < 0.0001f)
                {
                    Shoot(0);
                }
                return;
            }

            if (mBullet != null && mBullet.transform != null && IsEnable())
            {
                bool battleInPause = false;
                // For ns_skill_type 2 only the isBattlePaused flag halts the bullet, while other
                // skills use IsBattleInPause(). Either way battleInPause ends up true when the
                // battle is not paused.
                if (mSkillData.mSkillConfig.ns_skill_type == 2) // GsSkillType.GS_ENHANCED_NORMAL
                {
                    battleInPause = !BattleInfoModel.Sington().isBattlePaused;
                }
                else
                {
                    battleInPause = !BattleInfoModel.Sington().IsBattleInPause();
                }

                if (BattleMgr.Sington().IsBattleStarted && battleInPause && !BattleMgr.Sington().IsBattleEnded)
                {
                    // Lifetime is checked before moving, so an expired bullet plays its miss
                    // effect where it stands and is dismissed with no further move or hit check.
                    // Example: with a max time of 3 s and 0.05 s frames, the first frame that
                    // brings the timer above 3 dismisses it.
                    mBulletLastTimer += BattleMgr.Sington().FrameDeltaTime;

                    if (mBulletLastTimer > mBulletMaxTime)
                    {
                        PlayBulletMissEffect();
                        DismissBulletSkill();
                        return;
                    }

                    // The move comes first so the terrain and skill checks see this frame's
                    // position.
                    MoveUpdate();
                    CheckCollideUpdate();
                    CheckSkillUpdate();
                }
            }
        }

        // 检查子弹是否与地图碰撞
        protected void CheckCollideUpdate()
        {
            // 降低检查碰撞的频率
            mCheckTimer += BattleMgr.Sington().FrameDeltaTime;
            // The timer resets to 0 rather than subtracting 0.1, so any time left over past the
            // interval is dropped.
            if (mCheckTimer >= BULLET_CHECK_SEC)
            {
                mCheckTimer = 0;
                CheckCollideWithTerrain();
            }
        }

        /// <summary>
        /// Looks up unreachable-point data at the bullet's XZ position, truncated toward zero to
        /// ints, and only affects bullets at height 5 or below. A Mountain point removes the bullet
        /// when its FleetLayer data is 0, and a Gate point when its MonsterLayer data is 0. Other
        /// point types and other layer values let it fly on. The controller is disabled before
        /// ActorCtrlMgr destroys the bullet.
        /// </summary>
        protected void CheckCollideWithTerrain()
        {
            if (mBullet == null)
            {
                return;
            }

            Vector3 bulletPos = mBullet.GetPosition();
            CPoint2D curPoint2D = new CPoint2D((int)bulletPos.x, (int)bulletPos.z);

            UnreachablePointInfo pointInfo = ThroughFigureModle.Sington().GetUnreachablePointInfo(curPoint2D);
            if (pointInfo != null)
            {
                if (mBullet.GetPosition().y <= 5.0f)
                {
                    if (pointInfo.mType == InternalEnumDef.UnreachablePointTypeEnum.Mountain)
                    {
                        if (ThroughFigureModle.Sington().GetCurrentPointData(curPoint2D, ThroughFigureMask.FleetLayer) == 0)
                        {
                            Enable(false);
                            if (mBullet != null)
                            {
                                ActorCtrlMgr.Sington().DestroyBullet(GetClientID());
                            }
                        }
                    }
                    else if (pointInfo.mType == InternalEnumDef.UnreachablePointTypeEnum.Gate)
                    {
                        if (ThroughFigureModle.Sington().GetCurrentPointData(curPoint2D, ThroughFigureMask.MonsterLayer) == 0)
                        {
                            Enable(false);
                            if (mBullet != null)
                            {
                                ActorCtrlMgr.Sington().DestroyBullet(GetClientID());
                            }
                        }
                    }
                }
            }

        }

        protected virtual void MoveUpdate()
        {
        }

        /// <summary>
        /// Destination and explode flags are read before the check-position test. At a check
        /// position one target is searched. For a batch-type skill, the list is replaced by the
        /// explosion set and the explosion effect plays, either when a target was found or, with
        /// none found, only at the destination.
        /// </summary>
        protected virtual void CheckSkillUpdate() // 检查技能相关内容
        {
            bool isReachDest = IsBulletReachDestination();
            bool isExplode = IsBulletCanExplode();

            if (IsBulletReachCheckPosition())
            {
                // 清空攻击目标个数
                mTargetList.Clear();

                SearchOneTarget();

                // 通过搜索目标来计算是否应该爆炸
                if (mTargetList.Count > 0)
                {
                    // 计算爆炸
                    if (isExplode)
                    {
                        SearchExplosionTargetList();
                        PlayBulletExplosionEffect();
                    }
                }
                else
                {
                    // 计算爆炸
                    if (isReachDest && isExplode)
                    {
                        SearchExplosionTargetList();
                        PlayBulletExplosionEffect();
                    }
                }

                // 命中目标，处理技能伤害
                if (mTargetList.Count > 0)
                {
                    // Counted once per batch, not per target. The hit flag is cleared so that a
                    // single miss effect covers the whole batch when every roll fails.
                    ++mThroughNumber;
                    // hittarget 逻辑是由于原来飞行穿透的技能表现不对，如美杜莎
                    mHitTarget = false;
                    foreach (Controller target in mTargetList)
                    {
                        if (ProcessBulletHitTarget(target))
                        {
                            PlayBulletHitEffect(target);
                        }
                    }
                    if (!mHitTarget)
                    {
                        PlayBulletMissEffect();
                    }
                }
                else
                {
                    PlayBulletMissEffect();
                }

            }

            // mThroughNumber is above zero after any batch with targets, so the base bullet never
            // outlives its first hit batch; ThroughBulletController replaces this rule.
            if (isReachDest || mThroughNumber > 0)
            {
                DismissBulletSkill();
            }
        }

        /// <summary>
        /// Subclass hook that decides when targets are searched. The base returns false, so without
        /// an override or the mIsShootHead timed check no search runs.
        /// </summary>
        protected virtual bool BulletReachCheckPosition()
        {
            return false;
        }

        // 范围内搜寻到目标，停止检查碰撞
        private bool IsGSBulletReachCheckPosition()
        {
            // Only bullet types 2, 3 and 4 use the timer, which fires once every
            // BULLET_MAX_CHECK_DIS / speed seconds, the time needed to travel 5 m. Example: speed
            // 20 gives a check every 0.25 s. A speed of 0 is first replaced by 30 (and recorded),
            // giving about 0.167 s and avoiding a division by zero.
            if (mBulletType == 2 ||
                mBulletType == 3 ||
                mBulletType == 4)
            {
                mGSSkillCheckTimer += BattleMgr.Sington().FrameDeltaTime;

                if (Global.IsEqual(mMoveSpeed, 0.0f))
                {
                    SetMoveSpeed(30f);
                }

                if (mGSSkillCheckTimer >= BULLET_MAX_CHECK_DIS / mMoveSpeed)
                {
                    mGSSkillCheckTimer = 0f;
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// The timed check is tried first when mIsShootHead is set; the subclass test runs only if
        /// it did not fire.
        /// </summary>
        protected bool IsBulletReachCheckPosition()
        {
            bool res = false;

            if (mIsShootHead)
            {
                res = IsGSBulletReachCheckPosition();
            }

            if (!res)
            {
                res = BulletReachCheckPosition();
            }

            return res;
        }

        /// <summary>
        /// Arrival means within 0.5 m in 3D, so a small overshoot or rounding still counts. With no
        /// bullet actor the bullet never arrives.
        /// </summary>
        protected virtual bool IsBulletReachDestination()
        {
            if (mBullet == null)
            {
                return false;
            }

            float dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);

            if (dis <= 0.5f)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds at most one target and only to an empty list; CheckSkillUpdate clears the list just
        /// before calling this.
        /// </summary>
        protected virtual void SearchOneTarget()
        {
            mNeedDestroyed = true;

            if (mTargetList.Count == 0)
            {
                Controller target = SearchOneTargetFromAll();

                if (target != null)
                {
                    // 找到目标
                    mTargetList.Add(target);
                }
            }
        }

        /// <summary>
        /// Missing skill data or config counts as not exploding.
        /// </summary>
        protected bool IsBulletCanExplode()
        {
            if (mSkillData == null || mSkillData.mSkillConfig == null)
            {
                return false;
            }

            int explodeType = (int)mSkillData.mSkillConfig.ns_reach_bullet_reach_object_num_type;
            if (explodeType == 2)   // ReachObjNumType.ROBT_BATCH = 2,  //批量处理
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Swaps the self and antagonism factions while the charm effect is on, so the search looks
        /// for the opposite side. Example: 1 gives 4 and 4 gives 1, while any other value gives 0.
        /// </summary>
        protected uint GetCharmStateFaction(uint faction)
        {
            uint charmFaction = 0;
            if (faction == 1)      // CastSkillObjectFaction.CSOF_SELF = 1,          //自身，自己人
            {
                charmFaction = 4;  // CastSkillObjectFaction.CSOF_ANTAGONISM = 4,    //对立面
            }
            else if (faction == 4) // CastSkillObjectFaction.CSOF_ANTAGONISM  = 4,   //对立面
            {
                charmFaction = 1;  // CastSkillObjectFaction.CSOF_SELF = 1,          //自身，自己人
            }

            return charmFaction;
        }

        protected void SearchExplosionTargetList()
        {
            // 重新计算爆炸动态攻击时临时目标列表
            mTargetList.Clear();

            // 攻击时，如果攻击目标发生变化，则攻击范围要重新计算
            float explosionRadius = mSkillData.GetCurValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_explosion_radius);
            // A positive ExplosionRadius on the owner's battle properties replaces the skill's
            // configured radius; zero or less keeps the skill value.
            if (mOwner != null && mOwner.BattleProp != null && mOwner.BattleProp.ExplosionRadius > 0f)
            {
                explosionRadius = mOwner.BattleProp.ExplosionRadius;
            }
            int objNumber = (int)mSkillData.GetCurValue(SkillValueType.ns_reach_bullet_reach_explosion_option_2_object_num);
            uint objFaction = mSkillData.mSkillConfig.ns_reach_bullet_reach_explosion_option_2_object_faction;

            if (mProp != null && mProp.CharmEffectEnabled)
            {
                objFaction = GetCharmStateFaction(objFaction);
            }

            // Candidates come in CreatureCtrlDic.Values enumeration order, so that order decides
            // which creatures fill a capped list. Each one must sit strictly inside the horizontal
            // radius. The direct target is excluded here and handled below.
            foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
            {               
                if (ctrl.IsEnable() && ctrl.ControType != ControType.CT_ROLE && ctrl.IsActorReady() && ctrl != mTarget) // 爆炸找技能攻击目标
                {
                    // 玩家不会受子弹爆炸影响
                    if (BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle, ctrl, objFaction, mSkillData.mSkillConfig.ns_reach_bullet_reach_explosion_option_2_object_type))
                    {
                        float dis = Global.GetHorizontalDistance(mBullet.GetPosition(), ctrl.GetPosition());
                        if (dis < explosionRadius)
                        {
                            mTargetList.Add(ctrl);
                            ctrl.IsSplash = true; // Splash exploded area buff list
                            // The cap is checked only after adding, so an objNumber of 0 or less
                            // still admits one creature.
                            if ( mTargetList.Count >= objNumber)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // 处理子弹的直接碰撞
            if (mTarget != null && mTarget.IsActorReady())
            {
                float dis = Global.GetHorizontalDistance(mBullet.GetPosition(), mTarget.GetPosition());
                if (dis < explosionRadius)
                {
                    // The direct target takes priority and is added without the faction and type
                    // check. If the list is already full, the last splash candidate is dropped and
                    // its IsSplash cleared. Example: objNumber 3 with three splash targets and the
                    // target inside the radius gives two splash targets plus the target. The
                    // direct target itself is not flagged IsSplash.
                    if ( mTargetList.Count > 0 && mTargetList.Count >= objNumber)
                    {
                        mTargetList[mTargetList.Count-1].IsSplash = false;
                        mTargetList.RemoveAt(mTargetList.Count-1);
                    }
                    mTargetList.Add(mTarget);
                }
            }
        }

        public virtual void SetSrcAndDestTransForms(Transform src, Transform dest) {
        }

        protected virtual bool ProcessBulletHitTarget(Controller target)
        {
            return true;
        }

        protected virtual void CalculateTargetPoint()
        {
            
        }

        /// <summary>
        /// A missing or not-ready target gets a distance of 1000, so it can never pass the 5 m
        /// test. A current target within 5 m is returned at once, without the faction and type
        /// check. Otherwise the result is the first enabled, non-role, ready creature within 5 m
        /// that passes that check, or null.
        /// </summary>
        protected Controller SearchOneTargetFromAll()
        {
            float curDis = 0;
            if (mTarget == null || !mTarget.IsActorReady())
            {
                curDis = 1000f;
            }
            else
            {
                curDis = Global.GetHorizontalDistance(mBullet.GetPosition(), mTarget.GetPosition());
            }

            // 找目标以的判定
            if (curDis < BULLET_MAX_CHECK_DIS)
            {
                return mTarget;
            }

            Controller target = null;

            uint objFaction = mSkillData.mSkillConfig.ns_perform_object_faction;
            if (mProp != null && mProp.CharmEffectEnabled)
            {
                objFaction = GetCharmStateFaction(objFaction);
            }

            foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
            {
                float dis;
                // 不会击中英雄
                if (ctrl.IsEnable() && ctrl.ControType != ControType.CT_ROLE && ctrl.IsActorReady())
                {
                    dis = Global.GetHorizontalDistance(mBullet.GetPosition(), ctrl.GetPosition());
                    if (dis < BULLET_MAX_CHECK_DIS && BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle, ctrl, objFaction, mSkillData.mSkillConfig.ns_perform_object_type))
                    {
                        target = ctrl;
                        break;
                    }
                }
            }

            return target;
        }

        /// <summary>
        /// Hit chance is (hit rate minus dodge) clamped to 0..1, plus the skill's additional hit
        /// rate, then clamped again. Example: hit 0.9, dodge 0.3 and additional 0.1 give 0.7, which
        /// hits when RandomNumber is 0.7 or less. A missing bullet property or target battle
        /// property logs a warning and counts as a miss.
        /// </summary>
        protected bool BulletHitTarget(Controller target)
        {
            if (mProp == null || target.BattleProp == null)
            {
                FireLogger.LogWarning("Can not find bullet prop or targer battle prop, ");
                return false;
            }

            float bulletHitRate = Mathf.Max(0, Mathf.Min(1, Mathf.Max(0, Mathf.Min(1, mProp.TotalHitRate - target.BattleProp.TotalDodgeRate)) + mSkillData.mSkillConfig.ns_fly_additional_bullet_hit_rate_initial));
            if (bulletHitRate >= BattleMgr.Sington().RandomNumber)
            {
                mHitTarget = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hands the hit to SkillEffectManager together with this controller, the target, the
        /// bullet's current position and the hit angle.
        /// </summary>
        protected void AddEffectsToTarget(Controller target)
        {
            float hitAngle = CalculateHitAngle(target);
            
            SkillEffectManager.Instance.OpenSkillEffect(this, target, mBullet.GetPosition(), hitAngle);
        }

        /// <summary>
        /// Angle in degrees between bullet and target facing, measured in the XZ plane after
        /// zeroing Y. Vector3.Angle gives 0 for the same facing and 180 for opposite facings. A
        /// missing target or transform, or a monster that is a building, gets a fixed 90.
        /// </summary>
        protected float CalculateHitAngle(Controller target)
        {
            if (target == null || target.GetTransform() == null)
            {
                return 90.0f;
            }

            // 建筑物随便设置一个方向，不会产生非常大的变动
            MonsterController mc = target as MonsterController;
            if (mc != null && mc.BuildingType != (uint)BuildingType.NOT_BULIDING)
            {
                return 90.0f;
            }

            Vector3 bulletDir = mBullet.GetDirection();
            Vector3 targetDir = target.GetDirection();
            bulletDir.y = 0;
            targetDir.y = 0;
            float angle = Vector3.Angle(bulletDir, targetDir);
            return angle;
        }

        /// <summary>
        /// Plays the explosion art at the bullet's position and then removes the area indicator
        /// created at launch.
        /// </summary>
        protected void PlayBulletExplosionEffect()
        {
            AddEffect(mSkillData.mSkillConfig.ns_reach_bullet_reach_explosion_effect);
            if (mIndicatorEffectId != 0)
            {
                FireEffectMgr.Sington().DelEffect(mIndicatorEffectId);
                mIndicatorEffectId = 0;
            }
        }

        /// <summary>
        /// When ns_fly_play_hit_art_when_hit_by_itself is 0, hitting the owner plays neither art
        /// nor sound. Gold and grog battle buildings swap in the system-wide explosion art. With a
        /// target transform, the art attaches to the target and the sound plays on its game object;
        /// otherwise both play at the bullet position.
        /// </summary>
        protected void PlayBulletHitEffect(Controller target)
        {
            if (target != null && target.GetTransform() != null)
            {
                if (mSkillData.mSkillConfig.ns_fly_play_hit_art_when_hit_by_itself == 0)
                {
                    if (Owner == target)
                    {
                        return;
                    }
                }

                uint hitArt = mSkillData.mSkillConfig.ns_fly_bullet_hit_art;
                if (target.ControType == ControType.CT_MONSTER)
                {
                    MonsterController mc = target as MonsterController;
                    if (mc.IsBattleBuilding && mc.BuildingType == (uint)BuildingType.GOLD_BUILING)
                    {
                        hitArt = SystemInfoModel.Sington().goldExplosionVfx;
                    }
                    else if (mc.IsBattleBuilding && mc.BuildingType == (uint)BuildingType.GROG_BUILING)
                    {
                        hitArt = SystemInfoModel.Sington().grogExplosionVfx;
                    }
                }

                AddEffectToActor(hitArt, target);
                AudioManager.Sington().PlaySound((ulong)mSkillData.mSkillConfig.ns_fly_hit_sfx_id, target.GetGameObject());
            }
            else
            {
                AddEffect(mSkillData.mSkillConfig.ns_fly_bullet_hit_art);
                AudioManager.Sington().PlaySound((ulong)mSkillData.mSkillConfig.ns_fly_hit_sfx_id);
            }
        }

        /// <summary>
        /// The miss art is placed at the bullet's current position, whether the caller is a
        /// timeout, an arrival or a failed batch.
        /// </summary>
        protected void PlayBulletMissEffect()
        {
            AddEffect(mSkillData.mSkillConfig.ns_fly_bullet_miss_art);
            AudioManager.Sington().PlaySound((ulong)mSkillData.mSkillConfig.ns_fly_miss_sfx_id);
        }

        /// <summary>
        /// Clears the splash flag that SearchExplosionTargetList set, so a missed creature does not
        /// keep IsSplash set.
        /// </summary>
        protected void MissTarget(Controller target)
        {
            // 没有命中
            target.IsSplash = false;
        }


        /// <summary>
        /// Disables first so Update stops moving and checking the bullet, resets the through count,
        /// then has ActorCtrlMgr destroy the bullet by client id.
        /// </summary>
        protected void DismissBulletSkill()
        {
            Enable(false);
            mThroughNumber = 0;
            if (mBullet != null)
            {
                ActorCtrlMgr.Sington().DestroyBullet(GetClientID());
            }
        }


        /// <summary>
        /// Art id 0 shows nothing, and an id with no asset falls back to the question-mark model
        /// art. The created effect id is kept so PlayBulletExplosionEffect or Destroy can remove
        /// it.
        /// </summary>
        private void DisplayIndicatorVFXIfNeeded(Vector3 pos, uint artId)
        {
            if (artId == 0)
            {
                return;
            }

            string indicatorEffect = FireVersionFile.Sington().GetAssetByID(artId);
            if (string.IsNullOrEmpty(indicatorEffect))
            {
                indicatorEffect = FireVersionFile.Sington().GetAssetByID(FireResMgr.Sington().questionMarkModelArtId);
            }

            if (!string.IsNullOrEmpty(indicatorEffect))
            {
                mIndicatorEffectId = FireEffectMgr.Sington().AddEffect(indicatorEffect, pos, Quaternion.identity, null, null);
            }
        }

        /// <summary>
        /// One-shot effect at the bullet's current position whose id is not kept. Nothing plays
        /// without an asset string or a bullet actor.
        /// </summary>
        protected void AddEffect(ulong effectId)
        {
            string assetIntroStr = FireVersionFile.Sington().GetAssetByID(effectId);
            if (assetIntroStr != null && !assetIntroStr.Equals(string.Empty) && assetIntroStr.Length != 0 && mBullet != null)
            {
                FireEffectMgr.Sington().AddEffect(assetIntroStr, mBullet.GetPosition(), Quaternion.identity, null, null);
            }
        }

        /// <summary>
        /// Prefers the EffectAttachBody bone and falls back to the target's root transform. The
        /// effect starts at that transform's position and rotation, and the transform itself is
        /// also passed to FireEffectMgr. Art id 0, an empty asset or a not-ready target plays
        /// nothing.
        /// </summary>
        public void AddEffectToActor(uint artId, Controller target)
        {
            if (artId == 0)
            {
                return;
            }

            string assetIntroStr = FireVersionFile.Sington().GetAssetByID(artId);
            string EFFECT_BONE_NAME = "EffectAttachBody"; // may not attach to body
            if (assetIntroStr != null && !assetIntroStr.Equals(string.Empty) && assetIntroStr.Length != 0 && target.IsActorReady())
            {
                Transform transform = target.GetTransform(EFFECT_BONE_NAME);
                if (transform == null)
                {
                    transform = target.GetTransform();
                }

                if (transform != null)
                {
                    FireEffectMgr.Sington().AddEffect(assetIntroStr, transform.position, transform.rotation, transform);
                }
            }
        }

        // 发射子弹接口
        public virtual void ShootAtTarget(Controller target, SkillInfo skill, Controller owner, Vector3 pos, float delaySeconds)
        {
            // Init must have run first, since Shoot uses mBullet. A fresh SkillBulletProperty is
            // built from the owner and skill for every shot, and later hit rolls and faction
            // checks read it.
            Owner = owner;
            SkillData = skill;
            mTarget = target;

            SkillBulletProperty prop = new SkillBulletProperty();
            prop.RefreshProperty(Owner, skill);
            Prop = prop;

            BulletInitPos = pos;
            // The destination is the target's attach node 2 at launch time. With no ready target
            // it equals the start, so the bullet counts as arrived on its first check.
            if ( mTarget != null && mTarget.IsActorReady() )
            {
                SetBulletDestPos(mTarget.GetAttachNodePos(2u));
            }
            else
            {
                SetBulletDestPos(BulletInitPos);
            }

            // 爆炸效果

            if (skill.mSkillConfig.ns_reach_bullet_reach_object_num_type == 2 && skill.mSkillConfig.ns_reach_bullet_reach_explosion_area_indicator_vfx != 0)
            {
                // An indicator is shown at the destination only for batch-type skills that
                // configure indicator art.
                this.DisplayIndicatorVFXIfNeeded(this.mBulletDestPos, skill.mSkillConfig.ns_reach_bullet_reach_explosion_area_indicator_vfx);
            }

            Shoot(delaySeconds);
        }

        /// <summary>
        /// Works like ShootAtTarget but aims at a fixed point with no target, and sets mIsShootHead
        /// so the timed check drives target searches. For batch-type skills, the explosion effect
        /// art itself serves as the indicator.
        /// </summary>
        public void ShootAtPosition(Vector3 destPos, SkillInfo skill, Controller owner, Vector3 pos, float delaySeconds)
        {
            Owner = owner;
            SkillData = skill;
            mTarget = null;
            mIsShootHead = true;

            SkillBulletProperty prop = new SkillBulletProperty();
            prop.RefreshProperty(Owner, skill);
            Prop = prop;

            BulletInitPos = pos;
            SetBulletDestPos(destPos);

            // 爆炸效果
            if (skill.mSkillConfig.ns_reach_bullet_reach_object_num_type == 2)
            {
                this.DisplayIndicatorVFXIfNeeded(this.mBulletDestPos, skill.mSkillConfig.ns_reach_bullet_reach_explosion_effect);
            }

            Shoot(delaySeconds);
        }

        public void Shoot(float delaySeconds)
        {
            // A delay above 0.0001 s hides the bullet and returns, and Update later counts it down
            // and calls Shoot(0). Otherwise the bullet is shown, its parameters reset and the
            // subclass target point computed, in that order, before the controller is enabled.
            mfShootDelaySeconds = delaySeconds;
            if (mfShootDelaySeconds > 0.0001f)
            {
                SetVisible(false);
                return;
            }
            else
            {
                SetVisible(true);
            }

            ResetParameter();
            CalculateTargetPoint();

            // 开始发射
            mNeedDestroyed = false;
            Enable(true);
        }

        /// <summary>
        /// Returns the bullet to its start and reloads speed and maximum lifetime from the skill's
        /// current values, and all timers restart from 0. A max duration of 0 makes the first
        /// running frame with nonzero frame time dismiss the bullet with a miss.
        /// </summary>
        protected virtual void ResetParameter()
        {
            mBullet.SetPosition(mBulletInitPos);
            SetMoveSpeed(mSkillData.GetCurValue(SkillValueType.ns_fly_bullet_speed));
            mGSSkillCheckTimer = 0.0f;
            mBulletLastTimer = 0.0f;
            mBulletMaxTime = mSkillData.GetCurValue(SkillValueType.ns_fly_bullet_max_duration_time);
        }
    }
}
