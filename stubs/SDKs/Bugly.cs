// Stand-in for the Bugly crash-reporting SDK: records each call and does nothing more.
using UnityEngine;

public enum LogSeverity
{
    LogWarning,
    LogException,
}

public static class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    public static void ConfigDebugMode(bool enable)
    {
        SdkCallLog.Record("BuglyAgent", "ConfigDebugMode", enable);
    }

    public static void RegisterLogCallback(LogCallbackDelegate handler)
    {
        // The handler is never called here, whereas Bugly passes each captured Unity log message
        // to it; only its method name is recorded.
        SdkCallLog.Record("BuglyAgent", "RegisterLogCallback", handler != null ? handler.Method.Name : null);
    }

    public static void InitWithAppId(string appId)
    {
        SdkCallLog.Record("BuglyAgent", "InitWithAppId", appId);
    }

    public static void EnableExceptionHandler()
    {
        SdkCallLog.Record("BuglyAgent", "EnableExceptionHandler");
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
        SdkCallLog.Record("BuglyAgent", "ConfigAutoReportLogLevel", level);
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        SdkCallLog.Record("BuglyAgent", "ConfigDefault", channel, version, user, delay);
    }
}
