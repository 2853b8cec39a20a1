// Stand-in for the FingerGestures library's gesture recognizers: components fed each frame with the
// fingers down (FGComponent.OnUpdate, from FingerGestures) that raise their gesture's events.
using UnityEngine;

public abstract class GestureRecognizer : FGComponent
{
    protected abstract int GetRequiredFingerCount();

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
    [SerializeField] private float MoveTolerance = 5f;

    private bool mTracking;
    private bool mFailed;
    private float mStartTime;

    public event EventDelegate<TapGestureRecognizer> OnTap;

    protected override int GetRequiredFingerCount()
    {
        return 1;
    }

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
            if ((touches[i].Position - touches[i].StartPosition).magnitude > MoveTolerance) mFailed = true;
        }
    }
}

// A long press: the fingers stay down, moving less than MoveTolerance pixels, for Duration seconds.
public class LongPressGestureRecognizer : GestureRecognizer
{
    [SerializeField] private float Duration = 1f;
    [SerializeField] private float MoveTolerance = 5f;

    private bool mTracking;
    private bool mDone;
    private float mStartTime;

    public event EventDelegate<LongPressGestureRecognizer> OnLongPress;

    protected override int GetRequiredFingerCount()
    {
        return 1;
    }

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
        if ((touches[0].Position - touches[0].StartPosition).magnitude > MoveTolerance)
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
    [SerializeField] private float MoveTolerance = 5f;

    private bool mActive;
    private Vector2 mLastPos;

    public Vector2 MoveDelta { get; private set; }

    public event EventDelegate<DragGestureRecognizer> OnDragBegin;
    public event EventDelegate<DragGestureRecognizer> OnDragMove;
    public event EventDelegate<DragGestureRecognizer> OnDragEnd;

    protected override int GetRequiredFingerCount()
    {
        return 1;
    }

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
            if ((f.Position - f.StartPosition).magnitude <= MoveTolerance) return;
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
