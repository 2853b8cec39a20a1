/*
 * Spins a target transform as a UIBaseAction step. Unlike the other actions it never sets
 * mStopSelfUpdate, so each PlayAction call while the step is unfinished rotates the target again.
 * Only a missing target completes the step.
 */
using UnityEngine;

public class UIRotationAction : UIBaseAction
{
    public Transform targetRotationTran;

    public float rotationSpeed = 1f;
    public Vector3 rotationDir = Vector3.one;

    protected override void Awake()
    {
        mActionType = ActionType.rotation;
        base.Awake();
    }

    protected override void Start()
    {

    }

    protected override void PlayAction(float time)
    {
        base.PlayAction(time);

        if (!mSelfComplete && !mStopSelfUpdate)
        {
            if(targetRotationTran == null)
            {
                mStopSelfUpdate = true;
                mSelfComplete = true;
            }
            else
            {
                if (InitWillHide)
                {
                    SetVisibel(true);
                }

                // The angle per call, in degrees about rotationDir in local space, is
                // fixedDeltaTime times rotationSpeed. For example, 0.02 s times 1 gives 0.02°.
                targetRotationTran.Rotate(rotationDir, Time.fixedDeltaTime*rotationSpeed); 
            }
        }
    }

    public override void SetVisibel(bool state)
    {
        if (targetRotationTran == null)
        {
            return;
        }
        // The state argument is ignored here. Instead of changing scale, this strips any iTween
        // components from the target.
        iTween[] components = targetRotationTran.GetComponents<iTween>();
        for (int i = 0, imax = components.Length; i < imax; i++)
        {
            Destroy(components[i]);
        }
    }

    public override void ActionDestory()
    {
        base.ActionDestory();
    }
}
