using UnityEngine;
using System.Collections.Generic;

public class OneSignalMgr : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		// (logLevel, visualLogLevel) 
		OneSignal.SetLogLevel(OneSignal.LOG_LEVEL.INFO, OneSignal.LOG_LEVEL.INFO);
		
		// Registers HandleNotification to run when a notification is opened.
		OneSignal.Init("YOUR_ONESIGNAL_APP_ID", "YOUR_GOOGLE_PROJECT_NUMBER", HandleNotification);
	}

	public static void PushForGoldFull(string userId, string token)
	{
		var notification = new Dictionary<string, object>();
		notification["contents"] = new Dictionary<string, string>() {{"en", "Test Message"}};
		notification["include_player_ids"] = new List<string>() { userId };
		// The message is sent 30 seconds after the current UTC time, formatted with the "U"
		// pattern.
		notification["send_after"] = System.DateTime.Now.ToUniversalTime().AddSeconds(30).ToString("U");
		
		// No callbacks are passed, so neither success nor failure is reported.
		OneSignal.PostNotification(notification, null, null);
	}

	// Gets called when the player opens the notification.
	private static void HandleNotification (string message, Dictionary<string, object> additionalData, bool isActive) {
		// No special action for now
	}
}
