/*
 * Temporarily routes clicks on one chosen UI object through this component during a guide step.
 * AddMessageToObj enables the object's BoxCollider, attaches a new UIButton whose onClick calls
 * OnButtonClicked, and disables the object's own UIEventListener. On the click, OnButtonClicked
 * raises OnGuideBtnClicked, replays the listener's click once and destroys the added button.
 * RemoveSavedScript undoes the setup without replaying the click. savedCollider is shared with
 * SetAllColliderStatus, which toggles the other colliders under "UIManager" while leaving the
 * target alone.
 */
using UnityEngine;
using System;
using PririVia;

public class GuideMask : MonoBehaviour {

    /// <summary>
    /// Starts as an empty lambda, so it can be invoked with no null check even when nothing has
    /// subscribed.
    /// </summary>
    public event Action OnGuideBtnClicked = () => { };

    private UIEventListener lisenter;
    /// <summary>
    /// Collider of the object last passed to AddMessageToObj; SetAllColliderStatus skips it so the
    /// guide target keeps its own state.
    /// </summary>
    private BoxCollider savedCollider = null;
    public const string maskObjName = "MaskCollider";
    public const string tapContinueBtn = "tapContinueButton";

    public const string fleetImageButton = "Fleet_Image_Button";
    public const string pvPImageButton = "PvP_Image_Button";
    public const string guardImageButton = "Guard_Image_Button";
    public const string battleLogImageButton = "Battle_Log_Image_Button";
    public const string dailyAchievementImageButton = "Daily_Achievement_Image_Button";
    public const string editImageButtonRegion = "Edit_Image_Button";
    public const string achievementImageButton = "Achievement_Image_Button";

    public UIButton mSavedBtnMsg;


    public void AddMessageToObj(GameObject obj, bool maskColliderValue)
    {
        if(obj != null)
        {
            savedCollider = obj.GetComponent<BoxCollider>();

            if(savedCollider != null)
            {
                //先让可以点击。
                savedCollider.enabled = true;

                //创建新的代替event.

                EventDelegate e = new EventDelegate();

                // The added UIButton finds OnButtonClicked on this component by method name; it
                // lives only until one click or RemoveSavedScript.
                mSavedBtnMsg = obj.AddComponent<UIButton>();
                mSavedBtnMsg.defaultColor = Color.white;

                e.methodName = "OnButtonClicked";

                e.target = this;

                mSavedBtnMsg.onClick.Add(e);

                lisenter = obj.GetComponent<UIEventListener>();
                // The object's normal handler is switched off so it cannot run before the guide
                // sees the click; OnButtonClicked re-enables and replays it.
                if(lisenter != null)
                {
                    lisenter.enabled = false;
                }
            }
        }
    }
     

    void Update()
    {
    }

    void SetAllColliderStatus(bool flag)
    {
        //页面内所有按钮都应在UI-Manager物体下
        GameObject UIModule = GameObject.Find("UIManager");

        // GetComponentsInChildren without includeInactive returns colliders on active objects
        // only, so inactive buttons are not toggled.
        BoxCollider[] cols = UIModule.GetComponentsInChildren<BoxCollider>();

        for(int i = 0; i < cols.Length; ++i)
        {
            // Only colliders whose object name GuideMgr accepts are changed, and the saved target
            // is excluded; e.g. with flag false every other allowed collider is disabled while the
            // target stays clickable.
            if(GuideMgr.Sington().CanChangeThisColliderStatus( cols[i].gameObject.name ))
            {
                if(cols[i] != savedCollider)
                {
                    if(cols[i].enabled != flag)
                    {
                        cols[i].enabled = flag;
                    }
                }
            }
        }
    }

    public void RemoveSavedScript()
    {
        // Guarded by mSavedBtnMsg, so a second call does nothing; unlike OnButtonClicked, the
        // listener is re-enabled but its click is not replayed and lisenter is kept.
        if(mSavedBtnMsg != null)
        {
            if(lisenter != null)
            {
                lisenter.enabled = true;
            }

            Destroy(mSavedBtnMsg);
            mSavedBtnMsg = null;
        }
    }

    void OnButtonClicked()
    {
        //处理事件.

        //分离新的事件来处理logic.
        // 弱耦合.
        OnGuideBtnClicked();

        if(mSavedBtnMsg != null)
        {
            if(lisenter != null)
            {
                lisenter.enabled = true;
                // Replays the click that AddMessageToObj suppressed; clearing lisenter afterwards
                // keeps the replay to one time.
                lisenter.onClick(lisenter.gameObject);
                lisenter = null;
            }
            Destroy(mSavedBtnMsg);
            mSavedBtnMsg = null;
        }
    }
}
