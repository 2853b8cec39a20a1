// Stand-in for the FingerGestures library's gesture recognizers: components fed each frame with the
// fingers down (FGComponent.OnUpdate, from FingerGestures) that raise their gesture's events.
using UnityEngine;

public abstract class GestureRecognizer : FGComponent
{
    // How far (pixels) a finger may move before a tap or a long press fails, or a drag begins.
    [SerializeField] protected float MoveTolerance = 5f;

    // One finger, unless a recognizer asks for more.
    protected virtual int GetRequiredFingerCount()
    {
        return 1;
    }

    protected bool Moved(FingerGestures.Finger finger)
    {
        return (finger.Position - finger.StartPosition).magnitude > MoveTolerance;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        FingerGestures.EnsureInstance();
    }
}

// A tap: the fingers go down and up again within MaxDuration seconds, moving less than MoveTolerance
// pixels.
public class TapGestureRecognizer : GestureRecognizer
{
    [SerializeField] private float MaxDuration = 0.5f;

    private bool mTracking;
    private bool mFailed;
    private float mStartTime;

    public event EventDelegate<TapGestureRecognizer> OnTap;

    protected override void OnUpdate(FingerGestures.IFingerList touches)
    {
        int required = GetRequiredFingerCount();
        if (touches.Count == 0)
        {
            if (mTracking && !mFailed && Time.time - mStartTime <= MaxDuration && OnTap != null) OnTap(this);
            mTracking = false;
            return;
        }
        if (!mTracking)
        {
            mTracking = true;
            mFailed = touches.Count != required;
            mStartTime = Time.time;
            return;
        }
        if (touches.Count != required || Time.time - mStartTime > MaxDuration) mFailed = true;
        for (int i = 0; i < touches.Count && !mFailed; i++)
        {
            if (Moved(touches[i])) mFailed = true;
        }
    }
}

// A long press: the fingers stay down, moving less than MoveTolerance pixels, for Duration seconds.
public class LongPressGestureRecognizer : GestureRecognizer
{
    [SerializeField] private float Duration = 1f;

    private bool mTracking;
    private bool mDone;
    private float mStartTime;

    public event EventDelegate<LongPressGestureRecognizer> OnLongPress;

    protected override void OnUpdate(FingerGestures.IFingerList touches)
    {
        if (touches.Count != GetRequiredFingerCount())
        {
            mTracking = false;
            return;
        }
        if (!mTracking)
        {
            mTracking = true;
            mDone = false;
            mStartTime = Time.time;
        }
        if (mDone) return;
        if (Moved(touches[0]))
        {
            mDone = true;
            return;
        }
        if (Time.time - mStartTime >= Duration)
        {
            mDone = true;
            if (OnLongPress != null) OnLongPress(this);
        }
    }
}

// A drag: once the finger moved more than MoveTolerance pixels it begins, then reports each move
// (MoveDelta, in pixels since the last frame) and ends when the finger lifts.
public class DragGestureRecognizer : GestureRecognizer
{

    private bool mActive;
    private Vector2 mLastPos;

    public Vector2 MoveDelta { get; private set; }

    public event EventDelegate<DragGestureRecognizer> OnDragBegin;
    public event EventDelegate<DragGestureRecognizer> OnDragMove;
    public event EventDelegate<DragGestureRecognizer> OnDragEnd;

    protected override void OnUpdate(FingerGestures.IFingerList touches)
    {
        if (touches.Count != GetRequiredFingerCount())
        {
            if (mActive)
            {
                mActive = false;
                MoveDelta = Vector2.zero;
                if (OnDragEnd != null) OnDragEnd(this);
            }
            return;
        }
        FingerGestures.Finger f = touches[0];
        if (!mActive)
        {
            if (!Moved(f)) return;
            mActive = true;
            mLastPos = f.Position;
            MoveDelta = f.Position - f.StartPosition;
            if (OnDragBegin != null) OnDragBegin(this);
            return;
        }
        MoveDelta = f.Position - mLastPos;
        mLastPos = f.Position;
        if (MoveDelta != Vector2.zero && OnDragMove != null) OnDragMove(this);
    }
}
