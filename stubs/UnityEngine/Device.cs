// Stand-in for the Unity engine: the device services (Android Java bridge, Social/Game Center).
// This machine is no phone: Java calls answer default values (an object-typed answer is another
// blank Java object), and the social platform has no signed-in user.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal readonly string ClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            ClassName = className;
        }

        internal static T Answer<T>()
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject("java.lang.Object");
            return default(T);
        }

        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(); }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(); }
        public T GetStatic<T>(string fieldName) { return Answer<T>(); }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public enum NetworkDisconnection
    {
        LostConnection = 20,
        Disconnected = 19
    }

    public static class Social
    {
        /// <summary>
        /// On a platform with no game service, Unity falls back to a local test platform where
        /// sign-in succeeds; here sign-in always fails.
        /// </summary>
        private static ISocialPlatform sActive = new NoSocialPlatform();

        public static ISocialPlatform Active
        {
            get { return sActive; }
            set { sActive = value ?? new NoSocialPlatform(); }
        }

        public static ILocalUser localUser { get { return sActive.localUser; } }

        public static void LoadAchievements(Action<IAchievement[]> callback) { sActive.LoadAchievements(callback); }
        public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback) { sActive.LoadAchievementDescriptions(callback); }
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { sActive.ReportProgress(achievementID, progress, callback); }
        public static void ReportScore(long score, string board, Action<bool> callback) { sActive.ReportScore(score, board, callback); }
        public static void ShowAchievementsUI() { sActive.ShowAchievementsUI(); }
        public static void ShowLeaderboardUI() { sActive.ShowLeaderboardUI(); }

        // No game service on this machine: sign-in fails, lists are empty, reports fail.
        private sealed class NoSocialPlatform : ISocialPlatform, ILocalUser
        {
            public ILocalUser localUser { get { return this; } }
            public bool authenticated { get { return false; } }
            public IUserProfile[] friends { get { return new IUserProfile[0]; } }
            public void Authenticate(Action<bool> callback) { if (callback != null) callback(false); }
            public void LoadFriends(Action<bool> callback) { if (callback != null) callback(false); }
            public void LoadAchievements(Action<IAchievement[]> callback) { if (callback != null) callback(new IAchievement[0]); }
            public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback) { if (callback != null) callback(new IAchievementDescription[0]); }
            public void ReportProgress(string achievementID, double progress, Action<bool> callback) { if (callback != null) callback(false); }
            public void ReportScore(long score, string board, Action<bool> callback) { if (callback != null) callback(false); }
            public void ShowAchievementsUI() { }
            public void ShowLeaderboardUI() { }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        IUserProfile[] friends { get; }
        void Authenticate(Action<bool> callback);
        void LoadFriends(Action<bool> callback);
    }

    public interface IAchievement
    {
    }

    public interface IAchievementDescription
    {
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void LoadAchievements(Action<IAchievement[]> callback);
        void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ReportScore(long score, string board, Action<bool> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }
}
