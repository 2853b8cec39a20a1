/*
 * Turns a replay object into a snake-like fleet of ships. The fleet follows its recorded position
 * and direction, and its members trail behind it along the path it has taken. Each change of
 * direction adds a point to a MoveTrail, and on every visual refresh the trail gives one position
 * and direction per member, plus a height offset from a sine wave that travels down the line.
 * Member lists, look-at targets and visibility arrive as replay events. Members' ship models are
 * then switched between head, body, tail or single captain form and linked by hitch objects; a
 * wake is parented to the first ship and a wave follower tracks the last. Assets load through
 * callbacks, so each callback repeats the attachment step in case members arrived first. A camera
 * dolly can also follow the fleet.
 */
using UnityEngine;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
    public class ReplayFleet : ReplayObject
    {
        /// <summary>
        /// The three constants feed GetDeltaY: amplitude, time factor and per-member phase step.
        /// Mathf.Sin takes radians, so the phase step is 45 radians.
        /// </summary>
        private const float MARGIN = 0.6f;
        private const float WMIGA = 1.5f;
        private const float SIGA = 45.0f;

        /// <summary>
        /// Latest replay clock, saved in Update so GetDeltaY can use it during UpdateGameObject.
        /// </summary>
        private float mPassedSeconds;

        private GameObject mTrailWave;
        private GameObject mTrailWaveTail;
        private WaveFollower mWaveFollower;

        private GameObject mBattleDollyObject;
        private Transform mBDCameraAttachTransform;

        private bool mCameraFollow;

        /// <summary>
        /// Order matters. Index 0 is the head and the last entry is the tail; the same index picks
        /// a member's trail slot and its hitch pairing.
        /// </summary>
        private List<ReplayFleetMember> mMemberList = new List<ReplayFleetMember>();

        private MoveTrail mMoveTrail = new MoveTrail();

        /// <summary>
        /// OnHitchBundleLoaded fills this with five hitches. Hitch i joins member i to member i +
        /// 1.
        /// </summary>
        private List<HitchAttach> mHitchObjectList = new List<HitchAttach>();

        private Vector3 mLastCameraPos = Vector3.zero;

        public ReplayFleet(Replay replay)
            :base(replay)
        {

        }

        public override void Init(ReplayObjectInfo info)
        {
            // GetAsset takes callbacks, so the hitches, wake and wave follower can appear after
            // members already exist.
            base.Init(info);

            mMemberList.Clear();

            FireResMgr.Sington().GetAsset("HitchSetup", OnHitchBundleLoaded);
            FireResMgr.Sington().GetAsset("EffectShipWake", OnLoadTrailWave);
            FireResMgr.Sington().GetAsset("EffectShipFollower", OnLoadTrailWaveFollower);
            mBattleDollyObject = GameObject.Find("BattleCameraDolly");
            // If the dolly or its CameraFOV child is missing, an error is logged and
            // CameraMoveUpdate does nothing.
            if (mBattleDollyObject != null)
            {
                CameraFOV cameraFOV = mBattleDollyObject.GetComponentInChildren<CameraFOV>();
                if (cameraFOV != null)
                {
                    mBDCameraAttachTransform = cameraFOV.gameObject.transform;
                }
                else
                {
                    Debug.LogError("Error!!!!!!!!!!!!!Can not find FOV Script on BattleDolly Object!!!!!");
                }
            }
            else
            {
                Debug.LogError("Error!!!!!!!!!!!!!!!!!Can not find BattleDolly Object!!!!!");
            }
        }

        public override void Destroy()
        {
            base.Destroy();

            foreach (var member in mMemberList)
            {
                member.Destroy();
            }

            mMemberList.Clear();
            mMoveTrail.Clear();

            foreach(HitchAttach hitchAttach in mHitchObjectList)
            {
                if(hitchAttach != null && hitchAttach.gameObject != null)
                {
                    Object.DestroyObject(hitchAttach.gameObject);
                }
            }
            mHitchObjectList.Clear();
            
            if (mTrailWave != null)
            {
                Object.Destroy(mTrailWave);
                mTrailWave = null;
            }

            if (mTrailWaveTail != null)
            {
                Object.Destroy(mTrailWaveTail);
                mTrailWaveTail = null;
            }

            // The camera callback is removed only if it is still this fleet's, so a handler set by
            // another fleet is left in place.
            if(Game.Sington().MainScript.OnUpdateCamera == CameraMoveUpdate)
            {
                Game.Sington().MainScript.OnUpdateCamera = null;
            }
        }

        public override void SetPosition(Vector3 pos)
        {
            base.SetPosition(pos);
        }

        public override void SetDirection(Vector3 dir)
        {
            // After normalizing, a zero vector stays zero, and the magnitude check below keeps it
            // out of the trail.
            dir.Normalize();

            // A trail point is added only when the direction really changes; it stores the current
            // position, which is where the turn happens.
            if (!Global.IsEqual(mDirection, dir, 0.0001f))
            {
                float magnitude = dir.magnitude;
                if (magnitude > 0.99f && magnitude < 1.01f)
                {
                    PositionDirection positionDirection;
                    positionDirection = new PositionDirection();
                    positionDirection.mPosition = GetPosition();
                    positionDirection.mDirection = dir;
                    positionDirection.mUserData = 0;
                    mMoveTrail.Add(positionDirection);
                }
            }
            base.SetDirection(dir);
        }

        public override void Update(float deltaTime, float passedSeconds)
        {
            base.Update(deltaTime, passedSeconds);
            mPassedSeconds = passedSeconds;
            for (int i = 0; i < mMemberList.Count; i++)
            {
                // Members are advanced after the fleet's own events have been applied for this
                // tick.
                mMemberList[i].Update(deltaTime, passedSeconds);
            }
        }

        protected override void DispatchEvent(ReplayEvent replay, float passedSeconds)
        {
            base.DispatchEvent(replay, passedSeconds);

            if (replay.type == ReplayType.FleetMembers)
            {
                ReplayEventFleetMembers replayEventFleetMembers = replay as ReplayEventFleetMembers;
                if (replayEventFleetMembers != null)
                {
                    List<ReplayFleetMember> listNew = new List<ReplayFleetMember>();

                    int i = 0;
                    // Members are rebuilt by clientID. A matching old member is taken out of the
                    // old list and reused; an unmatched id gets a new member. Example: old [A, B,
                    // C] and event [B, D] give [B, D], with D new and A and C destroyed. If an id
                    // appears twice in the event, the second lookup misses and a new member is
                    // created.
                    for (i = 0; i < replayEventFleetMembers.list.Count; i++)
                    {
                        ReplayFleetMember member = GetMember(replayEventFleetMembers.list[i].clientID, true);
                        if (member == null)
                        {
                            member = new ReplayFleetMember(mReplay);
                        }

                        member.info = replayEventFleetMembers.list[i];
                        member.Load();

                        listNew.Add(member);
                    }

                    // Only old members that were not reused remain here, so destroying all of them
                    // leaves the reused ones untouched.
                    for (i = 0; i < mMemberList.Count; i++)
                    {
                        ReplayFleetMember member = mMemberList[i];
                        if (member != null)
                        {
                            member.Destroy();
                        }
                    }
                    mMemberList.Clear();

                    mMemberList = listNew;
                }
            }
            else if (replay.type == ReplayType.FleetMemberLookAtPosition)
            {
                ReplayEventFleetMemberLookAtPosition replayEventFleetMemberLookAtPosition = replay as ReplayEventFleetMemberLookAtPosition;
                if (replayEventFleetMemberLookAtPosition != null)
                {
                    ReplayFleetMember member = GetMember(replayEventFleetMemberLookAtPosition.memberID);
                    // Resolved through Replay.Get, so the target can be any replay object or a
                    // ship inside any fleet.
                    ReplayObjectBase lookAt = mReplay.Get(replayEventFleetMemberLookAtPosition.lookAtID);
                    if (member != null && member.character != null && lookAt != null && lookAt.mGO != null)
                    {
                        member.character.SetLookAtPosition(lookAt.mGO.transform.position);
                    }
                }
            }
            else if(replay.type == ReplayType.FleetMemberVisible)
            {
                ReplayEventFleetMemberVisible replayEventFleetMemberVisible = replay as ReplayEventFleetMemberVisible;
                if (replayEventFleetMemberVisible != null)
                {
                    ReplayFleetMember member = GetMember(replayEventFleetMemberVisible.memberID);
                    if(member != null)
                    {
                        // The flag takes effect the next time the member's display is refreshed,
                        // such as in UpdateGameObject.
                        member.visible = replayEventFleetMemberVisible.visible;
                    }
                }
            }

        }

        public override void UpdateGameObject()
        {
            base.UpdateGameObject();

            // With no members there is nothing to place, and UpdateShipModelInFleet is skipped as
            // well.
            if (mMemberList.Count <= 0)
            {
                return;
            }

            PositionDirection head = new PositionDirection();
            head.mPosition = GetPosition();
            head.mDirection = GetDirection();
            // The loop below indexes pdList by member index, so this call has to return at least
            // one entry per member.
            List<PositionDirection> pdList = mMoveTrail.Get(head, mMemberList.Count, 5.0f);

            for (int i = 0; i < mMemberList.Count; i++)
            {
                ReplayFleetMember member = mMemberList[i];
                if (member == null)
                {
                    continue;
                }

                member.UpdateGameObject();
                if (member.ship != null)
                {
                    Vector3 pos = pdList[i].mPosition;
                    // Each member's height is offset by the travelling sine wave.
                    pos.y += GetDeltaY(i);
                    member.ship.SetPosition(pos);
                    member.ship.SetDirection(pdList[i].mDirection);

                    if (member.character.mGO != null)
                    {
                        // The character is reset onto its attach node, and its recorded position
                        // is then taken from the resulting world position.
                        member.character.mGO.transform.localPosition = Vector3.zero;
                        member.character.SetPosition(member.character.mGO.transform.position);
                        member.character.SetDirection(pdList[i].mDirection);
                    }
                }
            }

            //for replay fleet we update ship model of member
            UpdateShipModelInFleet();
        }

        //get specific member, optionally removing it from member list
        public ReplayFleetMember GetMember(ulong memberID, bool removeFromList = false)
        {
            if(mMemberList == null)
            {
                return null;
            }

            // Linear search that returns the first member with this clientID. When asked, it also
            // removes that member from the list, which DispatchEvent uses to mark members as
            // reused.
            for(int i = 0; i < mMemberList.Count; i++)
            {
                ReplayFleetMember member = mMemberList[i];
                if(member != null && member.info != null && member.info.clientID == memberID)
                {
                    if(removeFromList == true)
                    {
                        mMemberList.RemoveAt(i);
                    }
                    return member;
                }
            }

            return null;
        }

        private void OnHitchBundleLoaded(string resName, Object obj)
        {
            GameObject hitchSetup = null;
            HitchAttach hitchAttach = null;

            GameObject goHitchObjectRoot = Util.GetSingleton("RootReplay");

            // Five hitches cover every joint of a fleet with up to six members. In a four-member
            // fleet, hitches 0 to 2 are linked and 3 and 4 keep null nodes.
            for (int i = 0; i < 5; i++)
            {
                hitchSetup = Global.Instantiate(obj) as GameObject;
                if (hitchSetup != null)
                {
                    hitchAttach = hitchSetup.AddComponent<HitchAttach>();
                }
                if(hitchAttach != null)
                {
                    mHitchObjectList.Add(hitchAttach);
                }

                hitchSetup.transform.parent = goHitchObjectRoot != null ? goHitchObjectRoot.transform : null;
                hitchSetup.transform.localPosition = Vector3.zero;
            }

            //for replay fleet we update ship model of member
            UpdateShipModelInFleet();
        }

        //display head body tail in fleet and add hitch attachment
        private void UpdateShipModelInFleet()
        {
            // Nothing happens until both members and hitches exist. This also runs on every
            // UpdateGameObject, so whichever arrives last completes the setup.
            if (mMemberList == null || mMemberList.Count == 0 || mHitchObjectList == null || mHitchObjectList.Count == 0)
            {
                return;
            }

            // All links are cleared first, so hitches left over after the fleet shrinks no longer
            // point at old ships.
            for (int i=0; i<mHitchObjectList.Count; i++)
            {
                mHitchObjectList[i].frontAttachNode = null;
                mHitchObjectList[i].backAttachNode = null;
            }

            //head
            int memberIndex = 0;
            // A lone member shows the captain model. Otherwise index 0 is the head, the last is
            // the tail and the rest are bodies; for example, three members show head, body, tail.
            if (mMemberList.Count == 1)
            {
                mMemberList[memberIndex].DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_CAPTAIN_MODEL);
            }
            else
            {
                mMemberList[memberIndex].DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_HEAD_MODEL);
            }

            //body tail
            for (memberIndex = 1; memberIndex < mMemberList.Count; memberIndex++)
            {
                //tail
                if (memberIndex == (mMemberList.Count - 1))
                {
                    mMemberList[memberIndex].DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_TAIL_MODEL);
                }
                else
                {
                    mMemberList[memberIndex].DisplayShipModel(SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL);
                }

                //attach hitch for ships in fleet
                //ship back and ship front
                if (memberIndex <= mHitchObjectList.Count)
                {
                    if (mHitchObjectList.Count >= memberIndex)
                    {
                        //ship back
                        mHitchObjectList[memberIndex-1].frontAttachNode = mMemberList[memberIndex-1].hitchAttachBack;
                        //ship front
                        mHitchObjectList[memberIndex-1].backAttachNode = mMemberList[memberIndex].hitchAttachFront;
                    }
                }
            }

            //attach wave to head ship and make it head ship's son
            AttachShipWave();
            //attcah wave follower to tail ship and make it tail ship's son
            AttachShipWaveFollower();
        }


        private void OnLoadTrailWave(string strName, Object obj)
        {
            // A reload replaces the wake instance instead of adding a second one.
            if (mTrailWave != null)
            {
                Object.Destroy(mTrailWave);
            }
            mTrailWave = Global.Instantiate(obj) as GameObject;
            
            //if fleet head ship binded wave has been attached
            //it means fleet model updated before wave loaded
            //we need to attach wave again
            AttachShipWave();
        }

        private void OnLoadTrailWaveFollower(string strName, Object obj)
        {
            if (mTrailWaveTail != null)
            {
                Object.Destroy(mTrailWaveTail);
            }
            mTrailWaveTail = Global.Instantiate(obj) as GameObject;

            //if fleet tail ship binded waveFollower has been attached
            //it means fleet model updated before waveFollower loaded
            //we need to attach waveFollower again

            AttachShipWaveFollower();
        }

        //wave will be head ship's son
        //wave will be controlled by ReplayObject's set position and set rotation
        private void AttachShipWave()
        {
            // Only the first member can receive the wake. If its ship model isn't loaded yet,
            // nothing is attached until the next call; without a WakeAttach child, the ship root
            // is used.
            if (mTrailWave != null && mMemberList != null && mMemberList.Count > 0)
            {
                for (int i = 0; i < mMemberList.Count; i++)
                {
                    ReplayFleetMember member = mMemberList[i];
                    if (member != null && member.ship != null)
                    {
                        if (i == 0)
                        {
                            GameObject head = member.ship.mGO;
                            if (head != null)
                            {
                                Transform transform = head.transform.Find("WakeAttach");
                                if (transform == null)
                                {
                                    transform = head.transform;
                                }
                                mTrailWave.transform.parent = transform;
                                mTrailWave.transform.localPosition = Vector3.zero;
                                mTrailWave.transform.localScale = Vector3.one;
                                mTrailWave.transform.localRotation = Quaternion.identity;

                                break;
                            }
                        }
                    }
                }
            }
        }

        //waveFollower will be tail ship's son
        //waveFollower will be controlled by Universe's setSiteTarget
        private void AttachShipWaveFollower()
        {
            // The follower targets the last ship and is unparented, so it moves in world space. A
            // newly found follower deactivates the previous one.
            if (mTrailWaveTail != null && mMemberList != null && mMemberList.Count > 0
                && mMemberList[(mMemberList.Count - 1)] != null && mMemberList[(mMemberList.Count - 1)].ship != null)
            {
                GameObject tail = mMemberList[(mMemberList.Count - 1)].ship.mGO;
                if (tail != null)
                {
                    WaveFollower comp = mTrailWaveTail.GetComponentInChildren<WaveFollower>();
                    if (comp != null)
                    {
                        if(mWaveFollower != null)
                        {
                            mWaveFollower.gameObject.SetActive(false);
                        }
                        mWaveFollower = comp;
                    }

                    if (mWaveFollower != null)
                    {
                        mWaveFollower.target = tail.transform;
                        mWaveFollower.transform.parent = null;
                    }
                }
            }
        }

        //this method will be called by replay's main script
        //make camera's position follow replay's head ship position
        private void CameraMoveUpdate()
        {
            // Runs as the main script's camera update and moves the dolly to the fleet's position.
            // mLastCameraPos ends each call holding the main camera's position.
            if (mBattleDollyObject != null && mBDCameraAttachTransform != null)
            {
                mBattleDollyObject.transform.position = GetPosition();
                if (Global.IsEqual(mLastCameraPos, Vector3.zero, 0.0001f))
                {
                    mLastCameraPos = mBDCameraAttachTransform.position;
                }
                mLastCameraPos = Camera.main.transform.position;
            }
        }

        /// <summary>
        /// The main script holds a single OnUpdateCamera handler, so enabling follow replaces any
        /// other. Disabling clears it only if it is still this fleet's handler.
        /// </summary>
        public void SetCameraFollow(bool follow)
        {
            mCameraFollow = follow;

            if (mCameraFollow == true)
            {
                Game.Sington().MainScript.OnUpdateCamera = CameraMoveUpdate;
            }
            else
            {
                if (Game.Sington().MainScript.OnUpdateCamera == CameraMoveUpdate)
                {
                    Game.Sington().MainScript.OnUpdateCamera = null;
                }
            }
        }

        //make fleet like a snake
        private float GetDeltaY(int index)
        {
            // The result stays within ±0.6. At time 0 the head's offset is 0, and each following
            // member is shifted by 45 radians of phase, so the wave travels along the line as time
            // advances.
            float y = MARGIN * Mathf.Sin(WMIGA * mPassedSeconds - SIGA * index);
            return y;
        }
    }
}
