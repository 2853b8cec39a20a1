/*
 * Moves a target transform from fromPostion to toPositon in local space as one UIBaseAction step.
 * Awake places the target at the start position. The first PlayAction pass resets it there and
 * hands the move to iTween.MoveTo. iTween's oncomplete message to OnMoveCompleteCallBack then
 * marks the step done. SetVisibel shows or hides the target by scale.
 */
using System.Collections;
using UnityEngine;

public class UIPositionAction : UIBaseAction {
    public Transform targetPositionTran;

    public float moveTime = 1f;
    public iTween.EaseType easeType = iTween.EaseType.easeOutExpo;
    public Vector3 fromPostion = Vector3.zero;
    public Vector3 toPositon = Vector3.zero;

    protected override void Awake() {
        mActionType = ActionType.position;
        base.Awake();

        if (targetPositionTran != null) {
            targetPositionTran.localPosition = fromPostion;
        }
    }

    protected override void Start() {

    }

    protected override void PlayAction(float time) {
        base.PlayAction(time);

        if (!mSelfComplete && !mStopSelfUpdate) {
            if (targetPositionTran == null) {
                mStopSelfUpdate = true;
                mSelfComplete = true;
            } else {
                // Set before the move starts so later PlayAction calls do not start it again.
                mStopSelfUpdate = true;

                if (InitWillHide) {
                    SetVisibel(true);
                }

                targetPositionTran.localPosition = fromPostion;

                Hashtable param = new Hashtable();
                param.Add("easeType", easeType);
                param.Add("time", moveTime);
                // islocal makes iTween treat toPositon as a localPosition, matching the start
                // value assigned above.
                param.Add("islocal", true);
                param.Add("position", toPositon);
                // iTween calls this method by name on oncompletetarget, so the string must match
                // OnMoveCompleteCallBack.
                param.Add("oncomplete", "OnMoveCompleteCallBack");
                param.Add("oncompletetarget", gameObject);

                iTween.MoveTo(targetPositionTran.gameObject, param);
            }
        }
    }

    void OnMoveCompleteCallBack() {
        mSelfComplete = true;
        mChildComplete = true;
    }

    public override void SetVisibel(bool state) {
        if (targetPositionTran == null) {
            return;
        }
        if (state) {
            targetPositionTran.localScale = Vector3.one;
        } else {
            targetPositionTran.localScale = new Vector3(0.001f, 0.001f, 0.001f);
        }
    }

    public override void ActionDestory() {
        base.ActionDestory();
    }
}
