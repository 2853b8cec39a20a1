using PririVia;
using UnityEngine;

/// <summary>
/// The player's Facebook link: signing in and posting through the Facebook SDK (FB), and the link
/// the server keeps (bind / unbind replies). A signed-in account is bound only after the server
/// confirms the bind.
/// </summary>
public class CFaceBookAccessManager
{
    /// <summary>Social network code of Facebook in BIND_SOCIAL / UNBIND_SOCIAL (FriendsMgr sends 2).</summary>
    private const uint FACEBOOK_SOCIAL_TYPE = 2;
    /// <summary>What the login asks Facebook for: the profile, the friends and posting.</summary>
    private const string PERMISSIONS = "public_profile,user_friends,publish_actions";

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
        Init(delegate
        {
            FB.Login(PERMISSIONS, delegate(FBResult result) { Bind(result, callBack); });
        });
    }

    /// <summary>
    /// Signs in with a saved user id and access token: they serve while the SDK still holds that
    /// account's session. The callback gets the result.
    /// </summary>
    public void ConnectFaceBook(string userId, string token, CFaceBookAccessManagerCallBack callBack)
    {
        Init(delegate
        {
            if (FB.IsLoggedIn && FB.UserId == userId)
            {
                Bind(null, callBack);
            }
            else
            {
                Debug.Log("Facebook: saved session of " + userId + " not signed in");
                Answer(callBack, false);
            }
        });
    }

    /// <summary>Closes the local Facebook session; the server link is kept.</summary>
    public void OnlyLogOut()
    {
        FB.Logout();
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
        FB.Logout();
        Answer(onLogOut, true);
    }

    /// <summary>Posts to the player's Facebook feed through the SDK's feed dialog.</summary>
    public void PostMessageFacebook(string name, string caption, string description, CFaceBookAccessManagerCallBack callBack,
        string actionName, string picture, string reference, string link)
    {
        Init(delegate
        {
            FB.Feed(string.Empty, link, name, caption, description, picture, string.Empty, actionName, string.Empty, reference, null,
                delegate(FBResult result)
                {
                    if (!string.IsNullOrEmpty(result.Error))
                    {
                        Debug.Log("Facebook: cannot post \"" + name + "\", " + result.Error);
                    }
                    Answer(callBack, string.IsNullOrEmpty(result.Error));
                });
        });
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

    /// <summary>The SDK is set up once, before its first call.</summary>
    private static void Init(InitDelegate onReady)
    {
        if (FB.IsInitialized)
        {
            onReady();
        }
        else
        {
            FB.Init(onReady);
        }
    }

    /// <summary>
    /// After a login: a signed-in account is bound on the server, whose reply answers the
    /// callback; otherwise the callback gets false at once.
    /// </summary>
    private void Bind(FBResult login, CFaceBookAccessManagerCallBack callBack)
    {
        if (!FB.IsLoggedIn)
        {
            Debug.Log("Facebook: " + (login != null && !string.IsNullOrEmpty(login.Error) ? login.Error : "login cancelled"));
            Answer(callBack, false);
            return;
        }
        mBindCallBack = callBack;
        CSFriendMsgHelper.Sington().SendCFaceBookAccessManager(FB.UserId, FACEBOOK_SOCIAL_TYPE, FB.AccessToken);
    }

    private static void Answer(CFaceBookAccessManagerCallBack callBack, bool result)
    {
        if (callBack != null)
        {
            callBack(result);
        }
    }
}
