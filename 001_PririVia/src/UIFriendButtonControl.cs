/*
 * Runs a pop-up of tag buttons next to a friend entry. OpenFriendTagButtonList reads the entry's
 * UIFriendObject, places the pop-up beside it and fills both name labels. It then uses mIsMyFriend
 * to choose whether a tag region or the friend-request dialog is visible. CloseFriendTagButtonList
 * hides everything. While UpdateTranPos is true, Update makes the pop-up follow mTargetObject and
 * hides the buttons when the target leaves a vertical band.
 */
using UnityEngine;

public class UIFriendButtonControl : MonoBehaviour {

	public UILabel first_friend_name_Label;
	public UILabel second_friend_name_Label;
	public GameObject first_tag_region;
	public GameObject second_tag_region;
	public GameObject tag_parent_region;

	public UIRequestFriendDialogControl mRequestFriendDialogControl;

	private GameObject mTargetObject = null;
	private bool UpdateTranPos = false;

	private UIFriendObject mFriendObject;

	// Use this for initialization
	void Awake () 
	{
		// The pop-up and its request dialog start hidden until an entry is opened.
		if(second_tag_region != null)
		{
			second_tag_region.SetActive(false);
		}

		if(mRequestFriendDialogControl!=null)
		{
			mRequestFriendDialogControl.gameObject.SetActive(false);
		}

		this.gameObject.SetActive(false);
	}

	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(UpdateTranPos )
		{
			if(mTargetObject != null)
			{
				Vector3 TmpPosition;
				// Going through world space converts the target's position into this pop-up's
				// parent space, so the two can sit under different parents.
				TmpPosition = mTargetObject.transform.parent.TransformPoint(mTargetObject.transform.localPosition);
				TmpPosition = this.transform.parent.InverseTransformPoint(TmpPosition);
				// Only y strictly between 21 and 501 counts as in view. For example, y = 300 shows
				// the buttons at x + 100, while y = 501 or y = 21 hides them.
				if(TmpPosition.y >= 481+20 || TmpPosition.y<=1+20)
				{
					if(tag_parent_region.activeSelf)
					{
						tag_parent_region.SetActive(false);
					}
				}
				else
				{
					TmpPosition.x+=100;
					TmpPosition.z=-200;
					// The tag regions are chosen again only when the parent region was hidden,
					// using the same rule as OpenFriendTagButtonList.
					if(!tag_parent_region.activeSelf)
					{
						tag_parent_region.SetActive(true);

						if(!mFriendObject.PUserObject.mIsMyFriend)
						{
							if(first_tag_region != null)
							{
								first_tag_region.SetActive(false);
							}
							
							if(second_tag_region != null)
							{
								second_tag_region.SetActive(false);
							}	
						}
						else
						{
							if(first_tag_region != null)
							{
								first_tag_region.SetActive(true);
							}
							
							if(second_tag_region != null)
							{
								second_tag_region.SetActive(false);
							}	
						}

					}
					this.transform.localPosition = TmpPosition;
				}
			}
		}
	}

	public void OpenFriendTagButtonList(GameObject obj)
	{
		if(obj == null)
		{
			return;
		}

		mFriendObject = obj.GetComponent<UIFriendObject>();
		// An entry without a UIFriendObject or a user leaves the pop-up untouched.
		if(mFriendObject == null || mFriendObject.PUserObject == null)
		{
			return;
		}

		if(tag_parent_region != null)
		{
			tag_parent_region.SetActive(true);
		}
		this.gameObject.SetActive(true);
		Vector3 TmpPosition;
		TmpPosition = obj.transform.parent.TransformPoint(obj.transform.localPosition);
		TmpPosition = this.transform.parent.InverseTransformPoint(TmpPosition);
		// The pop-up lands 250 units to the right of the entry, measured in its own parent's
		// space.
		TmpPosition.x+= 250;
		this.transform.localPosition = TmpPosition;

		if(first_friend_name_Label != null)
		{
			first_friend_name_Label.text = mFriendObject.PUserObject.GetName();
		}

		if(second_friend_name_Label != null)
		{
			second_friend_name_Label.text = mFriendObject.PUserObject.GetName();
		}

		// Non-friends get no tag buttons and see the request dialog instead. Friends get the first
		// tag region, and the dialog is closed.
		if(!mFriendObject.PUserObject.mIsMyFriend)
		{
			if(first_tag_region != null)
			{
				first_tag_region.SetActive(false);
			}
			
			if(second_tag_region != null)
			{
				second_tag_region.SetActive(false);
			}	
			
			if(mRequestFriendDialogControl != null)
			{
				mRequestFriendDialogControl.OpenRequestFriendDialog(mFriendObject.PUserObject);
			}
		}
		else
		{
			if(first_tag_region != null)
			{
				first_tag_region.SetActive(true);
			}
			
			if(second_tag_region != null)
			{
				second_tag_region.SetActive(false);
			}
			
			if(mRequestFriendDialogControl != null)
			{
				mRequestFriendDialogControl.gameObject.SetActive(false);
			}
		}

		UpdateTranPos = false;
		mTargetObject = obj;

	}

	public void CloseFriendTagButtonList()
	{
		UpdateTranPos = false;
		mTargetObject = null;
		this.gameObject.SetActive(false);

		if(mRequestFriendDialogControl!=null)
		{
			mRequestFriendDialogControl.gameObject.SetActive(false);
		}
	}

}
