/*
 * Records a position as a replay event. After the base data, x and z are stored as unsigned 16-bit
 * values and y as a signed one between them, all packed by the Global compress helpers.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventPosition : ReplayEvent
    {
        public Vector3 position = Vector3.zero;
        
        public ReplayEventPosition()
            : base()
        {
            type = ReplayType.Position;
        }

        public ReplayEventPosition(Vector3 pos)
        {
            position = pos;

            type = ReplayType.Position;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            position.x = Global.DeCompress_ushort(br.ReadUInt16());

            // Version 14 streams have no y value, so y becomes zero and only two shorts are read;
            // Write always emits all three.
            if (version == 14)
            {
                position.y = 0.0f;
            }
            else
            {
                position.y = Global.DeCompress_short(br.ReadInt16());
            }

            position.z = Global.DeCompress_ushort(br.ReadUInt16());
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(Global.Compress_ushort(position.x));
            bw.Write(Global.Compress_short(position.y));
            bw.Write(Global.Compress_ushort(position.z));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventPosition rhsEvent = (rhs as ReplayEventPosition);
            // Positions count as equal when they are within FLOAT_DEVIATION of each other.
            return Global.IsEqual(position, rhsEvent.position, FLOAT_DEVIATION);
        }
    }
}
