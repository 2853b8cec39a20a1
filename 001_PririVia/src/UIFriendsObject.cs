/*
 * Fills one row of a looping list with up to two users, left and right, each shown in either a
 * linked-account slot or a pending slot. The list calls SetValue with a FriendsData, which goes
 * through the PFriendsData setter. That setter requires all six slot references and hides every
 * slot. It then routes PUserObject01 to the left pair and PUserObject02 to the right pair. The
 * chosen slot is activated and its BoxCollider is switched on or off. Finally the user is handed
 * to that slot's UIFriendObject, which fills the card.
 */
using UnityEngine;
using pxprotocol;

//封装UIFriendObject
//动态设置UIFriendObject 的属性

public class UIFriendsObject : LoopListSetValue
{
    public UIFriendObject mLeftFriendObject, mRightFriendObject;

    public UIFriendObject mLeftFaceBookFriendObject, mRightFaceBookFriendObject;

    public UIFriendObject mLeftPendingFriendObject, mRightPendingFriendObject;

    FriendsData mFriendsData;

    public FriendsData PFriendsData
    {
        get { return mFriendsData; }
        set
        {
            mFriendsData = value;
            // A null FriendsData changes nothing, so the slots keep whatever the previous row
            // showed.
            if (mFriendsData != null)
            {
                // All six references are required; if any is missing, the error is logged and the
                // setter returns before hiding anything.
                if (mLeftFriendObject == null || mRightFriendObject == null
                    || mLeftFaceBookFriendObject == null
                    || mRightFaceBookFriendObject == null
                    || mLeftPendingFriendObject == null
                    || mRightPendingFriendObject == null)
                {
                    Debug.LogError("some friend object is null, error return");
                    return;
                }

                // Every slot is hidden first, so a side whose user is null, or whose user is a
                // confirmed friend with no Friend record, ends up blank.
                mLeftFriendObject.gameObject.SetActive(false);
                mRightFriendObject.gameObject.SetActive(false);
                mLeftFaceBookFriendObject.gameObject.SetActive(false);
                mRightFaceBookFriendObject.gameObject.SetActive(false);

                mLeftPendingFriendObject.gameObject.SetActive(false);
                mRightPendingFriendObject.gameObject.SetActive(false);

                UserObject left = mFriendsData.PUserObject01;
                if (left != null)
                {
                    pxprotocol.Friend fb = (pxprotocol.Friend)left.mUserObject;
                    if (fb != null)
                    {
                        // Binding types are summed and only the total is tested: one type-3
                        // binding (3), or types 1 and 2 together (3), selects the linked slot,
                        // while types 2 and 4 (6) fall to the pending slot.
                        uint tempType = 0;
                        int tempCount = fb.network_bindings.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            tempType += fb.network_bindings[i].type;
                        }
                        //1 ::= 淘宝,2 ::= facebook, 3 ::= 谷歌 , 4 ::= twitter
                        if (tempType == 2 || tempType == 3)
                        {
                            mLeftFaceBookFriendObject.gameObject.SetActive(true);
                            BoxCollider tempColl = mLeftFaceBookFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                // The linked-account card has its collider turned off so it takes
                                // no clicks, while pending cards have theirs turned on.
                                tempColl.enabled = false;
                            }
                            mLeftFaceBookFriendObject.PUserObject = left;
                        }
                        else
                        {
                            mLeftPendingFriendObject.gameObject.SetActive(true);

                            BoxCollider tempColl = mLeftPendingFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                tempColl.enabled = true;
                            }
                            mLeftPendingFriendObject.PUserObject = left;
                        }
                    }
                    else
                    {
                        // Without a Friend record, only users whose mIsMyFriend is false are
                        // shown, in the pending slot; anyone else leaves this side empty.
                        if (left.mIsMyFriend == false)
                        {
                            mLeftPendingFriendObject.gameObject.SetActive(true);

                            BoxCollider tempColl = mLeftPendingFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                tempColl.enabled = true;
                            }
                            mLeftPendingFriendObject.PUserObject = left;
                        }
                    }
                }

                // The right side repeats the left-side rules for PUserObject02, reusing the left
                // variable.
                left = mFriendsData.PUserObject02;
                if (left != null)
                {
                    pxprotocol.Friend fb = (pxprotocol.Friend)left.mUserObject;
                    if (fb != null)
                    {
                        uint tempType = 0;
                        int tempCount = fb.network_bindings.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            tempType += fb.network_bindings[i].type;
                        }
                        //1 ::= 淘宝,2 ::= facebook, 3 ::= 谷歌 , 4 ::= twitter
                        if (tempType == 2 || tempType == 3)
                        {
                            mRightFaceBookFriendObject.gameObject.SetActive(true);
                            BoxCollider tempColl = mRightFaceBookFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                tempColl.enabled = false;
                            }
                            mRightFaceBookFriendObject.PUserObject = left;
                        }
                        else
                        {
                            mRightPendingFriendObject.gameObject.SetActive(true);

                            BoxCollider tempColl = mRightPendingFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                tempColl.enabled = true;
                            }
                            mRightPendingFriendObject.PUserObject = left;
                        }
                    }
                    else
                    {
                        if (left.mIsMyFriend == false)
                        {
                            mRightPendingFriendObject.gameObject.SetActive(true);

                            BoxCollider tempColl = mRightPendingFriendObject.gameObject.GetComponent<BoxCollider>();
                            if (tempColl != null)
                            {
                                tempColl.enabled = true;
                            }
                            mRightPendingFriendObject.PUserObject = left;
                        }
                    }
                }
            }
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Entry point used by the looping list; the object must be a FriendsData or null, since the
    /// cast throws on any other type.
    /// </summary>
    public override void SetValue(object o)
    {
        PFriendsData = (FriendsData)o;
    }
}
