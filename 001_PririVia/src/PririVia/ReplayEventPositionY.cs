/*
 * Replay event carrying a Y position; on disk it is a 16-bit signed value made by Global's short
 * compression and expanded again on read, which cannot keep every float exactly, so equality uses
 * the FLOAT_DEVIATION tolerance.
 */
using UnityEngine;
using System.IO;


namespace PririVia
{
    public class ReplayEventPositionY : ReplayEvent
    {
        public float y;

        public ReplayEventPositionY()
        {
            type = ReplayType.PositionY;
        }

        public ReplayEventPositionY(float _y)
        {
            y = _y;
            type = ReplayType.PositionY;
        }

        public override bool Read(BinaryReader br, int version)
        {
            // Base fields come first, mirroring Write, so the stream stays aligned for the next
            // event.
            base.Read(br, version);
            y = Global.DeCompress_short(br.ReadInt16());
            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(Global.Compress_short(y));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) return true;
            if (!base.IsDataEqual(rhs)) return false;

            ReplayEventPositionY rep2 = rhs as ReplayEventPositionY;

            return Global.IsEqual(y, rep2.y, FLOAT_DEVIATION);
        }
    }

}
