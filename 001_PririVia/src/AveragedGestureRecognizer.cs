/*
 * Abstract gesture recognizer whose required finger count comes from a public field, keeping one
 * start point and one current point that only subclasses can set.
 */
using UnityEngine;

public abstract class AveragedGestureRecognizer : GestureRecognizer
{
    public int RequiredFingerCount = 1;

    Vector2 startPos = Vector2.zero,
            pos = Vector2.zero;

    protected override int GetRequiredFingerCount()
    {
        return RequiredFingerCount;
    }

    public Vector2 StartPosition
    {
        get { return startPos; }
        protected set { startPos = value; }
    }

    public Vector2 Position
    {
        get { return pos; }
        protected set { pos = value; }
    }
}
