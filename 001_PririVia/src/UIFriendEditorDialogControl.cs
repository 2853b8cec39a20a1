/*
 * Dialog that shows a user's nickname, with a remove button and a close button; passing a null
 * user only hides it.
 */
using UnityEngine;
using PririVia;

public class UIFriendEditorDialogControl : MonoBehaviour {

	public UILabel friend_name_Label;

	public ObjDelegate _OnClickRemoveFriendButtonCallBack;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OpenFriendEditorInfoDialog(UserObject mUserObject)
	{
		if(mUserObject == null)
		{
			gameObject.SetActive(false);
			return;
		}

		gameObject.SetActive(true);
		if(friend_name_Label != null)
		{
			friend_name_Label.text = mUserObject.mNickname;
		}
	}

	public void OnClickRemoveFriendButton(GameObject obj)
	{
		if(_OnClickRemoveFriendButtonCallBack !=null)
		{
			// The callback receives this dialog's own object, not the clicked button.
			_OnClickRemoveFriendButtonCallBack(this.gameObject);
		}
	}

	private void OnClickCloseButton(GameObject obj)
	{
		gameObject.SetActive(false);
	}
}
