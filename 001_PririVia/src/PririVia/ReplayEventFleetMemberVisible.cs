/*
 * Records whether a fleet member, identified by a 64-bit ID, is visible, as a replay event. Write
 * emits the base data, the ID and a one-byte boolean, and Read takes them back in that order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventFleetMemberVisible : ReplayEvent
    {
        public ulong memberID = 0;
        public bool visible = false;

        public ReplayEventFleetMemberVisible()
            : base()
        {
            type = ReplayType.FleetMemberVisible;
        }

        public ReplayEventFleetMemberVisible(ulong id, bool _visible)
        {
            memberID = id;
            visible = _visible;

            type = ReplayType.FleetMemberVisible;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            memberID = br.ReadUInt64();
            // BinaryReader.ReadBoolean treats any nonzero byte as true.
            visible = br.ReadBoolean();

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(memberID);
            bw.Write(visible);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventFleetMemberVisible rhsEvent = (rhs as ReplayEventFleetMemberVisible);

            // The events are equal only when both the member ID and the visibility flag match,
            // after the reference and base checks pass.
            return (memberID == rhsEvent.memberID)
                && (visible == rhsEvent.visible);
        }
    }
}
