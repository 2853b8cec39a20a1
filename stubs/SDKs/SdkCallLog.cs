// Part of the SDK stand-ins: the record of the calls made to the SDKs that here only record them
// (Bugly, GameAnalytics, Adjust, OneSignal, Android local notifications, Google Play Games sign-in).
using System.Collections.Generic;

public static class SdkCallLog
{
    private static readonly List<string> sCalls = new List<string>();

    // "Sdk.Method(arg, arg)" per call, oldest first.
    public static IList<string> Calls
    {
        get { lock (sCalls) return sCalls.ToArray(); }
    }

    internal static void Record(string sdk, string method, params object[] args)
    {
        string[] parts = new string[args.Length];
        for (int i = 0; i < args.Length; i++) parts[i] = args[i] != null ? args[i].ToString() : "null";
        string line = sdk + "." + method + "(" + string.Join(", ", parts) + ")";
        lock (sCalls) sCalls.Add(line);
    }
}
