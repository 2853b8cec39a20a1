// Stand-in for the Google Play Games plugin: the platform is never signed in; the types the game
// names in its own Events.cs are here as plain declarations.
namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        private static PlayGamesPlatform sInstance;

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (sInstance == null) sInstance = new PlayGamesPlatform();
                return sInstance;
            }
        }

        public static PlayGamesPlatform Activate()
        {
            SdkCallLog.Record("PlayGamesPlatform", "Activate");
            return Instance;
        }

        public bool IsAuthenticated()
        {
            return false;
        }

        // Empty while no one is signed in.
        public string GetUserEmail()
        {
            return string.Empty;
        }

        public string GetUserId()
        {
            return string.Empty;
        }

        public string GetAccessToken()
        {
            return string.Empty;
        }

        public void SignOut()
        {
            SdkCallLog.Record("PlayGamesPlatform", "SignOut");
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum ResponseStatus
    {
    }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent
    {
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }

    public class TurnBasedMatch
    {
    }
}
