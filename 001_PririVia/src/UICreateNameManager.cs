/*
 * Drives a nickname entry panel. Three UI hooks pass their GameObject on to optional ObjDelegate
 * callbacks assigned by other code. OnCheckNickNameIsTaken shows a check result: on failure it
 * shows the error object, puts the matching message from the public text fields on the confirm
 * label, disables the confirm button and hands taps to the notify button. Any edit of the input
 * resets this to the usable "Done" state.
 */
using UnityEngine;

public class UICreateNameManager : MonoBehaviour {

	public UIInput mNickNameInput;
	
	public UIButton mConfirmBtn;
	public UIButton mConfirmNotifyBtn;
	public UILabel mConfirmBtnLabel;
	public string NtyBtnNameEmptyTxt = "Name Empty";
	public string NtyBtnNameTakenTxt = "Name Taken";
	public string NtyBtnInvalid = "Invalid";
	public string NtyBtnWrongFormatTxt = "Wrong Format";
	public string NtyBtnInappropriateTxt = "Inappropriate";
	public UnityEngine.GameObject mIsTakenOK;
	public UnityEngine.GameObject mIsTakenError;
	
	
	public PririVia.ObjDelegate _OnClickEnterNameDoneCallBack;
	
	public PririVia.ObjDelegate _OnClickNotifyBtnCallBack;
	
	public PririVia.ObjDelegate _OnSubmitInputCallBack;
	
	// Use this for initialization
	void Awake () {
		
	}
	
	void Start()
	{
		// At first only the confirm button takes taps; SetConfirmBtnEnable swaps the two colliders
		// afterwards.
		BoxCollider notify = mConfirmNotifyBtn.gameObject.GetComponent<BoxCollider>();
		if(notify != null)
		{
			notify.enabled = false;
		}	
	}
	
	// Update is called once per frame
	void Update () {
		
	}	
	
	/// <summary>
	/// SetConfirmBtnEnable maps each value to a label text; ErrorInappropriate and any unlisted
	/// value fall to its final else.
	/// </summary>
	public enum CreateNameErrorResult
	{
		ErrorEmpty					= 0,
		ErrorTaken					= 1,
		ErrorInappropriate			= 2,
		ErrorFormatError			= 3,
		ErrorMustBeginWithLetter		= 4
	};
	
	public void OnClickEnterNameDone(GameObject obj)
	{
		if(_OnClickEnterNameDoneCallBack != null)
		{
			_OnClickEnterNameDoneCallBack(obj);	
		}
	}
	
	public void OnClickNotifyBtn(GameObject obj)
	{
		if(_OnClickNotifyBtnCallBack != null)
		{
			_OnClickNotifyBtnCallBack(obj);	
		}		
	}
	
	public void OnSubmitInput( GameObject obj)
	{
		if(_OnSubmitInputCallBack != null)
		{
			_OnSubmitInputCallBack(obj);	
		}
	}

	public void OnChangeInput(GameObject obj)
	{
		// Passing taken false hides the error object and re-enables confirm, so every edit clears
		// the previous failure until the next check; res is ignored in that case.
		OnCheckNickNameIsTaken(false,CreateNameErrorResult.ErrorInappropriate);
	}
	
	/// <summary>
	/// res matters only when taken is true; e.g. (true, ErrorTaken) shows mIsTakenError and sets
	/// the label to NtyBtnNameTakenTxt.
	/// </summary>
	public void OnCheckNickNameIsTaken(bool taken, CreateNameErrorResult res = CreateNameErrorResult.ErrorInappropriate)
	{
		mIsTakenError.SetActive(taken);

		SetConfirmBtnEnable(!taken,res);
	}
	
	private void SetConfirmBtnEnable( bool valid, CreateNameErrorResult res)
	{
		// Does nothing unless both buttons are assigned, and then assumes mConfirmBtnLabel and
		// both BoxColliders are present.
		if(mConfirmBtn != null && mConfirmNotifyBtn != null)
		{
			BoxCollider col = mConfirmBtn.gameObject.GetComponent<BoxCollider>();	
			BoxCollider col1 = mConfirmNotifyBtn.gameObject.GetComponent<BoxCollider>();
			if(valid == true)
			{
				mConfirmBtnLabel.text = "Done";
				mConfirmBtn.SetState(UIButtonColor.State.Normal,true);
				col.enabled = valid;
				// The two colliders are kept opposite, so only one of the two buttons responds at
				// a time.
				col1.enabled = (valid == true) ? false : true;
				
			}else if(valid == false)
			{
				if(res == CreateNameErrorResult.ErrorEmpty)
				{
					mConfirmBtnLabel.text = NtyBtnNameEmptyTxt;
				}else if(res == CreateNameErrorResult.ErrorTaken)
				{
					mConfirmBtnLabel.text = NtyBtnNameTakenTxt;
				}else if(res == CreateNameErrorResult.ErrorFormatError)
				{
					mConfirmBtnLabel.text = NtyBtnWrongFormatTxt;
				}
				else if(res == CreateNameErrorResult.ErrorMustBeginWithLetter)
				{
					// The must-begin-with-letter case shows the generic NtyBtnInvalid text.
					mConfirmBtnLabel.text = NtyBtnInvalid;
				}
				else
				{
					mConfirmBtnLabel.text = NtyBtnInappropriateTxt;
				}
				// The confirm button is shown as disabled and loses its collider, while the notify
				// button's collider is enabled so that button receives the taps instead.
				mConfirmBtn.SetState(UIButtonColor.State.Disabled, true);
				col.enabled = valid;
				col1.enabled = (valid == true) ? false : true;
				
			}
		}
	}
	
}
