/*
 * Declares delegate, enum and interface shapes across four namespaces: progress reporting, event
 * counters and fetches, data-source choice, and invitation and match callbacks; none of it holds
 * logic.
 */
namespace GooglePlayGames {
    using System;
    using GooglePlayGames.BasicApi;

    /// <summary>
    /// The result of the report arrives through the bool callback rather than a return value.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}

namespace GooglePlayGames.BasicApi.Events {
    using GooglePlayGames.BasicApi;
    using System;
    using System.Collections.Generic;

    public enum EventVisibility {
	/// <summary>
	/// Values start at 1, so default(EventVisibility) is 0 and names neither member.
	/// </summary>
	Hidden = 1, Revealed = 2
    }

    public interface IEventsClient {
        /// <summary>
        /// Steps are uint, so a negative increment cannot be passed.
        /// </summary>
        void IncrementEvent(string eventId, uint stepsToIncrement);
        void FetchAllEvents(DataSource source,
                            Action<ResponseStatus, List<IEvent>> callback);
        void FetchEvent(DataSource source, string eventId,
                        Action<ResponseStatus, IEvent> callback);
    }
}

namespace GooglePlayGames.BasicApi {
    using GooglePlayGames.BasicApi.Multiplayer;

    public enum DataSource {
        /// <summary>
        /// Zero, so an unset DataSource means ReadCacheOrNetwork.
        /// </summary>
        ReadCacheOrNetwork = 0,
        ReadNetworkOnly = 1
    }

    public delegate void InvitationReceivedDelegate(Invitation invitation,
                                                    bool shouldAutoAccept);
}

namespace GooglePlayGames.BasicApi.Multiplayer {
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
