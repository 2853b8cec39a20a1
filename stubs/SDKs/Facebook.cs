// Stand-in for the Facebook Unity SDK (6.x): the loader creates the platform component, which stays
// signed out; no request reaches Facebook.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook
{
    public interface IFacebook
    {
    }

    // The Android implementation; nobody is ever logged in to it.
    public class AndroidFacebook : MonoBehaviour, IFacebook
    {
    }

    public static class FBComponentFactory
    {
        public enum IfNotExist
        {
            AddNew,
            ReturnNull,
        }

        private const string HolderName = "UnityFacebookSDKPlugin";
        private static GameObject sHolder;

        // The T on the SDK's own object (created once, kept across levels).
        public static T GetComponent<T>(IfNotExist ifNotExist = IfNotExist.AddNew) where T : MonoBehaviour
        {
            if (sHolder == null)
            {
                sHolder = new GameObject(HolderName);
                Object.DontDestroyOnLoad(sHolder);
            }
            T comp = sHolder.GetComponent<T>();
            if (comp == null && ifNotExist == IfNotExist.AddNew) comp = sHolder.AddComponent<T>();
            return comp;
        }
    }

    // Put on an object to load the platform implementation; it removes itself once done.
    public abstract class CompiledFacebookLoader : MonoBehaviour
    {
        protected abstract IFacebook fb { get; }

        private void Start()
        {
            // Reading fb creates the platform component.
            if (fb == null) Debug.LogError("Facebook platform could not be loaded");
            Destroy(this);
        }
    }
}

public delegate void InitDelegate();
public delegate void HideUnityDelegate(bool isUnityShown);
public delegate void FacebookDelegate(FBResult result);

// The SDK's calls. It is set up at once; no account ever logs in to it, so a login ends signed out
// and a feed post is refused, each answered with the error "not signed in".
public sealed class FB
{
    public static bool IsInitialized { get; private set; }
    public static bool IsLoggedIn { get { return false; } }
    public static string UserId { get { return string.Empty; } }
    public static string AccessToken { get { return string.Empty; } }

    public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
    {
        IsInitialized = true;
        if (onInitComplete != null) onInitComplete();
    }

    public static void Login(string scope = "", FacebookDelegate callback = null)
    {
        NotSignedIn(callback);
    }

    public static void Logout()
    {
    }

    public static void Feed(string toId = "", string link = "", string linkName = "", string linkCaption = "",
        string linkDescription = "", string picture = "", string mediaSource = "", string actionName = "",
        string actionLink = "", string reference = "", Dictionary<string, string[]> properties = null, FacebookDelegate callback = null)
    {
        NotSignedIn(callback);
    }

    private static void NotSignedIn(FacebookDelegate callback)
    {
        if (callback != null) callback(new FBResult(string.Empty, "not signed in"));
    }
}

// The result of a Facebook request: the reply's text, or the error that ended it.
public class FBResult
{
    public FBResult(string text, string error = null)
    {
        Text = text;
        Error = error;
    }

    public string Text { get; private set; }
    public string Error { get; private set; }
}
