// Stand-in for the OneSignal push-notification SDK: records each call and does nothing more (no
// notification is sent or received, no callback runs).
using System.Collections.Generic;

/// <summary>
/// Each call passes its name and some arguments to SdkCallLog.Record; PostNotification records only
/// data's entry count, or zero for null.
/// </summary>
public class OneSignal
{
    public enum LOG_LEVEL
    {
        INFO,
    }

    public delegate void NotificationReceived(string message, Dictionary<string, object> additionalData, bool isActive);
    public delegate void OnPostNotificationSuccess(Dictionary<string, object> response);
    public delegate void OnPostNotificationFailure(Dictionary<string, object> response);

    public static void SetLogLevel(LOG_LEVEL inLogLevel, LOG_LEVEL inVisualLevel)
    {
        SdkCallLog.Record("OneSignal", "SetLogLevel", inLogLevel, inVisualLevel);
    }

    public static void Init(string appId, string googleProjectNumber, NotificationReceived inNotificationDelegate)
    {
        SdkCallLog.Record("OneSignal", "Init", appId, googleProjectNumber);
    }

    public static void PostNotification(Dictionary<string, object> data, OnPostNotificationSuccess inOnPostNotificationSuccess, OnPostNotificationFailure inOnPostNotificationFailure)
    {
        SdkCallLog.Record("OneSignal", "PostNotification", data != null ? data.Count : 0);
    }
}
