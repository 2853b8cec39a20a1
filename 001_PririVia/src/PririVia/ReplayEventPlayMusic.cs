/*
 * Asks the replay to play a music asset, optionally removing other music. Write emits the base
 * data, the 64-bit asset ID and a boolean, and Read takes them back in that order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventPlayMusic : ReplayEvent
    {
        public ulong assetID;
        public bool removeOtherMusic;

        public ReplayEventPlayMusic()
            : base()
        {
            type = ReplayType.PlayMusic;
        }

        public ReplayEventPlayMusic(ulong _assetID, bool _removeOtherMusic)
        {
            assetID = _assetID;
            removeOtherMusic = _removeOtherMusic;

            type = ReplayType.PlayMusic;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);
            
            assetID = br.ReadUInt64();
            removeOtherMusic = br.ReadBoolean();

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(assetID);
            bw.Write(removeOtherMusic);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            // Only the identical reference counts as equal, so two separate instances never
            // compare equal, even with the same asset and flag.
            if (this == rhs) { return true; }
            return false;
        }
    }
}
