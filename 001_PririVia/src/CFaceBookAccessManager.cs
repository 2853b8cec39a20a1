using PririVia;
using UnityEngine;

/// <summary>
/// The player's Facebook link: signing in through the Facebook stand-in, the link the server
/// keeps (bind / unbind replies), and posts. The stand-in has no signed-in account, so sign-in
/// and posting answer false and the account is bound only after the server confirms a bind.
/// </summary>
public class CFaceBookAccessManager
{
    /// <summary>Social network code of Facebook in BIND_SOCIAL / UNBIND_SOCIAL (FriendsMgr sends 2).</summary>
    private const uint FACEBOOK_SOCIAL_TYPE = 2;

    private static CFaceBookAccessManager sSingle = null;

    public static CFaceBookAccessManager getSingle()
    {
        if (sSingle == null)
        {
            sSingle = new CFaceBookAccessManager();
        }
        return sSingle;
    }

    /// <summary>True while the server holds a Facebook link for this player.</summary>
    public static bool IsBind()
    {
        return sSingle != null && sSingle.mBound;
    }

    private bool mBound = false;
    private CFaceBookAccessManagerCallBack mBindCallBack = null;
    private CFaceBookAccessManagerCallBack mUnBindCallBack = null;

    /// <summary>Signs in to Facebook and binds the account; the callback gets the result.</summary>
    public void ConnectFaceBook(CFaceBookAccessManagerCallBack callBack)
    {
        // No Facebook account is signed in on this client, so there is nothing to bind.
        Debug.Log("Facebook: not signed in");
        Answer(callBack, false);
    }

    /// <summary>Signs in with a saved user id and access token; the callback gets the result.</summary>
    public void ConnectFaceBook(string userId, string token, CFaceBookAccessManagerCallBack callBack)
    {
        if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(token))
        {
            Answer(callBack, false);
            return;
        }
        // A saved token can only be used once Facebook accepts it, and no account is signed in.
        Debug.Log("Facebook: saved token not accepted, not signed in");
        Answer(callBack, false);
    }

    /// <summary>Closes the local Facebook session; the server link is kept.</summary>
    public void OnlyLogOut()
    {
        mBound = false;
        mBindCallBack = null;
    }

    /// <summary>
    /// Asks the server to drop the Facebook link; onServerResult gets the reply. onLogOut is told
    /// once the local session is closed. Without a link both answer false at once.
    /// </summary>
    public void SendUnBindFacebookMsg(CFaceBookAccessManagerCallBack onServerResult, CFaceBookAccessManagerCallBack onLogOut)
    {
        if (!mBound)
        {
            Answer(onServerResult, false);
            Answer(onLogOut, false);
            return;
        }
        mUnBindCallBack = onServerResult;
        CSFriendMsgHelper.Sington().SendPlatformUnBind(RoleModel.Sington().FaceBookUseID, FACEBOOK_SOCIAL_TYPE);
        mBindCallBack = null;
        Answer(onLogOut, true);
    }

    /// <summary>Posts to the player's Facebook feed; needs a signed-in account.</summary>
    public void PostMessageFacebook(string name, string caption, string description, CFaceBookAccessManagerCallBack callBack,
        string actionName, string picture, string reference, string link)
    {
        Debug.Log("Facebook: cannot post \"" + name + "\", not signed in");
        Answer(callBack, false);
    }

    /// <summary>The server's answer to a bind request.</summary>
    public void Server2ClientBindResultCallBack(bool success)
    {
        if (success)
        {
            mBound = true;
        }
        CFaceBookAccessManagerCallBack callBack = mBindCallBack;
        mBindCallBack = null;
        Answer(callBack, success);
    }

    /// <summary>The server's answer to an unbind request.</summary>
    public void Server2ClientUnBindResultCallback(bool success)
    {
        if (success)
        {
            mBound = false;
        }
        CFaceBookAccessManagerCallBack callBack = mUnBindCallBack;
        mUnBindCallBack = null;
        Answer(callBack, success);
    }

    private static void Answer(CFaceBookAccessManagerCallBack callBack, bool result)
    {
        if (callBack != null)
        {
            callBack(result);
        }
    }
}
