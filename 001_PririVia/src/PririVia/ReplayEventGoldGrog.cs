/*
 * Captures remaining and picked-up amounts of gold and grog as a replay event. Write emits the
 * base data, then four 32-bit integers in this order: remaining gold, remaining grog, picked-up
 * gold, picked-up grog. Read consumes them in exactly that order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventGoldGrog : ReplayEvent
    {
        public int remainGold = 0;
        public int remainGrog = 0;
        public int pickUpGold = 0;
        public int pickUpGrog = 0;

        public ReplayEventGoldGrog()
            : base()
        {
            type = ReplayType.GoldGrog;
        }

        /// <summary>
        /// The arguments are stored unchanged, and nothing here checks their sign or range.
        /// </summary>
        public ReplayEventGoldGrog(int _remainGold, int _remainGrog, int _pickUpGold, int _pickUpGrog)
        {
            remainGold = _remainGold;
            remainGrog = _remainGrog;
            pickUpGold = _pickUpGold;
            pickUpGrog = _pickUpGrog;

            type = ReplayType.GoldGrog;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            remainGold = br.ReadInt32();
            remainGrog = br.ReadInt32();
            pickUpGold = br.ReadInt32();
            pickUpGrog = br.ReadInt32();

            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            bw.Write(remainGold);
            bw.Write(remainGrog);
            bw.Write(pickUpGold);
            bw.Write(pickUpGrog);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventGoldGrog rhsEvent = (rhs as ReplayEventGoldGrog);

            // All four counts must match exactly; no tolerance applies because they are integers.
            return remainGold == rhsEvent.remainGold && remainGrog == rhsEvent.remainGrog
                && pickUpGold == rhsEvent.pickUpGold && pickUpGrog == rhsEvent.pickUpGrog;
        }
    }
}
