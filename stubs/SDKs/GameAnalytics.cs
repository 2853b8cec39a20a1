// Stand-in for the GameAnalytics SDK: records each call and does nothing more.
using UnityEngine;

namespace GameAnalyticsSDK
{
    public class GA_Progression
    {
        public enum GAProgressionStatus
        {
            GAProgressionStatusStart,
            GAProgressionStatusComplete,
        }
    }

    public static class GameAnalytics
    {
        public static void NewProgressionEvent(GA_Progression.GAProgressionStatus progressionStatus, string progression01, string progression02, string progression03)
        {
            SdkCallLog.Record("GameAnalytics", "NewProgressionEvent", progressionStatus, progression01, progression02, progression03);
        }
    }

    public static class GA_Debug
    {
        // A log handler (message, stack trace, type) that would send errors as events.
        public static void HandleLog(string logString, string stackTrace, LogType type)
        {
            SdkCallLog.Record("GA_Debug", "HandleLog", logString, type);
        }
    }
}
