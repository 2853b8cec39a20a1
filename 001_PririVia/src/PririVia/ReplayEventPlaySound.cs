/*
 * Asks the replay to play a sound asset at a position. Write emits the base data, the 64-bit asset
 * ID and the position as three unsigned 16-bit values, and Read takes them back in that order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventPlaySound : ReplayEvent
    {
        public ulong assetID;
        public Vector3 position = Vector3.zero;
        /// <summary>
        /// The replay flag is set by the constructor but is neither written nor read, so it is
        /// false on every event loaded from a stream.
        /// </summary>
        public bool replay = false;

        public ReplayEventPlaySound()
            : base()
        {
            type = ReplayType.PlaySound;
        }

        public ReplayEventPlaySound(ulong _assetID, Vector3 _position, bool _replay)
        {
            assetID = _assetID;
            position = _position;
            replay = _replay;

            type = ReplayType.PlaySound;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);
            
            assetID = br.ReadUInt64();
            position.x = Global.DeCompress_ushort(br.ReadUInt16());
            position.y = Global.DeCompress_ushort(br.ReadUInt16());
            position.z = Global.DeCompress_ushort(br.ReadUInt16());

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(assetID);
            bw.Write(Global.Compress_ushort(position.x));
            bw.Write(Global.Compress_ushort(position.y));
            bw.Write(Global.Compress_ushort(position.z));
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            // As with the music event, equality holds only for the same reference.
            if (this == rhs) { return true; }
            return false;
        }
    }
}
