/*
 * Stores a destination point and a ballistic flag as a replay event. Write emits the base data,
 * then x and z as unsigned 16-bit values with y as a signed one between them, then the flag. Read
 * mirrors this but expects the flag only from version 18 on.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventMoveToDestination : ReplayEvent
    {
        public Vector3 position;
        public bool ballistic;

        public ReplayEventMoveToDestination() : base()
        {
            type = ReplayType.MoveToDestination;
        }

        public ReplayEventMoveToDestination(Vector3 _position, bool _ballistic)
        {
            position = _position;
            ballistic = _ballistic;

            type = ReplayType.MoveToDestination;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            position.x = Global.DeCompress_ushort(br.ReadUInt16());
            position.y = Global.DeCompress_short(br.ReadInt16());
            position.z = Global.DeCompress_ushort(br.ReadUInt16());

            // Before version 18 the flag is absent, so ballistic keeps its previous value, which
            // is false on a fresh instance.
            if (version >= 18)
            {
                ballistic = br.ReadBoolean();
            }
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_ushort(position.x));
            bw.Write(Global.Compress_short(position.y));
            bw.Write(Global.Compress_ushort(position.z));
            bw.Write(ballistic);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventMoveToDestination rhsEvent = (rhs as ReplayEventMoveToDestination);

            // The position comparison uses Global.IsEqual without FLOAT_DEVIATION, and the flag
            // must match exactly.
            return Global.IsEqual(position, rhsEvent.position) && ballistic == rhsEvent.ballistic;
        }
    }
}
