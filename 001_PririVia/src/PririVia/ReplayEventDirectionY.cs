/*
 * Carries a single y value as a replay event. It is written after the base event data as one
 * signed 16-bit value through Global.Compress_short and read back with the matching DeCompress
 * call.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventDirectionY : ReplayEvent
    {
        public float y = 0.0f;

        public ReplayEventDirectionY()
            : base()
        {
            type = ReplayType.DirectionY;
        }

        public ReplayEventDirectionY(float _y)
        {
            y = _y;

            type = ReplayType.DirectionY;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            y = Global.DeCompress_short(br.ReadInt16());
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_short(y));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventDirectionY rhsEvent = (rhs as ReplayEventDirectionY);
            // After the same-reference and base checks, the values count as equal when they are
            // within FLOAT_DEVIATION of each other, not only when identical.
            return Global.IsEqual(y, rhsEvent.y, FLOAT_DEVIATION);
        }
    }
}
