/*
 * Replay event carrying a speed, written as an unsigned 16-bit value through Global's ushort
 * compression and restored on read; since 16 bits cannot hold every float exactly, equality
 * compares with a fixed 0.0001 tolerance rather than FLOAT_DEVIATION.
 */
using UnityEngine;
using System.IO;


namespace PririVia
{
    public class ReplayEventSpeed : ReplayEvent
    {
        public float speed;

        public ReplayEventSpeed()
        {
            type = ReplayType.Speed;
        }

        public ReplayEventSpeed(float _speed)
        {
            speed = _speed;
            type = ReplayType.Speed;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);
            // Reads exactly the two bytes Write emitted after the base fields.
            speed = Global.DeCompress_ushort(br.ReadUInt16());
            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(Global.Compress_ushort(speed));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) return true;
            if (!base.IsDataEqual(rhs)) return false;

            ReplayEventSpeed rep2 = rhs as ReplayEventSpeed;

            return Global.IsEqual(speed, rep2.speed, 0.0001f);
        }
    }

}
