// Stand-in for the Adjust attribution SDK: records each tracked event and does nothing more.
using System.Collections.Generic;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        internal readonly string eventToken;
        internal readonly List<string> callbackParameters = new List<string>();

        public AdjustEvent(string eventToken)
        {
            this.eventToken = eventToken;
        }

        public void addCallbackParameter(string key, string value)
        {
            callbackParameters.Add(key + "=" + value);
        }
    }

    public static class Adjust
    {
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            if (adjustEvent == null) return;
            SdkCallLog.Record("Adjust", "trackEvent", adjustEvent.eventToken, string.Join("&", adjustEvent.callbackParameters.ToArray()));
        }
    }
}
