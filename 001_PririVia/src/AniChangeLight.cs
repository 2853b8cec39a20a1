/*
 * Makes a light's intensity pulse between a minimum and a maximum, changing it by the step rate
 * per second each frame and reversing direction at either bound.
 */
using UnityEngine;

public class AniChangeLight : MonoBehaviour {

    public float    mStepValue = 0.6f;
    public float    mStepMinValue;
    public float    mStepMaxValue = 1.6f;

    public Light    mTargetLight;

    /// <summary>
    /// Signed rate actually applied: it starts as mStepValue and flips sign at the bounds.
    /// </summary>
    private float   mTempStepValue;

	// Use this for initialization
	void Start () {
        mTempStepValue = mStepValue;
	}
	
	// Update is called once per frame
	void Update () {
        if (mTargetLight != null)
        {
            float fCurLightValue = mTargetLight.intensity;
            fCurLightValue += Time.deltaTime * mTempStepValue;
            if (fCurLightValue > mStepMaxValue)
            {
                fCurLightValue = mStepMaxValue;
                // At the top the rate turns negative, so later frames dim the light. With a rate
                // of 0.6, the intensity falls from 1.6 by 0.6 per second.
                mTempStepValue = -mStepValue;
            }
            else if (fCurLightValue < mStepMinValue)
            {
                fCurLightValue = mStepMinValue;
                mTempStepValue = mStepValue;
            }

            mTargetLight.intensity = fCurLightValue;
        }
	}
}
