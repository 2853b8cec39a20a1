/*
 * Drives a chain of ships that follows one moving head. Each frame Update counts down timers and
 * MoveUpdate advances the head unless it is blocked, stunned or held. SetPosition and SetDirection
 * then lay every ship along the recorded MoveTrail with a bobbing height. CalculateFleetMoveSpeed
 * rebuilds the speed whenever a factor changes: ship buffs, seaweed, whirlpool, super sail or
 * wisp. Collision stun, blinking invulnerability, super sail, heal-over-time slots and manual
 * skill cooldowns all share the ship list, whose first ship is the shooter and effect anchor. Init
 * must run before Update and the skill calls, and most state changes are written to the replay
 * stream.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using FireEngine;

namespace PririVia
{
	/// <summary>
	/// Owns the Fleet actor and the ordered ShipController list; list order follows battle-array
	/// order, and index 0 is the head that fires manual skills and carries fleet effects.
	/// </summary>
	public class FleetController : Controller {
		/// <summary>
		/// Seconds a 90-degree turn takes; SetDestDirectionWithUserData scales it linearly by the
		/// turn angle.
		/// </summary>
		private const float TURN_SECONDS = 0.125f;
		/// <summary>
		/// When every slot is busy and the list already holds this many, new heal requests are
		/// dropped.
		/// </summary>
		private const int HEALSHIP_INFO_MAX_SLOT = 30;  // 最大信息回血数量
		
		//Sine wave飘动波的参数
		private const float MARGIN = 0.6f;
		/// <summary>
		/// Angular speed of the bob, multiplied by the battle timer in GetDeltaY.
		/// </summary>
		private const float WMIGA = 1.5f;
		/// <summary>
		/// Phase step between neighbouring ships; Mathf.Sin takes radians, so each ship's phase is
		/// shifted by 45 radians from the one before.
		/// </summary>
		private const float SIGA = 45.0f;
		
		/// <summary>
		/// Created in Init when absent and destroyed in Destroy; GetActor returns it, so the base
		/// Controller moves this actor.
		/// </summary>
		private Fleet mFleet = null;
		
		//ship list的表现相关知识
		private List<ShipController> mShipCtrlList = new List<ShipController>();
		
		//拖尾的表现相关知识
		private GameObject mTrailWave = null;
		/// <summary>
		/// Tail effect instance; its WaveFollower child tracks the last ship.
		/// </summary>
		private GameObject mTrailWaveTail = null;
		/// <summary>
		/// Child of the tail effect named EffectSuperShipWake, switched on and off with super sail
		/// mode.
		/// </summary>
		private GameObject mSuperShipWakeNode = null;
		private WaveFollower mWaveFollower = null;//船队尾漩涡的跟随效果位置
		
		/// <summary>
		/// History of head position and direction entries; ships are placed by sampling it, and
		/// entries carry user data, such as a tile collision, that each ship receives when it
		/// reaches that point.
		/// </summary>
		public MoveTrail mMoveTrail = new MoveTrail();
		/// <summary>
		/// mMoveSpeed is derived from this by CalculateFleetMoveSpeed; JudgeGuide may also force
		/// mMoveSpeed to 0 directly.
		/// </summary>
		private float mBaseSpeed = 20.0f;  //速度的基础速度，需要根据不同等级船的功能叠加
		private float mMoveSpeed = 20.0f;
		
		/// <summary>
		/// Index into the manual skill list whose cooldown gets wispCoolDownPlus added; -1 when no
		/// skill is affected.
		/// </summary>
		public int wispCoolDownIndex = -1;
		
		/// <summary>
		/// Reusable heal-over-time slots; a slot whose cycleSeconds is 0 is free for reuse.
		/// </summary>
		private List<HealShipInfo> mHealShipInfoList = new List<HealShipInfo>(10);
		/// <summary>
		/// Scratch reference reused by the heal methods and CycleHealFleetUpdate; it carries no
		/// meaning between calls.
		/// </summary>
		private HealShipInfo mHealInfo =  null;
		
		/// <summary>
		/// While mDebugSpeedSeconds is above zero, GetSpeed returns this instead of the computed
		/// speed; Update counts the seconds down in real time.
		/// </summary>
		public float mDebugSpeed;
        public float mDebugSpeedSeconds;
		
		//暂时无人操纵的周期时间
		public float fleetInvuSecond = 0.0f;
		
		/// <summary>
		/// Extra cooldown seconds added to the skill at wispCoolDownIndex.
		/// </summary>
		public float wispCoolDownPlus  = 0.0f;
		public float fleetWispAttackValue = 0.0f;   //wisp技能对攻击力加成的值
		public float fleetWispDefenceValue = 0.0f;  //wisp技能对防御力加成的值
		public float fleetWispSpeedRatio = 0.0f;    //wisp技能对移动速度加成的值
		public float fleetReduceCollideRatio = 0.0f;    //wisp技能对船队碰撞减伤   

		/// <summary>
		/// Extra skill target count from the wisp, set by SetWispAffectFleetPara.
		/// </summary>
		public int wispAddTargetNumber = 0;
		
		//战斗中是否处于极速开启的状态
		public bool inSuperSailMode = false;
		//船队开启极速模式的时间
		public float superSailTime = 0.0f;
		/// <summary>
		/// Seconds left in super sail; Update ends the mode when it reaches zero.
		/// </summary>
		private float superSailCounter = 0.0f;
		/// <summary>
		/// Final stretch of super sail, in seconds, during which the fleet material blinks.
		/// </summary>
		private float superSailBlinkLength = 0.0f;
		/// <summary>
		/// Blink interval at the start of the blink stretch; it shrinks toward superSailBlinkSpdEnd
		/// as the mode runs out.
		/// </summary>
		private float superSailBlinkSpdStart = 0.0f;
		private float superSailBlinkSpdEnd = 0.0f;
		/// <summary>
		/// Countdown to the next blink toggle.
		/// </summary>
		private float superSailBlinkCounter = 0.0f;
		private bool mSuperSailBlinkOn = true;

		/// <summary>
		/// Chain link objects; entry k joins ship k to ship k + 1.
		/// </summary>
		private List<HitchAttach> mHitchObjectList = new List<HitchAttach>();
		
		/// <summary>
		/// Any nonzero value suppresses collision stun in SetFleetStunAfterCollide.
		/// </summary>
		public int inMagneticSkillEffect = 0;
		
		public Dictionary<uint, uint> mDicManualShootSkill = new Dictionary<uint, uint>();//这个值的含义是使用了哪个技能，那个船发出的技能
		
		//手动技能及其冷却时间
		private List<SkillInfo> mManualSkills = null;
		/// <summary>
		/// One timer per manual skill, same index as mManualSkills; a value above zero means the
		/// skill is still cooling down.
		/// </summary>
		private List<float> mManualSkillsColdTimer = null;
		
		//船被地形表控制的是否操作该船       
		public System.Object mControlledByTrapWhirlPool = null;
		
		/// <summary>
		/// Position and direction saved by OnCaptainDead before the ship list is cleared.
		/// </summary>
		public Vector3 deadPosition = new Vector3(0, 0, 0);
        public Vector3 deadDirection = new Vector3(0, 0, 1);

		/// <summary>
		/// When set by SetDebugManualSkillCoolDown, each cooldown set afterwards uses
		/// mDebugCoolDown instead of the skill's own value.
		/// </summary>
		private bool mIsDebugCooldown = false;
		private float mDebugCoolDown = 1.0f;

		/// <summary>
		/// Starts with an empty handler so it can be raised without a null check; raised each time
		/// a ship joins.
		/// </summary>
		public event Action<ShipController> AddShipFleetNotify = (ShipController ship) => { };

		public List<ShipController> ShipCtrlList
		{
			get
			{
				return mShipCtrlList;
			}
		}

		/// <summary>
		/// Records a trail entry when the heading really changes, then updates the base direction
		/// and re-lays the ships.
		/// </summary>
		public override void SetDirection(Vector3 dir){
            dir.Normalize();

            if (Global.IsEqual(mDirection, dir) == false)
            {
                // After Normalize a zero or tiny vector stays near zero, so this magnitude window
                // keeps such input out of the trail; an entry also needs a live transform for
                // GetPosition.
                float dirLen = dir.magnitude;
                if (dirLen > 0.99f && dirLen < 1.01f && this.GetGameObject() != null && GetGameObject().transform != null)
                {
		            PositionDirection trailData = new PositionDirection();
		            trailData.mPosition = GetPosition();
		            trailData.mDirection = dir;
		            trailData.mUserData = 0;
		            mMoveTrail.Add(trailData);
                }
            }
            base.SetDirection(dir);
			
			// Ships are re-placed at once, so they turn with the new heading even in a frame with
			// no movement.
			SetShipsLocation();
		}
		
		/// <summary>
		/// The seconds argument is ignored; the turn time is derived from the angle in
		/// SetDestDirectionWithUserData.
		/// </summary>
		public override void SetDestDirection(Vector3 dir, // dir should be normalized
							 float seconds = 0.2f)
		{
			this.SetDestDirectionWithUserData(dir, 0);
		}

		/// <summary>
		/// Records the turn point in the trail with userData, so each ship gets the event when it
		/// passes that point, then starts the turn.
		/// </summary>
		public void SetDestDirectionWithUserData(Vector3 dir, int userData) // dir should be normalized
		{
            dir.Normalize();
            if (Global.IsEqual(mDestDirection, dir) == false)
            {
                float dirLen = dir.magnitude;
                if (dirLen > 0.99f && dirLen < 1.01f && this.GetGameObject() != null && GetGameObject().transform != null)
                {
                    PositionDirection trailData = new PositionDirection();
                    trailData.mPosition = GetPosition();
                    // Unlike SetDirection, this entry stores the current heading, not the target
                    // one, marking where the old heading ended.
                    trailData.mDirection = GetDirection();
                    trailData.mUserData = userData;		
                    mMoveTrail.Add(trailData);
                }
            }
			
			// 计算需要转向的时间
			float timeSeconds = 0;
			float rotAngel = Util.GetAngle(mDirection, dir);
			// A reversal of about 180 degrees turns instantly; otherwise the time grows with the
			// angle, e.g. 90 degrees gives 0.125 s and 45 degrees gives 0.0625 s.
			if (rotAngel > 179 &&  rotAngel < 181)
			{
				timeSeconds = 0;
			}
			else
			{
 				timeSeconds = rotAngel / 90.0f * TURN_SECONDS;
			}
			
			base.SetDestDirection(dir, timeSeconds);
		}
		
		/// <summary>
		/// Prepares the fleet for a battle: creates the actor and cooldown list when needed, clears
		/// skill and super sail state, forces an initial turn, starts the wake loads and records a
		/// create event.
		/// </summary>
		public override void Init()
        {
            if (mFleet == null)
            {
                mFleet = new Fleet(FireActorIDProducer.AwardGUID(), 0);
            }
			
			mDicManualShootSkill.Clear();

			if (mManualSkillsColdTimer == null)
			{
				mManualSkillsColdTimer = new List<float>(10);
			}
					
			mDebugSpeed = 0f;
            mDebugSpeedSeconds = 0f;

            //战斗中是否开启极速模式
			inSuperSailMode = false;
			superSailTime = 0.0f;
			superSailCounter = 0.0f;      	
            mSuperSailVfxRootNode = null;

            // Nudging the stored target and then passing the original back makes the equality
            // check see a change, so a trail entry is written and the base turn runs even when the
            // heading is unchanged.
            Vector3 modifyVec = new Vector3(.01f, .01f, .01f);
            mDestDirection += modifyVec;
            SetDestDirection(mDestDirection - modifyVec, 0.3f);

			//初始化拖尾粒子
            InitWaveEffect();

			fleetInvuSecond = 0.0f;
			
			// Timer shared with the battle manager, used by the multi-shot skill in
			// CheckSomeSpecialManualSkill.
			mSpecialSkillTimerFleet = BattleMgr.Sington().mSpecialSkillTimer;

            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventCreateObject((UInt64)0, GetPosition(), GetDirection(), ReplayObjectType.Fleet));
		}

        /// <summary>
        /// Tears down the per-battle state; the ship, heal, hitch and cooldown list fields are set
        /// to null here, and Init recreates only the cooldown list.
        /// </summary>
        public override void Destroy()
        {
			if (mFleet != null)
			{
				mFleet.Destroy();
			}
			
			mFleet = null;
			
			//清理船只列表
			if (mShipCtrlList != null)
			{
				mShipCtrlList.Clear();
			}
			
			mShipCtrlList = null;
			
			mDicManualShootSkill.Clear();
			
			if (mHealShipInfoList != null)
			{
				mHealShipInfoList.Clear();
			}
			
			mHealShipInfoList = null;
			mHealInfo = null;
			
			mMoveTrail.Clear();
			
			//航行角度清零，以免影响下次启动的角度 (注意副摄像机为它玩家寻路的情况)
			SetDestDirection(Global.DirEnumToVector((int)DirEnum.DIR_UP));
			
			mManualSkills = null;
			
			if (mManualSkillsColdTimer != null)
			{
				mManualSkillsColdTimer.Clear();
			}
			
			mManualSkillsColdTimer = null;
			
			if (mHitchObjectList != null)
			{
				mHitchObjectList.Clear();
			}
			
			mHitchObjectList = null;
			
			mControlledByTrapWhirlPool = null;
			
			mTrapSeaweedList.Clear();
			mTrapWhirlPoolSpeedList.Clear();
			
			if (mTrailWave != null)
			{
				GameObject.Destroy(mTrailWave);
				mTrailWave = null;
			}

			if(mTrailWaveTail != null)
			{
				GameObject.Destroy(mTrailWaveTail);
				mTrailWaveTail = null;
			}

            mSuperShipWakeNode = null;
			mWaveFollower = null;

			mSpecialSkillTimerFleet = null;
			mIsDebugCooldown = false;
			mDebugCoolDown = 1.0f;

			//战斗中是否开启极速模式
			inSuperSailMode = false;
			superSailTime = 0.0f;
			superSailCounter = 0.0f;            
            mSuperSailVfxRootNode = null;
            mShipMeshRendererList.Clear();
            mShipSuperSailMeshRendererList.Clear();

            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventDestroyObject());

            base.Destroy();
        }

        /// <summary>
        /// Runs once per frame: base movement first, then timers and gameplay only while the actor
        /// is ready and the battle runs unpaused; LateUpdate and the moving-flag replay record run
        /// every frame.
        /// </summary>
        public override void Update()
        {
            //1、移动船队
            mIsMoving = false;
            // mIsMoving is cleared before base.Update so that only a successful step in MoveUpdate
            // this frame marks the fleet as moving in the replay.
            base.Update();

            //2、刷新船队的速度
            if (mDebugSpeedSeconds > 0.0f)
            {
                // Uses real frame time, unlike the battle timers below, which use FrameDeltaTime
                // and so stop with the battle.
                mDebugSpeedSeconds -= Time.deltaTime;
                if (mDebugSpeedSeconds < 0.0001f)
                {
                    mDebugSpeedSeconds = 0;
                    mDebugSpeed = 0f;
                }
            }

			if (this.IsActorReady()&& BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause())
			{
				//双持刷新是否完成极速模式的持续时间
				if (this.superSailCounter > 0)
				{
					// When the counter reaches zero the mode ends; within the last
					// superSailBlinkLength seconds the material blinks instead.
					superSailCounter -= BattleMgr.Sington().FrameDeltaTime;           
					if (superSailCounter <= 0)
					{
						this.SetSuperSailMode(false);
					}
					else if(superSailCounter < this.superSailBlinkLength)
					{
						//时间快到的时候，开始闪烁
						this.UpdateSuperSailBlinkStatus();
					}
				}

				//刷新无敌时间
				if (this.fleetInvuSecond > 0.0f)
				{
					// May go below zero; other code only checks whether it is above zero.
					fleetInvuSecond -= BattleMgr.Sington().FrameDeltaTime;
				}
				
				//船队移动
				MoveUpdate();
				
				//攻击受创的更新
				AttackStunStatusUpdate();

				//移动受创的更新
                MoveStunStatusUpdate();
				

                //船、异形态战船技能冷却处理
                if (BattleInfoModel.Sington().skillPauseCounter <= 0.0f)
                {
                    // Cooldowns freeze while the global skill pause from the last cast is still
                    // running.
                    UpdateManualSkillCoolDown();
                }
					
				if (mTrapWhirlPoolSpeedList.Count > 0)
				{
					bool flag = false;
					
					for (int i = 0; i < mTrapWhirlPoolSpeedList.Count; i++)
					{
						// Expired entries and null entries are removed; i-- revisits the index
						// that the removal shifted down.
						TrapWhirlPoolSpeed each = mTrapWhirlPoolSpeedList[i];
						if (each != null)
						{
							each.leftTime -= BattleMgr.Sington().FrameDeltaTime;
							if (each.leftTime > 0)
							{
								continue;
							}
						}
						
						mTrapWhirlPoolSpeedList.RemoveAt(i);
						i--;
						flag = true;
					}
					
					if (flag)
					{
						// Speed is recomputed only when an effect ended, since expiry can change
						// the largest ratio.
						CalculateFleetMoveSpeed();
					}
				}
					
				if (mHealShipInfoList != null && mHealShipInfoList.Count > 0){
					CycleHealFleetUpdate();
				}
			}
			
			// Runs even when the battle is paused or has not started.
			LateUpdate();
            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventIsMoving(mIsMoving));
        }
		
		/// <summary>
		/// Reused buffers for DisplayFleetSts, one per stats row.
		/// </summary>
		public StringBuilder line1Str = new StringBuilder(string.Empty);
		public StringBuilder line2Str = new StringBuilder(string.Empty);
		public StringBuilder line3Str = new StringBuilder(string.Empty);
		public StringBuilder line4Str = new StringBuilder(string.Empty);
		public StringBuilder line5Str = new StringBuilder(string.Empty);
		
		/// <summary>
		/// Returned unchanged when the fleet is empty, so it then holds the previous rows or empty
		/// strings.
		/// </summary>
		private string[] lineStrArray = {string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
		/// <summary>
		/// Builds five debug rows with one width-10 column per ship: number, attack, attack
		/// cooldown and defence, with the fleet speed shown once under the first ship.
		/// </summary>
		public string[] DisplayFleetSts(){
			if (mShipCtrlList != null && mShipCtrlList.Count > 0)
			{
				line1Str.Length = 0;
				line2Str.Length = 0;
				line3Str.Length = 0;
				line4Str.Length = 0;
				line5Str.Length = 0;
				
				line1Str.Append("shipNo    :   ");
				line2Str.Append("Atk         :   ");
				line3Str.Append("Atk Spd   :   ");
				line4Str.Append("Def         :   ");
				line5Str.Append("Flt Spd    :   ");
				
				ShipController ctrlObject = null;
				for (int i = 0; i < mShipCtrlList.Count; i++)
				{
					ctrlObject = mShipCtrlList[i];
					if (ctrlObject != null)
					{
						line1Str.AppendFormat("{0, 10}", (i + 1));
						line2Str.AppendFormat("{0, 10}", ctrlObject.BattleProp.TotalAttack);
						line3Str.AppendFormat("{0, 10}", ctrlObject.GetNormalAttackCoolDown());
						line4Str.AppendFormat("{0, 10}", ctrlObject.BattleProp.TotalDefence);
						if (i == 0)
						{
							line5Str.AppendFormat("{0, 10}", this.GetSpeed());
						}
					}
				}
				
				lineStrArray[0] = line1Str.ToString();
				lineStrArray[1] = line2Str.ToString();
				lineStrArray[2] = line3Str.ToString();
				lineStrArray[3] = line4Str.ToString();
				lineStrArray[4] = line5Str.ToString();
			}

			return lineStrArray;
		}
		
		// 船队攻击受创
		public bool FleetInAttackStun()
		{
			return this.mInAttackStun;
		}
		
		//增加海草对船队的减速；
		public void AddTrapSeaweed(TrapSeaweed seaweed)
		{
			// Adding the same seaweed twice is ignored by reference comparison, so one seaweed
			// counts only once.
			foreach (TrapSeaweed each in mTrapSeaweedList)
			{
				if (each == seaweed)
				{
					return;
				}
			}
			
			mTrapSeaweedList.Add(seaweed);
			CalculateFleetMoveSpeed();
		}
		
		public void RemoveTrapSeaweed(TrapSeaweed seaweed)
		{
			foreach (TrapSeaweed each in mTrapSeaweedList)
			{
				if (each == seaweed)
				{
					// The break leaves the loop before the enumerator would see the changed list.
					mTrapSeaweedList.Remove(seaweed);
					break;
				}
			}
			// Speed is recomputed even when the seaweed was not in the list.
			CalculateFleetMoveSpeed();
		}
		
		//增加海漩涡对船队移动的影响
		public void AddTrapWhirlPoolSpeed(float time, float speedRatio)
		{
			// Each call adds a separate timed entry; Update removes it after time seconds, and
			// only the largest ratio among live entries affects speed.
			TrapWhirlPoolSpeed each = new TrapWhirlPoolSpeed();
			each.leftTime = time;
			each.speedRatio = speedRatio;
			mTrapWhirlPoolSpeedList.Add(each);
			
			CalculateFleetMoveSpeed();
		}

		//加载船体
		public void CreateHitchForFleet()
		{
			// Loading is asynchronous; OnHitchBundleLoaded builds the links once the asset
			// arrives.
			FireResMgr.Sington().GetAsset("HitchSetup", OnHitchBundleLoaded);
		}

		/// <summary>
		/// Instantiates five links under the ships root, enough to join six ships, then re-runs
		/// UpdateShipModelInFleet so the current ships get linked.
		/// </summary>
		private void OnHitchBundleLoaded(string resName, UnityEngine.Object obj)
		{
			GameObject tempGameObj = null;
			HitchAttach tempHitchAttach = null;
			Transform shipsRoot = ObjectRoot.Sington().GetShipsRoot();
			// 创建5个链接对象，对应6艘船
			for (int i = 0; i < 5; i++)
			{
				tempGameObj = Global.Instantiate(obj) as GameObject;
				if (tempGameObj != null)
				{
					tempHitchAttach = tempGameObj.AddComponent<HitchAttach>();
				}
				if (tempHitchAttach != null)
				{
					mHitchObjectList.Add(tempHitchAttach);
				}
				
				if (shipsRoot != null)
				{
					tempGameObj.transform.parent = shipsRoot;
					tempGameObj.transform.localPosition = Vector3.zero;
				}
			}
			
			UpdateShipModelInFleet();
		}
		
		protected override FireActor GetActor()
		{
			return mFleet;
		}
		
		public bool ShipInFleet(ShipController shipCtrl){
			return mShipCtrlList.Contains(shipCtrl);
		}
		
		public int GetShipIndex(ShipController shipCtrl)
		{
			return mShipCtrlList.IndexOf(shipCtrl);
		}
		
		/// <summary>
		/// Joins a ship at the position matching its battle-array order; returns false when it is
		/// already present, the fleet or ship is missing, it is not in the battle list, or the
		/// Fleet rejects the insert.
		/// </summary>
		public bool AddShipToFleet(ShipController shipCtrl, Vector3 delta)
		{
			if (!mShipCtrlList.Contains(shipCtrl) && mFleet != null && shipCtrl.Ship != null)
			{
				int index = this.GetShipInsertIndex(shipCtrl);
				if (index < 0)
				{
					return false;
				}
				
				// The Fleet actor and mShipCtrlList are inserted at the same index so their orders
				// stay aligned.
				if (!mFleet.InsertShip(index, shipCtrl.Ship, delta))
				{
					return false;
				}
				
				mShipCtrlList.Insert(index, shipCtrl);
				
				shipCtrl.Enable(true);
				
				// Speed is recomputed because each member's buffs contribute to the fleet speed.
				CalculateFleetMoveSpeed();
				
				AddShipFleetNotify(shipCtrl);

				shipCtrl.ResetSkillTimer();

                //更新头中尾船的模型
                UpdateShipModelInFleet();

                if (shipCtrl.NormalAttackSkill != null)
                {
                    // Only the first ship to join gets the attack range HUD.
                    if (this.mShipCtrlList.Count == 1)
                    {
                        float fleetAttackRange = shipCtrl.BattleProp.Range;
                        shipCtrl.Ship.AddHudAttachRange(shipCtrl.FactionInBattle,shipCtrl.TypeInBattle,fleetAttackRange);
                    }
                }
                else
                {
                    Debug.LogWarning("The ship has no normal attack, so does not have attack Range");
                }

                //第一艘船加入的时候，判断是否需要添加Wisp模型
                if (this.mShipCtrlList.Count == 1 && WispModel.Sington().wispInBattle != null)
                {
                    pxtemplate.WispTemplate wispTemp = TemplateInfoModel.Sington().GetWisp(WispModel.Sington().wispInBattle.tid);
                    if (wispTemp != null)
                    {
                        uint model_art_id = wispTemp.model_art_id;
                        string modelName = FireVersionFile.Sington().GetAssetByID(model_art_id);
                        // GetAssetByID may give null or empty; the wisp model is added only for a
                        // real name.
                        if (modelName != null && modelName.Equals(string.Empty) == false && modelName.Length != 0)
                        {
                            shipCtrl.Ship.NeedWispModel(modelName);
                        }
                    }
                }

                // Writes the full member list to the replay after each membership change.
                this.RecordShips();

				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Snapshots every ready member as client id, ship asset id and character asset id, using 0
		/// when the ship has no character.
		/// </summary>
		private void RecordShips()
		{
            ReplayEventFleetMembers ev = new ReplayEventFleetMembers();
			
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				ShipController ctrl = mShipCtrlList[i];
				
				if (ctrl != null && ctrl.Ship != null)
				{
					Ship ship = ctrl.Ship;

                    ReplayEventFleetMember memEvent = new ReplayEventFleetMember();

                    memEvent.clientID = ctrl.GetClientID();
                    memEvent.shipAssetID = FireEngine.FireVersionFile.Sington().GetIDByName(ship.Name);
					
					if (ship.GetCharacter() != null)
					{
						memEvent.characterAssetID = FireEngine.FireVersionFile.Sington().GetIDByName(ship.GetCharacter().Name);
					}
					else
					{
						memEvent.characterAssetID = 0;
					}

                    ev.list.Add(memEvent);
				}
			}
			
            ReplayStreamRecord.Instance().Add(GetClientID(), ev);

		}

		/// <summary>
		/// Stores where the fleet died, removes every ship controller, empties the fleet,
		/// recomputes speed for the empty list and destroys both wake effects.
		/// </summary>
		public void OnCaptainDead()
		{
		
			deadPosition = this.GetPosition();
			deadDirection = this.GetDirection();			
		
			foreach(ShipController ship in mShipCtrlList)
			{
				ActorCtrlMgr.Sington().RemoveController(ship);
			}
			
			//取消船队WaveEffect
			mWaveEffectVisible = false;
			
			//清理船队
			mFleet.ClearFleet();
			mShipCtrlList.Clear();
			
			// With no ships, no ship buffs contribute to the recomputed speed.
			CalculateFleetMoveSpeed();
			
			//删除船队拖尾时间
			if (mTrailWave != null)
			{
				GameObject.Destroy(mTrailWave);
				mTrailWave = null;
			}
			
			if (mTrailWaveTail != null)
			{
				GameObject.Destroy(mTrailWaveTail);
				mTrailWaveTail = null;
			}
			mWaveFollower = null;			
		}
		
		//根据ShipController在进入战斗前获取的battleFleetList数据的index放置到fleetList合适的位置
		private int GetShipInsertIndex(ShipController shipCtrl)
		{
			// Returns a negative value when the ship is not in the battle array; otherwise it
			// returns the first list position whose ship has a larger battle index. E.g. members
			// at battle indices 0, 2 and 5 and a new ship at 3 give position 2; a ship after all
			// of them gives Count.
			int index = BattleArrayModel.Sington().ShipIndexInBattleFleetList(shipCtrl.ShipProp.ID, shipCtrl.ShipProp.UID);
			if (index < 0)
			{
				return index;
			}
			
			int i = 0;
			for (i = 0; i < mShipCtrlList.Count; i++)
			{
				if (index < BattleArrayModel.Sington().ShipIndexInBattleFleetList(mShipCtrlList[i].ShipProp.ID, mShipCtrlList[i].ShipProp.UID))
				{
					break;
				}
			}
			
			return i;
		}

		/// <summary>
		/// Only ready ships that are members are removed; the Fleet actor and the list are updated
		/// together, then models, links and the replay follow.
		/// </summary>
		public void RemoveShipFromFleet(ShipController shipCtrl){
			if (mShipCtrlList.Contains(shipCtrl) && mFleet != null && shipCtrl.IsActorReady())
			{
				mFleet.RemoveShip(shipCtrl.Ship);
				mShipCtrlList.Remove(shipCtrl);
				CalculateFleetMoveSpeed();

				shipCtrl.Enable(false);

                //更新头中尾船的模型
                this.UpdateShipModelInFleet();

                this.RecordShips();
			}
		}
		
		//刷新船队的模型
		public void UpdateShipModelInFleet()
		{
			// 刷新船队的船模型
			if (mShipCtrlList != null && mShipCtrlList.Count > 0)
			{
				// All links are unhooked first, so links beyond the current ship count stay
				// detached.
				for (int j = 0; j < mHitchObjectList.Count; j++)
				{
					mHitchObjectList[j].frontAttachNode = null;
					mHitchObjectList[j].backAttachNode = null;
				}

                //播放模型
                int i = 0;
				// A single ship shows the captain model; otherwise the first shows the head model,
				// the last the tail model and those between the body model.
				if (mShipCtrlList.Count == 1)
				{
                    mShipCtrlList[i].Ship.DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_CAPTAIN_MODEL);
				}
				else
				{
					mShipCtrlList[i].Ship.DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_HEAD_MODEL);
				}
				
				for (i = 1; i < mShipCtrlList.Count; i++)
				{
					// 最后一艘船
					if (i == mShipCtrlList.Count - 1)
					{
						mShipCtrlList[i].Ship.DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_TAIL_MODEL);
					}
					else
					{
						mShipCtrlList[i].Ship.DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL);
					}
					
					// 刷新链子镣铐
					if (mHitchObjectList.Count >= i)
					{
						// Link i-1 is set only when at least i links exist; e.g. with five links,
						// a seventh ship (i = 6) gets no link.
						mHitchObjectList[i-1].frontAttachNode = mShipCtrlList[i-1].Ship.hitchAttachBack;
						mHitchObjectList[i-1].backAttachNode = mShipCtrlList[i].Ship.hitchAttachFront;
					}
				}

				//挂载水花效果
				AttachShipWave();
				//挂载船体漩涡的跟随效果
				AttachShipWaveFollower();
			}
		}
		
		//获取船队第一个船到目标的距离
		public float GetDistance(BaseController ctrl){
			
			// Returns -1000 as a marker when there is no lead ship or the target is not ready;
			// otherwise it returns the distance from the first ship in the XZ plane, ignoring
			// height.
			if (mShipCtrlList == null || mShipCtrlList.Count == 0)
			{
				return -1000;
			}
			
			if (mShipCtrlList[0].Ship == null || !ctrl.IsActorReady())
			{
				return -1000;
			}
			
			Vector2 thisServerPos = new Vector2(mShipCtrlList[0].Ship.GetPosition().x, mShipCtrlList[0].Ship.GetPosition().z);
			Vector2 destServerPos = new Vector2(ctrl.GetPosition().x, ctrl.GetPosition().z);
			return  Vector2.Distance(thisServerPos, destServerPos);
		}

		/// <summary>
		/// Uses the same -1000 marker and XZ-plane distance as GetDistance, but between two given
		/// controllers.
		/// </summary>
		public float GetDistanceBetweenCtrl(BaseController srcCtrl, BaseController destCtrl)
		{
			if (srcCtrl == null || !srcCtrl.IsActorReady())
			{
				return -1000;
			}
			
			if (destCtrl == null || !destCtrl.IsActorReady())
			{
				return -1000;
			}
			
			Vector2 thisServerPos = new Vector2(srcCtrl.GetPosition().x, srcCtrl.GetPosition().z);
			Vector2 destServerPos = new Vector2(destCtrl.GetPosition().x, destCtrl.GetPosition().z);
			return  Vector2.Distance(thisServerPos, destServerPos);
		}

		/// <summary>
		/// Plays the victory effect on the body node of the first ship only.
		/// </summary>
		public void PlayVictoryEffect(){
			uint queueNum = (uint)EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_BODY;
			uint victoryCelebrateEffect = SystemInfoModel.Sington().victoryCelebrateVfx;
			if (mShipCtrlList.Count > 0)
			{
				mShipCtrlList[0].AddEffectToActor(  victoryCelebrateEffect, true, queueNum);
			}
		}

		// 播放船队击沉效果，播在fleet中心
		public void PlayFleetSinkingEffect()
		{
			// Plays at the Fleet actor's position with no rotation and no parent, so the effect
			// stays where the fleet was.
			string assetName = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().shipSinkingVfx);
			if (assetName != null && assetName.Equals(string.Empty) == false && assetName.Length != 0)
			{    
				FireEffectMgr.Sington().AddEffect(
					assetName,
					mFleet.GetPosition(),
					Quaternion.identity,
					null,
					null
					);
			}
		}
		
		/// <summary>
		/// Queues fleet-wide healing of value in total, split evenly over ships and seconds: 600
		/// over 3 ships and 10 seconds heals each ship 20 per second. It is ignored when the battle
		/// is not running, value is not positive, second is 0 or the fleet is empty.
		/// </summary>
		public void HealFleetShipOverTime(float initDelay, uint second, float value, uint artId)
		{
			if (BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause() && value > 0 && second > 0 && mShipCtrlList.Count > 0)
			{
				bool needCreate = true;
				// Reuses the first finished slot; a new slot is added only when none is free and
				// fewer than 30 exist.
				for (int i = 0; i < mHealShipInfoList.Count; i++)
				{
					if (mHealShipInfoList[i] != null && mHealShipInfoList[i].cycleSeconds == 0)
					{
						mHealShipInfoList[i].initialDelay = initDelay;
						mHealShipInfoList[i].cycleSeconds = second;
						mHealShipInfoList[i].cycleHealTimer = 0;
						// The per-ship share is fixed by the ship count at this moment; ships that
						// join or leave later do not change it.
						mHealShipInfoList[i].eachHealValue = value / ((uint)mShipCtrlList.Count * second);
						mHealShipInfoList[i].healArtId = artId;
						
						mHealShipInfoList[i].healAllFleet = true;
						mHealShipInfoList[i].shipCtrl = null;
						
						needCreate = false;
						break;
					}
				}
				
				if (needCreate && mHealShipInfoList.Count < HEALSHIP_INFO_MAX_SLOT)
				{
					mHealInfo = new HealShipInfo();
					mHealInfo.initialDelay = initDelay;
					mHealInfo.cycleSeconds = second;
					mHealInfo.cycleHealTimer = 0;
					mHealInfo.eachHealValue = value / ((uint)mShipCtrlList.Count * second);
					mHealInfo.healArtId = artId;
					
					mHealInfo.healAllFleet = true;
					mHealInfo.shipCtrl = null;
						
					mHealShipInfoList.Add(mHealInfo);
					Debug.Log("add one more  heal info slot, the list count now is: " + mHealShipInfoList.Count);
				}
			}
		}
		
		/// <summary>
		/// Per-ship version: the whole value goes to ctrl, e.g. 100 over 5 seconds heals 20 per
		/// second; ctrl must be a current member.
		/// </summary>
		public void HealShipOverTime(float initDelay, uint second, float value, uint artId, ShipController ctrl)
		{
			if (BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause() && value > 0 && second > 0 && ctrl != null && mShipCtrlList.Contains(ctrl))
			{
				bool needCreate = true;
				for (int i = 0; i < mHealShipInfoList.Count; i++)
				{
					if (mHealShipInfoList[i] != null && mHealShipInfoList[i].cycleSeconds == 0)
					{
						mHealShipInfoList[i].initialDelay = initDelay;
						mHealShipInfoList[i].cycleSeconds = second;
						mHealShipInfoList[i].cycleHealTimer = 0;
						mHealShipInfoList[i].eachHealValue = value / ((uint)second);
						mHealShipInfoList[i].healArtId = artId;
						
						mHealShipInfoList[i].healAllFleet = false;
						mHealShipInfoList[i].shipCtrl = ctrl;
						
						needCreate = false;
						break;
					}
				}
				
				if (needCreate && mHealShipInfoList.Count < HEALSHIP_INFO_MAX_SLOT)
				{
					mHealInfo = new HealShipInfo();
					mHealShipInfoList.Add(mHealInfo);
					mHealInfo.initialDelay = initDelay;
					mHealInfo.cycleSeconds = second;
					mHealInfo.cycleHealTimer = 0;
					mHealInfo.eachHealValue = value / ((uint)second);
					mHealInfo.healArtId = artId;
					
					mHealInfo.healAllFleet = false;
					mHealInfo.shipCtrl = ctrl;
				}
			}
		}
		
		/// <summary>
		/// Advances every active slot: initialDelay counts down first, then each full second of
		/// battle time heals once and uses up one second. E.g. with 0.4 s frames the timer goes
		/// 0.4, 0.8, 1.2, heals, and keeps 0.2.
		/// </summary>
		private void CycleHealFleetUpdate()
		{
			for (int i = 0; i < mHealShipInfoList.Count; i++)
			{
				mHealInfo = mHealShipInfoList[i];
				if (mHealInfo != null)
				{
					if (mHealInfo.cycleSeconds > 0)
					{
						if (mHealInfo.initialDelay > 0)
						{
							mHealInfo.initialDelay -= BattleMgr.Sington().FrameDeltaTime;
						}
						else
						{
							// 每秒调用一次
							mHealInfo.cycleHealTimer += BattleMgr.Sington().FrameDeltaTime;
							if (mHealInfo.cycleHealTimer >= 1.0f)
							{
								mHealInfo.cycleHealTimer -= 1.0f;
								mHealInfo.cycleSeconds -= 1;
								
								ShipController ctrl = null;
								
								// 治疗整个船队
								if (mHealInfo.healAllFleet)
								{
									for (int j = 0; j < mShipCtrlList.Count; j++)
									{
										ctrl = mShipCtrlList[j];
										if (ctrl != null)
										{
											// Healing is applied as a negative LoseHp.
											ctrl.LoseHp(-1.0f * mHealInfo.eachHealValue, FactionInBattle);
											
											uint queueNum = (uint)EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_BODY;
											// The heal art goes on the body node of each healed
											// ship every second.
											ctrl.AddNoRedundantEffectToActor(
												mHealInfo.healArtId,
												true,
												queueNum
												);
											
										}
									}
								}
								
								// 治疗单一船
								else if (mHealInfo.shipCtrl != null)
								{
									ctrl = mHealInfo.shipCtrl;
									ctrl.LoseHp(-1.0f * mHealInfo.eachHealValue, FactionInBattle);
									
										uint queueNum = (uint)EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_BODY;
										ctrl.AddNoRedundantEffectToActor(
											mHealInfo.healArtId,
											true,
											queueNum
											);
								}
								
								// When the last second is used, the slot becomes free and drops
								// its ship reference.
								if (mHealInfo.cycleSeconds == 0)
								{
									mHealInfo.initialDelay = 0;
									mHealInfo.shipCtrl = null;
								}
							}
						}
					}
					else
					{
						// Free slots keep their timer at zero.
						mHealInfo.cycleHealTimer = 0;
					}
				}
			}
		}
		
		//---------------------------------------------------------------------------------
		// 移动相关数据和方法
		// 不可移动的地图数据格ID，在生成JPS数据时初始化，在本模块中使用
		public const uint NOT_REACHABLE_AREA_ID = 0;
		//--------------------------------------------------------------------------------

		private void MoveUpdate()
		{
			//检查是不是被地形挡住了不动
			if (mControlledByTrapWhirlPool != null)
			{
				// A whirlpool holding the fleet stops all of its own movement.
				return;
			}
			
			if (mShipCtrlList == null || mShipCtrlList.Count == 0)
			{
				return;
			}
			
			// Any stunned ship halts the whole fleet; the invulnerability cooldown below runs down
			// only while no ship is stunned.
			if (this.FleetInMovementStun())
			{
				return;
			}
			
			if (mMovementStunInvuCoolDown > 0)
			{
				mMovementStunInvuCoolDown -= BattleMgr.Sington().FrameDeltaTime;
			}

			//如果转弯周期未过，则Fleet不能移动
			if (mNotMoveBeforeChangeDirFinish)
			{
				// Set after a tile collision; while it stays set, the fleet waits for the turn
				// instead of moving.
				return;
			}

			//计算移动过程中的下一个点
			Vector3 deltaPositon = GetDirection() * GetSpeed() * BattleMgr.Sington().FrameDeltaTime;
			Vector3 nextPoint = GetPosition() + deltaPositon;
			// The grid cell is found by truncating x and z to ints; e.g. (12.7, 0, 3.2) checks
			// cell (12, 3).
			CPoint2D nextPointData = new CPoint2D((int) (nextPoint.x), (int) nextPoint.z);
			
			//检查下一个点是否可以到达，如果不能到达，则进行碰撞的逻辑
			if (IfNextPointUnreachable(nextPointData))
			{
                // Instead of moving, the fleet starts a turn with Global.ChangeDirection and
                // records COLLIDE_WITH_TILE in the trail, so each ship receives the collision when
                // it reaches this point.
                mNotMoveBeforeChangeDirFinish = true;
                SetDestDirectionWithUserData(Global.ChangeDirection(GetDirection(), true), Convert.ToInt32(PositionDirection.USER_DATA.COLLIDE_WITH_TILE));
							
				if(inSuperSailMode)
				{
					AudioManager.Sington().PlaySoundByName("battle_super_sail_collide", false);
				}
				else
				{
					AudioManager.Sington().PlaySoundByName("battle_collision_normal", false);
				}
			}
			else
			{
				// Guide checks may zero mMoveSpeed, but this frame's step was already computed
				// from the old speed.
				JudgeGuide();
				
				CheckWaveEffectVisible();
				
				// Checks the stun flag that FleetInMovementStun set earlier this frame.
				if (mInMovementStun)
				{
					return;
				}

				// SetPosition also re-lays every ship along the trail.
				SetPosition(GetPosition() + deltaPositon);

				mIsMoving = true;
			}
		}

		/// <summary>
		/// Changes the streak by the configured value for a normal area, another building or a
		/// gate; other obstacle types change nothing.
		/// </summary>
		private void ChangeScoreAfterCollided(UnreachablePointInfo info)
		{
			if (info.mType == InternalEnumDef.UnreachablePointTypeEnum.NormalArea)
			{
				ScoreAndStreaks.Sington().StreakCountChanged((int)(TemplateInfoModel.Sington().UniversalDataConfig.score_normal_collide), false);
			}
			else if (info.mType == InternalEnumDef.UnreachablePointTypeEnum.OtherBuilding)
			{
				ScoreAndStreaks.Sington().StreakCountChanged((int)(TemplateInfoModel.Sington().UniversalDataConfig.score_building_collide), false);
			}
			else if (info.mType == InternalEnumDef.UnreachablePointTypeEnum.Gate)
			{
				ScoreAndStreaks.Sington().StreakCountChanged((int)(TemplateInfoModel.Sington().UniversalDataConfig.score_gate_collide), false);
			}
		}
		
		// 船队碰撞后的被打断移动效果/////////////////////////////////
		private bool mInMovementStun = false;
		/// <summary>
		/// Time during which a new collision stun cannot start; set when a stun begins and counted
		/// down in MoveUpdate while no ship is stunned.
		/// </summary>
		private float mMovementStunInvuCoolDown = 0.0f;

		/// <summary>
		/// Derives the stun flag from the ships: true when any ship is stunned, else false, and
		/// caches it in mInMovementStun.
		/// </summary>
		private bool FleetInMovementStun()
		{
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				ShipController ship = mShipCtrlList[i];
				if (ship != null && ship.InStun)
				{
					mInMovementStun = true;
					return mInMovementStun;
				}
			}
			
			mInMovementStun = false;
			return mInMovementStun;
		}
		
		/// <summary>
		/// True only in the window after a stun ended while the cooldown still runs;
		/// MoveStunStatusUpdate blinks the ships during that window.
		/// </summary>
		public bool IfFleetInMovementStunInvuStatus()
		{
			if (!mInMovementStun && mMovementStunInvuCoolDown > 0)
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Starts a collision stun only when none is active and the cooldown has run out; the stun
		/// is applied as a stun special effect on the first ship lasting collideStunTime.
		/// </summary>
		private void SetFleetMovementStun()
		{
			if (!mInMovementStun && mMovementStunInvuCoolDown <= 0)
			{
				mInMovementStun = true;
				mMovementStunInvuCoolDown = SystemInfoModel.Sington().movementStunInvuTime;
				
				//播放船队受创动画
				//1、播放第一艘船受创动画，并设置飘动动画闪烁的效果
				ShipController ctrl = mShipCtrlList[0];
				if (ctrl != null)
				{
					SpecialEffectPara par = new SpecialEffectPara();
					par.mType = (uint)EnumDef.SkillNS_Reach_SpecialEffectType.SKILLNS_REACH_SPECIALEFFECTTYPE_STUN;
					par.mArtId = 0;
					par.mAttachNode = (uint)EffectAttachNode.AttackNode;
					par.mTarget = null;
					par.mTime = SystemInfoModel.Sington().collideStunTime;


					par.mPara1 = 0.0f;			// 参数1 作废
					par.mPara2 = 0.0f;			// 参数2 作废
					
					ctrl.SetSpecialEffect(par);
					
				}
			}
		}
		
		/// <summary>
		/// Collisions cause no stun while super sail is on or the magnetic skill counter is
		/// nonzero.
		/// </summary>
		public void SetFleetStunAfterCollide()
		{
			if (!inSuperSailMode && inMagneticSkillEffect == 0 )
			{
				SetFleetMovementStun();
				SetFleetAttackStun();
			}
		}

		//攻击受创效果/////////////
		private bool mInAttackStun = false;
		/// <summary>
		/// After a long stun is cut off, this blocks new attack stuns for attackStunInvuTime.
		/// </summary>
		private float mAttackStunInvuCoolDown = 0;
		//攻击受创的总时间
		private float mNeedAttackStunTime = 0;
		//计算持续受创的时间用来计算，如果超过最大持续时间，则停止受创
		private float mInAttackStunCounter = 0;

		public bool InAttackStun()
		{
			return mInAttackStun;
		}
		
		/// <summary>
		/// Each collision adds attackStunTime to the remaining stun, so hits stack; collisions are
		/// ignored during the cooldown.
		/// </summary>
		private void SetFleetAttackStun()
		{
			if (mAttackStunInvuCoolDown <= 0)
			{
				mInAttackStun = true;
				mNeedAttackStunTime += SystemInfoModel.Sington().attackStunTime;
			}
		}
		
		private void ResetFleetAttackStun()
		{
			mInAttackStun = false;
			mNeedAttackStunTime = 0;
			mInAttackStunCounter = 0;
		}
		
		/// <summary>
		/// Ends a stun that lasted maxAttackStunTime and starts the cooldown that blocks the next
		/// one.
		/// </summary>
		private void OverrideMaxFleetAttackStun()
		{
			this.ResetFleetAttackStun();
			mAttackStunInvuCoolDown = SystemInfoModel.Sington().attackStunInvuTime;
		}
		
		/// <summary>
		/// While the cooldown runs nothing else happens; otherwise the remaining stun counts down
		/// and the total counts up. E.g. with attackStunTime 1 and max 3, a hit every second keeps
		/// the stun going until 3 s in total, then it is cut off.
		/// </summary>
		private void AttackStunStatusUpdate()
		{
			if (mAttackStunInvuCoolDown > 0)
			{
				mAttackStunInvuCoolDown -= BattleMgr.Sington().FrameDeltaTime;	
			}
			else if (mInAttackStun)
			{
				mNeedAttackStunTime -= BattleMgr.Sington().FrameDeltaTime;
				if (mNeedAttackStunTime <= 0)
				{
					this.ResetFleetAttackStun();
					return;
				}
				else
				{
					mInAttackStunCounter +=BattleMgr.Sington().FrameDeltaTime;
					if (mInAttackStunCounter >= SystemInfoModel.Sington().maxAttackStunTime)
					{
						OverrideMaxFleetAttackStun();
					}
				}
			}
		}

        //移动受创碰撞效果时的表现状态
		//闪烁受创，并且有残影停顿的表现/
		private bool mFleetInDisplay = true;
		/// <summary>
		/// Time since the last visibility toggle.
		/// </summary>
		private float shipEnableCounter = 0.0f;
		/// <summary>
		/// Current toggle interval; a new one is rolled after every toggle.
		/// </summary>
		private float mFleetBlinkTime = 0.5f;		//船闪烁(0.5秒显示或者hide)
        /// <summary>
        /// Blinks ships and links while collision invulnerability or fleetInvuSecond is active;
        /// once both end, everything is shown again.
        /// </summary>
        private void MoveStunStatusUpdate()
        {
			if (mShipCtrlList == null || mShipCtrlList.Count == 0)
			{
				return;
			}

			if ( this.IfFleetInMovementStunInvuStatus() || this.fleetInvuSecond > 0.0f)
			{
				this.shipEnableCounter += BattleMgr.Sington().FrameDeltaTime;
			

				if (this.shipEnableCounter >= this.mFleetBlinkTime)
				{	
					//time:reset
					this.shipEnableCounter = 0.0f;
					//flag switch
					this.mFleetInDisplay = !this.mFleetInDisplay;
				
					// The new interval is uniform between MOVE_INVU_FLATH_TIME and
					// MOVE_INVU_FLATH_MAX_TIME, so the blink has an irregular rhythm.
					this.mFleetBlinkTime = FireSysConf.MOVE_INVU_FLATH_TIME + 
                                              UnityEngine.Random.Range(0.0f, 1.0f) * (FireSysConf.MOVE_INVU_FLATH_MAX_TIME - FireSysConf.MOVE_INVU_FLATH_TIME);

					//ship display
					for (int  i = 0; i < this.mShipCtrlList.Count; i ++)
					{	
						this.mShipCtrlList[i].SetShipVisible( this.mFleetInDisplay);
					}
					
					for (int i = 0; i < this.mHitchObjectList.Count; i ++)
					{
						this.mHitchObjectList[i].gameObject.SetActive(this.mFleetInDisplay);
						if (this.mFleetInDisplay == true)
						{
							// Links being shown again are repositioned, since the ships kept
							// moving while the links were hidden.
							this.mHitchObjectList[i].UpdatePosition();
						}
					}
				}
			}
			else
			{	
				//time:reset
				shipEnableCounter = 0;
				
				// Restores the base interval so the next blink period starts from it.
				this.mFleetBlinkTime = FireSysConf.MOVE_INVU_FLATH_TIME;

				if (this.mFleetInDisplay == false)
				{
					//flag switch
					this.mFleetInDisplay = true;
					//ship display
					for ( int i = 0; i < this.mShipCtrlList.Count; i ++)
					{
						this.mShipCtrlList[i].SetShipVisible(this.mFleetInDisplay);
					}
					
					//hitch disp
					for ( int  i = 0; i < this.mHitchObjectList.Count; i ++)
					{
						this.mHitchObjectList[i].gameObject.SetActive(this.mFleetInDisplay);
					}
				}
			}
        }
		

        //控制船队的拖尾效果
		private void CheckWaveEffectVisible()
		{
			if (GetSpeed() < 0.0001f && mWaveEffectVisible == true)
			{
				SetWaveEffectVisible(false);
			}
		
			else if (GetSpeed() < 0.0001f && mWaveEffectVisible == false)
			{
				SetWaveEffectVisible(true);
			}
		}

		/// <summary>
		/// Shows or hides both wake effects when they exist.
		/// </summary>
		public void SetWaveEffectVisible(bool flag)
		{
			if (mTrailWaveTail != null)
			{
			    mTrailWaveTail.SetActive(flag);
			}
			
			if (mTrailWave != null)
			{
				mTrailWave.SetActive(flag);
			}
		}
		
		private bool mWaveEffectVisible = false;		                     

		public Vector3 mCurrentForward = Vector3.zero;
		public Vector3 mNewForward = Vector3.zero;
		
		//设置船队里所有船的位置
		private void SetShipsLocation()
		{
			// Places each ship by sampling the trail back from the head; does nothing when the
			// list is null or empty.
			if (mShipCtrlList == null)
			{
				return;
			}
				
			if (mShipCtrlList.Count <= 0)
			{
				return;
			}

			PositionDirection currentPosDir = new PositionDirection();
			currentPosDir.mPosition = GetPosition();
			currentPosDir.mDirection = GetDirection();
			// Get returns one position and direction per ship, counted back from the current head,
			// with MARGIN_LENGTH passed as the gap; index i matches ship i.
			List<PositionDirection> posDirs = mMoveTrail.Get(currentPosDir, mShipCtrlList.Count, MARGIN_LENGTH);
			
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				ShipController scObject = mShipCtrlList[i];
				
				if (scObject != null && scObject.IsActorReady() && scObject.GetGameObject() != null)
				{
					Ship ship = scObject.Ship;
					Vector3 p = posDirs[i].mPosition;
					// Adds the bob height; the phase depends on the ship index, so the chain rises
					// and falls like a wave.
					p.y += GetDeltaY(i);                       //与移动公式也有关系
					//FleetController  --->  ScripObject  --->  WaveHelper  --->  World Coord
					scObject.SetPosition(p);
					scObject.SetDirection(posDirs[i].mDirection);

                    if (BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause())
                    {
                        // During battle the model rotation eases toward the trail direction by 20
                        // times the frame time each frame, e.g. 0.4 of the way at 0.02 s;
                        // otherwise it snaps.
                        ship.GameObject.transform.rotation = Quaternion.Slerp(ship.GameObject.transform.rotation,
                                                             Quaternion.LookRotation(posDirs[i].mDirection), 20.0f*BattleMgr.Sington().FrameDeltaTime);
                    }
                    else
                    {
                        ship.GameObject.transform.rotation = Quaternion.LookRotation(posDirs[i].mDirection);
                    }
					
					// When a ship has moved on to a newer trail entry, the non-zero user data of
					// the entries returned after the first is forwarded, so the ship can react to
					// events such as a tile collision at that point.
					if (scObject.mFleetTrailIndex != posDirs[i].mTrailIndex)
					{
						List<PositionDirection> pds = mMoveTrail.Get(scObject.mFleetTrailIndex, posDirs[i].mTrailIndex);
						List<int> userDataList = new List<int>();
						for (int j = 1, size = pds.Count; j < size; j++)
						{
							if (pds[j].mUserData != 0)
							{
								userDataList.Add(pds[j].mUserData);
							}
						}
						scObject.mFleetTrailIndex = posDirs[i].mTrailIndex;
						
						if (userDataList.Count > 0)
						{
							scObject.OnFleetTrailEvent(userDataList);
						}
					}
				}
			}
		}
		
		//计算船队飘动的参数
		private float GetDeltaY(int index){
			// Height offset between -0.6 and 0.6: MARGIN times the sine of WMIGA times the battle
			// timer minus SIGA times the index.
			return MARGIN * Mathf.Sin(WMIGA * BattleMgr.Sington().Timer - SIGA * index);
		}
		
		//新手引导的时候，重置船队的位置
		public void SetFleetAtGuidePos(float x, float y)
		{
            // Moves only the game object's local position and keeps its height; x and y map to x
            // and z. The trail and the ships are not updated here.
            Vector3 pos;
            pos = new Vector3();
			pos.x = x;
			pos.z = y;
			pos.y = GetGameObject().transform.localPosition.y;
			
			GetGameObject().transform.localPosition = pos;
		}	
	
		/// <summary>
		/// Runs only while the guide is active; it sets mMoveSpeed from the guide's verdict on the
		/// current local position and the heading snapped by AdjustDirection.
		/// </summary>
		private void JudgeGuide(){ 
			//新手引导阻挡逻辑
			if (GuideMgr.Sington().IsGuiding)
			{
				Vector3 point = GetGameObject().transform.localPosition;
                int dirEnum = Global.AdjustDirection(Global.VectorToDirEnum(GetDirection()));
                // ReleaseFleet restores normal speed. A wrong direction stops the fleet. A wrong
                // position alone keeps it moving.
                if (GuideMgr.Sington().GetFleetStatus(point, dirEnum) == GuideFleetEnum.ReleaseFleet)
				{
					this.CalculateFleetMoveSpeed();
					return;
				}
				
				if (GuideMgr.Sington().GetFleetStatus(point,dirEnum) == GuideFleetEnum.ErrorDirAndPos)
				{
					mMoveSpeed = 0;
				}
				else if (GuideMgr.Sington().GetFleetStatus(point,dirEnum) == GuideFleetEnum.ErrorDir)
				{
					mMoveSpeed = 0;
				}
				else if (GuideMgr.Sington().GetFleetStatus(point,dirEnum) == GuideFleetEnum.ErrorPos)
				{
					this.CalculateFleetMoveSpeed();
				}
			}	
		}     
		
		//------------------------------------------------------------------------------------
		//移动速度表现的数据和方法
		private bool IfNextPointUnreachable(CPoint2D p)
		{
			// A fleet-layer cell value equal to NOT_REACHABLE_AREA_ID (0) means blocked.
			return (ThroughFigureModle.Sington().GetCurrentPointData(p, ThroughFigureMask.FleetLayer) == NOT_REACHABLE_AREA_ID);
		}
		

		//船队梯形速度变化逻辑的影响因素=====START
		//用于船队全体增加速度的不同技能
		
		//船队基础初始移动速度
		public void SetSpeed(float speed)
		{
			// Changes only the base; the final speed is rebuilt from it and every current factor.
			mBaseSpeed = speed;
			CalculateFleetMoveSpeed();
		}
		
		//船队移动速度
		public override float GetSpeed()
		{
			// The debug override wins while its timer runs.
			if (this.mDebugSpeedSeconds > 0.0001f)
			{
				return mDebugSpeed;
			}
			return mMoveSpeed;
		}
		
		//计算船队的最终速度，
		public void CalculateFleetMoveSpeed()
		{
			// Flat bonuses from ship buffs are added after the multiplication; ratio bonuses add
			// to 1.0 across ships and are floored at minBuffSpeedRatio.
			float extraBonus = 0.0f;
			float percentBonus = 1.0f;
			BattleProperty battPropObj = null;
			
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				if (mShipCtrlList[i] != null && mShipCtrlList[i].BattleProp != null)
				{	
					battPropObj = mShipCtrlList[i].BattleProp;
					extraBonus += battPropObj.BuffMoveSpeedPlus;
					percentBonus += battPropObj.BuffMoveSpeedRatio;
				}
			}
			
			if (percentBonus < SystemInfoModel.Sington().minBuffSpeedRatio)
			{
				percentBonus = SystemInfoModel.Sington().minBuffSpeedRatio;
			}
			
			// Only the strongest seaweed slow applies; slows do not stack.
			float percentSeaweedBonus = 1.0f;
			if (mTrapSeaweedList.Count > 0)
			{
				foreach (TrapSeaweed each in mTrapSeaweedList)
				{
					if (each.GetSlowPercent() < percentSeaweedBonus)
					{
						percentSeaweedBonus = each.GetSlowPercent();
					}
				}
			}
			
			// Starts at 1.0 and only rises, so ratios at or below 1.0 have no effect and the
			// largest speed-up wins.
			float whirlPoolBonus = 1.0f;
			if (mTrapWhirlPoolSpeedList.Count > 0)
			{
				foreach (TrapWhirlPoolSpeed each in mTrapWhirlPoolSpeedList)
				{
					//搅拌机可以加速，所以这个比较的时候不能取最小值
					if (each.speedRatio > whirlPoolBonus)
					{
						whirlPoolBonus = each.speedRatio;
					}
				}
			}

			// E.g. base 20, ship ratios summing to +0.2, a 0.5 seaweed, no whirlpool, super sail
			// ratio 1 and wisp 0 give 20 × 1.2 × 0.5 = 12 plus flat bonuses, which is then clamped
			// to 0..fleetSpeedLimit.
			mMoveSpeed = mBaseSpeed * percentBonus * percentSeaweedBonus * whirlPoolBonus* mSuperShipSpeedRatio * (1.0f + fleetWispSpeedRatio) + extraBonus;
			if (mMoveSpeed < 0)
			{
				mMoveSpeed = 0;
			}
			else if(mMoveSpeed > SystemInfoModel.Sington().fleetSpeedLimit)
			{
			    mMoveSpeed = SystemInfoModel.Sington().fleetSpeedLimit;
			}

			// 记录回放事件
			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventSpeed(GetSpeed()));
		}

		//设置船队里所有船的动作状态
		public void SetAllFleetShipAnimation(AnimationStatus state)
		{
			if (mShipCtrlList == null)
			{
				return;
			}
			
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				ShipController scObject = mShipCtrlList[i];
				if (scObject != null)
				{
					scObject.SetShipAnimState(state);
				}
			}
		}

		////////////////////////双持模式data//////////////////////////////////
		private GameObject mSuperSailVfxRootNode = null;
		/// <summary>
		/// Normal hull renderers, filled by GetFleetMeshRendererList from materials whose name
		/// contains SnakeShipALL.
		/// </summary>
		private List<MeshRenderer> mShipMeshRendererList = new List<MeshRenderer>();
		/// <summary>
		/// Gold renderers (material name containing GoldSpecial), shown instead of the normal ones
		/// while super sail is on.
		/// </summary>
		private List<MeshRenderer> mShipSuperSailMeshRendererList = new List<MeshRenderer>();
		/// <summary>
		/// Speed multiplier from super sail; 1.0 when it is off.
		/// </summary>
		private float mSuperShipSpeedRatio = 1.0f;

		/// <summary>
		/// Callback after the unload animation, so the super sail label is hidden only once the
		/// animation ends.
		/// </summary>
		private void UpdateSuperSail()
		{
			UIBattleFieldNewHandler.Sington().mBattleFiledScript.superSailDescLabel.gameObject.SetActive(inSuperSailMode);
		}
		
		/// <summary>
		/// Toggles the material each time the interval expires; the interval shrinks linearly from
		/// superSailBlinkSpdStart to superSailBlinkSpdEnd as the mode runs out. E.g. length 2,
		/// start 0.4, end 0.1: with 1 s left the next interval is 0.1 + 0.5 × 0.3 = 0.25 s.
		/// </summary>
		private void UpdateSuperSailBlinkStatus()
		{
			this.superSailBlinkCounter -= BattleMgr.Sington().FrameDeltaTime;
			if (this.superSailBlinkCounter < 0)
			{
				this.mSuperSailBlinkOn = !this.mSuperSailBlinkOn;
				this.ChangeFleetMaterialBySuperSailStatus(this.mSuperSailBlinkOn);
				
				this.superSailBlinkCounter = this.superSailBlinkSpdEnd + superSailCounter/superSailBlinkLength *(this.superSailBlinkSpdStart - this.superSailBlinkSpdEnd);
			}
		}
		
		// 极速模式改变，包括：fleet速度，无敌状态，Fleet攻击速度，攻击力，表现变化
		// 怪物速度，怪物攻击速度
		public void SetSuperSailMode(bool flag)
		{		
			// Turning on while already on returns at once, so the duration is not refreshed.
			if(inSuperSailMode == true)
			{
				if(flag == true)
				{
					return;
				}
			}

			bool needSetSuperSailDesc = false;
			// UI animation and music change only on a real switch, and only when the battle UI is
			// shown.
			if(inSuperSailMode != flag)
			{
				inSuperSailMode = flag;
				GuiHandler battleFieldUI ;
                battleFieldUI = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIBattleFieldNew) as GuiHandler;
				if(battleFieldUI != null && battleFieldUI.IsShow())
				{
					if(inSuperSailMode == true)
					{
						battleFieldUI.PlayAnimation("UIBattleFieldNew_SuperSail_OnLoad");
						AudioManager.Sington().PlayMusicByName("battle_super_sail_music");
					}
					else
					{
						needSetSuperSailDesc = true;
						// When turning off, the animation callback hides the label instead of the
						// code below.
						battleFieldUI.PlayAnimation("UIBattleFieldNew_SuperSail_OnUnload", UpdateSuperSail);
						BattleMgr.Sington().PlayMusicByBattleMode();
					}
				}
			}
			
			// VFX and materials are refreshed even when the mode did not change.
			ChangeSuperSailVfxStatus();
			
			this.ChangeFleetMaterialBySuperSailStatus(inSuperSailMode);
			
			if(needSetSuperSailDesc == false)
			{
				UIBattleFieldNewHandler.Sington().mBattleFiledScript.superSailDescLabel.gameObject.SetActive(inSuperSailMode);
			}

			// Turning on loads the duration, blink settings (length defaults to 2 s when not
			// positive) and speed ratio from config, then recomputes speed; turning off resets the
			// counter and ratio.
			if(flag == true)
			{
				superSailCounter = TemplateInfoModel.Sington().UniversalDataConfig.super_sail_mode_time;
				superSailBlinkLength = TemplateInfoModel.Sington().UniversalDataConfig.SuperSail_blink_length;
				if(superSailBlinkLength <= 0)
				{
					superSailBlinkLength = 2.0f;
				}
				superSailBlinkSpdStart = TemplateInfoModel.Sington().UniversalDataConfig.SuperSail_blink_spdStart;
				superSailBlinkSpdEnd = TemplateInfoModel.Sington().UniversalDataConfig.SuperSail_blink_spdEnd;
				superSailBlinkCounter = 0.0f;
				mSuperSailBlinkOn = true;
				mSuperShipSpeedRatio = TemplateInfoModel.Sington().UniversalDataConfig.super_sail_speedup_ratio;
				CalculateFleetMoveSpeed();
				SetAllFleetShipAnimation(AnimationStatus.Victory);
			}
			else
			{
				superSailCounter = 0;
				mSuperShipSpeedRatio = 1.0f;
				CalculateFleetMoveSpeed();
			}

            // The super ship wake follows the requested flag.
            if (mSuperShipWakeNode != null)
            {
                mSuperShipWakeNode.SetActive(flag);
            }
        }
		
		/// <summary>
		/// Finds and caches the node named SuperFleetVfxParentNode under the first ship, searching
		/// inactive children too; the cached node's parent is what gets switched on or off.
		/// </summary>
		private void ChangeSuperSailVfxStatus()
		{	
			if(mSuperSailVfxRootNode == null)
			{
				GameObject shipGameObject = mShipCtrlList[0].GetGameObject();
				Transform vfxSuperSailRootNode = null;
				if(shipGameObject != null)
				{
					Transform[] childNodes = shipGameObject.GetComponentsInChildren<Transform>(true);
					foreach(Transform vfxNode in childNodes)
					{
						if(vfxNode.name.Equals("SuperFleetVfxParentNode"))
						{
							vfxSuperSailRootNode = vfxNode;
							break;
						}
					}
					
					if(vfxSuperSailRootNode != null)
					{
						mSuperSailVfxRootNode = vfxSuperSailRootNode.gameObject;
					}
				}
			}
			
			if(mSuperSailVfxRootNode != null)
			{
				if(inSuperSailMode)
				{
					mSuperSailVfxRootNode.SetActive(true);
					// The parent is enabled as well, because turning the mode off disables the
					// parent rather than the node.
					mSuperSailVfxRootNode.transform.parent.gameObject.SetActive(true);
				}
				else
				{
					mSuperSailVfxRootNode.transform.parent.gameObject.SetActive(false);
				}
			}
		}
		public void RefillBlood()
		{
			if(mShipCtrlList != null)
			{
				for(int i = 0; i < mShipCtrlList.Count; i++)
				{
					mShipCtrlList[i].RefillBlood();
				}
			}
		}
		
		////////////////////////////手动技能////////////////////////
		
		//每个skill的冷却timer的逻辑，技能被点击之后，对应的timer开始设置为技能的冷却时间，技能冷却在没有到的时候被置灰
		private void UpdateManualSkillCoolDown()
		{
			// Timers count down by battle frame time and may end slightly below zero; any value at
			// or below zero means ready.
			for (int i = 0; i < mManualSkillsColdTimer.Count; i ++)
			{
				if (mManualSkillsColdTimer[i] > 0)
				{
					mManualSkillsColdTimer[i] -= BattleMgr.Sington().FrameDeltaTime;
				}
			}
		}
		
		public void ResetManualSkillCoolDown()
		{
			for (int i = 0; i < mManualSkillsColdTimer.Count; i ++)
			{
				mManualSkillsColdTimer[i] = 0f;
			}
		}
		
		/// <summary>
		/// Rebuilds the wisp bonuses from scratch: GetWispEffectIndex tells whether effect value 1
		/// or 2 applies, and other results leave the bonus at zero. Reduce effects are checked
		/// after add effects, so they override them with a negative value.
		/// </summary>
		public void SetWispAffectFleetPara()
		{			
			//双技能效果重置
			fleetWispAttackValue = 0.0f;  
			fleetWispDefenceValue = 0.0f;
			fleetWispSpeedRatio = 0.0f;
			fleetReduceCollideRatio = 0.0f;
			wispAddTargetNumber = 0;
			//j下面列出是否有技能对船队相关的效果有影响
			int effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_FLEET_ATTACK);
			if(effectIndex == 1)
			{
				fleetWispAttackValue = WispModel.Sington().wispEffect1Value;
			}
			else if(effectIndex == 2)
			{
				fleetWispAttackValue = WispModel.Sington().wispEffect2Value;;
			}
			
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_FLEET_DEFENCE);
			if(effectIndex == 1)
			{
				fleetWispDefenceValue = WispModel.Sington().wispEffect1Value;;
			}
			else if(effectIndex == 2)
			{
				fleetWispDefenceValue = WispModel.Sington().wispEffect2Value;;
			}
			
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_REDUCE_FLEET_DEFENCE);
			if(effectIndex == 1)
			{
				fleetWispDefenceValue = -1.0f * WispModel.Sington().wispEffect1Value;;
			}
			else if(effectIndex == 2)
			{
				fleetWispDefenceValue = -1.0f * WispModel.Sington().wispEffect2Value;;
			}
			
			// The speed ratio enters the speed as (1 + ratio), e.g. a reduce value of 0.2
			// multiplies speed by 0.8, but only at the next CalculateFleetMoveSpeed.
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_FLEET_SPEED);
			if(effectIndex == 1)
			{
				fleetWispSpeedRatio = WispModel.Sington().wispEffect1Value;;
			}
			else if(effectIndex == 2)
			{
				fleetWispSpeedRatio = WispModel.Sington().wispEffect2Value;;
			}
			
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_REDUCE_FLEET_SPEED);
			if(effectIndex == 1)
			{
				fleetWispSpeedRatio = -1.0f* WispModel.Sington().wispEffect1Value;;
			}
			else if(effectIndex == 2)
			{
				fleetWispSpeedRatio = -1.0f * WispModel.Sington().wispEffect2Value;;
			}
						
			//fleet 碰撞减伤
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_REDUCE_COLLISION_DAMAGE);
			if(effectIndex == 1)
			{
				fleetReduceCollideRatio = WispModel.Sington().wispEffect1Value;
			}
			else if(effectIndex == 2)
			{
				fleetReduceCollideRatio = WispModel.Sington().wispEffect2Value;
			}

			//增加锁定怪物的个数
			effectIndex = WispModel.Sington().GetWispEffectIndex(0, EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_TARGET_NUMBER);
			if(effectIndex == 1)
			{
				// Cast to int, dropping any fraction.
				wispAddTargetNumber = (int)WispModel.Sington().wispEffect1Value; 
			}
			else if(effectIndex == 2)
			{
				wispAddTargetNumber = (int)WispModel.Sington().wispEffect2Value; 
			}
			
		}
		/// <summary>
		/// Replaces the skill list and gives every skill a zero cooldown; Init must run first,
		/// because the timer list is created there.
		/// </summary>
		public void SetManualSkills(List<SkillInfo> skills)
		{
			mManualSkills = skills;
			mManualSkillsColdTimer.Clear();
			
			this.wispCoolDownIndex = -1;
			this.wispCoolDownPlus = 0.0f;
			
			int tmpEffectIndex = 0;
			if (skills != null)
			{
				for (int i = 0; i < mManualSkills.Count ; i ++)
				{
					mManualSkillsColdTimer.Add(0);
					//双技能对技能冷却的施加
					if(this.wispCoolDownIndex < 0 )
					{
						// Only the first skill with a cooldown wisp effect gets the extra
						// cooldown; later skills are not checked once one matches.
						tmpEffectIndex = WispModel.Sington().GetWispEffectIndex(mManualSkills[i].id, 
						                                                        EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_COOL_DOWN);
						if(tmpEffectIndex == 1)
						{	
							this.wispCoolDownIndex = i;
							this.wispCoolDownPlus = WispModel.Sington().wispEffect1Value;
						}
						else if(tmpEffectIndex == 2)
						{
							this.wispCoolDownIndex = i;
							this.wispCoolDownPlus = WispModel.Sington().wispEffect2Value;
						}
					}
				}
			}
			
			GlobalSkillHelperManager.Instance().OnUpdateManualSkills();
		}
		
		//使用的是弹道技能，miss的还是正常打到
		public void ShootManualSkillAhead(SkillInfo skill)
		{
			float shootDistance = 5.0f ;//目前设置为船与前方目标的距离；
			int targetCount = 1;
			
			uint _skill_affect_type;
			
			_skill_affect_type = skill.mSkillConfig.ns_perform_affect_object_affect_object_num_type;

			// Single-target skills fire once; others use the configured multi-target count, raised
			// to at least 1.
			if (_skill_affect_type == PerformAffectObjectNumType.PF_AFFECT_OJECT_NUM_TYPE_ONE)
			{
				targetCount = 1;
			}
			else
			{
				targetCount = (int)skill.GetCurValue(SkillValueType.ns_perform_affect_object_multi_num_num, uint.MaxValue);
			}

			if (targetCount < 1)
			{
				targetCount = 1;
			}

			if ( skill != null && skill.mSkillConfig.type == (uint)EnumDef.SkillType.SKILLTYPE_NS)
			{
				if (skill.mSkillConfig.ns_perform_search_range_search_range_type
					== (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_RING)
				{
					shootDistance = skill.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius, uint.MaxValue);
					// Ring: shots are spread evenly around the heading at the ring's max radius,
					// e.g. 4 targets at 0, 90, 180 and 270 degrees.
					float angle = 360/targetCount;
					for (int i = 0; i < targetCount; i++)
					{
						Vector3 target = GetPosition() + Quaternion.Euler(0, angle*i, 0) * GetDirection() * shootDistance;
						this.ShootAtPosition(target, skill, mShipCtrlList[0]);
					}
				}
				else if (skill.mSkillConfig.ns_perform_search_range_search_range_type
					== (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_WEDGE)
				{
					shootDistance = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius, uint.MaxValue);
					
					float fAngle = skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_front_angle, uint.MaxValue);
					// Wedge: a zero front angle forces an odd count (one straight-ahead shot plus
					// pairs), a nonzero one an even count (pairs only), by removing one shot.
					if (fAngle == 0 && targetCount % 2 == 0)
					{
						targetCount--;
					}
					else if (fAngle != 0 && targetCount % 2 != 0)
					{
						targetCount--;
					}

					int iEachSize = targetCount/2;
					int iRemainSize = targetCount % 2;
					if (iRemainSize == 1)
					{
						//如果目标次数为奇数的时候，第一个打中线位置那一个
						Vector3 target = GetPosition() + Quaternion.Euler(0, 0, 0) * GetDirection() * shootDistance;
						ShootAtPosition(target, skill, mShipCtrlList[0]);
					}
					
					// Pairs are spaced evenly between the front and back angles. E.g. 5 targets,
					// front 0, back 60: one centre shot, step (180 - 0 - 60) / 3 = 40, pairs at
					// ±40 and ±80 degrees.
					float angle = (180.0f - fAngle - skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_back_angle, uint.MaxValue))/(iEachSize + 1);
					for (int i = 0; i < iEachSize ; i++)
					{
						float angleCurrent = fAngle + (i+1)*angle;
						Vector3 target = GetPosition() + Quaternion.Euler(0, angleCurrent, 0) * GetDirection() * shootDistance;
						ShootAtPosition(target, skill, mShipCtrlList[0]);
						
						target = GetPosition() + Quaternion.Euler(0, -angleCurrent, 0) * GetDirection() * shootDistance;
						ShootAtPosition(target, skill, mShipCtrlList[0]);
					}
				}
				else if (skill.mSkillConfig.ns_perform_search_range_search_range_type
					== (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_FLEET)
				{
					// Fleet range: targets come from SearchControllerInFleet instead of fixed
					// points.
					this.mSearchList.Clear();
					SearchControllerInFleet(skill);
					
					if (mSearchList.Count > 0)
					{
						ManualShootAtTargets(mSearchList, skill, mShipCtrlList[0]);
					}
				}
			}
		}
		
		//发射手动技能
		private bool ShootManualSkillForTarget(SkillInfo skill, bool igoreRingTarget)
		{
			// Target order: the skill helper's target if valid, else the selected ring target
			// unless igoreRingTarget, else a search; returns true only when the shot fired at one
			// or more targets.
			bool ret = false;
			
			this.mSearchList.Clear();

			Controller gSkillTarget = BattleMgr.Sington().gSkillHelperTarget;
			if (gSkillTarget != null && this.TargetIsValid(skill, gSkillTarget))
			{
				this.mSearchList.Add(gSkillTarget);
			}
			else
			{
				Controller targetCtrl = BattleTap.Sington().GetSelectedRingTarget();
				if ((!igoreRingTarget) && (targetCtrl != null))
				{
					if (TargetIsValid(skill, targetCtrl))
					{
						this.mSearchList.Add(targetCtrl);
					}
				}
				else
				{
					SearchTargetForSkill( skill);
				}
			}

			// May cut the list to one random target and start the multi-shot timer.
			CheckSomeSpecialManualSkill(skill);

			// In pickup mode, any direction-changing building among the targets cancels the whole
			// cast.
			if (mSearchList.Count > 0 && BattleMgr.Sington().IsInPickUp)
			{
				for (int i = 0; i < mSearchList.Count; ++i)
				{
					Controller target = mSearchList[i];
					if (target != null && target.ControType == ControType.CT_MONSTER)
					{
                        MonsterController mstCtrl = target as MonsterController;
                        if(mstCtrl.IsBattleBuilding)
                        {
	                        uint buildingType = mstCtrl.BuildingType;
                        	if (buildingType == (uint)EnumDef.MonsterType.MONSTER_TYPE_DIRECTION_BREAKER
								|| buildingType == (uint)EnumDef.MonsterType.MONSTER_TYPE_DIRECTION_ACCELERATOR
								|| buildingType == (uint)EnumDef.MonsterType.MONSTER_TYPE_DIRECTION_CHANGER
								|| buildingType == (uint)EnumDef.MonsterType.MONSTER_TYPE_DIRECTION_ROTATOR)
							{
								mSearchList.Clear();
					            break;
					        }
					    }
					}
				}
			}

			// 打中至少一个怪物，则技能释放
			if (this.mSearchList.Count > 0)
			{
				// The first ship is the shooter for every manual skill.
				this.ManualShootAtTargets(this.mSearchList, skill, this.mShipCtrlList[0]);
				ret = true;
			}
			else
			{
				ret = false;
			}

			return ret;
		}


        public bool UsePickupSkill(SkillInfo skill)
        {
            // Pickup skills skip the ring target and use the helper target or a search.
            bool hitSomething = ShootManualSkillForTarget(skill, true);

            return hitSomething;
        }

		public List<SkillInfo> GetManualSkills()
		{
			return this.mManualSkills;
		}
		
		//使用手动技能，并且接受获取是否有手动技能成功打中的目标，
		public bool UseManualSkills(int index)
		{
			// Returns true only when the skill fired; the cast is refused with a notice during the
			// global skill pause or while a whirlpool holds the fleet.
			bool hitSomething = false;
			
			SkillInfo skill = null;

            if(BattleInfoModel.Sington().skillPauseCounter > 0.0f)
            {
                NotificationMgr.Sington().ShowText("Battle_TapGlobalSkillonCD_Ntfctn", null, null);
                return false;
            }
            else if (mControlledByTrapWhirlPool != null)
            {
                NotificationMgr.Sington().ShowText("Battle_TapGlobalSkillonCD_Ntfctn", null, null);
                return false;
            }

            if ((mManualSkills != null) && (mManualSkills.Count > 0) && (index >= 0) && (mManualSkills.Count > index)) 
			{
				skill = mManualSkills[index];
			}
			
			// Only SKILLTYPE_NS skills can be used manually. Other types return false without any
			// notice.
			if ( skill != null && skill.mSkillConfig.type == (uint)EnumDef.SkillType.SKILLTYPE_NS )
			{
				// A skill still cooling down shows a notice and returns false.
				if (mManualSkillsColdTimer[index] > 0)
				{
					//增加手动技能在冷却阶段的提示
                    NotificationMgr.Sington().ShowText("Battle_TapGlobalSkillonCD_Ntfctn", null, null);
					
				}
				else if (mShipCtrlList.Count > 0 && mShipCtrlList[0] != null)
				{
					//点击后技能后触发的效果，第一个船播放动作			
					ShipController scObj = mShipCtrlList[0];
					// Only the first two skills have their own cast animation.
					if (index == 0)
					{
						scObj.SetShipAnimState(AnimationStatus.Skill1);
					}
					else if (index == 1)
					{
						scObj.SetShipAnimState(AnimationStatus.Skill2);
					}
					
                    bool needUseRingTarget = false;
                    // For fleet and self search types the flag is true, which makes
                    // ShootManualSkillForTarget skip the ring target and fall back to the helper
                    // target or a search.
                    if (skill.mSkillConfig.ns_perform_search_range_search_range_type
                            == (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_FLEET
                        || skill.mSkillConfig.ns_perform_search_range_search_range_type
                            == (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_SELF)
                    {
                        //严格要求必须是bottle指定目标
                        needUseRingTarget = true;
                    }
					
					hitSomething = ShootManualSkillForTarget(skill, needUseRingTarget);
						
					// On a hit the skill starts its cooldown and skillPauseCounter is set to the
					// cast time, which blocks all manual casts and freezes cooldowns until it runs
					// out.
					if (hitSomething == true)
					{
						//技能开始进入冷却状态
						SetManualSkillsCoolDownTimer(index);
						
						//技能开始进入图标冷却状态的指示
						BattleInfoModel.Sington().skillPauseCounter = skill.mSkillConfig.skill_cast_time;
						UIBattleFieldNewHandler.Sington().SetCoolDownPause(true);
						UIBattleFieldNewHandler.Sington().PlayCoolDown(index);
                    }
                    else
                    {
						NotificationMgr.Sington().ShowText("Battle_TapGlobalSkillUnavailable_Ntfctn", null, null);
					}
				}
			}
			
			return hitSomething;
		}

		//设置技能的冷却
		private void SetManualSkillsCoolDownTimer(int index)
		{
            // Sets only the timer at index: the skill cooldown plus the wisp bonus for the
            // wisp-affected skill, or the debug value when enabled; non-NS skills get zero.
            for (int i = 0; i < mManualSkillsColdTimer.Count; i++)
            {
                if (index == i)
                {
					float tmpCoolDown = 0.0f;
					if(i == this.wispCoolDownIndex)
					{
						tmpCoolDown = this.wispCoolDownPlus;
					}
					if( mManualSkills[i].mSkillConfig.type == (uint)EnumDef.SkillType.SKILLTYPE_NS )
					{
                        if (mIsDebugCooldown)
                        {
                            mManualSkillsColdTimer[i] = mDebugCoolDown;
                        }
                        else
                        {
                            mManualSkillsColdTimer[i] = mManualSkills[i].GetGlobalSkillCoolDown() + tmpCoolDown;
                        }
					}
					else
					{
						mManualSkillsColdTimer[i] = 0;
					}
                    break;
                }
            }
        }

        //切换关卡可能对船队中心点位置发生偏移的情况下加入的重置方法
        public void ResetFleetParameter(Vector3 position, Vector3 direction)
        {
            //重置掉转向动画的循环，buff对速度的叠加及时重置的小问题
            mInMovementStun = false;


            //重置因为转向动画导致的改变速度的参数
            mSuperShipSpeedRatio = 1.0f;

         
            //重置掉转向的逻辑
            //1、重置移动方向
            this.SetDestDirection(direction, 0.3f);
            this.mChangeDirectionLeftTime = 0.0f;
            
			this.mDicManualShootSkill.Clear();
			
            //2、位置信息重置
            this.SetDirection(Global.DirEnumToVector((int)(DirEnum.DIR_UP)));
            // Clearing after the DIR_UP call drops any entry it recorded, so the trail restarts at
            // the new position; the final SetDirection records the real heading there if it
            // differs from up, and re-lays the ships.
            this.mMoveTrail.Clear();
             
            //调整了一致性之后，重置开始位置
            this.SetPosition(position);
            this.SetDirection(direction);
        }
		
		/// <summary>
		/// A non-null holder freezes the fleet's own movement, gesture turns and manual skills;
		/// null releases them and re-enables the global skill buttons.
		/// </summary>
		public void SetControlledByWhirlpool(System.Object obj)
		{
			mControlledByTrapWhirlPool = obj;

            bool flag = (obj == null) ? true : false;

            UIBattleFieldNewHandler.Sington().SetGlobalSkillEnableStatus(flag);
		}

        /// <summary>
        /// Turns the fleet on a swipe. Directions are four enum values that wrap around: from 3, a
        /// swipe to 0 matches curDir + 1 - 4 and shows turn indicator 1; one step the other way
        /// shows 0.
        /// </summary>
        public void OnGestureDirectionChange(int direction)
		{
            if (!BattleMgr.Sington().IsBattleStarted || BattleInfoModel.Sington().IsBattleInPause())
            {
                return;
            }
			if (BattleMgr.Sington().DisableInputTurnDirection)
			{
				return;
			}
            if (this.mControlledByTrapWhirlPool != null)
            {
                return;
            }

            int curDir = Global.VectorToDirEnum(this.GetDirection());

            // During the guide, a swipe in the current direction is still processed.
            bool shouldChangeDir = (GuideMgr.Sington().IsGuiding) ?  true : (curDir != direction) ;

            if (shouldChangeDir)
            {
                ShipController ship = null;
                if (direction == curDir + 1 || direction == curDir + 1 - 4)
                {
                    if (mShipCtrlList != null && mShipCtrlList.Count > 0)
                    {
                        ship = mShipCtrlList[0];
                    }
                    
                    if (ship != null)
                    {
                        ship.Ship.SetAttackRangeTurnIndicator(1);
                    }
                }

                else if (direction == curDir - 1 || direction == curDir - 1 + 4)
                {
                    if (mShipCtrlList != null && mShipCtrlList.Count > 0)
                    {
                        ship = mShipCtrlList[0];
                    }
                    
                    if (ship != null)
                    {
                        ship.Ship.SetAttackRangeTurnIndicator(0);
                    }
                }
                else
                {
                    // we go here when direction is back
                }
                
                
                if (GuideMgr.Sington().IsFleetDirectionChangeEnable(direction))
                {
                    // A reversal (difference of 2) needs fleetTurnBackEnable; for a wrap pair such
                    // as 3 and 0 the difference is 3, so it counts as a side turn.
                    if (RoleModel.Sington().fleetTurnBackEnable || (Math.Abs(direction - curDir) != 2))
                    {
                        SetDestDirection(Global.DirEnumToVector(direction), 0.3f);
                    }
                }
            }
        }

		/// <summary>
		/// Every position change re-lays the ships along the trail.
		/// </summary>
		public override void SetPosition(Vector3 pos)
		{
			base.SetPosition(pos);
			SetShipsLocation();
		}
		
		//挂载船队运动的拖尾，分别是拖尾水花以及船队尾部的漩涡

		//与拖尾运动效果相关的数据
		
		//比例参数
		private const float MARGIN_LENGTH= 5;
		
		/// <summary>
		/// Starts both asynchronous wake loads; each callback attaches its effect on arrival, and
		/// UpdateShipModelInFleet reattaches them when ships change.
		/// </summary>
		public void InitWaveEffect()
		{
			FireResMgr.Sington().GetAsset("EffectShipWake",OnLoadTrailWave);
			FireResMgr.Sington().GetAsset("EffectShipFollower",OnLoadTrailWaveFollower);
		}

		private void OnLoadTrailWave(string strName, UnityEngine.Object obj)
		{
			if (obj == null)
			{
				return;
			}
			
			// A second load replaces the old instance instead of leaving two.
			if (mTrailWave != null)
			{
				GameObject.Destroy(mTrailWave);
			}
			mTrailWave = Global.Instantiate(obj) as GameObject;
			
			AttachShipWave();	
		}

		
		private void OnLoadTrailWaveFollower(string strName, UnityEngine.Object obj)
		{
			if (obj == null)
			{
				return;
			}
			
			if (mTrailWaveTail != null)
			{
				GameObject.Destroy(mTrailWaveTail);
			}
			mTrailWaveTail = Global.Instantiate(obj) as GameObject;
			if (mTrailWaveTail == null)
			{
				return;
			}

            Transform childNode = null;
            Transform[] allNodeList = mTrailWaveTail.GetComponentsInChildren<Transform>(true);
            foreach (Transform node in allNodeList)
            {
                // Cached so SetSuperSailMode can toggle it.
                if (String.Equals(node.name, "EffectSuperShipWake"))
                {
                    childNode = node;
                    break;
                }
            }
            if (childNode != null)
            {
                mSuperShipWakeNode = childNode.gameObject;
            }
			mWaveFollower = mTrailWaveTail.GetComponentInChildren<WaveFollower>();
			
			AttachShipWaveFollower();
			
		}

		// 船头挂水花效果
		private void AttachShipWave()
		{
            // Parents the bow wake to the first captain ship's WakeAttach child, or to its root
            // when there is none, and resets the local transform.
            if (mTrailWave != null && mShipCtrlList != null && mShipCtrlList.Count > 0)
			{
                int i = 0;
                for (i = 0; i < mShipCtrlList.Count; i++)
				{
                    ShipController ctrl = mShipCtrlList[i];
                    if (ctrl != null && ctrl.isCaptainShip)
					{
                        GameObject obj = ctrl.GetGameObject();
                        if (obj != null)
                        {
                            Transform attachNode = obj.transform.Find("WakeAttach");
                            if (attachNode == null)
                            {
                                attachNode = obj.transform;
                            }
                            mTrailWave.transform.parent = attachNode;
                            mTrailWave.transform.localPosition = Vector3.zero;
                            mTrailWave.transform.localScale = Vector3.one;
                            mTrailWave.transform.localRotation = Quaternion.identity;
						
                            break;
                        }
                    }
                }
			}
		}

		// 船尾挂漩涡跟随效果
		private void AttachShipWaveFollower()
		{
			// Points the follower at the last ship and detaches it from its parent, so it moves in
			// world space on its own.
			if (mTrailWaveTail != null && mShipCtrlList != null && mShipCtrlList.Count > 0)
			{
				ShipController lastShipCtrl = mShipCtrlList[mShipCtrlList.Count - 1];
				if (lastShipCtrl != null)
				{
					GameObject obj = lastShipCtrl.GetGameObject();
					if (obj != null && mWaveFollower != null)
					{
						mWaveFollower.target = obj.transform;
						mWaveFollower.transform.parent = null;
						mWaveFollower.UpdatePosition();
					}
				}
			}
		}
		
		//设置船队的表现效果，控制船队里所有合体船的实例是否显示相关效果，主要用于极速模式
		
		private void ChangeFleetMaterialBySuperSailStatus(bool displaySuperSail)
		{
			// Shows the gold renderers and hides the normal ones when displaySuperSail is true,
			// and the reverse when it is false; it works on the lists filled by
			// GetFleetMeshRendererList.
			MeshRenderer tmpMeshRenderer = null;
			
			for(int i = 0; i < mShipMeshRendererList.Count; i++)
			{
				tmpMeshRenderer = mShipMeshRendererList[i];
				
				if(tmpMeshRenderer != null)
				{
					tmpMeshRenderer.gameObject.SetActive(!displaySuperSail);
				}
			}
			
			for(int i = 0; i < mShipSuperSailMeshRendererList.Count; i++)
			{
				tmpMeshRenderer = mShipSuperSailMeshRendererList[i];
				
				if(tmpMeshRenderer != null)
				{
					tmpMeshRenderer.gameObject.SetActive(displaySuperSail);
				}
			}
		}
		
		//获取船队渲染Mesh的列表
		public void GetFleetMeshRendererList()
		{
			// Rebuilds both renderer lists from every ship, including inactive children, sorting
			// them by the first material's name; renderers matching neither name are left out.
			if(mShipCtrlList == null)
			{
				return;
			}
			
			mShipMeshRendererList.Clear();
			mShipSuperSailMeshRendererList.Clear();
			
			for(int i = 0; i < mShipCtrlList.Count; i++)
			{
				ShipController scObject = mShipCtrlList[i];
				if (scObject != null)
				{
					GameObject shipGameObject = scObject.GetGameObject();
					
					if(shipGameObject != null)
					{
						MeshRenderer[] shipMeshArray = shipGameObject.transform.GetComponentsInChildren<MeshRenderer>(true);
						
						foreach(MeshRenderer mr in shipMeshArray)
						{
							if(mr != null && mr.materials != null 
									&& mr.materials.Length > 0 && mr.materials[0] != null)
							{
								if(mr.materials[0].name.Contains("SnakeShipALL"))
								{
									mShipMeshRendererList.Add(mr);
								}
								else if(mr.materials[0].name.Contains("GoldSpecial"))
								{
									mShipSuperSailMeshRendererList.Add(mr);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Gap between follow-up shots after the first one; the first follow-up waits
		/// gsAstrologerSkill2ShotInterval instead.
		/// </summary>
		float mSkillShotInterval = 1.0f;//技能发射间隔时间 
		private int mSkillShotLeftNumber;
		private FireTimer mSpecialSkillTimerFleet = null;
		private SkillInfo mSpecialManualSkill = null;
		
		
		//使用特殊的船队技能
		private void CheckSomeSpecialManualSkill(SkillInfo skill)
		{
			// For the configured astrologer skill, narrows the cast to one random target and
			// schedules the remaining shots; e.g. a shot number of 3 fires now and twice more from
			// the timer.
			if (skill != null && skill.id == SystemInfoModel.Sington().gsAstrologerSkill2Id)
			{
				// GD主角技能2连发技能 特殊处理
				if (mSearchList.Count > 0)
				{
					// 随机取一个目标
					int index = UnityEngine.Random.Range(0, mSearchList.Count);
					// Random.Range with ints excludes the upper bound, so the index stays within
					// the list.
					Controller selectCtrl = mSearchList[index];
					mSearchList.Clear();
					if (selectCtrl != null)
					{
						mSearchList.Add(selectCtrl);
					}
					
					// 保存技能对象
					mSkillShotLeftNumber = SystemInfoModel.Sington().gsAstrologerSkill2ShotNumber - 1;  // 把当前这次的那一枪先减去
					mSpecialManualSkill = skill;
					if (mSpecialSkillTimerFleet == null)
					{
						mSpecialSkillTimerFleet = BattleMgr.Sington().mSpecialSkillTimer;
					}
					if (mSpecialSkillTimerFleet != null)
					{
						mSpecialSkillTimerFleet.Start(SystemInfoModel.Sington().gsAstrologerSkill2ShotInterval, ContinueMultipleShoot);
					}
				}
			}
		}
		
		//重新选择怪物进行技能发射
		private void ContinueMultipleShoot()
		{
			// Stops the timer, then restarts it before shooting while shots remain and the battle
			// runs unpaused; each follow-up searches again and fires at one random target.
			if (mSpecialSkillTimerFleet == null)
			{
				return;
			}
			
			mSpecialSkillTimerFleet.Stop();
			
			if (mSkillShotLeftNumber > 0 && BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().isBattlePaused)
			{
				//先根据间隔进行设置，如果此时怪物没死了，则不需要发射
				mSpecialSkillTimerFleet.Start(mSkillShotInterval, ContinueMultipleShoot);
				//剩余减1
				mSkillShotLeftNumber--;
				
				mSearchList.Clear();
				
				this.SearchTargetForSkill(mSpecialManualSkill);
				
				if (mSearchList.Count > 0)
				{
					// 随机取一个目标
					int index = UnityEngine.Random.Range(0, mSearchList.Count);
					if (mSearchList[index] != null)
					{
						List<Controller> shootList = new List<Controller>();
												
						shootList.Add(mSearchList[index]);
												
						this.ManualShootAtTargets(shootList, mSpecialManualSkill, this.mShipCtrlList[0]);
					}
				}
			}
		}
		
		/// <summary>
		/// Shoots and, on a hit, records the skill id with the first ship's template id (0 when
		/// unavailable); a later hit with the same skill overwrites the entry.
		/// </summary>
		protected bool ManualShootAtTargets(List<Controller> targetList, SkillInfo skill, Controller attachCtrl)
		{
			bool hit = this.ShootAtTargets(targetList, skill, attachCtrl);
			if (hit && skill != null)
			{
				uint tempShipTId = 0;
				if (this.ShipCtrlList.Count > 0 && this.ShipCtrlList[0] != null && this.ShipCtrlList[0].ShipProp != null) 
				{
					tempShipTId = this.ShipCtrlList[0].ShipProp.GetTID();
				}
				mDicManualShootSkill[skill.id] = tempShipTId;
			}
			return hit;
		}

        /// <summary>
        /// Stays on until Destroy resets it.
        /// </summary>
        public void SetDebugManualSkillCoolDown(float value)
        {
            mIsDebugCooldown = true;
            mDebugCoolDown = value;
        }

        //-------------------------------------------------------------------------
        //用于Fleet全体增加移动速度的不同因素变化
        //海草，海漩涡地形
        private List<TrapSeaweed> mTrapSeaweedList = new List<TrapSeaweed>();
        private List<TrapWhirlPoolSpeed> mTrapWhirlPoolSpeedList = new List<TrapWhirlPoolSpeed>();

        /// <summary>
        /// Timed speed ratio from a whirlpool; Update removes it once leftTime runs out.
        /// </summary>
        private class TrapWhirlPoolSpeed
        {
            public float leftTime;
            public float speedRatio;
        }
    }
}
