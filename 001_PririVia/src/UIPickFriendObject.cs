/*
 * Displays one loop-list row that holds two friends. SetValue casts the row data to FriendsData,
 * and the setter gives its first user to the left slot and its second user to the right slot. A
 * null row is stored without touching either slot.
 */
using UnityEngine;
using PririVia;
using FireEngine;

public class UIPickFriendObject : LoopListSetValue
{
    public UIFriendObject mLeftFriendObject;
    public UIFriendObject mRightFriendObject;

    private FriendsData mFriendsData;
    public FriendsData PFriendsData
    {
        get { return mFriendsData; }
        set
        {
            mFriendsData = value;
            if(mFriendsData != null)
            {
                if(mLeftFriendObject != null)
                {
                    mLeftFriendObject.PUserObject = mFriendsData.PUserObject01;
                }
                if(mRightFriendObject != null)
                {
                    mRightFriendObject.PUserObject = mFriendsData.PUserObject02;
                }
            }
        }
    }
	
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// Throws InvalidCastException for anything other than a FriendsData.
    /// </summary>
    public override void SetValue(object o)
    {
        PFriendsData = (FriendsData)o;
    }
}
