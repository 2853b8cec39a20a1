/*
 * Relays friend and social binding replies to the rest of the client. Most handlers only push a
 * LogicEvent whose IntParam0 is the reply's result code, and listeners act on success or failure.
 * The info, accept, request list, helper ship and ship status handlers first update FriendModel
 * when the result is zero. The ranking handlers write the ranking list directly and redraw the
 * adventure view when it is shown, without pushing an event.
 */
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCFriendMsgHandler
    {
        public SCFriendMsgHandler()
        {
        }

        /// <summary>
        /// No reply data is read here; the result code in the event is all that listeners get.
        /// </summary>
        public static void HandleUnBindSocial(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_UNBIND_SOCIAL_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

		public static void HandleBindSocial(Server server)
		{
			LogicEvent e = new LogicEvent();
			e.Event = EventDef.FS_BIND_SOCIAL_FINISH;
			e.IntParam0 = server.result;
			EventMgr.Sington().PushEvent(e);
		}

        public static void HandleMergeSocialInfo(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_merge_FRIEND_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// The friend list is replaced only when the reply succeeds and carries friend_info;
        /// otherwise the old list stays, and the event still goes out.
        /// </summary>
        public static void HandleFriendInfo(Server server)
        {
            if ( server.result == 0)
            {
                if (server.friend_info != null)
                {
                    FriendModel.Sington().RefreshFriendModel(server.friend_info.friends);
                }
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.GET_FRIEND_INFO_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleFriendRequest(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_FRIEND_REQUEST_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleAcceptFriend(Server server)
        {
            if ( server.result == 0)
            {
                FriendModel.Sington().OnAcceptFriend(server.new_friend);
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_ACCEPT_FRIEND_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleRejectFriend(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_REJECT_FRIEND_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleRemoveFriend(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_REMOVE_FRIEND_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// Only the result code is forwarded; this handler does not read the size.
        /// </summary>
        public static void HandleGetFriendRequestsSize(Server server)
        {
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_GET_REQUEST_FRIENDS_SIZE_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// Pending requests are stored only on success; the event carries the result in both cases.
        /// </summary>
        public static void HandleGetFriendRequests(Server server)
        {
            if (server.result == 0)
            {
                FriendModel.Sington().OnCurrFriendRequest(server.friend_requests);
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_GET_REQUEST_FRIENDS_FINISH;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// The recommended helper ships are stored only on success, and FS_HELPER_SHIP_RECOMMAND is
        /// pushed either way.
        /// </summary>
        public static void HandleHelperShipRecommand(Server server)
        {
            if ( server.result == 0)
            {
                FriendModel.Sington().RefreshPvEFriendModel(server.helper_ship_recommend);
                FireEngine.FireLogger.LogMsg("get helper Ship success");
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FS_HELPER_SHIP_RECOMMAND;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleGetHelperShipStatus(Server server)
        {
            if (server.result == 0)
            {
                FriendModel.Sington().RefreshFriendShipStatus(server.friend_ship_status);
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.FRIEND_SHIP_STATUS;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// Any failure or missing list clears the current ranking, so the view gets an empty list
        /// instead of a stale one. On success the reply's list is stored as it is.
        /// </summary>
        public static void HandleGetStageFriendRanking(Server server)
        {
            if (server.result == 0 && server.friend_ranking_list != null && server.friend_ranking_list.friends != null)
            {
                FriendModel.Sington().mFriendRankingList = server.friend_ranking_list.friends;
            }
            else
            {
                FriendModel.Sington().mFriendRankingList.Clear();
            }

            UIAdventrueHandler UIHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventureNewView) as UIAdventrueHandler;
            if (UIHandler != null && UIHandler.IsShow())
            {
                UIHandler.OnGetFriendRanking();
            }
        }

        /// <summary>
        /// Shares the stage ranking path, so event and stage rankings are written to the same
        /// mFriendRankingList and reach the same adventure view.
        /// </summary>
        public static void HandleGetEventFriendRanking(Server server)
        {
            HandleGetStageFriendRanking(server);
        }
    }
}
