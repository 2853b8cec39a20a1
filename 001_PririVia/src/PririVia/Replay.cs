/*
 * Plays back a recorded battle. Init copies the per-object event lists from a ReplayStream and
 * sets the clock to the stream's start time, and each Update call advances that clock by the frame
 * time scaled by speedRatio. On each tick, objects whose first event is a CreateObject inside the
 * elapsed window are built as a ReplayObject or a ReplayFleet, every live object is advanced, and
 * dead ones are destroyed. Once the clock reaches endBattleSeconds, the finish callback runs. Init
 * calls Release first, so one Replay can be reused for another stream, and Get lets objects find
 * each other, including ships inside fleets.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PririVia
{
    public class Replay
    {
        public bool pause = false;
        public float passedSeconds = 0.0f;
        public float endBattleSeconds = 0.0f;
        public float speedRatio = 1.0f;

        private float mStartBattleSeconds = 0;
        /// <summary>
        /// Clock value at the end of the previous tick; it is the lower bound of the window in
        /// which creation events are matched.
        /// </summary>
        private float mLastCheckSeconds = 0;
        /// <summary>
        /// Ids of objects found dead during Update, destroyed at the end of the same tick; only
        /// Release empties the list.
        /// </summary>
        public List<ulong> removeObjectList = new List<ulong>();

        /// <summary>
        /// Event data per object id. Destroy removes an id's entry here too, so a destroyed object
        /// can never be recreated on a later tick.
        /// </summary>
        private Dictionary<ulong, ReplayObjectInfo> mReplayObjectInfoDic = new Dictionary<ulong, ReplayObjectInfo>();
        /// <summary>
        /// Live objects, keyed by the same ids as the event data.
        /// </summary>
        private Dictionary<ulong, ReplayObject> mReplayObjectDic = new Dictionary<ulong, ReplayObject>();

        private VoidDelegate mOnFinish;
        private bool mFinish = false;

        public Replay()
        {

        }

        public void Init(ReplayStream stream, VoidDelegate onFinish = null)
        {
            // Release also clears mOnFinish, so the callback has to be stored after this call and
            // not before.
            Release();

            mOnFinish = onFinish;

            mStartBattleSeconds = stream.GetStartBattleSeconds();
            endBattleSeconds = stream.GetEndBattleSeconds();
            // The dictionary itself is copied, so removals made by Destroy leave the stream's own
            // dictionary intact; the info objects are shared.
            mReplayObjectInfoDic = new Dictionary<ulong, ReplayObjectInfo>(stream.mReplayObjectInfoDic);

            // The clock starts at the stream's start time, not zero, so event times are compared
            // as absolute battle seconds.
            passedSeconds = mStartBattleSeconds;
        }

        public void Release()
        {
            //remove all objects
            List<ulong> removeList = new List<ulong>();
            // Keys are collected first because Destroy removes entries, and removing from a
            // dictionary while enumerating it throws.
            foreach (KeyValuePair<ulong, ReplayObject> pair in mReplayObjectDic)
            {
                removeList.Add(pair.Key);
            }
            foreach (ulong id in removeList)
            {
                Destroy(id);
            }

            mReplayObjectInfoDic.Clear();
            mReplayObjectDic.Clear();

            mStartBattleSeconds = 0;
            endBattleSeconds = 0;
            removeObjectList.Clear();
            passedSeconds = 0;
            mLastCheckSeconds = 0;
            mFinish = false;
            mOnFinish = null;
            pause = false;
            speedRatio = 1.0f;
        }

        public void Update()
        {
            if (mFinish)
            {
                return;
            }

            if (pause)
            {
                return;
            }

            // Example: a 0.02 s frame at speedRatio 2 advances the clock by 0.04 s.
            float deltaTime = Time.deltaTime * speedRatio;
            passedSeconds += deltaTime;

            foreach (KeyValuePair<ulong, ReplayObjectInfo> pair in mReplayObjectInfoDic)
            {
                if(pair.Value == null || pair.Value.listEvent == null || pair.Value.listEvent.Count <= 0)
                {
                    continue;
                }
                // An object is created when its first event time t satisfies mLastCheckSeconds <=
                // t <= passedSeconds; e.g. last 10.00, now 10.04, event at 10.02. Release sets
                // mLastCheckSeconds to 0, so on the first tick every object created at or before
                // the start time appears at once. Both bounds are inclusive, so a boundary time
                // matches two ticks; Create ignores ids that are already live.
                if (passedSeconds >= pair.Value.listEvent[0].time && mLastCheckSeconds <= pair.Value.listEvent[0].time
                    && pair.Value.listEvent[0].type == ReplayType.CreateObject)
                {
                    Create(pair.Key);
                }
            }

            foreach (KeyValuePair<ulong, ReplayObject> pair in mReplayObjectDic)
            {
                ReplayObject obj = pair.Value;
                if (obj == null)
                {
                    continue;
                }

                obj.Update(deltaTime, passedSeconds);

                if (obj.dead)
                {
                    // Queued instead of destroyed here, because removing from mReplayObjectDic
                    // during this foreach would throw.
                    removeObjectList.Add(pair.Key);
                }
            }

            foreach (ulong id in removeObjectList)
            {
                Destroy(id);
            }

            mLastCheckSeconds = passedSeconds;

            // Finish fires once, after the frame's events (the last ones included) are applied.
            // mFinish then blocks further updates until Release or Init.
            if (passedSeconds >= endBattleSeconds)
            {
                mFinish = true;

                if (mOnFinish != null)
                {
                    mOnFinish();
                }
            }
        }

        /// <summary>
        /// A direct id lookup comes first. Otherwise each fleet is searched for a member with that
        /// clientID, and that member's ship is returned; if neither matches, the result is null.
        /// </summary>
        public ReplayObjectBase Get(ulong id)
        {
            ReplayObject item = null;

            if(mReplayObjectDic.TryGetValue(id, out item))
            {
                return item;
            }
            else
            {
                foreach (KeyValuePair<ulong, ReplayObject> pair in mReplayObjectDic)
                {
                    if (pair.Value == null)
                    {
                        continue;
                    }

                    ReplayFleet fleet = pair.Value as ReplayFleet;
                    if (fleet != null)
                    {
                        ReplayFleetMember member = fleet.GetMember(id);
                        if (member != null)
                        {
                            return member.ship;
                        }
                    }
                }
            }

            return null;
        }

        private void Create(ulong id)
        {
            ReplayObjectInfo replayObjectInfo = null;
            mReplayObjectInfoDic.TryGetValue(id, out replayObjectInfo);

            // The call is skipped when the id has no event data or is already live.
            if (replayObjectInfo == null || mReplayObjectDic.ContainsKey(id) == true)
            {
                return;
            }

            ReplayEventCreateObject ce = replayObjectInfo.GetCreateInfo();
            if (ce == null)
            {
                return;
            }

            ReplayObject replayObject = null;
            // objType 0 gives a plain ReplayObject; any other value gives a fleet.
            if (ce.objType == 0)
            {
                replayObject = new ReplayObject(this);
            }
            else
            {
                replayObject = new ReplayFleet(this);
            }

            replayObject.Init(replayObjectInfo);

            mReplayObjectDic[id] = replayObject;
        }

        private void Destroy(ulong id)
        {
            ReplayObject item = null;
            mReplayObjectDic.TryGetValue(id, out item);
            if (item != null)
            {
                item.Destroy();
                mReplayObjectDic.Remove(id);
            }

            // Removing the event data as well keeps the creation check in Update from rebuilding
            // this object.
            mReplayObjectInfoDic.Remove(id);
        }

    }
}
