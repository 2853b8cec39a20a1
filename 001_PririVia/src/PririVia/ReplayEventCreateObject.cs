/*
 * Records the creation event of one replayed object: the asset to load, its starting position and
 * heading, and whether it is a single object or a fleet. After the base type byte and time, Write
 * appends the asset id, the position, the direction and the object type, all in two-decimal fixed
 * point except the id and type byte. Read must take the fields back in that same order.
 */
using System.IO;
using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// First event of every recorded object: what to load, where it starts, which way it faces and
    /// whether it is a single object or a fleet.
    /// </summary>
    public class ReplayEventCreateObject : ReplayEvent
    {
        public ulong assetID = 0;
        public Vector3 position = Vector3.zero;
        public Vector3 direction = Vector3.forward;

        public ReplayObjectType objType { get; set; }

        public ReplayEventCreateObject()
        {
            type = ReplayType.CreateObject;
            objType = ReplayObjectType.SingleObject;
        }

        public ReplayEventCreateObject(ulong assetID, Vector3 position, Vector3 direction, ReplayObjectType objType)
        {
            type = ReplayType.CreateObject;
            this.assetID = assetID;
            this.position = position;
            this.direction = direction;
            this.objType = objType;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);
            assetID = br.ReadUInt64();
            // x and z are stored unsigned, so they cover 0 to 655.35 only; Write clamps a negative
            // coordinate such as -3.2 to 0.
            position.x = Global.DeCompress_ushort(br.ReadUInt16());
            // Height is signed, so positions below the sea plane keep their sign.
            position.y = Global.DeCompress_short(br.ReadInt16());
            position.z = Global.DeCompress_ushort(br.ReadUInt16());
            // Each direction component is signed fixed point, so the unit vector (0, 0, -1) is
            // stored as 0, 0, -100 and read back exactly.
            direction.x = Global.DeCompress_short(br.ReadInt16());
            direction.y = Global.DeCompress_short(br.ReadInt16());
            direction.z = Global.DeCompress_short(br.ReadInt16());
            objType = (ReplayObjectType)br.ReadByte();
            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(assetID);
            bw.Write(Global.Compress_ushort(position.x));
            bw.Write(Global.Compress_short(position.y));
            bw.Write(Global.Compress_ushort(position.z));
            bw.Write(Global.Compress_short(direction.x));
            bw.Write(Global.Compress_short(direction.y));
            bw.Write(Global.Compress_short(direction.z));
            bw.Write((byte)objType);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventCreateObject rhsEvent = (rhs as ReplayEventCreateObject);
            // The floats are compared within FLOAT_DEVIATION, so a value such as 1.234, read back
            // as 1.23, still counts as equal.
            return assetID == rhsEvent.assetID && objType == rhsEvent.objType
                && Global.IsEqual(position, rhsEvent.position, FLOAT_DEVIATION)
                && Global.IsEqual(direction, rhsEvent.direction, FLOAT_DEVIATION);
        }
    }
}
