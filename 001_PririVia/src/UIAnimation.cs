using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a state of the Animator on the same object for a view and runs the finish callbacks when
/// the state has played through (at once when no state can be played).
/// </summary>
public class UIAnimation : MonoBehaviour
{
    private GameObject mOwner = null;
    private List<EventDelegate> mOnFinish = null;
    private List<EventDelegate> mOnStart = null;
    private List<EventDelegate> mOnStop = null;
    private Animator mAnimator = null;
    private int mStateHash = 0;
    private bool mPlaying = false;

    /// <summary>
    /// Sets the view that owns the animation and the callbacks of the next play: onFinish when it
    /// ends, onStart when it begins, onStop when another play replaces it first.
    /// </summary>
    public void Init(GameObject owner, List<EventDelegate> onFinish, List<EventDelegate> onStart, List<EventDelegate> onStop)
    {
        mOwner = owner;
        mOnFinish = onFinish;
        mOnStart = onStart;
        mOnStop = onStop;
    }

    /// <summary>
    /// Plays the state (from its start when fromStart). False when there is no Animator with a
    /// controller to play it; the finish callbacks then run at once.
    /// </summary>
    public bool PlayAnimation(string stateName, bool fromStart)
    {
        if (mPlaying)
        {
            mPlaying = false;
            Run(mOnStop);
        }
        if (mAnimator == null)
        {
            mAnimator = GetComponent<Animator>();
        }
        if (mAnimator == null || mAnimator.runtimeAnimatorController == null || string.IsNullOrEmpty(stateName))
        {
            Run(mOnFinish);
            return false;
        }
        if (mOwner != null && !mOwner.activeSelf)
        {
            mOwner.SetActive(true);
        }
        mStateHash = Animator.StringToHash(stateName);
        if (fromStart)
        {
            mAnimator.Play(stateName, 0, 0f);
        }
        else
        {
            mAnimator.Play(stateName, 0);
        }
        mPlaying = true;
        Run(mOnStart);
        return true;
    }

    void Update()
    {
        if (!mPlaying || mAnimator == null)
        {
            return;
        }
        AnimatorStateInfo info = mAnimator.GetCurrentAnimatorStateInfo(0);
        // Done once the state has played through, was left, or has no clip length to play.
        if (info.nameHash != mStateHash || info.length <= 0f || (!info.loop && info.normalizedTime >= 1f))
        {
            mPlaying = false;
            Run(mOnFinish);
        }
    }

    private static void Run(List<EventDelegate> list)
    {
        if (list != null)
        {
            EventDelegate.Execute(list);
        }
    }
}
