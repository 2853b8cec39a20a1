/*
 * Stores one object's event stream, keyed by clientID, reads and writes it in binary, and filters
 * events as they are recorded. Add drops disabled types and events whose data equals the last
 * accepted event of the same type, tracked per member for two fleet-member types. It also drops
 * position, direction or destination events that the current motion mode makes redundant.
 * mListLastEvent keeps one slot per ReplayType for the last accepted event, which drives both the
 * repeat check and the motion-mode queries. GetCreateInfo exposes the leading CreateObject event
 * that ReplayObject.Init uses.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
    public class ReplayObjectInfo
    {
        public ulong clientID = 0;
        /// <summary>
        /// Events in recorded order; ReplayObject dispatches them in this order by time.
        /// </summary>
        public List<ReplayEvent> listEvent = new List<ReplayEvent>();
        /// <summary>
        /// One slot per ReplayType value, indexed by the type's integer value.
        /// </summary>
        List<ReplayEvent> mListLastEvent = new List<ReplayEvent>();
        /// <summary>
        /// Last accepted look-at event per fleet member id, so repeats are filtered per member
        /// rather than per type.
        /// </summary>
        Dictionary<ulong, ReplayEventFleetMemberLookAtPosition> mDicLastEventFleetMemberLookAtPosition
            = new Dictionary<ulong, ReplayEventFleetMemberLookAtPosition>();
        Dictionary<ulong, ReplayEventFleetMemberVisible> mDicLastEventFleetMemberVisible
            = new Dictionary<ulong, ReplayEventFleetMemberVisible>();

        /// <summary>
        /// Fills every type slot with null so indexing by type is valid, and enables all types for
        /// recording.
        /// </summary>
        public ReplayObjectInfo()
        {
            for (int i = 0, max = (int)ReplayType.Num; i < max; i++)
            {
                mListLastEvent.Add(null);
            }

            for (int i = 0; i < numArray.Length; i++)
            {
                numArray[i] = 0;
            }

            for (int i = 0; i < enableArray.Length; i++)
            {
                enableArray[i] = true;
            }
        }

        /// <summary>
        /// Layout is clientID (ulong), event count (ushort), then each event. The count is written
        /// again after the events by seeking back, so the stream must support seeking. More than
        /// 65535 events makes Convert.ToUInt16 throw OverflowException.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            bw.Write(clientID);
            long la = bw.BaseStream.Position;
            bw.Write(Convert.ToUInt16(listEvent.Count));
            int addCount = 0;
            for (int i = 0; i < listEvent.Count; i++)
            {
                listEvent[i].Write(bw);
            }
            long lb = bw.BaseStream.Position;
            bw.BaseStream.Seek(la, SeekOrigin.Begin);
            bw.Write(Convert.ToUInt16(listEvent.Count + addCount));
            bw.BaseStream.Seek(lb, SeekOrigin.Begin);
        }

        /// <summary>
        /// Events are appended to listEvent. The first event that fails to parse returns false,
        /// leaving the events already read in place.
        /// </summary>
        public bool Read(BinaryReader br, int version)
        {
            // For version 14, y values come from separate PositionY/DirectionY events. Each
            // Position or Direction takes the most recent one, and before any arrives y becomes
            // float.MaxValue.
            float heightY = float.MaxValue;
            float dirY = float.MaxValue;

            clientID = br.ReadUInt64();
            ushort num = br.ReadUInt16();
            for (ushort i = 0; i < num; i++)
            {
                ReplayEvent replayEvent = ReplayEvent.Create(br, version);
                if (replayEvent == null)
                    return false;

                if (version == 14)
                {
                    if (replayEvent.type == ReplayType.PositionY)
                    {
                        ReplayEventPositionY repPos = replayEvent as ReplayEventPositionY;
                        if (repPos != null)
                            heightY = repPos.y;
                    }
                    if (replayEvent.type == ReplayType.Position)
                    {
                        ReplayEventPosition repPos = replayEvent as ReplayEventPosition;
                        if (repPos != null)
                            repPos.position.y = heightY;
                    }
                    if (replayEvent.type == ReplayType.DirectionY)
                    {
                        ReplayEventDirectionY repPos = replayEvent as ReplayEventDirectionY;
                        if (repPos != null)
                            dirY = repPos.y;
                    }
                    if (replayEvent.type == ReplayType.Direction)
                    {
                        ReplayEventDirection repPos = replayEvent as ReplayEventDirection;
                        if (repPos != null)
                            repPos.direction.y = dirY;
                    }
                
                }

                listEvent.Add(replayEvent);
            }

            return true;
        }

        /// <summary>
        /// A positive seconds value overrides the event's own time.
        /// </summary>
        public void Add(ReplayEvent replayEvent, float seconds = -1)
        {
            if (replayEvent == null)
                return;

            // Types switched off in enableArray are never recorded.
            if (!enableArray[(int)replayEvent.type])
                return;

            if (seconds > 0)
                replayEvent.time = seconds;
            ReplayEvent replayEventLast = null;
            int index = (int)(replayEvent.type);
            if (index >= 0 && index < mListLastEvent.Count)
                replayEventLast = mListLastEvent[index] as ReplayEvent;

            // Events whose data equals the last accepted event of the same type are dropped.
            if (replayEvent.IsDataEqual(replayEventLast))
                return;
            
            if (replayEvent.type == ReplayType.FleetMemberLookAtPosition)
            {
                ReplayEventFleetMemberLookAtPosition evtLookAt = replayEvent as ReplayEventFleetMemberLookAtPosition;
                ReplayEventFleetMemberLookAtPosition evtLookPosLast = null;
                
                mDicLastEventFleetMemberLookAtPosition.TryGetValue(evtLookAt.memberID, out evtLookPosLast);
                if (evtLookAt.IsDataEqual(evtLookPosLast))
                    return;
                mDicLastEventFleetMemberLookAtPosition[evtLookAt.memberID] = evtLookAt;
            }

            if (replayEvent.type == ReplayType.FleetMemberVisible)
            {
                ReplayEventFleetMemberVisible evt = replayEvent as ReplayEventFleetMemberVisible;
                ReplayEventFleetMemberVisible evtLast = null;
                mDicLastEventFleetMemberVisible.TryGetValue(evt.memberID, out evtLast);
                if (evt.IsDataEqual(evtLast))
                    return;
                mDicLastEventFleetMemberVisible[evt.memberID] = evt;
            }

            // Position events are dropped while the last IsMoving event says moving, while
            // following a non-zero target, or once any MoveToDestination has been accepted.
            if (replayEvent.type == ReplayType.Position)
            {
                if (IsMoving() || IsMovingToDestination() || IsFollowing())
                    return;
            }

            if (replayEvent.type == ReplayType.Direction)
            {
                if (IsMovingToDestination() || IsFollowing())
                    return;
            }

            if (replayEvent.type == ReplayType.MoveToDestination)
            {
                if (IsFollowing())
                    return;
            }

            // Only accepted events update the type's slot, so a rejected event is never the
            // reference for later repeat checks.
            listEvent.Add(replayEvent);

            if (index >= 0 && index < mListLastEvent.Count)
                mListLastEvent[index] = replayEvent;
        }

        private bool IsMoving()
        {
            bool bMoving = false;
            int index = (int)ReplayType.IsMoving;
            if (index >= 0 && index < mListLastEvent.Count && mListLastEvent[index] != null)
            {
                ReplayEventIsMoving evt = mListLastEvent[index] as ReplayEventIsMoving;
                if (evt != null)
                {
                    bMoving = evt.isMoving;
                }
            }
            return bMoving;
        }

        private bool IsFollowing()
        {
            bool bFollowing = false;
            int index = (int)ReplayType.Follow;
            if (index >= 0 && index < mListLastEvent.Count && mListLastEvent[index] != null)
            {
                ReplayEventFollow evt = mListLastEvent[index] as ReplayEventFollow;
                if (evt != null)
                {
                    // A Follow event with target id 0 counts as not following.
                    bFollowing = evt.targetClientID != 0;
                }
            }
            return bFollowing;
        }

        /// <summary>
        /// True once any MoveToDestination event has been accepted, since that slot is only ever
        /// overwritten with later events of the same type.
        /// </summary>
        private bool IsMovingToDestination()
        {
            int index = (int)ReplayType.MoveToDestination;
            if (index >= 0 && index < mListLastEvent.Count && mListLastEvent[index] != null)
            {
                ReplayEventMoveToDestination evt = mListLastEvent[index] as ReplayEventMoveToDestination;
                if (evt != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the first event is checked; a CreateObject anywhere else is not found.
        /// </summary>
        public ReplayEventCreateObject GetCreateInfo()
        {
            if (listEvent != null && listEvent.Count > 0 &&
                listEvent[0].type == ReplayType.CreateObject)
            {
                return listEvent[0] as ReplayEventCreateObject;
            }
            return null;
        }

        /// <summary>
        /// Per-type counters used by Statistics.
        /// </summary>
        int[] numArray = new int[(int)ReplayType.Num];
        /// <summary>
        /// Public, so callers can switch individual event types off before recording.
        /// </summary>
        public bool[] enableArray = new bool[(int)ReplayType.Num];
        /// <summary>
        /// Counts events by type and logs, as errors, every type that occurs more than 5 times,
        /// together with the client id, asset name and object type.
        /// </summary>
        void Statistics()
        {
            for (int i = 0; i < numArray.Length; i++)
            {
                numArray[i] = 0;
            }

            if (listEvent == null)
                return;

            string name = GetAssetName();
            ReplayObjectType type = GetObjectType();

            for (int i = 0; i < listEvent.Count; i++)
            {
                ReplayEvent evt = listEvent[i] as ReplayEvent;
                if (evt != null)
                    numArray[(int)evt.type]++;
            }


            for (int i = 0; i < numArray.Length; i++)
            {
                if (numArray[i] <= 5)
                    continue;
                ReplayType type2 = (ReplayType)i;
                Debug.LogError(this.clientID.ToString() + " " + name + " " + type.ToString() + " " + type2.ToString() + " : " + numArray[i].ToString());
            }
        }


        /// <summary>
        /// Returns 0 when the list is empty or its first event is not a CreateObject.
        /// </summary>
        ulong GetAssetID()
        {
            if (listEvent == null || listEvent.Count <= 0)
                return 0;
            ReplayEventCreateObject evt = listEvent[0] as ReplayEventCreateObject;
            if (evt != null)
                return evt.assetID;
            return 0;
        }

        string GetAssetName()
        {
            ulong id = GetAssetID();
            string name = FireEngine.FireVersionFile.Sington().GetAssetByID(id);
            return name;
        }

        /// <summary>
        /// Defaults to SingleObject when there is no leading CreateObject event.
        /// </summary>
        ReplayObjectType GetObjectType()
        {
            if (listEvent == null || listEvent.Count <= 0)
                return ReplayObjectType.SingleObject;
            ReplayEventCreateObject evt = listEvent[0] as ReplayEventCreateObject;
            if (evt != null)
                return evt.objType;
            return ReplayObjectType.SingleObject;
        }
    }
}
