/*
 * Shows a friend request as one of two cards, a linked-account card or a plain card, depending on
 * whether the user has any binding of type 2 or 3. A null user hides the whole dialog.
 */
using UnityEngine;

public class UIRequestFriendDialogControl : MonoBehaviour
{


    public UIFriendObject mFriendObject,mFacebookFriendObject;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OpenRequestFriendDialog(UserObject mUserObject)
    {
        if (mUserObject != null)
        {
            this.gameObject.SetActive(true);
            pxprotocol.Friend fb = (pxprotocol.Friend)mUserObject.mUserObject;
            bool tempIsFacebook = false;
            if (fb != null)
            {
                int tempCount = fb.network_bindings.Count;
                string tempFaceBookName = string.Empty;
                // Unlike the summed test in UIFriendsObject, one matching binding is enough here,
                // and the loop stops at it.
                for (int i = 0; i < tempCount; i++)
                {
                    //1 ::= 淘宝,2 ::= facebook, 3 ::= 谷歌 , 4 ::= twitter
                    if (fb.network_bindings[i].type == 2 || fb.network_bindings[i].type == 3)
                    {
                        tempIsFacebook = true;
                        break;
                    }
                }
            }

            if (!tempIsFacebook)
            {
                if (mFriendObject != null)
                {
                    // mIsMyFriend is forced to true only while the card's PUserObject setter runs,
                    // so UIFriendObject takes its friend branch; the caller's value is then
                    // restored.
                    bool tempbool = mUserObject.mIsMyFriend;
                    mUserObject.mIsMyFriend = true;
                    mFriendObject.PUserObject = mUserObject;
                    //临时改变还原
                    mUserObject.mIsMyFriend = tempbool;
                    mFriendObject.gameObject.SetActive(true);
                }
                if (mFacebookFriendObject != null)
                {
                    // The other card is hidden so that only one shows; the linked branch below
                    // does the same the other way round.
                    mFacebookFriendObject.gameObject.SetActive(false);
                }
            }
            else
            {
                if (mFacebookFriendObject != null)
                {
                    bool tempbool = mUserObject.mIsMyFriend;
                    mUserObject.mIsMyFriend = true;
                    mFacebookFriendObject.PUserObject = mUserObject;
                    //临时改变还原
                    mUserObject.mIsMyFriend = tempbool;
                    mFacebookFriendObject.gameObject.SetActive(true);
                }

                if (mFriendObject != null)
                {
                    mFriendObject.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            this.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Hides the dialog without clearing either card.
    /// </summary>
    void OnClickCloseButton(GameObject obj)
    {
        this.gameObject.SetActive(false);
    }

}
