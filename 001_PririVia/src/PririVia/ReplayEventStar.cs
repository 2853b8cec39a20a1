/*
 * Records a star index as a replay event, written as a single byte after the base data and read
 * back the same way.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventStar : ReplayEvent
    {
        /// <summary>
        /// Because the index is a byte, it is limited to the range 0 through 255.
        /// </summary>
        public byte index = 0;

        public ReplayEventStar()
            : base()
        {
            type = ReplayType.Star;
        }

        public ReplayEventStar(byte starIndex)
        {
            index = starIndex;
            type = ReplayType.Star;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            index = br.ReadByte();
            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(index);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventStar rhsEvent = (rhs as ReplayEventStar);
            // The indices must match exactly, after the reference and base checks pass.
            return (index == rhsEvent.index);
        }
    }
}
