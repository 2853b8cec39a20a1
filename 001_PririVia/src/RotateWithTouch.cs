/*
 * Rotates this object about its local Y axis while a finger drags horizontally, driven by
 * FingerGestures drag events; only the move handler acts.
 */
using UnityEngine;

public class RotateWithTouch : MonoBehaviour {
	private bool started;

	private void Start ()
	{
		FingerGestures.OnDragBegin += OnFingerTouchBegin;
		FingerGestures.OnDragMove += OnFingerMoved;
		FingerGestures.OnDragEnd += OnFingerEnded;
		started = true;
	}

	private void OnEnable()
	{
		// OnEnable runs before Start on first activation, so skipping until Start has subscribed
		// avoids registering each handler twice.
		if (!started) return;
		FingerGestures.OnDragBegin += OnFingerTouchBegin;
		FingerGestures.OnDragMove += OnFingerMoved;
		FingerGestures.OnDragEnd += OnFingerEnded;
	}

    private void OnDestroy()
    {
        FingerGestures.OnDragBegin -= OnFingerTouchBegin;
        FingerGestures.OnDragMove -= OnFingerMoved;
        FingerGestures.OnDragEnd -= OnFingerEnded;
    }

    private void OnDisable()
    {
        FingerGestures.OnDragBegin -= OnFingerTouchBegin;
        FingerGestures.OnDragMove -= OnFingerMoved;
        FingerGestures.OnDragEnd -= OnFingerEnded;
    }

    private void OnFingerTouchBegin(Vector2 fingerPos, Vector2 startPos)
    {
    }

    private void OnFingerEnded(Vector2 fingerPos)
    {
    }

    private void OnFingerMoved(Vector2 fingerPos, Vector2 delta)
    {
		// Horizontal drag divided by pi becomes degrees; a delta.x of 31.4 gives about 10, applied
		// negated.
		float rot = delta.x / Mathf.PI;
		transform.Rotate(new Vector3(0,-rot,0));
    }
}
