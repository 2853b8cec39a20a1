// Stand-in for the Facebook Unity SDK (6.x): the loader creates the platform component, which stays
// signed out; no request reaches Facebook.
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

// The result of a Facebook request.
public class FBResult
{
}
