/*
 * Drives one ship of the player's fleet during battle. Each Update advances the ship actor and,
 * while the battle runs, fires skills, applies special effects, checks collisions with fleet
 * mates, monsters, gates and shore tiles, and refreshes the HUD and buff visuals. Incoming skill
 * effects land in mHitEffects; buff-type ones are also filed per buff type in mBuffInTypeDict and,
 * in the order added, in mAllBuffList, and each buff type owns one looping visual whose id sits in
 * mBuffAnimIds. Effects are retired by marking them inactive, after which UpdateEffects removes
 * and destroys them on a later frame. Collision paths end in ProcessShipCollide, which shows a
 * visual, cancels speed-ups, takes damage through LoseHp and stuns the fleet. Init must run before
 * Update, since it creates the effect list and the 30 buff visual slots.
 */
using UnityEngine;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
	/// <summary>
	/// Reads skill timers, cooldowns, battle properties and the search list from the Controller
	/// base, and reads its fleet mates from the fleet controller's ShipCtrlList.
	/// </summary>
	public class ShipController : Controller
	{
		protected Ship mShip = null;
		public AnimationStatus mAnimStatus = AnimationStatus.Idle;
		private List<SkillEffect> mTempHitEffects = new List<SkillEffect>();
		/// <summary>
		/// Stays null until Init creates it; AddSkillEffectToTarget ignores effects while it is
		/// null.
		/// </summary>
		private List<SkillEffect> mHitEffects = null;
		private uint mHitType = 0;//0 is monster,1 is fleet
		private ShipProperty mProp = null;
		/// <summary>
		/// Buffs grouped by buff type, oldest first in each list, so AddBuff can retire index 0
		/// when a type reaches its max_num cap.
		/// </summary>
		private Dictionary<uint,List<BuffEffect>> mBuffInTypeDict = new Dictionary<uint, List<BuffEffect> >();
		/// <summary>
		/// One effect id per buff type, indexed by the type value; 0 means no visual is playing.
		/// Init fills 30 slots, so buff types must be below 30 for AddBuff and RemoveBuff to index
		/// it.
		/// </summary>
		private List<ulong> mBuffAnimIds = new List<ulong>();
		/// <summary>
		/// Every buff in the order added, across all types; AddBuff retires its first entry when
		/// the total reaches 50.
		/// </summary>
		private List<BuffEffect> mAllBuffList  = new List<BuffEffect>();
		public AnimationStatus AnimStatus {
			get
			{
				return mAnimStatus;
			}
		}
		public Ship Ship
		{
			get{
				return mShip;
			}
		}
		public uint HitType 
		{
			get{
				return mHitType;
			}
			set{
				mHitType = value;
			}
		}
		public ShipProperty ShipProp
		{
			get{
				return mProp;
			}
			set{
				mProp = value;
			}
		}
		public List<SkillEffect> HitEffects
		{
			get{
				return mHitEffects;
			}
		}
		private FleetController mFleetCtrl = null;
		private Controller mExplorerLookAtCtrl = null;
		/// <summary>
		/// Target of the most recent normal attack, reused as the look-at target while it stays
		/// valid.
		/// </summary>
		private Controller mLastAttackCtrl = null;
		public int mFleetTrailIndex = -1;
		public bool isCaptainShip = false;

		/// <summary>
		/// Set once the die-animation callback is bound in Update, so it is not added twice.
		/// </summary>
		private bool mHaveBindDieNotify = false;
		private bool mIsFriend = false;
		public bool IsFriend{
			get{
				return mIsFriend;
			}
			set{
				mIsFriend = value;
			}
		}
		/// <summary>
		/// Starts turning toward the ship's current facing; a null ship is allowed and Init then
		/// creates one.
		/// </summary>
		public ShipController(Ship ship)
		{
			mShip = ship;
			if (mShip != null) {
				SetDestDirection(mShip.GetDirection (),0.3f);
			}
			mControType = PririVia.ControType.CT_SHIP;
		}

		/// <summary>
		/// Every COLLIDE_WITH_TILE entry in the list is a separate shore hit, so two such entries
		/// in one call deal damage twice and change the streak count twice. Events arriving before
		/// the battle starts or during a pause are dropped.
		/// </summary>
		public void OnFleetTrailEvent(List<int> listUserData)
		{
			if (!BattleMgr.Sington().IsBattleStarted || BattleInfoModel.Sington().IsBattleInPause()) {
				return;
			}

			if (listUserData == null) {
				return;
			}
			//collide with terrain shore
			for (int i=0,count=listUserData.Count;i < count;++i)
			{
				if (listUserData[i] == System.Convert.ToInt32(PositionDirection.USER_DATA.COLLIDE_WITH_TILE))
				{
					float hitRatio = SystemInfoModel.Sington().GetTerrainTileCollideDamageRatio();
					float hitPlus = SystemInfoModel.Sington().GetTerrainTileCollideDamagePlus();
					ProcessShipCollide(hitRatio,hitPlus,TemplateInfoModel.Sington().UniversalDataConfig.vfx_shore_collide_art);
					ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_building_collide,false);
				}
			}
		}
		
		/// <summary>
		/// Leaves the controller disabled; Update only does battle work after something enables it.
		/// </summary>
		public override void Init(){
			if (mShip == null) {
				mShip = new Ship(FireEngine.FireActorIDProducer.AwardGUID(),ActorCtrlMgr.Sington().mCommandCacheID);
				mShip.Init();
			}

			Enable (false);
			if (mHitEffects == null) {
				mHitEffects = new List<SkillEffect> ();
			}
			// Primes the HUD bar with the current ratios and health fraction before the first
			// Update.
			if (mShip.HudBlood != null && mBattleProp!=null)
			{
				float attackRatio = mBattleProp.DisplayAttackRatio ;
				float defenceRatio = mBattleProp.DisplayDefenceRatio;
				mShip.HudBlood.SetBuffState(attackRatio);
				mShip.HudBlood.SetDeBuffState(defenceRatio);
				mShip.HudBlood.SetProgressValue(mBattleProp.Hp/mBattleProp.MaxHp,HEALTH_TYPE.FLEET_HEALTH);
				mShip.HudBlood.SetDebugInfoValue(mBattleProp);
			}

			// One zero slot per buff type, so mBuffAnimIds can be indexed directly by BuffType.
			for (int index = 0; index < 30; ++index) {
				mBuffAnimIds.Add (0);
			}
			mFleetCtrl = ActorCtrlMgr.Sington().FleetCtrl;
			SetShipAnimState(AnimationStatus.Idle);

			// Drops any earlier binding of OnDieFinish; Update binds it again once the model and
			// animation script are loaded.
			if(mShip != null && mShip.mAnimScript != null)
				mShip.mAnimScript.NotifyDieAnimationOver -= OnDieFinish;
		}
		
		/// <summary>
		/// Tears down the actor, buff bookkeeping and hit effects; afterwards Update does nothing
		/// because mShip is null.
		/// </summary>
		public override void Destroy()
		{
			base.Destroy ();
			
			if (mShip != null) {
				mShip.Destroy ();
			}
			mShip = null;

            if (mBuffInTypeDict != null && mBuffInTypeDict.Count > 0)
            {
                foreach (List<BuffEffect> list in mBuffInTypeDict.Values )
                {
                    if (list != null)
                    {
                        list.Clear();
                    }
                }
				mBuffInTypeDict.Clear ();
				mBuffInTypeDict = null;
			}

			if (mAllBuffList != null && mAllBuffList.Count > 0) {
				mAllBuffList.Clear ();
				mAllBuffList = null;
			}
			
			// Each hit effect is destroyed directly, not through RemoveSkillEffectFromTarget, so
			// RemoveBuff and EndBuffEffect are not run for them.
			if (mHitEffects != null && mHitEffects.Count > 0) {
				for (int i=0,count = mHitEffects.Count;i < count;++i)
				{
					mHitEffects[i].Destroy();
				}
			}
			mHitEffects.Clear ();
			mHitEffects = null;
			
			mBuffAnimIds.Clear();
			mBuffAnimIds = null;
			
			mProp = null;
			mFleetCtrl = null;
			mExplorerLookAtCtrl = null;
			mLastAttackCtrl = null;

			DeleteShipInvuVFX();
		}
		/// <summary>
		/// Battle work runs only when the controller is enabled, the ship is visible, and the
		/// battle has started, is not paused and has not ended. Effect updates still run during a
		/// normal pause and stop only for a guide pause.
		/// </summary>
		public override void Update()
		{
			if(mShip != null )         	
			{
				mShip.Update();
				if(IsEnable() && mShip.Visible)
				{			
					 if(BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause() && !BattleMgr.Sington().IsBattleEnded)
					{
						UpdateSkillShoot();
						UpdateSpecialEffect ();
						UpdateCollideCheck();
						UpdateUIBlood();
						UpdateAttachRange();
						UpdateBuffAnimations();
						// Counts down a base-class timer by frame time until it goes below zero.
						if(mNoRedundantEffectTimer >=0 )
						{
							mNoRedundantEffectTimer -=BattleMgr.Sington().FrameDeltaTime;
						}
						// Binding is deferred until the ship's GameObject and animation script
						// exist; the flag keeps it to one binding.
						if(!mHaveBindDieNotify && mShip != null && mShip.GameObject != null && mShip.mAnimScript != null)
						{
							mShip.mAnimScript.NotifyDieAnimationOver +=OnDieFinish;
							mHaveBindDieNotify = true;
						}
					}
					 if (!BattleInfoModel.Sington().isGuideBattlePaused) {
						UpdateEffects();
					}
				
				}
			}
		}

		/// <summary>
		/// Unbinds itself and reports the loss to BattleMgr, so the ship leaves the battle when the
		/// die animation ends, not at the moment Hp reaches zero in LoseHp.
		/// </summary>
		public void OnDieFinish()
		{
			if(mShip.mAnimScript != null)
				mShip.mAnimScript.NotifyDieAnimationOver  -=OnDieFinish;
			BattleMgr.Sington().LoseShip(this);
		}
		/// <summary>
		/// Refreshes buff and debuff ratios, the health bar and a debug snapshot every battle
		/// frame. LoseHp also calls it on death because the disabled controller stops calling it
		/// from Update.
		/// </summary>
		private void UpdateUIBlood()
		{
			if (mShip != null && mShip.HudBlood != null && mBattleProp!=null)
			{
				float attackRatio = mBattleProp.DisplayAttackRatio ;
				float defenceRatio = mBattleProp.DisplayDefenceRatio;
				mShip.HudBlood.SetBuffState(attackRatio);
				mShip.HudBlood.SetDeBuffState(defenceRatio);
				mShip.HudBlood.SetProgressValue(mBattleProp.Hp/mBattleProp.MaxHp,HEALTH_TYPE.FLEET_HEALTH);
				DebugNeededInfo tempInfo = new DebugNeededInfo();
				tempInfo.attackValue = mBattleProp.Attack;
				tempInfo.currentHp = mBattleProp.Hp;
				tempInfo.maxHp = mBattleProp.MaxHp;
				tempInfo.monsterStatus = EnumMonsterMoveStatus.STOP;
				tempInfo.spEffectName = GetSpecialEffectDebugInfo();
				mShip.HudBlood.SetDebugInfo(tempInfo);
				
			}
		}

		/// <summary>
		/// Fades the attack-range marker by the special skill's charge, with rate = timer /
		/// cooldown. At rate 0 or 1 the alpha is cos(0)*0.8+0.1 = 0.9. Anywhere in (0.125, 0.875)
		/// it is 0*0.8+0.1 = 0.1, so the marker flashes at the start and end of charging.
		/// </summary>
		private void UpdateAttachRange()
		{
			if (mShip != null && mShip.HudAttachRange != null && SpecialSkill!=null && mBattleProp!=null)
			{
				float alpha = 0.2f;
				float rate = mSpecialSkillTimer/mSpecialSkillCoolDown;
				if (rate <= 1) {
					if (rate > 0.125f && rate < 0.875f) {
						alpha = 0;
					} else {
						alpha = Mathf.Cos (rate * 4 * 3.14f);
					}
					alpha *= 0.8f ;
					alpha += 0.1f;
				}else{
					rate = (mSpecialSkillTimer - mSpecialSkillCoolDown)/5f;
					alpha = Mathf.Cos (rate * 2 * 3.14f) * 0.9f ;
					if (alpha <=0) {
						alpha = 0;
					}
				}
				mShip.HudAttachRange.SetAlpha(alpha);

			}
		}

		/// <summary>
		/// Updates active hit effects and removes inactive ones in a second pass, so mHitEffects is
		/// not changed while it is being walked. Inactive effects go through
		/// RemoveSkillEffectFromTarget before Destroy, so buff bookkeeping and visuals are released
		/// first.
		/// </summary>
		private void UpdateEffects()
		{
			if(mHitEffects != null && mHitEffects.Count > 0)
			{
				mTempHitEffects.Clear();
				for(int i= 0,count = mHitEffects.Count; i < count; ++i)
				{
					if(mHitEffects[i].IsActive == false)
					{
						mTempHitEffects.Add(mHitEffects[i]);
					}else{	
						mHitEffects[i].Update();
					}
				}
				//clear any garbage
				foreach(SkillEffect item in mTempHitEffects)
				{
					if(mHitEffects.Contains(item))
					{
						RemoveSkillEffectFromTarget(item);	
						item.Destroy();
					}
				}
				mTempHitEffects.Clear();
				
			}
		}
		/// <summary>
		/// Sets each buff type's visual transparency to the sum of its buffs' EffectAlpha, capped
		/// at 1; for example, two buffs at 0.4 and 0.8 give 1. If the effect manager no longer
		/// holds the visual, it is recreated.
		/// </summary>
		private void UpdateBuffAnimations()
		{
			foreach(uint key in mBuffInTypeDict.Keys)
			{
				List<BuffEffect> listValue = mBuffInTypeDict[key];
				// Types with no buffs, or whose value is outside the slots, are skipped.
				if(listValue != null && listValue.Count > 0 && key < mBuffAnimIds.Count)
				{
					if(mBuffAnimIds[(int)key] != 0)
					{
						if (FireEngine.FireEffectMgr.Sington().IsEffectValid (mBuffAnimIds [(int)key])) {
							float alpha = 0;
							foreach (BuffEffect item in listValue) {
								alpha += item.EffectAlpha;
							}
							if (alpha > 1) {
								alpha = 1;
							}
							FireEngine.FireEffectMgr.Sington().SetEffectTransparency (mBuffAnimIds [(int)key], alpha);
						} else {
							ReplayBuffAnimation((int)key);
						}
					}
				}
			}
			
		}
		
		protected override FireActor GetActor()
		{
			return mShip;
		}
		/// <summary>
		/// Only marks speed-up effects inactive; UpdateEffects removes them on its next pass.
		/// </summary>
		public void RemoveSpeedupEffect()
		{
			if(mHitEffects != null && mHitEffects.Count > 0)
			{
				for(int i= 0,count = mHitEffects.Count; i < count; ++i)
				{
					if(mHitEffects[i].IsSpeedUpEffect == true)
					{
						mHitEffects[i].IsActive = false;
					}
				}
			}
		}
		/// <summary>
		/// Damage is a share of current Hp plus a flat amount, then cut by the fleet's collide
		/// reduction. Hp 200, percent 0.1 and plus 5 give 25, and a reduction of 0.2 leaves 20. It
		/// is passed with owner faction 0 and no critical scaling.
		/// </summary>
		public void LoseHpByCollide(float percent, float plus)
		{
			if (mBattleProp != null) {
				float damage = mBattleProp.Hp * percent;
				damage += plus;
				LoseHp (damage*(1f-ActorCtrlMgr.Sington().FleetCtrl.fleetReduceCollideRatio), 0, 1f);
			}
		}

		private void DisplayCriDamage(float damage)
		{
		}

		/// <summary>
		/// Applies nothing while god mode, fleet invulnerability time or pick-up is active. Any
		/// positive damage clears the score streak, even if super-sail mode then blocks the damage.
		/// Negative damage raises Hp, which is then capped at TotalMaxHp.
		/// </summary>
		public override void LoseHp (float damage, uint ownerFaction, float criRatio = 1f)
		{
			if (RoleModel.Sington().debugGodModeOn || ActorCtrlMgr.Sington().FleetCtrl.fleetInvuSecond > 0f || BattleMgr.Sington().IsInPickUp)
				return;
			
			if (damage > 0) {
				ScoreAndStreaks.Sington().ClearStreak();
			}
			
			if(mFleetCtrl == null || mFleetCtrl.inSuperSailMode)
			{
				return;
			}
			
			if(mBattleProp != null)
			{
				if (damage > 0) {
					// Special effects may change positive damage; the changed value is the one
					// subtracted and shown.
					damage = GetSpecialEffectDamage (damage);
				}
				if (mShip != null && mShip.HudBlood != null) {
					if (criRatio > 1f) {
						DisplayCriDamage(damage);
					}
					if(RoleModel.Sington().debugInGameCheats)
						mShip.HudBlood.DisplayDamageNumber(damage);
				}
				mBattleProp.Hp -= damage;
				
				// A hit that leaves the ship alive plays the hit animation; healing and killing
				// blows do not.
				if (mBattleProp.Hp > 0 && damage > 0) {
					SetShipAnimState (AnimationStatus.GetHit);
				}
				
				// Records the faction that dealt the last damage; collision damage passes 0 here.
				mHitType = ownerFaction;
				// On death the bar is refreshed once more, the controller is disabled so Update
				// stops its battle work, and the die animation starts. The ship is removed from
				// the battle later, in OnDieFinish.
				if(mBattleProp.Hp <=0)
				{		
					UpdateUIBlood();
					Enable(false);
					SetShipAnimState(AnimationStatus.Die);
					if(isCaptainShip)
					{
						AudioManager.Sington().PlaySoundByName("battle_kill_fleet_captain",false);
					}
					else
					{	
						AudioManager.Sington().PlaySoundByName("battle_kill_explorer",false);
					}
				}else if(mBattleProp.Hp >= mBattleProp.TotalMaxHp ){
					mBattleProp.Hp = mBattleProp.TotalMaxHp;
				}
			}
		}
		/// <summary>
		/// Restores Hp to TotalMaxHp, the same cap LoseHp enforces.
		/// </summary>
		public void RefillBlood()
		{
			if(mBattleProp != null)
			{
				mBattleProp.Hp = mBattleProp.TotalMaxHp;
			}
		}
		/// <summary>
		/// Resetting the base-class timestamp lets UpdateSkillShoot search for targets on its next
		/// frame instead of waiting out the 0.05 s throttle.
		/// </summary>
		public void ClearGetTargetTime()
		{
			mLastGetTargetTime = 0.0f;
		}
		/// <summary>
		/// Picks the target the ship turns to face. Skills with search range type 3 and direct
		/// effect type 2 get none. Otherwise the player's selected ring target is used, falling
		/// back to the last normal-attack target while that still passes TargetIsValid. The ship
		/// never looks at itself.
		/// </summary>
		private void UpdateExplorerLookAtTarget()
		{
			if(mNormalSkill.mSkillConfig.ns_perform_search_range_search_range_type == 3
			   && mNormalSkill.mSkillConfig.ns_reach_direct_effect_direct_effect_type ==2)	
			{//one select
				mExplorerLookAtCtrl = null;
			}else{
				mExplorerLookAtCtrl = BattleTap.Sington().GetSelectedRingTarget();
				if(mExplorerLookAtCtrl == null && mLastAttackCtrl!=null && TargetIsValid(mNormalSkill,mLastAttackCtrl)==true)
				{
					mExplorerLookAtCtrl = mLastAttackCtrl;
				}
			}
			
			if(mExplorerLookAtCtrl != null && mExplorerLookAtCtrl !=this)
			{
				mShip.ExplorerLookAtTarget(mExplorerLookAtCtrl.GetClientID(),mExplorerLookAtCtrl.GetTransform());
			}else{
				mShip.ExplorerLookAtTarget(0, null);
			}
		}
		/// <summary>
		/// Advances both skill timers by frame time. At most every 0.05 s it refreshes charm state
		/// and the look-at target, and fires the normal attack when it is ready. The captain ship
		/// does nothing while the skill pause counter is running.
		/// </summary>
		protected void UpdateSkillShoot()
		{
			if(isCaptainShip == true && BattleInfoModel.Sington().skillPauseCounter>0f)
				return;
			mSpecialSkillTimer += BattleMgr.Sington().FrameDeltaTime;
			// Timers past cooldown + 5 drop by 5, so they stay bounded yet remain at or above the
			// cooldown: with a 2 s cooldown, 7.01 becomes 2.01 and the skill is still ready.
			if(mSpecialSkillTimer > mSpecialSkillCoolDown + 5)
			{
				mSpecialSkillTimer -= 5;
			}
			mNormalAttackTimer += BattleMgr.Sington().FrameDeltaTime;
			if(mNormalAttackTimer >mNormalAttackCoolDown + 5)
			{
				mNormalAttackTimer -= 5;
			}
			if(SpecialEffectPreventShoot() == false && !mFleetCtrl.FleetInAttackStun())
			{
				if(BattleMgr.Sington().Timer - mLastGetTargetTime >= 0.05f)
				{
					SpecialEffectCheckCharmState();
					UpdateExplorerLookAtTarget();
					if(mNormalSkill!=null)
					{
						// Only skills of config type 1 are fired by this method.
						if(mNormalSkill.mSkillConfig.type == 1 && mNormalAttackTimer >= mNormalAttackCoolDown)
						{//this is normal skill can trigger in real time
							UpdateNormalAttackShoot();
						}
					}
					mLastGetTargetTime = BattleMgr.Sington().Timer;
				}
			}
		}
		
		/// <summary>
		/// Builds mSearchList from the selected target or from a search, then shoots at all entries
		/// and restarts the cooldown. Nothing fires while a whirlpool trap holds the fleet, and the
		/// debug no-attack flag keeps the timer at zero.
		/// </summary>
		private void UpdateNormalAttackShoot()
		{
			mSearchList.Clear();
			if (mFleetCtrl != null && mFleetCtrl.mControlledByTrapWhirlPool != null) {
				return;
			}
			if (AUIDebugCommand.fleetNoAttack) {
				mNormalAttackTimer = 0f;
				return;
			}
			Controller target = BattleTap.Sington().GetSelectedRingTarget();
			// During pick-up, a selected portal building is deselected and ignored, so the ship
			// searches for another target instead.
			if (target != null && BattleMgr.Sington().IsInPickUp) {
				if (target.ControType == ControType.CT_MONSTER) {
					MonsterController mon = (MonsterController)target;
					if (mon.IsBattleBuilding) {
						uint buildingType = mon.BuildingType;
						if (buildingType == (uint)BUILDING_TYPE.PORTAL
						    || buildingType == (uint)BUILDING_TYPE.PORTAL_HAZARD
						    || buildingType == (uint)BUILDING_TYPE.PORTAL_ESCAPE
						    || buildingType == (uint)BUILDING_TYPE.PORTAL_SUPPORT) {
							BattleTap.Sington().DeSelectRingTarget();
							target = null;
						}
					}
				}
			}
			if(target != null)
			{
				if(TargetIsValid(mNormalSkill,target))
				{
					mSearchList.Add(target);
				}
			}else
			{
				SearchTargetForSkill(mNormalSkill);
			}
			// During pick-up, a search result whose first entry is a portal building also cancels
			// the whole shot.
			if (BattleMgr.Sington().IsInPickUp && mSearchList.Count > 0) {
				target = mSearchList[0];
				if (target != null) {
					if (target.ControType == ControType.CT_MONSTER) {
						MonsterController mon = (MonsterController)target;
						if (mon.IsBattleBuilding) {
							uint buildingType = mon.BuildingType;
							
							if (buildingType == (uint)BUILDING_TYPE.PORTAL
							    || buildingType == (uint)BUILDING_TYPE.PORTAL_HAZARD
							    || buildingType == (uint)BUILDING_TYPE.PORTAL_ESCAPE
							    || buildingType == (uint)BUILDING_TYPE.PORTAL_SUPPORT) {
								mSearchList.Clear();
							}
						}
					}
				}
			}
			// Cleared before shooting, so a round with no target leaves the look-at fallback
			// empty.
			mLastAttackCtrl = null;

			if(mSearchList.Count > 0)
			{
				mLastAttackCtrl = mSearchList[0];
				ShootAtTargets(mSearchList,mNormalSkill,null);
				SetShipAnimState(AnimationStatus.Attack);
				if(mNormalSkill != null && mNormalSkill.mSkillConfig.type == 1)
				{
					// Attack rate is shots per second: rate 2 with cooldown ratio 1 gives 1/(2*1)
					// = 0.5 s. Without a rate, the configured initial cooldown is divided by the
					// ratio, so a ratio of 2 halves it.
					if(mBattleProp.AttackRate > 0f)
						SetNormalAttackCoolDown(1f/(mBattleProp.AttackRate * mBattleProp.TotalNormalSkillCdRatio));
					else
						SetNormalAttackCoolDown(mNormalSkill.mSkillConfig.ns_perform_cooldown_sec_initial / mBattleProp.TotalNormalSkillCdRatio);
					mNormalAttackTimer = 0.0f;
				}
			}
		}
		
		/// <summary>
		/// Every effect is tracked in mHitEffects; buff-type effects are also registered through
		/// AddBuff, which decides whether they become active.
		/// </summary>
		public override void AddSkillEffectToTarget(SkillEffect effect)
		{
			if (mHitEffects != null && effect != null) {
				mHitEffects.Add (effect);
				if(effect.SkillType == (int)BUFF_TYPE.BUFF_TYPE_SKILL){
					AddBuff(effect as BuffEffect);
				}
			}
		}
		/// <summary>
		/// Undoes AddSkillEffectToTarget; buff-type effects are ended and their visual released
		/// before the effect leaves mHitEffects.
		/// </summary>
		public void RemoveSkillEffectFromTarget(SkillEffect effect)
		{
			if(effect.SkillType == (int)BUFF_TYPE.BUFF_TYPE_SKILL)
			{
				RemoveBuff(effect as BuffEffect);	
			}
			mHitEffects.Remove (effect);
		}
		/// <summary>
		/// Adds a buff under two caps: max_num per buff type from config, where 0 or less counts as
		/// 1, and 50 in total. When a cap is hit, the oldest buff of that type, or the oldest
		/// overall, is only marked inactive. It leaves the lists when UpdateEffects next runs, so
		/// for now the new buff sits alongside it. The per-type cap is checked first, and only one
		/// buff is retired per call.
		/// </summary>
		public void AddBuff(BuffEffect buff)
		{
			// Starts inactive, so a buff rejected by a consistency check below stays inactive and
			// UpdateEffects later removes it from mHitEffects.
			buff.IsActive = false;
            if (mBuffInTypeDict != null)
            {
                if (!mBuffInTypeDict.ContainsKey(buff.BuffType))
                {
                    mBuffInTypeDict.Add(buff.BuffType, new List<BuffEffect>());

                }
                
                List<BuffEffect> listEffectForKey = mBuffInTypeDict[buff.BuffType];
                if (listEffectForKey != null)
                {
                    int count = mAllBuffList.Count;
                    int countInType = listEffectForKey.Count;
                    int totalMaxBuffNum = 50;
                    // With max_num 3 and three buffs of this type, the first one is retired. A
                    // max_num of 0 is treated as 1, so each new buff of that type retires the
                    // previous one.
                    int temp = (int)TemplateInfoModel.Sington().GetUniversalPropertyValue((int)buff.BuffType, "max_num");
                    if( temp <= 0)
                        temp = 1;
                    if (countInType >= temp)
                    {//end first
                        BuffEffect removeEffect = listEffectForKey[0];
                        if (removeEffect != null && mAllBuffList.Contains(removeEffect))
                        {
                            removeEffect.IsActive = false;
                        }else{
                            FireLogger.LogWarning("Buff list inconsistent error 1,Warning!");
                            return;
                        }
                    }
                    else if (count >= totalMaxBuffNum)
                    {
                        BuffEffect removeEffect = mAllBuffList[0];
                        if (mBuffInTypeDict.ContainsKey(removeEffect.BuffType) )
                        {
                            List<BuffEffect> tempBuffList = mBuffInTypeDict[removeEffect.BuffType];
                            if (tempBuffList != null && tempBuffList.Contains(removeEffect))
                            {
                                removeEffect.IsActive = false;
                            }else{
                                FireLogger.LogWarning("Buff list inconsistent error 2,Warning!");
                                return;
                            }
	
                        }else{
                            FireLogger.LogWarning("Buff list inconsistent error 3,Warning!");
                            return;
                        }
                    }


                    listEffectForKey.Add(buff);
                    mAllBuffList.Add(buff);
                    buff.IsActive = true;
					// Only the first buff of a type creates the looping visual; later buffs share
					// it and UpdateBuffAnimations blends their alpha.
					if(mBuffAnimIds[(int)buff.BuffType] == 0)
					{
						uint typeId = buff.BuffType;		
						ulong artId = TemplateInfoModel.Sington().GetUniversalPropertyValue((int)typeId,"art");
						string artResPath = FireVersionFile.Sington().GetAssetByID(artId);
						string attachName = Global.GetAttachNodeName(TemplateInfoModel.Sington().GetUniversalPropertyValue((int)typeId,"attach_node"));
						// The visual attaches to the named node, or to the root transform when
						// that node is missing. An effect id of 0 leaves the slot empty, so a
						// later buff can try again.
						if (artResPath != null && artResPath != string.Empty && artResPath.Length != 0 && attachName != null )
						{
							Transform t = GetTransform(attachName);
							if(t == null)
							{
								t = GetTransform();
							}
							if(t != null)
							{
								ulong effectId = FireEngine.FireEffectMgr.Sington().AddNotAutoDestroyEffect(artResPath,t.position,t.rotation,t,null);
								if(effectId != 0)
								{
									mBuffAnimIds[(int)buff.BuffType] = effectId;
								}
							}
						}
					}
                }
            }
		}
		
		/// <summary>
		/// Recreates a buff type's visual after the effect manager dropped it, using the same art
		/// and attach node as AddBuff, and stores the new id in the slot.
		/// </summary>
		private void ReplayBuffAnimation(int key)
		{
			ulong effectId = 0;
			ulong artId = TemplateInfoModel.Sington().GetUniversalPropertyValue(key,"art");
			string artResPath = FireVersionFile.Sington().GetAssetByID(artId);
			string attachName = Global.GetAttachNodeName(TemplateInfoModel.Sington().GetUniversalPropertyValue(key,"attach_node"));
			if (artResPath != null && artResPath != string.Empty && artResPath.Length != 0 && attachName != null )
			{
				Transform t = GetTransform(attachName);
				if(t == null)
				{
					t = GetTransform();
				}
				effectId = FireEngine.FireEffectMgr.Sington().AddNotAutoDestroyEffect(artResPath,t.position,t.rotation,t,null);
				if(effectId != 0)
				{
					mBuffAnimIds[key] = effectId;
				}
			}
		}
		
		
		/// <summary>
		/// Ends the buff and drops it from both lists. When the type's last buff goes, it deletes
		/// the type's visual and resets the slot to 0, so AddBuff creates a new one.
		/// </summary>
		public void RemoveBuff(BuffEffect buff)
		{
			buff.EndBuffEffect();
			buff.IsActive = false;
			mAllBuffList.Remove(buff);
            if (mBuffInTypeDict != null)
            {
                if (mBuffInTypeDict.ContainsKey(buff.BuffType))
                {
                    List<BuffEffect> list = mBuffInTypeDict[buff.BuffType];
                    if (list != null)
                    {
                        list.Remove(buff);
                        if (list.Count == 0)
                        {
                            //destroy buff effect
                            if(mBuffAnimIds[(int)buff.BuffType] != 0)
                            {
                                    FireEngine.FireEffectMgr.Sington().DelEffect(mBuffAnimIds[(int)buff.BuffType]);
                                    mBuffAnimIds[(int)buff.BuffType] = 0; 
                            }
                        }
                    }
                }
            }
		}
		/// <summary>
		/// True only when the type has at least one buff in its list; an empty list left behind by
		/// RemoveBuff counts as absent.
		/// </summary>
		public override bool IsBuffExist(int buffType)
		{
			if(mBuffInTypeDict.ContainsKey((uint)buffType))
			{
				List<BuffEffect> list = mBuffInTypeDict[(uint)buffType];
				if(list != null && list.Count > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The status is recorded only when the model and animation script exist, so calls made
		/// before the model loads change neither AnimStatus nor the animation.
		/// </summary>
		public void SetShipAnimState(AnimationStatus state)
		{
			if (mShip.GameObject != null && mShip.mAnimScript != null) {
				mAnimStatus = state;
				mShip.mAnimScript.SetAniamtion(state);
			}
		}
		/// <summary>
		/// Starts the normal attack already charged when its config sets the begin-on-cooldown
		/// flag, and from zero otherwise.
		/// </summary>
		public void ResetSkillTimer()
		{
			if(mNormalSkill != null && mNormalSkill.mSkillConfig.type == 1 //normal skill
			   && mNormalSkill.mSkillConfig.ns_perform_is_cooldown_begin != 0)	//cool down
			{
				mNormalAttackTimer = mNormalAttackCoolDown;
			}else{
				mNormalAttackTimer =0;
			}
			// The begin-on-cooldown flag is read from the special skill itself.
			if(mSpecialSkill != null &&  mSpecialSkill.mSkillConfig.type == 1 //normal skill
			   &&  mSpecialSkill.mSkillConfig.ns_perform_is_cooldown_begin != 0)
			{
				mSpecialSkillTimer = mSpecialSkillCoolDown;
			}else{
				mSpecialSkillTimer = 0;
			}
		}

		private bool mInvuVfxEnable = true;
		private void UpdateInvuEffectDisplay()
		{
			if (mFleetCtrl != null) 
			{
				bool vfxEnable = false;
				if (mInvuVfxEnable && !vfxEnable) 
				{
					HideShipInvuVFX();
				}
				else if (!mInvuVfxEnable && vfxEnable) 
				{
					DisplayShipInvuVFX();
				}
				mInvuVfxEnable = vfxEnable;
			}
		}

		/// <summary>
		/// Besides showing or hiding the model, records the change as a replay event under the
		/// fleet's client id.
		/// </summary>
		public void SetShipVisible(bool flag)
		{
			if( mShip != null)
			{
				mShip.SetShipModelVisible (flag);
			}

			if (ActorCtrlMgr.Sington () != null && ActorCtrlMgr.Sington ().FleetCtrl != null) {
				ReplayStreamRecord.Instance ().Add (ActorCtrlMgr.Sington ().FleetCtrl.GetClientID (), 
			                                new ReplayEventFleetMemberVisible (GetClientID (), flag));
			}
		}

		private ulong mShipInvuEffectId = 0;

		/// <summary>
		/// Creates the invulnerability visual once, on the head attach node or else the root; later
		/// calls only make it visible again. HideShipInvuVFX keeps it and DeleteShipInvuVFX frees
		/// it.
		/// </summary>
		public void DisplayShipInvuVFX()
		{
			if(mShipInvuEffectId == 0)
			{
				string shipInvuEffectPath = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().shipInvuVfx);
				string attachName = "EffectAttachHead";
				if(!string.IsNullOrEmpty(shipInvuEffectPath) && attachName != null)
				{
					Transform t = GetTransform(attachName);
					if(t == null)
					{
						t = GetTransform();
					}
					if(t != null)
					{
						mShipInvuEffectId = FireEngine.FireEffectMgr.Sington().AddNotAutoDestroyEffect(shipInvuEffectPath,t.position,t.rotation,t,null);
					}
				}
			}else{
				FireEngine.FireEffectMgr.Sington().SetVisible(mShipInvuEffectId,true);
			}
		}
		public void HideShipInvuVFX()
		{
			if(mShipInvuEffectId != 0)
				FireEngine.FireEffectMgr.Sington().SetVisible(mShipInvuEffectId,false);
		}
		

		private void DeleteShipInvuVFX()
		{
			if(mShipInvuEffectId != 0)
				FireEngine.FireEffectMgr.Sington().DelEffect(mShipInvuEffectId);
			mShipInvuEffectId = 0;
		}

		/// <summary>
		/// Times on BattleMgr's Timer before which each collision check is skipped.
		/// </summary>
		private float mNextCheckColliderWithShipTime = 0f;
		private bool mCollideWithOtherShip = false;
		private float mNextCheckColliderWithMonsterTime = 0f;
		private Controller mSuperSailTargetCtrl = null;
		
		/// <summary>
		/// Runs the three collision checks every battle frame; each one throttles itself.
		/// </summary>
		private void UpdateCollideCheck()
		{
			CollideWithShipUpdate();
			CollideWithMonsterUpdate();
			FleetCollideWithBuildingGateUpdate();
		}
		/// <summary>
		/// Damage is applied only when a collision starts. After a hit the next check waits 0.5 s,
		/// otherwise 0.1 s, and mCollideWithOtherShip keeps the contact state between checks.
		/// </summary>
		private void CollideWithShipUpdate()
		{
			if (BattleMgr.Sington().Timer - mNextCheckColliderWithShipTime >= 0) {
				bool isCollide = CheckIfCollideWithOtherShip(mCollideWithOtherShip);
				if (isCollide && !mCollideWithOtherShip) {
					//hit
					float ratio = SystemInfoModel.Sington().GetMonsterCollideDamageRatio();
					float plus = SystemInfoModel.Sington().GetMonsterCollideDamagePlus();
					ProcessShipCollide (ratio,plus,TemplateInfoModel.Sington().UniversalDataConfig.vfx_self_collide_art);
					if (ratio > 0f || plus > 0f)
						AudioManager.Sington ().PlaySoundByName ("battle_collision_self", false);

					ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_monster_collide,false);
					mCollideWithOtherShip = true;
					mNextCheckColliderWithShipTime = BattleMgr.Sington().Timer + 0.5f;
				} else {
					mNextCheckColliderWithShipTime = BattleMgr.Sington().Timer + 0.1f;
					mCollideWithOtherShip = isCollide;
				} 
			}
		}
		/// <summary>
		/// Uses a larger radius while already in contact, so ships must separate past 4.0 before a
		/// new hit can start at 2.5. Two ships 3.0 apart therefore stay in contact but cannot start
		/// one. Negative distances count as no contact, and nothing collides while a whirlpool trap
		/// holds the fleet.
		/// </summary>
		private bool CheckIfCollideWithOtherShip(bool inCollide)
		{
			if (mFleetCtrl.mControlledByTrapWhirlPool != null) {
				return false;
			}
			bool isCollide = false;
			Controller ctrl = null;
			float dist;
			float collideDist = 2.5f;
			if (inCollide) {
				collideDist = 4.0f;
			}
			int myShipIndex = mFleetCtrl.GetShipIndex (this);
			for (int i = 0; i < mFleetCtrl.ShipCtrlList.Count; ++i) {
				ctrl = mFleetCtrl.ShipCtrlList [i];
				if (ctrl != null && ctrl.IsEnable () && ctrl.IsActorReady () && i != myShipIndex) {
					dist = mFleetCtrl.GetDistanceBetweenCtrl (ctrl, this);
					if (dist >= 0 && dist <= collideDist) {
						isCollide = true;
						break;
					}
				}
			}
			
			return isCollide;
		}
		
		/// <summary>
		/// While a magnetic skill effect is on, monster collisions are not checked and the next
		/// check is pushed 0.1 s ahead.
		/// </summary>
		private void CollideWithMonsterUpdate()
		{
			if(mFleetCtrl.inMagneticSkillEffect != 0)
			{
				mNextCheckColliderWithMonsterTime = BattleMgr.Sington().Timer + 0.1f;
				return;
			}
		
			if (BattleMgr.Sington().Timer - mNextCheckColliderWithMonsterTime >= 0) {
				MonsterController monsterCtrl = CheckIfFleetCollideWithMonster();
				if (monsterCtrl != null) {
					//hit
					float ratio = SystemInfoModel.Sington().GetMonsterCollideDamageRatio();
					float plus = SystemInfoModel.Sington().GetMonsterCollideDamagePlus();
					ProcessShipCollide (ratio, plus, monsterCtrl.isBuilding ? TemplateInfoModel.Sington().UniversalDataConfig.vfx_building_collide_art : TemplateInfoModel.Sington().UniversalDataConfig.vfx_mob_collide_art);
					if (ratio > 0f || plus > 0f) {
						if (mFleetCtrl.inSuperSailMode)
							AudioManager.Sington ().PlaySoundByName ("battle_super_sail_collide", false);
						else
							AudioManager.Sington ().PlaySoundByName ("battle_collision_normal", false);
					}
					ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_monster_collide,false);
					// After a monster hit the next check waits 1 s, otherwise 0.1 s.
					mNextCheckColliderWithMonsterTime = BattleMgr.Sington().Timer + 1.0f;

				} else {
					mNextCheckColliderWithMonsterTime = BattleMgr.Sington().Timer + 0.1f;
				}
				// The captain in super-sail mode checks every frame, so it can strike each monster
				// it reaches.
				if(mFleetCtrl.inSuperSailMode && isCaptainShip)
				{
					mNextCheckColliderWithMonsterTime = BattleMgr.Sington().Timer;
				}
			}
		}

		/// <summary>
		/// Returns the first enabled, ready monster that can collide with the fleet and lies within
		/// 2.5, or null; the search stops at that monster.
		/// </summary>
		private MonsterController CheckIfFleetCollideWithMonster()
		{
			MonsterController res = null;
			foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values) {
				if (ctrl.IsEnable() && ctrl.ControType == ControType.CT_MONSTER && ctrl.IsActorReady()) {
					MonsterController monster = ctrl as MonsterController;
					if (monster.Prop != null && monster.Prop.canCollideWithFleet != 0) {
						float dist = mFleetCtrl.GetDistanceBetweenCtrl (monster, this);
						if (dist >= 0 && dist <= 2.5f) {
							res = monster;
							// In super-sail mode the captain stuns and damages a monster only when
							// it differs from the last one struck, so staying against one monster
							// does not repeat the damage. Damage is the first ship's level times
							// super_sail_damage_ratio plus super_sail_damage_plus: level 10, ratio
							// 3 and plus 20 give 50.
							if(mFleetCtrl.inSuperSailMode && isCaptainShip && monster != mSuperSailTargetCtrl)
							{
								mSuperSailTargetCtrl = monster;
								monster.SetMonsterStun();
								uint level = mFleetCtrl.ShipCtrlList[0].BattleProp.Level;
								monster.LoseHp ((float)level * TemplateInfoModel.Sington().UniversalDataConfig.super_sail_damage_ratio + TemplateInfoModel.Sington().UniversalDataConfig.super_sail_damage_plus, 1, 1f);
								uint artId = TemplateInfoModel.Sington().UniversalDataConfig.vfx_id_super_sail_collide_monster;
								// The kill visual replaces the hit visual when that damage drops
								// the monster to 0 Hp or below.
								if(monster.BattleProp.Hp <= 0)
								{
									artId = TemplateInfoModel.Sington().UniversalDataConfig.vfx_id_super_sail_kill_monster;
								}
								uint depth = 1;
								monster.AddEffectToActor(artId,true,depth);
							}else if (FireSysConf.monsterHaveCollideFleetDamage) {
								monster.SetMonsterStun();
								monster.LoseHp (monster.BattleProp.Hp * FireSysConf.monsterCollideFleetDamageRatio, 1, 1f);
							}
							
							break;
						}
					}
				}
			}
			
			return res;
		}
		
		private float mLoseHpIdleTimer = 0f;
		/// <summary>
		/// Counts down the gate damage throttle, then checks gates that exist, stopping at the
		/// first one the ship touches.
		/// </summary>
		private void FleetCollideWithBuildingGateUpdate()
		{
			bool hasCollided = false;
			if (mLoseHpIdleTimer > 0f) {
				mLoseHpIdleTimer -= BattleMgr.Sington().FrameDeltaTime;
			}

			if (BattleMgr.Sington().Timer - mNextCheckGateCollide >= 0f && IsActorReady()) {
				Vector3 pos = GetPosition();
				List<BuildingGateController> list = ActorCtrlMgr.Sington().BuildingGateList;
				for (int index = 0; index < list.Count; ++index) {
					if (list[index].CurrentStatus != GateStatusEnum.NotExisting) {
						hasCollided = FleetCollideWithGate(pos, list[index]);
						if(hasCollided) break;
					}
				}
				
			}
		}

		private float mNextCheckGateCollide = 0f;
		/// <summary>
		/// Treats the gate as a box of sizeX by sizeY on X and Z, widened by 2.5 on each side. A
		/// gate 4 wide reaches 2 + 2.5 = 4.5 from its centre on X, so a ship 4 away on X and inside
		/// the Z band collides. The ship position is compared with the gate's localPosition.
		/// </summary>
		private bool FleetCollideWithGate(Vector3 pos, BuildingGateController gate)
		{
			bool hasCollided = false;
			if (gate != null && gate.selfTransform != null && gate.canCollide) {
				float gateX = gate.selfTransform.localPosition.x;
				float gateZ = gate.selfTransform.localPosition.z;
				float sizeX = gate.sizeX;
				float sizeY = gate.sizeY;
				float leftX = 0.5f * sizeX;
				float leftY = 0.5f * sizeY;
				float collideDist = 2.5f;
				if (leftX + collideDist >= Mathf.Abs(pos.x - gateX) && leftY + collideDist >= Mathf.Abs(pos.z - gateZ)) {
					//hit
					hasCollided = true;
					bool bShouldChangeDir = false;

					// If the gate lies ahead along the fleet's heading (one of the four axis
					// directions), the captain moves the fleet back 0.5 against that heading and
					// the fleet is marked for turning.
					float offset = 0.5f;
					if(ActorCtrlMgr.Sington().FleetCtrl.GetDirection().Equals(Vector3.forward))
					{
						if(gateZ > pos.z)
						{
							bShouldChangeDir = true;
							if(isCaptainShip)
							{
								ActorCtrlMgr.Sington().FleetCtrl.SetFleetAtGuidePos(pos.x, pos.z - offset);
							}
						}
					}else if(ActorCtrlMgr.Sington().FleetCtrl.GetDirection().Equals(Vector3.back)){
						if(gateZ <= pos.z)
						{
							bShouldChangeDir = true;
							if(isCaptainShip)
							{
								ActorCtrlMgr.Sington().FleetCtrl.SetFleetAtGuidePos(pos.x, pos.z + offset);
							}
						}
					}else if(ActorCtrlMgr.Sington().FleetCtrl.GetDirection().Equals(Vector3.left)){
						if(gateX < pos.x)
						{
							bShouldChangeDir = true;
							if(isCaptainShip)
							{
								ActorCtrlMgr.Sington().FleetCtrl.SetFleetAtGuidePos(pos.x + offset, pos.z);
							}
						}
					}else if(ActorCtrlMgr.Sington().FleetCtrl.GetDirection().Equals(Vector3.right)){
						if(gateX >= pos.x)
						{
							bShouldChangeDir = true;
							if(isCaptainShip)
							{
								ActorCtrlMgr.Sington().FleetCtrl.SetFleetAtGuidePos(pos.x - offset, pos.z);
							}
						}
					}


					// A moving gate below its ram height that has not yet registered a ram deals
					// high damage and stops every gate in its group from colliding again. A gate
					// at or above ram height pushes the fleet like a static gate.
					if (gate.CurrentStatus == GateStatusEnum.MovingUp 
					    || gate.CurrentStatus == GateStatusEnum.MovingDown) {
						if (gate.selfTransform.localPosition.y < gate.ramValidHeight && !gate.InRamValidHeight) {
							//lose blood
							if (mLoseHpIdleTimer <= 0f) {
								ProcessShipCollide (gate.template.high_damage_percent_hp, 
								                   gate.template.high_damage_flat_value, 
								                   TemplateInfoModel.Sington().UniversalDataConfig.vfx_building_collide_art);	
							}		

							SetSameGroupGateRamValidHeight (gate);
							SetSameGroupGateCollideStatus (gate);
							ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_gate_close,false);
						} else if (gate.selfTransform.localPosition.y >= gate.ramValidHeight) {
							//get pushed
							if(isCaptainShip && bShouldChangeDir)
							{
								Vector3 newDir = Global.ChangeDirection(ActorCtrlMgr.Sington().FleetCtrl.GetDirection(), true);
								ActorCtrlMgr.Sington().FleetCtrl.SetDestDirection(newDir,0.3f);
							}
							// Damage is skipped while the 0.2 s throttle from the previous
							// collision is running, but the stun and streak change still apply.
							if (mLoseHpIdleTimer <= 0f) {
								ProcessShipCollide (gate.template.normal_damage_percent_hp, 
								                   gate.template.normal_damage_flat_value, 
								                   TemplateInfoModel.Sington().UniversalDataConfig.vfx_building_collide_art);
							}
							ActorCtrlMgr.Sington().FleetCtrl.SetFleetStunAfterCollide ();
							ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_gate_collide,false);
						}
					} else {
						//get pushed
						if(isCaptainShip && bShouldChangeDir)
						{
							Vector3 newDir = Global.ChangeDirection(ActorCtrlMgr.Sington().FleetCtrl.GetDirection(), true);
							ActorCtrlMgr.Sington().FleetCtrl.SetDestDirection(newDir,0.3f);
						}
						if (mLoseHpIdleTimer <= 0f) {
							ProcessShipCollide (gate.template.normal_damage_percent_hp, 
							                   gate.template.normal_damage_flat_value, 
							                   TemplateInfoModel.Sington().UniversalDataConfig.vfx_building_collide_art);
						}
						ActorCtrlMgr.Sington().FleetCtrl.SetFleetStunAfterCollide ();
						ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_gate_collide,false);
					}
				}
			}

			// Any contact, damaging or not, restarts the 0.2 s throttle and plays the matching
			// sound.
			if (hasCollided) {
				mLoseHpIdleTimer = 0.2f;
				if (mFleetCtrl.inSuperSailMode) {
					AudioManager.Sington ().PlaySoundByName ("battle_super_sail_collide", false);
				}else
					AudioManager.Sington().PlaySoundByName("battle_gate_smash",false);
			}
			return hasCollided;
		}
		/// <summary>
		/// Turns off collisions for this gate and every gate sharing its group id, so one ram is
		/// not counted again on a sibling gate.
		/// </summary>
		private void SetSameGroupGateCollideStatus(BuildingGateController gate)
		{
			if (gate == null) {
				return;
			}
			gate.canCollide = false;
			for (int index = 0; index < ActorCtrlMgr.Sington().BuildingGateList.Count; ++index) {
				if(ActorCtrlMgr.Sington().BuildingGateList[index].GeneratorTemplate.group_id == gate.GeneratorTemplate.group_id)
				{
					ActorCtrlMgr.Sington().BuildingGateList[index].canCollide = false;
				}
			}
		}

		/// <summary>
		/// Marks the ram on every gate of the same group, this one included.
		/// </summary>
		private void SetSameGroupGateRamValidHeight(BuildingGateController gate)
		{
			for (int index = 0; index < ActorCtrlMgr.Sington().BuildingGateList.Count; ++index) {
				if(ActorCtrlMgr.Sington().BuildingGateList[index].GeneratorTemplate.group_id == gate.GeneratorTemplate.group_id)
				{
					ActorCtrlMgr.Sington().BuildingGateList[index].CollideWhenRamValidHeight();
				}
			}
		}

		/// <summary>
		/// Shows the visual on layer 2, cancels speed-ups, deals collision damage through
		/// LoseHpByCollide and stuns the fleet. God mode skips all of it, the visual included.
		/// </summary>
		public void ProcessShipCollide (float ratio, float plus, uint artId)
		{
			if (RoleModel.Sington().debugGodModeOn)
			{
                return;
			}

			uint layer = 2;
			AddEffectToActor (artId, true, layer);
			RemoveSpeedupEffect ();
			LoseHpByCollide (ratio, plus);
			if (mFleetCtrl != null)
			{
				mFleetCtrl.SetFleetStunAfterCollide ();
			}
		}
	}
}
