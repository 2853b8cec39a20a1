/*
 * Records a single moving flag as a replay event. Write appends one boolean byte after the base
 * data, and Read takes it back after base.Read.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventIsMoving : ReplayEvent
    {
        public bool isMoving = false;

        public ReplayEventIsMoving()
            : base()
        {
            type = ReplayType.IsMoving;
        }

        public ReplayEventIsMoving(bool _isMoving)
        {
            isMoving = _isMoving;

            type = ReplayType.IsMoving;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            // Any nonzero byte reads back as true.
            isMoving = br.ReadBoolean();

            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(isMoving);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventIsMoving rhsEvent = (rhs as ReplayEventIsMoving);
            // After the reference and base checks pass, the flags alone decide equality.
            return (isMoving == rhsEvent.isMoving);
        }
    }
}
