/*
 * Runs a Facebook connect step of the guide. Enabling the view shows the connect dialog with its
 * button reset. Clicking connect starts the request through CFaceBookAccessManager and locks the
 * button. ConnectFaceBookCallBack stores the result, writes the Facebook flag to RoleModel and
 * switches to the result dialog. From the result dialog, OK either finishes the step or goes back
 * for another try. Close also finishes the step, but first moves the guide on to the friends
 * intro.
 */
using UnityEngine;
using PririVia;

public class AUIGuideConnectFacebookView : AUIHandler
{
	private GameObject mConnectDialog;
	private GameObject mConnectResultDialog;
	/// <summary>
	/// Set by ConnectFaceBookCallBack and read by OnResultOKButtonClicked to choose between
	/// finishing and retrying.
	/// </summary>
	private bool mConnectResult;
	
	protected override void Awake()
	{
		base.Awake();
		RegisterButtonClick("connect_button", this.OnConnectButtonClicked);
		RegisterButtonClick("connect_to_facebook_close_button",this.OnCloseButtonClicked);
		RegisterButtonClick("confirm_button",this.OnResultOKButtonClicked);

	}
	
	protected override void OnEnable()
	{
		base.OnEnable();
		ShowConnectDialog();
	}
	
	private void OnConnectButtonClicked(GameObject go)
	{
		OnConnectFaceBook();
		SetClickedConnectButtonState(true);
	}
	
	/// <summary>
	/// The label, the button's visual state and its BoxCollider are changed together, since NGUI
	/// delivers clicks through the collider. Disabling it stops a second request while one is
	/// pending. The method returns quietly if the item or its UIButton is missing.
	/// </summary>
	private void SetClickedConnectButtonState(bool clicked)
	{
		GameObject buttonGo = GetItem("connect_button");
		if (buttonGo == null || buttonGo.gameObject == null)
		{
			return;
		}
		UIButton button = buttonGo.gameObject.GetComponentInChildren<UIButton>();
		if(button == null)
		{
			return;
		}
		if(clicked)
		{
			SetItemText("connect_to_facebook_message_label", "Connecting...");
			if(button != null)
			{
				button.SetState(UIButtonColor.State.Disabled, true);
			}
			BoxCollider collider = button.GetComponent<BoxCollider>();
			if (collider != null)
			{
				collider.enabled = false;
			}
		}
		else
		{
			SetItemText("connect_to_facebook_message_label", "Do you want to cannect to facebook?");
			if (button != null)
			{
				button.SetState(UIButtonColor.State.Normal, true);
			}
			BoxCollider collider = button.GetComponent<BoxCollider>();
			if (collider != null)
			{
				collider.enabled = true;
			}
		}
	}
	
	private void OnCloseButtonClicked(GameObject go)
	{
		// The next guide step is set before the finish event fires, so listeners already see the
		// friends intro as next.
		GuideMgr.Sington().ChangeNextStepToIntroFriends();
		EventMgr.Sington().FireEvent(EventDef.GUILD_CONNECT_FACEBOOK_FINISH, null, null, 0, 0);  
		Hide();
	}
	
	private void OnResultOKButtonClicked(GameObject go)
	{
		// Success ends the step like close, but leaves the next guide step unchanged. Failure
		// reopens the connect dialog, which re-enables the button for another attempt.
		if(mConnectResult)
		{
			EventMgr.Sington().FireEvent(EventDef.GUILD_CONNECT_FACEBOOK_FINISH, null, null, 0, 0);  
			Hide();
		}
		else
		{
			ShowConnectDialog();
		}
	}
	
	private void ShowConnectDialog()
	{
		ShowItem("connnect_facebook_dialog", true);
		ShowItem("connect_to_facebook_result", false);
		SetClickedConnectButtonState(false);
	}
	
	private void ShowConnectResultDialog()
	{
		ShowItem("connnect_facebook_dialog", false);
		ShowItem("connect_to_facebook_result", true);
		// The button stays locked here and is only unlocked again by ShowConnectDialog.
		SetClickedConnectButtonState(true);
	}
	
	private void OnConnectFaceBook()
	{
		CFaceBookAccessManager.getSingle().ConnectFaceBook( new CFaceBookAccessManagerCallBack( ConnectFaceBookCallBack ));
	}
	
	/// <summary>
	/// Public because it is handed to the manager as a delegate. The result is stored before the
	/// dialog switches, so the OK handler reads the current outcome.
	/// </summary>
	public void ConnectFaceBookCallBack( bool bSuccess )
	{
		mConnectResult = bSuccess;
		SetResultContentInfo(bSuccess);
		ShowConnectResultDialog();
	}
	
	private void SetResultContentInfo(bool bSuccess)
	{
		string strResult = string.Empty;
		if (bSuccess)
		{
			strResult = StringManager.Sington().GetUIString("FACEBOOKCONNECTSUCCESS");
		}
		else
		{
			strResult = StringManager.Sington().GetUIString("FACEBOOKCONNECTFAILED");
		}
		
		// The role's Facebook flag follows every result, so a failed attempt turns it off.
		RoleModel.Sington().SetFacebookOnOff(bSuccess);
		SetItemText("result_center_msg_label", strResult);
	}
}
