/*
 * Sets up crash and exception reporting through BuglyAgent, and turns exception stack traces into
 * readable text. BuglySetUp looks for a scene object named "BuglyMgr", attaches this component to
 * it and calls InitBuglySDK. InitBuglySDK configures the agent, sets the report level and default
 * info through ConfigBuglyStatus, and keeps the object across scene loads. GetStackTraceInfo is
 * static and separate from setup: it writes one line per stack frame.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using UnityEngine;

public class BuglyMgr : MonoBehaviour
{
    private string myAppID = "YOUR_BUGLY_APP_ID";

    public static void BuglySetUp()
    {
        // If no object with this name is in the scene, nothing is attached and reporting is never
        // initialized.
        GameObject obj = GameObject.Find("BuglyMgr");
        if (obj != null)
        {
            BuglyMgr mgr = obj.AddComponent<BuglyMgr>();
            if (mgr != null)
            {
                mgr.InitBuglySDK();
            }
        }
    }

    public void InitBuglySDK()
    {
        BuglyAgent.ConfigDebugMode (true);//debug模式务必设置为true
        BuglyAgent.RegisterLogCallback (GameAnalyticsSDK.GA_Debug.HandleLog);

        BuglyAgent.InitWithAppId(myAppID);
        BuglyAgent.EnableExceptionHandler();
        // The report level and defaults are applied after InitWithAppId and EnableExceptionHandler
        // have run.
        ConfigBuglyStatus();

        // Keeps the host object, and so this component, alive when a new scene loads.
        DontDestroyOnLoad(gameObject);
    }

    private void ConfigBuglyStatus()
    {
        // The full client auto-reports from warning level, and other builds only from exception
        // level.
        if (FireEngine.FireSysConf.fullClient)
        {
            BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogWarning);
        }
        else
        {
            BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogException);
        }
        // Passes the fixed string "PW" and the client version from FireSysConf, with an empty
        // string and 0 for the last two arguments.
        BuglyAgent.ConfigDefault("PW", FireEngine.FireSysConf.clientVersion, string.Empty, 0);
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Each frame becomes a line such as "Foo.Bar (Int32 x) (at /Assets/Scripts/Foo.cs:12)", built
    /// from type, method, parameter types and names, and, when known, the file path and line.
    /// </summary>
    public static string GetStackTraceInfo(Exception e)
    {
        StringBuilder sbStackInfo = new StringBuilder(string.Empty);
        // Passing true asks for file names and line numbers, which are filled in only when debug
        // symbols exist.
        StackTrace st = new StackTrace(e, true);
        int frameCount = st.FrameCount;
        for (int i = 0; i < frameCount; i++)
        {
            StackFrame frame = st.GetFrame(i);
            //类.方法
            sbStackInfo.AppendFormat("{0}.{1}", frame.GetMethod().DeclaringType.Name, frame.GetMethod().Name);
            ParameterInfo[] parameters = frame.GetMethod().GetParameters();
            if (parameters == null || parameters.Length == 0)
            {
                sbStackInfo.Append(" () ");
            }
            else
            {
                sbStackInfo.Append(" (");
                int paraLen = parameters.Length;
                ParameterInfo tempInfo = null;

                for (int j = 0; j < paraLen; j++)
                {
                    tempInfo = parameters[j];
                    sbStackInfo.AppendFormat("{0} {1}", tempInfo.ParameterType.Name, tempInfo.Name);
                    if (j != paraLen - 1)
                        sbStackInfo.Append(", ");
                }
                tempInfo = null;
                sbStackInfo.Append(") ");
            }
            string fileName = frame.GetFileName();

            // Frames with no file name, or with "unknown", get only the method part and no "(at
            // ...)" suffix.
            if (!string.IsNullOrEmpty(fileName) && !fileName.ToLower().Equals("unknown"))
            {
                fileName = fileName.Replace(@"\", "/");
                // Example: "C:\proj\Assets\Scripts\Foo.cs" becomes
                // "C:/proj/Assets/Scripts/Foo.cs", "/assets/" is found at index 7, and the
                // substring "/Assets/Scripts/Foo.cs" is kept.
                int assetsIndex = fileName.ToLower().IndexOf("/assets/");
                if (assetsIndex < 0)
                {
                    // Fallback for paths without a leading slash; a match at index 0 leaves the
                    // path as it is.
                    assetsIndex = fileName.ToLower().IndexOf("assets/");
                }
                // When neither form is found (index -1), the whole path is printed.
                if (assetsIndex > 0)
                {
                    fileName = fileName.Substring(assetsIndex);
                }

                sbStackInfo.AppendFormat("(at {0}:{1})", fileName, frame.GetFileLineNumber());
            }

            sbStackInfo.AppendLine();
        }
        return sbStackInfo.ToString();
    }
}
