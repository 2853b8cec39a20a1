/*
 * Plays back one recorded object by applying each event from its info's list once the replay clock
 * reaches that event's time, then moving the object in one motion mode per frame. Init reads the
 * leading CreateObject event to load the model and set the starting pose. Update moves mIndex
 * forward and passes each due event to DispatchEvent. DispatchEvent sets the fields (speed, follow
 * target, destination, drop, moving flag) that Follow, MoveToDestination, DropMoveUpdate and Move
 * then read. Turret targeting and colour changes depend on a loaded model, so they wait for OnLoad
 * and OnLoadCallback.
 */
using System;
using System.Collections.Generic;
using FireEngine;
using UnityEngine;

namespace PririVia
{
    public class ReplayObject: ReplayObjectBase
    {
        /// <summary>
        /// Source of the event stream. When null, Update still runs the base direction easing and
        /// whichever motion mode is already set.
        /// </summary>
        public ReplayObjectInfo mInfo = null;
        /// <summary>
        /// Index of the next event to dispatch. Update only increases it, so Update dispatches each
        /// list entry at most once.
        /// </summary>
        protected int mIndex = 0;

        /// <summary>
        /// Set by IsMoving events. Move runs only while this is true and no follow, destination or
        /// drop mode is set.
        /// </summary>
        protected bool mIsMoving = false;

        /// <summary>
        /// Look-ahead keyframe for Move, taken from the next Position or Direction event. A time of
        /// -1 means no keyframe is pending, so Move's next call searches for one.
        /// </summary>
        protected Vector3 mNextPosition = Vector3.zero;
        protected float mNextPositionTime = -1f;
        /// <summary>
        /// Search cursor for that keyframe. It runs ahead of mIndex and is pulled up to mIndex when
        /// it falls behind.
        /// </summary>
        protected int mNextPositionIndex = 0;

        /// <summary>
        /// Units per second. Speed events set it and Follow ramps it up. Below 0.0001, Follow and
        /// MoveToDestination leave the object where it is.
        /// </summary>
        protected float mSpeed = 0f;

        /// <summary>
        /// Materials that have _Tint or _Color, rebuilt from the model on every load so SetColor
        /// acts on the current model.
        /// </summary>
        protected List<Material> mMaterialList = new List<Material>(2);

        /// <summary>
        /// Turret event held until the relevant model loads. OnLoadTurret then dispatches it again.
        /// </summary>
        protected ReplayEventTurretTarget mReplayEventTurretTarget = null;

        /// <summary>
        /// Drop animation clock in seconds. It starts at the event's startTimer, which can be
        /// negative to delay the drop.
        /// </summary>
        protected float mPickUpObjectDropTimer = 0;
        protected float mPickUpObjectDropLastTimer = 0;
        /// <summary>
        /// Active drop. While set, and no follow or destination mode is active, DropMoveUpdate owns
        /// the position until the animation ends.
        /// </summary>
        protected ReplayEventPickUpObjectDrop mPickUpObjectDrop = null;

        #region ReplayEventFollow
        /// <summary>
        /// Object this one homes in on. When non-null it outranks every other motion mode in
        /// Update.
        /// </summary>
        protected ReplayObjectBase mFollow = null;
        protected float mFollowSpeed = 0;
        protected float mFollowSeconds = 0;
        protected string mFollowAttachNode = string.Empty;
        #endregion ReplayEventFollow

        #region ReplayEventMoveToDestination
        protected ReplayEventMoveToDestination mMoveToDestination = null;
        /// <summary>
        /// Distance to the destination measured when the MoveToDestination event was dispatched. It
        /// is the reference that shrinks the ballistic pitch as the object closes in.
        /// </summary>
        protected float mBallisticDistance = 0f;
        #endregion ReplayEventMoveToDestination


        public ReplayObject(Replay replay): base(replay)
        {
        }

        /// <summary>
        /// A null info or a missing CreateObject event leaves the object unloaded at its default
        /// pose.
        /// </summary>
        public virtual void Init(ReplayObjectInfo info)
        {
            mInfo = info;

            ReplayEventCreateObject replayCreateObject = info != null ?
                info.GetCreateInfo() : null;
            if (replayCreateObject != null)
            {
                // Only SingleObject creates load a model; other object types still receive the
                // start position and direction.
                if (replayCreateObject.objType == ReplayObjectType.SingleObject)
                    Load(replayCreateObject.assetID);
                SetPosition(replayCreateObject.position);
                // No seconds argument, so the object faces this direction at once instead of
                // easing into it.
                SetDestDirection(replayCreateObject.direction);
            }
        }

        public override void Update(float deltaTime, float passedSeconds)
        {
            if (dead)
                return;

            // Base update eases the direction and rotates the model before events and movement for
            // this frame are handled.
            base.Update(deltaTime, passedSeconds);

            if (mInfo != null && mInfo.listEvent != null)
            {
                // The loop stops at the first event still in the future, which relies on the list
                // being ordered by time. A null entry also stops it, and because mIndex does not
                // pass that entry it stops there on every later frame.
                while (mIndex >= 0 && mIndex < mInfo.listEvent.Count)
                {
                    ReplayEvent ev = mInfo.listEvent[mIndex] as ReplayEvent;
                    if (ev == null)
                        break;

                    if (passedSeconds < ev.time)
                        break;

                    // Events are applied before movement, so a new speed, target or destination
                    // takes effect in the same frame.
                    DispatchEvent(ev, passedSeconds);

                    mIndex++;
                }
            }

            // Only one motion mode runs per frame, in this priority order: follow, destination,
            // drop, keyframed move.
            if (mFollow != null)
            {
                Follow(deltaTime);
            }
            else if (mMoveToDestination != null)
            {
                MoveToDestination(deltaTime, passedSeconds);
            }
            else if (mPickUpObjectDrop != null)
            {
                DropMoveUpdate(deltaTime);
            }
            else if (mIsMoving)
            {
                Move(deltaTime, passedSeconds);
            }
        }


        /// <summary>
        /// Steps straight toward the destination by at most the remaining distance, so it never
        /// overshoots. Once it arrives, the zero direction fails the sqrMagnitude test and the
        /// object stays put.
        /// </summary>
        protected void MoveToDestination(float deltaTime, float passedSeconds)
        {
            if (mSpeed < 0.0001f)
                return;

            Vector3 dirNext = mMoveToDestination.position - GetPosition(null);
            float distance = dirNext.magnitude;
            dirNext.Normalize();
            if (dirNext.sqrMagnitude < 0.1f)
                return;

            // Ballistic shots pitch upward in proportion to how much distance is left. At dispatch
            // distance equals mBallisticDistance, giving 45, which is clamped to 42 degrees up.
            // Halfway there the pitch is 22.5 degrees, and it falls to 0 on arrival, tracing an
            // arc.
            if (mMoveToDestination.ballistic)
            {
                // A zero mBallisticDistance uses a ratio of 1, which gives the full clamped pitch.
                float angle = Mathf.Min(1f, mBallisticDistance > 0 ?
                    (distance / mBallisticDistance) : 1) * 45;
                dirNext = Quaternion.LookRotation(dirNext) 
                     * Quaternion.Euler(Mathf.Clamp(-angle, -42, 42), 0, 0) * Vector3.forward;
            }

            SetDirection(dirNext);
            SetPosition(GetPosition(null) + dirNext * Mathf.Min(mSpeed * deltaTime, distance));
        }

        /// <summary>
        /// Moves toward the next Position/Direction keyframe once it is near in time, and otherwise
        /// dead-reckons along the target direction.
        /// </summary>
        protected void Move( float deltaTime, float passedSeconds)
        {
            // A new keyframe is searched for only after the current one's time has passed, or when
            // none is pending.
            if (mNextPositionTime < passedSeconds)
            {
                if (mNextPositionIndex < mIndex)
                    mNextPositionIndex = mIndex;

                if (mInfo != null && mInfo.listEvent != null)
                {
                    while (mNextPositionIndex >= 0 && mNextPositionIndex < mInfo.listEvent.Count)
                    {
                        ReplayEvent ev = mInfo.listEvent[mNextPositionIndex];
                        mNextPositionIndex++;
                        if (ev == null)
                            continue;

                        // The first Position or Direction event ahead becomes the target. Both
                        // types carry a world position.
                        if (ev.type == ReplayType.Position || ev.type == ReplayType.Direction)
                        {
                            if (ev.type == ReplayType.Position)
                                mNextPosition = (ev as ReplayEventPosition).position;
                            if (ev.type == ReplayType.Direction)
                                mNextPosition = (ev as ReplayEventDirection).position;
                            mNextPositionTime = ev.time;
                            break;
                        }
                    }
                }
            }

            Vector3 pos = GetPosition(null);
            float nextTimeSpan = mNextPositionTime - passedSeconds;
            // The keyframe time falls inside this frame's window (passedSeconds - deltaTime,
            // passedSeconds], so the object snaps exactly onto it.
            if (mNextPositionTime <= passedSeconds && mNextPositionTime >= passedSeconds - deltaTime)
            {
                pos = mNextPosition;
            }
            else if (nextTimeSpan > 0 && nextTimeSpan < 1f)
            {
                pos = pos + (mNextPosition - pos) * Mathf.Clamp01(deltaTime / nextTimeSpan);
            }
            else
            {
                // Keyframes more than a second away, or none at all, fall back to straight motion
                // along mDestDirection at mSpeed.
                pos = pos + mDestDirection * deltaTime * mSpeed;
            }

            SetPosition(pos);

        }

        /// <summary>
        /// Homes in on the follow target, ramping the speed up first.
        /// </summary>
        protected void Follow(float deltaTime)
        {
            // The ramp adds mFollowSpeed*deltaTime/mFollowSeconds per frame, so it reaches
            // mFollowSpeed in about mFollowSeconds. For example, speed 10 over 2 seconds adds 5
            // per second. The check happens before the add, so the last step can end slightly
            // above mFollowSpeed.
            if (mFollowSpeed > 0 && mFollowSeconds > 0 && mSpeed < mFollowSpeed)
            {
                mSpeed += mFollowSpeed * deltaTime / mFollowSeconds;
            }

            if (mSpeed < 0.0001f)
                return;

            // Aims at the target's named attach node. GetPosition falls back to the target's
            // logical position when the node is empty, missing or inactive.
            Vector3 dirNext = mFollow.GetPosition(mFollowAttachNode) - GetPosition(null);
            float distance = dirNext.magnitude;
            dirNext.Normalize();
            if (dirNext.sqrMagnitude < 0.1f)
                return;

            SetDirection(dirNext);
            SetPosition(GetPosition(null) + dirNext * Mathf.Min(mSpeed * deltaTime, distance));
        }

        /// <summary>
        /// The type checks are independent ifs rather than a switch, so unmatched types do nothing.
        /// OnLoadTurret can call this again with an event already dispatched.
        /// </summary>
        protected virtual void DispatchEvent(ReplayEvent replay, float passedSeconds)
        {
            if (replay == null)
                return;


            if (replay.type == ReplayType.DestroyObject)
            {
                // Once dead, both this Update and the base Update return at once, so no further
                // events or motion are processed.
                dead = true;

            }

            if (replay.type == ReplayType.Position)
            {
                ReplayEventPosition re = replay as ReplayEventPosition;
                if (re != null)
                    SetPosition(re.position);
            }

            if (replay.type == ReplayType.Direction)
            {
                ReplayEventDirection re = replay as ReplayEventDirection;
                if (re != null)
                {
                    // The event's seconds give the turning time used by SetDestDirection.
                    float seconds = re.seconds;
                    // rewind
                    if (passedSeconds > re.time + 2.0f)
                        seconds = 0;
                    SetDestDirection(re.direction, seconds);
                }
            }

            if (replay.type == ReplayType.Scale)
            {
                ReplayEventScale re = replay as ReplayEventScale;
                if (re != null)
                    SetScale(re.scale);
            }


            if (replay.type == ReplayType.ShowGameObject)
            {
                Show(replay as ReplayEventShowGameObject);                
            }

            if (replay.type == ReplayType.IsMoving)
            {
                ReplayEventIsMoving evtMoving = replay as ReplayEventIsMoving;
                mIsMoving = evtMoving.isMoving;

                if (!mIsMoving)
                {
                    // Clearing the keyframe time makes Move search afresh from mIndex when
                    // movement resumes.
                    mNextPositionTime = -1f;
                }
            }

            if (replay.type == ReplayType.PlayMusic)
            {
                ReplayEventPlayMusic evtMusic = replay as ReplayEventPlayMusic;
                AudioManager.Sington().PlayMusic(evtMusic.assetID,evtMusic.removeOtherMusic);
            }

            if (replay.type == ReplayType.PlaySound)
            {
                ReplayEventPlaySound evtSound = replay as ReplayEventPlaySound;
                AudioManager.Sington().PlaySound(evtSound.assetID, evtSound.position, 
                    null, evtSound.replay);
            }

            if (replay.type == ReplayType.Speed)
            {
                ReplayEventSpeed replayEventSpeed = replay as ReplayEventSpeed;
                if (replayEventSpeed != null)
                    this.mSpeed = replayEventSpeed.speed;
            }

            if (replay.type == ReplayType.BattleScore)
            {

            }

            if (replay.type == ReplayType.Star)
            {

                ReplayEventStar replayEvt = replay as ReplayEventStar;
                // Star and GoldGrog events are forwarded to the replay UI when it is open.
                AUIGameReplay replayUI = AUIManager.Sington().Get(FrameDefine.UIGameReplay) as AUIGameReplay;
                if (replayUI != null)
                {
                    replayUI.Update(replayEvt);
                }
            }

            if (replay.type == ReplayType.GoldGrog)
            {

                ReplayEventGoldGrog replayEvt = replay as ReplayEventGoldGrog;
                AUIGameReplay replayUI = AUIManager.Sington().Get(FrameDefine.UIGameReplay) as AUIGameReplay;
                if (replayUI != null)
                {
                    replayUI.Update(replayEvt);
                }
                else
                {
                    // When the UI is not open, the GoldGrog event is stored in
                    // AUIGameReplay.initData instead.
                    AUIGameReplay.initData = replayEvt;
                }
            }

            if (replay.type == ReplayType.TurretTarget)
            {
                ReplayEventTurretTarget replayEvt = replay as ReplayEventTurretTarget;
                // The target is resolved by client id through the owning replay and may be null.
                ReplayObjectBase targetObj = mReplay.Get(replayEvt.targetClientID);
                mReplayEventTurretTarget = null;
                if (mGO != null)
                {
                    // The target exists but its model has not loaded, so the event is held and
                    // dispatched again from the target's load callback.
                    if (targetObj != null && targetObj.mGO == null)
                    {
                        mReplayEventTurretTarget = replayEvt;
                        targetObj.OnLoadCallback += OnLoadTurret;
                    }
                    else
                    {
                        // A null target leaves t null, which clears the target of every turret
                        // under this model.
                        Transform t = null;
                        if (targetObj != null && targetObj.mGO != null)
                        {
                            t = targetObj.mGO.transform;
                        }
                        Turret[] turrets = mGO.GetComponentsInChildren<Turret>();
                        if (turrets != null)
                        {
                            foreach (Turret turret in turrets)
                            {
                                if (turret != null)      
                                    turret.Target = t;
                            }
                        }
                    }
                }
                else
                {
                    // This object's own model is not loaded yet, so turrets can't be found; the
                    // event waits for this object's load callback.
                    mReplayEventTurretTarget = replayEvt;
                    OnLoadCallback += OnLoadTurret;
                }
            }


            if (replay.type == ReplayType.PickUpObjectDrop)
            {
                ReplayEventPickUpObjectDrop replayEvt = replay as ReplayEventPickUpObjectDrop;
                mPickUpObjectDrop = replayEvt;
                // The last timer is set equal to the start timer so the first DropMoveUpdate sees
                // no false crossing of zero.
                mPickUpObjectDropTimer = replayEvt.startTimer;
                mPickUpObjectDropLastTimer = mPickUpObjectDropTimer;
                SetPosition(replayEvt.startPos);
            }
            #region Follow
            if(replay.type == ReplayType.Follow)
            {
                ReplayEventFollow replayEvt = replay as ReplayEventFollow;
                // The follow target is looked up by client id in the owning replay.
                mFollow = mReplay.Get(replayEvt.targetClientID);
                mFollowAttachNode = replayEvt.attachNode;
            }
            #endregion
            #region MoveToDestination

            if (replay.type == ReplayType.MoveToDestination)
            {
                ReplayEventMoveToDestination replayEvt = replay as ReplayEventMoveToDestination;
                mMoveToDestination = replayEvt;
                // Measured from the current position, so the ballistic pitch starts at full
                // strength.
                mBallisticDistance = (mMoveToDestination.position - GetPosition(null)).magnitude;
            }
            #endregion

            if (replay.type == ReplayType.FollowSpeed)
            {
                ReplayEventFollowSpeed replayEvt = replay as ReplayEventFollowSpeed;
                mFollowSpeed = replayEvt.speed;
                mFollowSeconds = replayEvt.seconds;
            }

            if (replay.type == ReplayType.SetColor)
            {
                ReplayEventSetColor replayEvt = replay as ReplayEventSetColor;
                SetColor(replayEvt);
            }
        }        

        /// <summary>
        /// The base instantiates the model and applies state first; materials are then collected so
        /// later SetColor events reach the new model.
        /// </summary>
        protected override void OnLoad(string strName, UnityEngine.Object obj)
        {
            base.OnLoad(strName, obj);
            GetModelShader();
        }

        /// <summary>
        /// Each name/colour pair is applied to every collected material that has a property with
        /// that name. It does nothing before a model has loaded.
        /// </summary>
        void SetColor(ReplayEventSetColor info)
        {
            if (mMaterialList.Count == 0 || info == null || info.listNameColor.Count == 0)
                return;

            for (int j = 0; j < mMaterialList.Count; j++)
            {
                Material mat = mMaterialList[j];
                for (int i = 0; i < info.listNameColor.Count; i++)
                {
                    ReplayEventSetColor.NameColor nameColor = info.listNameColor[i];
                    if (mat.HasProperty(nameColor.name))
                        mat.SetColor(nameColor.name, nameColor.color);
                }
            }
        }

        /// <summary>
        /// Searches inactive children too. Renderer.materials gives this renderer its own material
        /// instances, so colour changes stay off the shared assets.
        /// </summary>
        void GetModelShader()
        {
            mMaterialList.Clear();
            if (mGO == null)
                return;

            Renderer[] renders = mGO.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            Material[] meterials = null;
            foreach (Renderer re in renders)
            {
                if (re != null)
                {
                    meterials = re.materials;
                    foreach (Material m in meterials)
                    {
                        if (m != null)
                        {
                            if(m.HasProperty("_Tint"))
                                mMaterialList.Add(m);
                            else if(m.HasProperty("_Color"))
                                mMaterialList.Add(m);
                        }
                    }
                }
            }

            renders = mGO.GetComponentsInChildren<MeshRenderer>(true);
            foreach (Renderer re in renders)
            {
                if (re != null)
                {
                    meterials = re.materials;
                    foreach (Material m in meterials)
                    {
                        if (m != null)
                        {
                            if(m.HasProperty("_Tint"))
                                mMaterialList.Add(m);
                            else if(m.HasProperty("_Color"))
                                mMaterialList.Add(m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches the held turret event again at the current replay time. By then the waiting
        /// model has loaded, so the event takes the direct targeting path.
        /// </summary>
        protected void OnLoadTurret(ReplayObjectBase obj)
        {
            DispatchEvent(mReplayEventTurretTarget, mReplay != null ? mReplay.passedSeconds : 0f);
        }

        /// <summary>
        /// Drop animation lasting 1.5 seconds: the object slides toward destPos while its height
        /// bounces, then snaps onto destPos.
        /// </summary>
        private void DropMoveUpdate(float deltaTime)
        {
            // At 1.5 s the drop ends. Clearing mPickUpObjectDrop hands control back to the
            // keyframed Move branch in Update.
            if (mPickUpObjectDropTimer >= 1.5f)
            {
                SetPosition(mPickUpObjectDrop.destPos);
                mPickUpObjectDropTimer = 0;
                mPickUpObjectDrop = null;
                return;
            }

            mPickUpObjectDropLastTimer = mPickUpObjectDropTimer;
            mPickUpObjectDropTimer += deltaTime;

            // The timer crossed zero this frame. A sky drop jumps horizontally onto the
            // destination at that point, so it only falls vertically.
            if (mPickUpObjectDropLastTimer < 0 && mPickUpObjectDropTimer >= 0)
            {
                if (mPickUpObjectDrop.dropFromSky)
                    mPosition = mPickUpObjectDrop.destPos;
            }

            if (mPickUpObjectDropTimer > 0)
            {
                // Lerps from the current position each frame with factor timer/1.5, so the
                // approach compounds and closes faster than linear.
                this.mPosition = Vector3.Lerp(mPosition, mPickUpObjectDrop.destPos, mPickUpObjectDropTimer / 1.5F);

                float max = 0;
                float deltaY = 0;
                if (mPickUpObjectDrop.dropFromSky)
                {
                    max = 50;
                    if (mPickUpObjectDropTimer > 0.75f)
                        max = 3f;
                    if (mPickUpObjectDropTimer < 0.375f)
                        deltaY = 1;
                    else
                        deltaY = GetDeltaY(mPickUpObjectDropTimer);
                }
                else
                {
                    max = 8;
                    if (mPickUpObjectDropTimer > 0.75f)
                        max = 3f;
                    deltaY = GetDeltaY(mPickUpObjectDropTimer);
                }
                // The height is an absolute y of max*|sin(WMIGA*t)|, not an offset from destPos.
                // For example, a ground drop at t=0.2 gives 8*|sin(0.835)| ≈ 5.9. After 0.75 s the
                // ceiling falls to 3 for a smaller bounce, and sky drops hold the full 50 until
                // 0.375 s.
                float yMax = max * deltaY;
                SetPosition(new Vector3(this.mPosition.x, yMax, this.mPosition.z));
            }
        }

        const float WMIGA = 4.1762004f;
        /// <summary>
        /// 获取上下波动的值
        /// </summary>
        private float GetDeltaY(float time)
        {
            // Always in [0, 1]; it is the scale factor applied to the drop's height ceiling.
            return Mathf.Abs(Mathf.Sin(WMIGA * time));
        }
    }
}
