// Replacement for NGUI's UIButtonColor: tints a button's widget by state (normal, pressed, disabled)
// as the pointer presses it.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Pressed,
        Disabled,
    }

    [SerializeField] private GameObject tweenTarget;
    [SerializeField] private Color pressed = new Color(0.72f, 0.72f, 0.72f, 1f);
    [SerializeField] private Color disabledColor = Color.grey;

    private Color mDefaultColor = Color.white;
    private bool mDefaultSet;
    protected State mState = State.Normal;

    public Color defaultColor
    {
        get { InitDefault(); return mDefaultColor; }
        set { mDefaultColor = value; mDefaultSet = true; }
    }

    // Puts the button in a state; instant or not, the colour is applied at once here.
    public virtual void SetState(State state, bool instant)
    {
        InitDefault();
        mState = state;
        UIWidget w = TargetWidget();
        if (w == null) return;
        switch (state)
        {
            case State.Pressed: w.color = pressed; break;
            case State.Disabled: w.color = disabledColor; break;
            default: w.color = mDefaultColor; break;
        }
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (!enabled || mState == State.Disabled) return;
        SetState(isPressed ? State.Pressed : State.Normal, false);
    }

    protected UIWidget TargetWidget()
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        UIWidget w = go.GetComponent<UIWidget>();
        if (w == null) w = go.GetComponentInChildren<UIWidget>();
        return w;
    }

    private void InitDefault()
    {
        if (mDefaultSet) return;
        mDefaultSet = true;
        UIWidget w = TargetWidget();
        if (w != null) mDefaultColor = w.color;
    }
}
