/*
 * Describes an object dropping from a start point to a destination, with a sky-drop flag and a
 * start timer, as a replay event. Write emits the base data, then each point as an unsigned x, a
 * signed y and an unsigned z 16-bit value, then the flag, then the timer as a signed 16-bit value.
 * Read consumes them in the same sequence.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventPickUpObjectDrop : ReplayEvent
    {
        public bool dropFromSky = false;
        public float startTimer = 0.0f;
        public Vector3 startPos = Vector3.zero;
        public Vector3 destPos = Vector3.zero;

        public ReplayEventPickUpObjectDrop()
            : base()
        {
            type = ReplayType.PickUpObjectDrop;
        }

        /// <summary>
        /// The parameters arrive as start, destination, flag, timer, an order that differs from the
        /// field declarations.
        /// </summary>
        public ReplayEventPickUpObjectDrop(Vector3 _startPos, Vector3 _destPos, bool _dropFromSky, float _startTimer)
        {
            startPos = _startPos;
            destPos = _destPos;
            dropFromSky = _dropFromSky;
            startTimer = _startTimer;

            type = ReplayType.PickUpObjectDrop;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            // The field order here must match Write exactly, because nothing in the stream marks
            // where one value ends and the next begins.
            startPos.x = Global.DeCompress_ushort(br.ReadUInt16());
            startPos.y = Global.DeCompress_short(br.ReadInt16());
            startPos.z = Global.DeCompress_ushort(br.ReadUInt16());
            destPos.x = Global.DeCompress_ushort(br.ReadUInt16());
            destPos.y = Global.DeCompress_short(br.ReadInt16());
            destPos.z = Global.DeCompress_ushort(br.ReadUInt16());
            dropFromSky = br.ReadBoolean();
            startTimer = Global.DeCompress_short(br.ReadInt16());

            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_ushort(startPos.x));
            bw.Write(Global.Compress_short(startPos.y));
            bw.Write(Global.Compress_ushort(startPos.z));
            bw.Write(Global.Compress_ushort(destPos.x));
            bw.Write(Global.Compress_short(destPos.y));
            bw.Write(Global.Compress_ushort(destPos.z));
            bw.Write(dropFromSky);
            bw.Write(Global.Compress_short(startTimer));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventPickUpObjectDrop rhsEvent = (rhs as ReplayEventPickUpObjectDrop);
            // Points are compared within FLOAT_DEVIATION, but startTimer uses exact float
            // equality, so timers that differ by any fraction make the events unequal.
            return (Global.IsEqual(startPos, rhsEvent.startPos, FLOAT_DEVIATION) && Global.IsEqual(destPos, rhsEvent.destPos, FLOAT_DEVIATION)
                && dropFromSky == rhsEvent.dropFromSky && startTimer == rhsEvent.startTimer);
        }
    }
}
