/*
 * Runs a battle pickup in two phases. While disabled, it drops to a landing point; once the drop
 * ends it becomes collectible and lasts SurvivalSecond from Init before ActorCtrlMgr removes it.
 * Update drives both phases on each unpaused battle frame, and after SetAbsorbOwner it also steers
 * the pickup toward the owner. Init must run first, since it creates the actor and stamps the
 * spawn time. State changes are recorded in ReplayStreamRecord under the client ID.
 */
using UnityEngine;
using FireEngine;
using pxtemplate;

namespace PririVia
{
	public class PickUpController : BaseController
	{
		private const float WMIGA = 4.176200f;

		protected FireEngine.FireActor mActor = null;

		private PickupTemplate mTemplate = null;

		private uint mType = 0;
		private bool mInAbsorb = false;
		private float mSpeed = 0.0f;
		private Controller mAbsorbOwner = null;
		/// <summary>
		/// Last known owner position, kept when the owner's actor is not ready so the pickup still
		/// has a target.
		/// </summary>
		private Vector3 mOwnerPosition;

		private uint mValue = 0;
		private bool mCanAbsorb = false;
		private float mSurvivalSecond = 0.0f;
		private float mSpawnTimer = 0.0f;

		public bool dropFromSky = false;

		public PickupTemplate Template
		{
			get
			{
				return mTemplate;
			}
			set
			{
				mTemplate = value;
			}
		}
		public uint Type
		{
			get { return mType; }
			set { mType = value; }
		}
		public bool InAbsorb { get { return mInAbsorb; } }

		public uint Value
		{
			get { return mValue; }
			set { mValue = value; }
		}
		public bool CanAbsorb
		{
			get { return mCanAbsorb; }
			set { mCanAbsorb = value; }
		}
		public float SurvivalSecond
		{
			get { return mSurvivalSecond; }
			set { mSurvivalSecond = value; }
		}

		public override void Init()
		{
			// The actor is created only once, so a repeated Init keeps it and only resets the
			// spawn time.
			if (mActor == null)
			{
				mActor = new FireEngine.FireActor(FireEngine.FireActorIDProducer.AwardGUID(), BattleMgr.Sington().mCommandCacheID);
				mActor.Init();
			}
			mSpawnTimer = BattleMgr.Sington().Timer;

			Enable(false);
		}

		public override void Destroy()
		{
			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventDestroyObject());
			if (mActor != null)
			{
				mActor.Destroy();
			}
			mActor = null;
			mTemplate = null;
			mAbsorbOwner = null;
		}

		public override void Update()
		{
			base.Update();
			if (mActor != null && mActor.GameObject != null && BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause())
			{
				mActor.Update();
				if (IsEnable())
				{
					UpdateSurviveTime();

					if (mInAbsorb && mTemplate != null)
					{
						AbsorbMoveUpdate();
					}
				}
				else
				{
					DropMoveUpdate();
				}

				LateUpdate();
			}
		}

		private void UpdateSurviveTime()
		{
			// Lifetime counts from the timer stamped in Init, so raising SurvivalSecond delays
			// removal.
			if (BattleMgr.Sington().Timer - mSpawnTimer >= mSurvivalSecond)
			{
				ActorCtrlMgr.Sington().RemovePickUpController(this);
			}
		}

		/// <summary>
		/// head to the absorb owner
		/// </summary>
		private void AbsorbMoveUpdate()
		{
			if (mTemplate.absorb_speed == 0 || mTemplate.absorb_time == 0)
			{
				Debug.LogError("Error!!The absorb_speed or absorb_time is zero!!!!");
				return;
			}
			// Speed ramps to absorb_speed over absorb_time; e.g. speed 10, time 2, frame 0.1 adds
			// 0.5 per frame and reaches 10 after 20 frames, possibly overshooting by part of a
			// step.
			if (mSpeed < mTemplate.absorb_speed)
				mSpeed += (mTemplate.absorb_speed * BattleMgr.Sington().FrameDeltaTime) / mTemplate.absorb_time;
			if (mAbsorbOwner != null && mAbsorbOwner.IsActorReady())
			{
				mOwnerPosition = mAbsorbOwner.GetPosition();
			}
			mActor.LookAt(mOwnerPosition);
			// Moves along the facing set by LookAt, capped at 10 units per frame.
			mActor.Translate(Vector3.forward * Mathf.Min(mSpeed * BattleMgr.Sington().FrameDeltaTime, (float)10));

		}

		public void SetAbsorbOwner(Controller owner)
		{
			mInAbsorb = true;
			// Absorption gives the pickup 10 more seconds before removal.
			mSurvivalSecond = mSurvivalSecond + 10;
			mAbsorbOwner = owner;
			mOwnerPosition = owner.GetPosition();

			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventFollow(owner.GetClientID(), string.Empty));
			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventFollowSpeed(mTemplate.absorb_speed, mTemplate.absorb_time));
		}

		#region DropUpdate
		private Vector3 mStartPos = Vector3.zero;
		private Vector3 mDest = Vector3.zero;
		private Vector3 mPosition = Vector3.zero;
		private float mTimer = 0f;
		private float mLastTimer = 0f;

		public void SetDestination(Vector3 init, Vector3 dest, float delayTime)
		{
			this.mPosition = init;
			this.mDest = dest;

			Enable(false);
			// A negative timer holds the delay; DropMoveUpdate counts it up to zero before moving,
			// and the drop ends at 1.5.
			this.mTimer = -1f * delayTime;

			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventPickUpObjectDrop(mPosition, mDest, dropFromSky, mTimer));
			ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.Position, false);
			ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.PositionY, false);
			ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.Direction, false);
			ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.DirectionY, false);
		}

		public void EnablePickUp()
		{
			Enable(true);
		}

		private void DropMoveUpdate()
		{
			// At 1.5 the pickup is enabled and snapped to its destination, after which Update
			// stops calling this method.
			if (this.mTimer >= 1.5f)
			{
				this.EnablePickUp();
				mActor.SetPosition(mDest);

			}
			else
			{
				this.mLastTimer = this.mTimer;
				this.mTimer += BattleMgr.Sington().FrameDeltaTime;
				// Runs once, on the frame the delay ends; a sky drop lands at a random offset
				// around the fleet, e.g. a random value of 0.5 gives 20 - 20 = 0, and mPosition is
				// set to mDest so only the height changes.
				if (this.mLastTimer < 0f && this.mTimer >= 0f && dropFromSky)
				{
					int x = (int)(BattleMgr.Sington().GetRandomNumber() * 40.0f);
					int z = (int)(BattleMgr.Sington().GetRandomNumber() * 40.0f);
					int xPos = x - 20;
					int zPos = z - 20;

					this.mStartPos = ActorCtrlMgr.Sington().FleetCtrl.GetPosition();
					this.mDest = new Vector3(mStartPos.x + xPos, mStartPos.y, mStartPos.z + zPos);
					this.mPosition = this.mDest;
				}

				if (this.mTimer > 0f)
				{
					// Lerps from the current position, not the start, with a growing fraction, so
					// each frame closes more of the remaining gap.
					this.mPosition = Vector3.Lerp(this.mPosition, this.mDest, this.mTimer / 1.5f);

					float limit = 0f;
					float deltaY = 0f;
					if (dropFromSky)
					{
						limit = 50f;
						if (this.mTimer > 0.75f)
						{
							limit = 3f;
						}
						if (this.mTimer < 0.375f)
						{
							deltaY = 1f;
						}
						else
						{
							deltaY = GetDeltaY(this.mTimer);
						}
					}
					else
					{
						limit = 8f;
						if (this.mTimer > 0.75f)
						{
							limit = 3f;
						}
						deltaY = GetDeltaY(this.mTimer);
					}

					// Height is absolute, not added to the ground y; a sky drop holds at 50 before
					// 0.375, then bounces at up to 50 and, after 0.75, up to 3.
					float y = limit * deltaY;
					mActor.SetPosition(new Vector3(this.mPosition.x, y, this.mPosition.z));
				}
			}
		}

		private float GetDeltaY(float time)
		{
			return Mathf.Abs(Mathf.Sin(WMIGA * time));
		}
		#endregion

		protected override FireActor GetActor()
		{
			return mActor;
		}


		public void Load()
		{
			// The resource ID is looked up by name and recorded before the actor loads under the
			// RootPickUpController object.
			ulong resID = FireVersionFile.Sington().GetIDByName(GetName());
			ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventCreateObject(resID, GetPosition(), GetDirection(), ReplayObjectType.SingleObject));
			if (GetActor() != null)
			{
				GetActor().parentGO = Util.GetSingleton("RootPickUpController");
				GetActor().Load();
			}
		}
	}
}
