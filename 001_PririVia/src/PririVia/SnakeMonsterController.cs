/*
 * Drives a chain of monster controllers that follow a head actor owned by this controller. Each
 * Update does one of two things. While any segment is magnet-attracted, it pins the head to the
 * first segment. Otherwise the first segment steers the head during an active, unpaused battle,
 * and every segment is then laid along the move trail. The trail gains a point whenever the head's
 * direction changes. Init must run before Update, Reset or the list methods, which assume the list
 * exists. Segments are matched by reference, and their list order decides their trail slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using PririVia;

namespace PririVia
{
    public class SnakeMonsterController : Controller
    {
        private SnakeMonster mSnake;
        /// <summary>
        /// Ordered segments. Index 0 is the captain whose movement decides where the head goes, and
        /// each index picks the matching slot from the trail.
        /// </summary>
        private List<MonsterController> mMonsterCtrlList;

        /// <summary>
        /// Holds head positions and directions recorded at each direction change; segment placement
        /// samples it.
        /// </summary>
        public MoveTrail mMoveTrail = new MoveTrail();
        public Vector3 mCurrentForward = new Vector3(0, 0, 0);
        public Vector3 mNewForward = new Vector3(0, 0, 0);

        private bool mIncludedAsEnemy = false;

        /// <summary>
        /// Set from the battle timer when AIChangeDirection turns the head.
        /// </summary>
        private float mLastChangedSec;

        public List<MonsterController> MonsterCtrlList
        {
            get { return mMonsterCtrlList; }
        }

        public bool IncludedAsEnemy
        {
            get { return mIncludedAsEnemy; }
            set { mIncludedAsEnemy = value; }
        }

        public override void Init()
        {
            // The actor and the list are created only on the first Init, so a repeated Init keeps
            // the existing head and segments.
            if (null == mSnake)
            {
                mSnake = new SnakeMonster(FireEngine.FireActorIDProducer.AwardGUID(), ActorCtrlMgr.Sington().mCommandCacheID);
            }

            if (null == mMonsterCtrlList)
            {
                mMonsterCtrlList = new List<MonsterController>();
            }

            // Seeds the trail with the head's current position and direction; adds nothing if the
            // head has no GameObject yet.
            OnDirectionChanged(GetDirection());
        }

        public override void Destroy()
        {
            if (null != mSnake)
            {
                mSnake.Destroy();
            }
            mSnake = null;

            if (null != mMonsterCtrlList)
            {
                mMonsterCtrlList.Clear();
            }
            mMonsterCtrlList = null;

            // Because mSnake is already null, neither this reset to the right direction nor
            // ResetMoveTrail adds a trail point, which leaves the trail empty.
            SetDirection(Global.DirEnumToVector(EnumDirection.RIGHT));

            ResetMoveTrail();

        }

        public override void Update()
        {
            base.Update();

            // All work is skipped without a head GameObject or while disabled, but LateUpdate
            // below still runs every frame.
            if (null != mSnake && null != mSnake.GameObject && IsEnable())
            {
                // While a segment is being pulled by the magnet skill, the head just follows the
                // first segment and no segment is placed from the trail.
                if (IsInAttractedByMagcSkill())
                {
                    if (mMonsterCtrlList.Count > 0 && null != mMonsterCtrlList[0])
                    {
                        mSnake.SetPosition(mMonsterCtrlList[0].GetPosition());
                    }
                }
                else
                {

                    mSnake.Update();

                    // Steering only happens once the battle has started, is not paused and has not
                    // ended; segment placement continues regardless.
                    if (BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause() && !BattleMgr.Sington().IsBattleEnded)
                    {
                        MoveUpdate();
                    }

                    SetMonstersLocation();

                }
                
            }

            LateUpdate();

        }

        public void SetResourceName(string resName)
        {
            if (null != mSnake && null != mSnake.GameObject)
            {
                mSnake.GameObject.name = resName;
            }
        }

        public void ResetMoveTrail()
        {
            mMoveTrail.Clear();
            // Leaves the trail with a single point at the head's current position and direction,
            // provided the head GameObject exists.
            OnDirectionChanged(GetDirection());
        }

        public void Reset()
        {
            // Assumes Init has run; the list is null before Init and after Destroy.
            mMonsterCtrlList.Clear();
            ResetMoveTrail();
        }

        public bool AddMonsterToSnake(MonsterController ctrl)
        {
            // Appends without a duplicate check, so the same controller can fill two slots; the
            // result is always true.
            mMonsterCtrlList.Add(ctrl);
            return true;
        }

        public void ClearSnake()
        {
            // Segments are disabled before the list is emptied, so they stay disabled and are no
            // longer moved by this snake.
            this.Enable(false);

            for (int i = 0; i < mMonsterCtrlList.Count; i++)
            {
                mMonsterCtrlList[i].Enable(false);
            }

            mMonsterCtrlList.Clear();
        }

        public void DisplayAndEnableSnakeMonster(bool flag)
        {
            // Visibility is set only on the segments, not on the head.
            this.Enable(flag);

            for (int i = 0; i < mMonsterCtrlList.Count; i++)
            {
                mMonsterCtrlList[i].Enable(flag);
                mMonsterCtrlList[i].SetVisible(flag);
            }
        }

        public int GetMonsterIndexInSnake(MonsterController ctrl)
        {
            if (null == mMonsterCtrlList || mMonsterCtrlList.Count == 0)
            {
                return -1;
            }

            int i = 0;
            for (i = 0; i < mMonsterCtrlList.Count; ++i)
            {
                if (mMonsterCtrlList[i] == ctrl)
                {
                    break;
                }
            }

            // When nothing matches, the loop ends with i equal to Count, which becomes -1.
            if (i >= mMonsterCtrlList.Count)
                i = -1;

            return i;
        }

		public void RemoveMonsterFromSnake(MonsterController ctrl)
        {
            if(null == mMonsterCtrlList || mMonsterCtrlList.Count == 0)
            {
                return ;
            }

            // Removes only the first matching reference; later segments shift forward one trail
            // slot.
            mMonsterCtrlList.Remove(ctrl);
            return ;
        }

		public void RemoveAllMonstersFromSnake()
        {
            if(null == mMonsterCtrlList || mMonsterCtrlList.Count == 0)
            {
                return ;
            }

            mMonsterCtrlList.Clear();       
        }

        private void MoveUpdate()
        {
            if (mMonsterCtrlList.Count > 0 && null != mMonsterCtrlList[0])
            {
                // The captain gets the head's position and forward vector. A true result means the
                // head takes the captain's next direction and position this frame.
                bool bIsWall = mMonsterCtrlList[0].CaptainSnakeMonsterMoveUpdate(mSnake.GetPosition(), mSnake.GameObject.transform.forward);
                if (bIsWall) 
                {
                    // A turn time of 0, plus setting the transform forward directly, makes the
                    // head face the new direction at once.
                    SetDestDirection(mMonsterCtrlList[0].mNextSnakeDirection, 0.0f);
                    mSnake.GameObject.transform.forward = mMonsterCtrlList[0].mNextSnakeDirection;

                    Vector3 newPosition = mMonsterCtrlList[0].mNextSnakePosition;
                    SetPosition(newPosition);
                }
            }
            
        }

        private void AIChangeDirection()
        {
            int turnCount = 0;
            // Adds 1 or 3 with equal chance and never 2. The wrap assumes direction values 1 to 4:
            // from 3, adding 3 gives 6, which wraps to 2.
            if (BattleMgr.Sington().RandomNumber >= 0.5f)
            {
                turnCount = 1;
            }
            else
            {
                turnCount = 3;
            }

            int nDir = Global.VectorToDirEnum(GetDirection());
            nDir += turnCount;

            if (nDir > 4)
            {
                nDir = nDir - 4;
            }

            SetDirection(Global.DirEnumToVector(nDir));

            mLastChangedSec = BattleMgr.Sington().Timer;
        }

        private bool IsInAttractedByMagcSkill()
        {
            for (int index = 0; index < mMonsterCtrlList.Count; ++index)
            {
                MonsterController monsterController = mMonsterCtrlList[index];
                if (null != monsterController && null != monsterController.GetGameObject() 
                    && monsterController.mInAttractedByMagcSkill == true)
                {
                    return true;
                }

            }

            return false;
        }

        private void SetMonstersLocation()
        {
            if (null == mMonsterCtrlList || mMonsterCtrlList.Count <= 0)
            {
                return;
            }

            PositionDirection pd = new PositionDirection();
            // The head's current transform position and direction form the newest point passed to
            // the trail lookup.
            pd.mPosition = mSnake.GameObject.transform.position;
            pd.mDirection = GetDirection();

            // The result is indexed by segment position below, so it must hold at least one entry
            // per segment.
            List<PositionDirection> pdList = mMoveTrail.Get(pd, mMonsterCtrlList.Count, 5.0f);

            for (int i = 0; i < mMonsterCtrlList.Count; ++i)
            {
                MonsterController mController = mMonsterCtrlList[i];
                // Skipped segments still use up index i, so each segment keeps its own trail slot.
                if (mController == null || mController.IsActorReady() == false || null == mController.GetGameObject())
                {
                    continue;
                }

                Vector3 mPosition = pdList[i].mPosition;
                float dampTime = 0.02f;
                // Velocity starts at zero on every call, so SmoothDamp carries no speed over from
                // the previous frame.
                Vector3 velocity = Vector3.zero;
                Vector3 newPosition = mPosition;
                // A sinking segment keeps its own height and follows the trail only horizontally.
                if (mController.InSink)
                {
                    newPosition = new Vector3(mPosition.x, mController.GetPosition().y, mPosition.z);
                }
                mController.SetPosition(Vector3.SmoothDamp(mController.GetPosition(), newPosition, ref velocity, dampTime, 200f));

                mController.SetDestDirection(pdList[i].mDirection, 0.3f);
                // The Slerp factor is 20 times the frame time. At 0.02 s it moves 40% toward the
                // trail direction; at 0.05 s or longer it is clamped to 1 and snaps fully.
                mController.SetRotation(Quaternion.Slerp(mController.GetRotation(), Quaternion.LookRotation(pdList[i].mDirection), 20f * BattleMgr.Sington().FrameDeltaTime));
            }
        }

        public Vector3 GetMonsterPosition(MonsterController monsterController)
        {
            // Returns this controller's own position when there are no segments or the given
            // controller is not in the list.
            if (null == mMonsterCtrlList || mMonsterCtrlList.Count <= 0)
            {
                return GetPosition();
            }

            PositionDirection pd = new PositionDirection();
            pd.mPosition = mSnake.GameObject.transform.position;
            pd.mDirection = GetDirection();

            // Uses the same lookup as SetMonstersLocation, so the slot returned matches where that
            // segment is pulled this frame.
            List<PositionDirection> pdList = mMoveTrail.Get(pd, mMonsterCtrlList.Count, 5.0f);

            for (int i = 0; i < mMonsterCtrlList.Count; ++i)
            {
                MonsterController mController = mMonsterCtrlList[i];
                if (mController == monsterController)
                {
                    return pdList[i].mPosition;
                }
            }

            return GetPosition();
        }

        private bool MapEdgeDection()
        {
            // Probes one unit ahead along the normalized direction, truncating x and z to a grid
            // cell.
            Vector3 waylPosition  =mSnake.GameObject.transform.position+ GetDirection();
            CPoint2D p = new CPoint2D( (int)waylPosition.x , (int)waylPosition.z );

            // A zero value on the snake layer for that cell counts as blocked, and the head turns.
            if (IfNextPointInvalid(p))
            {
                SetDirection(Global.ChangeDirection(GetDirection(), true));

                if ((BattleMgr.Sington().Timer - mLastChangedSec) < 1.0f)
                {
                    mLastChangedSec = BattleMgr.Sington().Timer;
                }

                return true;
            }

            return false;  
        }

        bool IfNextPointInvalid(CPoint2D p)
        {
            return ThroughFigureModle.Sington().GetCurrentPointData(  p, ThroughFigureMask.SnakeMonsterLayer ) == 0 ;
        }

        protected override FireEngine.FireActor GetActor()
        {
            return mSnake;
        }

        private void OnDirectionChanged(Vector3 direction)
        {
            // The parameter is not read. The current direction is used instead, so this must run
            // after base.SetDirection has stored the new value.
            if (null != mSnake && null != mSnake.GameObject && null != mSnake.GameObject.transform)
            {
                mSnake.GameObject.transform.forward = GetDirection();
                PositionDirection pd = new PositionDirection();
                pd.mPosition = mSnake.GameObject.transform.position;
                pd.mDirection = GetDirection();
                mMoveTrail.Add(pd);
            }
        }

        public override void SetDirection(Vector3 dir)
        {
            dir.Normalize();
            // Compared with a 0.0001 tolerance before the new value is stored, so tiny differences
            // add no trail point.
            bool bChanged = !Global.IsEqual(mDirection, dir, 0.0001f);
            base.SetDirection(dir);
            if (bChanged)
            {
                OnDirectionChanged(mDirection);
            }
        }
    }
}
