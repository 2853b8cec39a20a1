using System.IO;

namespace PririVia
{
    /// <summary>
    /// Base of every recorded replay event. On disk an event is its type (one byte), the time in
    /// seconds from the start of the recording (float), then the fields of the subclass.
    /// </summary>
    public class ReplayEvent
    {
        /// <summary>
        /// Tolerance for comparing recorded floats; it covers the two-decimal fixed point that
        /// Global.Compress_* stores.
        /// </summary>
        public const float FLOAT_DEVIATION = 0.01f;

        public ReplayType type = ReplayType.None;
        public float time = 0.0f;

        public ReplayEvent()
        {
        }

        /// <summary>Reads the part after the type byte; subclasses read their fields after calling this.</summary>
        public virtual bool Read(BinaryReader br, int version)
        {
            time = br.ReadSingle();
            return true;
        }

        public virtual void Write(BinaryWriter bw)
        {
            bw.Write((byte)type);
            bw.Write(time);
        }

        /// <summary>Same kind of event; the time is not compared. Subclasses add their fields.</summary>
        public virtual bool IsDataEqual(ReplayEvent rhs)
        {
            return rhs != null && rhs.type == type;
        }

        /// <summary>Reads one event written by Write; null for an unknown type or a failed read.</summary>
        public static ReplayEvent Create(BinaryReader br, int version)
        {
            ReplayEvent evt = New((ReplayType)br.ReadByte());
            if (evt == null || !evt.Read(br, version))
            {
                return null;
            }
            return evt;
        }

        private static ReplayEvent New(ReplayType type)
        {
            switch (type)
            {
                case ReplayType.CreateObject: return new ReplayEventCreateObject();
                case ReplayType.DestroyObject: return new ReplayEventDestroyObject();
                case ReplayType.Position: return new ReplayEventPosition();
                case ReplayType.PositionY: return new ReplayEventPositionY();
                case ReplayType.Direction: return new ReplayEventDirection();
                case ReplayType.DirectionY: return new ReplayEventDirectionY();
                case ReplayType.Scale: return new ReplayEventScale();
                case ReplayType.Speed: return new ReplayEventSpeed();
                case ReplayType.ShowGameObject: return new ReplayEventShowGameObject();
                case ReplayType.IsMoving: return new ReplayEventIsMoving();
                case ReplayType.FleetMembers: return new ReplayEventFleetMembers();
                case ReplayType.FleetMemberLookAtPosition: return new ReplayEventFleetMemberLookAtPosition();
                case ReplayType.FleetMemberVisible: return new ReplayEventFleetMemberVisible();
                case ReplayType.PlayMusic: return new ReplayEventPlayMusic();
                case ReplayType.PlaySound: return new ReplayEventPlaySound();
                case ReplayType.BattleScore: return new ReplayEventBattleScore();
                case ReplayType.Star: return new ReplayEventStar();
                case ReplayType.GoldGrog: return new ReplayEventGoldGrog();
                case ReplayType.TurretTarget: return new ReplayEventTurretTarget();
                case ReplayType.PickUpObjectDrop: return new ReplayEventPickUpObjectDrop();
                case ReplayType.Follow: return new ReplayEventFollow();
                case ReplayType.MoveToDestination: return new ReplayEventMoveToDestination();
                case ReplayType.FollowSpeed: return new ReplayEventFollowSpeed();
                case ReplayType.SetColor: return new ReplayEventSetColor();
            }
            return null;
        }
    }
}
