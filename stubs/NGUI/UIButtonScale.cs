// Replacement for NGUI's UIButtonScale: grows the button a little while it is pressed.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
    [SerializeField] private Transform tweenTarget;
    [SerializeField] private Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);

    private Vector3 mScale;
    private bool mStarted;

    private void OnPress(bool isPressed)
    {
        if (!enabled) return;
        Transform t = tweenTarget != null ? tweenTarget : transform;
        if (!mStarted)
        {
            mStarted = true;
            mScale = t.localScale;
        }
        t.localScale = isPressed ? Vector3.Scale(mScale, pressed) : mScale;
    }
}
