/*
 * Holds a follow speed and a duration as a replay event. Each is packed into an unsigned 16-bit
 * value with Global.Compress_ushort after the base data, and Read unpacks them in the same order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventFollowSpeed : ReplayEvent
    {
        public float speed = 0.0f;

        public float seconds = 0.0f;

        public ReplayEventFollowSpeed()
            : base()
        {
            type = ReplayType.FollowSpeed;
        }

        public ReplayEventFollowSpeed(float _speed, float _seconds)
        {
            speed = _speed;

            seconds = _seconds;

            type = ReplayType.FollowSpeed;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            // Speed comes before seconds, and Write must keep this order or the two values would
            // be swapped on reading.
            speed = Global.DeCompress_ushort(br.ReadUInt16());

            seconds = Global.DeCompress_ushort(br.ReadUInt16());

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_ushort(speed));

            bw.Write(Global.Compress_ushort(seconds));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventFollowSpeed rhsEvent = (rhs as ReplayEventFollowSpeed);

            // Both values are compared with Global.IsEqual without an explicit tolerance, unlike
            // the events here that pass FLOAT_DEVIATION.
            return (Global.IsEqual(speed, rhsEvent.speed))
                && (Global.IsEqual(seconds, rhsEvent.seconds));
        }
    }
}
