// The host example: it plays Unity's part. It builds the scene's objects, runs frames through
// the engine stand-in's PlayerLoop, and carries out typed commands that stand for the touch
// screen (see Execute).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;

public class Host
{
    // Frames last 1/targetFrameRate seconds when the game sets one, else 1/30.
    public static float FrameTime
    {
        get { return Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : 1f / 30f; }
    }

    private readonly TextWriter mOut;
    private readonly System.Diagnostics.Stopwatch mClock = System.Diagnostics.Stopwatch.StartNew();
    private double mNextFrame;

    /// <summary>Whether frames keep to real time (FrameTime each); off, they run back to back.</summary>
    public bool RealTime = true;

    public GameObject Agent { get; private set; }

    public Host(TextWriter output)
    {
        mOut = output;
        PlayerLoop.BeginScene("Main");

        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        // Above the home harbour (the base at 0,0,0, the dock at 8,0,0), looking down at it: the
        // UGC scene's camera dolly is not written, so nothing else places it.
        camera.transform.position = new Vector3(4f, 30f, -30f);
        camera.transform.rotation = Quaternion.Euler(40f, 0f, 0f);

        Agent = new GameObject("ObveRia");
        Agent.AddComponent<ObveRia>();

        // The scene's art settings, which the game reads through ArtGlobal.Sington().
        new GameObject("ArtGlobal").AddComponent("ArtGlobal");

        // The game's start: Main is internal to its assembly, so it is added by name.
        new GameObject("Main").AddComponent("Main");
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (RealTime)
            {
                double wait = mNextFrame - mClock.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
                mNextFrame = Math.Max(mNextFrame, mClock.Elapsed.TotalSeconds) + FrameTime;
            }
            PlayerLoop.Step(FrameTime);
        }
    }

    /// <summary>
    /// One command: "click PATH", "press PATH", "release", "type PATH \"TEXT\"", "key KEYCODE",
    /// "wait N", "pause", "resume" (the app goes to the background and back), "tree", "quit".
    /// PATH is an object's path in the tree ("UI Root/Camera/Button").
    /// Returns false for quit.
    /// </summary>
    public bool Execute(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#")) return true;
        int sp = line.IndexOf(' ');
        string cmd = sp < 0 ? line : line.Substring(0, sp);
        string arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
        switch (cmd)
        {
            case "click": Click(arg); break;
            case "press": Press(arg); break;
            case "release": Release(); break;
            case "type":
                int at = arg.IndexOf(" \"");
                string path = at < 0 ? arg : arg.Substring(0, at);
                string text = at < 0 ? "" : arg.Substring(at + 2).TrimEnd('"');
                TypeText(path, text);
                break;
            case "key": Key(arg); break;
            case "wait": Frames(int.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "pause": PlayerLoop.Pause(true); Frames(1); break;
            case "resume": PlayerLoop.Pause(false); Frames(1); break;
            case "tree": mOut.Write(Tree()); break;
            case "quit": return false;
            default: mOut.WriteLine("unknown command: " + cmd); break;
        }
        return true;
    }

    public GameObject Find(string path)
    {
        string[] parts = path.Trim('/').Split(new[] { '/' }, 2);
        foreach (GameObject go in Roots())
        {
            if (go.name != parts[0]) continue;
            if (parts.Length == 1) return go;
            Transform t = go.transform.Find(parts[1]);
            if (t != null) return t.gameObject;
        }
        return null;
    }

    private static List<GameObject> Roots()
    {
        List<GameObject> roots = new List<GameObject>();
        foreach (UnityEngine.Object o in Resources.FindObjectsOfTypeAll(typeof(GameObject)))
        {
            GameObject go = (GameObject)o;
            if (go.transform.parent == null) roots.Add(go);
        }
        return roots;
    }

    // Where the object shows on screen: the centre of its collider (else its position), seen by
    // the deepest camera that renders its layer and has it in view.
    public bool ScreenPosition(GameObject go, out Vector2 position)
    {
        Collider c = go.GetComponent<Collider>();
        Vector3 world = c != null ? c.bounds.center : go.transform.position;
        Camera[] cams = Camera.allCameras;
        Array.Sort(cams, (a, b) => b.depth.CompareTo(a.depth));
        foreach (Camera cam in cams)
        {
            if ((cam.cullingMask & (1 << go.layer)) == 0) continue;
            Vector3 v = cam.WorldToViewportPoint(world);
            if (v.x < 0f || v.x > 1f || v.y < 0f || v.y > 1f || (!cam.orthographic && v.z <= 0f)) continue;
            Vector3 s = cam.WorldToScreenPoint(world);
            position = new Vector2(s.x, s.y);
            return true;
        }
        position = Vector2.zero;
        return false;
    }

    private GameObject Target(string path)
    {
        GameObject go = Find(path);
        if (go == null) mOut.WriteLine("no object " + path);
        return go;
    }

    // A finger goes down on the object and comes up again a frame later. An object that is on no
    // camera's screen is sent OnClick instead.
    public void Click(string path)
    {
        GameObject go = Target(path);
        if (go == null) return;
        Vector2 pos;
        if (!ScreenPosition(go, out pos))
        {
            mOut.WriteLine(path + " is not on screen: sending OnClick");
            go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            Frames(1);
            return;
        }
        Touch(pos, TouchPhase.Began);
        Frames(1);
        Touch(pos, TouchPhase.Ended);
        Frames(1);
    }

    public void Press(string path)
    {
        GameObject go = Target(path);
        Vector2 pos;
        if (go == null) return;
        if (!ScreenPosition(go, out pos))
        {
            mOut.WriteLine(path + " is not on screen");
            return;
        }
        // A finger already down moves there (a drag) instead of coming down again.
        Touch(pos, Held() != null ? TouchPhase.Moved : TouchPhase.Began);
        Frames(1);
    }

    public void Release()
    {
        Touch? held = Held();
        if (held == null) return;
        Touch(held.Value.position, TouchPhase.Ended);
        Frames(1);
    }

    /// <summary>The finger that is down, if any.</summary>
    private static Touch? Held()
    {
        foreach (Touch t in Input.touches) if (t.fingerId == 0) return t;
        return null;
    }

    private static void Touch(Vector2 pos, TouchPhase phase)
    {
        Input.FeedTouch(0, pos, phase);
        Input.FeedMousePosition(pos);
        if (phase == TouchPhase.Began) Input.FeedKey(KeyCode.Mouse0, true);
        if (phase == TouchPhase.Ended) Input.FeedKey(KeyCode.Mouse0, false);
    }

    // Selects the input by clicking it, clears it (a backspace for each character it holds), then
    // types the text ("\n" in it submits).
    public void TypeText(string path, string text)
    {
        Click(path);
        GameObject go = Find(path);
        UIInput input = go != null ? go.GetComponent<UIInput>() : null;
        Input.FeedText(new string('\b', input != null ? input.value.Length : 0) + text.Replace("\\n", "\n"));
        Frames(1);
    }

    public void Key(string name)
    {
        KeyCode key;
        if (!Enum.TryParse(name, true, out key))
        {
            mOut.WriteLine("no key " + name);
            return;
        }
        Input.FeedKey(key, true);
        Frames(1);
        Input.FeedKey(key, false);
        Frames(1);
    }

    /// <summary>The object tree, one object a line, with the text each label shows.</summary>
    public string Tree()
    {
        StringBuilder sb = new StringBuilder();
        foreach (GameObject root in Roots()) Write(sb, root.transform, 0);
        return sb.ToString();
    }

    private static void Write(StringBuilder sb, Transform t, int depth)
    {
        GameObject go = t.gameObject;
        sb.Append(' ', depth * 2).Append(go.name);
        if (!go.activeSelf) sb.Append(" (inactive)");
        foreach (Component c in go.GetComponents<Component>())
        {
            string text = Text(c);
            if (text != null) sb.Append("  ").Append(c.GetType().Name).Append(": \"").Append(text.Replace("\n", "\\n")).Append('"');
        }
        sb.Append('\n');
        foreach (Transform child in t) Write(sb, child, depth + 1);
    }

    // A label is any component with a public string "text" property or field.
    private static string Text(Component c)
    {
        PropertyInfo p = c.GetType().GetProperty("text", BindingFlags.Public | BindingFlags.Instance);
        if (p != null && p.PropertyType == typeof(string) && p.CanRead && p.GetIndexParameters().Length == 0)
            return (string)p.GetValue(c) ?? "";
        FieldInfo f = c.GetType().GetField("text", BindingFlags.Public | BindingFlags.Instance);
        if (f != null && f.FieldType == typeof(string)) return (string)f.GetValue(c) ?? "";
        return null;
    }
}
