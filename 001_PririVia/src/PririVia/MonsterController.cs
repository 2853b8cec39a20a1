using UnityEngine;
using System;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
	public class MonsterController : Controller
	{
        /// <summary>
        /// Last animation state requested. It is only updated when the model and its animation
        /// script exist, and LoseHp checks it so the die animation is not restarted.
        /// </summary>
        private AnimationStatus mAnimStatus = AnimationStatus.Idle;
        /// <summary>
        /// 当前守卫距离,当前用来做可视距离
        /// </summary>
        protected float mGuardDistance = 5f;
        /// <summary>
        /// 怪物可视距离，用来决定攻击距离
        /// </summary>
        public float monsterWatchRange = 25f;
        /// <summary>
        /// Point that a guard monster is steered back toward once it drifts farther than
        /// mGuardDistance from it; GuardDistanceLimitDection measures from here.
        /// </summary>
        public Vector3 guardCenterPos = Vector3.zero;

        protected Monster mMonster;
        protected MonsterProperty mProp;
        protected bool mIncludedAsEnemy;
        protected bool mIsGuard;

        public bool isBuilding;
        public uint buildingWidth;
        public uint buildingLength;
        protected bool mIsPartOfSnakeMonster;
        protected SnakeMonsterController mSnakeMonsterCtrl;
        protected bool mIsBattleBuilding;
        public int waterWallType;
        protected UGCBulidingInfo mBuildingInfo;
        private bool mHaveBindDieNotify;
        private bool mInSink;
        #region About monster move
        /// <summary>
        /// STOP freezes wandering movement, while CHASE and RANDOM_MOVE each use their own turn
        /// logic and their own turn-interval range.
        /// </summary>
        protected EnumMonsterMoveStatus mMoveStatus;
        public bool inMovementStun;
        public bool inAttackStun;
        
        /// <summary>
        /// False, together with a total speed of zero, makes MonsterMoveUpdate and
        /// CaptainSnakeMonsterMoveUpdate return before any movement.
        /// </summary>
        private bool mCanChangeDir = true;
        /// <summary>
        /// Seconds left of each stun, counted down by UpdateStunCount; the matching public flag
        /// clears when its counter reaches zero.
        /// </summary>
        private float mInMovementStunCounter;
        private float mInAttackStunCounter;

        /// <summary>
        /// Active buffs grouped by buff type. Each list is in arrival order, so index 0 is the
        /// oldest, and AddBuff keeps these lists in step with mAllBuffList.
        /// </summary>
        protected Dictionary<uint, List<BuffEffect>> mBuffInTypeDict = new Dictionary<uint, List<BuffEffect>>();
        /// <summary>
        /// One looping effect id per buff type, indexed by the type value, with zero meaning no
        /// visual. Init fills 30 zero slots, and AddBuff and RemoveBuff index it directly by type.
        /// </summary>
        protected List<ulong> mBuffAnimIds = new List<ulong>();
        /// <summary>
        /// Every active buff across all types in arrival order; AddBuff caps it at 50 by retiring
        /// the oldest entry.
        /// </summary>
        protected List<BuffEffect> mAllBuffList = new List<BuffEffect>();

        /// <summary>
        /// Art id of a super boost effect requested before the model loaded.
        /// OnMonsterGameObjectLoaded spawns it and then resets this to zero.
        /// </summary>
        protected ulong mSuperBoostArtId;
        /// <summary>
        /// Handle of the spawned super boost effect, zero when there is none; DeleteSuperBoostVFX
        /// removes the effect and zeroes it.
        /// </summary>
        protected ulong mSuperBoostEffectId;

        public bool mIsNewSkillObject;
        /// <summary>
        /// Lifetime in seconds measured from mSpawnTimer, with zero meaning no limit. Update kills
        /// the monster once BattleMgr's timer reaches spawn time plus this value.
        /// </summary>
        public float mSurvivalSecond;
        protected uint mBuildingType;
        #endregion

        #region Special Effect
        /// <summary>
        /// Skill effects currently applied to this monster. UpdateEffects ticks the active ones and
        /// removes the inactive ones.
        /// </summary>
        protected List<SkillEffect> mHitEffects = new List<SkillEffect>();
        #endregion

        /// <summary>
        /// Cleared when a long-range detour is chosen, so the monster keeps moving along it without
        /// collision checks; it is set again at the next scheduled direction change.
        /// </summary>
        private bool mCheckCollideEnable = true;
        
        //怪物追踪时间间隔
        private float mGuardCheckIntv = 0.3f;
        /// <summary>
        /// Time of the last guard check. Together with mGuardCheckIntv (0.3 s at first, 1 s after
        /// the first check) it throttles GuardDistanceLimitDection.
        /// </summary>
        private float mGuardLastCheckTime;
        /// <summary>
        /// BattleMgr timer when Init ran. Both the survival limit and the before-death delay are
        /// measured from it.
        /// </summary>
        protected float mSpawnTimer;
        /// <summary>
        /// BattleMgr timer at death; MonsterSinkUpdate waits 0.7 s after it before lowering the
        /// model.
        /// </summary>
        protected float mDeadTimer;

        /// <summary>
        /// Time of the last direction change and the delay before the next one. MonsterMoveUpdate
        /// picks a new heading once the timer has passed their sum.
        /// </summary>
        protected float mLastChangedSec;
        protected float mChangeInterval;
        
        protected int pathIndex = 1;
        protected CPoint2D[] monsterPath;
        protected bool haveSearched;
        protected bool isAutoPathing;
        protected int mAutoPathingStep;
        protected int mHorizonDirection;
        protected int mVerticalDirection;

        /// <summary>
        /// Jump helper used by jumping normal skills. While it is active it drives the movement,
        /// and the position, rotation and direction setters of this class refuse changes.
        /// </summary>
        private StatusJump mStatusJump = new StatusJump();

        /// <summary>
        /// Set the first time the fleet comes within detect range, so the warning sound plays only
        /// once per life; Reset, Destroy and OnDieAnimationFinished clear it.
        /// </summary>
        private bool detectPlayer;
        private InternalEnumDef.MonsterDeathType mDeathType;
        /// <summary>
        /// Last speed written to the replay stream, so that a speed event is recorded only when the
        /// speed actually changes.
        /// </summary>
        private float mLastSpeed;
        public bool mInAttractedByMagcSkill ;
        /// <summary>
        /// Position at the moment a magnet pull started; MoveToAttractedPosition keeps the monster
        /// facing it while it is pulled.
        /// </summary>
        protected Vector3 mOriginalPosWhenAttract = Vector3.zero;
        /// <summary>
        /// Next position and heading proposed by CaptainSnakeMonsterMoveUpdate, for the code that
        /// moves the snake body.
        /// </summary>
        public Vector3 mNextSnakePosition = Vector3.zero;
        public Vector3 mNextSnakeDirection = Vector3.zero;
        /// <summary>
        /// Blink state during movement stun: time since the last toggle, the randomised toggle
        /// period, and whether the model is currently shown.
        /// </summary>
        private float mFlashCounter;
        private float mBlinkTime = 0.5f;
        private bool mMonsterInDisplay = true;
        public event Action<MonsterController, WayFindingEndEnum> OnAutoPathFinished = delegate { };

		/// <summary>
		/// Subscribes to the model-load event only when the GameObject does not exist yet, because
		/// OnMonsterGameObjectLoaded needs the loaded model and unsubscribes itself. Current and
		/// destination direction both start from the actor's own direction, so no turn is pending
		/// at spawn.
		/// </summary>
		public MonsterController(Monster creature)
		{
			mMonster = creature;
			mControType = ControType.CT_MONSTER;

			if (mMonster != null && mMonster.GameObject == null)
			{
				mMonster.OnMonsterGameObjectLoadFinish += OnMonsterGameObjectLoaded;
			}
			if (mMonster != null)
			{
				Vector3 initDir = mMonster.GetDirection();
				this.SetDestDirection(initDir);
				this.SetDirection(initDir);
			}
		}
        /// <summary>
        /// Setting the property records a replay create event with the art id and the current pose.
        /// It also resets the move status from the property's initial move state, so assigning it
        /// again stops or restarts wandering.
        /// </summary>
        public MonsterProperty Prop
        {
            get { return mProp; }
            set {
                mProp = value ;
                if (mMonster != null && mProp != null)
                {
                    ReplayStreamRecord.Instance().Add(mMonster.ClientID, new ReplayEventCreateObject((ulong)mProp.ArtId, GetPosition(), GetDirection(), ReplayObjectType.SingleObject));
                }
                InitMoveStatus();
            }
        }
        public bool IncludedAsEnemy { get { return mIncludedAsEnemy; } set { mIncludedAsEnemy = value; } }
        public bool IsGuard { get { return mIsGuard; } set { mIsGuard = value; } }
        public float GuardDistance { get { return mGuardDistance; } set { mGuardDistance = value; } }
        public bool IsPartOfSnakeMonster { get { return mIsPartOfSnakeMonster; } set { mIsPartOfSnakeMonster = value; } }
        public SnakeMonsterController SnakeMonsterCtrl { get { return mSnakeMonsterCtrl; } set { mSnakeMonsterCtrl = value; } }
        public bool IsBattleBuilding { get { return mIsBattleBuilding; } set { mIsBattleBuilding = value; } }
        public UGCBulidingInfo BattleBuildingInfo { get { return mBuildingInfo; } set { mBuildingInfo = value; } }
        public bool InSink { get { return mInSink; } set { mInSink = value; } }
        public bool CanChangeDirection 
        {
            get
            {
                return this.mCanChangeDir;
            }
            set
            {
                this.mCanChangeDir = value;
            }
        }

        /// <summary>
        /// Only a real change resets the interval to 3 s. mLastChangedSec is left alone, so the
        /// next turn comes 3 s after the previous one rather than 3 s from now. For example, a last
        /// turn at 10 s and a status change at 12 s give the next turn at 13 s.
        /// </summary>
        public void SetMoveStatus(EnumMonsterMoveStatus status)
        {
            if (mMoveStatus != status)
            {
                this.mMoveStatus = status;
                this.mChangeInterval = 3.0f;
            }
        }

        public EnumMonsterMoveStatus GetMoveStatus()
        {
            return this.mMoveStatus;
        }

        public List<SkillEffect> HitEffects
        {
            get
            {
                return this.mHitEffects;
            }
        }

        public uint BuildingType
        {
            get
            {
                return this.mBuildingType;
            }
            set
            {
                this.mBuildingType = value;
            }
        }

		/// <summary>
		/// Creates a monster actor when none was given, clears old hit effects and stamps the spawn
		/// time. Auto pathing is turned on only for path-following monsters. The first turn
		/// interval is 2 + 4 × a random number, so a roll of 0.5 gives 4 s.
		/// </summary>
		public override void Init()
		{
            if (mMonster == null)
            {
                mMonster = new Monster(FireActorIDProducer.AwardGUID(), ActorCtrlMgr.Sington().mCommandCacheID);
                mMonster.Init();
            }

            if (mHitEffects == null)
            {
                mHitEffects = new List<SkillEffect>();
            }
            else
            {
                mHitEffects.Clear();
            }

            this.mSpawnTimer = BattleMgr.Sington().Timer;

            isAutoPathing = false;
            haveSearched = false;
            if (mTypeInBattle == (uint)EnumMonsterType.EnumMonsterType_ByPath)
            {
                isAutoPathing = true;
            }

            // Draws the initial buff and debuff markers and the health fraction; UpdateUIBlood
            // repeats this every frame.
            if ((mMonster.HudBlood != null) && (mBattleProp!= null))
            {
                float atttackBuffRatio = mBattleProp.DisplayAttackRatio;
                float defenceDebuffRatio = mBattleProp.DisplayDefenceRatio;
                mMonster.HudBlood.SetBuffState(atttackBuffRatio);
                mMonster.HudBlood.SetDeBuffState(defenceDebuffRatio);
                mMonster.HudBlood.SetProgressValue(mBattleProp.Hp / mBattleProp.MaxHp, HEALTH_TYPE.MONSTER_BUILDING_HEALTH);
            }

            mChangeInterval = 2f + BattleMgr.Sington().GetRandomNumber() * 4f;
            
            //init buff anim ids
            for (int i = 0; i < 30; i++)
            {
                // Thirty zero slots give mBuffAnimIds one entry per buff type index; AddBuff and
                // RemoveBuff write into these slots by type and never append.
                mBuffAnimIds.Add(0);
            }
		}

        public override void Enable(bool enable)
        {
            base.Enable(enable);
        }
        
		/// <summary>
		/// Records the replay destroy event before the actor is destroyed, because the client id is
		/// read from the actor. Buff lists are then emptied, hit effects destroyed, and the looping
		/// buff and super boost visuals deleted before the references are dropped and the
		/// controller disabled.
		/// </summary>
		public override void Destroy ()
		{
            base.Destroy();
            if (mMonster != null)
            {
                ReplayStreamRecord.Instance().Add(mMonster.ClientID, new ReplayEventDestroyObject());
            }

            if (mMonster != null)
            {
                mMonster.Destroy();
            }
            mMonster = null;

            if ((mBuffInTypeDict != null) && (mBuffInTypeDict.Count > 0))
            {
                foreach (List<BuffEffect> list in mBuffInTypeDict.Values)
                {
                    if (list != null)
                    {
                        list.Clear();
                    }
                }
                mBuffInTypeDict.Clear();
                mBuffInTypeDict = null;
            }

            if ((mAllBuffList != null) && (mAllBuffList.Count > 0))
            {
                mAllBuffList.Clear();
                mAllBuffList = null;
            }

            if ((mHitEffects != null) && (mHitEffects.Count > 0))
            {
                for (int i = 0; i < mHitEffects.Count; i++)
                {
                    mHitEffects[i].Destroy();
                }
                mHitEffects.Clear();
            }
            DeleteSuperBoostVFX();

            mHitEffects = null;
            if (mBuffAnimIds != null)
            {
                for (int i = 0; i < mBuffAnimIds.Count; i++)
                {
                    if (mBuffAnimIds[i] != 0)
                    {
                        FireEffectMgr.Sington().DelEffect(mBuffAnimIds[i]);
                    }
                }
                mBuffAnimIds.Clear();
                mBuffAnimIds = null;
            }

            mProp = null;
            mBuildingInfo = null;
            mSnakeMonsterCtrl = null;
            Enable(false);
            detectPlayer = false; 
        }

        /// <summary>
        /// Returns the controller to a reusable state while keeping the actor. Buffs, hit effects,
        /// buff and boost visuals, snake membership, sink and survival state are cleared, and the
        /// animation goes back to Idle. The die-animation callback is unbound and its flag cleared,
        /// so Update binds it again exactly once.
        /// </summary>
        public void Reset()
        {
            if ((mBuffInTypeDict != null) && (mBuffInTypeDict.Count > 0))
            {
                foreach (List<BuffEffect> list in mBuffInTypeDict.Values)
                {
                    if (list != null)
                    {
                        list.Clear();
                    }
                }
                mBuffInTypeDict.Clear();
            }

            if ((mAllBuffList != null) && (mAllBuffList.Count > 0))
            {
                mAllBuffList.Clear();
            }

            if ((mHitEffects != null) && (mHitEffects.Count > 0))
            {
                for (int i = 0; i < mHitEffects.Count; i++)
                {
                    mHitEffects[i].Destroy();
                }
                mHitEffects.Clear();
            }

            for (int i = 0; i < mBuffAnimIds.Count; i++)
            {
                if (mBuffAnimIds[i] != 0)
                {
                    FireEffectMgr.Sington().DelEffect(mBuffAnimIds[i]);
                }
            }
            mBuffAnimIds.Clear();
            this.mIsPartOfSnakeMonster = false;
            this.mSnakeMonsterCtrl = null;
            this.mHaveBindDieNotify = false;
            mInSink = false;
            DeleteSuperBoostVFX();

            if (mMonster != null)
            {
                mMonster.RemoveHudAttachRange();
            }

            ChangeAnimState(AnimationStatus.Idle);
            if (mMonster != null && mMonster.mAnimScript != null)
            {
                mMonster.mAnimScript.NotifyDieAnimationOver -= OnDieAnimationFinished;
            }

            detectPlayer = false;
            mSurvivalSecond = 0;
            mIsNewSkillObject = false;
        }

		/// <summary>
		/// Frame order matters here. mIsMoving is cleared first so only this frame's
		/// MonsterMoveUpdate can set it, and the replay records it at the end. Behaviour runs only
		/// while the battle is started, unpaused and not ended, and only while the controller is
		/// enabled.
		/// </summary>
		public override void Update()
		{
            mIsMoving = false;
            base.Update();
			if (mMonster != null)
			{
				mMonster.Update();
			}
            if (BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause() && !BattleMgr.Sington().IsBattleEnded)
            {
				if (IsEnable())
				{
                    // Stun timers tick only while at least one of them is still running.
                    if (mInMovementStunCounter > 0 || mInAttackStunCounter > 0)
                    {
                        UpdateStunCount();
                    }
                    // A magnet pull or the global disable switch suspends both movement and
                    // attacks. Snake segments skip MonsterMoveUpdate because they are moved from
                    // outside, but a running jump still advances for them.
                    if (!mInAttractedByMagcSkill && !BattleMgr.Sington().DisableMonsterAttact)
                    {
                        if (!mIsBattleBuilding && !mIsPartOfSnakeMonster && !inMovementStun)
                        {
                            MonsterMoveUpdate();
                        }
                        else if (mIsPartOfSnakeMonster && mStatusJump.IsActive())
                        {
                            mStatusJump.Update();
                        }
                        if (!inAttackStun)
                        {
                            UpdateChaseAndSkillShoot();
                        }
                    
                    }
                    UpdateSpecialEffect();
                    UpdateUIBlood();
                    UpdateAttachRange();
                    UpdateBuffAnimations();
                    UpdateEffects();
				}
                // Sinking runs outside the enabled check, because LoseHp disables the controller
                // at death and the dead body must still go down.
                if (!mIsBattleBuilding && mInSink)
                {
                    MonsterSinkUpdate();
                }

                // Survival limit. It is zeroed first so this block runs once. A monster still
                // alive here gets a drop check and is killed as expired; one already at zero hit
                // points, such as after the before-death skill delay set in LoseHp, is killed as a
                // normal death.
                if ((this.mSurvivalSecond != 0) && (BattleMgr.Sington().Timer - this.mSpawnTimer >= this.mSurvivalSecond))
                {
                    //生存时间到,杀掉怪物
                    this.mSurvivalSecond = 0;
                    OnDieStart();
                    if (mBattleProp.Hp > 0)
                    {
                        BattleMgr.Sington().CheckMonsterDrop(this, InternalEnumDef.MonsterDeathType.SURVIVE_TIME_REACH);
                        BattleMgr.Sington().KillMonster(this, InternalEnumDef.MonsterDeathType.SURVIVE_TIME_REACH);
                    }
                    else
                    {
                        BattleMgr.Sington().KillMonster(this, InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_SELF);
                    }
                }


                // The die-animation callback can only be bound once the model and its animation
                // script exist, so binding is retried every frame until it succeeds; the flag
                // stops duplicate subscriptions.
                if (!this.mHaveBindDieNotify && mMonster != null && mMonster.GameObject != null && mMonster.mAnimScript != null)
                {
                    mMonster.mAnimScript.NotifyDieAnimationOver += OnDieAnimationFinished;
                    this.mHaveBindDieNotify = true;
                }
            }
            LateUpdate();
            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventIsMoving(mIsMoving));
		}

        /// <summary>
        /// Falls back to the property's starting behaviour: wandering when the initial state is
        /// random move, otherwise standing still, including when Prop is null.
        /// </summary>
        private void InitMoveStatus()
        {
            if ((Prop != null) && (Prop.GetInitMoveState() == (uint)EnumMonsterInitMoveState.RANDOM_MOVE))
            {
                SetMoveStatus(EnumMonsterMoveStatus.RANDOM_MOVE);
            }
            else
            {
                SetMoveStatus(EnumMonsterMoveStatus.STOP);
            }
        }

        /// <summary>
        /// Refreshes the buff markers and the health bar, which shows Hp / MaxHp (250 of 1000 gives
        /// 0.25).
        /// </summary>
        private void UpdateUIBlood()
        {
            if ((mMonster != null) && (mMonster.HudBlood != null) && (mBattleProp != null))
            {
                float atttackBuffRatio = mBattleProp.DisplayAttackRatio;
                float defenceDebuffRatio = mBattleProp.DisplayDefenceRatio;
                mMonster.HudBlood.SetBuffState(atttackBuffRatio);
                mMonster.HudBlood.SetDeBuffState(defenceDebuffRatio);
                mMonster.HudBlood.SetProgressValue(mBattleProp.Hp / mBattleProp.MaxHp, HEALTH_TYPE.MONSTER_BUILDING_HEALTH);

                // Only display debug info by cheats
                if (RoleModel.Sington().debugInGameCheats)
                {
                    // Debug overlay data is rebuilt each frame; the target name is filled in only
                    // when the current normal-skill target is ready.
                    DebugNeededInfo debugNeededInfo = new DebugNeededInfo();

                    debugNeededInfo.attackValue = mBattleProp.Attack;
                    debugNeededInfo.currentHp = mBattleProp.Hp;
                    debugNeededInfo.maxHp = mBattleProp.MaxHp;
                    debugNeededInfo.monsterStatus = GetMoveStatus();
                    debugNeededInfo.spEffectName = GetSpecialEffectDebugInfo();

                    if (mNormalSkillTarget != null && mNormalSkillTarget.IsActorReady())
                    {
                        debugNeededInfo.targetName = mNormalSkillTarget.GetName();
                    }

                    mMonster.HudBlood.SetDebugInfo(debugNeededInfo);
                }
            }
        }

        /// <summary>
        /// Pulses the range ring's alpha from the special skill timer. While charging, t = timer /
        /// cooldown. Near the ends (t ≤ 0.125 or t ≥ 0.875) alpha = cos(4πt) × 0.8 + 0.1, so t = 0
        /// or 1 gives 0.9 and t = 0.125 gives about 0.1. In between, alpha stays at 0.1.
        /// </summary>
        private void UpdateAttachRange()
        {
            if ((mMonster != null) && (mMonster.HudAttachRange != null) && (mSpecialSkill != null) && (mBattleProp != null))
            {
                float range = 0.2f;
                float time = mSpecialSkillTimer / mSpecialSkillCoolDown;
                if (time <= 1)
                {
                    if ((time <= 0.125f) || (time >= 0.875f))
                    {
                        range = Mathf.Cos(time * 4 * 3.14f);
                    }
                    else
                    {
                        range = 0;
                    }
                    range *= 0.8f;
                    range += 0.1f;

                }
                else
                {
                    // Past cooldown, alpha = 0.9 × cos(2π × excess / 5), clamped at zero. It is
                    // 0.9 right at cooldown, 0 from 1.25 s to 3.75 s over, and back to 0.9 at 5 s,
                    // where UpdateChaseAndSkillShoot wraps the timer back by 5 s.
                    time = (mSpecialSkillTimer - mSpecialSkillCoolDown) / 5;
                    range = Mathf.Cos(time * 2 * 3.14f) * 0.9f;
                    if (range <= 0)
                    {
                        range = 0;
                    }
                }
                mMonster.HudAttachRange.SetAlpha(range);
            }
        }

        /// <summary>
        /// Inactive effects are gathered into a separate list and removed after the loop, because
        /// removing them during the index loop would skip entries. The Contains check skips any
        /// effect that is no longer in mHitEffects when its turn comes.
        /// </summary>
        private void UpdateEffects()
        {
            if ((mHitEffects != null) && (mHitEffects.Count > 0))
            {
                List<SkillEffect> expiredSkillEffectList = new List<SkillEffect>();

                for (int i = 0; i < mHitEffects.Count; i++)
                {
                    // remove the not active effect 
                    if (!mHitEffects[i].IsActive)
                    {
                        expiredSkillEffectList.Add(mHitEffects[i]);
                    }
                    else
                    {
                        mHitEffects[i].Update();
                    }
                }

                foreach (SkillEffect effect in expiredSkillEffectList)
                {
                    if (mHitEffects.Contains(effect))
                    {
                        this.RemoveSkillEffectFromTarget(effect);
                        effect.Destroy();
                    }
                }
            }
        }

        /// <summary>
        /// Sets each buff type's looping visual transparency to the sum of its buffs' alphas,
        /// capped at 1, so alphas 0.6 and 0.7 give 1. Types with no stored effect id are skipped. A
        /// stored id whose effect is no longer valid is replaced by spawning the visual again.
        /// </summary>
        private void UpdateBuffAnimations()
        {
            if (mBuffInTypeDict == null)
            {
                return;
            }
            foreach (uint key in mBuffInTypeDict.Keys)
            {
                List<BuffEffect> buffs = mBuffInTypeDict[key];
                if ((buffs != null) && (buffs.Count > 0) && ((int)key < mBuffAnimIds.Count) && (mBuffAnimIds[(int)key] != 0))
                {
                    if (FireEffectMgr.Sington().IsEffectValid(mBuffAnimIds[(int)key]))
                    {
                        float alpha = 0;
                        foreach (BuffEffect bEffect in buffs)
                        {
                            alpha = alpha + bEffect.EffectAlpha;
                        }
                        if (alpha > 1)
                        {
                            alpha = 1;
                        }
                        FireEffectMgr.Sington().SetEffectTransparency(mBuffAnimIds[(int)key], alpha);
                    }
                    else
                    {
                        ReplayBuffAnimation((int)key);
                    }
                }
            }
        }

        private void GetAStarPath()
        {
        }

        /// <summary>
        /// Sinking starts 0.7 s after death and lowers the model by 5 units per second, for example
        /// 0.1 units in a 0.02 s frame.
        /// </summary>
        private void MonsterSinkUpdate()
        {

            if ((mMonster != null) && (mMonster.transform != null) && (BattleMgr.Sington().Timer - mDeadTimer >= 0.7f))
            {
                float sinkSpeed = 5.0f;
                Vector3 newPos = mMonster.GetPosition();
                newPos.y -= BattleMgr.Sington().FrameDeltaTime * sinkSpeed;
                mMonster.SetPosition(newPos);
            }
        }

        /// <summary>
        /// Starting a pull remembers the current position and speeds the Idle animation up
        /// threefold; ending it restores normal speed. Update skips movement and attacks while the
        /// flag is set.
        /// </summary>
        public void SetInAttractedByMagcSkill(bool value)
        {
            if (mMonster == null)
            {
                return;
            }
            mInAttractedByMagcSkill = value;
            if (value)
            {
                this.mOriginalPosWhenAttract = this.GetPosition();
                this.mMonster.mAnimScript.SetAnimSpeed("Idle", 3);
            }
            else
            {
                this.mMonster.mAnimScript.SetAnimSpeed("Idle", 1);
            }
        }
        /// <summary>
        /// Applies the pull offset only when the target cell on the fleet layer is nonzero. It then
        /// faces back toward the spot where the pull started, even if the monster did not move.
        /// </summary>
        public void MoveToAttractedPosition(Vector3 offsetPos)
        {
            if (!IsEnable() || (mMonster == null) || (mMonster.transform == null))
            {
                return;
            }
            Vector3 newPos = GetPosition() + offsetPos;
            CPoint2D p = new CPoint2D((int)newPos.x, (int)newPos.z);
            if (ThroughFigureModle.Sington().GetCurrentPointData(p, ThroughFigureMask.FleetLayer) != 0)
            {
                SetPosition(newPos);
            }

            Vector3 dir = mOriginalPosWhenAttract - this.GetPosition();
            this.SetDirection(dir.normalized);
           
        }

		/// <summary>
		/// Early returns, in order: disabled or unloaded, immobile (zero speed and fixed
		/// direction), stunned, jumping (the jump advances instead), or waiting for a turn to
		/// finish. Otherwise, once the turn interval has elapsed, chase or wander logic picks a new
		/// heading, a guard is steered back toward its centre, and the monster steps forward unless
		/// the next cell is blocked.
		/// </summary>
		private void MonsterMoveUpdate()
		{
            if (!IsEnable() || (mMonster == null) || (mMonster.transform == null))
			{
				return;
			}
			
			//if the monster are powerful and its speed is 0 , it will not move
			if(mBattleProp!=null 
			   &&mBattleProp.TotalSpeed==0 
			   &&!this.CanChangeDirection)
			{
				return;
			}
            if (mInStun)
            {
                return;
            }
            if (mStatusJump.IsActive())
            {
                mStatusJump.Update();
                return;
            }
            if (mNotMoveBeforeChangeDirFinish)
            {
                return;
            }

            // A STOP monster neither moves nor sets mIsMoving.
            if (mMoveStatus != EnumMonsterMoveStatus.STOP)
            {
                if (BattleMgr.Sington().Timer - mLastChangedSec >= mChangeInterval)
                {
                    mCheckCollideEnable = true;
                    if (mMoveStatus == EnumMonsterMoveStatus.CHASE)
                    {
                        MonsterChaseChangeDirection(GetPosition(), mDestDirection);
                    }
                    else if (mMoveStatus == EnumMonsterMoveStatus.RANDOM_MOVE)
                    {
                        MonsterRandomChangeDirection(GetPosition(), mDestDirection);
                    }
                }

                if (mIsGuard)
                {
                    GuardDistanceLimitDection();
                }

                Vector3 newPos = Vector3.zero;
                if (mBattleProp != null)
                {
                    newPos = GetNextPosition();
                    CPoint2D p = new CPoint2D((int)newPos.x, (int)newPos.z);

                    // Blocked ahead, so the code probes 0.9 units to each side. When only one side
                    // is free, both candidates become that side, so the coin flip below always
                    // picks a free side; when both are free it picks at random. Movement then
                    // waits for the turn to finish.
                    if (mCheckCollideEnable && IfNextPointInvalid(p))
                    {
                        Vector3 turnLeft = Global.ChangeDirection(mDestDirection, true);
                        Vector3 turnRight = Global.ChangeDirection(mDestDirection, false);

                        bool leftValid = !IfNextPointInvalid(GetPosition() + turnLeft * 0.9f);
                        bool rightValid = !IfNextPointInvalid(GetPosition() + turnRight * 0.9f);

                        if (leftValid || rightValid)
                        {
                            if (leftValid)
                            {
                                turnRight = turnLeft;
                            }
                            else
                            {
                                turnLeft = turnRight;
                            }
                            mNotMoveBeforeChangeDirFinish = true;
                            if (BattleMgr.Sington().RandomNumber > 0.5f)
                            {
                                SetDestDirection(turnLeft);
                            }
                            else
                            {
                                SetDestDirection(turnRight);
                            }

                            // A turn made within 1 s of the last scheduled change pushes the next
                            // change to 1 s from now, so the new heading is kept briefly.
                            if (BattleMgr.Sington().Timer - mLastChangedSec < 1f)
                            {
                                ResetChangeDirInterval(1f);
                            }
                        }
                        else
                        {
                            // Both sides are blocked close by, so the code looks farther: 3 units
                            // left, then 3 right, then 2.6 forward, then 2.6 back. A detour found
                            // this way disables collision checks until the next scheduled change 3
                            // s later. If all four are blocked, the heading is unchanged and the
                            // monster stays put this frame.
                            Vector3 forward = GetPosition() + mDestDirection * 2.6f;
                            Vector3 back = GetPosition() - mDestDirection * 2.6f;

                            Vector3 far_left = GetPosition() + turnLeft * 3f;
                            Vector3 far_right = GetPosition() + turnRight * 3f;

                            Vector3 newDir = Vector3.zero;

                            if (!IfNextPointInvalid(far_left))
                            {
                                newDir = turnLeft;
                            }
                            else if (!IfNextPointInvalid(far_right))
                            {
                                newDir = turnRight;
                            }
                            else if (!IfNextPointInvalid(forward))
                            {
                                newDir = mDestDirection;
                            }
                            else if (!IfNextPointInvalid(back))
                            {
                                newDir = -1f * mDestDirection;
                            }
                            if (newDir != Vector3.zero)
                            {
                                mCheckCollideEnable = false;
                                SetDestDirection(newDir);
                                mNotMoveBeforeChangeDirFinish = true;
                                ResetChangeDirInterval(3f);
                            }
                        }
                    }
                    else
                    {
                        SetPosition(newPos);
                    }
                    // Set even when the step was blocked and a turn began, so the replay shows the
                    // monster as moving whenever it has a move status and battle properties.
                    mIsMoving = true;
                }
            }
        }

        /// <summary>
        /// Negative values clamp to zero, which makes the next scheduled direction change due on
        /// the following frame.
        /// </summary>
        public void ResetChangeDirInterval(float seconds)
        {
            mChangeInterval = seconds > 0 ? seconds : 0;
            mLastChangedSec = BattleMgr.Sington().Timer;
        }

        /// <summary>
        /// Draws the next interval uniformly from the property's pursue range when chasing,
        /// otherwise from its random-turn range; min 1 s, max 3 s and a roll of 0.5 give 2 s.
        /// Without Prop it does nothing and the old schedule stays.
        /// </summary>
        public void ResetChangeDirInterval()
        {
            if (mProp != null)
            {
                float seconds = 1.0f;
                if (mMoveStatus == EnumMonsterMoveStatus.CHASE)
                {
                    seconds = (mProp.maxPursueTurnSec - mProp.minPursueTurnSec) * BattleMgr.Sington().RandomNumber + mProp.minPursueTurnSec;
                }
                else
                {
                    seconds = (mProp.maxRandomTurnSec - mProp.minRandomTurnSec) * BattleMgr.Sington().RandomNumber + mProp.minRandomTurnSec;
                }

                ResetChangeDirInterval(seconds);
            }
        }

        /// <summary>
        /// Movement step for the head of a snake body. It uses the position and heading passed in
        /// rather than its own transform, checks cells on the snake layer, and does not move
        /// itself. It writes the proposed position and heading into mNextSnakePosition and
        /// mNextSnakeDirection and returns true when it did so, or false when disabled, immobile,
        /// stunned, stopped or lacking battle properties.
        /// </summary>
        public bool CaptainSnakeMonsterMoveUpdate(Vector3 currentPosition, Vector3 currentDirection)
        {
            if (!IsEnable() || (mMonster == null) || (mMonster.transform == null))
            {
                return false;
            }

            //if the monster are powerful and its speed is 0 , it will not move
            if (mBattleProp != null
                && mBattleProp.TotalSpeed == 0
                && !this.CanChangeDirection)
            {
                return false;
            }

            if (mInStun)
            {
                return false;
            }

            if (mMoveStatus != EnumMonsterMoveStatus.STOP)
            {
                if (BattleMgr.Sington().Timer - mLastChangedSec >= mChangeInterval)
                {
                    if (mMoveStatus == EnumMonsterMoveStatus.CHASE)
                    {
                        MonsterChaseChangeDirection(currentPosition, currentDirection);
                    }
                    else if (mMoveStatus == EnumMonsterMoveStatus.RANDOM_MOVE)
                    {
                        MonsterRandomChangeDirection(currentPosition, currentDirection);
                    }
                }

                Vector3 newPos = currentPosition;

                if (mBattleProp != null)
                {
                    float speed = mBattleProp.TotalSpeed;
                    if (mMoveStatus == EnumMonsterMoveStatus.RANDOM_MOVE)
                    {
                        speed = mBattleProp.TotalRandomSpeed;
                    }
                    newPos += mDestDirection * BattleMgr.Sington().FrameDeltaTime * speed;
                    CPoint2D p = new CPoint2D((int)newPos.x, (int)newPos.z);

                    if (IfNextPointInvalid(p, ThroughFigureMask.SnakeMonsterLayer))
                    {
                        Vector3 turnLeft = Global.ChangeDirection(mDestDirection, true);
                        Vector3 turnRight = Global.ChangeDirection(mDestDirection, false);
                        // If the left probe is blocked, both options become right; otherwise, if
                        // the right probe is blocked, both become left. The random pick then
                        // chooses between what remains.
                        if (IfNextPointInvalid(currentPosition + turnLeft * 0.9f, ThroughFigureMask.SnakeMonsterLayer))
                        {
                            turnLeft = turnRight;
                        }
                        else if (IfNextPointInvalid(currentPosition + turnRight * 0.9f, ThroughFigureMask.SnakeMonsterLayer))
                        {
                            turnRight = turnLeft;
                        }

                        if (BattleMgr.Sington().RandomNumber > 0.5f)
                        {
                            SetDestDirection(turnLeft);
                        }
                        else
                        {
                            SetDestDirection(turnRight);
                        }

                        if (BattleMgr.Sington().Timer - mLastChangedSec < 1f)
                        {
                            ResetChangeDirInterval(1f);
                        }

                        // When blocked, the proposal keeps the current position with the new
                        // heading, so the body turns in place this step.
                        this.mNextSnakePosition = currentPosition;
                        this.mNextSnakeDirection = this.mDestDirection;
                        return true;
                    }
                    else
                    {
                        this.mNextSnakePosition = newPos;
                        this.mNextSnakeDirection = this.mDestDirection;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 怪物追踪的时候改变方向
        /// </summary>
        private void MonsterChaseChangeDirection(Vector3 pos, Vector3 direction)
        {
            if ((mNormalSkillTarget != null) && mNormalSkillTarget.IsActorReady() && IsActorReady())
            {
                Vector3 vdir = mNormalSkillTarget.GetPosition();
                if (Vector3.Distance(vdir, pos) <= mProp.pursueFollowDistance)
                {
                    ResetChangeDirInterval();
                    return;
                }
                vdir = (vdir - pos).normalized;
                int dirEnum = Global.VectorToDirEnum(vdir);
                int direnum = Global.VectorToDirEnum(direction);
                int del = dirEnum - direnum;
                if (Mathf.Abs(del) == 2)
                {
                    dirEnum = Global.AdjustDirection(direnum + (del > 0 ? 1 : -1));
                }
                if (IfNextPointInvalid(pos + Global.DirEnumToVector(dirEnum) * 0.9f))
                {
                    dirEnum = Global.AdjustDirection(direnum + (del > 0 ? -1 : 1));
                }
                SetDestDirection(Global.DirEnumToVector(dirEnum));
                ResetChangeDirInterval();
            }
        }

        /// <summary>
        /// Picks a left or right turn, swapping in the other side when the 0.9-unit probe on one
        /// side is blocked. A dot product ≥ 0 means the fleet is not behind the given direction.
        /// With p = randomTurnToFleetPossibility, a roll ≤ p turns left when the fleet is ahead and
        /// right when it is behind, and a roll &gt; p does the reverse. For example, with p = 0.7
        /// and the fleet ahead, a roll of 0.4 gives left and 0.8 gives right.
        /// </summary>
        private void MonsterRandomChangeDirection(Vector3 pos, Vector3 direction)
        {
            Vector3 turnLeft = Global.ChangeDirection(mDestDirection, true);
            Vector3 turnRight = Global.ChangeDirection(mDestDirection, false);

            if (IfNextPointInvalid(pos + turnLeft * 0.9f))
            {
                turnLeft = turnRight;
            }
            else if (IfNextPointInvalid(pos + turnRight * 0.9f))
            {
                turnRight = turnLeft;
            }

            float dot = Vector3.Dot(direction, ActorCtrlMgr.Sington().FleetCtrl.GetPosition() - pos);
            float ran = BattleMgr.Sington().GetRandomNumber();
            if ((ran <= mProp.randomTurnToFleetPossibility && dot >= 0) || (ran > mProp.randomTurnToFleetPossibility && dot < 0))
            {
                SetDestDirection(turnLeft);
            }
            else
            {
                SetDestDirection(turnRight);
            }

            ResetChangeDirInterval();

        }

        /// <summary>
        /// Advances along the destination heading by frame time × speed, using the wander speed in
        /// RANDOM_MOVE; speed 4 and a 0.02 s frame move 0.08 units. A speed change of at least
        /// 0.0001 is recorded to the replay first.
        /// </summary>
        private Vector3 GetNextPosition()
        {
            Vector3 newPos = mMonster.GetPosition();
            float speed = mBattleProp.TotalSpeed;
            if (mMoveStatus == EnumMonsterMoveStatus.RANDOM_MOVE)
            {
                speed = mBattleProp.TotalRandomSpeed;
            }
            if (mMonster != null && Mathf.Abs(mLastSpeed - speed) >= 0.0001f)
            {
                ReplayStreamRecord.Instance().Add(mMonster.ClientID, new ReplayEventSpeed(speed));
                mLastSpeed = speed;
            }
            newPos += mDestDirection * BattleMgr.Sington().FrameDeltaTime * speed;
            return newPos;
        }

        /// <summary>
        /// 守卫距离限制
        /// </summary>
        private void GuardDistanceLimitDection()
        {
            if ((this.mMonster != null) && (BattleMgr.Sington().Timer - mGuardLastCheckTime > mGuardCheckIntv))
            {
                Vector3 fromPos = guardCenterPos;
                Vector3 toPos = GetPosition();
                if (Vector3.Distance(fromPos, toPos) > mGuardDistance)
                {
                    Vector3 vdir = (fromPos - toPos).normalized;

                    int dirEnum = Global.VectorToDirEnum(vdir);
                    int direnum = Global.VectorToDirEnum(mDestDirection);
                    int del = dirEnum - direnum;
                    if (Mathf.Abs(del) >= 2)
                    {
                        dirEnum = Global.AdjustDirection(direnum + (del > 0 ? 1 : -1));
                    }
                    if (IfNextPointInvalid(toPos + Global.DirEnumToVector(dirEnum) * 0.9f))
                    {
                        dirEnum = Global.AdjustDirection(direnum + (del > 0 ? -1 : 1));
                    }

                    SetDestDirection(Global.DirEnumToVector(dirEnum));
                    this.mGuardLastCheckTime = BattleMgr.Sington().Timer;
                    this.mGuardCheckIntv = 1.0f;
                }
                else
                {
                    this.mGuardLastCheckTime = BattleMgr.Sington().Timer;
                    this.mGuardCheckIntv = 1.0f;
                }
            }
        }

        /// <summary>
        /// Applies only to ammo skills on monsters that have an attack range ring. The ring is
        /// shown pointing at the first valid controller within watch range plus the global extra
        /// detect range, or hidden when there is none. The first time the fleet is in range and a
        /// valid target, the attack-range warning sound plays and detectPlayer blocks repeats.
        /// </summary>
        private void CheckNearbyEnemy()
        {
            if ((mMonster != null) && (mNormalSkill != null) && (mNormalSkill.mSkillConfig.type == (uint)EnumSkillType.EnumSkillType_ByAmmo) && (mMonster.AttackRangeExist()))
            {
                Transform targetNearby = null;
                ulong targetClientId = 0;
                Boolean nearby = false;
                // Stops at the first match; the ring gets no transform when that controller has no
                // GameObject.
                foreach (Controller ctrller in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
                {
                    if (CheckNearbyEnemy(ctrller))
                    {
                        nearby = true;
                        if (ctrller.GetGameObject() != null)
                        {
                            targetNearby = ctrller.GetGameObject().transform;
                            targetClientId = ctrller.GetClientID();
                        }
                        break;
                    }
                }

                if (nearby)
                {
                    mMonster.DisplayAttackRange(true, targetNearby, targetClientId);
                    if (!detectPlayer && ActorCtrlMgr.Sington().FleetCtrl != null)
                    {
                        uint targetFaction = SpecialEffectGetSkillFaction((uint)mNormalSkill.mSkillConfig.ns_reach_special_effect_clear_cooldown_object_faction);
                        //同阵营为当前阵营或者是HALF ALL
                        if (ActorCtrlMgr.Sington().FleetCtrl.IsActorReady() && BattleMgr.Sington().TargetFactionTypeValid(this.FactionInBattle, ActorCtrlMgr.Sington().FleetCtrl, targetFaction, NormalAttackSkill.mSkillConfig.ns_perform_object_type))
                        {
                            float diatance = Global.GetHorizontalDistance(mMonster.GetPosition(), ActorCtrlMgr.Sington().FleetCtrl.GetPosition());
                            if (diatance <= (monsterWatchRange + TemplateInfoModel.Sington().UniversalDataConfig.monster_extra_detect_range))
                            {
                                AudioManager.Sington().PlaySoundByName("battle_mob_attack_range", false);

                                detectPlayer = true;
                            }
                        }
                    }
                }
                else
                {
                    mMonster.DisplayAttackRange(false, null, 0);
                }
            }
        }

        /// <summary>
        /// A controller counts as nearby when it is enabled, ready, of a faction the normal skill
        /// may target, and within horizontal watch range; watch range 25 plus extra 5 accepts up to
        /// 30 units.
        /// </summary>
        private bool CheckNearbyEnemy(Controller ctrller)
        {
            if (ctrller == null)
            {
                return false;
            }
            uint targetFaction = SpecialEffectGetSkillFaction((uint)mNormalSkill.mSkillConfig.ns_perform_object_faction);
            //同阵营为当前阵营或者是HALF ALL
            if (ctrller.IsEnable() && ctrller.IsActorReady() && BattleMgr.Sington().TargetFactionTypeValid(this.FactionInBattle, ctrller, targetFaction, NormalAttackSkill.mSkillConfig.ns_perform_object_type))
            {
                float diatance = Global.GetHorizontalDistance(mMonster.GetPosition(), ctrller.GetPosition());
                if (diatance <= (monsterWatchRange + TemplateInfoModel.Sington().UniversalDataConfig.monster_extra_detect_range))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Advances both skill timers by frame time. Once a timer is more than 5 s past its
        /// cooldown it drops back by 5 s, which keeps it bounded while the skill stays ready;
        /// cooldown 2 and timer 7.01 become 2.01. Target search and shooting run at most every 0.05
        /// s, and not during pickups or while a special effect blocks shooting.
        /// </summary>
        protected void UpdateChaseAndSkillShoot()
        {
            mSpecialSkillTimer += BattleMgr.Sington().FrameDeltaTime;
            if (mSpecialSkillTimer > mSpecialSkillCoolDown + 5f)
            {
                mSpecialSkillTimer -= 5f;
            }
            mNormalAttackTimer += BattleMgr.Sington().FrameDeltaTime;
            if (mNormalAttackTimer > mNormalAttackCoolDown + 5f)
            {
                mNormalAttackTimer -= 5f;
            }
            if (!SpecialEffectPreventShoot() && !BattleMgr.Sington().IsInPickUp && BattleMgr.Sington().Timer - mLastGetTargetTime >= 0.05f)
            {
                SpecialEffectCheckCharmState();
                // Range display and attack logic apply only to ammo-type normal skills with a
                // nonzero id.
                if ((mNormalSkill != null) && (mNormalSkill.mSkillConfig.type == (uint)EnumSkillType.EnumSkillType_ByAmmo) && mNormalSkill.id != 0)
                {
                    CheckNearbyEnemy();
                    // Attack and chase decisions happen only when the normal attack is off
                    // cooldown; the range ring and fleet detection above run regardless.
                    if (mNormalAttackTimer >= mNormalAttackCoolDown)
                    {
                        CheckAttackChaseStatus();
                    }
                }
                mLastGetTargetTime = BattleMgr.Sington().Timer;
            }
        }

        /// <summary>
        /// 逻辑：怪物有normal的技能，并且有normal技能攻击目标的时候。
        /// 如果有可追踪目标则追踪，追踪距离小于currentDistance则射击。如果没有可追击目标则射击，然后目标置为空进入random。
        /// 如果没有追踪在射击小于追踪距离的目标，则继续攻击；如果没有目标则目标置为空添加判断秒来进入RANDOM。缠绕debuff判断目标丢失特殊处理。
        /// </summary>
        private void CheckAttackChaseStatus()
        {
            // A live taunter replaces the target and the search list. A direct point effect hits
            // without tracking, so the target is cleared and searched again. An existing target is
            // checked for validity and chase range; otherwise the first search result becomes the
            // target.
            bool tGreaterThanX = false;
            bool chaseable = false;

            //if there is taunt effect and the target of taunt is not null, then attack the taunt object
            Controller tauntTarget = SearchTauntEffectTarget();
            if (tauntTarget != null && tauntTarget.IsActorReady() && tauntTarget.IsEnable())
            {
                this.mNormalSkillTarget = tauntTarget;
                this.mSearchList.Clear();
                this.mSearchList.Add(this.mNormalSkillTarget);
            }

            //bullet speed is too fast, hit directly.cancel trace target
            if (this.mNormalSkill.mSkillConfig != null &&
                this.mNormalSkill.mSkillConfig.ns_reach_direct_effect_direct_effect_type == (uint)EnumDirectEffectType.EnumDirectEffectType_Point)
            {
                this.mNormalSkillTarget = null;
                this.mSearchList.Clear();
            }

            if ((mNormalSkillTarget != null) && mNormalSkillTarget.IsEnable())
            {
                tGreaterThanX = TargetIsValid(mNormalSkill, mNormalSkillTarget);
                chaseable = IsTargetInChaseRange(mNormalSkillTarget);
            }
            else
            {
                SearchTargetForSkill(mNormalSkill);
                if ((mSearchList.Count > 0) && (mSearchList[0] != null))
                {
                    mNormalSkillTarget = mSearchList[0];
                    tGreaterThanX = true;
                    chaseable = IsTargetInChaseRange(mNormalSkillTarget);
                }
            }

            //if there is skill effect of cold down clear after attack,and the time in 
            //the interval of the attack ,then clear the attack interval for monster
            EnumMonsterMoveStatus buttleStatus = this.mMoveStatus;

            // A jumping skill fires only when no jump is running and the straight line to the
            // target is walkable, and the shot starts the jump; other skills fire directly.
            if (tGreaterThanX)
            {
                //有可攻击目标
                if (mNormalSkillTarget != null && mNormalSkill != null &&
                    mNormalSkill.mSkillConfig.is_jump != 0)
                {
                    if (!mStatusJump.IsActive() && IsAllLineReachable(this.GetPosition(), this.mNormalSkillTarget.GetPosition()))
                    {
                        mStatusJump.Init(this, mNormalSkill.mSkillConfig, mNormalSkillTarget);
                        NormalAttackShoot();
                    }
                }
                else
                {
                    NormalAttackShoot();
                }
            }

            // A target that can neither be shot nor chased is dropped, together with the search
            // list.
            if ((!tGreaterThanX) && (!chaseable))
            {
                //没有可攻击目标
                mNormalSkillTarget = null;
                mSearchList.Clear();
            }

            //追踪值判断
            if (chaseable)
            {
                // Chasing overrides the configured starting status; leaving chase range falls back
                // to that status through InitMoveStatus.
                SetMoveStatus(EnumMonsterMoveStatus.CHASE);
            }
            else
            {
                InitMoveStatus();
            }

            // The chase sound plays only on the transition into CHASE, judged against the status
            // saved before this check.
            if (buttleStatus != EnumMonsterMoveStatus.CHASE && this.mMoveStatus == EnumMonsterMoveStatus.CHASE)
            {
                if (this.Prop != null)
                {
                    AudioManager.Sington().PlaySound((ulong)this.Prop.SfxID, this.GetGameObject(), false);
                }
            }
        }

        /// <summary>
        /// Samples cells at whole-unit steps from the source, at 0, 1, … up to floor(distance) − 1.
        /// A 4.7-unit line therefore checks four points and not the endpoint, and a line under 1
        /// unit returns true without any check.
        /// </summary>
        private bool IsAllLineReachable(Vector3 src, Vector3 dest)
        {
            Vector3 direction = dest - src;
            Vector3 directionNormalized = direction.normalized;
            float distance = direction.magnitude;
            
            Vector3 tmpPos = Vector3.zero;
            CPoint2D p = new CPoint2D(0, 0);
            for (int i = 0; i < (int)distance; i++)
            {
                tmpPos = src + directionNormalized * i;
                p.X = (int)tmpPos.x;
                p.Y = (int)tmpPos.z;
                if (IfNextPointInvalid(p))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires chasing to be enabled in Prop and a target with a transform, then compares
        /// horizontal distance with ChaseDistance; a target 40 units away against a chase distance
        /// of 60 is in range.
        /// </summary>
        private bool IsTargetInChaseRange(Controller target)
        {
            bool chaseFlag = (this.Prop != null) ? this.Prop.CanChase : false;
            if (!chaseFlag)
            {
                return false;
            }
            if ((target == null) || (target.GetTransform() == null))
            {
                return false;
            }
            uint chaseDistance = (this.Prop != null) ? this.Prop.ChaseDistance : 60;
            float distance = Global.GetHorizontalDistance(GetPosition(), target.GetPosition());
            if (distance <= chaseDistance)
            {
                return true;
            }
            return false;
        }

		public void NormalAttackShoot()
		{
			// Fires the normal skill at the whole search list, not only the single target. After
			// an ammo shot, the cooldown is the initial cooldown divided by the cooldown ratio (3
			// / 1.5 = 2 s) and the timer restarts. Omens-type monsters also point their rotating
			// part at the target and release it when there is none.
			if (mNormalSkillTarget != null)
			{
				if (mTypeInBattle == (uint)EnumMonsterType.EnumMonsterType_Omens
				    && mMonster != null && mMonster.RotateFlw != null
                    && mNormalSkillTarget.IsActorReady())
				{
					mMonster.RotateFlw.SetTargetNode(mNormalSkillTarget.GetTransform());
				}
				
				ShootAtTargets(mSearchList, mNormalSkill, null);
                ChangeAnimState(AnimationStatus.Attack);
				if (mNormalSkill != null && mNormalSkill.mSkillConfig.type == (uint)EnumSkillType.EnumSkillType_ByAmmo)
				{
                    SetNormalAttackCoolDown(mNormalSkill.mSkillConfig.ns_perform_cooldown_sec_initial/mBattleProp.TotalNormalSkillCdRatio);
					mNormalAttackTimer = 0;
				}
			}
			else
			{
				this.mSearchList.Clear();
				if(mTypeInBattle == (uint)EnumMonsterType.EnumMonsterType_Omens && mMonster !=null && mMonster.RotateFlw!=null)
				{
					mMonster.RotateFlw.SetTargetNode(null);
				}
			}
		}

        /// <summary>
        /// Marks the enrage skill as used only when targets were found, so a miss lets later hits
        /// try again.
        /// </summary>
        private void EnrageSkillShoot(SkillInfo skill)
        {
            SearchTargetForSkill(skill);
            if (mSearchList.Count > 0)
            {
                ShootAtTargets(mSearchList, skill, null);
                if (mProp != null)
                {
                    mProp.EnrageSkillUsed = true;
                }
            }
        }

        /// <summary>
        /// Fires the special skill at whatever the search finds; with no targets, nothing happens.
        /// </summary>
        private void BeforeDeathSkillShoot()
        {
            SearchTargetForSkill(mSpecialSkill);
            if (mSearchList.Count > 0)
            {
                ShootAtTargets(mSearchList, mSpecialSkill, null);
            }
        }

        /// <summary>
        /// Only pulls monsters farther than about 16.67 units. Lerp(position, current, 0.6) lands
        /// 60% of the way from the drag point back to the monster, so the monster covers 40% of the
        /// gap; a drag point at 0 and a monster at 20 give 12. A blocked destination cell leaves
        /// the monster where it is.
        /// </summary>
        public override void DragTowardPosition(Vector3 position)
        {
            if (IsActorReady())
            {
                float distance = Vector3.Distance(position, GetPosition());
                if (distance > 16.666666f)
                {
                    Vector3 newPos = Vector3.Lerp(position, GetPosition(), 0.6f);
                    CPoint2D p = new CPoint2D((int)newPos.x, (int)newPos.z);
                    if (!IfNextPointInvalid(p))
                    {
                        SetPosition(newPos);
                        Debug.Log("drag monster to new pos success!!");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Every effect is tracked for updates, but a buff effect is registered as a buff only
        /// while the controller is enabled.
        /// </summary>
        public override void AddSkillEffectToTarget(SkillEffect effect)
        {
            if ((mHitEffects != null) && (effect != null))
            {
                mHitEffects.Add(effect);
                if (this.IsEnable() && effect.SkillType == (int)EnumSkillEffectType.EnumSkillEffectType_Buff)
                {
                    this.AddBuff(effect as BuffEffect);
                }
            }
        }

        /// <summary>
        /// Buff effects also leave the buff lists, which may delete the type's looping visual.
        /// </summary>
        public void RemoveSkillEffectFromTarget(SkillEffect effect)
        {
            if (effect.SkillType == (int)EnumSkillEffectType.EnumSkillEffectType_Buff)
            {
                this.RemoveBuff(effect as BuffEffect);
            }
            mHitEffects.Remove(effect);
        }

        /// <summary>
        /// The buff starts inactive and is activated only after it is stored, so an early return
        /// leaves it inactive. The per-type limit comes from the universal property max_num (zero
        /// or less means 1), and the total is capped at 50. When a limit is hit, the oldest entry
        /// (per type first, otherwise across all types) is marked inactive rather than removed
        /// here, and the new buff is still added.
        /// </summary>
        public void AddBuff(BuffEffect buff)
        {
            buff.IsActive = false;
            if (mBuffInTypeDict != null)
            {
                if (!mBuffInTypeDict.ContainsKey(buff.BuffType))
                {
                    mBuffInTypeDict.Add(buff.BuffType, new List<BuffEffect>());
                }
                List<BuffEffect> list = mBuffInTypeDict[buff.BuffType];
                if (list != null)
                {
                    int totalCount = mAllBuffList.Count;
                    int listCount = list.Count;
                    int maxTotal = 50;
                    int maxNumPerType = (int)TemplateInfoModel.Sington().GetUniversalPropertyValue((int)buff.BuffType, "max_num");
                    if (maxNumPerType <= 0)
                    {
                        maxNumPerType = 1;
                    }
                    // For example, with max_num 2 and two buffs of this type, the first is marked
                    // inactive and the list holds three entries after this call.
                    if (listCount >= maxNumPerType)
                    {
                        BuffEffect oldBuff = list[0];
                        if ((oldBuff != null) && mAllBuffList.Contains(oldBuff))
                        {
                            oldBuff.IsActive = false;
                        }
                        else
                        {
                            // The oldest buff of the type must also appear in mAllBuffList; if it
                            // does not, the new buff is not stored.
                            FireLogger.LogWarning("Buff list inconsistent error 1,Warning!");
                            return;
                        }
                    }
                    else if (totalCount >= maxTotal)
                    {
                        BuffEffect oldBuff = mAllBuffList[0];
                        if (mBuffInTypeDict.ContainsKey(oldBuff.BuffType))
                        {
                            List<BuffEffect> oldBuffInTypeList = mBuffInTypeDict[oldBuff.BuffType];
                            if ((oldBuffInTypeList != null) && oldBuffInTypeList.Contains(oldBuff))
                            {
                                oldBuff.IsActive = false;
                            }
                            else
                            {
                                FireLogger.LogWarning("Buff list inconsistent error 2,Warning!");
                                return;
                            }
                        }
                        else
                        {
                            FireLogger.LogWarning("Buff list inconsistent error 3,Warning!");
                            return;
                        }
                    }
                    list.Add(buff);
                    mAllBuffList.Add(buff);
                    buff.IsActive = true;
                    // The first buff of a type spawns one looping visual at the configured attach
                    // node, or at the root transform when that node is missing; later buffs of the
                    // same type reuse it.
                    if (mBuffAnimIds[(int)buff.BuffType] == 0)
                    {
                        int type = (int)buff.BuffType;
                        ulong effectId = 0;
                        ulong artId = (ulong)TemplateInfoModel.Sington().GetUniversalPropertyValue(type, "art");
                        string assetName = FireVersionFile.Sington().GetAssetByID(artId);
                        string attachName = Global.GetAttachNodeName((uint)TemplateInfoModel.Sington().GetUniversalPropertyValue(type, "attach_node"));
                        if ((assetName != null) && (!assetName.Equals(string.Empty)) && (assetName.Length != 0) && (attachName != null))
                        {
                            Transform frameTransform = GetTransform(attachName);
                            if (frameTransform == null)
                            {
                                frameTransform = GetTransform();
                            }
                            effectId = FireEffectMgr.Sington().AddNotAutoDestroyEffect(assetName, frameTransform.position, frameTransform.rotation, frameTransform, null);
                            if (effectId != 0)
                            {
                                mBuffAnimIds[(int)buff.BuffType] = effectId;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Respawns the looping visual for a buff type whose stored effect is no longer valid. On
        /// failure the old id stays, so UpdateBuffAnimations tries again next frame.
        /// </summary>
        private void ReplayBuffAnimation(int key)
        {
            ulong effectId = 0;
            string assetName = FireVersionFile.Sington().GetAssetByID(TemplateInfoModel.Sington().GetUniversalPropertyValue(key, "art"));
            string attachName = Global.GetAttachNodeName((uint)TemplateInfoModel.Sington().GetUniversalPropertyValue(key, "attach_node"));
            if ((assetName != null) && (!assetName.Equals(string.Empty)) && (assetName.Length != 0) && (attachName != null))
            {
                Transform frameTransform = GetTransform(attachName);
                if (frameTransform == null)
                {
                    frameTransform = GetTransform();
                }
                effectId = FireEffectMgr.Sington().AddNotAutoDestroyEffect(assetName, frameTransform.position, frameTransform.rotation, frameTransform, null);
                if (effectId != 0)
                {
                    mBuffAnimIds[key] = effectId;
                }
            }
        }
        /// <summary>
        /// Ends the buff's effect, removes it from both lists, and deletes the type's visual once
        /// the last buff of that type is gone.
        /// </summary>
        public void RemoveBuff(BuffEffect buff)
        {
            buff.EndBuffEffect();
            buff.IsActive = false;
            mAllBuffList.Remove(buff);
            
            if ((mBuffInTypeDict != null) && (mBuffInTypeDict.ContainsKey(buff.BuffType)))
            {
                List<BuffEffect> list = mBuffInTypeDict[buff.BuffType];
                if (list != null)
                {
                    list.Remove(buff);
                    if (list.Count == 0)
                    {
                        if (mBuffAnimIds[(int)buff.BuffType] != 0)
                        {
                            FireEffectMgr.Sington().DelEffect(mBuffAnimIds[(int)buff.BuffType]);
                            mBuffAnimIds[(int)buff.BuffType] = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True only when at least one buff of the type is stored; an empty list left in the
        /// dictionary counts as none.
        /// </summary>
        public override bool IsBuffExist(int buffType)
        {
            if ((mBuffInTypeDict != null) && mBuffInTypeDict.ContainsKey((uint)buffType))
            {
                List<BuffEffect> list = mBuffInTypeDict[(uint)buffType];
                if ((list != null) && (list.Count > 0))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Starts both stuns. Update skips movement during movement stun and attacks during attack
        /// stun until UpdateStunCount clears the flags.
        /// </summary>
        public void SetMonsterStun()
        {
            this.inMovementStun = true;
            this.inAttackStun = true;
            this.mInMovementStunCounter = SystemInfoModel.Sington().movementStunInvuTime;
            this.mInAttackStunCounter = SystemInfoModel.Sington().attackStunTime;
            this.mInAttackStunCounter = 1f;
        }
        /// <summary>
        /// While movement stun lasts and blinking is enabled, the model toggles visibility every
        /// blink period, re-rolled each time between MOVE_INVU_FLATH_TIME and
        /// MOVE_INVU_FLATH_MAX_TIME. Otherwise, including the frame the stun ends, the model is
        /// shown and the blink state is reset.
        /// </summary>
        private void UpdateStunCount()
        {
            if (mInMovementStunCounter > 0)
            {
                mInMovementStunCounter -= BattleMgr.Sington().FrameDeltaTime;
                if (mInMovementStunCounter <= 0)
                {
                    this.inMovementStun = false;
                }
                if (inMovementStun && FireSysConf.monsterFlashAfterCollide)
                {
                    mFlashCounter += BattleMgr.Sington().FrameDeltaTime;
                    if (mFlashCounter >= mBlinkTime)
                    {
                        mFlashCounter = 0;
                        mMonsterInDisplay = !mMonsterInDisplay;
                        mBlinkTime = FireSysConf.MOVE_INVU_FLATH_TIME + UnityEngine.Random.Range(0f, 1f) * (FireSysConf.MOVE_INVU_FLATH_MAX_TIME - FireSysConf.MOVE_INVU_FLATH_TIME);
                        mMonster.GameObject.SetActive(mMonsterInDisplay);
                    }
                }
                else
                {
                    mFlashCounter = 0;
                    mBlinkTime = FireSysConf.MOVE_INVU_FLATH_TIME;
                    mMonsterInDisplay = true;
                    mMonster.GameObject.SetActive(mMonsterInDisplay);
                }
            }
            if (mInAttackStunCounter > 0)
            {
                mInAttackStunCounter -= BattleMgr.Sington().FrameDeltaTime;
                if (mInAttackStunCounter <= 0)
                {
                    this.inAttackStun = false;
                }
            }
        }

        /// <summary>
        /// The multiplier is read before the streak is updated, so it uses the previous streak,
        /// with zero treated as 1; a streak of 3 and a HitScore of 10 show 30.
        /// </summary>
        private void ScoreChangedAfterHitEnemy()
        {
            int numOfFold = (ScoreAndStreaks.Sington().StreakCount == 0) ? 1 : ScoreAndStreaks.Sington().StreakCount;
            ScoreAndStreaks.Sington().StreakCountChanged((int)mProp.HitScore, false);
            if (mMonster != null && mMonster.HudBlood != null)
            {
                mMonster.HudBlood.ShowScoreFlow((int)mProp.HitScore * numOfFold);
            }
        }

        /// <summary>
        /// Negative damage heals. The method returns without effect when the no-damage cheat is on,
        /// when Hp is below zero, or when the controller is disabled, which covers monsters that
        /// already died. Positive damage first passes through the special-effect modifiers.
        /// </summary>
        public override void LoseHp(float damage, uint ownerFaction, float criRatio = 1f)
        {
            if (AUIDebugCommand.fleetNoDamage)
            { return; }

            if (mBattleProp != null)
            {
                if ((mBattleProp.Hp < 0) || (!IsEnable()))
                {
                    return;
                }

                if (damage > 0)
                {
                    damage = this.GetSpecialEffectDamage(damage);

                    // Life steal: when the damage source is a ship with a steal-life effect, the
                    // fleet heals over mPara5 seconds by damage × mPara1 + mPara2 (100 × 0.1 + 5 =
                    // 15), and a reverse bullet visual flies back to the ship.
                    if (SkillEffectManager.Instance.originSrcCtrl != null
                        && SkillEffectManager.Instance.originSrcCtrl.ControType == PririVia.ControType.CT_SHIP)
                    {
                        ShipController mShipCtrl = SkillEffectManager.Instance.originSrcCtrl as ShipController;
                        SpecialEffectPara sp = mShipCtrl.GetSpecialEffectStealLifePara();
                        if (sp != null)
                        {
                            float surviveSecond = sp.mPara5;
                            float healValue = damage * sp.mPara1 + sp.mPara2;
                            ActorCtrlMgr.Sington().FleetCtrl.HealShipOverTime(surviveSecond, (uint)sp.mPara4, healValue, (uint)sp.mPara3, mShipCtrl);

                            SpecialBullet bullet = new SpecialBullet();
                            bullet.surviveSecond = surviveSecond;
                            bullet.Init(this.GetPosition(), mShipCtrl.GetTransform());
                            if (bullet.LoadGameObject(TemplateInfoModel.Sington().UniversalDataConfig.reverse_bullet_art) == true)
                            {
                                ActorCtrlMgr.Sington().specialBulletList.Add(bullet);
                            }
                        }
                    }
                }

                // Score is credited on every call that gets this far, including zero or negative
                // damage.
                this.ScoreChangedAfterHitEnemy();
                this.mBattleProp.Hp -= damage;
                if (mBattleProp.Hp <= 0)
                {
                    this.mBattleProp.Hp = 0;
                }
                // The hit reaction plays only for damage that leaves the monster alive.
                if ((mBattleProp.Hp > 0) && (damage > 0))
                {
                    this.ChangeAnimState(AnimationStatus.GetHit);
                    if (mMonster != null)
                    {
                        mMonster.SetHitColor();
                    }
                }

                // Enrage is checked after each hit until the enrage skill has fired.
                if (mProp != null && mProp.EnrageSkill != null && !mProp.EnrageSkillUsed)
                {
                    CheckEnrageSkillShoot();
                }

                if (this.mMonster != null && mMonster.HudBlood != null)
                {
                    // The crit label shows for 1 s, or for 0.2 s on a killing blow.
                    if (criRatio > 1.0f)
                    {
                        float tmr = 1f;
                        if (mBattleProp.Hp <= 0)
                        {
                            tmr = 0.2f;
                        }
                        this.mMonster.HudBlood.SetObjCritDialog("Crit!", tmr);
                    }
                    if (RoleModel.Sington().debugInGameCheats == true)
                    {
                        mMonster.HudBlood.DisplayDamageNumber(damage);
                    }
                }

                if (damage > 0)
                {
                    PVPRewardMgr.Sington().OnBuildingHpLosed(this, damage);
                }

                //only if the building type is HQ and take damage, create coins for the lost hp
                if (damage > 0 && this.mBattleProp.Hp > 0 && this.mBuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_StrongHold)
                {
                    // Strongholds drop coins on each damaging hit that leaves them standing, sized
                    // from the building width.
                    BattlePickup.Sington().CreateStrongHoldCoinForLosingHp(this.GetPosition(), this.mBuildingInfo.sizeX);
                }


                //if PVP, display the user the max gold and grog can steal

                if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP
                    && UIBattleFieldNewHandler.Sington().mBattleFiledScript != null)
                {
                    UIBattleFieldNewHandler.Sington().mBattleFiledScript.remainGoldLabel.text = PVPRewardMgr.Sington().GetMaxGoldCanSteal().ToString();
                    UIBattleFieldNewHandler.Sington().mBattleFiledScript.remainGrogLabel.text = PVPRewardMgr.Sington().GetMaxGrogCanSteal().ToString();
                }

                // Death path. mDeadTimer drives the sink delay, and only a standalone monster or
                // the first segment of a snake plays the death effects and sound. The controller
                // is disabled so later hits return early, then drops, score and the die animation
                // follow.
                if (mBattleProp.Hp <= 0)
                {
                    this.mDeadTimer = BattleMgr.Sington().Timer;
                   
                    //only the main body could make die effect
                    if ((!this.mIsPartOfSnakeMonster)
                        || (mSnakeMonsterCtrl != null && SnakeMonsterCtrl.GetMonsterIndexInSnake(this) == 0))
                    {
                        OnDieStart();
                    }
                    UpdateUIBlood();
                    Enable(false);

                    mInSink = true;
                    AddSinkEffect();
                    mDeathType = InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_SELF;
                    // The death type follows the attacker's faction; any faction other than friend
                    // or enemy counts as killed by the self faction.
                    if (ownerFaction == (uint)EnumSkillObjectFaction.EnumSkillObjectFaction_Fleet)
                    {
                        mDeathType = InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_SELF;
                    }
                    else if (ownerFaction == (uint)EnumSkillObjectFaction.EnumSkillObjectFaction_Friend)
                    {
                        mDeathType = InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_FRIEND;
                    }
                    else if (ownerFaction == (uint)EnumSkillObjectFaction.EnumSkillObjectFaction_Enemy)
                    {
                        mDeathType = InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_ENEMY;
                    }
                    BattleMgr.Sington().CheckMonsterDrop(this, mDeathType);
                    BattleMgr.Sington().ScoreChangedAfterKillEnemy(this);
                    if (mAnimStatus != AnimationStatus.Die)
                    {
                        ChangeAnimState(AnimationStatus.Die);
                    }

                    //if no special skill and no die animation,kill directly
                    if (mSpecialSkill == null)
                    {
                        // Without a special skill, a monster with no animation script is removed
                        // at once; one with a script is removed by OnDieAnimationFinished.
                        if (mMonster != null && mMonster.mAnimScript == null)
                        {
                            if (mIsPartOfSnakeMonster)
                            {
                                BattleMgr.Sington().OnPartOfSnakeMonsterKilled(this, mDeathType);
                            }
                            else
                            {
                                BattleMgr.Sington().KillMonster(this, mDeathType);
                            }
                        }
                    }
                    //if has special skill and die cooldown OK ,export the die skill
                    else
                    {
                        // With a special skill, removal is deferred through the survival check by
                        // setting the lifetime to elapsed time plus 1.6 s. A monster spawned at 10
                        // and dying at 40 gets 31.6, so Update kills it at 41.6. The before-death
                        // skill fires now only if it is an ammo skill that is off cooldown.
                        this.mSurvivalSecond = BattleMgr.Sington().Timer - mSpawnTimer + 1.6f;
                        if ((mSpecialSkill != null) && (mSpecialSkill.mSkillConfig.type == (uint)EnumSkillType.EnumSkillType_ByAmmo)
                            && (mSpecialSkillTimer >= mSpecialSkillCoolDown))
                        {
                            this.BeforeDeathSkillShoot();
                        }
                    }
                }
                else if (mBattleProp.Hp >= mBattleProp.TotalMaxHp)
                {
                    // A heal that reaches TotalMaxHp is capped there.
                    mBattleProp.Hp = mBattleProp.TotalMaxHp;
                }
            }
        }

        /// <summary>
        /// Chooses the destruction visual by kind: stronghold, other building, battle boss, or
        /// ordinary monster. It plays once at the body attach node, or at the root when that node
        /// is missing.
        /// </summary>
        private void AddSinkEffect()
        {
            ulong effectId = 0;
            if (mIsBattleBuilding)
            {
                if (mBuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_StrongHold)
                {
                    effectId = TemplateInfoModel.Sington().UniversalDataConfig.hq_destroy_vfx_id;
                }
                else
                {
                    effectId = SystemInfoModel.Sington().buildingDestroyVfx;
                }
            }
            else if (this == BattleMgr.Sington().GetBattleBossCtrl())
            {
                effectId = TemplateInfoModel.Sington().UniversalDataConfig.boss_destroy_vfx_id;
            }
            else
            {
                effectId = SystemInfoModel.Sington().monsterDestroyVfx;
            }

            string assetName = FireVersionFile.Sington().GetAssetByID(effectId);
            string attachName = "EffectAttachBody";
            if ((assetName != null) && (!assetName.Equals(string.Empty)) && (assetName.Length != 0) && (attachName != null))
            {
                Transform frameTransform = GetTransform(attachName);
                if (frameTransform == null)
                {
                    frameTransform = GetTransform();
                }
                if (frameTransform != null)
                {
                    FireEffectMgr.Sington().AddEffect(assetName, frameTransform.position, Quaternion.identity);
                }
            }
        }

        /// <summary>
        /// Applies the wall variation now when the model is loaded; otherwise
        /// OnMonsterGameObjectLoaded applies the stored value later.
        /// </summary>
        public void SetBuildingWallVariations(int type)
        {
            this.waterWallType = type;
            if (mMonster.GameObject != null)
            {
                this.OnMonsterGameObjectLoaded();
            }
        }

        /// <summary>
        /// Runs once the model exists, either from the load event or called directly. It
        /// unsubscribes itself, applies the water wall variation, spawns any super boost requested
        /// earlier, and records the heading for replay.
        /// </summary>
        private void OnMonsterGameObjectLoaded()
        {
            mMonster.OnMonsterGameObjectLoadFinish -= OnMonsterGameObjectLoaded;
            if (mIsBattleBuilding && mBuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Wall_Water)
            {
                this.mMonster.SetBuildingWallVariations(this.waterWallType);
            }
            if (this.mSuperBoostArtId != 0)
            {
                CreateSuperBoostVFX(this.mSuperBoostArtId);
            }
            this.mSuperBoostArtId = 0;
            ReplayStreamRecord.Instance().Add(mMonster.ClientID, new ReplayEventDirection(GetPosition(), GetDestDirection(), 0f));
        }

        /// <summary>
        /// Looping effect attached at the foot node, or at the root; its handle replaces
        /// mSuperBoostEffectId.
        /// </summary>
        private void CreateSuperBoostVFX(ulong artId)
        {
            string assetName = FireVersionFile.Sington().GetAssetByID(artId);
            string attachName = "EffectAttachFoot";
            if ((assetName != null) && (!assetName.Equals(string.Empty)) && (assetName.Length != 0) && (attachName != null))
            {
                Transform frameTransform = GetTransform(attachName);
                if (frameTransform == null)
                {
                    frameTransform = GetTransform();
                }
                if (frameTransform != null)
                {
                    this.mSuperBoostEffectId = FireEffectMgr.Sington().AddNotAutoDestroyEffect(assetName, frameTransform.position, frameTransform.rotation, frameTransform, null);
                }
            }
        }

        /// <summary>
        /// Defers the effect until the model loads when there is no GameObject yet.
        /// </summary>
        public void AddSuperBoostVFX(ulong artId)
        {
            if ((mMonster != null) && (mMonster.GameObject != null))
            {
                CreateSuperBoostVFX(artId);
            }
            else
            {
                this.mSuperBoostArtId = artId;
            }
        }

        private void DeleteSuperBoostVFX()
        {
            if (mSuperBoostEffectId != 0)
            {
                FireEffectMgr.Sington().DelEffect(mSuperBoostEffectId);
            }
            mSuperBoostEffectId = 0;
        }

        /// <summary>
        /// Fires below the enrage fraction of MaxHp; MaxHp 1000 and EnrageBloodPercent 0.3 fire
        /// below 300.
        /// </summary>
        private void CheckEnrageSkillShoot()
        {
            if (mBattleProp.Hp < mBattleProp.MaxHp * mProp.EnrageBloodPercent)
            {
                EnrageSkillShoot(mProp.EnrageSkill);
            }
        }

        protected override FireActor GetActor()
        {
            return mMonster;
        }

        /// <summary>
        /// Ignored until the model and its animation script exist, and mAnimStatus is left
        /// unchanged in that case.
        /// </summary>
        public void ChangeAnimState(AnimationStatus state)
        {
            if ((mMonster.GameObject != null) && (mMonster.mAnimScript != null))
            {
                this.mAnimStatus = state;
                mMonster.mAnimScript.SetAniamtion(state);
            }
        }

        /// <summary>
        /// Plays a named clip and marks the state as Other, so LoseHp's Die check still starts the
        /// die animation later.
        /// </summary>
        public void PlayAnimation(string name)
        {
            if ((mMonster != null) && (mMonster.GameObject != null) && (mMonster.mAnimScript != null))
            {
                mAnimStatus = AnimationStatus.Other;
                mMonster.mAnimScript.PlayAnim(name);
            }
        }

        #region CallBacks

        /// <summary>
        /// Final removal after the die animation. It unbinds itself, then hands snake segments and
        /// standalone monsters to their BattleMgr handlers with the death type stored by LoseHp.
        /// </summary>
        public void OnDieAnimationFinished()
        {
            if ((mMonster != null) && (mMonster.mAnimScript != null))
            {
                mMonster.mAnimScript.NotifyDieAnimationOver -= OnDieAnimationFinished;
            }
            if (mIsPartOfSnakeMonster)
            {
                BattleMgr.Sington().OnPartOfSnakeMonsterKilled(this, this.mDeathType);
            }
            else
            {
                BattleMgr.Sington().KillMonster(this, this.mDeathType);
            }
            detectPlayer = false;
        }
        #endregion

        #region monster_death_animation
        /// <summary>
        /// Truncates x and z to a grid cell; the y coordinate is ignored.
        /// </summary>
        private bool IfNextPointInvalid(Vector3 v, ThroughFigureMask mask = ThroughFigureMask.MonsterLayer)
        {
            CPoint2D p = new CPoint2D((int)v.x, (int)v.z);
            return IfNextPointInvalid(p, mask);
        }
        /// <summary>
        /// A cell counts as blocked when its value on the mask is zero; the monster layer is the
        /// default mask.
        /// </summary>
        private bool IfNextPointInvalid(CPoint2D p, ThroughFigureMask mask = ThroughFigureMask.MonsterLayer)
        {
            return (ThroughFigureModle.Sington().GetCurrentPointData(p, mask) == 0);
        }

        /// <summary>
        /// Removes the dive shadow, updates obstacle data for map buildings, plays the death sound,
        /// and fires the guide event when a tutorial step is waiting for a monster kill.
        /// </summary>
        public void OnDieStart()
        {
            if (mDiveShadowGO != null)
            {
                GameObject.Destroy(mDiveShadowGO);
                mDiveShadowGO = null;
            }
            //图海 怪物死亡障碍数据改变
            if (isBuilding)
            {

                // Start cell of the building footprint, in 5-unit cells counted from 1. For z 52.5
                // and length 15 the edge is 45.01, so the cell is 45 / 5 + 1 = 10; the added 0.01
                // keeps an edge that lands just under a whole number from truncating down.
                Vector3 basePos = this.GetPosition();
                uint startPos_z = (uint)(basePos.z - (float)buildingLength / 2 + 0.01f);
                startPos_z = startPos_z / 5u + 1;
                uint startPos_x = (uint)(basePos.x - (float)buildingWidth / 2 + 0.01f);
                startPos_x = startPos_x / 5u + 1;
                GlobalSkillHelperManager.Instance().OnBuildingDestroyed(startPos_z, startPos_x);
            }
            PlayMonsterDieSound();
            if (GuideMgr.Sington().IsGuiding && GuideMgr.Sington().CurrentGuideInfo != null
                && string.Equals(GuideMgr.Sington().CurrentGuideInfo.item.command, "event_triger_monster_killed"))
            {
                EventMgr.Sington().FireEvent(EventDef.GUILD_EVENT_MONSTER_KILLED, null, null, 0, 0);
            }
        }

        /// <summary>
        /// Picks the death sound by kind: towers, the stronghold, the two harvest and two normal
        /// resource buildings, any other building, the battle boss, or a regular monster.
        /// </summary>
        private void PlayMonsterDieSound()
        {
            if (mIsBattleBuilding)
            {
                if ((this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Tower_1)
                    || (this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Tower_2)
                    || (this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Tower_3)
                    )
                {
                    AudioManager.Sington().PlaySoundByName("battle_kill_tower", false);

                }
                else if (this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_StrongHold)
                {
                    AudioManager.Sington().PlaySoundByName("battle_kill_hq", false);

                }
                else if (this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Harvest_Grog_1
                    || this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Harvest_Grog_2)
                {
                    AudioManager.Sington().PlaySoundByName("battle_kill_gold", false);
                }
                else if (this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Norma_Grog_1
                    || this.BuildingType == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_Norma_Grog_2)
                {
                    AudioManager.Sington().PlaySoundByName("battle_kill_grog", false);
                }
                else
                {
                    AudioManager.Sington().PlaySoundByName("battle_kill_building", false);
                }
            }
            else if (this == BattleMgr.Sington().GetBattleBossCtrl())
            {
                AudioManager.Sington().PlaySoundByName("battle_kill_boss", false);
            }
            else
            {
                AudioManager.Sington().PlaySoundByName("battle_kill_mob", false);
            }
        }
        #endregion

        #region HUD_Display
        /*
         * 设置monster身体和特效的缩放尺寸
         */
        public void SetMonsterDisplayScale(float scale)
        {
            if (mMonster != null)
            {
                mMonster.SetMonsterDisplayScale(scale);
            }
        }

        /*
         * 显示得分
         */
        public void ShowScoreFlow(int score)
        {
            // Score popups are suppressed while the pay-for-resume flag is set.
            if (BattleMgr.Sington().mPayForResumeInstage)
            {
                return;
            }
            if (mMonster != null && mMonster.HudBlood != null)
            {
                mMonster.HudBlood.ShowScoreFlow(score);
            }
        }

        /*
         * 雷达区域显示
         */
        public void AddHudAttachRange(uint faction, uint type, float scale)
        {
            if (mMonster != null)
            {
                mMonster.AddHudAttachRange(faction, type, scale);
            }
        }

        public void AddWaveEffect(string effectName)
        {
            if (mMonster != null)
            {
                mMonster.AddWaveEffect(effectName);
            }
        }
        #endregion

        /// <summary>
        /// Ignored while a jump is active, so steering logic cannot change the heading mid-jump;
        /// ForceSetDestDirection bypasses this guard.
        /// </summary>
        public override void SetDestDirection(Vector3 dir, float seconds = 0.2f)
        {
            if (this.mStatusJump.IsActive())
            {
                return;
            }

            base.SetDestDirection(dir, seconds);
        }


        public void ForceSetDestDirection(Vector3 dir, float seconds = 0.2f)
        {
            base.SetDestDirection(dir, seconds);
        }


        /// <summary>
        /// The same jump guard applies to position; ForceSetPosition bypasses it.
        /// </summary>
        public override void SetPosition(Vector3 pos)
        {
            if (this.mStatusJump.IsActive())
            {
                return;
            }
            
            base.SetPosition(pos);
        }

        public void ForceSetPosition(Vector3 pos)
        {
            base.SetPosition(pos);
        }

        /// <summary>
        /// The same jump guard applies to rotation.
        /// </summary>
        public override void SetRotation(Quaternion rotation)
        {
            if (this.mStatusJump.IsActive())
            {
                return;
            }
            base.SetRotation(rotation);
        }
    }
}
