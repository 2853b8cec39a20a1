// Replacement for NGUI's NGUIDebug: keeps the lines logged for on-screen display and writes them to
// the log.
using System.Collections.Generic;
using UnityEngine;

public class NGUIDebug : MonoBehaviour
{
    private const int MaxLines = 50;
    private static readonly List<string> sLines = new List<string>();

    public static void Log(params object[] objs)
    {
        string text = "";
        for (int i = 0; i < objs.Length; i++)
        {
            if (i > 0) text += ", ";
            text += objs[i] != null ? objs[i].ToString() : "null";
        }
        sLines.Add(text);
        if (sLines.Count > MaxLines) sLines.RemoveAt(0);
        Debug.Log(text);
    }
}
