namespace PririVia
{
    /// <summary>
    /// Names one battle log entry to drop (BattleLogModel.OnRemoveBattleLog): which list it is in
    /// and its battle detail id.
    /// </summary>
    public class PlayerRemoveBattleLog
    {
        public enum LogType
        {
            LOG_ATTACK = 1,
            LOG_DEFEND = 2,
        }

        public LogType type;
        public ulong detail_id;
    }
}
