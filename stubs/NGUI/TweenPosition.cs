// Replacement for NGUI's TweenPosition: tweens the object's local position from 'from' to 'to'.
using UnityEngine;

public class TweenPosition : TweenVector3<TweenPosition>
{
    protected override Vector3 value
    {
        get { return transform.localPosition; }
        set { transform.localPosition = value; }
    }
}
