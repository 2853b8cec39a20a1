/*
 * Stores a position, a direction vector and a duration as a replay event packed into 16-bit
 * values. Write emits the base data, then position x, y and z as unsigned shorts, then direction
 * x, y and z as signed shorts, then the duration as an unsigned short, all through the Global
 * compress helpers. Read undoes this in the same order, and for stream version 14 it expects no
 * direction y value.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventDirection : ReplayEvent
    {
        public float seconds = 0.0f;
        public Vector3 direction = Vector3.forward;
        public Vector3 position = Vector3.zero;
        public ReplayEventDirection()
            : base()
        {
            type = ReplayType.Direction;
        }

        /// <summary>
        /// This constructor leaves the base call implicit, but C# still runs the base parameterless
        /// constructor before the body.
        /// </summary>
        public ReplayEventDirection(Vector3 pos, Vector3 dir, float changeDirSeconds = 0.0f)
        {
            position = pos;
            direction = dir;
            seconds = changeDirSeconds;
            type = ReplayType.Direction;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            position.x = Global.DeCompress_ushort(br.ReadUInt16());
            position.y = Global.DeCompress_ushort(br.ReadUInt16());
            position.z = Global.DeCompress_ushort(br.ReadUInt16());

            direction.x = Global.DeCompress_short(br.ReadInt16());

            // Version 14 streams carry only x and z for the direction, so y is forced to zero and
            // one short fewer is read; every other version, and every Write, includes y.
            if (version == 14)
            {
                direction.y = 0.0f;
            }
            else
            {
                direction.y = Global.DeCompress_short(br.ReadInt16());
            }

            direction.z = Global.DeCompress_short(br.ReadInt16());

            seconds = Global.DeCompress_ushort(br.ReadUInt16());
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_ushort(position.x));
            bw.Write(Global.Compress_ushort(position.y));
            bw.Write(Global.Compress_ushort(position.z));

            bw.Write(Global.Compress_short(direction.x));
            bw.Write(Global.Compress_short(direction.y));
            bw.Write(Global.Compress_short(direction.z));

            bw.Write(Global.Compress_ushort(seconds));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventDirection rhsEvent = (rhs as ReplayEventDirection);
            // Only the direction is compared, within FLOAT_DEVIATION, so position and seconds do
            // not affect equality.
            return Global.IsEqual(direction, rhsEvent.direction, FLOAT_DEVIATION);
        }
    }
}
