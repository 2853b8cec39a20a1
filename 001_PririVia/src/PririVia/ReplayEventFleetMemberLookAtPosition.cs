/*
 * Links a fleet member to a look-at target as a replay event, using two 64-bit IDs. Write always
 * emits the base data, then the member ID, then the look-at ID. Read accepts that layout and also
 * the older one used up to version 18.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventFleetMemberLookAtPosition : ReplayEvent
    {
        public ulong memberID = 0;
        public ulong lookAtID = 0;

        public ReplayEventFleetMemberLookAtPosition()
            : base()
        {
            type = ReplayType.FleetMemberLookAtPosition;
        }

        public ReplayEventFleetMemberLookAtPosition(ulong id, ulong _lookAtID)
        {
            memberID = id;
            lookAtID = _lookAtID;

            type = ReplayType.FleetMemberLookAtPosition;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            memberID = br.ReadUInt64();

            // Streams of version 18 or lower hold three unsigned-short position values here
            // instead of a look-at ID. They are read only to advance the stream and are then
            // discarded, so lookAtID keeps its prior value, which is zero on a fresh instance.
            if (version <= 18)
            {
                Vector3 pos = Vector3.zero;
                pos.x = Global.DeCompress_ushort(br.ReadUInt16());
                pos.y = Global.DeCompress_ushort(br.ReadUInt16());
                pos.z = Global.DeCompress_ushort(br.ReadUInt16());

            }
            else
            {
                lookAtID = br.ReadUInt64();
            }

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(memberID);
            bw.Write(lookAtID);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventFleetMemberLookAtPosition rhsEvent = (rhs as ReplayEventFleetMemberLookAtPosition);

            return (memberID == rhsEvent.memberID)
                && (lookAtID == rhsEvent.lookAtID);
        }
    }
}
