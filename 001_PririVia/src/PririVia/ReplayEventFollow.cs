/*
 * Tells the replay to follow a target client, optionally at a named attach node. Write emits the
 * base data, the 64-bit client ID and the node as a length-prefixed string. Read expects the
 * string only from version 17 on.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventFollow : ReplayEvent
    {
        public ulong targetClientID = 0;
        public string attachNode = string.Empty;

        public ReplayEventFollow()
            : base()
        {
            type = ReplayType.Follow;
        }

        public ReplayEventFollow(ulong _clientID, string _attachNode="")
            : base()
        {
            targetClientID = _clientID;
            attachNode = _attachNode;

            type = ReplayType.Follow;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            targetClientID = br.ReadUInt64();
            // Streams older than version 17 have no node string, so attachNode is reset to empty
            // instead of keeping a value from an earlier read.
            if (version >= 17)
            {
                attachNode = br.ReadString();
            }
            else
            {
                attachNode = string.Empty;
            }

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(targetClientID);
            bw.Write(attachNode);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventFollow rhsEvent = (rhs as ReplayEventFollow);

            // Only the target ID decides equality; attachNode is not compared.
            return targetClientID == rhsEvent.targetClientID;
        }
    }
}
