/*
 * Connects each server-to-client message type the client handles to the static method that
 * processes it, by registering the pairs with the MsgMgr singleton. Build, the only method, logs
 * one line and then calls RegisterMsgHandleCallback once per pair, keyed by the MsgType value cast
 * to int. The pairs are grouped by feature, and each group points at one handler class, such as
 * LoginHandler for login and config replies or SCShopMsgHandler for purchases. Build keeps no
 * state of its own; the mapping lives in MsgMgr, so Build has to run before any of these messages
 * can reach their handlers.
 */
namespace PririVia
{
    /// <summary>
    /// The class has no fields or instance members, so only its static Build is used.
    /// </summary>
    class MsgHandlerFactory
    {
        /// <summary>
        /// Every registration re-fetches MsgMgr.Sington() instead of caching it, so each one goes
        /// to whatever object that accessor returns at that moment. Handlers are passed as static
        /// method groups, so no handler objects need to exist first, but each method must match the
        /// callback type RegisterMsgHandleCallback takes or the line will not compile. To support a
        /// new reply, add a MsgType member and one line in the matching group below.
        /// </summary>
        public static void Build()
        {
            // Written before any registration, so in the log it marks where setup starts; nothing
            // is logged once the last registration is done.
            FireEngine.FireLogger.LogMsg("Begin to Register SCNetMsg Handler");

            //system msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_LOGIN_ACK, LoginHandler.HandleLogin);
            // Every key in Build is a MsgType member cast to int, so the registry is indexed by
            // the enum's numeric values. The game login ack is kept apart from the plain login ack
            // and goes to its own LoginHandler method.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GAME_LOGIN_ACK, LoginHandler.HandleGameLogin);
            // Both player config replies, get and set, are handled by LoginHandler rather than the
            // role group, so player config handling must be traced there.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_PLAYER_CONFIG, LoginHandler.HandleGetPlayerConfig);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SET_PLAYER_CONFIG, LoginHandler.HandleSetPlayerConfig);
            // The protocol version reply sits with the login replies and is the last of the five
            // LoginHandler entries.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_PROTOCOL_VERISON, LoginHandler.HandleGetProtocolVersion);

            //player msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_CRTROLE_ACK, SCRoleMsgHandler.HandleCreateRole);
            // Role info is the one type in this group without an _ACK suffix in its name, and it
            // shares SCRoleMsgHandler with the create-role ack above.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_ROLEINFO, SCRoleMsgHandler.HandleRoleInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_SETNAME_ACK, SCRoleMsgHandler.HandleSetNickName);
            // SC_ALLELE_SETNICKNAME and SC_PLAYER_SETNAME_ACK both map to HandleSetNickName, so
            // that single method serves two message types and any change to it affects both.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_ALLELE_SETNICKNAME, SCRoleMsgHandler.HandleSetNickName);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_GETBATTLEARRAY_ACK, SCRoleMsgHandler.HandleGetBattleArray);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_SETBATTLEARRAY_ACK, SCRoleMsgHandler.HandleSetBattleArray);
            // Helper reward replies are registered under the role handler, while helper ship
            // recommendation and status replies go to SCFriendMsgHandler further down, so helper
            // logic is split across two classes.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_HELPER_REWARD_ACK, SCRoleMsgHandler.HandleHelperShipReward);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_RECIEVE_REWARD_AS_HELPER_INFO, SCRoleMsgHandler.HandleRecieveRewardAsHelperInfo);
            // Client config get and set are handled here by SCRoleMsgHandler, separately from the
            // player config pair that LoginHandler takes.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SET_CLIENT_CONFIG_ACK, SCRoleMsgHandler.HandleSetClientConfig);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_CLIENT_CONFIG_ACK, SCRoleMsgHandler.HandleGetClientConfig);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SET_SEAPORT_ACK, SCRoleMsgHandler.HandleSetSeaport);

            //ship msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SHIP_INFO, SCShipMsgHandler.HandleShipInfo);
            // The assimilate ack is handled by HandleEatShips and the combine ack by
            // HandleCombinShip, so search by the method names as written, not by the message
            // names.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_ASSIMILATE_SHIP_ACK, SCShipMsgHandler.HandleEatShips);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_COMBINE_SHIP_ACK, SCShipMsgHandler.HandleCombinShip);
            // The move, place and remove guard acks each have their own method on
            // SCShipMsgHandler.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_MOVE_GUARD_ACK, SCShipMsgHandler.HandleMoveGuard);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLACE_GUARD_ACK, SCShipMsgHandler.HandlePlaceGuard);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REMOVE_GUARD_ACK, SCShipMsgHandler.HandleRemoveGuard);
            // Explorer hire, upgrade and promotion replies are routed to the ship handler as well.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_HIRE_EXPLORER_ACK, SCShipMsgHandler.HandleHireExplorer);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_EXPLORER_UPGRADE_ACK, SCShipMsgHandler.HandleExplorerUpgrade);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_EXPLORER_PROMOTION_ACK, SCShipMsgHandler.HandleExplorerPromotion);

            //friend msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BINDSOCIALINFO, SCFriendMsgHandler.HandleBindSocial);
            // Social binding, unbinding and merging come first in the friend group, followed by
            // friend list, request, helper ship and ranking replies.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UNBIND_SOCIALINFO_ACK, SCFriendMsgHandler.HandleUnBindSocial);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_MERGESOCIALINFO, SCFriendMsgHandler.HandleMergeSocialInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_FRIENDINFO, SCFriendMsgHandler.HandleFriendInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_FRIENDREQUEST, SCFriendMsgHandler.HandleFriendRequest);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_ACCEPT_FRIEND_ACK, SCFriendMsgHandler.HandleAcceptFriend);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REJECT_FRIEND_ACK, SCFriendMsgHandler.HandleRejectFriend);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REMOVE_FRIEND_ACK, SCFriendMsgHandler.HandleRemoveFriend);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_FRIEND_REQUESTS_ACK, SCFriendMsgHandler.HandleGetFriendRequests);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_FRIEND_REQUESTS_SIZE_ACK, SCFriendMsgHandler.HandleGetFriendRequestsSize);
            // HandleHelperShipRecommand, spelled as it stands, takes the recommend helper ship
            // ack.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_RECOMMEND_HELPER_SHIP_ACK, SCFriendMsgHandler.HandleHelperShipRecommand);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_HELPER_SHIP_STATUS_ACK, SCFriendMsgHandler.HandleGetHelperShipStatus);
            // Stage and event friend rankings arrive as different message types and use two
            // separate methods.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_STAGE_FRIEND_RANKING_ACK, SCFriendMsgHandler.HandleGetStageFriendRanking);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_EVENT_FRIEND_RANKING_ACK, SCFriendMsgHandler.HandleGetEventFriendRanking);

            //stage msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEBEGIN, SCStageMsgHandler.HandleStageBegin);
            // The stage group covers begin, battle begin, end and area info, all on
            // SCStageMsgHandler.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEBATTLEBEGIN, SCStageMsgHandler.HandleStageBattleBegin);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEEND, SCStageMsgHandler.HandleStageEnd);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGE_AREAINFO, SCStageMsgHandler.HandleStageAreaInfo);

            //developer test level
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_TEST_LEVEL_BEGIN_ACK, SCStageMsgHandler.HandleTestLevelBegin);
            // Test level replies reuse SCStageMsgHandler, the same class as the regular stage
            // flow, but through their own three methods.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_TEST_LEVEL_BATTLE_BEGIN_ACK, SCStageMsgHandler.HandleTestLevelBattleBegin);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_TEST_LEVEL_END_ACK, SCStageMsgHandler.HandleTestLevelEnd);

            //event msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEEVENT_BEGIN, SCEventMsgHandler.HandleEventBegin);
            // The event flow has the same begin, battle begin and end steps as the stage flow but
            // goes to SCEventMsgHandler.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEEVENT_BATTLEBEGIN, SCEventMsgHandler.HandleEventBattleBegin);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_STAGEEVENT_END, SCEventMsgHandler.HandleEventEnd);

            //pvp msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PVP_STATUS_ACK, SCPvpMsgHandler.HandlePvpStatus);
            // PvP replies cover status, match, battle begin and end, one SCPvpMsgHandler method
            // each.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PVP_MATCH_ACK, SCPvpMsgHandler.HandlePvpMatch);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PVP_BATTLEBEGIN_ACK, SCPvpMsgHandler.HandlePvpBattleBegin);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PVPEND_ACK, SCPvpMsgHandler.HandlePvpEnd);

            //skill msg
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_SKILLTREE, SCSkillMsgHandler.HandleSkillTree);
            // The skill tree and the skill level-up ack both go to SCSkillMsgHandler.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_PLAYER_LVLUPSKILL_ACK, SCSkillMsgHandler.HandleLvlupSkill);

            //ugc msg 
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_BUILDINFO, SCUgcMsgHandler.HandleBuildInfo);
            // Building info and each building action ack, from create to stat, go to
            // SCUgcMsgHandler with one method per action.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_CREATEBUILD_ACK, SCUgcMsgHandler.HandleCreateBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_MOVEBUILD_ACK, SCUgcMsgHandler.HandleMoveBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_UPGRADEBUILD_ACK, SCUgcMsgHandler.HandleUpgradeBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_COLLECTBUILD_ACK, SCUgcMsgHandler.HandleCollectBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_ACCELERATEBC_ACK, SCUgcMsgHandler.HandleAccelerateBCBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_CANCELBC_ACK, SCUgcMsgHandler.HandleCancelBCBuild);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UGC_STATBUILD_ACK, SCUgcMsgHandler.HandleStatBuild);

            //project 
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_UNIVERSAL_INFO, SCSystemMsgHandler.HandleUniversalInfo);
            // The heartbeat ack is registered with universal info; SCSystemMsgHandler also takes
            // the two time replies at the end of Build, so its registrations sit in two separate
            // groups.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_HEARTBEATACK, SCSystemMsgHandler.HandleHeartBeatAck);

            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SET_GUIDE_ACK, SCGuideMsgHandler.HandleSingleSetGuide);

            // These handlers drop the Handle prefix used elsewhere; five message types map to five
            // SCAchievementHandler methods, including the guide message info.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GUIDEMESSAGE_INFO, SCAchievementHandler.GuideMessageInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_ACHIEVEMENT_INFO, SCAchievementHandler.AchievementInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_ACHIEVEMENT_REWARD_ACK, SCAchievementHandler.GetAchievementReward);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_DAILY_ACHIEVEMENT_REWARD_ACK, SCAchievementHandler.GetDailyAchievementReward);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_GET_GUIDE_ACHIEVEMENT_REWARD_ACK, SCAchievementHandler.GetGuideAchievementReward);

            // Shop replies, from stamina recharge to market order checks, all go to
            // SCShopMsgHandler.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_RECHARGE_STAMINA_ACK, SCShopMsgHandler.HandleRechargeStamina);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_RESUME_STAGE_ACK, SCShopMsgHandler.HandleBuyResumeStage);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_FRIENDSHIP_ACK, SCShopMsgHandler.HandleBuyFriendShip);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_MARKET_INFO, SCShopMsgHandler.HandleMarketInfo);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_TOOLKIT_ACK, SCShopMsgHandler.HandleBuyToolKit);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_MONSTERSLOT_ACK, SCShopMsgHandler.HandleBuyMonsterSlot);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_MARKET_ITEM_ACK, SCShopMsgHandler.HandleBuyMarketItem);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_CHECKMARKET_ORDER_ACK, SCShopMsgHandler.HandleCheckMarketOrder);

            // Wisp handlers use a Receive prefix instead of Handle; four message types map to four
            // methods.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_WISP_SINGLE, SCWispHandler.ReceiveWispData);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SET_WISP_ACK, SCWispHandler.ReceiveSetWisp);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BUY_WISPSLOT_ACK, SCWispHandler.ReceiveBuyWispSlot);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_LVUP_WISP_ACK, SCWispHandler.ReceiveLvUpWisp);

            // battle log
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BATTLELOG_INFO, SCBattleLogMsgHandler.HandleBattleLogInfo);
            // Besides the battle log info, this group handles shield removal, three revenge
            // replies and battle detail.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_END_SHIELD_ACK, SCBattleLogMsgHandler.HandleRemoveShield);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REVENGE_ATTACK_ACK, SCBattleLogMsgHandler.HandleRevengeAttack);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REVENGE_END_ACK, SCBattleLogMsgHandler.HandleRevengeEnd);
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_REVENGE_SCOUT_ACK, SCBattleLogMsgHandler.HandleRevengeScout);
            // GetBattleDetail is a handler despite its Get prefix and is registered like the
            // others.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_BATTLELOG_BATTLE_DETAIL_ACK, SCBattleLogMsgHandler.GetBattleDetail);

            //Time
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_SERVER_TIME_ACK, SCSystemMsgHandler.HandleCurTimeStamp);
            // The creation timestamp reply is the last registration Build makes.
            MsgMgr.Sington().RegisterMsgHandleCallback((int)MsgType.SC_CREATE_TIMESTAMP_ACK, SCSystemMsgHandler.HandleCreateTimeStamp);
        }
    }
}
