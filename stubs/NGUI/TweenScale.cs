// Replacement for NGUI's TweenScale: tweens the object's local scale from 'from' to 'to'.
using UnityEngine;

public class TweenScale : TweenVector3<TweenScale>
{
    public TweenScale()
    {
        from = Vector3.one;
        to = Vector3.one;
    }

    protected override Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }
}
