/*
 * Stores a three-component scale as a replay event. Each component is packed into an unsigned
 * 16-bit value after the base data, and Read unpacks them in x, y, z order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventScale : ReplayEvent
    {
        /// <summary>
        /// The default is Vector3.one, so a parameterless event that is never read holds a unit
        /// scale instead of zero.
        /// </summary>
        public Vector3 scale = Vector3.one;

        public ReplayEventScale()
            : base()
        {
            type = ReplayType.Scale;
        }

        public ReplayEventScale(Vector3 _scale)
        {
            scale = _scale;

            type = ReplayType.Scale;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            scale.x = Global.DeCompress_ushort(br.ReadUInt16());
            scale.y = Global.DeCompress_ushort(br.ReadUInt16());
            scale.z = Global.DeCompress_ushort(br.ReadUInt16());
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(Global.Compress_ushort(scale.x));
            bw.Write(Global.Compress_ushort(scale.y));
            bw.Write(Global.Compress_ushort(scale.z));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventScale rhsEvent = (rhs as ReplayEventScale);
            // The scales are compared with the default form of Global.IsEqual, without
            // FLOAT_DEVIATION.
            return Global.IsEqual(scale, rhsEvent.scale);
        }
    }
}
