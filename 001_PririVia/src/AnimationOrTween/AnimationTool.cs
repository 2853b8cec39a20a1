/*
 * Declares animation enumerations: action kinds and unit animation states in the global namespace.
 * In AnimationOrTween it declares the tween play direction, the enable and disable conditions, and
 * the UI events that trigger playback.
 */
using FireEngine;

#region ANIMATION
public enum ActionType
{
    none = 0,
    sequence,
    rotation,
    position,
    panel,
    scale,
}

public enum AnimationStatus
{
    None = 0,
    Idle, 
    Attack,
    GetHit,
    Cast,
    Die,
    Dead,              // after finish dying, wait to remove

    Spawn,
    Skill1,
    Skill2,
    Step,
    Lose,
    Victory,
    Victory2,
    Other,//other type , animation will be set a string
    MaxType,
    Spellcasting,
    Teleport,
}
#endregion

namespace AnimationOrTween
{
    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    public enum DisableCondition
    {
        /// <summary>
        /// DisableAfterReverse and DisableAfterForward take the same -1 and 1 as Direction.Reverse
        /// and Direction.Forward, so the two enums agree by integer value.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }

    public enum EnableCondition
    {
        DoNothing = 0,
        EnableThenPlay,
        IgnoreDisabledState,
    }

    public enum Trigger
    {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
    }
}
