/*
 * Shows a panel of platform regions for a user, opened from either a friend list entry or a user
 * object directly. Opening with a null user, or with an entry lacking a UIFriendObject, hides the
 * panel instead. Assigning the user shows the button region and passes the user to each assigned
 * platform region only when the user is marked as a friend; otherwise the button region is hidden.
 */
using UnityEngine;
using PririVia;

public class UIFriendPlateformControl : MonoBehaviour {

	public UIFriendPlateform arc_plateform_region;
	public UIFriendPlateform facebook_plateform_region;
	public UIFriendPlateform gamecenter_plateform_region;
	public GameObject friend_plateform_botton_region;
	
	private UserObject mUserObject;
	public UserObject PUserObject
	{
		get
		{
			return mUserObject;
		}
		set
		{
			// The user is stored before the friend check, so the getter returns it even when the
			// platform regions are not updated.
			mUserObject = value;
				if(mUserObject != null)
				{
					if(mUserObject.mIsMyFriend)
				    {
				    	friend_plateform_botton_region.SetActive(true);
				    	if(arc_plateform_region != null)
				    	{
				    		arc_plateform_region.PUserObject = mUserObject;
				    	}
						if(facebook_plateform_region != null)
				        {
				        	facebook_plateform_region.PUserObject = mUserObject;
				        }
						if(gamecenter_plateform_region != null)
				        {
				        	gamecenter_plateform_region.PUserObject = mUserObject;
				        }
				    }
					else
					{
						friend_plateform_botton_region.SetActive(false);
					}
				}
				else
				{
					friend_plateform_botton_region.SetActive(false);
				}
		}
	}

	// Use this for initialization
	void Awake () {
		// Deactivating in Awake keeps the panel hidden until one of the open methods activates it.
		gameObject.SetActive(false);
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OpenFriendPlateform(GameObject friend)
	{
		if(friend == null)
		{
			gameObject.SetActive(false);
			return;
		}
		
		// The user is read from the entry's UIFriendObject component rather than from the
		// GameObject itself.
		var firendObject = friend.GetComponent<UIFriendObject>();
		
		if(firendObject == null)
		{
			gameObject.SetActive(false);
			return;
		}
		
		gameObject.SetActive(true);
		
		this.PUserObject = firendObject.PUserObject;
		
		
	}

	public void OpenFriendPlateform(UserObject mUserObject)
	{
		
		if(mUserObject == null)
		{
			gameObject.SetActive(false);
			return;
		}
		
		gameObject.SetActive(true);
		
		this.PUserObject = mUserObject;
	}

	
	public void CloseFriendPlateform()
	{
		gameObject.SetActive(false);
	}
}
