/*
 * Abstract base for controllers that drive an actor obtained through GetActor, which returns null
 * here until a subclass overrides it. Position, rotation, name, visibility and client ID calls
 * forward to that actor when it exists and otherwise return defaults. Facing is kept as a current
 * vector (mDirection) and a target (mDestDirection): SetDestDirection starts a timed turn that
 * UpdateDirection, run from Update, interpolates each frame. An optional dive-shadow object copies
 * position and rotation and is shown in place of the actor's GameObject. LateUpdate records
 * direction and position events into ReplayStreamRecord under the actor's client ID.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public abstract class BaseController
    {
        protected BaseController()
        {
        }

        public virtual void Init()
        {
        }

        /// <summary>
        /// Nulling the reference after destroying it lets a repeated Destroy call skip the shadow.
        /// </summary>
        public virtual void Destroy()
        {
            if (null != mDiveShadowGO)
            { 
                Object.Destroy(mDiveShadowGO);
                mDiveShadowGO = null;
            }
        }

        public virtual void Update()
        {
            // The base per-frame work is only advancing a pending turn, so overrides must call
            // base.Update to keep turning.
            UpdateDirection();
        }

        #region 移动
        public ControType ControType
        {
            get { return mControType; }
            set { mControType = value; }
        }

        public virtual bool IsEnable()
        {
            return mEnabled;
        }

        public virtual void Enable(bool enable)
        {
            mEnabled = enable;
        }
        #endregion

        /// <summary>
        /// 是否显示潜水镜阴影
        /// </summary>
        public void ShowDiveShadow(bool show)
        {
            mShowDiveShadow = show;

            // Shadow and actor GameObject are shown exclusively: show=true activates the shadow
            // and deactivates the actor's object, and false does the reverse.
            if (mDiveShadowGO != null)
            {
                mDiveShadowGO.SetActive(mShowDiveShadow);
            }

            FireActor actor = GetActor();
            if (actor != null && actor.GameObject != null)
            {
                actor.GameObject.SetActive(!mShowDiveShadow);
            }
        }

        /// <summary>
        /// Every actor-forwarding method below falls back to its default value while this returns
        /// null.
        /// </summary>
        protected virtual FireActor GetActor()
        {
            return null;
        }

        public virtual bool IsActorReady()
        {
            return GetActor() != null;
        }

        public Vector3 MoveOffsetPosition { get; set; }

        public virtual Vector3 GetPosition()
        {
            if (GetActor() != null)
            {
                return GetActor().GetPosition();
            }
            return new Vector3(0.0f, 0.0f, 0.0f);
        }

        public virtual void SetPosition(Vector3 pos)
        {
            if (GetActor() != null)
            {
                // The offset must be taken before the actor moves, or the difference would be
                // zero; e.g. moving from (1,0,0) to (3,0,2) stores (2,0,2). With no actor the
                // offset keeps its old value.
                MoveOffsetPosition = pos - GetActor().GetPosition();
                GetActor().SetPosition(pos);
            }

            if (null != mDiveShadowGO)
            {
                mDiveShadowGO.transform.position = pos;
            }
        }

        public virtual Quaternion GetRotation()
        {
            if (GetActor() != null)
            {
                return GetActor().GetRotation();
            }
            return Quaternion.identity;
        }

        public virtual void SetRotation(Quaternion rotation)
        {
            if (GetActor() != null)
            {
                GetActor().SetRotation(rotation);
            }

            if (null != mDiveShadowGO)
            {
                mDiveShadowGO.transform.rotation = rotation;
            }
        }

        protected void LateUpdate()
        {
            if (GetActor() != null)
            {
                // Direction recording is switched on only around the direction event and off again
                // before the position event is added.
                ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.Direction, true);
                ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventDirection(GetPosition(), mDestDirection, mChangeDirectionLeftTime));
                ReplayStreamRecord.Instance().Enable(GetClientID(), ReplayType.Direction, false);
                ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventPosition(GetPosition()));
            }
        }

        protected void UpdateDirection()
        {
            // Remaining times below 0.0001 count as no turn pending.
            if (mChangeDirectionLeftTime > 0.0001f)
            {
                mChangeDirectionLeftTime -= Time.deltaTime;
                if (mChangeDirectionLeftTime < 0.0001f)
                {
                    mChangeDirectionLeftTime = 0.0f;
                    SetDirection(mDestDirection);
                }
                else
                {
                    // After the subtraction, this is the share of the remaining angle covered this
                    // frame, so the turn ends linearly in time; e.g. 0.3 s left and 0.1 s frames
                    // give 0.1/0.3 = 1/3, then 0.1/0.2 = 1/2, then a snap to the target.
                    float percent = Time.deltaTime / (mChangeDirectionLeftTime + Time.deltaTime);
                    percent = Mathf.Clamp(percent, 0.0f, 1.0f);
                    Quaternion finalQuat = Quaternion.LookRotation(mDestDirection, Vector3.up);
                    Quaternion originalQuat = Quaternion.LookRotation(GetDirection(), Vector3.up);
                    Quaternion tempQuat = Quaternion.Lerp(originalQuat, finalQuat, percent);
                    SetDirection(tempQuat * Vector3.forward);
                }
            }
            if (mChangeDirectionLeftTime < 0.0001f)
            {
                // This public flag is only cleared here, once no turn is pending.
                mNotMoveBeforeChangeDirFinish = false;
            }
        }

        public Vector3 GetDirection()
        {
            return mDirection;
        }

        public virtual void SetDirection(Vector3 dir)
        {
            dir.Normalize();
            // Normalizing a zero vector leaves it zero, so this rejects empty directions.
            if (dir.sqrMagnitude < 0.1f)
            {
                return;
            }

            // 考虑精度
            if ((mDirection - dir).sqrMagnitude < 0.0001f)
            {
                return;
            }

            mDirection = dir;

            if (mChangeDirectionLeftTime < 0.0001f)
            {
                // With no turn pending the target follows the direction; the recursive
                // SetDirection call then returns at the equality check above, so the recursion
                // ends.
                SetDestDirection(mDirection, 0.0f);
            }

            FireActor actor = GetActor();
            if (actor != null)
            {
                actor.SetDirection(GetDirection());
            }
        }

        public Vector3 GetDestDirection()
        {
            return mDestDirection;
        }

        //seconds默认为0.3f,所以下面用到SetDestDirection顺滑转向的功能务必传0
        public virtual void SetDestDirection(Vector3 dir, float seconds = 0.3f)
        {
            dir.Normalize();
            if (dir.sqrMagnitude < 0.1f)
            {
                return;
            }

            // Negative durations are clamped to 0, which means an instant turn.
            float newSeconds = seconds > 0.0f ? seconds : 0.0f;
            if (Global.IsEqual(mDestDirection, dir, 0.0001f))
            {
                // Repeating the current target keeps the shorter remaining time, so a new request
                // never lengthens a turn already in progress; e.g. 0.1 s left plus a request for
                // 0.3 s stays at 0.1 s.
                mChangeDirectionLeftTime = Mathf.Min(mChangeDirectionLeftTime, newSeconds);
            }
            else
            {
                mChangeDirectionLeftTime = newSeconds;
            }

            mDestDirection = dir;

            if (mChangeDirectionLeftTime < 0.0001f)
            {
                // A zero duration applies the target at once instead of waiting for
                // UpdateDirection.
                SetDirection(mDestDirection);
            }
        }

        public virtual GameObject GetGameObject()
        {
            if (GetActor() != null)
            {
                return GetActor().GameObject;
            }
            return null;
        }

        public virtual Transform GetTransform()
        {
            if (GetActor() != null)
            {
                return GetActor().transform;
            }
            return null;
        }

        public virtual Transform GetTransform(string name)
        {
            if (GetActor() != null)
            {
                return GetActor().GetTransform(name);
            }
            return null;
        }

        public virtual string GetName()
        {
            if (GetActor() != null)
            {
                return GetActor().Name;
            }
            return null;
        }

        public virtual void SetName(string name)
        {
            if (GetActor() != null)
            {
                GetActor().Name = name;
            }
        }

        public virtual ulong GetClientID()
        {
            if (GetActor() != null)
            {
                return GetActor().ClientID;
            }
            // 0 stands for no actor; LateUpdate records under this ID.
            return 0;
        }

        public virtual bool GetVisible()
        {
            if (GetActor() != null)
            {
                return GetActor().Visible;
            }
            return false;
        }

        public virtual void SetVisible(bool visible)
        {
            if (GetActor() != null)
            {
                GetActor().Visible = visible;
            }
        }

        public virtual void OnGUI()
        {
            if (GetActor() != null)
            {
                GetActor().OnGUI();
            }
        }

        public virtual float GetSpeed()
        {
            return 0.0f;
        }

        protected ControType mControType = ControType.CT_NONE;

        public bool mNotMoveBeforeChangeDirFinish = false;
        protected float mChangeDirectionLeftTime = 0;

        protected bool mIsMoving = false;
        private bool mEnabled = false;

        /// <summary>
        /// Both start at the DIR_UP direction, so no turn is pending at creation.
        /// </summary>
        protected Vector3 mDirection = Global.DirEnumToVector((int)DirEnum.DIR_UP);
        /// <summary>
        /// Both vectors start equal, so no turn is pending at creation.
        /// </summary>
        protected Vector3 mDestDirection = Global.DirEnumToVector((int)DirEnum.DIR_UP);

        /// <summary>
        /// Never assigned here; a subclass must create it for the shadow logic to have any effect.
        /// </summary>
        protected GameObject mDiveShadowGO = null;
        protected bool mShowDiveShadow = false;
    };
};
