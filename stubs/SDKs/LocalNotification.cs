// Stand-in for the Android local-notification plugin: records each call and does nothing more.
using UnityEngine;

public class LocalNotification
{
    public static void SendNotification(int id, long delay, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
    {
        SdkCallLog.Record("LocalNotification", "SendNotification", id, delay, title, message);
    }

    public static void CancelNotification(int id)
    {
        SdkCallLog.Record("LocalNotification", "CancelNotification", id);
    }
}
