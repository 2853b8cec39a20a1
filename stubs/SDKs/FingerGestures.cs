// Stand-in for the FingerGestures library: each frame it reads the host's input through the Unity
// stand-in's Input (its touches, or else the left mouse button as finger 0), raises the global
// finger events (finger down; drag begin, move, end once a finger moved past DragThreshold pixels)
// and then OnFingersUpdated, which feeds the gesture recognizers (FGComponent.OnUpdate).
using System;
using System.Collections.Generic;
using UnityEngine;

public class FingerGestures : MonoBehaviour
{
    public interface IFingerList
    {
        int Count { get; }
        Finger this[int index] { get; }
    }

    public class Finger
    {
        internal bool wasDown;
        internal bool dragging;

        internal Finger(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
        public bool IsDown { get; internal set; }
        public Vector2 Position { get; internal set; }
        public Vector2 PreviousPosition { get; internal set; }
        public Vector2 StartPosition { get; internal set; }
        public float StartTime { get; internal set; }
    }

    private sealed class FingerList : IFingerList
    {
        public readonly List<Finger> Items = new List<Finger>();
        public int Count { get { return Items.Count; } }
        public Finger this[int index] { get { return Items[index]; } }
    }

    private const int MaxFingers = 5;
    private const float DragThreshold = 5f;

    public static event Action OnFingersUpdated;
    public static event Action<int, Vector2> OnFingerDown;
    // (finger position, start position)
    public static event Action<Vector2, Vector2> OnDragBegin;
    // (finger position, move since the last frame)
    public static event Action<Vector2, Vector2> OnDragMove;
    // (finger position)
    public static event Action<Vector2> OnDragEnd;

    private static FingerGestures sInstance;
    private static readonly Finger[] sFingers = CreateFingers();
    private static readonly FingerList sTouches = new FingerList();

    // The fingers down this frame.
    public static IFingerList Touches { get { return sTouches; } }

    private static Finger[] CreateFingers()
    {
        Finger[] fingers = new Finger[MaxFingers];
        for (int i = 0; i < MaxFingers; i++) fingers[i] = new Finger(i);
        return fingers;
    }

    // Makes sure one FingerGestures object reads the input (the recognizers call this).
    internal static void EnsureInstance()
    {
        if (sInstance != null) return;
        GameObject go = new GameObject("FingerGestures");
        DontDestroyOnLoad(go);
        sInstance = go.AddComponent<FingerGestures>();
    }

    private void Awake()
    {
        if (sInstance == null) sInstance = this;
    }

    private void OnDestroy()
    {
        if (sInstance == this) sInstance = null;
    }

    private void Update()
    {
        if (sInstance != this) return;
        ReadInput();
        sTouches.Items.Clear();
        foreach (Finger f in sFingers)
        {
            if (f.IsDown) sTouches.Items.Add(f);
            RaiseFingerEvents(f);
            f.wasDown = f.IsDown;
        }
        if (OnFingersUpdated != null) OnFingersUpdated();
    }

    private static void ReadInput()
    {
        bool[] down = new bool[MaxFingers];
        Vector2[] pos = new Vector2[MaxFingers];
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                if (t.fingerId < 0 || t.fingerId >= MaxFingers) continue;
                down[t.fingerId] = t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled;
                pos[t.fingerId] = t.position;
            }
        }
        else
        {
            down[0] = Input.GetMouseButton(0);
            pos[0] = Input.mousePosition;
        }
        for (int i = 0; i < MaxFingers; i++)
        {
            Finger f = sFingers[i];
            f.IsDown = down[i];
            if (!down[i] && !f.wasDown) continue;
            if (down[i] && !f.wasDown)
            {
                f.StartPosition = pos[i];
                f.PreviousPosition = pos[i];
                f.StartTime = Time.time;
            }
            else
            {
                f.PreviousPosition = f.Position;
            }
            // A finger lifted this frame keeps its last position.
            if (down[i]) f.Position = pos[i];
        }
    }

    private static void RaiseFingerEvents(Finger f)
    {
        if (f.IsDown && !f.wasDown)
        {
            if (OnFingerDown != null) OnFingerDown(f.Index, f.Position);
            return;
        }
        if (f.IsDown)
        {
            if (!f.dragging && (f.Position - f.StartPosition).magnitude > DragThreshold)
            {
                f.dragging = true;
                if (OnDragBegin != null) OnDragBegin(f.Position, f.StartPosition);
            }
            else if (f.dragging && f.Position != f.PreviousPosition)
            {
                if (OnDragMove != null) OnDragMove(f.Position, f.Position - f.PreviousPosition);
            }
        }
        else if (f.wasDown && f.dragging)
        {
            f.dragging = false;
            if (OnDragEnd != null) OnDragEnd(f.Position);
        }
    }
}
