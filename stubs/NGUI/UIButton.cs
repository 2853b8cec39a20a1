// Replacement for NGUI's UIButton: a button that runs its onClick delegates when clicked and swaps
// its sprite with its state.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
    public string normalSprite;
    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    public override void SetState(State state, bool instant)
    {
        base.SetState(state, instant);
        UISprite sprite = TargetWidget() as UISprite;
        if (sprite == null) return;
        string name = normalSprite;
        if (state == State.Pressed) name = pressedSprite;
        else if (state == State.Disabled) name = disabledSprite;
        if (!string.IsNullOrEmpty(name)) sprite.spriteName = name;
    }

    private void OnClick()
    {
        if (!enabled || mState == State.Disabled) return;
        EventDelegate.Execute(onClick);
    }
}
