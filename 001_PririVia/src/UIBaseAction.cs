using UnityEngine;

/// <summary>
/// Base of the view entry actions (move, rotate, scale, fade). Each frame the action is played
/// until both it and the actions under it report completion; a subclass starts its tween in
/// PlayAction and sets mStopSelfUpdate once started, mSelfComplete and mChildComplete when done.
/// </summary>
public class UIBaseAction : MonoBehaviour
{
    public ActionType mActionType = ActionType.none;
    /// <summary>The target starts hidden and is shown when the action plays.</summary>
    public bool InitWillHide = false;

    protected bool mSelfComplete = false;
    protected bool mChildComplete = false;
    protected bool mStopSelfUpdate = false;

    protected virtual void Awake()
    {
        if (InitWillHide)
        {
            SetVisibel(false);
        }
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
        if (!mSelfComplete || !mChildComplete)
        {
            PlayAction(Time.deltaTime);
        }
    }

    /// <summary>
    /// Plays one frame of the action. The base marks the actions below as complete once every
    /// action on child objects has completed itself.
    /// </summary>
    protected virtual void PlayAction(float time)
    {
        if (mChildComplete)
        {
            return;
        }
        UIBaseAction[] actions = GetComponentsInChildren<UIBaseAction>(true);
        foreach (UIBaseAction action in actions)
        {
            if (action != this && action.gameObject != gameObject && !action.mSelfComplete)
            {
                return;
            }
        }
        mChildComplete = mSelfComplete;
    }

    public virtual void SetVisibel(bool state)
    {
    }

    /// <summary>Removes the action from its object.</summary>
    public virtual void ActionDestory()
    {
        Destroy(this);
    }
}
