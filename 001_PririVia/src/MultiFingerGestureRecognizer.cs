/*
 * Base for recognizers that keep one start point and one current point per finger. Start sizes
 * both arrays to the required finger count. OnFingerCountChanged reallocates them and discards any
 * stored positions.
 */
using UnityEngine;

public abstract class MultiFingerGestureRecognizer : GestureRecognizer
{
    Vector2[] startPos;

    Vector2[] pos;

    protected Vector2[] StartPosition
    {
        get { return startPos; }
        set { startPos = value; }
    }

    protected Vector2[] Position
    {
        get { return pos; }
        set { pos = value; }
    }

    protected override void Start()
    {
        base.Start();

        OnFingerCountChanged(GetRequiredFingerCount());
    }

    protected void OnFingerCountChanged(int fingerCount)
    {
        StartPosition = new Vector2[fingerCount];

        Position = new Vector2[fingerCount];
    }

    public int RequiredFingerCount
    {
        get { return GetRequiredFingerCount(); }
    }

    /// <summary>
    /// The index must be below the finger count the arrays were last sized for, or the access
    /// throws.
    /// </summary>
    public Vector2 GetPosition(int index)
    {
        return pos[index];
    }

    public Vector2 GetStartPosition(int index)
    {
        return startPos[index];
    }
}
