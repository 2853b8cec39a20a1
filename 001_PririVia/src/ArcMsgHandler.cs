/*
 * Turns the key=value strings passed to its private handler methods into FBFriend records and
 * passes them on as events. Login and logout only log and fire events, and logout also resets the
 * game. The login-user handler parses one record and also stores it in FriendsMgr. The three
 * friend handlers each parse a list of records into their own public list and reuse that list
 * across calls. Records are separated by '&' and fields by ';', and each field splits at '=' into
 * a name and a value.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

/// <summary>
/// Plain data holder for one parsed user; a field stays null when its key is absent from the input.
/// </summary>
public class FBFriend
{
    public string id;
    public string name;
    public string email;
    public string gender;
    public string locale;
}

public class ArcMsgHandler : MonoBehaviour {

    /// <summary>
    /// Each of these lists is cleared and refilled by its handler, and the same instance is sent
    /// with the event, so a listener that keeps the reference sees it change on the next call.
    /// </summary>
    public List<FBFriend> mGameFriends = new List<FBFriend>();
    public List<FBFriend> mInitableFriends = new List<FBFriend>();
    public List<FBFriend> mTaggableFriends = new List<FBFriend>();

    void Start()
    {

    }

    void DidLogin(string result)
    {
        Debug.Log("void DidLogin (string result) " + result);

        EventMgr.Sington().FireEvent(EventDef.ARC_DIDLOGIN, null);
    }

    void DidLogout(string result)
    {
        Debug.Log("void DidLogout (string result) " + result);

        EventMgr.Sington().FireEvent(EventDef.ARC_DIDLOGOUT, null);

        // Listeners of the logout event are notified before the reset is called.
        Game.Sington().ResetGame();
    }

    void GetLoginUserInfo(string loginUser)
    {       
        FBFriend fbFriend = new FBFriend();
        // The whole string is one record. Keys are matched case-sensitively, unknown keys are
        // skipped and a repeated key keeps its last value. A value containing '=' keeps only the
        // text before it, so "name=a=b" gives "a", and a field without '=' makes keyVal[1] throw
        // IndexOutOfRangeException.
        string[] items = loginUser.Split(new char[] { ';' });
        foreach (string item in items)
        {
            string[] keyVal = item.Split(new char[] { '=' });
            if (keyVal[0] == "id")
            {
                fbFriend.id = keyVal[1];
            }
            else if (keyVal[0] == "name")
            {
                fbFriend.name = keyVal[1];
            }
            else if (keyVal[0] == "email")
            {
                fbFriend.email = keyVal[1];
            }
            else if (keyVal[0] == "gender")
            {
                fbFriend.gender = keyVal[1];
            }
            else if (keyVal[0] == "locale")
            {
                fbFriend.locale = keyVal[1];
            }
        }

        // Stored before the event fires, so listeners can read PlayerFbData as well as the event
        // argument.
        FriendsMgr.Sington().PlayerFbData = fbFriend;
        EventMgr.Sington().FireEvent(EventDef.FB_GET_USER_INFO, fbFriend);

        Debug.Log("GetLoginUserInfo call back.");
        Debug.Log("GetLoginUserInfo: " + loginUser);
    }

    void GetFriendsForGame(string gameFriends)
    {
        mGameFriends.Clear();
        // For example, "id=7;name=Ann&id=9;name=Bo" yields two friends, and only id and name are
        // read here. An empty segment, such as one left by a trailing '&', still adds an FBFriend
        // whose fields are all null.
        string[] friends = gameFriends.Split(new char[] { '&' });
        foreach (string friend in friends)
        {
            FBFriend fbFriend = new FBFriend();
            string[] items = friend.Split(new char[] { ';' });
            foreach (string item in items)
            {
                string[] keyVal = item.Split(new char[] { '=' });
                if (keyVal[0] == "id")
                {
                    fbFriend.id = keyVal[1];
                }
                else if (keyVal[0] == "name")
                {
                    fbFriend.name = keyVal[1];
                }
            }
            mGameFriends.Add(fbFriend);
        }

        EventMgr.Sington().FireEvent(EventDef.FB_GET_GAME_FRIENDS, mGameFriends);

        Debug.Log("GetFriendsForGame call back.");
        Debug.Log("GetTaggableFriends: " + gameFriends);
    }

    void GetInitableFriends(string initFriends)
    {
        mInitableFriends.Clear();
        string[] friends = initFriends.Split(new char[] { '&' });
        foreach (string friend in friends)
        {
            FBFriend fbFriend = new FBFriend();
            string[] items = friend.Split(new char[] { ';' });
            foreach (string item in items)
            {
                string[] keyVal = item.Split(new char[] { '=' });
                if (keyVal[0] == "id")
                {
                    fbFriend.id = keyVal[1];
                }
                else if (keyVal[0] == "name")
                {
                    fbFriend.name = keyVal[1];
                }
            }
            mInitableFriends.Add(fbFriend);
        }

        EventMgr.Sington().FireEvent(EventDef.FB_GET_INITABLE_FRIENDS, mInitableFriends); 

        Debug.Log("GetInitableFriends call back.");
        Debug.Log("GetTaggableFriends: " + initFriends);
    }

    void GetTaggableFriends(string tagFriends)
    {
        mTaggableFriends.Clear();
        string[] friends = tagFriends.Split(new char[] { '&' });
        foreach (string friend in friends)
        {
            FBFriend fbFriend = new FBFriend();
            string[] items = friend.Split(new char[] { ';' });
            foreach (string item in items)
            {
                string[] keyVal = item.Split(new char[] { '=' });
                if (keyVal[0] == "id")
                {
                    fbFriend.id = keyVal[1];
                }
                else if (keyVal[0] == "name")
                {
                    fbFriend.name = keyVal[1];
                }
            }
            mTaggableFriends.Add(fbFriend);
        }

        EventMgr.Sington().FireEvent(EventDef.FB_GET_TAGGABLE_FRIENDS, mTaggableFriends); 

        Debug.Log("GetTaggableFriends call back.");
        Debug.Log("GetTaggableFriends: " + tagFriends);
    }
}
