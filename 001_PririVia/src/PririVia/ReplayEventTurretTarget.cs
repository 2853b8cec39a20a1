/*
 * Points a turret at a target client as a replay event. The 64-bit client ID is stored after the
 * base data and read back from the same position.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventTurretTarget : ReplayEvent
    {
        public ulong targetClientID = 0;

        public ReplayEventTurretTarget()
            : base()
        {
            type = ReplayType.TurretTarget;
        }

        public ReplayEventTurretTarget(ulong _clientID)
        {
            targetClientID = _clientID;

            type = ReplayType.TurretTarget;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            targetClientID = br.ReadUInt64();

            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(targetClientID);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventTurretTarget rhsEvent = (rhs as ReplayEventTurretTarget);

            // The events are equal once the base checks pass and both target the same client ID.
            return targetClientID == rhsEvent.targetClientID;
        }
    }
}
