/*
 * Records a battle score as a replay event. The constructors set the event type, and Write emits
 * the base event data followed by the score as a four-byte little-endian integer. Read consumes
 * the same fields in the same order.
 */
using UnityEngine;
using System.IO;

namespace PririVia
{
    public class ReplayEventBattleScore : ReplayEvent
    {
        public int mBattleScore = 0;

        public ReplayEventBattleScore()
            : base()
        {
            type = ReplayType.BattleScore;
        }

        public ReplayEventBattleScore(int battleScore)
            : base()
        {
            mBattleScore = battleScore;
            type = ReplayType.BattleScore;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);
            mBattleScore = br.ReadInt32();
            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);
            bw.Write(mBattleScore);
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            // A same-reference check short-circuits; otherwise the base comparison must pass
            // before the scores are compared exactly.
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventBattleScore rhsEvent = (rhs as ReplayEventBattleScore);
            return (mBattleScore == rhsEvent.mBattleScore);
        }
    }
}
