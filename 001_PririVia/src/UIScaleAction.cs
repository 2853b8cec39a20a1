/*
 * Scales a target transform from fromScale to toScale with iTween as one UIBaseAction step. Awake
 * records the target's authored scale before replacing it with fromScale. The first PlayAction
 * pass resets the start scale and starts iTween.ScaleTo. Its oncomplete message marks the step
 * done and, when HideSelfAfterComplete is set, shrinks the target away. SetVisibel restores the
 * recorded scale when InitWillHide is false.
 */
using System.Collections;
using UnityEngine;

public class UIScaleAction : UIBaseAction {
    public Transform targetScaleTran;
    public bool HideSelfAfterComplete = false;

    public float scaleTime = 1f;
    public iTween.EaseType easeType = iTween.EaseType.easeOutExpo;
    public Vector3 fromScale = Vector3.zero;
    public Vector3 toScale = Vector3.zero;

    protected Vector3 mOgrScale = Vector3.one;

    protected override void Awake() {
        mActionType = ActionType.scale;
        // Read before base.Awake and before fromScale is applied, so mOgrScale holds the scale set
        // in the inspector.
        if (targetScaleTran != null) {
            mOgrScale = targetScaleTran.localScale;
        }

        base.Awake();

        if (targetScaleTran != null) {
            targetScaleTran.localScale = fromScale;
        }
    }

    protected override void Start() {

    }

    protected override void PlayAction(float time) {
        base.PlayAction(time);

        if (!mSelfComplete && !mStopSelfUpdate) {
            if (targetScaleTran == null) {
                mStopSelfUpdate = true;
                mSelfComplete = true;
            } else {
                mStopSelfUpdate = true;

                if (InitWillHide) {
                    SetVisibel(true);
                }

                targetScaleTran.localScale = fromScale;

                Hashtable param = new Hashtable();
                param.Add("easeType", easeType);
                param.Add("time", scaleTime);
                // toScale defaults to Vector3.zero, so unless it is set, the tween shrinks the
                // target to nothing.
                param.Add("scale", toScale);
                param.Add("oncomplete", "OnScaleCompleteCallBack");
                // iTween calls OnScaleCompleteCallBack by name on this object; the string and the
                // method name must stay in step.
                param.Add("oncompletetarget", gameObject);

                iTween.ScaleTo(targetScaleTran.gameObject, param);
            }
        }
    }

    void OnScaleCompleteCallBack() {
        mSelfComplete = true;
        mChildComplete = true;

        if(HideSelfAfterComplete) {
            targetScaleTran.localScale = new Vector3(0.001f, 0.001f, 0.001f);
        }
    }

    public override void SetVisibel(bool state) {
        if (targetScaleTran == null) {
            return;
        }
        // Without InitWillHide the state argument is ignored and the original scale is restored.
        if (!InitWillHide) {
            targetScaleTran.localScale = mOgrScale;
        } else {
            if (state) {
                targetScaleTran.localScale = Vector3.one;
            } else {
                targetScaleTran.localScale = new Vector3(0.001f, 0.001f, 0.001f);
            }
        }
    }

    public override void ActionDestory() {
        base.ActionDestory();
    }
}
