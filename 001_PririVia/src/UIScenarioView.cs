/*
 * Plays a scripted dialogue. InitdDialogsView resets the index and slides the top and bottom bars
 * in. ChangePlayer then shows one entry at a time in one of four speech bubbles. Each bubble's
 * finish callback calls ChangePlayer again, so entries advance as their texts finish, and clicks
 * are routed to the active bubble. When the index runs past the list, all bubbles are hidden and
 * mDialogueFinishCallback fires.
 */
using System.Collections;
using System.Collections.Generic;
using FireEngine;
using PririVia;
using UnityEngine;

public class UIScenarioView : MonoBehaviour {
	public UnityEngine.GameObject    bg_down;
	public UnityEngine.GameObject    bg_up;

	public LogDetail				 mBottomLeftDialogue;
	public LogDetail				 mBottomRightDialogue;
	public LogDetail				 mTopLeftDialogue;
	public LogDetail				 mTopRightDialogue;

	/// <summary>
	/// Length of the bar slides, in seconds.
	/// </summary>
	public float duration = 6.0f;

	/// <summary>
	/// Index of the next entry ChangePlayer will show.
	/// </summary>
	int							currentLog;

	/// <summary>
	/// Names the active bubble for OnClickDialogsView. It stays empty until the first entry is
	/// shown, so earlier clicks do nothing.
	/// </summary>
	string						mTagCurrRolePos		= string.Empty;
	public List<DialogsObject>	mDialogsList		= new List<DialogsObject>();

    public DataReturnVoidCallback mDialogueFinishCallback;

    private void Start()
    {
		// Subscribing here ties each bubble's finish to EndRoleTextShow; the bubbles start hidden.
		if(mBottomLeftDialogue != null) {
			mBottomLeftDialogue.mTextShowFinishCallback		+= EndRoleTextShow;
			mBottomLeftDialogue.gameObject.SetActive(false);
		}
		if(mBottomRightDialogue != null) {
			mBottomRightDialogue.mTextShowFinishCallback	+= EndRoleTextShow;
			mBottomRightDialogue.gameObject.SetActive(false);
		}
		if(mTopLeftDialogue != null) {
			mTopLeftDialogue.mTextShowFinishCallback		+= EndRoleTextShow;
			mTopLeftDialogue.gameObject.SetActive(false);
		}
		if(mTopRightDialogue != null) {
			mTopRightDialogue.mTextShowFinishCallback		+= EndRoleTextShow;
			mTopRightDialogue.gameObject.SetActive(false);
		}
    }
	public void InitdDialogsView(List<DialogsObject> dialogsList) {
		currentLog			= 0;
		// The caller's list is stored by reference.
		mDialogsList		= dialogsList;
		
		OpenDialogs();
	}
    
	//  对话开始
	private void OpenDialogs() {
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear);
		args.Add("time", duration);
		args.Add("islocal", true);
		
		// bg_up snaps to y = 960 and slides to 860, and bg_down slides from -955.7 to -855.7. Both
		// moves are linear, in local space, and last duration seconds.
		Vector3 _pos = new Vector3(0, 960, 0);
		bg_up.transform.localPosition = _pos;
		_pos.y -= 100;
		args.Add("position", _pos);
		iTween.MoveTo(bg_up, args);
		
		_pos = new Vector3(0, -955.7f, 0);
		bg_down.transform.localPosition = _pos;
		_pos.y += 100;
		args["position"] = _pos;
		// The oncomplete keys are added only after bg_up's MoveTo call. iTween sends OnOpenDialogs
		// to this object when bg_down's slide ends, which starts the first entry.
		args.Add("oncomplete", "OnOpenDialogs");
		args.Add("oncompletetarget", this.gameObject);
		iTween.MoveTo(bg_down, args);
	}
	private void OnOpenDialogs() {
		ChangePlayer();
	}
    
	//  模式对话状态
	private void ChangePlayer()
    {
		// Location 1 is top left, 2 top right, 3 bottom right and 4 bottom left. The chosen bubble
		// is shown and receives the entry, and the others are hidden. Any other location changes
		// no bubble, but the index still advances.
		if(currentLog < mDialogsList.Count && currentLog >= 0)
        {
			DialogsObject logData = mDialogsList[currentLog];
			if(logData.mLocation == 1) {
				if(mTopLeftDialogue != null) {
					mTopLeftDialogue.gameObject.SetActive(true);
				}
				if(mTopRightDialogue != null) {
					mTopRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomRightDialogue != null) {
					mBottomRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomLeftDialogue != null) {
					mBottomLeftDialogue.gameObject.SetActive(false);
				}
				mTopLeftDialogue.DialogsData	= logData;
				mTagCurrRolePos					= "TopLeftDialogue";
			}
			else if(logData.mLocation == 2) {
				if(mTopLeftDialogue != null) {
					mTopLeftDialogue.gameObject.SetActive(false);
				}
				if(mTopRightDialogue != null) {
					mTopRightDialogue.gameObject.SetActive(true);
				}
				if(mBottomRightDialogue != null) {
					mBottomRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomLeftDialogue != null) {
					mBottomLeftDialogue.gameObject.SetActive(false);
				}
				mTopRightDialogue.DialogsData	= logData;
				mTagCurrRolePos					= "TopRightDialogue";
			}
			else if(logData.mLocation == 3) {
				if(mTopLeftDialogue != null) {
					mTopLeftDialogue.gameObject.SetActive(false);
				}
				if(mTopRightDialogue != null) {
					mTopRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomRightDialogue != null) {
					mBottomRightDialogue.gameObject.SetActive(true);
				}
				if(mBottomLeftDialogue != null) {
					mBottomLeftDialogue.gameObject.SetActive(false);
				}
				mBottomRightDialogue.DialogsData	= logData;
				mTagCurrRolePos						= "BottomRightDialogue";
			}
			else if(logData.mLocation == 4) {
				if(mTopLeftDialogue != null) {
					mTopLeftDialogue.gameObject.SetActive(false);
				}
				if(mTopRightDialogue != null) {
					mTopRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomRightDialogue != null) {
					mBottomRightDialogue.gameObject.SetActive(false);
				}
				if(mBottomLeftDialogue != null) {
					mBottomLeftDialogue.gameObject.SetActive(true);
				}
				mBottomLeftDialogue.DialogsData	= logData;
				mTagCurrRolePos					= "BottomLeftDialogue";
			}
			// Example with three entries: indexes 0, 1 and 2 are shown in turn. The call after the
			// third one finishes sees 3 == Count and closes. An empty list closes right after the
			// opening slide.
			currentLog++;
		}
        else
        {			
			if(mTopLeftDialogue != null) {
				mTopLeftDialogue.gameObject.SetActive(false);
			}
			if(mTopRightDialogue != null) {
				mTopRightDialogue.gameObject.SetActive(false);
			}
			if(mBottomRightDialogue != null) {
				mBottomRightDialogue.gameObject.SetActive(false);
			}
			if(mBottomLeftDialogue != null) {
				mBottomLeftDialogue.gameObject.SetActive(false);
			}
            // Ending goes straight to the finish callback, with no closing slide.
            OnCloseDialogs();
		}
	}
    
	//  说话人对话完了
	private void EndRoleTextShow() {
        // Called by whichever bubble finished; this is what advances the dialogue.
        ChangePlayer();
	}
    
	//  点击对话显示下一句 or 跳转到对话结束
	private void OnClickDialogsView( GameObject go ) {
		// Only the bubble recorded by ChangePlayer receives the click.
		if(mTagCurrRolePos == "TopLeftDialogue") {
			if(mTopLeftDialogue != null) {
				mTopLeftDialogue.OnClickView();
			}
		} else if(mTagCurrRolePos == "TopRightDialogue")
        {
			if(mTopRightDialogue != null) {
				mTopRightDialogue.OnClickView();
			}
		} else if(mTagCurrRolePos == "BottomRightDialogue")
        {
			if(mBottomRightDialogue != null) {
				mBottomRightDialogue.OnClickView();
			}
		}
        else if(mTagCurrRolePos == "BottomLeftDialogue")
        {
			if(mBottomLeftDialogue != null) {
				mBottomLeftDialogue.OnClickView();
			}
		}
	}
	
	//  对话结束，关闭对话界面
	private void CloseDialogs()
    {
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear);
		args.Add("time", duration);
		args.Add("islocal", true);

		Vector3 _pos = bg_up.transform.localPosition;
		_pos.y += 100;
		args.Add("position", _pos);
		iTween.MoveTo(bg_up, args);

		_pos = new Vector3(0, -955.7f, 0);
		_pos = bg_down.transform.localPosition;
		_pos.y -= 100;
		args["position"] = _pos;
		args.Add("oncomplete", "OnCloseDialogs");
		args.Add("oncompletetarget", this.gameObject);
		iTween.MoveTo(bg_down, args);
	}
	//  对话完成回调
	private void OnCloseDialogs () {
        // With no listener set, the dialogue ends silently.
        if (mDialogueFinishCallback != null)
        {
            mDialogueFinishCallback();
        }
	}
}
