// Replacement for what NGUI's TweenPosition and TweenScale share: tweening a Vector3 of the object
// (value) from 'from' to 'to'.
using UnityEngine;

public abstract class TweenVector3<T> : UITweener where T : TweenVector3<T>
{
    public Vector3 from;
    public Vector3 to;

    protected abstract Vector3 value { get; set; }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    // Gets or adds the tween on go and starts it from the current value to 'end'.
    public static T Begin(GameObject go, float duration, Vector3 end)
    {
        T comp = Begin<T>(go, duration);
        comp.from = comp.value;
        comp.to = end;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }

    public override void SetEndToCurrentValue()
    {
        to = value;
    }
}
