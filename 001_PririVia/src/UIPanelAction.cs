/*
 * Fades a target panel's alpha as one UIBaseAction step. Awake finds or adds a UIPanel on
 * targetPanelTran and sets it to fromAlpha. The first PlayAction pass replaces any TweenAlpha on
 * that transform with a new one that runs from the clamped fromAlpha to the clamped toAlpha. The
 * step is marked complete only when the tween's finish message reaches OnActionCompleteCallBack.
 * SetVisibel hides or shows the panel by shrinking its transform's scale, not by deactivating it.
 */
using UnityEngine;

public class UIPanelAction : UIBaseAction {
    public UITweener.Style style;
    protected UIPanel targetPanel;
    protected TweenAlpha targetTweenAlpha;
    public Transform targetPanelTran;
    public float changeTime = 1f;
    public float fromAlpha = 0.01f;
    public float toAlpha = 1f;
    public UITweener.Method method = UITweener.Method.EaseInOut;

    protected override void Awake() {
        // Set before base.Awake so the type is already in place while the base Awake runs.
        mActionType = ActionType.panel;
        base.Awake();
        if (targetPanelTran != null) {
            targetPanel = targetPanelTran.GetComponent<UIPanel>();
            if (targetPanel == null) {
                targetPanel = targetPanelTran.gameObject.AddComponent<UIPanel>();
            }
        }
        if (targetPanel != null) {
            targetPanel.alpha = fromAlpha;
            targetPanel.Refresh();
        }
    }

    protected override void Start() {
    }

    protected override void PlayAction(float time) {
        base.PlayAction(time);
        // mStopSelfUpdate is set on the first pass, so later calls skip this body and the tween
        // starts once. A missing target or panel completes the step at once instead.
        if (!mSelfComplete && !mStopSelfUpdate) {
            if (targetPanelTran == null || targetPanel == null) {
                mSelfComplete = true;
                mStopSelfUpdate = true;
            } else {
                mStopSelfUpdate = true;

                if (InitWillHide) {
                    SetVisibel(true);
                }

                targetPanel.alpha = fromAlpha;
                float tmp_fromAlpha = fromAlpha;
                // Tween bounds are clamped to 0..1. For example, fromAlpha -0.2 and toAlpha 1.5
                // tween from 0 to 1.
                if (tmp_fromAlpha < 0) {
                    tmp_fromAlpha = 0;
                } else if (tmp_fromAlpha > 1) {
                    tmp_fromAlpha = 1;
                }

                float tmp_toAlpha = toAlpha;
                if (tmp_toAlpha < 0) {
                    tmp_toAlpha = 0;
                } else if (tmp_toAlpha > 1) {
                    tmp_toAlpha = 1;
                }

                // clear all tweenalpha
                var _tTweenAlpha = targetPanelTran.GetComponents<TweenAlpha>();
                // Earlier TweenAlpha components are destroyed so only the new tween drives the
                // panel's alpha.
                for (int i = 0, imax = _tTweenAlpha.Length; i < imax; i++) {
                    Destroy(_tTweenAlpha[i]);
                }

                targetTweenAlpha = targetPanelTran.gameObject.AddComponent<TweenAlpha>();
                targetTweenAlpha.method = method;
                targetTweenAlpha.style = style;
                targetTweenAlpha.delay = 0f;
                targetTweenAlpha.duration = changeTime;
                targetTweenAlpha.from = tmp_fromAlpha;
                targetTweenAlpha.to = tmp_toAlpha;
                targetTweenAlpha.eventReceiver = gameObject;
                // The tween sends this method name to eventReceiver, so renaming
                // OnActionCompleteCallBack stops the step from ever completing.
                targetTweenAlpha.callWhenFinished = "OnActionCompleteCallBack";
                targetTweenAlpha.enabled = true;
            }
        }
    }

    void OnActionCompleteCallBack() {
        mSelfComplete = true;
        mChildComplete = true;
    }

    public override void SetVisibel(bool state) {
        if (targetPanelTran == null) {
            return;
        }
        // Fetches the panel again and adds one if it is missing, so targetPanel is set even when
        // Awake never assigned it.
        targetPanel = targetPanelTran.GetComponent<UIPanel>();
        if (targetPanel == null) {
            targetPanel = targetPanelTran.gameObject.AddComponent<UIPanel>();
            targetPanel.Refresh();
        }
        if (state) {
            targetPanelTran.localScale = Vector3.one;
        } else {
            // A near-zero scale hides the panel while its GameObject stays active.
            targetPanelTran.localScale = new Vector3(0.001f, 0.001f, 0.001f);
        }
    }

    public override void ActionDestory() {
        base.ActionDestory();
    }
}
